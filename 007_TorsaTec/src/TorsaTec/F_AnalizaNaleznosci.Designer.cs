using System.Windows.Forms;

namespace TorsaTec
{
    partial class F_AnalizaNaleznosci : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslOkresSpraw;
        private System.Windows.Forms.ToolStripComboBox tscbOkresSpraw;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPgYear;
        private System.Windows.Forms.TabPage tabPgMonth;
        private System.Windows.Forms.TabPage tabPgSzczegolowo;
        private System.Windows.Forms.DataGridView dgMiesiac;
        private System.Windows.Forms.DataGridView dgDni;
        private System.Windows.Forms.DataGridView dgWDniu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcmRok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcmMiesiac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcmDoZaplaty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDzien;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDoZaplaty;
        private System.Windows.Forms.TabPage tabPgSzczegolowoKlienta;
        private System.Windows.Forms.DataGridView dgSzczegKlient;
        private System.Windows.Forms.Panel panSzczegKlient;
        private System.Windows.Forms.Label lblDni;
        private System.Windows.Forms.Panel panWDniu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button btnKlient;
        private gnCommonControls.gnTextBoxCtrl tbKlient;
        private gnCommonControls.gnDateTimePicker dtpWDniu;
        private Label lblAnalizaNaDzien;
        private ToolStripLabel lblWaluta;
        private ToolStripComboBox tscbWaluta;
        private ToolStripButton btnRefresh;
        private Panel panTopInfo;
        private Label lblWindowInfo;
        private Panel panSuma;
        private Panel panSumaszc;
        private DataGridViewTextBoxColumn dgcwKontrahent;
        private DataGridViewTextBoxColumn dgcwNazwa;
        private DataGridViewTextBoxColumn dgcDokument;
        private DataGridViewTextBoxColumn dgcwTerminZaplaty;
        private DataGridViewTextBoxColumn dgcwDoZaplaty;
        private DataGridViewTextBoxColumn dgcwDoZaplVAT;
        private DataGridViewTextBoxColumn dgcSposobZaplaty;
        private DataGridViewTextBoxColumn dgcszKontrahent;
        private DataGridViewTextBoxColumn dgcszNazwa;
        private DataGridViewTextBoxColumn dgcszDokument;
        private DataGridViewTextBoxColumn dgcszTerminZaplaty;
        private DataGridViewTextBoxColumn dgcszPrzeterminowane;
        private DataGridViewTextBoxColumn dgcszDoZaplaty;
        private DataGridViewTextBoxColumn dgcszDoZaplVAT;
        private DataGridViewTextBoxColumn dgcszSposobZaplaty;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AnalizaNaleznosci));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbExportCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tslOkresSpraw = new System.Windows.Forms.ToolStripLabel();
            this.tscbOkresSpraw = new System.Windows.Forms.ToolStripComboBox();
            this.lblWaluta = new System.Windows.Forms.ToolStripLabel();
            this.tscbWaluta = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPgYear = new System.Windows.Forms.TabPage();
            this.dgMiesiac = new System.Windows.Forms.DataGridView();
            this.panSuma = new System.Windows.Forms.Panel();
            this.dgcmRok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcmMiesiac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcmDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPgMonth = new System.Windows.Forms.TabPage();
            this.dgDni = new System.Windows.Forms.DataGridView();
            this.lblDni = new System.Windows.Forms.Label();
            this.dgcdDzien = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPgSzczegolowo = new System.Windows.Forms.TabPage();
            this.dgWDniu = new System.Windows.Forms.DataGridView();
            this.panWDniu = new System.Windows.Forms.Panel();
            this.dtpWDniu = new gnCommonControls.gnDateTimePicker();
            this.lblAnalizaNaDzien = new System.Windows.Forms.Label();
            this.dgcwKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcwDoZaplVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPgSzczegolowoKlienta = new System.Windows.Forms.TabPage();
            this.dgSzczegKlient = new System.Windows.Forms.DataGridView();
            this.dgcszKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszPrzeterminowane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszDoZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszDoZaplVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcszSposobZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panSumaszc = new System.Windows.Forms.Panel();
            this.panSzczegKlient = new System.Windows.Forms.Panel();
            this.btnKlient = new System.Windows.Forms.Button();
            this.tbKlient = new gnCommonControls.gnTextBoxCtrl();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblWindowInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabPgYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMiesiac)).BeginInit();
            this.tabPgMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDni)).BeginInit();
            this.tabPgSzczegolowo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWDniu)).BeginInit();
            this.panWDniu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWDniu)).BeginInit();
            this.tabPgSzczegolowoKlienta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSzczegKlient)).BeginInit();
            this.panSzczegKlient.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrevious,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.btnNext,
            this.btnLast,
            this.bindingNavigatorSeparator2,
            this.tbExportCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnExit,
            this.toolStripSeparator3,
            this.tslOkresSpraw,
            this.tscbOkresSpraw,
            this.lblWaluta,
            this.tscbWaluta,
            this.toolStripSeparator2,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 38);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new System.Drawing.Size(1041, 25);
            this.bindingNavi.TabIndex = 6;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCountItem.Text = "z {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.RightToLeftAutoMirrorImage = true;
            this.btnPrevious.Size = new System.Drawing.Size(23, 22);
            this.btnPrevious.Text = "Poprzedni";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(58, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Name = "btnNext";
            this.btnNext.RightToLeftAutoMirrorImage = true;
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "Następny";
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.Name = "btnLast";
            this.btnLast.RightToLeftAutoMirrorImage = true;
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "Ostatni";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbExportCSV
            // 
            this.tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("tbExportCSV.Image")));
            this.tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new System.Drawing.Size(23, 22);
            this.tbExportCSV.Text = "Export do CSV";
            this.tbExportCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Wyjdź";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tslOkresSpraw
            // 
            this.tslOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tslOkresSpraw.Name = "tslOkresSpraw";
            this.tslOkresSpraw.Size = new System.Drawing.Size(133, 22);
            this.tslOkresSpraw.Text = "&Okres sprawozdawczy:";
            // 
            // tscbOkresSpraw
            // 
            this.tscbOkresSpraw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tscbOkresSpraw.Name = "tscbOkresSpraw";
            this.tscbOkresSpraw.Size = new System.Drawing.Size(121, 25);
            this.tscbOkresSpraw.SelectedIndexChanged += new System.EventHandler(this.tscbOkresSpraw_SelectedIndexChanged);
            // 
            // lblWaluta
            // 
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(44, 22);
            this.lblWaluta.Text = "&Waluta";
            // 
            // tscbWaluta
            // 
            this.tscbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tscbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tscbWaluta.AutoSize = false;
            this.tscbWaluta.Name = "tscbWaluta";
            this.tscbWaluta.Size = new System.Drawing.Size(60, 23);
            this.tscbWaluta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tscbWaluta_KeyDown);
            this.tscbWaluta.Validating += new System.ComponentModel.CancelEventHandler(this.tscbWaluta_Validating);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPgYear);
            this.tabCtrl.Controls.Add(this.tabPgMonth);
            this.tabCtrl.Controls.Add(this.tabPgSzczegolowo);
            this.tabCtrl.Controls.Add(this.tabPgSzczegolowoKlienta);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 63);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(1041, 427);
            this.tabCtrl.TabIndex = 7;
            // 
            // tabPgYear
            // 
            this.tabPgYear.Controls.Add(this.dgMiesiac);
            this.tabPgYear.Controls.Add(this.panSuma);
            this.tabPgYear.Location = new System.Drawing.Point(4, 24);
            this.tabPgYear.Name = "tabPgYear";
            this.tabPgYear.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgYear.Size = new System.Drawing.Size(1033, 399);
            this.tabPgYear.TabIndex = 0;
            this.tabPgYear.Text = "1. Miesiącami w roku ";
            this.tabPgYear.UseVisualStyleBackColor = true;
            this.tabPgYear.Enter += new System.EventHandler(this.tabPgYear_Enter);
            // 
            // dgMiesiac
            // 
            this.dgMiesiac.AllowUserToAddRows = false;
            this.dgMiesiac.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMiesiac.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMiesiac.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMiesiac.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcmRok,
            this.dgcmMiesiac,
            this.dgcmDoZaplaty});
            this.dgMiesiac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMiesiac.Location = new System.Drawing.Point(3, 3);
            this.dgMiesiac.MultiSelect = false;
            this.dgMiesiac.Name = "dgMiesiac";
            this.dgMiesiac.ReadOnly = true;
            this.dgMiesiac.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMiesiac.Size = new System.Drawing.Size(1027, 372);
            this.dgMiesiac.TabIndex = 7;
            this.dgMiesiac.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMiesiac_CellDoubleClick);
            this.dgMiesiac.Paint += new System.Windows.Forms.PaintEventHandler(this.dgMiesiac_Paint);
            // 
            // panSuma
            // 
            this.panSuma.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSuma.Location = new System.Drawing.Point(3, 375);
            this.panSuma.Name = "panSuma";
            this.panSuma.Size = new System.Drawing.Size(1027, 21);
            this.panSuma.TabIndex = 22;
            // 
            // dgcmRok
            // 
            this.dgcmRok.DataPropertyName = "Rok";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcmRok.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcmRok.FillWeight = 60F;
            this.dgcmRok.HeaderText = "Rok";
            this.dgcmRok.Name = "dgcmRok";
            this.dgcmRok.ReadOnly = true;
            this.dgcmRok.Width = 60;
            // 
            // dgcmMiesiac
            // 
            this.dgcmMiesiac.DataPropertyName = "Miesiac";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcmMiesiac.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcmMiesiac.FillWeight = 80F;
            this.dgcmMiesiac.HeaderText = "Miesiąc";
            this.dgcmMiesiac.Name = "dgcmMiesiac";
            this.dgcmMiesiac.ReadOnly = true;
            this.dgcmMiesiac.Width = 80;
            // 
            // dgcmDoZaplaty
            // 
            this.dgcmDoZaplaty.DataPropertyName = "DoZaplaty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.dgcmDoZaplaty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcmDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcmDoZaplaty.Name = "dgcmDoZaplaty";
            this.dgcmDoZaplaty.ReadOnly = true;
            // 
            // tabPgMonth
            // 
            this.tabPgMonth.Controls.Add(this.dgDni);
            this.tabPgMonth.Controls.Add(this.lblDni);
            this.tabPgMonth.Location = new System.Drawing.Point(4, 24);
            this.tabPgMonth.Name = "tabPgMonth";
            this.tabPgMonth.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgMonth.Size = new System.Drawing.Size(1033, 399);
            this.tabPgMonth.TabIndex = 1;
            this.tabPgMonth.Text = "2. Dniami w miesiącu";
            this.tabPgMonth.UseVisualStyleBackColor = true;
            this.tabPgMonth.Enter += new System.EventHandler(this.tabPgMonth_Enter);
            // 
            // dgDni
            // 
            this.dgDni.AllowUserToAddRows = false;
            this.dgDni.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgDni.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgDni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdDzien,
            this.dgcdDoZaplaty});
            this.dgDni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDni.Location = new System.Drawing.Point(3, 30);
            this.dgDni.MultiSelect = false;
            this.dgDni.Name = "dgDni";
            this.dgDni.ReadOnly = true;
            this.dgDni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDni.Size = new System.Drawing.Size(1027, 366);
            this.dgDni.TabIndex = 8;
            this.dgDni.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDni_CellDoubleClick);
            // 
            // lblDni
            // 
            this.lblDni.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDni.Location = new System.Drawing.Point(3, 3);
            this.lblDni.Name = "lblDni";
            this.lblDni.Size = new System.Drawing.Size(1027, 27);
            this.lblDni.TabIndex = 11;
            this.lblDni.Text = "Szczegółowo zobowiązania w miesiącu wybranym w zakładce 1.";
            this.lblDni.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgcdDzien
            // 
            this.dgcdDzien.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcdDzien.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdDzien.FillWeight = 80F;
            this.dgcdDzien.HeaderText = "Dzień";
            this.dgcdDzien.Name = "dgcdDzien";
            this.dgcdDzien.ReadOnly = true;
            this.dgcdDzien.Width = 80;
            // 
            // dgcdDoZaplaty
            // 
            this.dgcdDoZaplaty.DataPropertyName = "DoZaplaty";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.dgcdDoZaplaty.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcdDoZaplaty.Name = "dgcdDoZaplaty";
            this.dgcdDoZaplaty.ReadOnly = true;
            // 
            // tabPgSzczegolowo
            // 
            this.tabPgSzczegolowo.Controls.Add(this.dgWDniu);
            this.tabPgSzczegolowo.Controls.Add(this.panWDniu);
            this.tabPgSzczegolowo.Location = new System.Drawing.Point(4, 24);
            this.tabPgSzczegolowo.Name = "tabPgSzczegolowo";
            this.tabPgSzczegolowo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgSzczegolowo.Size = new System.Drawing.Size(1033, 399);
            this.tabPgSzczegolowo.TabIndex = 2;
            this.tabPgSzczegolowo.Text = "3. Szczegółowo w dniu";
            this.tabPgSzczegolowo.UseVisualStyleBackColor = true;
            this.tabPgSzczegolowo.Enter += new System.EventHandler(this.tabPgSzczegolowo_Enter);
            // 
            // dgWDniu
            // 
            this.dgWDniu.AllowUserToAddRows = false;
            this.dgWDniu.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgWDniu.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgWDniu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWDniu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcwKontrahent,
            this.dgcwNazwa,
            this.dgcDokument,
            this.dgcwTerminZaplaty,
            this.dgcwDoZaplaty,
            this.dgcwDoZaplVAT,
            this.dgcSposobZaplaty});
            this.dgWDniu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWDniu.Location = new System.Drawing.Point(3, 40);
            this.dgWDniu.Name = "dgWDniu";
            this.dgWDniu.ReadOnly = true;
            this.dgWDniu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWDniu.Size = new System.Drawing.Size(1027, 356);
            this.dgWDniu.TabIndex = 1;
            this.dgWDniu.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgWDniu_RowPostPaint);
            this.dgWDniu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgWDniu_MouseDown);
            // 
            // panWDniu
            // 
            this.panWDniu.Controls.Add(this.dtpWDniu);
            this.panWDniu.Controls.Add(this.lblAnalizaNaDzien);
            this.panWDniu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panWDniu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panWDniu.Location = new System.Drawing.Point(3, 3);
            this.panWDniu.Name = "panWDniu";
            this.panWDniu.Size = new System.Drawing.Size(1027, 37);
            this.panWDniu.TabIndex = 0;
            // 
            // dtpWDniu
            // 
            this.dtpWDniu.AllowNull = true;
            this.dtpWDniu.Location = new System.Drawing.Point(197, 9);
            this.dtpWDniu.Name = "dtpWDniu";
            this.dtpWDniu.NullText = "wpisz";
            this.dtpWDniu.ShowWeekNumbers = false;
            this.dtpWDniu.Size = new System.Drawing.Size(113, 21);
            this.dtpWDniu.TabIndex = 1;
            this.dtpWDniu.Value = new System.DateTime(2018, 6, 26, 0, 0, 0, 0);
            this.dtpWDniu.Leave += new System.EventHandler(this.dtpWDniu_Leave);
            // 
            // lblAnalizaNaDzien
            // 
            this.lblAnalizaNaDzien.AutoSize = true;
            this.lblAnalizaNaDzien.Location = new System.Drawing.Point(5, 12);
            this.lblAnalizaNaDzien.Name = "lblAnalizaNaDzien";
            this.lblAnalizaNaDzien.Size = new System.Drawing.Size(186, 15);
            this.lblAnalizaNaDzien.TabIndex = 0;
            this.lblAnalizaNaDzien.Text = "Analiza szczegółowa w &dniu";
            // 
            // dgcwKontrahent
            // 
            this.dgcwKontrahent.DataPropertyName = "IDPlatnika";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcwKontrahent.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcwKontrahent.FillWeight = 90F;
            this.dgcwKontrahent.HeaderText = "ID klienta";
            this.dgcwKontrahent.Name = "dgcwKontrahent";
            this.dgcwKontrahent.ReadOnly = true;
            this.dgcwKontrahent.Width = 90;
            // 
            // dgcwNazwa
            // 
            this.dgcwNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcwNazwa.DataPropertyName = "Nazwa_Firmy";
            this.dgcwNazwa.HeaderText = "Nazwa";
            this.dgcwNazwa.Name = "dgcwNazwa";
            this.dgcwNazwa.ReadOnly = true;
            // 
            // dgcDokument
            // 
            this.dgcDokument.DataPropertyName = "NrDokumentu";
            this.dgcDokument.HeaderText = "Nr dokumentu";
            this.dgcDokument.Name = "dgcDokument";
            this.dgcDokument.ReadOnly = true;
            // 
            // dgcwTerminZaplaty
            // 
            this.dgcwTerminZaplaty.DataPropertyName = "TerminZaplaty";
            this.dgcwTerminZaplaty.FillWeight = 80F;
            this.dgcwTerminZaplaty.HeaderText = "Termin";
            this.dgcwTerminZaplaty.Name = "dgcwTerminZaplaty";
            this.dgcwTerminZaplaty.ReadOnly = true;
            this.dgcwTerminZaplaty.Width = 80;
            // 
            // dgcwDoZaplaty
            // 
            this.dgcwDoZaplaty.DataPropertyName = "DoZaplaty";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.dgcwDoZaplaty.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcwDoZaplaty.FillWeight = 90F;
            this.dgcwDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcwDoZaplaty.Name = "dgcwDoZaplaty";
            this.dgcwDoZaplaty.ReadOnly = true;
            this.dgcwDoZaplaty.Width = 90;
            // 
            // dgcwDoZaplVAT
            // 
            this.dgcwDoZaplVAT.DataPropertyName = "DoZaplVAT";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dgcwDoZaplVAT.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcwDoZaplVAT.HeaderText = "w tym VAT";
            this.dgcwDoZaplVAT.MinimumWidth = 80;
            this.dgcwDoZaplVAT.Name = "dgcwDoZaplVAT";
            this.dgcwDoZaplVAT.ReadOnly = true;
            this.dgcwDoZaplVAT.Width = 80;
            // 
            // dgcSposobZaplaty
            // 
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            this.dgcSposobZaplaty.FillWeight = 120F;
            this.dgcSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            this.dgcSposobZaplaty.Width = 120;
            // 
            // tabPgSzczegolowoKlienta
            // 
            this.tabPgSzczegolowoKlienta.Controls.Add(this.dgSzczegKlient);
            this.tabPgSzczegolowoKlienta.Controls.Add(this.panSumaszc);
            this.tabPgSzczegolowoKlienta.Controls.Add(this.panSzczegKlient);
            this.tabPgSzczegolowoKlienta.Location = new System.Drawing.Point(4, 24);
            this.tabPgSzczegolowoKlienta.Name = "tabPgSzczegolowoKlienta";
            this.tabPgSzczegolowoKlienta.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgSzczegolowoKlienta.Size = new System.Drawing.Size(1033, 399);
            this.tabPgSzczegolowoKlienta.TabIndex = 3;
            this.tabPgSzczegolowoKlienta.Text = "4. Szczegółowo klient";
            this.tabPgSzczegolowoKlienta.UseVisualStyleBackColor = true;
            this.tabPgSzczegolowoKlienta.Enter += new System.EventHandler(this.tabPgSzczegolowoKlienta_Enter);
            // 
            // dgSzczegKlient
            // 
            this.dgSzczegKlient.AllowUserToAddRows = false;
            this.dgSzczegKlient.AllowUserToDeleteRows = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgSzczegKlient.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgSzczegKlient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSzczegKlient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcszKontrahent,
            this.dgcszNazwa,
            this.dgcszDokument,
            this.dgcszTerminZaplaty,
            this.dgcszPrzeterminowane,
            this.dgcszDoZaplaty,
            this.dgcszDoZaplVAT,
            this.dgcszSposobZaplaty});
            this.dgSzczegKlient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSzczegKlient.Location = new System.Drawing.Point(3, 40);
            this.dgSzczegKlient.Name = "dgSzczegKlient";
            this.dgSzczegKlient.ReadOnly = true;
            this.dgSzczegKlient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSzczegKlient.Size = new System.Drawing.Size(1027, 335);
            this.dgSzczegKlient.TabIndex = 1;
            this.dgSzczegKlient.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgSzczegKlient_CellFormatting);
            this.dgSzczegKlient.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgSzczegKlient_RowPostPaint);
            this.dgSzczegKlient.Paint += new System.Windows.Forms.PaintEventHandler(this.dgSzczegKlient_Paint);
            this.dgSzczegKlient.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgSzczegKlient_MouseDown);
            // 
            // dgcszKontrahent
            // 
            this.dgcszKontrahent.DataPropertyName = "IDPlatnika";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcszKontrahent.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcszKontrahent.FillWeight = 90F;
            this.dgcszKontrahent.HeaderText = "ID klienta";
            this.dgcszKontrahent.Name = "dgcszKontrahent";
            this.dgcszKontrahent.ReadOnly = true;
            this.dgcszKontrahent.Width = 90;
            // 
            // dgcszNazwa
            // 
            this.dgcszNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcszNazwa.DataPropertyName = "Nazwa_Firmy";
            this.dgcszNazwa.HeaderText = "Nazwa";
            this.dgcszNazwa.Name = "dgcszNazwa";
            this.dgcszNazwa.ReadOnly = true;
            // 
            // dgcszDokument
            // 
            this.dgcszDokument.DataPropertyName = "NrDokumentu";
            this.dgcszDokument.HeaderText = "Nr dokumentu";
            this.dgcszDokument.Name = "dgcszDokument";
            this.dgcszDokument.ReadOnly = true;
            // 
            // dgcszTerminZaplaty
            // 
            this.dgcszTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "d";
            this.dgcszTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcszTerminZaplaty.FillWeight = 80F;
            this.dgcszTerminZaplaty.HeaderText = "Termin";
            this.dgcszTerminZaplaty.Name = "dgcszTerminZaplaty";
            this.dgcszTerminZaplaty.ReadOnly = true;
            this.dgcszTerminZaplaty.Width = 80;
            // 
            // dgcszPrzeterminowane
            // 
            this.dgcszPrzeterminowane.DataPropertyName = "Przeterminowane";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcszPrzeterminowane.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcszPrzeterminowane.HeaderText = "Po terminie";
            this.dgcszPrzeterminowane.Name = "dgcszPrzeterminowane";
            this.dgcszPrzeterminowane.ReadOnly = true;
            this.dgcszPrzeterminowane.Width = 70;
            // 
            // dgcszDoZaplaty
            // 
            this.dgcszDoZaplaty.DataPropertyName = "DoZaplaty";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            this.dgcszDoZaplaty.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcszDoZaplaty.FillWeight = 90F;
            this.dgcszDoZaplaty.HeaderText = "Do zapłaty";
            this.dgcszDoZaplaty.Name = "dgcszDoZaplaty";
            this.dgcszDoZaplaty.ReadOnly = true;
            this.dgcszDoZaplaty.Width = 90;
            // 
            // dgcszDoZaplVAT
            // 
            this.dgcszDoZaplVAT.DataPropertyName = "DoZaplVAT";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            this.dgcszDoZaplVAT.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgcszDoZaplVAT.HeaderText = "w tym VAT";
            this.dgcszDoZaplVAT.MinimumWidth = 80;
            this.dgcszDoZaplVAT.Name = "dgcszDoZaplVAT";
            this.dgcszDoZaplVAT.ReadOnly = true;
            this.dgcszDoZaplVAT.Width = 80;
            // 
            // dgcszSposobZaplaty
            // 
            this.dgcszSposobZaplaty.DataPropertyName = "SposobZaplaty";
            this.dgcszSposobZaplaty.FillWeight = 120F;
            this.dgcszSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcszSposobZaplaty.Name = "dgcszSposobZaplaty";
            this.dgcszSposobZaplaty.ReadOnly = true;
            this.dgcszSposobZaplaty.Width = 120;
            // 
            // panSumaszc
            // 
            this.panSumaszc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSumaszc.Location = new System.Drawing.Point(3, 375);
            this.panSumaszc.Name = "panSumaszc";
            this.panSumaszc.Size = new System.Drawing.Size(1027, 21);
            this.panSumaszc.TabIndex = 23;
            // 
            // panSzczegKlient
            // 
            this.panSzczegKlient.Controls.Add(this.btnKlient);
            this.panSzczegKlient.Controls.Add(this.tbKlient);
            this.panSzczegKlient.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSzczegKlient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panSzczegKlient.Location = new System.Drawing.Point(3, 3);
            this.panSzczegKlient.Name = "panSzczegKlient";
            this.panSzczegKlient.Size = new System.Drawing.Size(1027, 37);
            this.panSzczegKlient.TabIndex = 0;
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(15, 8);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(161, 23);
            this.btnKlient.TabIndex = 0;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "Analizowany &klient";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // tbKlient
            // 
            this.tbKlient.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKlient.AutoSelectText = false;
            this.tbKlient.BackColor = System.Drawing.SystemColors.Window;
            this.tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlient.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbKlient.Location = new System.Drawing.Point(182, 9);
            this.tbKlient.Name = "tbKlient";
            this.tbKlient.Size = new System.Drawing.Size(86, 21);
            this.tbKlient.TabIndex = 1;
            this.tbKlient.Leave += new System.EventHandler(this.tbKlient_Leave);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panTopInfo.Controls.Add(this.lblWindowInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1041, 38);
            this.panTopInfo.TabIndex = 8;
            // 
            // lblWindowInfo
            // 
            this.lblWindowInfo.AutoSize = true;
            this.lblWindowInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWindowInfo.Location = new System.Drawing.Point(12, 9);
            this.lblWindowInfo.Name = "lblWindowInfo";
            this.lblWindowInfo.Size = new System.Drawing.Size(140, 20);
            this.lblWindowInfo.TabIndex = 0;
            this.lblWindowInfo.Text = "Analiza należności";
            // 
            // F_AnalizaNaleznosci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 490);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_AnalizaNaleznosci";
            this.Text = "Analiza należności wg terminów w roku obrotowym";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_AnalizaPlatnosci_FormClosed);
            this.Load += new System.EventHandler(this.F_AnalizaPlatnosci_Load);
            this.Shown += new System.EventHandler(this.F_AnalizaPlatnosci_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_AnalizaPlatnosci_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabPgYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMiesiac)).EndInit();
            this.tabPgMonth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDni)).EndInit();
            this.tabPgSzczegolowo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWDniu)).EndInit();
            this.panWDniu.ResumeLayout(false);
            this.panWDniu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWDniu)).EndInit();
            this.tabPgSzczegolowoKlienta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSzczegKlient)).EndInit();
            this.panSzczegKlient.ResumeLayout(false);
            this.panSzczegKlient.PerformLayout();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
