/*
 * Shows the rows of fktTransmisjaBankCz_typCz in a read-only grid, each joined to czsTypyWplat for
 * its payment-type description. LoadData rebuilds the table, the adapter and the BindingSource on
 * every call, then reselects a row by UID. Adding and editing open a modal child form and reload
 * on the affected UID. Deleting removes the bound row, and SaveData sends that removal through the
 * adapter's DELETE command and reloads. Toolbar buttons and accelerator keys call the same
 * methods.
 */
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static lanroVio.Parametry;

namespace SYRORIX
{
	public class F_TransCzCollectTyp : Form
	{
		private readonly FormSettingStore frmSettings;
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();
		private SqlDataAdapter da;
		readonly string _RokObr = CommonInfo.CurrentStringContext2;
		/// <summary>
		/// Read once when the form is built and passed on to the child form; Convert.ToInt16 throws
		/// if the context value cannot become a short.
		/// </summary>
		readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
		public F_TransCzCollectTyp()
		{
			this.InitializeComponent();
			this.frmSettings = new FormSettingStore(base.Name);

			dgMain.DataSource = bs;
			// Only the designer columns appear; each one takes its values from the query column
			// named in its DataPropertyName.
			dgMain.AutoGenerateColumns = false;

			CommonInfo.DataGridDoubleBuffered(dgMain, true);
			//---
			dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		}

		public void LoadData(Guid UID)
		{
			// Fresh objects on each call drop the old binding, so the grid and navigator are
			// rebound below; if the SELECT fails, they show an empty source.
			this.bs = new BindingSource();
			this.dt = new DataTable();

			try
			{
				SqlCommand comSelect = new SqlCommand($@"SELECT t.*, NazwaT= o.Opis
                FROM fktTransmisjaBankCz_typCz t
                LEFT OUTER JOIN czsTypyWplat o ON t.UID_Typu=o.UID
                ORDER BY Lp", CommonInfo.Conn);
				this.da = new SqlDataAdapter(comSelect);
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				SqlCommand comDelete = new SqlCommand(@"DELETE FROM fktTransmisjaBankCz_typCz WHERE UID=@UID", CommonInfo.Conn);
				string sf = "UID";
				// The parameter takes each deleted row's UID value; this adapter has no insert or
				// update command.
				comDelete.Parameters.Add(new SqlParameter("@" + sf, SqlDbType.UniqueIdentifier)); comDelete.Parameters["@" + sf].SourceVersion = DataRowVersion.Current; comDelete.Parameters["@" + sf].SourceColumn = sf;
				this.da.DeleteCommand = comDelete;

				this.da.Fill(this.dt);
				this.bs.DataSource = this.dt;

			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			this.dgMain.DataSource = bs;

			bindingNavi.BindingSource = bs;

			// With an empty UID, or a UID that is not found (Find gives -1), the position stays on
			// the first row.
			if (UID != Guid.Empty)
			{
				int p = bs.Find("UID", UID);
				if (p >= 0)
				{
					bs.Position = p;
				}
			}
		}

		private void AddEdit(bool addNew)
		{
			// When adding, this stays empty, and after OK the child's CurrUID picks the new row to
			// select.
			Guid Uid = Guid.Empty;
			DataRowView rw = this.bs.Current as DataRowView;
			if (!addNew)
			{
				//-------EDIT MODE------
				if (rw == null) { return; }
				Uid = (Guid)rw["UID"];
			}

			using (var fChild = new F_TransCzCollectTyp_Add(this, this._JK, this._RokObr, Uid))
			{
				DialogResult dr = fChild.ShowDialog();
				if (dr == DialogResult.OK)
				{
					if (Uid == Guid.Empty)
					{//dodawanie UID
						Uid = fChild.CurrUID;
					}
					this.LoadData(Uid);
				}
			}
		}//AddEdit()

		private void DeleteIt()
		{
			if (this.bs.Current == null) { return; }
			if (MsgBox.YesNo(lpText: "Czy na pewno chcesz usunąć tą pozycję?", lpTitleText: "Uwaga!!!"))
			{
				Guid Uid = Guid.Empty;
				// Reselects the row above the deleted one; with rows 0 to 4, deleting row 3
				// reselects row 2, while deleting row 0 leaves the UID empty so the reload starts
				// at the top.
				if (bs.Count > 1 && bs.Position > 0)
				{
					DataRowView rw = this.bs[bs.Position - 1] as DataRowView;
					Uid = (Guid)rw["UID"];
				}
				// This only marks the row deleted in dt; the database changes only when SaveData
				// calls Update.
				bs.RemoveCurrent();
				this.SaveData(UID: Uid);
			}
		}//DeleteIt()

		private void SaveData(Guid UID)
		{
			// If validation fails, no update runs, yet the reload still rebuilds dt and the
			// pending removal is lost.
			if (Validate())
			{
				bs.EndEdit();
				// Runs DeleteCommand for each deleted row; a SqlException here is not caught in
				// this method.
				this.da.Update(this.dt); //aktualizacja danych
			}
			LoadData(UID: UID);
		}//SaveData

		private void btnDelete_Click(object sender, EventArgs e)
		{
			this.DeleteIt();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			this.AddEdit(addNew: true);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			this.AddEdit(addNew: false);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void tbExportCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV(this.dgMain, CommonInfo.CSVSeparator, false, true, false, false);
		}

		private void F_TransCzCollectTyp_Load(object sender, EventArgs e)
		{
			LoadData(UID: Guid.Empty);
		}

		private void F_TransCzCollectTyp_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.frmSettings.SaveSettings(this);
		}

		/// <summary>
		/// Saved settings are applied once the form is visible, and they are stored again on
		/// FormClosed.
		/// </summary>
		private void F_TransCzCollectTyp_Shown(object sender, EventArgs e)
		{
			this.frmSettings.ApplySettings(this);
		}

		private void F_TransCzCollectTyp_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;
			AcceleratorKey app = new AcceleratorKey(e.KeyData);
			// Only keys found in accelHash are handled; Print, Refresh and Filter do nothing but
			// still mark the key as handled.
			bool isAccelerator = accelHash.ContainsKey(app);
			if (isAccelerator)
			{
				switch ((Accelerators)accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						base.Close();
						break;
					case Accelerators.Insert:
						this.AddEdit(addNew: true);
						break;
					case Accelerators.Edit:
						this.AddEdit(addNew: false);
						break;
					case Accelerators.Delete:
						this.DeleteIt();
						break;
					case Accelerators.Print:
						break;
					case Accelerators.Refresh:
						break;
					case Accelerators.Filter:
						break;
				}

				e.Handled = true;
			}
		}
		#region Inicjuj
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.BindingNavigator bindingNavi;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
		private System.Windows.Forms.ToolStripSeparator sep1;
		private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
		private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
		private System.Windows.Forms.ToolStripSeparator sep2;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator sep3;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripSeparator sep4;
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcZawarte;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaT;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The navigator's Add and Delete items are null, so new and removed rows go only through
		/// btnAdd, btnDelete and the key handler; KeyPreview lets the form's KeyDown handler see
		/// keys before the grid does.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCzCollectTyp));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			bindingNavi = new System.Windows.Forms.BindingNavigator(components);
			this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
			this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
			this.sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
			this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
			this.sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.sep4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcZawarte = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNazwaT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(bindingNavi)).BeginInit();
			bindingNavi.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			this.SuspendLayout();
			// 
			// bindingNavi
			// 
			bindingNavi.AddNewItem = null;
			bindingNavi.CountItem = this.bindingNavigatorCount;
			bindingNavi.DeleteItem = null;
			bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
			bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnExportToCSV,
            this.sep5,
            this.btnExit,
            this.sep6});
			bindingNavi.Location = new System.Drawing.Point(0, 0);
			bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			bindingNavi.Name = "bindingNavi";
			bindingNavi.PositionItem = this.bindingNaviPosition;
			bindingNavi.Size = new System.Drawing.Size(950, 29);
			bindingNavi.TabIndex = 11;
			bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 26);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 26);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 29);
			// 
			// bindingNaviMovePrevious
			// 
			this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 26);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new System.Drawing.Size(101, 29);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Size = new System.Drawing.Size(6, 29);
			// 
			// bindingNaviMoveNext
			// 
			this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 26);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 29);
			// 
			// btnAdd
			// 
			this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeftAutoMirrorImage = true;
			this.btnAdd.Size = new System.Drawing.Size(23, 26);
			this.btnAdd.Text = "Dodaj nowy";
			this.btnAdd.ToolTipText = "Dodaj nowy";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(23, 26);
			this.btnEdit.Text = "Edycja pozycji";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.RightToLeftAutoMirrorImage = true;
			this.btnDelete.Size = new System.Drawing.Size(23, 26);
			this.btnDelete.Text = "Usuń";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// sep4
			// 
			this.sep4.Name = "sep4";
			this.sep4.Size = new System.Drawing.Size(6, 29);
			// 
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 26);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
			// 
			// sep5
			// 
			this.sep5.Name = "sep5";
			this.sep5.Size = new System.Drawing.Size(6, 29);
			// 
			// btnExit
			// 
			this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(23, 26);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// sep6
			// 
			this.sep6.Name = "sep6";
			this.sep6.Size = new System.Drawing.Size(6, 29);
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcZawarte,
            this.dgcNazwaT,
            this.dgcUzytkownik});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 29);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.Size = new System.Drawing.Size(950, 338);
			this.dgMain.TabIndex = 12;
			// 
			// dgcLp
			// 
			this.dgcLp.DataPropertyName = "lp";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgcLp.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgcLp.HeaderText = "Lp";
			this.dgcLp.MinimumWidth = 50;
			this.dgcLp.Name = "dgcLp";
			this.dgcLp.ReadOnly = true;
			this.dgcLp.Width = 50;
			// 
			// dgcZawarte
			// 
			this.dgcZawarte.DataPropertyName = "Zawarte";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcZawarte.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcZawarte.HeaderText = "Zawartość szczegółów";
			this.dgcZawarte.MinimumWidth = 100;
			this.dgcZawarte.Name = "dgcZawarte";
			this.dgcZawarte.ReadOnly = true;
			this.dgcZawarte.Width = 250;
			// 
			// dgcNazwaT
			// 
			this.dgcNazwaT.DataPropertyName = "NazwaT";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcNazwaT.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcNazwaT.HeaderText = "Typ wpłaty";
			this.dgcNazwaT.MinimumWidth = 100;
			this.dgcNazwaT.Name = "dgcNazwaT";
			this.dgcNazwaT.ReadOnly = true;
			this.dgcNazwaT.Width = 350;
			// 
			// dgcUzytkownik
			// 
			this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgcUzytkownik.HeaderText = "Kto";
			this.dgcUzytkownik.Name = "dgcUzytkownik";
			this.dgcUzytkownik.ReadOnly = true;
			this.dgcUzytkownik.Width = 200;
			// 
			// F_TransCzCollectTyp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(950, 367);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(bindingNavi);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "F_TransCzCollectTyp";
			this.Text = "Typy wpłat w CZYNSZACH";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransCzCollectTyp_FormClosed);
			this.Load += new System.EventHandler(this.F_TransCzCollectTyp_Load);
			this.Shown += new System.EventHandler(this.F_TransCzCollectTyp_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCzCollectTyp_KeyDown);
			((System.ComponentModel.ISupportInitialize)(bindingNavi)).EndInit();
			bindingNavi.ResumeLayout(false);
			bindingNavi.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}//class
}//nspace
