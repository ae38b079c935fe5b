/*
 * Shows the register list in a read-only grid, with each register's group name, type name and VAT
 * flag. The toolbar buttons and the key handler both lead to the same add, edit, delete, filter
 * and refresh routines. LoadData rebuilds the adapter, table and binding source on every call. It
 * can carry the previous filter over and reselect a row by NRej. Edits go through a separate
 * dialog, and a confirmed add or edit reloads the list. A delete removes the row locally, sends it
 * through the adapter's delete command and then reloads. Window settings are applied when the form
 * is shown and saved when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    public class F_WykazRej1 : Form
    {
      /// <summary>
      /// Keyed by the form's Name, so settings saved on close are read back on the next Shown for a
      /// form with the same name.
      /// </summary>
      private readonly FormSettingStore frmSettings;
      /// <summary>
      /// Recreated on each LoadData, and only a DeleteCommand is attached to it, so Update in
      /// SaveData sends row deletions.
      /// </summary>
      private SqlDataAdapter? da;
      /// <summary>
      /// Replaced with a new instance on every LoadData, so code must not keep a reference to an
      /// older binding source across a reload.
      /// </summary>
      BindingSource bs = new BindingSource();
      DataTable dt = new DataTable();

        private System.ComponentModel.IContainer? components;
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
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNazwa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetVatZapl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetSA;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetOO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetZal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetStawkaVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetGrupyVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaG;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcWskVAT;
        private System.Windows.Forms.ToolStripButton btnRefresh;

        public F_WykazRej1()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            // The grid is bound once here, before any data is loaded, and LoadData binds it again
            // to each new binding source.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;
            // Header alignment is set in code for the group and checkbox columns and right
            // alignment for the VAT rate header, matching their cell layout.
            dgcGRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWskVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetVatZapl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetSA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetOO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;            
            dgcdetZal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetStawkaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// NrRej selects the row to show after loading, and -1 leaves the first row selected.
        /// withFilter keeps the filter string of the binding source being replaced.
        /// </summary>
        public void LoadData(int NrRej, bool withFilter)
        {
            string tmpFilter = string.Empty;
            if (withFilter)
            {
                // The filter must be read before bs is replaced a few lines below, because the new
                // binding source starts with no filter.
                tmpFilter = this.bs != null ? this.bs.Filter : string.Empty;
            }            
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand selectCommand = new SqlCommand(
                    @"select r.* ,NazwaG=g.Nazwa,
                    TypN=TR.Nazwa, g.WskVAT
                FROM fksWykazRej  r
                LEFT OUTER JOIN fksGrupyRej g ON r.GRej=g.GRej
				LEFT JOIN dbo.Fn_fkTypyRej() TR ON TR.Typ = G.Typ
                ORDER BY r.NRej", CommonInfo.Conn);
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey adds the table's primary key information to dt during Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand deleteCommand = new SqlCommand("delete from fksWykazRej WHERE NRej=@NRej", CommonInfo.Conn);
                string param = "NRej";

                // @NRej takes its value from the NRej column of each row the adapter processes,
                // which identifies the record to delete.
                deleteCommand.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
                deleteCommand.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + param].SourceColumn = param;
                da.DeleteCommand = deleteCommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException Exc)
            {
                // On a SQL error the message is shown and the method goes on, so the grid is bound
                // to an empty table.
                MessageBox.Show(Exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            if (tmpFilter != string.Empty)
            {
                bs.Filter = tmpFilter;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (NrRej > -1)
            {
                // Find searches only rows visible under the restored filter. If the register is
                // filtered out it returns -1 and the position is not changed.
                int found = bs.Find("NRej", NrRej);
                if (found >= 0)
                {
                    bs.Position = found;
                }
            }

            // Keeps the filter button's pressed state in line with whether a filter was carried
            // over.
            btnFilter.Checked = !string.IsNullOrEmpty(tmpFilter);
        }

        /// <summary>
        /// For edit the current row must exist, and its NRej and GRej go to the dialog. For add,
        /// NrRej stays -1 and the current row's group, if any, is passed. Example: adding while a
        /// row in group "A" is selected opens the dialog with "A" and -1.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int NrRej = -1;
            string GrupaRej = string.Empty;
            DataRowView? current = bs.Current as DataRowView;
            if (addNew == false)
            {
                if (current == null) { return; }
                NrRej = (int)current["NRej"];
                GrupaRej = (string)current["GRej"];
            }
            else if (current != null)
            {
                GrupaRej = (string)current["GRej"];
            }
            using (F_WykazRejSzcz_Add edit = new F_WykazRejSzcz_Add(GrupaRej, NrRej))
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    // Reloads with the dialog's CurrID, so the saved register is selected while
                    // the user's filter is kept.
                    LoadData(edit.CurrID, true);
                }
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null) { return; }
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!") == true)
            {
                int NRej = -1;
                // Picks the register just above the one being deleted as the one to select after
                // the reload. Example: deleting the row at position 3 selects the NRej found at
                // position 2. Deleting the first row gives -1.
                if (bs.Count > 1 && bs.Position > 0)
                {
                    NRej = (int)((DataRowView)bs[bs.Position - 1])["NRej"];
                }
                // RemoveCurrent only marks the row as deleted in dt. The database changes when
                // SaveData calls Update.
                bs.RemoveCurrent();
                SaveData(NRej);
            }
        }

        private void RefreshIt()
        {
            int NRej = -1;
            if (bs.Current != null)
            {
                // Remembers the current register so the reload can return to it.
                NRej = (int)((DataRowView)bs.Current)["NRej"];
            }
            LoadData(NRej, true);
        }

        private void FilterIt()
        {
            using F_FilterBuilderForm filter = new F_FilterBuilderForm(lanroVio.FilterDefinition.Builder()
                .AddNumber("NRej", "Rejestr")
                .AddString("Nazwa", "Nazwa rejestru")
                .AddString("GRej", "Grupa rejestrów")
                .AddString("NazwaG", "Nazwa grupy")
                .AddString("TypN", "Typ rejestrów")
               );
            filter.DefaultField = "GRej";
            filter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            filter.ShowDialog();
            // Whatever string the dialog returns replaces the current filter directly.
            bs.Filter = filter.GetFiter();
        }

        /// <summary>
        /// Validate and EndEdit commit pending edits before Update sends the changes. The reload
        /// runs whether the save succeeded or not, so rows that were not saved are dropped and the
        /// grid shows the database state again.
        /// </summary>
        private void SaveData(int NR)
        {
            if (this.Validate())
            {
                try
                {
                    this.bs.EndEdit();
                    da!.Update(this.dt);
                }
                catch (SqlException Exc)
                {
                    CommonInfo.SQLErrorHandlerMsg(Exc);
                }
            }
            LoadData(NR, true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            FilterIt();
        }        

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_WykazRej1_Load(object sender, EventArgs e)
        {
            LoadData(-1, false);
        }

        private void F_WykazRej1_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_WykazRej1_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_WykazRej1_KeyDown(object sender, KeyEventArgs e)
        {
            // Marked handled only when the key is found in the accelerator table, even if its
            // action falls through to the default case.
            e.Handled = false;
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                Accelerators accelAction = (Accelerators)Parametry.accelHash[e.KeyData];
                switch(accelAction)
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
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete: 
                        DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;                                            
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        #region "Windows Form Designer generated code "
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are null, so the navigator adds no built-in
        /// add or delete behaviour and those actions run only through the form's own handlers.
        /// KeyPreview is on, so the form's KeyDown sees keys before the grid does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WykazRej1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetVatZapl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetSA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetOO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetZal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetStawkaVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetGrupyVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWskVAT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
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
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1055, 25);
            this.bindingNavi.TabIndex = 11;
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
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNRej,
            this.dgcdetNazwa,
            this.dgcdetVatZapl,
            this.dgcdetSA,
            this.dgcdetOO,
            this.dgcdetZal,
            this.dgcdetStawkaVAT,
            this.dgcdetGrupyVAT,
            this.dgcGRej,
            this.dgcNazwaG,
            this.dgcTypN,
            this.dgcWskVAT});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(1055, 521);
            this.dgMain.TabIndex = 12;
            // 
            // dgcNRej
            // 
            this.dgcNRej.DataPropertyName = "NRej";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNRej.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNRej.HeaderText = "Rejestr";
            this.dgcNRej.Name = "dgcNRej";
            this.dgcNRej.ReadOnly = true;
            this.dgcNRej.Width = 55;
            // 
            // dgcdetNazwa
            // 
            this.dgcdetNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcdetNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdetNazwa.HeaderText = "Nazwa rejestru";
            this.dgcdetNazwa.Name = "dgcdetNazwa";
            this.dgcdetNazwa.ReadOnly = true;
            this.dgcdetNazwa.Width = 300;
            // 
            // dgcdetVatZapl
            // 
            this.dgcdetVatZapl.DataPropertyName = "VatZapl";
            this.dgcdetVatZapl.HeaderText = "Okres spr. dla VAT wg. daty zapłaty";
            this.dgcdetVatZapl.Name = "dgcdetVatZapl";
            this.dgcdetVatZapl.ReadOnly = true;
            this.dgcdetVatZapl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetVatZapl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgcdetSA
            // 
            this.dgcdetSA.DataPropertyName = "SA";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.NullValue = false;
            this.dgcdetSA.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdetSA.HeaderText = "SA";
            this.dgcdetSA.Name = "dgcdetSA";
            this.dgcdetSA.ReadOnly = true;
            this.dgcdetSA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetSA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetSA.Width = 44;
            // 
            // dgcdetOO
            // 
            this.dgcdetOO.DataPropertyName = "OO";
            this.dgcdetOO.HeaderText = "OO";
            this.dgcdetOO.Name = "dgcdetOO";
            this.dgcdetOO.ReadOnly = true;
            this.dgcdetOO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetOO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetOO.Width = 44;
            // 
            // dgcdetZal
            // 
            this.dgcdetZal.DataPropertyName = "Zal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = false;
            this.dgcdetZal.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdetZal.HeaderText = "Zal";
            this.dgcdetZal.Name = "dgcdetZal";
            this.dgcdetZal.ReadOnly = true;
            this.dgcdetZal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetZal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetZal.Width = 44;
            // 
            // dgcdetStawkaVAT
            // 
            this.dgcdetStawkaVAT.DataPropertyName = "StawkaVAT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.NullValue = null;
            this.dgcdetStawkaVAT.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdetStawkaVAT.HeaderText = "Stawka VAT";
            this.dgcdetStawkaVAT.Name = "dgcdetStawkaVAT";
            this.dgcdetStawkaVAT.ReadOnly = true;
            this.dgcdetStawkaVAT.Width = 60;
            // 
            // dgcdetGrupyVAT
            // 
            this.dgcdetGrupyVAT.DataPropertyName = "GrupyVAT";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "####";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcdetGrupyVAT.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdetGrupyVAT.HeaderText = "Grupy VAT";
            this.dgcdetGrupyVAT.Name = "dgcdetGrupyVAT";
            this.dgcdetGrupyVAT.ReadOnly = true;
            this.dgcdetGrupyVAT.Width = 80;
            // 
            // dgcGRej
            // 
            this.dgcGRej.DataPropertyName = "GRej";
            this.dgcGRej.HeaderText = "Grupa rej.";
            this.dgcGRej.Name = "dgcGRej";
            this.dgcGRej.ReadOnly = true;
            this.dgcGRej.Width = 60;
            // 
            // dgcNazwaG
            // 
            this.dgcNazwaG.DataPropertyName = "NazwaG";
            this.dgcNazwaG.HeaderText = "Nazwa grupy";
            this.dgcNazwaG.Name = "dgcNazwaG";
            this.dgcNazwaG.ReadOnly = true;
            this.dgcNazwaG.Width = 200;
            // 
            // dgcTypN
            // 
            this.dgcTypN.DataPropertyName = "TypN";
            this.dgcTypN.HeaderText = "Typ rejestrów";
            this.dgcTypN.Name = "dgcTypN";
            this.dgcTypN.ReadOnly = true;
            this.dgcTypN.Width = 200;
            // 
            // dgcWskVAT
            // 
            this.dgcWskVAT.DataPropertyName = "WskVAT";
            this.dgcWskVAT.HeaderText = "Prowadzi rozliczenie VAT";
            this.dgcWskVAT.Name = "dgcWskVAT";
            this.dgcWskVAT.ReadOnly = true;
            this.dgcWskVAT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcWskVAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcWskVAT.Width = 80;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // F_WykazRej1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 546);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_WykazRej1";
            this.Text = "Wykaz rejestrów VAT";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_WykazRej1_FormClosed);
            this.Load += new System.EventHandler(this.F_WykazRej1_Load);
            this.Shown += new System.EventHandler(this.F_WykazRej1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WykazRej1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
