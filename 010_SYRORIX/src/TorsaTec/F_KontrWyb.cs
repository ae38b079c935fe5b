/*
 * Lets the user pick one customer row from a DataTable passed in by the caller, for when a lookup
 * found several matches. The table is bound on Shown through a new BindingSource that the grid and
 * the navigator share. Every way of choosing goes through SaveData: a double-click, Enter or
 * Space, the Choose button or the Save accelerator. SaveData copies the current row's IDOdbiorcy
 * and Zmiany into the values exposed by CurrKontr and CurrZm, then closes with OK. Every other way
 * of closing leaves DialogResult as Cancel and CurrKontr at -1. An optional panel can show the
 * imported name and address beside the catalogue columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    ///  Formatka wyboru kontrahenta z kartoteki, gdy znaleziono więcej niż jedną pasującą pozycję
    /// </summary>
    public class F_KontrWyb : Form
    {
        /// <summary>
        /// Replaced by a new instance in LoadData; the empty one bound in the constructor only
        /// serves until the form is shown.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Rows to choose from, supplied by the caller; besides the grid's DataPropertyName columns
        /// it must carry IDOdbiorcy and Zmiany, which SaveData reads.
        /// </summary>
        private readonly DataTable dt = new DataTable();
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Stays -1 until SaveData picks a row, and FormClosed treats -1 as no choice.
        /// </summary>
        private int _IDKontr = -1;
        private bool _Z = false;

        private System.ComponentModel.IContainer components;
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
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit;
        private DataGridView dgMain;
        private Panel panInfo;
        private Label lblKwota;
        private DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private DataGridViewTextBoxColumn dgcNIP;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcUlica;
        private DataGridViewTextBoxColumn dgcMiasto;
        private DataGridViewCheckBoxColumn dgcHistoria;
        private DataGridViewTextBoxColumn dgcNipP;
        private DataGridViewTextBoxColumn dgcNazwaP;
        private DataGridViewTextBoxColumn dgcUlicaP;
        private DataGridViewTextBoxColumn dgcMiastoP;
        private DataGridViewTextBoxColumn dgcPesel;
        private DataGridViewTextBoxColumn dgcPeselP;
        private Label lblDaneInfo;
        private Label lblAdres;
        private Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbAdres;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private ToolStripButton btnChoose;

        public F_KontrWyb(DataTable dtW, bool pokazDaneImpNagl = false)
        {
            InitializeComponent();
            // This is the default result, so any close that never reaches the OK branch of
            // SaveData reports Cancel.
            DialogResult = DialogResult.Cancel;
            dt = dtW;

            dgMain.DataSource = bs;
            // Without this the grid would add its own columns for table columns that have no
            // designer column, such as Zmiany.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcHistoria.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One header font is built here and shared by all twelve columns.
            dgcIDOdbiorcy.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10, System.Drawing.FontStyle.Regular);
            dgcNIP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcUlica.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcMiasto.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcHistoria.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcNipP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcNazwaP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcUlicaP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcMiastoP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcPesel.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcPeselP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;

            // Without import data, the file-side columns are hidden and the catalogue headers drop
            // their "- kartoteka" suffix. The panel is also cut to 37 pixels, so the import labels
            // and boxes below the top label fall outside it.
            if (!pokazDaneImpNagl)
            {
                dgcNipP.Visible = false;
                dgcNazwaP.Visible = false;
                dgcUlicaP.Visible = false;
                dgcMiastoP.Visible = false;
                dgcPeselP.Visible = false;
                panInfo.Height = 37;
                dgcNazwa.HeaderText = "Nazwa";
                dgcUlica.HeaderText = "Ulica";
                dgcMiasto.HeaderText = "Miasto";
            }

            // Name is set to "F_KontrWyb" in InitializeComponent, so this must run after it; the
            // settings are keyed by that name.
            frmSettings = new FormSettingStore(Name);
        }

        public int CurrKontr => _IDKontr;
        public bool CurrZm => _Z;


        /// <summary>
        /// Fills the two read-only boxes in the info panel; they are only in view when the
        /// constructor got pokazDaneImpNagl true.
        /// </summary>
        public void SetImportData(string nazwa, string adres)
        {
            tbNazwa.Text = nazwa;
            tbAdres.Text = adres;
        }

        /// <summary>
        /// Called from Shown. It binds the grid and the navigator to the same new BindingSource, so
        /// the navigator's position is the row SaveData reads.
        /// </summary>
        private void LoadData()
        {
            bs = new BindingSource();
            try
            {
                bs.DataSource = dt;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        private void SaveData()
        {
            if (bs.Count > 0)
            {
                // These are direct casts, so a DBNull or differently typed value in either column
                // throws InvalidCastException here. Example: a current row with IDOdbiorcy 42 and
                // Zmiany true gives CurrKontr 42, CurrZm true and DialogResult OK.
                _IDKontr = (int)(((DataRowView)bs[bs.Position])["IDOdbiorcy"]);
                _Z = (bool)(((DataRowView)bs[bs.Position])["Zmiany"]);
                DialogResult = DialogResult.OK;
            }
            else
            {
                // With no rows there is nothing to choose, so the dialog closes as Cancel and
                // _IDKontr stays -1.
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
                CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Form settings are stored first. A close with no recorded choice is then reported as
        /// Cancel.
        /// </summary>
        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            if (_IDKontr == -1)
                DialogResult = DialogResult.Cancel;
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            // Saved form settings are applied before the data is bound.
            frmSettings.ApplySettings(this);
            LoadData();
        }

        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees keys before the grid because KeyPreview is set in InitializeComponent.
            // Only keys found in Parametry.accelHash are marked handled: Exit closes without a
            // choice, Save picks the current row, and other mapped accelerators are consumed with
            // no action.
            e.Handled = false;
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on a column header, which is ignored.
            if (e.RowIndex >= 0)
                SaveData();
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Space both pick the current row, while Escape closes as Cancel without
            // reading it.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                SaveData();
            }
            else if (e.KeyCode == Keys.Space)
            {
                SaveData();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with single full-row selection, so the binding source's current
        /// row is always the highlighted one.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KontrWyb));
            DataGridViewCellStyle altRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle idStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nipStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nazwaStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ulicaStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle miastoStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nipPStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nazwaPStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ulicaPStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle miastoPStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle peselStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle peselPStyle = new DataGridViewCellStyle();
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
            btnExportToCSV = new ToolStripButton();
            btnExit = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            dgMain = new DataGridView();
            dgcIDOdbiorcy = new DataGridViewTextBoxColumn();
            dgcNIP = new DataGridViewTextBoxColumn();
            dgcNazwa = new DataGridViewTextBoxColumn();
            dgcUlica = new DataGridViewTextBoxColumn();
            dgcMiasto = new DataGridViewTextBoxColumn();
            dgcHistoria = new DataGridViewCheckBoxColumn();
            dgcNipP = new DataGridViewTextBoxColumn();
            dgcNazwaP = new DataGridViewTextBoxColumn();
            dgcUlicaP = new DataGridViewTextBoxColumn();
            dgcMiastoP = new DataGridViewTextBoxColumn();
            dgcPesel = new DataGridViewTextBoxColumn();
            dgcPeselP = new DataGridViewTextBoxColumn();
            panInfo = new Panel();
            lblKwota = new Label();
            lblDaneInfo = new Label();
            lblNazwa = new Label();
            lblAdres = new Label();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            tbAdres = new gnCommonControls.gnTextBoxCtrl();
            btnChoose = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            panInfo.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] {
                bindingNaviMoveFirst,
                sep1,
                bindingNaviMovePrevious,
                bindingNaviPosition,
                bindingNavigatorCount,
                sep2,
                bindingNaviMoveNext,
                bindingNavigatorMoveLastItem,
                sep3,
                btnExportToCSV,
                btnExit,
                toolStripSeparator1,
                btnChoose});
            bindingNavi.Location = new System.Drawing.Point(0, 123);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.Padding = new Padding(0, 0, 0, 0);
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1144, 26);
            bindingNavi.TabIndex = 1;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(35, 23);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 23);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 23);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(76, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 23);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 23);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 26);
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 23);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += new EventHandler(btnExportToCSV_Click);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 23);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            altRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = altRowStyle;
            dgMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] {
                dgcIDOdbiorcy,
                dgcNIP,
                dgcNazwa,
                dgcUlica,
                dgcMiasto,
                dgcHistoria,
                dgcNipP,
                dgcNazwaP,
                dgcUlicaP,
                dgcMiastoP,
                dgcPesel,
                dgcPeselP});
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 149);
            dgMain.Margin = new Padding(0, 0, 0, 0);
            dgMain.MultiSelect = false;
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1144, 401);
            dgMain.TabIndex = 0;
            dgMain.CellDoubleClick += new DataGridViewCellEventHandler(dgMain_CellDoubleClick);
            dgMain.KeyDown += new KeyEventHandler(dgMain_KeyDown);
            // 
            // dgcIDOdbiorcy
            // 
            dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            idStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDOdbiorcy.DefaultCellStyle = idStyle;
            dgcIDOdbiorcy.HeaderText = "IDPlatnika";
            dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            dgcIDOdbiorcy.ReadOnly = true;
            dgcIDOdbiorcy.Width = 80;
            // 
            // dgcNIP
            // 
            dgcNIP.DataPropertyName = "NIP";
            nipStyle.Alignment = DataGridViewContentAlignment.BottomLeft;
            nipStyle.NullValue = null;
            dgcNIP.DefaultCellStyle = nipStyle;
            dgcNIP.HeaderText = "NIP";
            dgcNIP.Name = "dgcNIP";
            dgcNIP.ReadOnly = true;
            dgcNIP.Width = 150;
            // 
            // dgcNazwa
            // 
            dgcNazwa.DataPropertyName = "Nazwa";
            nazwaStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNazwa.DefaultCellStyle = nazwaStyle;
            dgcNazwa.HeaderText = "Nazwa - kartoteka";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            dgcNazwa.Width = 300;
            // 
            // dgcUlica
            // 
            dgcUlica.DataPropertyName = "Ulica";
            ulicaStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcUlica.DefaultCellStyle = ulicaStyle;
            dgcUlica.HeaderText = "Ulica - kartoteka";
            dgcUlica.MinimumWidth = 100;
            dgcUlica.Name = "dgcUlica";
            dgcUlica.ReadOnly = true;
            dgcUlica.Resizable = DataGridViewTriState.True;
            dgcUlica.Width = 150;
            // 
            // dgcMiasto
            // 
            dgcMiasto.DataPropertyName = "Miasto";
            miastoStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcMiasto.DefaultCellStyle = miastoStyle;
            dgcMiasto.HeaderText = "Miasto - kartoteka";
            dgcMiasto.Name = "dgcMiasto";
            dgcMiasto.ReadOnly = true;
            dgcMiasto.Width = 150;
            // 
            // dgcHistoria
            // 
            dgcHistoria.DataPropertyName = "Historia";
            dgcHistoria.HeaderText = "H";
            dgcHistoria.Name = "dgcHistoria";
            dgcHistoria.ReadOnly = true;
            dgcHistoria.Resizable = DataGridViewTriState.True;
            dgcHistoria.SortMode = DataGridViewColumnSortMode.Automatic;
            dgcHistoria.Width = 30;
            // 
            // dgcNipP
            // 
            dgcNipP.DataPropertyName = "NipP";
            nipPStyle.Alignment = DataGridViewContentAlignment.BottomLeft;
            dgcNipP.DefaultCellStyle = nipPStyle;
            dgcNipP.HeaderText = "NIP - plik";
            dgcNipP.Name = "dgcNipP";
            dgcNipP.ReadOnly = true;
            dgcNipP.Width = 150;
            // 
            // dgcNazwaP
            // 
            dgcNazwaP.DataPropertyName = "NazwaP";
            nazwaPStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNazwaP.DefaultCellStyle = nazwaPStyle;
            dgcNazwaP.HeaderText = "Nazwa - plik";
            dgcNazwaP.Name = "dgcNazwaP";
            dgcNazwaP.ReadOnly = true;
            dgcNazwaP.Width = 300;
            // 
            // dgcUlicaP
            // 
            dgcUlicaP.DataPropertyName = "UlicaP";
            ulicaPStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            ulicaPStyle.NullValue = null;
            dgcUlicaP.DefaultCellStyle = ulicaPStyle;
            dgcUlicaP.HeaderText = "Ulica - plik";
            dgcUlicaP.Name = "dgcUlicaP";
            dgcUlicaP.ReadOnly = true;
            dgcUlicaP.Width = 150;
            // 
            // dgcMiastoP
            // 
            dgcMiastoP.DataPropertyName = "MiastoP";
            miastoPStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcMiastoP.DefaultCellStyle = miastoPStyle;
            dgcMiastoP.HeaderText = "Miasto - plik";
            dgcMiastoP.Name = "dgcMiastoP";
            dgcMiastoP.ReadOnly = true;
            dgcMiastoP.Width = 150;
            // 
            // dgcPesel
            // 
            dgcPesel.DataPropertyName = "PESEL";
            peselStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcPesel.DefaultCellStyle = peselStyle;
            dgcPesel.HeaderText = "Pesel - kartoteka";
            dgcPesel.Name = "dgcPesel";
            dgcPesel.ReadOnly = true;
            dgcPesel.Width = 120;
            // 
            // dgcPeselP
            // 
            dgcPeselP.DataPropertyName = "PeselP";
            peselPStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcPeselP.DefaultCellStyle = peselPStyle;
            dgcPeselP.HeaderText = "Pesel - plik";
            dgcPeselP.Name = "dgcPeselP";
            dgcPeselP.ReadOnly = true;
            dgcPeselP.Width = 120;
            // 
            // panInfo
            // 
            panInfo.BackColor = System.Drawing.Color.Gainsboro;
            panInfo.BorderStyle = BorderStyle.Fixed3D;
            panInfo.Controls.Add(tbAdres);
            panInfo.Controls.Add(tbNazwa);
            panInfo.Controls.Add(lblAdres);
            panInfo.Controls.Add(lblNazwa);
            panInfo.Controls.Add(lblDaneInfo);
            panInfo.Controls.Add(lblKwota);
            panInfo.Dock = DockStyle.Top;
            panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            panInfo.Location = new System.Drawing.Point(0, 0);
            panInfo.Margin = new Padding(0, 0, 0, 0);
            panInfo.Name = "panInfo";
            panInfo.Size = new System.Drawing.Size(1144, 123);
            panInfo.TabIndex = 2;
            // 
            // lblKwota
            // 
            lblKwota.AutoSize = true;
            lblKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblKwota.Location = new System.Drawing.Point(7, 7);
            lblKwota.Margin = new Padding(0, 0, 0, 0);
            lblKwota.Name = "lblKwota";
            lblKwota.Size = new System.Drawing.Size(320, 20);
            lblKwota.TabIndex = 0;
            lblKwota.Text = "Wybierz jednego z kontrahentów z kartoteki:";
            // 
            // lblDaneInfo
            // 
            lblDaneInfo.AutoSize = true;
            lblDaneInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblDaneInfo.Location = new System.Drawing.Point(10, 36);
            lblDaneInfo.Name = "lblDaneInfo";
            lblDaneInfo.Size = new System.Drawing.Size(159, 17);
            lblDaneInfo.TabIndex = 12;
            lblDaneInfo.Text = "Dane zaimportowane";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblNazwa.Location = new System.Drawing.Point(25, 62);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(54, 17);
            lblNazwa.TabIndex = 13;
            lblNazwa.Text = "Nazwa:";
            // 
            // lblAdres
            // 
            lblAdres.AutoSize = true;
            lblAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblAdres.Location = new System.Drawing.Point(25, 88);
            lblAdres.Name = "lblAdres";
            lblAdres.Size = new System.Drawing.Size(49, 17);
            lblAdres.TabIndex = 14;
            lblAdres.Text = "Adres:";
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.BackColor = System.Drawing.SystemColors.Control;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            tbNazwa.Location = new System.Drawing.Point(85, 59);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.ReadOnly = true;
            tbNazwa.Size = new System.Drawing.Size(1030, 23);
            tbNazwa.TabIndex = 15;
            // 
            // tbAdres
            // 
            tbAdres.AutoSelectText = false;
            tbAdres.BackColor = System.Drawing.SystemColors.Control;
            tbAdres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAdres.FocusedForeColor = System.Drawing.Color.Black;
            tbAdres.Hint = null;
            tbAdres.HintForeColor = System.Drawing.Color.Gray;
            tbAdres.Location = new System.Drawing.Point(85, 85);
            tbAdres.Name = "tbAdres";
            tbAdres.ReadOnly = true;
            tbAdres.Size = new System.Drawing.Size(1030, 23);
            tbAdres.TabIndex = 16;
            // 
            // btnChoose
            // 
            btnChoose.Image = (System.Drawing.Image)resources.GetObject("btnChoose.Image");
            btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new System.Drawing.Size(78, 23);
            btnChoose.Text = "Wybierz";
            btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            btnChoose.Click += new EventHandler(btnChoose_Click);
            // 
            // F_KontrWyb
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1144, 550);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panInfo);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(0, 0, 0, 0);
            Name = "F_KontrWyb";
            Text = "Znaleziono więcej niż jedną pasującą pozycję";
            FormClosed += new FormClosedEventHandler(F_StanyKont_FormClosed);
            Shown += new EventHandler(F_StanyKont_Shown);
            KeyDown += new KeyEventHandler(F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            panInfo.ResumeLayout(false);
            panInfo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
