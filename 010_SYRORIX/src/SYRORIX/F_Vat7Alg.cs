/*
 * Shows and maintains the fktVat7 rows for one JK, one declaration type (_TypD "7" or "7K") and
 * one _Wersja in a read-only grid. Every LoadData builds a new BindingSource, DataTable and
 * adapter, and rebinds the grid and navigator to them; SaveData and DeleteIt work on whatever the
 * last load left in bs, dt and da. When the form is shown it sets the header and radio buttons,
 * then loads, and if no rows exist it seeds them with PodstawAlg and loads again. Adding and
 * editing go through the F_Vat7Alg_Add dialog. Deleting removes the row from dt and pushes that
 * through the adapter. Changing the type or version reruns the same load-or-seed path via Nalicz.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using MimeKit;

using lanroVio;
using sellaVex;

namespace SYRORIX
{
	/// <summary>
	/// Summary description for F_Vat7Alg.
	/// </summary>
	public partial class F_Vat7Alg : System.Windows.Forms.Form
	{
		private readonly FormSettingStore frmSettings;
		
		private enum PanParamSize { min = 32, max = 72 }; 

		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();
		private SqlDataAdapter da;
		/// <summary>
		/// The constructor always overwrites this initial value with its JK argument.
		/// </summary>
		private readonly Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		private string _TypD = "7";
		private byte _Wersja = 20;
		/// <summary>
		/// Stays true until F_Vat7Alg_Shown finishes, so x7_Click and xWersja_Leave ignore the
		/// events raised while Shown sets up the radio buttons and version box.
		/// </summary>
		private bool _Start = true;

		public F_Vat7Alg(Int16 JK, string TypD, byte Wersja)
		{
			InitializeComponent();

			_JK = JK;

			// An empty TypD or a zero Wersja keeps the defaults "7" and 20.
			if (TypD != string.Empty)
				_TypD = TypD;
			if (Wersja != 0)
				_Wersja = Wersja;

			// Only a placeholder binding; LoadData replaces bs and binds the grid again.
			dgMain.DataSource = bs;

			//explicitly tell dataview not to add columns automatically 
			dgMain.AutoGenerateColumns = false; 
			//Set DataGridView DoubleBuffered property
			CommonInfo.DataGridDoubleBuffered(dgMain,true);

			// *** DataGrid customizing HeaderText options ***
			dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcV.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			dgcWersja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			// One 9-point font object is created and shared by every column header.
			dgcLp.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular);
			dgcK.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcV.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcNazwa.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcTyp1.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcDodatnia.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcGrupyRej.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcTypyRej.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcRejestry.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcStawkiVAT.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcGrupyVAT.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcUzytkownik.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcSuma.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcDoP.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcZP.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcTypD.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcWersja.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
			dgcUzytkownik.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;

			// Settings are keyed by the form name, applied in Shown and saved in FormClosed.
			frmSettings = new FormSettingStore(this.Name);
		}

		private void AddEdit(bool addNew)
		{
			// -1 marks a new record; LoadData treats -1 as "do not reposition".
			int ID = -1;
			// dostępy do aplikacji 
			if (CommonInfo.LoginHasAppsRights("F", true, false)) 
				return;

			DataRowView row = bs.Current as DataRowView;
			if (!addNew)
			{
				if (row == null)
					return;
				// pobierz ID biezącego wiersza
				ID = (Int32)row["ID"];
			}
			
			using (F_Vat7Alg_Add form = new F_Vat7Alg_Add(ID, _JK, _TypD, _Wersja))
			{
				if (form.ShowDialog() == DialogResult.OK)
					LoadData(ID); 
			}

			dgMain.Focus();
		}

		private void DeleteIt()
		{
			// dostępy do aplikacji 
			if (CommonInfo.LoginHasAppsRights("F", true, false)) 
				return;

			if (bs.Current != null)
			{	
				if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć Lp:  "+
					Convert.ToString(((DataRowView)bs.Current)["Lp"]) +" ?","Uwaga!!!"))
				{
					// Selects the row above the deleted one to reselect after the reload, e.g.
					// Position 3 gives the ID at index 2; deleting the first or the only row
					// leaves -1.
					Int32 gotoID = -1;
					if (bs.Count > 1)
						if (bs.Position > 0)
							gotoID = (Int32)((DataRowView)bs[bs.Position-1])["ID"]; 
					// Only marks the row in dt; SaveData writes it through da.DeleteCommand.
					bs.RemoveCurrent();
					SaveData(gotoID);
				}
			}
		}

		private void RefreshIt()
		{
			Int32 gotoID = -1;
			if (bs.Current != null)
				gotoID = (Int32)((DataRowView)bs.Current)["ID"];
			LoadData(gotoID);
		}

		public void LoadData(Int32 IDp)
		{
			//Zapamiętaj ustawienia sortowania 
			DataGridViewColumn sortedColumn = dgMain.SortedColumn;
			System.Windows.Forms.SortOrder sortedOrder = dgMain.SortOrder;

			dgMain.Visible = false;
			F_ProgressForm progressForm = new F_ProgressForm();

			progressForm.InfoMsg = "Ładuję dane..";
			progressForm.HideProgressBar = true;
			progressForm.Show();
            // Lets the progress form paint before the blocking Fill.
            Application.DoEvents();

			bs = new BindingSource();
			dt = new DataTable();
			try
			{
				// JK and Wersja are numeric and are formatted into the text, while TypD is passed
				// as a parameter. Typ1 is a display column: Typ 1 gives the base-only text, Typ 2
				// gives the tax-only text, and any other value gives "both".
				string q = string.Format("SELECT *, Typ1=CASE WHEN Typ=1 THEN 'tylko podstawa (K..)' WHEN Typ=2 THEN 'tylko podatek (V..)' ELSE 'obie wartości' END\r\n" + 
								"                FROM fktVat7 WHERE (JK={0}) and (TypD=@TypD) and (Wersja={1}) ORDER BY Lp", _JK, _Wersja);
				
				SqlCommand com = new SqlCommand(q, CommonInfo.Conn);
				com.Parameters.AddWithValue("@TypD", _TypD);
				da = new SqlDataAdapter(com);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				// The adapter is given a delete command and no other, and @ID is read from each
				// row's ID column.
				SqlCommand comDel = new SqlCommand("DELETE FROM fktVat7 WHERE ID=@ID", CommonInfo.Conn);
				string Key = "ID";
				comDel.Parameters.Add(new SqlParameter("@" + Key, SqlDbType.Int));
				comDel.Parameters["@" + Key].SourceVersion = DataRowVersion.Current;
				comDel.Parameters["@" + Key].SourceColumn = Key;
				da.DeleteCommand = comDel;

				// If Fill throws, bs stays bound to the new empty table, so the grid shows no
				// rows.
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch (SqlException err)
			{
				MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			progressForm.Close();
			Enabled = true;

			dgMain.DataSource = bs;

			bindingNavi.BindingSource = bs;
			dgMain.Visible = true;
			//Przywróc ustawienia sortowania 
			if (sortedColumn != null)
				dgMain.Sort(sortedColumn, sortedOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
			if (IDp != -1)
			{
				// Find returns -1 when the ID is no longer present, and the position is then left
				// where the rebind put it.
				int pos = bs.Find("ID", IDp);
				if (pos >= 0)
					bs.Position = pos;
			}
			dgMain.Focus();
		}

		/// <summary>
		/// Deletes are only marked on the bound table; nothing reaches the database until da.Update
		/// runs here. Any database error is shown to the user, and the reload that follows shows what was
		/// actually stored.
		/// </summary>
		public void SaveData(Int32 IDp)
		{
			if (Validate())
			{
				try
				{
					// Commits any pending edit on the current row before Update sends the marked
					// deletions.
					bs.EndEdit();
					da.Update(dt);
				}
				catch (Exception err)
				{
					MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// The reload runs even when validation fails or Update throws, and it replaces dt, so
			// any change that was not written disappears from view.
			LoadData(IDp);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddEdit(true);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			AddEdit(false);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DeleteIt();
		}

		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();	
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshIt();	
		}

		#region EVENTS

		private void dgMain_DoubleClick(object sender, EventArgs e)
		{

		}

		private void F_Vat7Alg_Load(object sender, EventArgs e)
		{
		}

		private void F_Vat7Alg_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
		}

		private void F_Vat7Alg_Shown(object sender, EventArgs e)
		{
			frmSettings.ApplySettings(this);
			// dostępy do aplikacji 
			if (CommonInfo.LoginHasAppsRights("F", true, false))
			{
				// dostępy do aplikacji 
				btnAdd.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
			}

			lblJedn.Text = _JK.ToString();
			DataTable dtJK = CommonInfo.OpenSQLDataTable(string.Format("SELECT JK,Nazwa FROM fksJednKalk WHERE JK={0}", _JK), false, null);
			if (dtJK.Rows.Count > 0)
				lblJedn.Text += " - " + ((string)dtJK.Rows[0]["Nazwa"]);

			// The designer already puts "20" in the box, so the text is only changed for other
			// positive versions.
			if (_Wersja > 0 && _Wersja != 20)
				xWersja.Text = _Wersja.ToString();

			if (_TypD == "7K")
			{
				x7K.Checked = true;
				x7.Checked = false;
			}
			else
			{
				// Any type other than "7K" is normalised to "7".
				_TypD = "7";
				x7.Checked= true;
				x7K.Checked = false;
			}

			LoadData(-1);
			// An empty result triggers seeding by the stored procedure, followed by a second load.
			if (dt.Rows.Count == 0)
			{
				PodstawAlg();
				LoadData(-1);
			}

			_Start = false;
		}

		private void PodstawAlg()
		{
			//załaduj algorytmy dla JK
			string cmd = "";
			// Picks the procedure from the type and version pair: "7K" with 10 or "7" with 16 uses
			// algT16, "7K" with 11 or "7" with 17 uses algT17, and every other pair, including "7"
			// with 20, uses algT18.
			if ((_TypD == "7K" && _Wersja == 10) || (_TypD == "7" && _Wersja == 16))
				cmd = " exec fk_Vat7_algT16 {0},'{1}',{2}";
			else if ((_TypD == "7K" && _Wersja == 11) || (_TypD == "7" && _Wersja == 17))
				cmd = " exec fk_Vat7_algT17 {0},'{1}',{2}";
			else
				cmd = " exec fk_Vat7_algT18 {0},'{1}',{2}";

			cmd = string.Format(cmd, _JK, _TypD, _Wersja);
			CommonInfo.ExecuteNonQuerySQL(cmd);
		}

		/// <summary>
		/// KeyPreview is on, so the form sees keys before the grid does. Keys mapped in accelHash
		/// run the matching action, Enter is swallowed, and Escape closes the form.
		/// </summary>
		private void F_Vat7Alg_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey key = new AcceleratorKey(e.KeyData);
			if (Parametry.accelHash.ContainsKey(key))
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
					case Accelerators.Delete:
						DeleteIt();
						break;
					case Accelerators.Refresh:
						RefreshIt();
						break;
					case Accelerators.Filter:
						break;
					case Accelerators.Search:
						break;
				}

				e.Handled = true;
				return;
			}
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				return;
			}
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
				e.Handled = true;
				return;
			}
		}

		private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Header cells (index -1) and left clicks are ignored. A right click makes the clicked
			// cell current, so bs.Current follows it.
			if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
			{
				//zaznacz komórkę, którą naciśnięto prawym przyciskiem myszy
				DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
				dgMain.CurrentCell = c;
				//wyznacz punkt położenia myszy
				Point p = dgMain.PointToClient(Cursor.Position);
			}
		}
		private void Nalicz()
		{
			string newTypD = "7";
			byte newWersja = 20;
			if (x7K.Checked)
				newTypD = "7K";

			try
			{
				// Text that is not a number in 0–255 makes the version 0.
				newWersja = Convert.ToByte(xWersja.Text);
			}
			catch
			{
				newWersja = 0;
			}

			// Reloads only when the type or the version has actually changed; leaving the box with
			// the same value does nothing.
			if (_TypD != newTypD || _Wersja != newWersja)
			{
				_TypD = newTypD;
				_Wersja = newWersja;

				LoadData(-1);
				if (dt.Rows.Count == 0)
				{
					PodstawAlg();
					LoadData(-1);
				}
			}
		}

		private void F_Vat7Alg_Activated(object sender, EventArgs e)
		{
			// Every activation reloads the data and keeps the current ID, so rows saved by the
			// add/edit dialog appear once it closes.
			RefreshIt();
		}

		private void dgMain_KeyDown(object sender, KeyEventArgs e)
		{

		}

		private void x7_Click(object sender, EventArgs e)
		{
			if (_Start)
				return;

			// Acts only when the checked button differs from the current type. It resets the
			// version to 20 for VAT-7 or to 14 for VAT-7K before Nalicz reloads.
			if ((x7.Checked && _TypD == "7K") ||
					(x7K.Checked && _TypD == "7"))
			{
				if (x7.Checked)
				{
					xWersja.Text = "20";
				}
				else
				{
					xWersja.Text = "14";
				}
				Nalicz();
			}
		}

		private void xWersja_Leave(object sender, EventArgs e)
		{
			if (_Start)
				return;


			Nalicz();
		}

		#endregion
	}
}
