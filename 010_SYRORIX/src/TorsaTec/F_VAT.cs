/*
 * Lists the VAT rates in tslVAT for one country picked in a combo box, and lets the user add,
 * edit, delete, filter, refresh and export them to CSV. When the form has no MDI parent it also
 * lets the user pick a rate and close with OK. Load fills the country list, selects the
 * constructor's country and calls LoadData, which builds a new BindingSource, DataTable and
 * adapter on every call. Add and edit go through the F_VAT_Add dialog and reload on OK; delete
 * removes the row and writes it back in SaveData, which then reloads. Toolbar buttons, grid
 * double-click and accelerator keys all lead to the same private helpers.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;

namespace TorsaTec
{
	public partial class F_VAT : Form
	{
		/// <summary>
		/// LoadData replaces bs and dt with new objects, then points the grid and navigator at the
		/// new bs.
		/// </summary>
		BindingSource bs = new BindingSource();
		DataTable dt = new DataTable();
		DataTable dtKraje = new DataTable();
		/// <summary>
		/// Created by LoadData; SaveData relies on it, so LoadData must have run first.
		/// </summary>
		SqlDataAdapter da;
		/// <summary>
		/// Country ID from the constructor; also the fallback when the combo box is left with no
		/// valid selection.
		/// </summary>
		readonly string _IDKRaju = string.Empty;

		private readonly FormSettingStore frmSettings;

		public F_VAT(string IDKraju = "", bool blokujKraj = false)
		{
			InitializeComponent();

			_IDKRaju = IDKraju;
			cbKrajVAT.Enabled = !blokujKraj;

			frmSettings = new FormSettingStore(this.Name);

			dgMain.DataSource = bs;
			dgMain.AutoGenerateColumns = false;

			CommonInfo.DataGridDoubleBuffered(dgMain, true);

			dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcOdwrotneObciazenie.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcAktualny.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcWymaganeKWIU.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcPodpowiadac.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

			this.DialogResult = DialogResult.Cancel; //domyslnie Cancel, bo FormClose wywoluje sie po DialogResult.OK
		}

		public void LoadData(String VAT)
		{
			bs = new BindingSource();
			dt = new DataTable();

			try
			{
				SqlCommand cmd = new SqlCommand("select VAT, AKtualny, WymaganeKWiU, OdwrotneObciazenie, Podpowiadac, IDKraju,  Aktualizacja, Uzytkownik " +
																	"from tslVAT " +
																		"WHERE IDKRaju=@IDKraju " +
																			"ORDER By VAT", CommonInfo.Conn);
				// A null or non-string SelectedValue becomes an empty string, which matches the
				// first combo entry built in Load.
				cmd.Parameters.AddWithValue("@IDKraju", cbKrajVAT.SelectedValue as string ?? string.Empty);

				da = new SqlDataAdapter(cmd);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				//Define the DELETE command.
				SqlCommand deleteCommand = new SqlCommand("DELETE FROM tslVAT WHERE VAT=@VAT AND IDKraju=@IDKraju", CommonInfo.Conn);
				string Name = "VAT";
				deleteCommand.Parameters.Add(new SqlParameter("@" + Name, SqlDbType.NVarChar));
				deleteCommand.Parameters["@" + Name].SourceVersion = DataRowVersion.Current;
				deleteCommand.Parameters["@" + Name].SourceColumn = Name;
				deleteCommand.Parameters.Add(new SqlParameter("@IDKraju", SqlDbType.NVarChar));
				deleteCommand.Parameters["@IDKraju"].SourceVersion = DataRowVersion.Current;
				deleteCommand.Parameters["@IDKraju"].SourceColumn = "IDKraju";
				da.DeleteCommand = deleteCommand;

				//Fill the dataset.
				da.Fill(dt);
				bs.DataSource = dt;

			}
			catch (Microsoft.Data.SqlClient.SqlException sqlError)
			{
				MessageBox.Show(sqlError.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}

			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;

			dgMain.Sort(dgcVAT, ListSortDirection.Ascending);

			// Selects the row with this VAT text, e.g. LoadData("23") moves to the row whose VAT
			// is "23"; if Find returns -1 the position stays on the first row.
			if (VAT != string.Empty)
			{
				int idx = bs.Find("VAT", VAT);
				if (idx >= 0)
				{
					bs.Position = idx;
				}
			}
		}

		/// <summary>
		/// Country of the current row; empty when there is no row or the value is not a string.
		/// </summary>
		public string CurrIDKRaju
		{
			get
			{
				if (bs.Current != null)
				{
					return (bs.Current as DataRowView)?["IDKraju"] as string ?? string.Empty;
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// New rows get an empty VAT and the combo's country; edits take both from the current row
		/// and do nothing when there is none.
		/// </summary>
		private void AddEdit(bool addNew)
		{
			string strVAT = string.Empty;
			string strIDKraju = cbKrajVAT.SelectedValue as string ?? string.Empty;

			DataRowView dvr = bs.Current as DataRowView;

			if (!addNew)
			{
				if (dvr == null)
				{
					return;
				}
				else
				{
					strVAT = (string)dvr["VAT"];
					strIDKraju = (string)dvr["IDKraju"];
				}
			}

			using (F_VAT_Add frmAd = new F_VAT_Add(strVAT, strIDKraju))
			{
				if (frmAd.ShowDialog() == DialogResult.OK)
				{
					LoadData(frmAd.CurrVAT);
				}
			}
		}

		private void DeleteIt()
		{
			if (bs.Current == null)
			{
				return;
			}

			if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
			{
				// Marks the row deleted in dt; SaveData sends it through the delete command.
				bs.RemoveCurrent();
				SaveData();
			}
		}

		private void FilterIt()
		{
			FilterDefinition[] temp = (FilterDefinition[])FilterDefinition.Builder().AddString("VAT", "VAT");
			using (var frm = new F_FilterBuilderForm(temp))
			{
				frm.DefaultField = "VAT";
				frm.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
				frm.ShowDialog();
				// The filter is applied after the dialog closes, whatever button closed it.
				bs.Filter = frm.GetFiter();
			}
		}

		/// <summary>
		/// Setting DialogResult on a modal form closes it with OK; the Choose button is visible
		/// only when the form has no MDI parent.
		/// </summary>
		private void ChooseIt()
		{
			if (!btnChoose.Visible)
			{
				return;
			}

			if (bs.Current != null)
			{
				DialogResult = DialogResult.OK;
			}
		}

		private void SaveData()
		{
			// If validation fails nothing is written, but LoadData still runs and drops the
			// removed row.
			if (this.Validate())
			{
				try
				{
					bs.EndEdit();
					da.Update(dt);
				}
				catch (SqlException error)
				{
					CommonInfo.SQLErrorHandlerMsg(error);
				}
			}

			LoadData(String.Empty);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DeleteIt();
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			FilterIt();
		}

		private void RefreshIt()
		{
			// LoadData builds a new BindingSource with no filter, so the current VAT and the
			// filter are kept and put back.
			var curr = bs.Current as DataRowView;
			string filt = bs.Filter;

			LoadData(curr?["VAT"] as string ?? string.Empty);
			bs.Filter = filt;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshIt();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddEdit(true);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			AddEdit(false);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnChoose_Click(object sender, EventArgs e)
		{
			ChooseIt();
		}

		private void tbExportCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
		}

		private void F_VAT_Load(object sender, EventArgs e)
		{

			// The first row adds an entry with an empty IDKraju; the other rows are countries with
			// UE=1.
			dtKraje = CommonInfo.OpenSQLDataTable("SELECT '' AS IDKraju, ' domyślne dla bieżącej waluty' AS Nazwa UNION ALL\r\n" +
																						"SELECT IDKraju, IDKraju + ' - ' + Nazwa AS Nazwa FROM tslKraje WHERE UE=1", false, null);
			cbKrajVAT.DisplayMember = "Nazwa";
			cbKrajVAT.ValueMember = "IDKRaju";
			cbKrajVAT.DataSource = dtKraje;
			// This selection does not reload the grid because the combo box is not focused, so the
			// explicit LoadData below is needed.
			cbKrajVAT.SelectedValue = _IDKRaju;

			LoadData(String.Empty);
		}

		private void F_VAT_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
		}

		private void F_VAT_Shown(object sender, EventArgs e)
		{
			// Saved settings are applied only for MDI children, though every close saves them.
			btnChoose.Visible = this.MdiParent == null;

			if (this.MdiParent != null)
			{
				frmSettings.ApplySettings(this);
			}
			else
			{
				this.Text = "Wybierz - " + this.Text;
				this.WindowState = FormWindowState.Normal;
				this.CenterToScreen();
			}
		}

		private void F_VAT_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey temp = new AcceleratorKey(e.KeyData);
			// Only mapped keys are marked handled; other keys pass through.
			if (Parametry.accelHash.ContainsKey(temp)) //obsługa akceleratorów
			{
				switch ((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						this.Close();
						break;
					case Accelerators.Insert:
						AddEdit(true);
						break;
					case Accelerators.Edit:
						AddEdit(false);
						break;
					case Accelerators.Refresh:
						RefreshIt();
						break;
					case Accelerators.Filter:
						FilterIt();
						break;
					case Accelerators.Delete:
						DeleteIt();
						break;
					default: //przypadek nie powinien nigdy zaistnieć
					break;

				}
				e.Handled = true;
			}

		}

		 private void cbKrajVAT_SelectedIndexChanged(object sender, EventArgs e)
		{
			 // Reloads only on a user change, not on programmatic selections from Load or
			 // Validating.
			 if (cbKrajVAT.Focused)
			 {
				 LoadData(string.Empty);
			 }
		 }

		 private void cbKrajVAT_Validating(object sender, CancelEventArgs e)
		 {
			 // Text that matches no item leaves SelectedItem null; the constructor's country is
			 // restored without reloading.
			 if (cbKrajVAT.SelectedItem == null)
			 {
				 cbKrajVAT.SelectedValue = _IDKRaju;
			 }
		 }

		 private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		 {
			 // In pick mode a double-click on a data row picks it; a header double-click (RowIndex
			 // -1) or any double-click in MDI mode opens the current row for editing.
			 if (e.RowIndex >= 0 && btnChoose.Visible)
			 {
				 ChooseIt();
			 }
			 else
			 {
				 AddEdit(false);
			 }
		 }
	}
}
