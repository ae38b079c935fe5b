namespace ObroNo
{
    partial class F_ToDoList
    {
        private System.ComponentModel.IContainer? components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ToDoList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.cbShowToDoListOnStart = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblUserName = new System.Windows.Forms.Label();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPg1 = new System.Windows.Forms.TabPage();
            this.dgKorespondencja = new System.Windows.Forms.DataGridView();
            this.dgcOpisOK = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcDokFa = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcKSeF = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcPozDz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRokObr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrSprawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDniOdp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOstatecznyTermin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDokWych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUDW_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOtrzymaneOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOtrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataPrzek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMenu_PodejrzyjDok = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopUp_PokazWizualizacjeKSEF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopUp_PokazKSEFXML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMenu_PrzekazDokument = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenu_ZwrocDokument = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsMenu_AnulujPrzekazanie = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnReturn = new System.Windows.Forms.ToolStripButton();
            this.btnForward = new System.Windows.Forms.ToolStripButton();
            this.btnDone = new System.Windows.Forms.ToolStripButton();
            this.btnHistoriaObiegu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.tbExportCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSaveColumnOrder = new System.Windows.Forms.ToolStripSplitButton();
            this.btnSaveColumnOrder_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveColumnOrder_Reset = new System.Windows.Forms.ToolStripMenuItem();
            this.cbPokaz = new System.Windows.Forms.ToolStripComboBox();
            this.panKorespondencjaTop = new System.Windows.Forms.Panel();
            this.lblOpisKor = new System.Windows.Forms.Label();
            this.btnShowScanDoc = new System.Windows.Forms.Button();
            this.tbUwagi = new System.Windows.Forms.TextBox();
            this.tabPg2 = new System.Windows.Forms.TabPage();
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.gnDataGridViewCheckBoxColumn2 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.gnDataGridViewCheckBoxColumn3 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.panTop.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabPg1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKorespondencja)).BeginInit();
            this.cmsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panKorespondencjaTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTop.Controls.Add(this.cbShowToDoListOnStart);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.lblUserName);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(923, 58);
            this.panTop.TabIndex = 0;
            // 
            // cbShowToDoListOnStart
            // 
            this.cbShowToDoListOnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowToDoListOnStart.AutoSize = true;
            this.cbShowToDoListOnStart.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbShowToDoListOnStart.Location = new System.Drawing.Point(748, 32);
            this.cbShowToDoListOnStart.Name = "cbShowToDoListOnStart";
            this.cbShowToDoListOnStart.Size = new System.Drawing.Size(166, 19);
            this.cbShowToDoListOnStart.TabIndex = 20;
            this.cbShowToDoListOnStart.Text = "pokaż to okno przy starcie";
            this.cbShowToDoListOnStart.UseVisualStyleBackColor = true;
            this.cbShowToDoListOnStart.CheckedChanged += new System.EventHandler(this.cbShowToDoListOnStart_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ObroNo.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(830, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 19;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUserName.Location = new System.Drawing.Point(10, 16);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(148, 20);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "Witaj, nieznajomy";
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPg1);
            this.tabCtrl.Controls.Add(this.tabPg2);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 58);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(923, 452);
            this.tabCtrl.TabIndex = 1;
            // 
            // tabPg1
            // 
            this.tabPg1.Controls.Add(this.dgKorespondencja);
            this.tabPg1.Controls.Add(this.bindingNavi);
            this.tabPg1.Controls.Add(this.panKorespondencjaTop);
            this.tabPg1.Location = new System.Drawing.Point(4, 24);
            this.tabPg1.Name = "tabPg1";
            this.tabPg1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg1.Size = new System.Drawing.Size(915, 424);
            this.tabPg1.TabIndex = 0;
            this.tabPg1.Text = "Korespondencja";
            this.tabPg1.UseVisualStyleBackColor = true;
            // 
            // dgKorespondencja
            // 
            this.dgKorespondencja.AllowUserToAddRows = false;
            this.dgKorespondencja.AllowUserToDeleteRows = false;
            this.dgKorespondencja.AllowUserToOrderColumns = true;
            this.dgKorespondencja.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKorespondencja.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOpisOK,
            this.dgcDokFa,
            this.dgcKSeF,
            this.dgcPozDz,
            this.dgcRokObr,
            this.dgcDataPrz,
            this.dgcDataDok,
            this.dgcNrSprawy,
            this.dgcDniOdp,
            this.dgcOstatecznyTermin,
            this.dgcDokument,
            this.dgcSymbol,
            this.dgcKontrahent,
            this.dgcNazwa,
            this.dgcUlica,
            this.dgcMiasto,
            this.dgcDokWych,
            this.dgcUDW_ID,
            this.dgcOtrzymaneOd,
            this.dgcDataOtrz,
            this.dgcDataPrzek,
            this.dgcKwota,
            this.dgcIDWaluty});
            this.dgKorespondencja.ContextMenuStrip = this.cmsMenu;
            this.dgKorespondencja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKorespondencja.Location = new System.Drawing.Point(3, 128);
            this.dgKorespondencja.Name = "dgKorespondencja";
            this.dgKorespondencja.ReadOnly = true;
            this.dgKorespondencja.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKorespondencja.Size = new System.Drawing.Size(909, 293);
            this.dgKorespondencja.TabIndex = 6;
            this.dgKorespondencja.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKorespondencja_CellDoubleClick);
            // 
            // dgcOpisOK
            // 
            this.dgcOpisOK.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcOpisOK.CheckedImage")));
            this.dgcOpisOK.DataPropertyName = "OpisOK";
            this.dgcOpisOK.HeaderText = "Opis";
            this.dgcOpisOK.Name = "dgcOpisOK";
            this.dgcOpisOK.NullValueImage = null;
            this.dgcOpisOK.ReadOnly = true;
            this.dgcOpisOK.UncheckedImage = null;
            this.dgcOpisOK.Width = 40;
            // 
            // dgcDokFa
            // 
            this.dgcDokFa.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcDokFa.CheckedImage")));
            this.dgcDokFa.DataPropertyName = "DokFa";
            this.dgcDokFa.HeaderText = "F";
            this.dgcDokFa.Name = "dgcDokFa";
            this.dgcDokFa.NullValueImage = null;
            this.dgcDokFa.ReadOnly = true;
            this.dgcDokFa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcDokFa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcDokFa.UncheckedImage = null;
            this.dgcDokFa.Width = 30;
            // 
            // dgcKSeF
            // 
            this.dgcKSeF.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcKSeF.CheckedImage")));
            this.dgcKSeF.DataPropertyName = "Status_KSeF";
            this.dgcKSeF.HeaderText = "KSeF";
            this.dgcKSeF.Name = "dgcKSeF";
            this.dgcKSeF.NullValueImage = null;
            this.dgcKSeF.ReadOnly = true;
            this.dgcKSeF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcKSeF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcKSeF.UncheckedImage = null;
            this.dgcKSeF.Width = 40;
            // 
            // dgcPozDz
            // 
            this.dgcPozDz.DataPropertyName = "PozDz";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcPozDz.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcPozDz.FillWeight = 80F;
            this.dgcPozDz.HeaderText = "Poz. dz.";
            this.dgcPozDz.Name = "dgcPozDz";
            this.dgcPozDz.ReadOnly = true;
            this.dgcPozDz.Width = 80;
            // 
            // dgcRokObr
            // 
            this.dgcRokObr.DataPropertyName = "RokObr";
            this.dgcRokObr.FillWeight = 80F;
            this.dgcRokObr.HeaderText = "Okr. spr.";
            this.dgcRokObr.Name = "dgcRokObr";
            this.dgcRokObr.ReadOnly = true;
            this.dgcRokObr.Width = 80;
            // 
            // dgcDataPrz
            // 
            this.dgcDataPrz.DataPropertyName = "DataPrz";
            this.dgcDataPrz.FillWeight = 80F;
            this.dgcDataPrz.HeaderText = "Data przyj.";
            this.dgcDataPrz.Name = "dgcDataPrz";
            this.dgcDataPrz.ReadOnly = true;
            this.dgcDataPrz.Width = 80;
            // 
            // dgcDataDok
            // 
            this.dgcDataDok.DataPropertyName = "DataDok";
            this.dgcDataDok.FillWeight = 80F;
            this.dgcDataDok.HeaderText = "Data dok.";
            this.dgcDataDok.Name = "dgcDataDok";
            this.dgcDataDok.ReadOnly = true;
            this.dgcDataDok.Width = 80;
            // 
            // dgcNrSprawy
            // 
            this.dgcNrSprawy.DataPropertyName = "NrSprawy";
            this.dgcNrSprawy.HeaderText = "Nr sprawy";
            this.dgcNrSprawy.Name = "dgcNrSprawy";
            this.dgcNrSprawy.ReadOnly = true;
            // 
            // dgcDniOdp
            // 
            this.dgcDniOdp.DataPropertyName = "DniOdp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcDniOdp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDniOdp.FillWeight = 40F;
            this.dgcDniOdp.HeaderText = "Dni odp.";
            this.dgcDniOdp.Name = "dgcDniOdp";
            this.dgcDniOdp.ReadOnly = true;
            this.dgcDniOdp.Width = 40;
            // 
            // dgcOstatecznyTermin
            // 
            this.dgcOstatecznyTermin.DataPropertyName = "OstatecznyTermin";
            this.dgcOstatecznyTermin.FillWeight = 80F;
            this.dgcOstatecznyTermin.HeaderText = "Max termin odp.";
            this.dgcOstatecznyTermin.Name = "dgcOstatecznyTermin";
            this.dgcOstatecznyTermin.ReadOnly = true;
            this.dgcOstatecznyTermin.Width = 80;
            // 
            // dgcDokument
            // 
            this.dgcDokument.DataPropertyName = "Dokument";
            this.dgcDokument.HeaderText = "Dokument nr";
            this.dgcDokument.Name = "dgcDokument";
            this.dgcDokument.ReadOnly = true;
            // 
            // dgcSymbol
            // 
            this.dgcSymbol.DataPropertyName = "Symbol";
            this.dgcSymbol.FillWeight = 60F;
            this.dgcSymbol.HeaderText = "Symbol";
            this.dgcSymbol.MinimumWidth = 60;
            this.dgcSymbol.Name = "dgcSymbol";
            this.dgcSymbol.ReadOnly = true;
            this.dgcSymbol.Width = 60;
            // 
            // dgcKontrahent
            // 
            this.dgcKontrahent.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcKontrahent.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKontrahent.FillWeight = 80F;
            this.dgcKontrahent.HeaderText = "ID kontr.";
            this.dgcKontrahent.MinimumWidth = 30;
            this.dgcKontrahent.Name = "dgcKontrahent";
            this.dgcKontrahent.ReadOnly = true;
            this.dgcKontrahent.Width = 80;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.MinimumWidth = 100;
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 200;
            // 
            // dgcUlica
            // 
            this.dgcUlica.DataPropertyName = "Ulica";
            this.dgcUlica.HeaderText = "Ulica";
            this.dgcUlica.MinimumWidth = 75;
            this.dgcUlica.Name = "dgcUlica";
            this.dgcUlica.ReadOnly = true;
            this.dgcUlica.Width = 150;
            // 
            // dgcMiasto
            // 
            this.dgcMiasto.DataPropertyName = "Miasto";
            this.dgcMiasto.HeaderText = "Miasto";
            this.dgcMiasto.MinimumWidth = 75;
            this.dgcMiasto.Name = "dgcMiasto";
            this.dgcMiasto.ReadOnly = true;
            this.dgcMiasto.Width = 150;
            // 
            // dgcDokWych
            // 
            this.dgcDokWych.DataPropertyName = "DokWych";
            this.dgcDokWych.HeaderText = "Dok odp.";
            this.dgcDokWych.MinimumWidth = 50;
            this.dgcDokWych.Name = "dgcDokWych";
            this.dgcDokWych.ReadOnly = true;
            // 
            // dgcUDW_ID
            // 
            this.dgcUDW_ID.DataPropertyName = "UDW_ID";
            this.dgcUDW_ID.HeaderText = "DW";
            this.dgcUDW_ID.MinimumWidth = 50;
            this.dgcUDW_ID.Name = "dgcUDW_ID";
            this.dgcUDW_ID.ReadOnly = true;
            this.dgcUDW_ID.Visible = false;
            // 
            // dgcOtrzymaneOd
            // 
            this.dgcOtrzymaneOd.DataPropertyName = "PrzekazanePrzez";
            this.dgcOtrzymaneOd.HeaderText = "Otrzymane od";
            this.dgcOtrzymaneOd.MinimumWidth = 150;
            this.dgcOtrzymaneOd.Name = "dgcOtrzymaneOd";
            this.dgcOtrzymaneOd.ReadOnly = true;
            this.dgcOtrzymaneOd.Width = 180;
            // 
            // dgcDataOtrz
            // 
            this.dgcDataOtrz.DataPropertyName = "DataOtrz";
            dataGridViewCellStyle4.Format = "g";
            this.dgcDataOtrz.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcDataOtrz.HeaderText = "Data otrz.";
            this.dgcDataOtrz.MinimumWidth = 115;
            this.dgcDataOtrz.Name = "dgcDataOtrz";
            this.dgcDataOtrz.ReadOnly = true;
            this.dgcDataOtrz.Width = 115;
            // 
            // dgcDataPrzek
            // 
            this.dgcDataPrzek.DataPropertyName = "DataPrzek";
            dataGridViewCellStyle5.Format = "g";
            this.dgcDataPrzek.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcDataPrzek.HeaderText = "Data przek.";
            this.dgcDataPrzek.MinimumWidth = 115;
            this.dgcDataPrzek.Name = "dgcDataPrzek";
            this.dgcDataPrzek.ReadOnly = true;
            this.dgcDataPrzek.Width = 115;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            this.dgcKwota.Width = 90;
            // 
            // dgcIDWaluty
            // 
            this.dgcIDWaluty.DataPropertyName = "IDWaluty";
            this.dgcIDWaluty.HeaderText = "Wal";
            this.dgcIDWaluty.Name = "dgcIDWaluty";
            this.dgcIDWaluty.ReadOnly = true;
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMenu_PodejrzyjDok,
            this.mnuPopUp_PokazWizualizacjeKSEF,
            this.mnuPopUp_PokazKSEFXML,
            this.toolStripMenuItem2,
            this.cmsMenu_PrzekazDokument,
            this.cmsMenu_ZwrocDokument,
            this.toolStripMenuItem1,
            this.cmsMenu_AnulujPrzekazanie});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(287, 148);
            this.cmsMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMenu_Opening);
            // 
            // cmsMenu_PodejrzyjDok
            // 
            this.cmsMenu_PodejrzyjDok.Name = "cmsMenu_PodejrzyjDok";
            this.cmsMenu_PodejrzyjDok.Size = new System.Drawing.Size(286, 22);
            this.cmsMenu_PodejrzyjDok.Text = "Podejrzyj dokument";
            this.cmsMenu_PodejrzyjDok.Click += new System.EventHandler(this.cmsMenu_PodejrzyjDok_Click);
            // 
            // mnuPopUp_PokazWizualizacjeKSEF
            // 
            this.mnuPopUp_PokazWizualizacjeKSEF.Name = "mnuPopUp_PokazWizualizacjeKSEF";
            this.mnuPopUp_PokazWizualizacjeKSEF.Size = new System.Drawing.Size(286, 22);
            this.mnuPopUp_PokazWizualizacjeKSEF.Text = "Pokaż wizualizację graficzna KSEF";
            this.mnuPopUp_PokazWizualizacjeKSEF.Click += new System.EventHandler(this.mnuPopUp_PokazWizualizacjeKSEF_Click);
            // 
            // mnuPopUp_PokazKSEFXML
            // 
            this.mnuPopUp_PokazKSEFXML.Name = "mnuPopUp_PokazKSEFXML";
            this.mnuPopUp_PokazKSEFXML.Size = new System.Drawing.Size(286, 22);
            this.mnuPopUp_PokazKSEFXML.Text = "Pokaż wizualizację XML faktury KSEF";
            this.mnuPopUp_PokazKSEFXML.Click += new System.EventHandler(this.mnuPopUp_PokazKSEFXML_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(283, 6);
            // 
            // cmsMenu_PrzekazDokument
            // 
            this.cmsMenu_PrzekazDokument.Name = "cmsMenu_PrzekazDokument";
            this.cmsMenu_PrzekazDokument.Size = new System.Drawing.Size(286, 22);
            this.cmsMenu_PrzekazDokument.Text = "Przekaż dokument";
            this.cmsMenu_PrzekazDokument.Click += new System.EventHandler(this.cmsMenu_PrzekazDokument_Click);
            // 
            // cmsMenu_ZwrocDokument
            // 
            this.cmsMenu_ZwrocDokument.Name = "cmsMenu_ZwrocDokument";
            this.cmsMenu_ZwrocDokument.Size = new System.Drawing.Size(286, 22);
            this.cmsMenu_ZwrocDokument.Text = "Zwróć dokument";
            this.cmsMenu_ZwrocDokument.Click += new System.EventHandler(this.cmsMenu_ZwrocDokument_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(283, 6);
            // 
            // cmsMenu_AnulujPrzekazanie
            // 
            this.cmsMenu_AnulujPrzekazanie.Name = "cmsMenu_AnulujPrzekazanie";
            this.cmsMenu_AnulujPrzekazanie.Size = new System.Drawing.Size(286, 22);
            this.cmsMenu_AnulujPrzekazanie.Text = "Anuluj przekazanie";
            this.cmsMenu_AnulujPrzekazanie.Click += new System.EventHandler(this.cmsMenu_AnulujPrzekazanie_Click);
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
            this.btnEdit,
            this.btnReturn,
            this.btnForward,
            this.btnDone,
            this.btnHistoriaObiegu,
            this.toolStripSeparator2,
            this.btnFilter,
            this.tbExportCSV,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.toolStripSeparator3,
            this.btnRefresh,
            this.btnSaveColumnOrder,
            this.cbPokaz});
            this.bindingNavi.Location = new System.Drawing.Point(3, 103);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new System.Drawing.Size(909, 25);
            this.bindingNavi.TabIndex = 5;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(33, 22);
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
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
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
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Dodaj opis";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnReturn.Image = ((System.Drawing.Image)(resources.GetObject("btnReturn.Image")));
            this.btnReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(23, 22);
            this.btnReturn.Text = "Zwróć do nadawcy";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnForward
            // 
            this.btnForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnForward.Image = ((System.Drawing.Image)(resources.GetObject("btnForward.Image")));
            this.btnForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(23, 22);
            this.btnForward.Text = "Przekaż dalej";
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnDone
            // 
            this.btnDone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDone.Image = ((System.Drawing.Image)(resources.GetObject("btnDone.Image")));
            this.btnDone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(23, 22);
            this.btnDone.Text = "Zaznacz jako zrobione i zakończ ";
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnHistoriaObiegu
            // 
            this.btnHistoriaObiegu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHistoriaObiegu.Image = ((System.Drawing.Image)(resources.GetObject("btnHistoriaObiegu.Image")));
            this.btnHistoriaObiegu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHistoriaObiegu.Name = "btnHistoriaObiegu";
            this.btnHistoriaObiegu.Size = new System.Drawing.Size(23, 22);
            this.btnHistoriaObiegu.Text = "Historia obiegu";
            this.btnHistoriaObiegu.Click += new System.EventHandler(this.btnPreviewDoc_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = global::ObroNo.Properties.Resources.Filter;
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Włącz filtrowanie";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // tbExportCSV
            // 
            this.tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = global::ObroNo.Properties.Resources.doc_excel_csv;
            this.tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new System.Drawing.Size(23, 22);
            this.tbExportCSV.Text = "Export do CSV";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnGridSetting
            // 
            this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
            this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new System.Drawing.Size(29, 22);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
            // btnSaveColumnOrder
            // 
            this.btnSaveColumnOrder.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveColumnOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveColumnOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveColumnOrder_Save,
            this.btnSaveColumnOrder_Reset});
            this.btnSaveColumnOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveColumnOrder.Image")));
            this.btnSaveColumnOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveColumnOrder.Name = "btnSaveColumnOrder";
            this.btnSaveColumnOrder.Size = new System.Drawing.Size(32, 22);
            this.btnSaveColumnOrder.Text = "Zapisz kolejność i szerokość kolumn";
            this.btnSaveColumnOrder.ToolTipText = "Zapamiętaj szerokość i kolejność";
            // 
            // btnSaveColumnOrder_Save
            // 
            this.btnSaveColumnOrder_Save.Name = "btnSaveColumnOrder_Save";
            this.btnSaveColumnOrder_Save.Size = new System.Drawing.Size(267, 22);
            this.btnSaveColumnOrder_Save.Text = "Zapamiętaj kolejność i szerokość";
            this.btnSaveColumnOrder_Save.Click += new System.EventHandler(this.btnSaveColumnOrder_Save_Click);
            // 
            // btnSaveColumnOrder_Reset
            // 
            this.btnSaveColumnOrder_Reset.Name = "btnSaveColumnOrder_Reset";
            this.btnSaveColumnOrder_Reset.Size = new System.Drawing.Size(267, 22);
            this.btnSaveColumnOrder_Reset.Text = "Resetuj kolejność";
            this.btnSaveColumnOrder_Reset.Click += new System.EventHandler(this.btnSaveColumnOrder_Reset_Click);
            // 
            // cbPokaz
            // 
            this.cbPokaz.AutoSize = false;
            this.cbPokaz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz.Items.AddRange(new object[] {
            "do zrobienia",
            "przekazane",
            "otrzymane z zakończonym obiegiem",
            "przekazane z zakończonym obiegiem"});
            this.cbPokaz.Name = "cbPokaz";
            this.cbPokaz.Size = new System.Drawing.Size(250, 25);
            this.cbPokaz.SelectedIndexChanged += new System.EventHandler(this.cbPokaz_SelectedIndexChanged);
            // 
            // panKorespondencjaTop
            // 
            this.panKorespondencjaTop.Controls.Add(this.lblOpisKor);
            this.panKorespondencjaTop.Controls.Add(this.btnShowScanDoc);
            this.panKorespondencjaTop.Controls.Add(this.tbUwagi);
            this.panKorespondencjaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKorespondencjaTop.Location = new System.Drawing.Point(3, 3);
            this.panKorespondencjaTop.Name = "panKorespondencjaTop";
            this.panKorespondencjaTop.Size = new System.Drawing.Size(909, 100);
            this.panKorespondencjaTop.TabIndex = 0;
            // 
            // lblOpisKor
            // 
            this.lblOpisKor.AutoSize = true;
            this.lblOpisKor.Location = new System.Drawing.Point(6, 5);
            this.lblOpisKor.Name = "lblOpisKor";
            this.lblOpisKor.Size = new System.Drawing.Size(129, 15);
            this.lblOpisKor.TabIndex = 25;
            this.lblOpisKor.Text = "Uwagi korespondencji";
            // 
            // btnShowScanDoc
            // 
            this.btnShowScanDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnShowScanDoc.Image")));
            this.btnShowScanDoc.Location = new System.Drawing.Point(811, 3);
            this.btnShowScanDoc.Name = "btnShowScanDoc";
            this.btnShowScanDoc.Size = new System.Drawing.Size(93, 94);
            this.btnShowScanDoc.TabIndex = 24;
            this.btnShowScanDoc.TabStop = false;
            this.btnShowScanDoc.Tag = "";
            this.btnShowScanDoc.Text = "Podejrzyj dokument";
            this.btnShowScanDoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowScanDoc.UseVisualStyleBackColor = true;
            this.btnShowScanDoc.Click += new System.EventHandler(this.btnShowScanDoc_Click);
            // 
            // tbUwagi
            // 
            this.tbUwagi.BackColor = System.Drawing.Color.White;
            this.tbUwagi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbUwagi.Location = new System.Drawing.Point(9, 23);
            this.tbUwagi.Multiline = true;
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.ReadOnly = true;
            this.tbUwagi.Size = new System.Drawing.Size(796, 74);
            this.tbUwagi.TabIndex = 0;
            // 
            // tabPg2
            // 
            this.tabPg2.Location = new System.Drawing.Point(4, 26);
            this.tabPg2.Name = "tabPg2";
            this.tabPg2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg2.Size = new System.Drawing.Size(915, 422);
            this.tabPg2.TabIndex = 1;
            this.tabPg2.Text = "Zlecenia";
            this.tabPg2.UseVisualStyleBackColor = true;
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            this.gnDataGridViewCheckBoxColumn1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.DataPropertyName = "OpisOK";
            this.gnDataGridViewCheckBoxColumn1.HeaderText = "Opis";
            this.gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            this.gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn1.UncheckedImage = null;
            this.gnDataGridViewCheckBoxColumn1.Width = 40;
            // 
            // gnDataGridViewCheckBoxColumn2
            // 
            this.gnDataGridViewCheckBoxColumn2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn2.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn2.DataPropertyName = "DokFa";
            this.gnDataGridViewCheckBoxColumn2.HeaderText = "F";
            this.gnDataGridViewCheckBoxColumn2.Name = "gnDataGridViewCheckBoxColumn2";
            this.gnDataGridViewCheckBoxColumn2.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gnDataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gnDataGridViewCheckBoxColumn2.UncheckedImage = null;
            this.gnDataGridViewCheckBoxColumn2.Width = 30;
            // 
            // gnDataGridViewCheckBoxColumn3
            // 
            this.gnDataGridViewCheckBoxColumn3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn3.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn3.DataPropertyName = "Status_KSeF";
            this.gnDataGridViewCheckBoxColumn3.HeaderText = "KSeF";
            this.gnDataGridViewCheckBoxColumn3.Name = "gnDataGridViewCheckBoxColumn3";
            this.gnDataGridViewCheckBoxColumn3.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gnDataGridViewCheckBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.gnDataGridViewCheckBoxColumn3.UncheckedImage = null;
            this.gnDataGridViewCheckBoxColumn3.Width = 40;
            // 
            // F_ToDoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(923, 510);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_ToDoList";
            this.Text = "Lista do zrobienia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_ToDoList_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ToDoList_FormClosed);
            this.Load += new System.EventHandler(this.F_ToDoList_Load);
            this.Shown += new System.EventHandler(this.F_ToDoList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ToDoList_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabPg1.ResumeLayout(false);
            this.tabPg1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKorespondencja)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panKorespondencjaTop.ResumeLayout(false);
            this.panKorespondencjaTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPg1;
        private System.Windows.Forms.TabPage tabPg2;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.DataGridView dgKorespondencja;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panKorespondencjaTop;
        private System.Windows.Forms.TextBox tbUwagi;
        private System.Windows.Forms.Button btnShowScanDoc;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ToolStripButton btnDone;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.CheckBox cbShowToDoListOnStart;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSplitButton btnSaveColumnOrder;
        private System.Windows.Forms.ToolStripMenuItem btnSaveColumnOrder_Save;
        private System.Windows.Forms.ToolStripMenuItem btnSaveColumnOrder_Reset;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_PodejrzyjDok;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_PrzekazDokument;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_ZwrocDokument;
        private System.Windows.Forms.ToolStripButton btnReturn;
        private System.Windows.Forms.ToolStripButton btnForward;
        private System.Windows.Forms.ToolStripButton btnHistoriaObiegu;
        private System.Windows.Forms.ToolStripComboBox cbPokaz;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmsMenu_AnulujPrzekazanie;
        private System.Windows.Forms.Label lblOpisKor;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcOpisOK;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcDokFa;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcKSeF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozDz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRokObr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrSprawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDniOdp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOstatecznyTermin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokument;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokWych;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUDW_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOtrzymaneOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOtrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrzek;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDWaluty;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazWizualizacjeKSEF;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazKSEFXML;
        private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
        private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn2;
        private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn3;
    }
}
