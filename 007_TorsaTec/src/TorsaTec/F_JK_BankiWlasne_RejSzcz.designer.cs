namespace TorsaTec {
    partial class F_JK_BankiWlasne_RejSzcz {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JK_BankiWlasne_RejSzcz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDokument = new System.Windows.Forms.GroupBox();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpis = new System.Windows.Forms.Label();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.lblDataDostawy = new System.Windows.Forms.Label();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.lblDataOd = new System.Windows.Forms.Label();
            this.tbNrRej = new gnCommonControls.gnTextBoxCtrl();
            this.btnNr = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.panInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcRozl = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokKas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrzychod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRozchod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.tbSaldo = new gnCommonControls.gnTextBoxCtrl();
            this.lblSaldoPocz = new System.Windows.Forms.Label();
            this.tbSaldoPocz = new gnCommonControls.gnTextBoxCtrl();
            this.lblWAL = new System.Windows.Forms.Label();
            this.lblSaldoKoncowe = new System.Windows.Forms.Label();
            this.lblRozchody = new System.Windows.Forms.Label();
            this.lblPrzychody = new System.Windows.Forms.Label();
            this.lblPodsumowanieDokumentu = new System.Windows.Forms.Label();
            this.tbRozchody = new gnCommonControls.gnTextBoxCtrl();
            this.tbPrzychody = new gnCommonControls.gnTextBoxCtrl();
            this.tbSaldoKon = new gnCommonControls.gnTextBoxCtrl();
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
            this.btnAdd = new System.Windows.Forms.ToolStripSplitButton();
            this.btnAdd_DodajPozycje = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRozlicz = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_DrukujDokument = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_DrukujRaportKB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRenumberItems = new System.Windows.Forms.ToolStripButton();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.btnPrint_RozliczenieZaznaczonych = new System.Windows.Forms.ToolStripMenuItem();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.flpHeader.SuspendLayout();
            this.gbDokument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.panel1.SuspendLayout();
            this.panKeys.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(378, 6);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 28;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(46, 6);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 26;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.flpHeader);
            this.panTop.Controls.Add(this.panKeys);
            this.panTop.Controls.Add(this.panInfo);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(849, 150);
            this.panTop.TabIndex = 2;
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.gbDokument);
            this.flpHeader.Controls.Add(this.panel1);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 28);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(748, 122);
            this.flpHeader.TabIndex = 1;
            this.flpHeader.WrapContents = false;
            // 
            // gbDokument
            // 
            this.gbDokument.Controls.Add(this.tbOpis);
            this.gbDokument.Controls.Add(this.lblOpis);
            this.gbDokument.Controls.Add(this.dtpDataDo);
            this.gbDokument.Controls.Add(this.lblDataDostawy);
            this.gbDokument.Controls.Add(this.dtpDataOd);
            this.gbDokument.Controls.Add(this.lblDataOd);
            this.gbDokument.Controls.Add(this.tbNrRej);
            this.gbDokument.Controls.Add(this.btnNr);
            this.gbDokument.Location = new System.Drawing.Point(1, 0);
            this.gbDokument.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDokument.Name = "gbDokument";
            this.gbDokument.Size = new System.Drawing.Size(726, 85);
            this.gbDokument.TabIndex = 1;
            this.gbDokument.TabStop = false;
            this.gbDokument.Text = "Dane podstawowe dokumentu";
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Location = new System.Drawing.Point(125, 44);
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(578, 21);
            this.tbOpis.TabIndex = 7;
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = true;
            this.lblOpis.Location = new System.Drawing.Point(8, 47);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(76, 15);
            this.lblOpis.TabIndex = 6;
            this.lblOpis.Text = "Opis rejestru";
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(599, 21);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(104, 21);
            this.dtpDataDo.TabIndex = 5;
            this.dtpDataDo.Value = new System.DateTime(2018, 4, 12, 0, 0, 0, 0);
            this.dtpDataDo.Validated += new System.EventHandler(this.dtpDataDo_Validated);
            this.dtpDataDo.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDo_Validating);
            // 
            // lblDataDostawy
            // 
            this.lblDataDostawy.AutoSize = true;
            this.lblDataDostawy.Location = new System.Drawing.Point(567, 25);
            this.lblDataDostawy.Name = "lblDataDostawy";
            this.lblDataDostawy.Size = new System.Drawing.Size(21, 15);
            this.lblDataDostawy.TabIndex = 4;
            this.lblDataDostawy.Text = "do";
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = false;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOd.Location = new System.Drawing.Point(439, 21);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(104, 21);
            this.dtpDataOd.TabIndex = 3;
            this.dtpDataOd.Value = new System.DateTime(2018, 4, 12, 0, 0, 0, 0);
            this.dtpDataOd.Validated += new System.EventHandler(this.dtpDataOd_Validated);
            this.dtpDataOd.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataOd_Validating);
            this.dtpDataOd.Enter += new System.EventHandler(this.dtpDataOd_Enter);
            this.dtpDataOd.Leave += new System.EventHandler(this.dtpDataOd_Leave);
            // 
            // lblDataOd
            // 
            this.lblDataOd.AutoSize = true;
            this.lblDataOd.Location = new System.Drawing.Point(363, 25);
            this.lblDataOd.Name = "lblDataOd";
            this.lblDataOd.Size = new System.Drawing.Size(70, 15);
            this.lblDataOd.TabIndex = 2;
            this.lblDataOd.Text = "za okres od";
            // 
            // tbNrRej
            // 
            this.tbNrRej.AutoSelectText = false;
            this.tbNrRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrRej.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrRej.Location = new System.Drawing.Point(125, 20);
            this.tbNrRej.Name = "tbNrRej";
            this.tbNrRej.Size = new System.Drawing.Size(232, 21);
            this.tbNrRej.TabIndex = 1;
            this.tbNrRej.Validated += new System.EventHandler(this.tbNrRej_Validated);
            this.tbNrRej.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrRej_Validating);
            // 
            // btnNr
            // 
            this.btnNr.CausesValidation = false;
            this.btnNr.FlatAppearance.BorderSize = 0;
            this.btnNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNr.Image = ((System.Drawing.Image)(resources.GetObject("btnNr.Image")));
            this.btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNr.Location = new System.Drawing.Point(4, 19);
            this.btnNr.Name = "btnNr";
            this.btnNr.Size = new System.Drawing.Size(100, 23);
            this.btnNr.TabIndex = 0;
            this.btnNr.TabStop = false;
            this.btnNr.Text = "&Nr rejestru";
            this.btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNr.UseVisualStyleBackColor = true;
            this.btnNr.Click += new System.EventHandler(this.btnNr_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbAktualizacja);
            this.panel1.Controls.Add(lblDataWprowadzenia);
            this.panel1.Controls.Add(this.tbUzytkownik);
            this.panel1.Controls.Add(lblWprowadzil);
            this.panel1.Location = new System.Drawing.Point(0, 85);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(727, 28);
            this.panel1.TabIndex = 12;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(420, 3);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 29;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(126, 3);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 27;
            this.tbUzytkownik.TabStop = false;
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExitForm);
            this.panKeys.Controls.Add(this.btnSaveHdrData);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(748, 28);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(101, 122);
            this.panKeys.TabIndex = 2;
            // 
            // btnExitForm
            // 
            this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitForm.CausesValidation = false;
            this.btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
            this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitForm.Location = new System.Drawing.Point(9, 37);
            this.btnExitForm.Name = "btnExitForm";
            this.btnExitForm.Size = new System.Drawing.Size(80, 25);
            this.btnExitForm.TabIndex = 29;
            this.btnExitForm.Text = "Zakończ";
            this.btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitForm.UseVisualStyleBackColor = true;
            this.btnExitForm.Click += new System.EventHandler(this.btnExitForm_Click);
            // 
            // btnSaveHdrData
            // 
            this.btnSaveHdrData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveHdrData.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveHdrData.Image")));
            this.btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHdrData.Location = new System.Drawing.Point(9, 6);
            this.btnSaveHdrData.Name = "btnSaveHdrData";
            this.btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
            this.btnSaveHdrData.TabIndex = 1;
            this.btnSaveHdrData.Text = "Zapisz";
            this.btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveHdrData.UseVisualStyleBackColor = true;
            this.btnSaveHdrData.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.LightCyan;
            this.panInfo.Controls.Add(this.lblInfo);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Location = new System.Drawing.Point(0, 0);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(849, 28);
            this.panInfo.TabIndex = 1;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(12, 7);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(31, 15);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Info";
            // 
            // panSzcz
            // 
            this.panSzcz.Controls.Add(this.dgMain);
            this.panSzcz.Controls.Add(this.panTopDetail);
            this.panSzcz.Controls.Add(this.bindingNavi);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Location = new System.Drawing.Point(0, 150);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(849, 316);
            this.panSzcz.TabIndex = 3;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcRozl,
            this.dgcLp,
            this.dgcDataOp,
            this.dgcNrDokKas,
            this.dgcNrDokum,
            this.dgcOpis,
            this.dgcPrzychod,
            this.dgcRozchod,
            this.dgcKonto});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 73);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(849, 243);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 9;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.SelectionChanged += new System.EventHandler(this.dgMain_SelectionChanged);
            // 
            // dgcRozl
            // 
            this.dgcRozl.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcRozl.CheckedImage")));
            this.dgcRozl.DataPropertyName = "Rozl";
            this.dgcRozl.HeaderText = "Roz.";
            this.dgcRozl.Name = "dgcRozl";
            this.dgcRozl.NullValueImage = null;
            this.dgcRozl.ReadOnly = true;
            this.dgcRozl.UncheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcRozl.UncheckedImage")));
            this.dgcRozl.Width = 35;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "LP";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcLp.HeaderText = "LP";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 40;
            // 
            // dgcDataOp
            // 
            this.dgcDataOp.DataPropertyName = "DataOp";
            this.dgcDataOp.HeaderText = "Data oper.";
            this.dgcDataOp.Name = "dgcDataOp";
            this.dgcDataOp.ReadOnly = true;
            this.dgcDataOp.Width = 80;
            // 
            // dgcNrDokKas
            // 
            this.dgcNrDokKas.DataPropertyName = "NrDokKas";
            this.dgcNrDokKas.HeaderText = "Nr dok. kas.";
            this.dgcNrDokKas.MinimumWidth = 140;
            this.dgcNrDokKas.Name = "dgcNrDokKas";
            this.dgcNrDokKas.ReadOnly = true;
            this.dgcNrDokKas.Width = 140;
            // 
            // dgcNrDokum
            // 
            this.dgcNrDokum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNrDokum.DataPropertyName = "Nazwa_Firmy";
            this.dgcNrDokum.FillWeight = 150F;
            this.dgcNrDokum.HeaderText = "Nazwa";
            this.dgcNrDokum.MinimumWidth = 150;
            this.dgcNrDokum.Name = "dgcNrDokum";
            this.dgcNrDokum.ReadOnly = true;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "Opis";
            this.dgcOpis.FillWeight = 150F;
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.MinimumWidth = 150;
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            // 
            // dgcPrzychod
            // 
            this.dgcPrzychod.DataPropertyName = "Przychod";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.dgcPrzychod.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcPrzychod.HeaderText = "Przychód";
            this.dgcPrzychod.Name = "dgcPrzychod";
            this.dgcPrzychod.ReadOnly = true;
            // 
            // dgcRozchod
            // 
            this.dgcRozchod.DataPropertyName = "Rozchod";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dgcRozchod.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcRozchod.HeaderText = "Rozchod";
            this.dgcRozchod.Name = "dgcRozchod";
            this.dgcRozchod.ReadOnly = true;
            // 
            // dgcKonto
            // 
            this.dgcKonto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.MinimumWidth = 120;
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.lblSaldo);
            this.panTopDetail.Controls.Add(this.tbSaldo);
            this.panTopDetail.Controls.Add(this.lblSaldoPocz);
            this.panTopDetail.Controls.Add(this.tbSaldoPocz);
            this.panTopDetail.Controls.Add(this.lblWAL);
            this.panTopDetail.Controls.Add(this.lblSaldoKoncowe);
            this.panTopDetail.Controls.Add(this.lblRozchody);
            this.panTopDetail.Controls.Add(this.lblPrzychody);
            this.panTopDetail.Controls.Add(this.lblPodsumowanieDokumentu);
            this.panTopDetail.Controls.Add(this.tbRozchody);
            this.panTopDetail.Controls.Add(this.tbPrzychody);
            this.panTopDetail.Controls.Add(this.tbSaldoKon);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 25);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(849, 48);
            this.panTopDetail.TabIndex = 11;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSaldo.Location = new System.Drawing.Point(105, 27);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSaldo.Size = new System.Drawing.Size(137, 15);
            this.lblSaldo.TabIndex = 26;
            this.lblSaldo.Text = "Saldo zaznaczonych";
            this.lblSaldo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSaldo.Visible = false;
            // 
            // tbSaldo
            // 
            this.tbSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldo.AutoSelectText = false;
            this.tbSaldo.BackColor = System.Drawing.SystemColors.Control;
            this.tbSaldo.Enabled = false;
            this.tbSaldo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldo.Location = new System.Drawing.Point(248, 24);
            this.tbSaldo.Name = "tbSaldo";
            this.tbSaldo.ReadOnly = true;
            this.tbSaldo.Size = new System.Drawing.Size(111, 21);
            this.tbSaldo.TabIndex = 27;
            this.tbSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSaldo.Visible = false;
            // 
            // lblSaldoPocz
            // 
            this.lblSaldoPocz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoPocz.AutoSize = true;
            this.lblSaldoPocz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSaldoPocz.Location = new System.Drawing.Point(351, 7);
            this.lblSaldoPocz.Name = "lblSaldoPocz";
            this.lblSaldoPocz.Size = new System.Drawing.Size(123, 15);
            this.lblSaldoPocz.TabIndex = 25;
            this.lblSaldoPocz.Text = "Saldo początkowe";
            this.lblSaldoPocz.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSaldoPocz
            // 
            this.tbSaldoPocz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoPocz.AutoSelectText = false;
            this.tbSaldoPocz.BackColor = System.Drawing.SystemColors.Control;
            this.tbSaldoPocz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoPocz.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoPocz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoPocz.Location = new System.Drawing.Point(365, 24);
            this.tbSaldoPocz.Name = "tbSaldoPocz";
            this.tbSaldoPocz.ReadOnly = true;
            this.tbSaldoPocz.Size = new System.Drawing.Size(109, 21);
            this.tbSaldoPocz.TabIndex = 24;
            this.tbSaldoPocz.TabStop = false;
            this.tbSaldoPocz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWAL
            // 
            this.lblWAL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWAL.AutoSize = true;
            this.lblWAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWAL.Location = new System.Drawing.Point(825, 27);
            this.lblWAL.Name = "lblWAL";
            this.lblWAL.Size = new System.Drawing.Size(19, 15);
            this.lblWAL.TabIndex = 23;
            this.lblWAL.Text = "...";
            this.lblWAL.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSaldoKoncowe
            // 
            this.lblSaldoKoncowe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoKoncowe.AutoSize = true;
            this.lblSaldoKoncowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSaldoKoncowe.Location = new System.Drawing.Point(715, 6);
            this.lblSaldoKoncowe.Name = "lblSaldoKoncowe";
            this.lblSaldoKoncowe.Size = new System.Drawing.Size(104, 15);
            this.lblSaldoKoncowe.TabIndex = 22;
            this.lblSaldoKoncowe.Text = "Saldo końcowe";
            this.lblSaldoKoncowe.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRozchody
            // 
            this.lblRozchody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRozchody.AutoSize = true;
            this.lblRozchody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRozchody.Location = new System.Drawing.Point(635, 7);
            this.lblRozchody.Name = "lblRozchody";
            this.lblRozchody.Size = new System.Drawing.Size(69, 15);
            this.lblRozchody.TabIndex = 21;
            this.lblRozchody.Text = "Rozchody";
            this.lblRozchody.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPrzychody
            // 
            this.lblPrzychody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrzychody.AutoSize = true;
            this.lblPrzychody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPrzychody.Location = new System.Drawing.Point(518, 7);
            this.lblPrzychody.Name = "lblPrzychody";
            this.lblPrzychody.Size = new System.Drawing.Size(71, 15);
            this.lblPrzychody.TabIndex = 20;
            this.lblPrzychody.Text = "Przychody";
            this.lblPrzychody.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPodsumowanieDokumentu
            // 
            this.lblPodsumowanieDokumentu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPodsumowanieDokumentu.AutoSize = true;
            this.lblPodsumowanieDokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPodsumowanieDokumentu.Location = new System.Drawing.Point(169, 6);
            this.lblPodsumowanieDokumentu.Name = "lblPodsumowanieDokumentu";
            this.lblPodsumowanieDokumentu.Size = new System.Drawing.Size(158, 15);
            this.lblPodsumowanieDokumentu.TabIndex = 19;
            this.lblPodsumowanieDokumentu.Text = "Podsumowanie rejestru";
            // 
            // tbRozchody
            // 
            this.tbRozchody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRozchody.AutoSelectText = false;
            this.tbRozchody.BackColor = System.Drawing.SystemColors.Control;
            this.tbRozchody.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRozchody.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRozchody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRozchody.Location = new System.Drawing.Point(595, 25);
            this.tbRozchody.Name = "tbRozchody";
            this.tbRozchody.ReadOnly = true;
            this.tbRozchody.Size = new System.Drawing.Size(109, 21);
            this.tbRozchody.TabIndex = 18;
            this.tbRozchody.TabStop = false;
            this.tbRozchody.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPrzychody
            // 
            this.tbPrzychody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPrzychody.AutoSelectText = false;
            this.tbPrzychody.BackColor = System.Drawing.SystemColors.Control;
            this.tbPrzychody.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrzychody.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrzychody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPrzychody.Location = new System.Drawing.Point(480, 25);
            this.tbPrzychody.Name = "tbPrzychody";
            this.tbPrzychody.ReadOnly = true;
            this.tbPrzychody.Size = new System.Drawing.Size(109, 21);
            this.tbPrzychody.TabIndex = 17;
            this.tbPrzychody.TabStop = false;
            this.tbPrzychody.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSaldoKon
            // 
            this.tbSaldoKon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoKon.AutoSelectText = false;
            this.tbSaldoKon.BackColor = System.Drawing.SystemColors.Control;
            this.tbSaldoKon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoKon.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoKon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoKon.Location = new System.Drawing.Point(710, 24);
            this.tbSaldoKon.Name = "tbSaldoKon";
            this.tbSaldoKon.ReadOnly = true;
            this.tbSaldoKon.Size = new System.Drawing.Size(109, 21);
            this.tbSaldoKon.TabIndex = 16;
            this.tbSaldoKon.TabStop = false;
            this.tbSaldoKon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.btnRozlicz,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnRenumberItems});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(849, 25);
            this.bindingNavi.TabIndex = 10;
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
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
            this.btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd_DodajPozycje});
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(32, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.ButtonClick += new System.EventHandler(this.btnAdd_ButtonClick);
            // 
            // btnAdd_DodajPozycje
            // 
            this.btnAdd_DodajPozycje.Name = "btnAdd_DodajPozycje";
            this.btnAdd_DodajPozycje.Size = new System.Drawing.Size(148, 22);
            this.btnAdd_DodajPozycje.Text = "Dodaj pozycje";
            this.btnAdd_DodajPozycje.MouseEnter += new System.EventHandler(this.btnAdd_DodajPozycje_MouseEnter);
            this.btnAdd_DodajPozycje.Click += new System.EventHandler(this.btnAdd_DodajPozycje_Click);
            // 
            // btnRozlicz
            // 
            this.btnRozlicz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRozlicz.Image = ((System.Drawing.Image)(resources.GetObject("btnRozlicz.Image")));
            this.btnRozlicz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRozlicz.Name = "btnRozlicz";
            this.btnRozlicz.Size = new System.Drawing.Size(23, 22);
            this.btnRozlicz.Text = "Rozlicz";
            this.btnRozlicz.Click += new System.EventHandler(this.btnRozlicz_Click);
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
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_DrukujDokument,
            this.btnPrint_DrukujRaportKB,
            this.btnPrint_RozliczenieZaznaczonych});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnPrint_DrukujDokument
            // 
            this.btnPrint_DrukujDokument.Name = "btnPrint_DrukujDokument";
            this.btnPrint_DrukujDokument.Size = new System.Drawing.Size(208, 22);
            this.btnPrint_DrukujDokument.Text = "Drukuj dokument";
            this.btnPrint_DrukujDokument.Click += new System.EventHandler(this.btnPrint_DrukujDokument_Click);
            // 
            // btnPrint_DrukujRaportKB
            // 
            this.btnPrint_DrukujRaportKB.Name = "btnPrint_DrukujRaportKB";
            this.btnPrint_DrukujRaportKB.Size = new System.Drawing.Size(208, 22);
            this.btnPrint_DrukujRaportKB.Text = "Drukuj raport";
            this.btnPrint_DrukujRaportKB.Click += new System.EventHandler(this.btnPrint_DrukujRaportKB_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRenumberItems
            // 
            this.btnRenumberItems.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRenumberItems.Image = ((System.Drawing.Image)(resources.GetObject("btnRenumberItems.Image")));
            this.btnRenumberItems.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRenumberItems.Name = "btnRenumberItems";
            this.btnRenumberItems.Size = new System.Drawing.Size(23, 22);
            this.btnRenumberItems.Text = "Przelicz numerację";
            this.btnRenumberItems.Click += new System.EventHandler(this.btnRenumberItems_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            this.gnDataGridViewCheckBoxColumn1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.HeaderText = "Roz.";
            this.gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            this.gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn1.UncheckedImage = null;
            this.gnDataGridViewCheckBoxColumn1.Width = 35;
            // 
            // btnPrint_RozliczenieZaznaczonych
            // 
            this.btnPrint_RozliczenieZaznaczonych.Name = "btnPrint_RozliczenieZaznaczonych";
            this.btnPrint_RozliczenieZaznaczonych.Size = new System.Drawing.Size(208, 22);
            this.btnPrint_RozliczenieZaznaczonych.Text = "Rozliczenie zaznaczonych";
            this.btnPrint_RozliczenieZaznaczonych.Click += new System.EventHandler(this.btnPrint_RozliczenieZaznaczonych_Click);
            // 
            // F_JK_BankiWlasne_RejSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExitForm;
            this.ClientSize = new System.Drawing.Size(849, 466);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_JK_BankiWlasne_RejSzcz";
            this.Text = "Rejestr bankowy / kasowy - szczegóły";
            this.Load += new System.EventHandler(this.F_JK_BankiWlasne_RejSzcz_Load);
            this.Shown += new System.EventHandler(this.F_JK_BankiWlasne_RejSzcz_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_JK_BankiWlasne_RejSzcz_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_JK_BankiWlasne_RejSzcz_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JK_BankiWlasne_RejSzcz_KeyDown);
            this.panTop.ResumeLayout(false);
            this.flpHeader.ResumeLayout(false);
            this.gbDokument.ResumeLayout(false);
            this.gbDokument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panKeys.ResumeLayout(false);
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.panSzcz.ResumeLayout(false);
            this.panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.GroupBox gbDokument;
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label lblDataDostawy;
        private gnCommonControls.gnDateTimePicker dtpDataOd;
        private System.Windows.Forms.Label lblDataOd;
        private gnCommonControls.gnTextBoxCtrl tbNrRej;
        private System.Windows.Forms.Button btnNr;
        private System.Windows.Forms.Panel panel1;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Panel panSzcz;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Panel panTopDetail;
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
        private System.Windows.Forms.ToolStripSplitButton btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_DodajPozycje;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujDokument;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujRaportKB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRenumberItems;
        private System.Windows.Forms.Label lblSaldoPocz;
        private gnCommonControls.gnTextBoxCtrl tbSaldoPocz;
        private System.Windows.Forms.Label lblWAL;
        private System.Windows.Forms.Label lblSaldoKoncowe;
        private System.Windows.Forms.Label lblRozchody;
        private System.Windows.Forms.Label lblPrzychody;
        private System.Windows.Forms.Label lblPodsumowanieDokumentu;
        private gnCommonControls.gnTextBoxCtrl tbRozchody;
        private gnCommonControls.gnTextBoxCtrl tbPrzychody;
        private gnCommonControls.gnTextBoxCtrl tbSaldoKon;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.Label lblOpis;
        private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcRozl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokKas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrzychod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRozchod;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKonto;
        private System.Windows.Forms.ToolStripButton btnRozlicz;
        private System.Windows.Forms.Label lblSaldo;
        private gnCommonControls.gnTextBoxCtrl tbSaldo;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_RozliczenieZaznaczonych;
    }
}
