namespace ObroNo
{
    partial class F_RejestrVATkp_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblNrKSeF;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVATkp_Add));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.cbOznKSeF = new gnCommonControls.gnComboBoxCtrl();
            this.mtbNrKSeF = new System.Windows.Forms.MaskedTextBox();
            this.btnZapiszSposobZaplaty = new System.Windows.Forms.Button();
            this.chbImportTow = new System.Windows.Forms.CheckBox();
            this.chbMK = new System.Windows.Forms.CheckBox();
            this.chbVATRR = new System.Windows.Forms.CheckBox();
            this.cbPP = new gnCommonControls.gnComboBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNiezgodneKoszty = new System.Windows.Forms.Label();
            this.lblPodzielonaPlatnosc = new System.Windows.Forms.Label();
            this.tbZaplVAT = new gnCommonControls.gnTextBoxCtrl();
            this.lblZaplVAT = new System.Windows.Forms.Label();
            this.lblKwotaVAT = new System.Windows.Forms.Label();
            this.tbKwotaVAT = new gnCommonControls.gnTextBoxCtrl();
            this.btnAddSposobyZapl = new System.Windows.Forms.Button();
            this.dtpDataTabeli = new gnCommonControls.gnDateTimePicker();
            this.btnAddKurs = new System.Windows.Forms.Button();
            this.cbKurs = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblKurs = new System.Windows.Forms.Label();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            this.tbKwotaFakturyWaluta = new gnCommonControls.gnTextBoxCtrl();
            this.lblKwotaWalucie = new System.Windows.Forms.Label();
            this.btnKonto = new System.Windows.Forms.Button();
            this.cbKonto = new gnCommonControls.gnComboBoxCtrl();
            this.chbWymagalny = new System.Windows.Forms.CheckBox();
            this.tbPozostalo = new gnCommonControls.gnTextBoxCtrl();
            this.lblPozostalo = new System.Windows.Forms.Label();
            this.btnWplaty = new System.Windows.Forms.Button();
            this.tbZaplacono = new gnCommonControls.gnTextBoxCtrl();
            this.lblZaplacono = new System.Windows.Forms.Label();
            this.lblNiezgodne = new System.Windows.Forms.Label();
            this.tbSumaRejVAT = new gnCommonControls.gnTextBoxCtrl();
            this.lblSumaRejVAT = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.gbFakturaKorygowana = new System.Windows.Forms.GroupBox();
            this.dtpDataDostawy = new gnCommonControls.gnDateTimePicker();
            this.lblDataDostawy = new System.Windows.Forms.Label();
            this.dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            this.lblDataWystawienia = new System.Windows.Forms.Label();
            this.tbFakturaK = new gnCommonControls.gnTextBoxCtrl();
            this.NrFakturyKorygowanej = new System.Windows.Forms.Label();
            this.tbKwotaFaktury = new gnCommonControls.gnTextBoxCtrl();
            this.lblKwotaFaktury = new System.Windows.Forms.Label();
            this.dtpTermin = new gnCommonControls.gnDateTimePicker();
            this.lblTerminZaplaty = new System.Windows.Forms.Label();
            this.lblSposobZaplaty = new System.Windows.Forms.Label();
            this.cbSposobyZaplat = new gnCommonControls.gnComboBoxCtrl();
            this.btnPozDz = new System.Windows.Forms.Button();
            this.tbRejestrP = new gnCommonControls.gnTextBoxCtrl();
            this.panSzcz = new System.Windows.Forms.Panel();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPgVAT = new System.Windows.Forms.TabPage();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcGrupaVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPgKoszty = new System.Windows.Forms.TabPage();
            this.dgKoszty = new System.Windows.Forms.DataGridView();
            this.dgckSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgckKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgckNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgckOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbExportCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblNrKSeF = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).BeginInit();
            this.gbFakturaKorygowana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDostawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTermin)).BeginInit();
            this.panSzcz.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabPgVAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.tabPgKoszty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKoszty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(405, 368);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 45;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(20, 368);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 43;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // lblNrKSeF
            // 
            lblNrKSeF.AutoSize = true;
            lblNrKSeF.Location = new System.Drawing.Point(22, 42);
            lblNrKSeF.Name = "lblNrKSeF";
            lblNrKSeF.Size = new System.Drawing.Size(56, 15);
            lblNrKSeF.TabIndex = 2;
            lblNrKSeF.Text = "Nr KSeF:";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.cbOznKSeF);
            this.panTop.Controls.Add(this.mtbNrKSeF);
            this.panTop.Controls.Add(lblNrKSeF);
            this.panTop.Controls.Add(this.btnZapiszSposobZaplaty);
            this.panTop.Controls.Add(this.chbImportTow);
            this.panTop.Controls.Add(this.chbMK);
            this.panTop.Controls.Add(this.chbVATRR);
            this.panTop.Controls.Add(this.cbPP);
            this.panTop.Controls.Add(this.label2);
            this.panTop.Controls.Add(this.lblNiezgodneKoszty);
            this.panTop.Controls.Add(this.lblPodzielonaPlatnosc);
            this.panTop.Controls.Add(this.tbZaplVAT);
            this.panTop.Controls.Add(this.lblZaplVAT);
            this.panTop.Controls.Add(this.lblKwotaVAT);
            this.panTop.Controls.Add(this.tbKwotaVAT);
            this.panTop.Controls.Add(this.btnAddSposobyZapl);
            this.panTop.Controls.Add(this.dtpDataTabeli);
            this.panTop.Controls.Add(this.btnAddKurs);
            this.panTop.Controls.Add(this.cbKurs);
            this.panTop.Controls.Add(this.lblKurs);
            this.panTop.Controls.Add(this.cbWaluta);
            this.panTop.Controls.Add(this.tbKwotaFakturyWaluta);
            this.panTop.Controls.Add(this.lblKwotaWalucie);
            this.panTop.Controls.Add(this.btnKonto);
            this.panTop.Controls.Add(this.cbKonto);
            this.panTop.Controls.Add(this.chbWymagalny);
            this.panTop.Controls.Add(this.tbPozostalo);
            this.panTop.Controls.Add(this.lblPozostalo);
            this.panTop.Controls.Add(this.btnWplaty);
            this.panTop.Controls.Add(this.tbZaplacono);
            this.panTop.Controls.Add(this.lblZaplacono);
            this.panTop.Controls.Add(this.lblNiezgodne);
            this.panTop.Controls.Add(this.tbSumaRejVAT);
            this.panTop.Controls.Add(this.lblSumaRejVAT);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.btnSave);
            this.panTop.Controls.Add(this.tbAktualizacja);
            this.panTop.Controls.Add(lblDataWprowadzenia);
            this.panTop.Controls.Add(this.tbUzytkownik);
            this.panTop.Controls.Add(lblWprowadzil);
            this.panTop.Controls.Add(this.gbFakturaKorygowana);
            this.panTop.Controls.Add(this.tbKwotaFaktury);
            this.panTop.Controls.Add(this.lblKwotaFaktury);
            this.panTop.Controls.Add(this.dtpTermin);
            this.panTop.Controls.Add(this.lblTerminZaplaty);
            this.panTop.Controls.Add(this.lblSposobZaplaty);
            this.panTop.Controls.Add(this.cbSposobyZaplat);
            this.panTop.Controls.Add(this.btnPozDz);
            this.panTop.Controls.Add(this.tbRejestrP);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(809, 396);
            this.panTop.TabIndex = 0;
            // 
            // cbOznKSeF
            // 
            this.cbOznKSeF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOznKSeF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOznKSeF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOznKSeF.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOznKSeF.FormattingEnabled = true;
            this.cbOznKSeF.Location = new System.Drawing.Point(105, 37);
            this.cbOznKSeF.Name = "cbOznKSeF";
            this.cbOznKSeF.Size = new System.Drawing.Size(64, 23);
            this.cbOznKSeF.TabIndex = 3;
            this.cbOznKSeF.SelectedIndexChanged += new System.EventHandler(this.cbOznKSeF_SelectedIndexChanged);
            // 
            // mtbNrKSeF
            // 
            this.mtbNrKSeF.HidePromptOnLeave = true;
            this.mtbNrKSeF.Location = new System.Drawing.Point(175, 39);
            this.mtbNrKSeF.Mask = F_RejestrVATkp_Add._KSEFmask;
            this.mtbNrKSeF.Name = "mtbNrKSeF";
            this.mtbNrKSeF.Size = new System.Drawing.Size(295, 21);
            this.mtbNrKSeF.TabIndex = 4;
            this.mtbNrKSeF.Validating += new System.ComponentModel.CancelEventHandler(this.mtbNrKSeF_Validating);
            // 
            // btnZapiszSposobZaplaty
            // 
            this.btnZapiszSposobZaplaty.CausesValidation = false;
            this.btnZapiszSposobZaplaty.FlatAppearance.BorderSize = 0;
            this.btnZapiszSposobZaplaty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZapiszSposobZaplaty.Image = ((System.Drawing.Image)(resources.GetObject("btnZapiszSposobZaplaty.Image")));
            this.btnZapiszSposobZaplaty.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZapiszSposobZaplaty.Location = new System.Drawing.Point(580, 66);
            this.btnZapiszSposobZaplaty.Name = "btnZapiszSposobZaplaty";
            this.btnZapiszSposobZaplaty.Size = new System.Drawing.Size(24, 23);
            this.btnZapiszSposobZaplaty.TabIndex = 10;
            this.btnZapiszSposobZaplaty.TabStop = false;
            this.btnZapiszSposobZaplaty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZapiszSposobZaplaty.UseVisualStyleBackColor = true;
            this.btnZapiszSposobZaplaty.Visible = false;
            this.btnZapiszSposobZaplaty.Click += new System.EventHandler(this.btnZapiszSposobZaplaty_Click);
            // 
            // chbImportTow
            // 
            this.chbImportTow.AutoSize = true;
            this.chbImportTow.Location = new System.Drawing.Point(440, 99);
            this.chbImportTow.Name = "chbImportTow";
            this.chbImportTow.Size = new System.Drawing.Size(143, 19);
            this.chbImportTow.TabIndex = 16;
            this.chbImportTow.Text = "import towarów (IMP)";
            this.chbImportTow.UseVisualStyleBackColor = true;
            // 
            // chbMK
            // 
            this.chbMK.AutoSize = true;
            this.chbMK.Location = new System.Drawing.Point(321, 99);
            this.chbMK.Name = "chbMK";
            this.chbMK.Size = new System.Drawing.Size(113, 19);
            this.chbMK.TabIndex = 15;
            this.chbMK.Text = "metoda kasowa";
            this.chbMK.UseVisualStyleBackColor = true;
            // 
            // chbVATRR
            // 
            this.chbVATRR.AutoSize = true;
            this.chbVATRR.Location = new System.Drawing.Point(238, 99);
            this.chbVATRR.Name = "chbVATRR";
            this.chbVATRR.Size = new System.Drawing.Size(68, 19);
            this.chbVATRR.TabIndex = 14;
            this.chbVATRR.Text = "VAT RR";
            this.chbVATRR.UseVisualStyleBackColor = true;
            // 
            // cbPP
            // 
            this.cbPP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPP.FocusedForeColor = System.Drawing.Color.Red;
            this.cbPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPP.ForeColor = System.Drawing.Color.Red;
            this.cbPP.FormattingEnabled = true;
            this.cbPP.Items.AddRange(new object[] {
            "nie",
            "tak"});
            this.cbPP.Location = new System.Drawing.Point(175, 95);
            this.cbPP.Name = "cbPP";
            this.cbPP.Size = new System.Drawing.Size(57, 23);
            this.cbPP.TabIndex = 13;
            this.cbPP.Validating += new System.ComponentModel.CancelEventHandler(this.cbPP_Validating);
            this.cbPP.Validated += new System.EventHandler(this.cbPP_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "Podzielona płatność";
            // 
            // lblNiezgodneKoszty
            // 
            this.lblNiezgodneKoszty.AutoSize = true;
            this.lblNiezgodneKoszty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNiezgodneKoszty.ForeColor = System.Drawing.Color.Red;
            this.lblNiezgodneKoszty.Location = new System.Drawing.Point(432, 221);
            this.lblNiezgodneKoszty.Name = "lblNiezgodneKoszty";
            this.lblNiezgodneKoszty.Size = new System.Drawing.Size(190, 15);
            this.lblNiezgodneKoszty.TabIndex = 39;
            this.lblNiezgodneKoszty.Text = "niezgodny podział kosztów!!!";
            this.lblNiezgodneKoszty.Visible = false;
            // 
            // lblPodzielonaPlatnosc
            // 
            this.lblPodzielonaPlatnosc.AutoSize = true;
            this.lblPodzielonaPlatnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPodzielonaPlatnosc.ForeColor = System.Drawing.Color.Red;
            this.lblPodzielonaPlatnosc.Location = new System.Drawing.Point(541, 149);
            this.lblPodzielonaPlatnosc.Name = "lblPodzielonaPlatnosc";
            this.lblPodzielonaPlatnosc.Size = new System.Drawing.Size(221, 15);
            this.lblPodzielonaPlatnosc.TabIndex = 28;
            this.lblPodzielonaPlatnosc.Text = "VAT z tytułu podzielonej płatności";
            // 
            // tbZaplVAT
            // 
            this.tbZaplVAT.AutoSelectText = false;
            this.tbZaplVAT.Enabled = false;
            this.tbZaplVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZaplVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZaplVAT.Hint = null;
            this.tbZaplVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbZaplVAT.Location = new System.Drawing.Point(662, 194);
            this.tbZaplVAT.Name = "tbZaplVAT";
            this.tbZaplVAT.Size = new System.Drawing.Size(100, 21);
            this.tbZaplVAT.TabIndex = 35;
            this.tbZaplVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZaplVAT.Validating += new System.ComponentModel.CancelEventHandler(this.tbZaplVAT_Validating);
            this.tbZaplVAT.Validated += new System.EventHandler(this.tbZaplVAT_Validated);
            // 
            // lblZaplVAT
            // 
            this.lblZaplVAT.AutoSize = true;
            this.lblZaplVAT.Location = new System.Drawing.Point(565, 197);
            this.lblZaplVAT.Name = "lblZaplVAT";
            this.lblZaplVAT.Size = new System.Drawing.Size(91, 15);
            this.lblZaplVAT.TabIndex = 34;
            this.lblZaplVAT.Text = "w tym zapł. VAT";
            // 
            // lblKwotaVAT
            // 
            this.lblKwotaVAT.AutoSize = true;
            this.lblKwotaVAT.Location = new System.Drawing.Point(594, 173);
            this.lblKwotaVAT.Name = "lblKwotaVAT";
            this.lblKwotaVAT.Size = new System.Drawing.Size(62, 15);
            this.lblKwotaVAT.TabIndex = 29;
            this.lblKwotaVAT.Text = "w tym VAT";
            // 
            // tbKwotaVAT
            // 
            this.tbKwotaVAT.AutoSelectText = false;
            this.tbKwotaVAT.Enabled = false;
            this.tbKwotaVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaVAT.Hint = null;
            this.tbKwotaVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbKwotaVAT.Location = new System.Drawing.Point(662, 170);
            this.tbKwotaVAT.Name = "tbKwotaVAT";
            this.tbKwotaVAT.Size = new System.Drawing.Size(100, 21);
            this.tbKwotaVAT.TabIndex = 30;
            this.tbKwotaVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddSposobyZapl
            // 
            this.btnAddSposobyZapl.FlatAppearance.BorderSize = 0;
            this.btnAddSposobyZapl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSposobyZapl.Image = global::ObroNo.Properties.Resources.add_green;
            this.btnAddSposobyZapl.Location = new System.Drawing.Point(142, 66);
            this.btnAddSposobyZapl.Name = "btnAddSposobyZapl";
            this.btnAddSposobyZapl.Size = new System.Drawing.Size(27, 23);
            this.btnAddSposobyZapl.TabIndex = 6;
            this.btnAddSposobyZapl.TabStop = false;
            this.btnAddSposobyZapl.UseVisualStyleBackColor = true;
            this.btnAddSposobyZapl.Click += new System.EventHandler(this.btnAddSposobyZapl_Click);
            // 
            // dtpDataTabeli
            // 
            this.dtpDataTabeli.AllowNull = true;
            this.dtpDataTabeli.CustomFormat = "dd-MM-yyyy";
            this.dtpDataTabeli.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataTabeli.Location = new System.Drawing.Point(430, 124);
            this.dtpDataTabeli.Name = "dtpDataTabeli";
            this.dtpDataTabeli.ShowWeekNumbers = false;
            this.dtpDataTabeli.Size = new System.Drawing.Size(104, 21);
            this.dtpDataTabeli.TabIndex = 21;
            this.dtpDataTabeli.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            this.dtpDataTabeli.Visible = false;
            this.dtpDataTabeli.ValueChanged += new System.EventHandler(this.dtpDataTabeli_ValueChanged);
            // 
            // btnAddKurs
            // 
            this.btnAddKurs.FlatAppearance.BorderSize = 0;
            this.btnAddKurs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKurs.Image = global::ObroNo.Properties.Resources.add_green;
            this.btnAddKurs.Location = new System.Drawing.Point(540, 124);
            this.btnAddKurs.Name = "btnAddKurs";
            this.btnAddKurs.Size = new System.Drawing.Size(27, 23);
            this.btnAddKurs.TabIndex = 22;
            this.btnAddKurs.TabStop = false;
            this.btnAddKurs.UseVisualStyleBackColor = true;
            this.btnAddKurs.Visible = false;
            this.btnAddKurs.Click += new System.EventHandler(this.btnAddKurs_Click);
            // 
            // cbKurs
            // 
            this.cbKurs.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKurs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKurs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKurs.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKurs.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKurs.FormattingEnabled = true;
            this.cbKurs.Location = new System.Drawing.Point(569, 124);
            this.cbKurs.Name = "cbKurs";
            this.cbKurs.Size = new System.Drawing.Size(202, 22);
            this.cbKurs.TabIndex = 23;
            this.cbKurs.Visible = false;
            this.cbKurs.SelectedIndexChanged += new System.EventHandler(this.cbKurs_SelectedIndexChanged);
            this.cbKurs.Validating += new System.ComponentModel.CancelEventHandler(this.cbKurs_Validating);
            this.cbKurs.Validated += new System.EventHandler(this.cbKurs_Validated);
            // 
            // lblKurs
            // 
            this.lblKurs.AutoSize = true;
            this.lblKurs.Location = new System.Drawing.Point(347, 127);
            this.lblKurs.Name = "lblKurs";
            this.lblKurs.Size = new System.Drawing.Size(78, 15);
            this.lblKurs.TabIndex = 20;
            this.lblKurs.Text = "Kursu z dnia:";
            this.lblKurs.Visible = false;
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(175, 124);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(57, 23);
            this.cbWaluta.TabIndex = 18;
            this.cbWaluta.Validating += new System.ComponentModel.CancelEventHandler(this.cbWaluta_Validating);
            // 
            // tbKwotaFakturyWaluta
            // 
            this.tbKwotaFakturyWaluta.AutoSelectText = false;
            this.tbKwotaFakturyWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaFakturyWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaFakturyWaluta.Hint = null;
            this.tbKwotaFakturyWaluta.HintForeColor = System.Drawing.Color.Gray;
            this.tbKwotaFakturyWaluta.Location = new System.Drawing.Point(238, 126);
            this.tbKwotaFakturyWaluta.Name = "tbKwotaFakturyWaluta";
            this.tbKwotaFakturyWaluta.Size = new System.Drawing.Size(100, 21);
            this.tbKwotaFakturyWaluta.TabIndex = 19;
            this.tbKwotaFakturyWaluta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwotaFakturyWaluta.Visible = false;
            this.tbKwotaFakturyWaluta.TextChanged += new System.EventHandler(this.tbKwotaFakturyWaluta_TextChanged);
            this.tbKwotaFakturyWaluta.Leave += new System.EventHandler(this.tbKwotaFakturyWaluta_Leave);
            // 
            // lblKwotaWalucie
            // 
            this.lblKwotaWalucie.AutoSize = true;
            this.lblKwotaWalucie.Location = new System.Drawing.Point(21, 127);
            this.lblKwotaWalucie.Name = "lblKwotaWalucie";
            this.lblKwotaWalucie.Size = new System.Drawing.Size(136, 15);
            this.lblKwotaWalucie.TabIndex = 17;
            this.lblKwotaWalucie.Text = "Kwota faktury w walucie";
            // 
            // btnKonto
            // 
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(17, 247);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(152, 23);
            this.btnKonto.TabIndex = 40;
            this.btnKonto.TabStop = false;
            this.btnKonto.Text = "&Konto";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // cbKonto
            // 
            this.cbKonto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKonto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKonto.FormattingEnabled = true;
            this.cbKonto.Location = new System.Drawing.Point(175, 248);
            this.cbKonto.Name = "cbKonto";
            this.cbKonto.Size = new System.Drawing.Size(301, 23);
            this.cbKonto.TabIndex = 41;
            // 
            // chbWymagalny
            // 
            this.chbWymagalny.AutoSize = true;
            this.chbWymagalny.Location = new System.Drawing.Point(620, 69);
            this.chbWymagalny.Name = "chbWymagalny";
            this.chbWymagalny.Size = new System.Drawing.Size(87, 19);
            this.chbWymagalny.TabIndex = 11;
            this.chbWymagalny.Text = "&wymagalny";
            this.chbWymagalny.UseVisualStyleBackColor = true;
            // 
            // tbPozostalo
            // 
            this.tbPozostalo.AutoSelectText = false;
            this.tbPozostalo.BackColor = System.Drawing.SystemColors.Control;
            this.tbPozostalo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPozostalo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPozostalo.Hint = null;
            this.tbPozostalo.HintForeColor = System.Drawing.Color.Gray;
            this.tbPozostalo.Location = new System.Drawing.Point(175, 221);
            this.tbPozostalo.Name = "tbPozostalo";
            this.tbPozostalo.ReadOnly = true;
            this.tbPozostalo.Size = new System.Drawing.Size(100, 21);
            this.tbPozostalo.TabIndex = 37;
            this.tbPozostalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPozostalo
            // 
            this.lblPozostalo.AutoSize = true;
            this.lblPozostalo.Location = new System.Drawing.Point(22, 224);
            this.lblPozostalo.Name = "lblPozostalo";
            this.lblPozostalo.Size = new System.Drawing.Size(61, 15);
            this.lblPozostalo.TabIndex = 36;
            this.lblPozostalo.Text = "Pozostało";
            // 
            // btnWplaty
            // 
            this.btnWplaty.Image = global::ObroNo.Properties.Resources.Accounting;
            this.btnWplaty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWplaty.Location = new System.Drawing.Point(281, 219);
            this.btnWplaty.Name = "btnWplaty";
            this.btnWplaty.Size = new System.Drawing.Size(126, 24);
            this.btnWplaty.TabIndex = 38;
            this.btnWplaty.Text = "Dodaj wpłatę";
            this.btnWplaty.UseVisualStyleBackColor = true;
            this.btnWplaty.Click += new System.EventHandler(this.btnWplaty_Click);
            // 
            // tbZaplacono
            // 
            this.tbZaplacono.AutoSelectText = false;
            this.tbZaplacono.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZaplacono.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZaplacono.Hint = null;
            this.tbZaplacono.HintForeColor = System.Drawing.Color.Gray;
            this.tbZaplacono.Location = new System.Drawing.Point(175, 194);
            this.tbZaplacono.Name = "tbZaplacono";
            this.tbZaplacono.Size = new System.Drawing.Size(100, 21);
            this.tbZaplacono.TabIndex = 32;
            this.tbZaplacono.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZaplacono.TextChanged += new System.EventHandler(this.tbZaplacono_TextChanged);
            this.tbZaplacono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbZaplacono_KeyPress);
            // 
            // lblZaplacono
            // 
            this.lblZaplacono.AutoSize = true;
            this.lblZaplacono.Location = new System.Drawing.Point(22, 197);
            this.lblZaplacono.Name = "lblZaplacono";
            this.lblZaplacono.Size = new System.Drawing.Size(65, 15);
            this.lblZaplacono.TabIndex = 31;
            this.lblZaplacono.Text = "Zapłacono";
            // 
            // lblNiezgodne
            // 
            this.lblNiezgodne.AutoSize = true;
            this.lblNiezgodne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNiezgodne.ForeColor = System.Drawing.Color.Red;
            this.lblNiezgodne.Location = new System.Drawing.Point(432, 197);
            this.lblNiezgodne.Name = "lblNiezgodne";
            this.lblNiezgodne.Size = new System.Drawing.Size(129, 15);
            this.lblNiezgodne.TabIndex = 33;
            this.lblNiezgodne.Text = "niezgodny rejestr!!!";
            this.lblNiezgodne.Visible = false;
            // 
            // tbSumaRejVAT
            // 
            this.tbSumaRejVAT.AutoSelectText = false;
            this.tbSumaRejVAT.Enabled = false;
            this.tbSumaRejVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSumaRejVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSumaRejVAT.Hint = null;
            this.tbSumaRejVAT.HintForeColor = System.Drawing.Color.Gray;
            this.tbSumaRejVAT.Location = new System.Drawing.Point(435, 170);
            this.tbSumaRejVAT.Name = "tbSumaRejVAT";
            this.tbSumaRejVAT.Size = new System.Drawing.Size(100, 21);
            this.tbSumaRejVAT.TabIndex = 27;
            this.tbSumaRejVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSumaRejVAT
            // 
            this.lblSumaRejVAT.AutoSize = true;
            this.lblSumaRejVAT.Location = new System.Drawing.Point(298, 173);
            this.lblSumaRejVAT.Name = "lblSumaRejVAT";
            this.lblSumaRejVAT.Size = new System.Drawing.Size(131, 15);
            this.lblSumaRejVAT.TabIndex = 26;
            this.lblSumaRejVAT.Text = "Suma faktury z rej. VAT";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ObroNo.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(713, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 48;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExitForm_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = global::ObroNo.Properties.Resources.disk;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(713, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 47;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.Location = new System.Drawing.Point(539, 365);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 46;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.Location = new System.Drawing.Point(154, 365);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 44;
            this.tbUzytkownik.TabStop = false;
            // 
            // gbFakturaKorygowana
            // 
            this.gbFakturaKorygowana.Controls.Add(this.dtpDataDostawy);
            this.gbFakturaKorygowana.Controls.Add(this.lblDataDostawy);
            this.gbFakturaKorygowana.Controls.Add(this.dtpDataWystawienia);
            this.gbFakturaKorygowana.Controls.Add(this.lblDataWystawienia);
            this.gbFakturaKorygowana.Controls.Add(this.tbFakturaK);
            this.gbFakturaKorygowana.Controls.Add(this.NrFakturyKorygowanej);
            this.gbFakturaKorygowana.Location = new System.Drawing.Point(12, 277);
            this.gbFakturaKorygowana.Name = "gbFakturaKorygowana";
            this.gbFakturaKorygowana.Size = new System.Drawing.Size(576, 79);
            this.gbFakturaKorygowana.TabIndex = 42;
            this.gbFakturaKorygowana.TabStop = false;
            this.gbFakturaKorygowana.Text = "Dane faktury korygowanej";
            // 
            // dtpDataDostawy
            // 
            this.dtpDataDostawy.AllowNull = true;
            this.dtpDataDostawy.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDostawy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDostawy.Location = new System.Drawing.Point(460, 46);
            this.dtpDataDostawy.Name = "dtpDataDostawy";
            this.dtpDataDostawy.NullText = "wpisz";
            this.dtpDataDostawy.ShowWeekNumbers = false;
            this.dtpDataDostawy.Size = new System.Drawing.Size(104, 21);
            this.dtpDataDostawy.TabIndex = 5;
            this.dtpDataDostawy.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            this.dtpDataDostawy.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataDostawy_Validating);
            this.dtpDataDostawy.Validated += new System.EventHandler(this.dtpDataDostawy_Validated);
            // 
            // lblDataDostawy
            // 
            this.lblDataDostawy.AutoSize = true;
            this.lblDataDostawy.Location = new System.Drawing.Point(306, 51);
            this.lblDataDostawy.Name = "lblDataDostawy";
            this.lblDataDostawy.Size = new System.Drawing.Size(119, 15);
            this.lblDataDostawy.TabIndex = 4;
            this.lblDataDostawy.Text = "Data dostawy/usługi:";
            // 
            // dtpDataWystawienia
            // 
            this.dtpDataWystawienia.AllowNull = true;
            this.dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWystawienia.Location = new System.Drawing.Point(163, 47);
            this.dtpDataWystawienia.Name = "dtpDataWystawienia";
            this.dtpDataWystawienia.NullText = "wpisz";
            this.dtpDataWystawienia.ShowWeekNumbers = false;
            this.dtpDataWystawienia.Size = new System.Drawing.Size(104, 21);
            this.dtpDataWystawienia.TabIndex = 3;
            this.dtpDataWystawienia.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            this.dtpDataWystawienia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataWystawienia_Validating);
            this.dtpDataWystawienia.Validated += new System.EventHandler(this.dtpDataWystawienia_Validated);
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.AutoSize = true;
            this.lblDataWystawienia.Location = new System.Drawing.Point(11, 52);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(105, 15);
            this.lblDataWystawienia.TabIndex = 2;
            this.lblDataWystawienia.Text = "Data wystawienia:";
            // 
            // tbFakturaK
            // 
            this.tbFakturaK.AutoSelectText = false;
            this.tbFakturaK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbFakturaK.FocusedForeColor = System.Drawing.Color.Black;
            this.tbFakturaK.Hint = null;
            this.tbFakturaK.HintForeColor = System.Drawing.Color.Gray;
            this.tbFakturaK.Location = new System.Drawing.Point(163, 17);
            this.tbFakturaK.Name = "tbFakturaK";
            this.tbFakturaK.Size = new System.Drawing.Size(149, 21);
            this.tbFakturaK.TabIndex = 1;
            // 
            // NrFakturyKorygowanej
            // 
            this.NrFakturyKorygowanej.AutoSize = true;
            this.NrFakturyKorygowanej.Location = new System.Drawing.Point(11, 23);
            this.NrFakturyKorygowanej.Name = "NrFakturyKorygowanej";
            this.NrFakturyKorygowanej.Size = new System.Drawing.Size(130, 15);
            this.NrFakturyKorygowanej.TabIndex = 0;
            this.NrFakturyKorygowanej.Text = "Nr faktury korygowanej";
            // 
            // tbKwotaFaktury
            // 
            this.tbKwotaFaktury.AutoSelectText = false;
            this.tbKwotaFaktury.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaFaktury.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaFaktury.Hint = null;
            this.tbKwotaFaktury.HintForeColor = System.Drawing.Color.Gray;
            this.tbKwotaFaktury.Location = new System.Drawing.Point(175, 170);
            this.tbKwotaFaktury.Name = "tbKwotaFaktury";
            this.tbKwotaFaktury.Size = new System.Drawing.Size(100, 21);
            this.tbKwotaFaktury.TabIndex = 25;
            this.tbKwotaFaktury.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwotaFaktury.TextChanged += new System.EventHandler(this.tbKwotaFaktury_TextChanged);
            this.tbKwotaFaktury.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKwotaFaktury_KeyPress);
            this.tbKwotaFaktury.Leave += new System.EventHandler(this.tbKwotaFaktury_Leave);
            this.tbKwotaFaktury.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwotaFaktury_Validating);
            this.tbKwotaFaktury.Validated += new System.EventHandler(this.tbKwotaFaktury_Validated);
            // 
            // lblKwotaFaktury
            // 
            this.lblKwotaFaktury.AutoSize = true;
            this.lblKwotaFaktury.Location = new System.Drawing.Point(22, 173);
            this.lblKwotaFaktury.Name = "lblKwotaFaktury";
            this.lblKwotaFaktury.Size = new System.Drawing.Size(143, 15);
            this.lblKwotaFaktury.TabIndex = 24;
            this.lblKwotaFaktury.Text = "Kwota faktury (wal. dom.)";
            // 
            // dtpTermin
            // 
            this.dtpTermin.AllowNull = false;
            this.dtpTermin.CustomFormat = "dd-MM-yyyy";
            this.dtpTermin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTermin.Location = new System.Drawing.Point(470, 68);
            this.dtpTermin.Name = "dtpTermin";
            this.dtpTermin.ShowWeekNumbers = false;
            this.dtpTermin.Size = new System.Drawing.Size(104, 21);
            this.dtpTermin.TabIndex = 9;
            this.dtpTermin.Value = new System.DateTime(2026, 8, 27, 0, 0, 0, 0);
            // 
            // lblTerminZaplaty
            // 
            this.lblTerminZaplaty.AutoSize = true;
            this.lblTerminZaplaty.Location = new System.Drawing.Point(413, 69);
            this.lblTerminZaplaty.Name = "lblTerminZaplaty";
            this.lblTerminZaplaty.Size = new System.Drawing.Size(51, 15);
            this.lblTerminZaplaty.TabIndex = 8;
            this.lblTerminZaplaty.Text = "do dnia:";
            // 
            // lblSposobZaplaty
            // 
            this.lblSposobZaplaty.AutoSize = true;
            this.lblSposobZaplaty.Location = new System.Drawing.Point(21, 69);
            this.lblSposobZaplaty.Name = "lblSposobZaplaty";
            this.lblSposobZaplaty.Size = new System.Drawing.Size(90, 15);
            this.lblSposobZaplaty.TabIndex = 5;
            this.lblSposobZaplaty.Text = "Sposób zapłaty";
            // 
            // cbSposobyZaplat
            // 
            this.cbSposobyZaplat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposobyZaplat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposobyZaplat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposobyZaplat.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposobyZaplat.FormattingEnabled = true;
            this.cbSposobyZaplat.Location = new System.Drawing.Point(175, 66);
            this.cbSposobyZaplat.Name = "cbSposobyZaplat";
            this.cbSposobyZaplat.Size = new System.Drawing.Size(232, 23);
            this.cbSposobyZaplat.TabIndex = 7;
            this.cbSposobyZaplat.Leave += new System.EventHandler(this.cbSposobyZaplat_Leave);
            this.cbSposobyZaplat.Validating += new System.ComponentModel.CancelEventHandler(this.cbSposobyZaplat_Validating);
            this.cbSposobyZaplat.Validated += new System.EventHandler(this.cbSposobyZaplat_Validated);
            // 
            // btnPozDz
            // 
            this.btnPozDz.CausesValidation = false;
            this.btnPozDz.FlatAppearance.BorderSize = 0;
            this.btnPozDz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPozDz.Image = global::ObroNo.Properties.Resources.Find;
            this.btnPozDz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPozDz.Location = new System.Drawing.Point(19, 10);
            this.btnPozDz.Name = "btnPozDz";
            this.btnPozDz.Size = new System.Drawing.Size(150, 23);
            this.btnPozDz.TabIndex = 0;
            this.btnPozDz.TabStop = false;
            this.btnPozDz.Text = "&Do pozycji dziennika.:";
            this.btnPozDz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPozDz.UseVisualStyleBackColor = true;
            this.btnPozDz.Click += new System.EventHandler(this.btnPozDz_Click);
            // 
            // tbRejestrP
            // 
            this.tbRejestrP.AutoSelectText = false;
            this.tbRejestrP.BackColor = System.Drawing.SystemColors.Control;
            this.tbRejestrP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRejestrP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRejestrP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbRejestrP.Hint = null;
            this.tbRejestrP.HintForeColor = System.Drawing.Color.Gray;
            this.tbRejestrP.Location = new System.Drawing.Point(175, 12);
            this.tbRejestrP.Name = "tbRejestrP";
            this.tbRejestrP.ReadOnly = true;
            this.tbRejestrP.Size = new System.Drawing.Size(232, 21);
            this.tbRejestrP.TabIndex = 1;
            this.tbRejestrP.Validating += new System.ComponentModel.CancelEventHandler(this.tbRejestrP_Validating);
            this.tbRejestrP.Validated += new System.EventHandler(this.tbRejestrP_Validated);
            // 
            // panSzcz
            // 
            this.panSzcz.Controls.Add(this.tabCtrl);
            this.panSzcz.Controls.Add(this.bindingNavi);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Enabled = false;
            this.panSzcz.Location = new System.Drawing.Point(0, 396);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(809, 356);
            this.panSzcz.TabIndex = 1;
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabPgVAT);
            this.tabCtrl.Controls.Add(this.tabPgKoszty);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 25);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(809, 331);
            this.tabCtrl.TabIndex = 1;
            this.tabCtrl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCtrl_Selected);
            // 
            // tabPgVAT
            // 
            this.tabPgVAT.Controls.Add(this.dgMain);
            this.tabPgVAT.Location = new System.Drawing.Point(4, 24);
            this.tabPgVAT.Name = "tabPgVAT";
            this.tabPgVAT.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgVAT.Size = new System.Drawing.Size(801, 303);
            this.tabPgVAT.TabIndex = 0;
            this.tabPgVAT.Text = "1. Wg stawek VAT";
            this.tabPgVAT.UseVisualStyleBackColor = true;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcGrupaVAT,
            this.dgcKwota,
            this.dgcVAT,
            this.dgcKwotaVAT});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(3, 3);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(795, 297);
            this.dgMain.TabIndex = 8;
            // 
            // dgcGrupaVAT
            // 
            this.dgcGrupaVAT.DataPropertyName = "GrupaVAT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcGrupaVAT.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcGrupaVAT.HeaderText = "Grupa VAT";
            this.dgcGrupaVAT.Name = "dgcGrupaVAT";
            this.dgcGrupaVAT.ReadOnly = true;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKwota.HeaderText = "Kwota netto";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            // 
            // dgcVAT
            // 
            this.dgcVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcVAT.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcVAT.HeaderText = "VAT";
            this.dgcVAT.Name = "dgcVAT";
            this.dgcVAT.ReadOnly = true;
            // 
            // dgcKwotaVAT
            // 
            this.dgcKwotaVAT.DataPropertyName = "KwotaVAT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.dgcKwotaVAT.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKwotaVAT.HeaderText = "Kwota VAT";
            this.dgcKwotaVAT.Name = "dgcKwotaVAT";
            this.dgcKwotaVAT.ReadOnly = true;
            // 
            // tabPgKoszty
            // 
            this.tabPgKoszty.Controls.Add(this.dgKoszty);
            this.tabPgKoszty.Location = new System.Drawing.Point(4, 26);
            this.tabPgKoszty.Name = "tabPgKoszty";
            this.tabPgKoszty.Padding = new System.Windows.Forms.Padding(3);
            this.tabPgKoszty.Size = new System.Drawing.Size(801, 301);
            this.tabPgKoszty.TabIndex = 1;
            this.tabPgKoszty.Text = "2. Wg kosztów";
            this.tabPgKoszty.UseVisualStyleBackColor = true;
            // 
            // dgKoszty
            // 
            this.dgKoszty.AllowUserToAddRows = false;
            this.dgKoszty.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgKoszty.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgKoszty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKoszty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgckSymbol,
            this.dgckKwota,
            this.dgckNazwa,
            this.dgckOpis});
            this.dgKoszty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgKoszty.Location = new System.Drawing.Point(3, 3);
            this.dgKoszty.Name = "dgKoszty";
            this.dgKoszty.ReadOnly = true;
            this.dgKoszty.Size = new System.Drawing.Size(795, 295);
            this.dgKoszty.TabIndex = 9;
            // 
            // dgckSymbol
            // 
            this.dgckSymbol.DataPropertyName = "Symbol";
            this.dgckSymbol.HeaderText = "Symbol";
            this.dgckSymbol.Name = "dgckSymbol";
            this.dgckSymbol.ReadOnly = true;
            this.dgckSymbol.Width = 150;
            // 
            // dgckKwota
            // 
            this.dgckKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.dgckKwota.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgckKwota.HeaderText = "Kwota";
            this.dgckKwota.Name = "dgckKwota";
            this.dgckKwota.ReadOnly = true;
            this.dgckKwota.Width = 90;
            // 
            // dgckNazwa
            // 
            this.dgckNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgckNazwa.DataPropertyName = "Nazwa";
            this.dgckNazwa.HeaderText = "Nazwa";
            this.dgckNazwa.MinimumWidth = 150;
            this.dgckNazwa.Name = "dgckNazwa";
            this.dgckNazwa.ReadOnly = true;
            // 
            // dgckOpis
            // 
            this.dgckOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgckOpis.DataPropertyName = "Opis";
            this.dgckOpis.HeaderText = "Opis";
            this.dgckOpis.MinimumWidth = 150;
            this.dgckOpis.Name = "dgckOpis";
            this.dgckOpis.ReadOnly = true;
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.tbExportCSV,
            this.btnPrint});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = null;
            this.bindingNavi.MoveLastItem = this.btnLast;
            this.bindingNavi.MoveNextItem = this.btnNext;
            this.bindingNavi.MovePreviousItem = this.btnPrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavi.Size = new System.Drawing.Size(809, 25);
            this.bindingNavi.TabIndex = 0;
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
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = global::ObroNo.Properties.Resources.add_yellow;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = global::ObroNo.Properties.Resources.Modify;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Popraw";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = global::ObroNo.Properties.Resources.Erase;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tbExportCSV
            // 
            this.tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = global::ObroNo.Properties.Resources.doc_excel_csv;
            this.tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new System.Drawing.Size(23, 22);
            this.tbExportCSV.Text = "Export do CSV";
            this.tbExportCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = global::ObroNo.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_RejestrVATkp_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(809, 752);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(799, 540);
            this.Name = "F_RejestrVATkp_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rejestr VAT dodawanie/edycja";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_RejestrVAT_Add_FormClosed);
            this.Load += new System.EventHandler(this.F_RejestrVAT_Add_Load);
            this.Shown += new System.EventHandler(this.F_RejestrVAT_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestrVAT_Add_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataTabeli)).EndInit();
            this.gbFakturaKorygowana.ResumeLayout(false);
            this.gbFakturaKorygowana.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDostawy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTermin)).EndInit();
            this.panSzcz.ResumeLayout(false);
            this.panSzcz.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabPgVAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.tabPgKoszty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgKoszty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panSzcz;
        private System.Windows.Forms.Button btnPozDz;
        private gnCommonControls.gnTextBoxCtrl tbRejestrP;
        private System.Windows.Forms.Label lblTerminZaplaty;
        private System.Windows.Forms.Label lblSposobZaplaty;
        private gnCommonControls.gnComboBoxCtrl cbSposobyZaplat;
        private System.Windows.Forms.GroupBox gbFakturaKorygowana;
        private gnCommonControls.gnDateTimePicker dtpDataWystawienia;
        private System.Windows.Forms.Label lblDataWystawienia;
        private gnCommonControls.gnTextBoxCtrl tbFakturaK;
        private System.Windows.Forms.Label NrFakturyKorygowanej;
        private gnCommonControls.gnTextBoxCtrl tbKwotaFaktury;
        private System.Windows.Forms.Label lblKwotaFaktury;
        private gnCommonControls.gnDateTimePicker dtpTermin;
        private System.Windows.Forms.TextBox tbAktualizacja;
        private System.Windows.Forms.TextBox tbUzytkownik;
        private gnCommonControls.gnDateTimePicker dtpDataDostawy;
        private System.Windows.Forms.Label lblDataDostawy;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbSumaRejVAT;
        private System.Windows.Forms.Label lblSumaRejVAT;
        private System.Windows.Forms.Label lblNiezgodne;
        private gnCommonControls.gnTextBoxCtrl tbZaplacono;
        private System.Windows.Forms.Label lblZaplacono;
        private System.Windows.Forms.Button btnWplaty;
        private gnCommonControls.gnTextBoxCtrl tbPozostalo;
        private System.Windows.Forms.Label lblPozostalo;
        private System.Windows.Forms.CheckBox chbWymagalny;
        private gnCommonControls.gnComboBoxCtrl cbKonto;
        private System.Windows.Forms.Button btnKonto;
        private gnCommonControls.gnTextBoxCtrl tbKwotaFakturyWaluta;
        private System.Windows.Forms.Label lblKwotaWalucie;
        private gnCommonControls.gnComboBoxCtrl cbWaluta;
        private gnCommonControls.gnComboBoxCtrlEx cbKurs;
        private System.Windows.Forms.Label lblKurs;
        private System.Windows.Forms.Button btnAddKurs;
        private gnCommonControls.gnDateTimePicker dtpDataTabeli;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnAddSposobyZapl;
        private System.Windows.Forms.Label lblPodzielonaPlatnosc;
        private gnCommonControls.gnTextBoxCtrl tbZaplVAT;
        private System.Windows.Forms.Label lblZaplVAT;
        private System.Windows.Forms.Label lblKwotaVAT;
        private gnCommonControls.gnTextBoxCtrl tbKwotaVAT;
        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabPgVAT;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupaVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKwotaVAT;
        private System.Windows.Forms.TabPage tabPgKoszty;
        private System.Windows.Forms.DataGridView dgKoszty;
        private System.Windows.Forms.Label lblNiezgodneKoszty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgckSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgckKwota;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgckNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgckOpis;
        private gnCommonControls.gnComboBoxCtrl cbPP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chbImportTow;
        private System.Windows.Forms.CheckBox chbMK;
        private System.Windows.Forms.CheckBox chbVATRR;
        private System.Windows.Forms.Button btnZapiszSposobZaplaty;
        private System.Windows.Forms.MaskedTextBox mtbNrKSeF;
        private gnCommonControls.gnComboBoxCtrl cbOznKSeF;

    }
}
