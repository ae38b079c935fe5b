/*
 * Lists the rows of fksTypyDow, with readable register and template descriptions joined in, and
 * lets the user add, edit, delete, filter and export them to CSV. When the form is first shown it
 * applies saved window settings and calls LoadData, which builds a new adapter, binding source and
 * table and rebinds the grid and navigator to them. Add and edit open F_TypyDowKs_Add and reload
 * the list on the Typ it returns. Delete removes the current row and SaveData sends that removal
 * through the adapter before reloading. Accelerator keys trigger the same actions, and window
 * settings are saved when the form closes.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using sellaVex;
using lanroVio;


#endregion



namespace SYRORIX
{
    public class F_TypyDowKs : Form
    {
	    readonly FormSettingStore frmSettings;
        SqlDataAdapter? da;
        IContainer? components;
        DataGridView dgMain;
        BindingNavigator bindingNavi;
        ToolStripLabel bindingNavigatorCount;
        ToolStripButton bindingNaviMoveFirst;
        ToolStripSeparator sep1;
        ToolStripButton bindingNaviMovePrevious;
        ToolStripTextBox bindingNaviPosition;
        ToolStripSeparator sep2;
        ToolStripButton bindingNaviMoveNext;
        ToolStripButton bindingNavigatorMoveLastItem;
        ToolStripSeparator sep3;
        ToolStripButton btnAdd;
        ToolStripButton btnEdit;
        ToolStripButton btnDelete;
        ToolStripSeparator sep4;
        ToolStripButton btnFilter;
        ToolStripButton btnExportToCSV;
        ToolStripSeparator sep5;
        ToolStripButton btnExit;
        ToolStripSeparator sep6;
        DataGridViewTextBoxColumn dgcTyp;
        DataGridViewTextBoxColumn dgcNazwa;
        DataGridViewTextBoxColumn dgcRejestr;
        DataGridViewTextBoxColumn dgcSzablon;
        DataGridViewCheckBoxColumn dgcDAut;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        DataTable dtTypR = new DataTable();

        public F_TypyDowKs()
        {
            InitializeComponent();
	        // Name is set to "F_TypyDowKs" inside InitializeComponent, so the settings store must
	        // be created after that call.
	        frmSettings = new FormSettingStore(Name);
	        dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDAut.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        ///     Load data and set data bindings
        /// </summary>
        public void LoadData(string _Typ)
        {
            // Each call swaps in new bs and dt instances, so the grid and navigator are rebound
            // below. That rebinding runs even if the query fails, which leaves an empty grid.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Rejestr and Szablon are display-only text: NRej 3 with register name "X" gives
                // "3 - X", a null NRej gives "", and a missing register row gives "3 - ".
                var selectCommand = new SqlCommand(@"select t.*, 
                    Rejestr = CASE WHEN t.NRej Is Null THEN '' ELSE convert(varchar(10),t.NRej)+' - ' + IsNull(r.Nazwa, '') END,
                    Szablon = CASE WHEN t.SK Is Null THEN '' ELSE convert(varchar(10),t.SK)+' - ' + IsNull(a.Nazwa, '') END
                FROM fksTypyDow t LEFT OUTER JOIN fksWykazRej r ON t.NRej = r.NRej
                LEFT OUTER JOIN fksAUtomaty a ON t.SK = a.SK
                ORDER BY t.Typ", CommonInfo.Conn);

                da = new SqlDataAdapter(selectCommand);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // When the adapter sends a removed row, @Typ is filled from that row's Typ column.
                var deleteCommand = new SqlCommand("DELETE FROM fksTypyDow WHERE Typ=@Typ", CommonInfo.Conn);
                string Typ = "Typ";
                deleteCommand.Parameters.Add(new SqlParameter("@" + Typ, SqlDbType.VarChar));
                deleteCommand.Parameters["@" + Typ].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + Typ].SourceColumn = Typ;
                da.DeleteCommand = deleteCommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Sorting the grid applies the sort through the bound list, so Typ order also sets row
            // positions for Find and the navigator.
            dgMain.Sort(dgcTyp, ListSortDirection.Ascending);
            // An empty _Typ leaves the position on the first row. When Find returns -1 because no
            // row matches, the position is also left unchanged.
            if (_Typ!= string.Empty)
            {
                int FindRow = bs.Find("Typ", _Typ);
                if (FindRow >= 0) bs.Position = FindRow;
            }
        }

        /// <summary>
        ///     Add or edit record
        /// </summary>
        /// <param name="addNew">add new or edit current row</param>
        void AddEdit(bool addNew)
        {
	        // An empty string tells the dialog to create a record. A non-empty value is the Typ of
	        // the row being edited.
	        string _CurrTyp = string.Empty;
            if (addNew == false)
            {
                // With no current row, for example an empty or fully filtered list, edit does
                // nothing.
                if (bs.Current is not DataRowView drv)
                    return;
                _CurrTyp = (string)drv["Typ"];
            }

            // The list reloads only when the dialog returns OK, and it is positioned on the Typ
            // the dialog reports.
            using (var frmAdd = new F_TypyDowKs_Add(_CurrTyp))
                if (frmAdd.ShowDialog() == DialogResult.OK)
                    LoadData(frmAdd.CurrTyp);
        }

        void DeleteIt()
        {
            if (bs.Current == null) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the row as deleted in dt. The database is not touched
                // until SaveData calls Update.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        void FilterIt()
        {
            using var frmFilter = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("Typ", "Typ")
                .AddString("Nazwa", "Nazwa"));
            frmFilter.DefaultField = "Typ";
            frmFilter.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();
            // Whatever GetFiter returns replaces the previous filter, whichever way the dialog was
            // closed.
            bs.Filter = frmFilter.GetFiter();
        }

        void SaveData()
        {
            // If validation fails, nothing is sent to the database, yet the reload below still
            // runs and drops the pending removal.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da?.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // The list always reloads, whether the save succeeded, raised an error or was skipped,
            // so the grid matches the database again. The position returns to the first row.
            LoadData(string.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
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
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void F_GrupyVAT_Load(object sender, EventArgs e)
        {
        }

        private void F_GrupyVAT_FormClosed(object sender, FormClosedEventArgs e)
        {
			frmSettings.SaveSettings(this);
        }

        private void F_GrupyVAT_Shown(object sender, EventArgs e)
        {
			// Settings are applied before the data loads, and loading happens on Shown rather than
			// on Load.
			frmSettings.ApplySettings(this);
            LoadData( string.Empty);
        }

        private void F_GrupyVAT_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the grid does. Keys with no accelerator
            // pass through unhandled.
            e.Handled = false;
            AcceleratorKey accharcode = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accharcode))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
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
                // Any mapped accelerator is marked handled, even one that is not among the five
                // actions above.
                e.Handled = true;
            }
        }

        private void dgMain_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
			// Hovering over any cell moves keyboard focus to the grid whenever it can take focus.
			if( dgMain.CanFocus )
				dgMain.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding navigator created in InitializeComponent.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and blocks adding and deleting rows directly, so records change
        /// only through the dialog and the delete action. The checkbox column treats the DowodAut
        /// values "1" and "0" as checked and unchecked.
        /// </summary>
        void InitializeComponent()
        {
            components = new Container();
            var alternatingRowStyle = new DataGridViewCellStyle();
            var typCellStyle = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(F_TypyDowKs));
            dgMain = new DataGridView();
            dgcTyp = new DataGridViewTextBoxColumn();
            dgcNazwa = new DataGridViewTextBoxColumn();
            dgcRejestr = new DataGridViewTextBoxColumn();
            dgcSzablon = new DataGridViewTextBoxColumn();
            dgcDAut = new DataGridViewCheckBoxColumn();
            bindingNavi = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            sep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            sep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            sep3 = new ToolStripSeparator();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            sep4 = new ToolStripSeparator();
            btnFilter = new ToolStripButton();
            btnExportToCSV = new ToolStripButton();
            sep5 = new ToolStripSeparator();
            btnExit = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            ((ISupportInitialize)dgMain).BeginInit();
            ((ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            SuspendLayout();
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcTyp, dgcNazwa, dgcRejestr, dgcSzablon, dgcDAut });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new Point(0, 25);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new Size(936, 450);
            dgMain.TabIndex = 15;
            dgMain.CellMouseEnter += dgMain_CellMouseEnter;
            // 
            // dgcTyp
            // 
            dgcTyp.DataPropertyName = "Typ";
            typCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTyp.DefaultCellStyle = typCellStyle;
            dgcTyp.FillWeight = 60F;
            dgcTyp.HeaderText = "Typ";
            dgcTyp.Name = "dgcTyp";
            dgcTyp.ReadOnly = true;
            dgcTyp.Width = 60;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.MinimumWidth = 150;
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcRejestr
            // 
            dgcRejestr.DataPropertyName = "Rejestr";
            dgcRejestr.HeaderText = "Rejestr VAT";
            dgcRejestr.Name = "dgcRejestr";
            dgcRejestr.ReadOnly = true;
            dgcRejestr.Width = 200;
            // 
            // dgcSzablon
            // 
            dgcSzablon.DataPropertyName = "Szablon";
            dgcSzablon.HeaderText = "Szablon księgowań";
            dgcSzablon.Name = "dgcSzablon";
            dgcSzablon.ReadOnly = true;
            dgcSzablon.Width = 200;
            // 
            // dgcDAut
            // 
            dgcDAut.DataPropertyName = "DowodAut";
            dgcDAut.FalseValue = "0";
            dgcDAut.HeaderText = "Dowody generowane automatycznie";
            dgcDAut.Name = "dgcDAut";
            dgcDAut.ReadOnly = true;
            dgcDAut.Resizable = DataGridViewTriState.True;
            dgcDAut.TrueValue = "1";
            dgcDAut.Width = 80;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, sep4, btnFilter, btnExportToCSV, sep5, btnExit, sep6 });
            bindingNavi.Location = new Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new Size(936, 25);
            bindingNavi.TabIndex = 14;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new Size(89, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += tbExportCSV_Click;
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new Size(6, 25);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new Size(6, 25);
            // 
            // F_TypyDowKs
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(936, 475);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimumSize = new Size(640, 500);
            Name = "F_TypyDowKs";
            Text = "Typy dowodów księgowych";
            FormClosed += F_GrupyVAT_FormClosed;
            Load += F_GrupyVAT_Load;
            Shown += F_GrupyVAT_Shown;
            KeyDown += F_GrupyVAT_KeyDown;
            ((ISupportInitialize)dgMain).EndInit();
            ((ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
