/*
 * A window that lists tax types from the kdsTypyPodatkow table in a read-only grid, backed by a
 * BindingSource and DataTable that LoadData rebuilds on every refresh. Adding and editing open a
 * separate dialog and reload the list afterwards. Deleting removes the current row and sends the
 * change through the adapter's DeleteCommand in SaveData, which then reloads. With an MDI parent
 * the form restores and saves its window settings; without one it acts as a picker, where choosing
 * sets DialogResult to OK so callers can read CurrSymbol.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TellaTra
{
    public class F_TypyPodatkow : Form
    {
        /// <summary>
        /// Keyed by the form's Name; applied on Shown and saved on FormClosed only when the form
        /// has an MDI parent.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Replaced on every LoadData; only a DeleteCommand is configured on it, and SaveData
        /// relies on that command after a row is removed.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// The constructor binds the grid to this initial empty source; LoadData later swaps both
        /// bs and dt for new instances.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        private IContainer components;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnChoose;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private DataGridViewTextBoxColumn dgcSymbol;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcPodatek;
        private DataGridViewCheckBoxColumn dgcSumowac;

        public F_TypyPodatkow()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        /// <summary>
        /// Returns the TypPodatku of the current row, or an empty string when nothing is current or
        /// the value is not a string, such as DBNull.
        /// </summary>
        public string CurrSymbol
        {
            get
            {
                if (bs.Current != null)
                    return ((DataRowView)bs.Current)["TypPodatku"] as string ?? string.Empty;
                else
                    return string.Empty;
            }
        }
        public void LoadData(string symbol)
        {
            // A new source and table on each call, so the grid and navigator are rebound after the
            // try block even when the query fails; any bs.Filter set earlier is dropped here.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmdselselect = new SqlCommand("select TypPodatku, Nazwa, Podatek, Sumowac from kdsTypyPodatkow ORDER By TypPodatku", CommonInfo.Conn);
                da = new SqlDataAdapter(cmdselselect);

                // Brings the table's primary key into dt along with the column schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Delete
                SqlCommand cmddel = new SqlCommand("DELETE FROM kdsTypyPodatkow WHERE TypPodatku=@TypPodatku", CommonInfo.Conn);
                string parameterName = "TypPodatku";
                cmddel.Parameters.Add("@" + parameterName, System.Data.SqlDbType.VarChar);
                // Binds @TypPodatku to the TypPodatku column of each row the adapter deletes.
                cmddel.Parameters["@" + parameterName].SourceVersion = System.Data.DataRowVersion.Current;
                cmddel.Parameters["@" + parameterName].SourceColumn = parameterName;
                da.DeleteCommand = cmddel;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException exsql)
            {
                // After a SQL error, bs stays bound to the empty table, so the grid shows no rows.
                MessageBox.Show(exsql.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Reselects a row, for example LoadData("VAT") moves to the row whose TypPodatku is
            // VAT; if it is not found the position stays at the first row.
            if (symbol != string.Empty)
            {
                int pos = bs.Find("TypPodatku", symbol);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }

        }
        /// <summary>
        /// Editing passes the current row's symbol to the dialog and returns silently when no row
        /// is current, while adding passes an empty string. The list reloads only when the dialog
        /// returns OK, and then selects the symbol it reports.
        /// </summary>
        void AddEdit(bool addNew)
        {
            string wybrany_typ_podatku = string.Empty;

            DataRowView currRow = bs.Current as DataRowView;
            if (!addNew)
            {
                if (currRow == null)
                {
                    return;
                }
                else
                    wybrany_typ_podatku = (string)currRow["TypPodatku"];
            }
            using (F_TypyPodatkow_Add f = new F_TypyPodatkow_Add(wybrany_typ_podatku))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadData(f.CurrSymb);
                }
            }
        }
        /// <summary>
        /// Needs a current row and a Yes answer; the removed row reaches the database only through
        /// SaveData.
        /// </summary>
        void DeleteIt()
        {
            if (bs.Current == null)
                return;

            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }
        void FilterIt()
        {

            // Offers filtering on TypPodatku and Nazwa, opening 20 pixels right of and below this
            // form.
            F_FilterBuilderForm f = new
                F_FilterBuilderForm(
                                    FilterDefinition.Builder()
                                    .AddString("TypPodatku", "Symbol (typ podatku)")
                                    .AddString("Nazwa", "Nazwa")
                                    );
            f.DefaultField = "Nazwa";
            f.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            f.ShowDialog();
            // Assigned however the dialog was closed, so the returned string always replaces the
            // current filter.
            bs.Filter = f.GetFiter();
            f.Dispose();
        }
        /// <summary>
        /// Setting DialogResult closes the modal picker; the caller then reads CurrSymbol.
        /// </summary>
        void ChooseIt()
        {
            if (bs.Current != null)
            {
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Validate commits pending control input and EndEdit commits the binding source before
        /// Update sends the changes. The reload after the try block runs even after an error, so
        /// the grid shows what is in the database.
        /// </summary>
        void SaveData()
        {
            try
            {
                if (this.Validate())
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
            }
            catch (SqlException exsql)
            {
                CommonInfo.SQLErrorHandlerMsg(exsql);
            }
            LoadData(string.Empty);
        }
        void F_TypyPodatkow_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }
        void F_TypyPodatkow_Shown(object sender, EventArgs e)
        {
            // Choose is offered only in picker mode, when there is no MDI parent.
            btnChoose.Visible = this.MdiParent == null;
            if (this.MdiParent != null)
            {
                frmSettings.ApplySettings(this);
            }
            else
            {
                // In picker mode the title gets a "Wybierz - " prefix and the window is centered
                // at normal size.
                this.Text = "Wybierz - " + this.Text;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.CenterToScreen();
            }
        }
        void F_TypyPodatkow_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.MdiParent != null)
            {
                frmSettings.SaveSettings(this);
            }
        }
        void F_TypyPodatkow_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is set in the designer, so the form sees keys before the grid does. A key
            // found in the shared accelerator table runs its action; otherwise Enter chooses the
            // row, but only when Choose is visible.
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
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
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && btnChoose.Visible)
            {
                ChooseIt();
                e.Handled = true;
            }
        }
        void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored, so only data cells open the edit
            // dialog.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                AddEdit(false);
            }
        }
        void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }
        void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        #region DESIGNER

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TypyPodatkow));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgMain = new System.Windows.Forms.DataGridView();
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
            this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPodatek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSumowac = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.dgcPodatek,
            this.dgcSumowac});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(933, 494);
            this.dgMain.TabIndex = 14;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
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
            // dgcSymbol
            // 
            this.dgcSymbol.DataPropertyName = "TypPodatku";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcSymbol.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcSymbol.FillWeight = 80F;
            this.dgcSymbol.HeaderText = "Symbol (typ podatku)";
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
            // dgcPodatek
            // 
            this.dgcPodatek.DataPropertyName = "Podatek";
            this.dgcPodatek.HeaderText = "Podatek (algorytm)";
            this.dgcPodatek.Name = "dgcPodatek";
            this.dgcPodatek.ReadOnly = true;
            // 
            // dgcSumowac
            // 
            this.dgcSumowac.DataPropertyName = "Sumowac";
            this.dgcSumowac.FalseValue = "Nie";
            this.dgcSumowac.HeaderText = "Czy sumować";
            this.dgcSumowac.Name = "dgcSumowac";
            this.dgcSumowac.ReadOnly = true;
            this.dgcSumowac.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcSumowac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcSumowac.TrueValue = "Tak";
            // 
            // F_TypyPodatkow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 519);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_TypyPodatkow";
            this.Text = "Słownik typów podatku";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TypyPodatkow_FormClosed);
            this.Load += new System.EventHandler(this.F_TypyPodatkow_Load);
            this.Shown += new System.EventHandler(this.F_TypyPodatkow_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TypyPodatkow_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
