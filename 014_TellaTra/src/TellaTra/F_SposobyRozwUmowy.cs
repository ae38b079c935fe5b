/*
 * Shows the rows of kdsSposobyRozwiazaniaUmowy in a read-only grid, with adding and editing
 * through the F_SposobyRozwUmowy_Add dialog, deletion with confirmation, filtering and CSV export.
 * LoadData rebuilds the binding source and the table on every refresh. Every change path ends in a
 * call to LoadData, so the grid shows the database state after each edit. When the form has no MDI
 * parent it acts as a picker: Enter or the Wybierz button closes it with OK, and the caller reads
 * CurSymbol.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;

namespace TellaTra
{
	/// <summary>
	/// Summary description for F_SposobyRozwUmowy.
	/// </summary>
	public class F_SposobyRozwUmowy : System.Windows.Forms.Form
    {
        /// <summary>
        /// Keyed by the form Name; settings are restored in Shown and saved in FormClosed, but only
        /// when the form runs inside an MDI parent.
        /// </summary>
        private readonly FormSettingStore frmSettings;           // Storage for from setting
		/// <summary>
		/// Rebuilt by each LoadData with a select command and a delete command only, so SaveData
		/// can push only deletions; new and edited rows are saved by the add/edit dialog.
		/// </summary>
		private SqlDataAdapter da;

		/// <summary>
		/// Replaced with a new instance on every LoadData, so the grid and navigator must be
		/// re-pointed afterwards and any filter set on the old instance is lost.
		/// </summary>
		private System.Windows.Forms.BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable();

		#region Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView dgMain;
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
		private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnChoose;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;

		private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypNazwa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodZUS;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcPodstZUS;
		#endregion Designer generated code

        public F_SposobyRozwUmowy()
		{
			InitializeComponent();

            // load from settings
            frmSettings = new FormSettingStore(Name);

			// With column generation off, only the designer columns appear, each matched to a
			// query column through DataPropertyName.
			dgMain.DataSource = bs;
			dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
		}

		/// <summary>
		/// Returns an empty string when there is no current row, and also when Symbol is DBNull,
		/// because the as-cast then gives null and the ?? replaces it.
		/// </summary>
		public string CurSymbol
		{
			get 
			{
				if(bs.Current != null)
					return (((System.Data.DataRowView)bs.Current)["Symbol"] as string) ?? string.Empty;
				return string.Empty; 
			}
		}
        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="symbol">The symbol of slected record.</param>
		public void  LoadData(string symbol)
		{
			// Fresh objects drop the previous filter and position; the symbol argument is the only
			// way a selection survives a reload.
			bs = new System.Windows.Forms.BindingSource();
			dt = new DataTable();

			try
			{
				// TypNazwa is computed in SQL: Typ 0 and 1 get their own labels, and any other
				// value, NULL included, falls to the ELSE label. For example, Typ=2 shows
				// 'wygaśnięcie'.
				string selCmd = "select Symbol, Nazwa, CASE WHEN Typ=0 then 'rozwiązanie' WHEN typ=1 then 'rozwiązanie war. szcz.' else 'wygaśnięcie' END AS TypNazwa, KodZUs, PodstZus from kdsSposobyRozwiazaniaUmowy ORDER BY Symbol";

				da = new SqlDataAdapter(new SqlCommand(selCmd, CommonInfo.Conn));
				// Brings the primary key from the database schema into dt along with the columns.
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

				string fieldName = "Symbol";
				// A deleted row is matched in the database only by its Symbol value, bound through
				// SourceColumn when da.Update runs.
				string delCmd = "DELETE FROM kdsSposobyRozwiazaniaUmowy WHERE Symbol=@" + fieldName;
				SqlCommand deleteCommand = new SqlCommand(delCmd, CommonInfo.Conn);
				deleteCommand.Parameters.Add(new SqlParameter("@" + fieldName, System.Data.SqlDbType.VarChar));
				deleteCommand.Parameters["@" + fieldName].SourceVersion = System.Data.DataRowVersion.Current;
				deleteCommand.Parameters["@" + fieldName].SourceColumn = fieldName;

				da.DeleteCommand = deleteCommand;

				// If Fill throws, the message box is shown and bs keeps no data source, so the
				// grid comes up empty instead of the form failing.
				da.Fill(dt);
				bs.DataSource = dt;
			}
			catch(SqlException e)
			{
				MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;
            // Find returns -1 when the symbol is absent, for instance after it was deleted or
            // filtered out; the position then stays at the first row.
            if (symbol != string.Empty)
            {
                int row = bs.Find("Symbol", symbol);
                if (row >= 0)	// znalazł
                    bs.Position = row;
            }
		}
        /// <summary>
        /// Adds the edit.
        /// </summary>
        /// <param name="addNew">if set to <c>true</c> [add new].</param>
		private void  AddEdit(bool addNew)
		{
            // An empty symbol tells the dialog to create a new record; editing needs a current row
            // and does nothing without one.
            string symbol = string.Empty;

			DataRowView cur = (bs.Current as DataRowView);
			if(addNew == false)
			{
				if(cur == null) return;
				symbol = (string)cur["Symbol"];
			}

			using(F_SposobyRozwUmowy_Add frm = new F_SposobyRozwUmowy_Add(symbol))
			{
				if(frm.ShowDialog() == DialogResult.OK)
				{
					// Reloads only on OK, and selects the record the dialog reports so the user
					// lands on what they just saved.
					LoadData(frm.CurrSymb);
				}
			}
		}
        /// <summary>
        /// Deletes it.
        /// </summary>
		private void  DeleteIt()
		{
			if(bs.Current == null) return;
			if(MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!") == true)
			{
				// Marks the DataRow as deleted in dt rather than dropping it, so the SaveData that
				// follows can send it through the adapter's DeleteCommand.
				bs.RemoveCurrent();
				SaveData();
			}
		}
        /// <summary>
        /// Filters it.
        /// </summary>
		private void  FilterIt()
		{

			// Only Symbol and Nazwa can be filtered. The resulting expression lives on bs alone,
			// so the next LoadData clears it.
			F_FilterBuilderForm frm = new F_FilterBuilderForm(FilterDefinition.Builder()
				.AddString("Symbol", "Symbol")
				.AddString("Nazwa", "Nazwa")

				);
			frm.DefaultField = "Nazwa";
			frm.Location =  new Point(this.Location.X + 20, this.Location.Y + 20);
			frm.ShowDialog();
			bs.Filter = frm.GetFiter();
			frm.Dispose();
		}
        /// <summary>
        /// Choose it.
        /// </summary>
		private void  ChooseIt()
		{
			// Setting DialogResult closes a modally shown form; without a current row the choice
			// is ignored.
			if(bs.Current != null)
				this.DialogResult = DialogResult.OK;
		}
        /// <summary>
        /// Saves the data.
        /// </summary>
		private void  SaveData()
		{
			try
			{
				// Validate runs validation on the focused control first; EndEdit commits any
				// pending row edit before Update sends the changes.
				if(Validate())
				{
					bs.EndEdit();
					da.Update(dt);
				}
			}
			catch(SqlException er)
			{
                CommonInfo.SQLErrorHandlerMsg(er);
			}
            // Runs even after an SQL error, so a deletion the database refused reappears once the
            // table is reloaded.
            LoadData(string.Empty);
		}
		#region Form event handling
		private void F_SposobyRozwUmowy_Load(object sender, System.EventArgs e)
		{
			LoadData(string.Empty);
		}

		private void F_SposobyRozwUmowy_Shown(object sender, System.EventArgs e)
		{
			// A missing MDI parent is taken to mean the form was opened as a picker, so the
			// Wybierz button appears only then.
			btnChoose.Visible = (MdiParent == null);	// okno wyboru
			if(MdiParent != null)	// otwarcie w MDI
				frmSettings.ApplySettings(this);						// przywrócenie ustawień okna	
			else		// otwarcie w trybie wyboru
			{
				this.Text = "Wybierz - " + this.Text;
				WindowState = System.Windows.Forms.FormWindowState.Normal;
				StartPosition = FormStartPosition.CenterScreen;
			}
		}

		private void F_SposobyRozwUmowy_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            if (MdiParent != null)  
                frmSettings.SaveSettings(this); // zapis ustawień okna
        }

		private void F_SposobyRozwUmowy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so keys reach this handler before the grid. A key found in
			// accelHash is marked handled even when no case below matches it.
			e.Handled = false;

			// obsługa skrótów klawiszowych zdefiniowanych w słowniku accelHash
            AcceleratorKey pressed = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(pressed) == true)
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: // ESC -> zamknięcie okna
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
                return;
            }

			// Enter chooses a row only in picker mode; otherwise it is left to the grid.
			if(e.KeyCode == Keys.Enter && btnChoose.Visible)
			{
				ChooseIt();
				e.Handled = true;
			}
		}

		private void dgMain_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// Header cells report index -1, so double-clicking a header never opens the editor.
			if(e.RowIndex > -1 && e.ColumnIndex > -1)
				AddEdit(false);		
		}
		#endregion Form event handling
		#region Toolbar event handling
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			AddEdit(true);		
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			AddEdit(false);		
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			DeleteIt();		
		}

		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			FilterIt();		
		}
		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
		}
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}

		private void btnChoose_Click(object sender, System.EventArgs e)
		{
			ChooseIt();		
		}
		#endregion Toolbar event handling
		#region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer components are disposed here; the adapter, table and binding source
			// are not in components.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SposobyRozwUmowy));
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcTypNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcKodZUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcPodstZUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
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
			this.btnFilter = new System.Windows.Forms.ToolStripButton();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnChoose = new System.Windows.Forms.ToolStripButton();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSymbol,
            this.dgcNazwa,
            this.dgcTypNazwa,
            this.dgcKodZUS,
            this.dgcPodstZUS});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 25);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.Size = new System.Drawing.Size(933, 494);
			this.dgMain.TabIndex = 14;
			this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
			// 
			// dgcSymbol
			// 
			this.dgcSymbol.DataPropertyName = "Symbol";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dgcSymbol.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcSymbol.FillWeight = 80F;
			this.dgcSymbol.HeaderText = "Symbol (kod)";
			this.dgcSymbol.Name = "dgcSymbol";
			this.dgcSymbol.ReadOnly = true;
			this.dgcSymbol.Width = 80;
			// 
			// dgcNazwa
			// 
			this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcNazwa.DataPropertyName = "Nazwa";
			this.dgcNazwa.HeaderText = "Nazwa";
			this.dgcNazwa.Name = "dgcNazwa";
			this.dgcNazwa.ReadOnly = true;
			// 
			// dgcTypNazwa
			// 
			this.dgcTypNazwa.DataPropertyName = "TypNazwa";
			this.dgcTypNazwa.HeaderText = "Typ";
			this.dgcTypNazwa.MinimumWidth = 150;
			this.dgcTypNazwa.Name = "dgcTypNazwa";
			this.dgcTypNazwa.ReadOnly = true;
			this.dgcTypNazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcTypNazwa.Width = 150;
			// 
			// dgcKodZUS
			// 
			this.dgcKodZUS.DataPropertyName = "KodZUS";
			this.dgcKodZUS.HeaderText = "Kod ZUS";
			this.dgcKodZUS.MinimumWidth = 80;
			this.dgcKodZUS.Name = "dgcKodZUS";
			this.dgcKodZUS.ReadOnly = true;
			this.dgcKodZUS.Width = 80;
			// 
			// dgcPodstZUS
			// 
			this.dgcPodstZUS.DataPropertyName = "PodstZUS";
			this.dgcPodstZUS.HeaderText = "Podst. ZUS";
			this.dgcPodstZUS.Name = "dgcPodstZUS";
			this.dgcPodstZUS.ReadOnly = true;
			this.dgcPodstZUS.Width = 80;
			// 
			// bindingNavi
			// 
			this.bindingNavi.AddNewItem = null;
			this.bindingNavi.CountItem = this.bindingNavigatorCount;
			this.bindingNavi.CountItemFormat = "z {0}";
			this.bindingNavi.DeleteItem = null;
			this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.btnFilter,
            this.btnExportToCSV,
            this.sep5,
            this.btnChoose,
            this.btnExit,
            this.sep6});
			this.bindingNavi.Location = new System.Drawing.Point(0, 0);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(933, 25);
			this.bindingNavi.TabIndex = 13;
			this.bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMovePrevious
			// 
			this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMoveNext
			// 
			this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnAdd
			// 
			this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeftAutoMirrorImage = true;
			this.btnAdd.Size = new System.Drawing.Size(23, 22);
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
			this.btnEdit.Size = new System.Drawing.Size(23, 22);
			this.btnEdit.Text = "Edycja pozycji";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.RightToLeftAutoMirrorImage = true;
			this.btnDelete.Size = new System.Drawing.Size(23, 22);
			this.btnDelete.Text = "Usuń";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// sep4
			// 
			this.sep4.Name = "sep4";
			this.sep4.Size = new System.Drawing.Size(6, 25);
			// 
			// btnFilter
			// 
			this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
			this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(23, 22);
			this.btnFilter.Text = "Filtruj dane";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
			// 
			// sep5
			// 
			this.sep5.Name = "sep5";
			this.sep5.Size = new System.Drawing.Size(6, 25);
			// 
			// btnChoose
			// 
			this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
			this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnChoose.Name = "btnChoose";
			this.btnChoose.Size = new System.Drawing.Size(69, 22);
			this.btnChoose.Text = "Wybierz";
			this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
			this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
			// 
			// btnExit
			// 
			this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(23, 22);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// sep6
			// 
			this.sep6.Name = "sep6";
			this.sep6.Size = new System.Drawing.Size(6, 25);
			// 
			// F_SposobyRozwUmowy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(933, 519);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "F_SposobyRozwUmowy";
			this.Text = "Słownik sposobów rozwiązania umowy";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SposobyRozwUmowy_FormClosed);
			this.Load += new System.EventHandler(this.F_SposobyRozwUmowy_Load);
			this.Shown += new System.EventHandler(this.F_SposobyRozwUmowy_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SposobyRozwUmowy_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Windows Form Designer generated code
	}
}
