using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_Pokaz : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components = null;
        private global::System.Windows.Forms.BindingNavigator bindingNavi;
        private global::System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private global::System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private global::System.Windows.Forms.ToolStripSeparator sep1;
        private global::System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private global::System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private global::System.Windows.Forms.ToolStripSeparator sep2;
        private global::System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private global::System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private global::System.Windows.Forms.ToolStripSeparator sep3;
        private global::System.Windows.Forms.ToolStripButton btnExportToCSV;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ToolStripButton btnExit;
        private global::System.Windows.Forms.DataGridView dgMain;
        private global::System.Windows.Forms.Panel dgSuma;
        private global::System.Windows.Forms.Label lblKwota;
        private global::gnCommonControls.gnDataGridViewCheckBoxColumn dgcTak;
        private DataGridViewTextBoxColumn dgcMK;
        private DataGridViewTextBoxColumn dgcUW;
        private DataGridViewTextBoxColumn dgcFaktura;
        private DataGridViewTextBoxColumn dgcPP;
        private DataGridViewTextBoxColumn dgcKwota;
        private DataGridViewTextBoxColumn dgcVatP;
        private DataGridViewTextBoxColumn dgcDataWystawienia;
        private DataGridViewTextBoxColumn dgcTerminZaplaty;
        private DataGridViewTextBoxColumn dgcDataZaplaty;
        private DataGridViewTextBoxColumn dgcNrDow;
        private DataGridViewTextBoxColumn dgcDataOperacji;
        private DataGridViewTextBoxColumn dgcKwotaW;
        private DataGridViewTextBoxColumn dgcIDWaluty;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcTresc;
        private ToolStripButton btnRefresh;
        private Label lblRoznica;
        private Button btnSave;
        private Label lblVat;
        private CheckBox chSP;
        private ToolStripButton btnFilter;
        private ToolStripTextBox btnFaktura;
        private ToolStripLabel toolStripLabel1;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        override protected void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta

        /// <summary>
        /// Metoda wymagana do obsługi projektanta. Nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Pokaz));
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            btnExit = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh = new ToolStripButton();
            btnFaktura = new ToolStripTextBox();
            toolStripLabel1 = new ToolStripLabel();
            dgMain = new DataGridView();
            dgSuma = new Panel();
            chSP = new CheckBox();
            lblVat = new Label();
            btnSave = new Button();
            lblRoznica = new Label();
            lblKwota = new Label();
            dgcTak = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            dgcMK = new DataGridViewTextBoxColumn();
            dgcUW = new DataGridViewTextBoxColumn();
            dgcFaktura = new DataGridViewTextBoxColumn();
            dgcPP = new DataGridViewTextBoxColumn();
            dgcKwota = new DataGridViewTextBoxColumn();
            dgcVatP = new DataGridViewTextBoxColumn();
            dgcDataWystawienia = new DataGridViewTextBoxColumn();
            dgcTerminZaplaty = new DataGridViewTextBoxColumn();
            dgcDataZaplaty = new DataGridViewTextBoxColumn();
            dgcNrDow = new DataGridViewTextBoxColumn();
            dgcDataOperacji = new DataGridViewTextBoxColumn();
            dgcKwotaW = new DataGridViewTextBoxColumn();
            dgcIDWaluty = new DataGridViewTextBoxColumn();
            dgcKonto = new DataGridViewTextBoxColumn();
            dgcTresc = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(bindingNavi)).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).BeginInit();
            dgSuma.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnFilter, btnExportToCSV, btnExit, toolStripSeparator1, btnRefresh, btnFaktura, toolStripLabel1 });
            bindingNavi.Location = new System.Drawing.Point(0, 68);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1278, 25);
            bindingNavi.TabIndex = 1;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            bindingNavigatorCount.Text = "of {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // btnFaktura
            // 
            btnFaktura.Alignment = ToolStripItemAlignment.Right;
            btnFaktura.Font = new System.Drawing.Font("Segoe UI", 9F);
            btnFaktura.Name = "btnFaktura";
            btnFaktura.Size = new System.Drawing.Size(150, 25);
            btnFaktura.KeyDown += btnFaktura_KeyDown;
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Alignment = ToolStripItemAlignment.Right;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(96, 22);
            toolStripLabel1.Text = "Wyszukaj fakture";
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcTak, dgcMK, dgcUW, dgcFaktura, dgcPP, dgcKwota, dgcVatP, dgcDataWystawienia, dgcTerminZaplaty, dgcDataZaplaty, dgcNrDow, dgcDataOperacji, dgcKwotaW, dgcIDWaluty, dgcKonto, dgcTresc });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 93);
            dgMain.Margin = new Padding(3, 4, 3, 4);
            dgMain.MultiSelect = false;
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1278, 407);
            dgMain.TabIndex = 0;
            dgMain.CellDoubleClick += dgMain_CellDoubleClick;
            dgMain.CellFormatting += dgMain_CellFormatting;
            dgMain.KeyDown += dgMain_KeyDown;
            dgMain.MouseDown += dgMain_MouseDown;
            // 
            // dgSuma
            // 
            dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            dgSuma.BorderStyle = BorderStyle.Fixed3D;
            dgSuma.Controls.Add(chSP);
            dgSuma.Controls.Add(lblVat);
            dgSuma.Controls.Add(btnSave);
            dgSuma.Controls.Add(lblRoznica);
            dgSuma.Controls.Add(lblKwota);
            dgSuma.Dock = DockStyle.Top;
            dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dgSuma.Location = new System.Drawing.Point(0, 0);
            dgSuma.Margin = new Padding(3, 4, 3, 4);
            dgSuma.Name = "dgSuma";
            dgSuma.Size = new System.Drawing.Size(1278, 68);
            dgSuma.TabIndex = 2;
            // 
            // chSP
            // 
            chSP.AutoSize = true;
            chSP.Location = new System.Drawing.Point(212, 38);
            chSP.Name = "chSP";
            chSP.Size = new System.Drawing.Size(154, 21);
            chSP.TabIndex = 13;
            chSP.Text = "Podzielona płatność";
            chSP.UseVisualStyleBackColor = true;
            chSP.Visible = false;
            // 
            // lblVat
            // 
            lblVat.AutoSize = true;
            lblVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblVat.Location = new System.Drawing.Point(11, 27);
            lblVat.Margin = new Padding(4, 0, 4, 0);
            lblVat.Name = "lblVat";
            lblVat.Size = new System.Drawing.Size(0, 17);
            lblVat.TabIndex = 12;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(1145, 14);
            btnSave.Margin = new Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(102, 34);
            btnSave.TabIndex = 11;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblRoznica
            // 
            lblRoznica.AutoSize = true;
            lblRoznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblRoznica.Location = new System.Drawing.Point(209, 7);
            lblRoznica.Margin = new Padding(4, 0, 4, 0);
            lblRoznica.Name = "lblRoznica";
            lblRoznica.Size = new System.Drawing.Size(59, 17);
            lblRoznica.TabIndex = 10;
            lblRoznica.Text = "Roznica";
            // 
            // lblKwota
            // 
            lblKwota.AutoSize = true;
            lblKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblKwota.Location = new System.Drawing.Point(11, 7);
            lblKwota.Margin = new Padding(4, 0, 4, 0);
            lblKwota.Name = "lblKwota";
            lblKwota.Size = new System.Drawing.Size(46, 17);
            lblKwota.TabIndex = 0;
            lblKwota.Text = "Kwota";
            // 
            // dgcTak
            // 
            dgcTak.CheckedImage = (Image)resources.GetObject("dgcTak.CheckedImage");
            dgcTak.DataPropertyName = "Tak";
            dgcTak.HeaderText = "Sts";
            dgcTak.Name = "dgcTak";
            dgcTak.NullValueImage = null;
            dgcTak.ReadOnly = true;
            dgcTak.Resizable = DataGridViewTriState.True;
            dgcTak.SortMode = DataGridViewColumnSortMode.Automatic;
            dgcTak.UncheckedImage = null;
            dgcTak.Width = 40;
            // 
            // dgcMK
            // 
            dgcMK.DataPropertyName = "MK";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcMK.DefaultCellStyle = dataGridViewCellStyle15;
            dgcMK.HeaderText = "MK";
            dgcMK.Name = "dgcMK";
            dgcMK.ReadOnly = true;
            dgcMK.Visible = false;
            dgcMK.Width = 40;
            // 
            // dgcUW
            // 
            dgcUW.DataPropertyName = "UW";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcUW.DefaultCellStyle = dataGridViewCellStyle16;
            dgcUW.HeaderText = "Uw";
            dgcUW.Name = "dgcUW";
            dgcUW.ReadOnly = true;
            dgcUW.Visible = false;
            dgcUW.Width = 40;
            // 
            // dgcFaktura
            // 
            dgcFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcFaktura.DefaultCellStyle = dataGridViewCellStyle17;
            dgcFaktura.HeaderText = "Faktura / dokument";
            dgcFaktura.MinimumWidth = 100;
            dgcFaktura.Name = "dgcFaktura";
            dgcFaktura.ReadOnly = true;
            dgcFaktura.Resizable = DataGridViewTriState.True;
            dgcFaktura.Width = 170;
            // 
            // dgcPP
            // 
            dgcPP.DataPropertyName = "PP";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPP.DefaultCellStyle = dataGridViewCellStyle18;
            dgcPP.HeaderText = "PP";
            dgcPP.Name = "dgcPP";
            dgcPP.ReadOnly = true;
            dgcPP.Width = 40;
            // 
            // dgcKwota
            // 
            dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            dgcKwota.DefaultCellStyle = dataGridViewCellStyle19;
            dgcKwota.HeaderText = "Kwota";
            dgcKwota.Name = "dgcKwota";
            dgcKwota.ReadOnly = true;
            // 
            // dgcVatP
            // 
            dgcVatP.DataPropertyName = "VatP";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            dgcVatP.DefaultCellStyle = dataGridViewCellStyle20;
            dgcVatP.HeaderText = "Pozostało VAT";
            dgcVatP.Name = "dgcVatP";
            dgcVatP.ReadOnly = true;
            dgcVatP.Width = 120;
            // 
            // dgcDataWystawienia
            // 
            dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = null;
            dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle21;
            dgcDataWystawienia.HeaderText = "Data wystawienia";
            dgcDataWystawienia.Name = "dgcDataWystawienia";
            dgcDataWystawienia.ReadOnly = true;
            // 
            // dgcTerminZaplaty
            // 
            dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "d";
            dataGridViewCellStyle22.NullValue = null;
            dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle22;
            dgcTerminZaplaty.HeaderText = "Termin zapłaty";
            dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            dgcTerminZaplaty.ReadOnly = true;
            // 
            // dgcDataZaplaty
            // 
            dgcDataZaplaty.DataPropertyName = "DataZaplaty";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "d";
            dataGridViewCellStyle23.NullValue = null;
            dgcDataZaplaty.DefaultCellStyle = dataGridViewCellStyle23;
            dgcDataZaplaty.HeaderText = "Data zapłaty";
            dgcDataZaplaty.Name = "dgcDataZaplaty";
            dgcDataZaplaty.ReadOnly = true;
            // 
            // dgcNrDow
            // 
            dgcNrDow.DataPropertyName = "NrDow";
            dgcNrDow.HeaderText = "Nr. dow.";
            dgcNrDow.Name = "dgcNrDow";
            dgcNrDow.ReadOnly = true;
            // 
            // dgcDataOperacji
            // 
            dgcDataOperacji.DataPropertyName = "DataOperacji";
            dgcDataOperacji.HeaderText = "Data operacji";
            dgcDataOperacji.Name = "dgcDataOperacji";
            dgcDataOperacji.ReadOnly = true;
            // 
            // dgcKwotaW
            // 
            dgcKwotaW.DataPropertyName = "KwotaW";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            dgcKwotaW.DefaultCellStyle = dataGridViewCellStyle24;
            dgcKwotaW.HeaderText = "Kwota waluty";
            dgcKwotaW.Name = "dgcKwotaW";
            dgcKwotaW.ReadOnly = true;
            dgcKwotaW.Width = 120;
            // 
            // dgcIDWaluty
            // 
            dgcIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.NullValue = null;
            dgcIDWaluty.DefaultCellStyle = dataGridViewCellStyle25;
            dgcIDWaluty.HeaderText = "Waluta";
            dgcIDWaluty.Name = "dgcIDWaluty";
            dgcIDWaluty.ReadOnly = true;
            dgcIDWaluty.Width = 120;
            // 
            // dgcKonto
            // 
            dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle26.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcKonto.DefaultCellStyle = dataGridViewCellStyle26;
            dgcKonto.HeaderText = "Konto";
            dgcKonto.Name = "dgcKonto";
            dgcKonto.ReadOnly = true;
            // 
            // dgcTresc
            // 
            dgcTresc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcTresc.DataPropertyName = "Tresc";
            dgcTresc.HeaderText = "Treść dekretu";
            dgcTresc.MinimumWidth = 200;
            dgcTresc.Name = "dgcTresc";
            dgcTresc.ReadOnly = true;
            // 
            // F_Pokaz
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1278, 500);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(dgSuma);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            Name = "F_Pokaz";
            Text = "Znalezione pozycje";
            FormClosed += F_StanyKont_FormClosed;
            Shown += F_StanyKont_Shown;
            KeyDown += F_StanyKont_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(bindingNavi)).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).EndInit();
            dgSuma.ResumeLayout(false);
            dgSuma.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
