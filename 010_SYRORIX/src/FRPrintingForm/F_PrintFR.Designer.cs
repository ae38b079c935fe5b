namespace FRPrintingForm
{
    public partial class F_PrintFR
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrintFR));
            this.panBottom = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpDataWydruku = new System.Windows.Forms.DateTimePicker();
            this.nudIleKopii = new System.Windows.Forms.NumericUpDown();
            this.lblLiczbaKopii = new System.Windows.Forms.Label();
            this.chbShowPreviewTable = new System.Windows.Forms.CheckBox();
            this.btnDesignReport = new System.Windows.Forms.Button();
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSendEMAIL = new lanroVio.DropDownButton();
            this.cmsEMail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsEmail_Send = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsEmail_EditTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEMail_UzywajDomKlientaPoczty = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveToPDF = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.panParameters = new System.Windows.Forms.FlowLayoutPanel();
            this.panOkres = new System.Windows.Forms.Panel();
            this.lblOkresInfo = new System.Windows.Forms.Label();
            this.chPustyOkr = new System.Windows.Forms.CheckBox();
            this.chInneOkr = new System.Windows.Forms.CheckBox();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblOkres = new System.Windows.Forms.Label();
            this.panOkres1 = new System.Windows.Forms.Panel();
            this.cbOkres1 = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panData = new System.Windows.Forms.Panel();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.lblDataDo = new System.Windows.Forms.Label();
            this.lblDataOd = new System.Windows.Forms.Label();
            this.panData1 = new System.Windows.Forms.Panel();
            this.dtpDataDo1 = new gnCommonControls.gnDateTimePicker();
            this.lblDataDo1 = new System.Windows.Forms.Label();
            this.lblDataOd1 = new System.Windows.Forms.Label();
            this.dtpDataOd1 = new gnCommonControls.gnDateTimePicker();
            this.panData2 = new System.Windows.Forms.Panel();
            this.dtpDataDo2 = new gnCommonControls.gnDateTimePicker();
            this.lblDataDo2 = new System.Windows.Forms.Label();
            this.lblDataOd2 = new System.Windows.Forms.Label();
            this.dtpDataOd2 = new gnCommonControls.gnDateTimePicker();
            this.panPokaz1 = new System.Windows.Forms.Panel();
            this.cbPokaz1 = new System.Windows.Forms.ComboBox();
            this.lblPokaz1 = new System.Windows.Forms.Label();
            this.panPokaz2 = new System.Windows.Forms.Panel();
            this.cbPokaz2 = new System.Windows.Forms.ComboBox();
            this.lblPokaz2 = new System.Windows.Forms.Label();
            this.panPokaz3 = new System.Windows.Forms.Panel();
            this.cbPokaz3 = new System.Windows.Forms.ComboBox();
            this.lblPokaz3 = new System.Windows.Forms.Label();
            this.panPokaz4 = new System.Windows.Forms.Panel();
            this.cbPokaz4 = new System.Windows.Forms.ComboBox();
            this.lblPokaz4 = new System.Windows.Forms.Label();
            this.panPokaz5 = new System.Windows.Forms.Panel();
            this.cbPokaz5 = new System.Windows.Forms.ComboBox();
            this.lblPokaz5 = new System.Windows.Forms.Label();
            this.panMaski = new System.Windows.Forms.Panel();
            this.tbMaskiKont = new gnCommonControls.gnTextBoxCtrl();
            this.btnMaskiKont = new System.Windows.Forms.Button();
            this.panMaskiBez = new System.Windows.Forms.Panel();
            this.tbBezMaski = new gnCommonControls.gnTextBoxCtrl();
            this.btnMaskiBez = new System.Windows.Forms.Button();
            this.panKontoOd = new System.Windows.Forms.Panel();
            this.tbKontoOd = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontoOd = new System.Windows.Forms.Button();
            this.panKontoDo = new System.Windows.Forms.Panel();
            this.tbKontoDo = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontoDo = new System.Windows.Forms.Button();
            this.panPoziom = new System.Windows.Forms.Panel();
            this.tbPoziom = new gnCommonControls.gnTextBoxCtrl();
            this.lblPoziom = new System.Windows.Forms.Label();
            this.panPuste = new System.Windows.Forms.Panel();
            this.lblPuste = new System.Windows.Forms.Label();
            this.chPuste = new System.Windows.Forms.CheckBox();
            this.panKraj = new System.Windows.Forms.Panel();
            this.cbKraj = new gnCommonControls.gnComboBoxCtrlEx();
            this.label5 = new System.Windows.Forms.Label();
            this.panWyb1 = new System.Windows.Forms.Panel();
            this.cbWyb1 = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWyb1 = new System.Windows.Forms.Label();
            this.panWyb2 = new System.Windows.Forms.Panel();
            this.cbWyb2 = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWyb2 = new System.Windows.Forms.Label();
            this.panWyb3 = new System.Windows.Forms.Panel();
            this.cbWyb3 = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWyb3 = new System.Windows.Forms.Label();
            this.panWyb4 = new System.Windows.Forms.Panel();
            this.cbWyb4 = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWyb4 = new System.Windows.Forms.Label();
            this.panWyb5 = new System.Windows.Forms.Panel();
            this.cbWyb5 = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWyb5 = new System.Windows.Forms.Label();
            this.panT1 = new System.Windows.Forms.Panel();
            this.tbT1 = new gnCommonControls.gnTextBoxCtrl();
            this.lblT1 = new System.Windows.Forms.Label();
            this.panMaskaOE = new System.Windows.Forms.Panel();
            this.tbMaskaOE = new gnCommonControls.gnTextBoxCtrl();
            this.btnMaskaOE = new System.Windows.Forms.Button();
            this.panKontr = new System.Windows.Forms.Panel();
            this.lblKontr = new System.Windows.Forms.Label();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontr = new System.Windows.Forms.Button();
            this.panKontrW = new System.Windows.Forms.Panel();
            this.tbKontrW = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrW = new System.Windows.Forms.Button();
            this.panZero = new System.Windows.Forms.Panel();
            this.lblZero = new System.Windows.Forms.Label();
            this.chZero = new System.Windows.Forms.CheckBox();
            this.panT2 = new System.Windows.Forms.Panel();
            this.chT2 = new System.Windows.Forms.CheckBox();
            this.tbT2 = new gnCommonControls.gnTextBoxCtrl();
            this.lblT2 = new System.Windows.Forms.Label();
            this.panKwota = new System.Windows.Forms.Panel();
            this.panKwotaRB3 = new System.Windows.Forms.RadioButton();
            this.panKwotaRB2 = new System.Windows.Forms.RadioButton();
            this.panKwotaRB1 = new System.Windows.Forms.RadioButton();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.lblKwota = new System.Windows.Forms.Label();
            this.panTak1 = new System.Windows.Forms.Panel();
            this.lblTak1 = new System.Windows.Forms.Label();
            this.chTak1 = new System.Windows.Forms.CheckBox();
            this.panTak2 = new System.Windows.Forms.Panel();
            this.lblTak2 = new System.Windows.Forms.Label();
            this.chTak2 = new System.Windows.Forms.CheckBox();
            this.panZlecenia = new System.Windows.Forms.Panel();
            this.tbZlecenia = new gnCommonControls.gnTextBoxCtrl();
            this.lblZlecenia1 = new System.Windows.Forms.Label();
            this.lblZlecenia = new System.Windows.Forms.Label();
            this.chZlecenia = new System.Windows.Forms.CheckBox();
            this.panPrac = new System.Windows.Forms.Panel();
            this.lblPrac = new System.Windows.Forms.Label();
            this.tbPrac = new gnCommonControls.gnTextBoxCtrl();
            this.btnPrac = new System.Windows.Forms.Button();
            this.panAlg = new System.Windows.Forms.Panel();
            this.cbAlg = new gnCommonControls.gnComboBoxCtrlEx();
            this.btnAlg = new System.Windows.Forms.Button();
            this.panKontrW1 = new System.Windows.Forms.Panel();
            this.tbKontrW1 = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrW1 = new System.Windows.Forms.Button();
            this.panKontrW2 = new System.Windows.Forms.Panel();
            this.tbKontrW2 = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrW2 = new System.Windows.Forms.Button();
            this.panZadanie = new System.Windows.Forms.Panel();
            this.tbZadanie = new gnCommonControls.gnTextBoxCtrl();
            this.btnZadanie = new System.Windows.Forms.Button();
            this.panOpis = new System.Windows.Forms.Panel();
            this.tbOpis = new System.Windows.Forms.RichTextBox();
            this.lblOpis = new System.Windows.Forms.Label();
            this.panJN = new System.Windows.Forms.Panel();
            this.tbJN = new gnCommonControls.gnTextBoxCtrl();
            this.btnJN = new System.Windows.Forms.Button();
            this.panBud = new System.Windows.Forms.Panel();
            this.tbBud = new gnCommonControls.gnTextBoxCtrl();
            this.btnBud = new System.Windows.Forms.Button();
            this.panKosztBud = new System.Windows.Forms.Panel();
            this.tbKosztBud = new gnCommonControls.gnTextBoxCtrl();
            this.btnKosztBud = new System.Windows.Forms.Button();
            this.panMR = new System.Windows.Forms.Panel();
            this.tbRR = new gnCommonControls.gnTextBoxCtrl();
            this.tbMM = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.panEuro = new System.Windows.Forms.Panel();
            this.lblEuro1 = new System.Windows.Forms.Label();
            this.tbEuro = new gnCommonControls.gnTextBoxCtrl();
            this.tblEuro = new System.Windows.Forms.Label();
            this.panTekst1 = new System.Windows.Forms.Panel();
            this.tbTekst1 = new gnCommonControls.gnTextBoxCtrl();
            this.lblTekst1 = new System.Windows.Forms.Label();
            this.panPodajWartosc1 = new System.Windows.Forms.Panel();
            this.tbPodajWartosc1 = new gnCommonControls.gnTextBoxCtrl();
            this.lblPodajWartosc1 = new System.Windows.Forms.Label();
            this.panPodajWartosc2 = new System.Windows.Forms.Panel();
            this.tbPodajWartosc2 = new gnCommonControls.gnTextBoxCtrl();
            this.lblPodajWartosc2 = new System.Windows.Forms.Label();
            this.panPodajWartosc3 = new System.Windows.Forms.Panel();
            this.tbPodajWartosc3 = new gnCommonControls.gnTextBoxCtrl();
            this.lblPodajWartosc3 = new System.Windows.Forms.Label();
            this.panchb1 = new System.Windows.Forms.Panel();
            this.lblchb1 = new System.Windows.Forms.Label();
            this.chb1 = new System.Windows.Forms.CheckBox();
            this.panZlecenie = new System.Windows.Forms.Panel();
            this.tbZlecenie = new gnCommonControls.gnTextBoxCtrl();
            this.btnZlecenie = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panAktualne = new System.Windows.Forms.FlowLayoutPanel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.panWersja = new System.Windows.Forms.Panel();
            this.cbSzablon = new System.Windows.Forms.ComboBox();
            this.lblSzablon = new System.Windows.Forms.Label();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).BeginInit();
            this.cmsEMail.SuspendLayout();
            this.panParameters.SuspendLayout();
            this.panOkres.SuspendLayout();
            this.panOkres1.SuspendLayout();
            this.panData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.panData1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd1)).BeginInit();
            this.panData2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd2)).BeginInit();
            this.panPokaz1.SuspendLayout();
            this.panPokaz2.SuspendLayout();
            this.panPokaz3.SuspendLayout();
            this.panPokaz4.SuspendLayout();
            this.panPokaz5.SuspendLayout();
            this.panMaski.SuspendLayout();
            this.panMaskiBez.SuspendLayout();
            this.panKontoOd.SuspendLayout();
            this.panKontoDo.SuspendLayout();
            this.panPoziom.SuspendLayout();
            this.panPuste.SuspendLayout();
            this.panKraj.SuspendLayout();
            this.panWyb1.SuspendLayout();
            this.panWyb2.SuspendLayout();
            this.panWyb3.SuspendLayout();
            this.panWyb4.SuspendLayout();
            this.panWyb5.SuspendLayout();
            this.panT1.SuspendLayout();
            this.panMaskaOE.SuspendLayout();
            this.panKontr.SuspendLayout();
            this.panKontrW.SuspendLayout();
            this.panZero.SuspendLayout();
            this.panT2.SuspendLayout();
            this.panKwota.SuspendLayout();
            this.panTak1.SuspendLayout();
            this.panTak2.SuspendLayout();
            this.panZlecenia.SuspendLayout();
            this.panPrac.SuspendLayout();
            this.panAlg.SuspendLayout();
            this.panKontrW1.SuspendLayout();
            this.panKontrW2.SuspendLayout();
            this.panZadanie.SuspendLayout();
            this.panOpis.SuspendLayout();
            this.panJN.SuspendLayout();
            this.panBud.SuspendLayout();
            this.panKosztBud.SuspendLayout();
            this.panMR.SuspendLayout();
            this.panEuro.SuspendLayout();
            this.panTekst1.SuspendLayout();
            this.panPodajWartosc1.SuspendLayout();
            this.panPodajWartosc2.SuspendLayout();
            this.panPodajWartosc3.SuspendLayout();
            this.panchb1.SuspendLayout();
            this.panZlecenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panAktualne.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.panWersja.SuspendLayout();
            this.SuspendLayout();
            //
            // panBottom
            //
            this.panBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBottom.Controls.Add(this.label6);
            this.panBottom.Controls.Add(this.dtpDataWydruku);
            this.panBottom.Controls.Add(this.nudIleKopii);
            this.panBottom.Controls.Add(this.lblLiczbaKopii);
            this.panBottom.Controls.Add(this.chbShowPreviewTable);
            this.panBottom.Controls.Add(this.btnDesignReport);
            this.panBottom.Controls.Add(this.cbPrinters);
            this.panBottom.Controls.Add(this.lblPrinter);
            this.panBottom.Controls.Add(this.btnExit);
            this.panBottom.Controls.Add(this.btnSendEMAIL);
            this.panBottom.Controls.Add(this.btnSaveToPDF);
            this.panBottom.Controls.Add(this.btnPrint);
            this.panBottom.Controls.Add(this.btnPreview);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 438);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(759, 113);
            this.panBottom.TabIndex = 1;
            //
            // label6
            //
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(568, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 15);
            this.label6.TabIndex = 5;
            this.label6.Text = "Data wydruku";
            //
            // dtpDataWydruku
            //
            this.dtpDataWydruku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDataWydruku.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWydruku.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWydruku.Location = new System.Drawing.Point(655, 4);
            this.dtpDataWydruku.Name = "dtpDataWydruku";
            this.dtpDataWydruku.Size = new System.Drawing.Size(90, 21);
            this.dtpDataWydruku.TabIndex = 6;
            this.dtpDataWydruku.Value = new System.DateTime(2018, 1, 10, 0, 0, 0, 0);
            //
            // nudIleKopii
            //
            this.nudIleKopii.Location = new System.Drawing.Point(514, 51);
            this.nudIleKopii.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudIleKopii.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIleKopii.Name = "nudIleKopii";
            this.nudIleKopii.Size = new System.Drawing.Size(41, 21);
            this.nudIleKopii.TabIndex = 4;
            this.nudIleKopii.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // lblLiczbaKopii
            //
            this.lblLiczbaKopii.AutoSize = true;
            this.lblLiczbaKopii.Location = new System.Drawing.Point(436, 55);
            this.lblLiczbaKopii.Name = "lblLiczbaKopii";
            this.lblLiczbaKopii.Size = new System.Drawing.Size(72, 15);
            this.lblLiczbaKopii.TabIndex = 3;
            this.lblLiczbaKopii.Text = "Liczba &kopii";
            //
            // chbShowPreviewTable
            //
            this.chbShowPreviewTable.AutoSize = true;
            this.chbShowPreviewTable.Location = new System.Drawing.Point(79, 53);
            this.chbShowPreviewTable.Name = "chbShowPreviewTable";
            this.chbShowPreviewTable.Size = new System.Drawing.Size(245, 19);
            this.chbShowPreviewTable.TabIndex = 2;
            this.chbShowPreviewTable.Text = "Pokaż tabelę z danymi przed wydrukiem";
            this.chbShowPreviewTable.UseVisualStyleBackColor = true;
            this.chbShowPreviewTable.CheckedChanged += new System.EventHandler(this.chbShowPreviewTable_CheckedChanged);
            //
            // btnDesignReport
            //
            this.btnDesignReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesignReport.Image = ((System.Drawing.Image)(resources.GetObject("btnDesignReport.Image")));
            this.btnDesignReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesignReport.Location = new System.Drawing.Point(613, 44);
            this.btnDesignReport.Name = "btnDesignReport";
            this.btnDesignReport.Size = new System.Drawing.Size(132, 28);
            this.btnDesignReport.TabIndex = 11;
            this.btnDesignReport.Text = "Edytuj";
            this.btnDesignReport.UseVisualStyleBackColor = true;
            this.btnDesignReport.Click += new System.EventHandler(this.btnDesignReport_Click);
            //
            // cbPrinters
            //
            this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(79, 24);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(476, 23);
            this.cbPrinters.TabIndex = 1;
            //
            // lblPrinter
            //
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(13, 27);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(60, 15);
            this.lblPrinter.TabIndex = 0;
            this.lblPrinter.Text = "Drukarka:";
            //
            // btnExit
            //
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(613, 78);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 28);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "&Wyjdź";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            //
            // btnSendEMAIL
            //
            this.btnSendEMAIL.Image = ((System.Drawing.Image)(resources.GetObject("btnSendEMAIL.Image")));
            this.btnSendEMAIL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendEMAIL.Location = new System.Drawing.Point(424, 78);
            this.btnSendEMAIL.Menu = this.cmsEMail;
            this.btnSendEMAIL.Name = "btnSendEMAIL";
            this.btnSendEMAIL.Size = new System.Drawing.Size(131, 28);
            this.btnSendEMAIL.TabIndex = 10;
            this.btnSendEMAIL.Text = "Wyślij pocztą";
            this.btnSendEMAIL.UseVisualStyleBackColor = true;
            this.btnSendEMAIL.Click += new System.EventHandler(this.btnSendEMAIL_Click);
            //
            // cmsEMail
            //
            this.cmsEMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsEmail_Send,
            this.toolStripMenuItem1,
            this.cmsEmail_EditTemplate,
            this.cmsEMail_UzywajDomKlientaPoczty});
            this.cmsEMail.Name = "cmsEMail";
            this.cmsEMail.Size = new System.Drawing.Size(276, 76);
            this.cmsEMail.Opening += new System.ComponentModel.CancelEventHandler(this.cmsEMail_Opening);
            //
            // cmsEmail_Send
            //
            this.cmsEmail_Send.Name = "cmsEmail_Send";
            this.cmsEmail_Send.Size = new System.Drawing.Size(275, 22);
            this.cmsEmail_Send.Text = "Wyślij pocztą";
            this.cmsEmail_Send.Click += new System.EventHandler(this.btnSendEMAIL_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(272, 6);
            //
            // cmsEmail_EditTemplate
            //
            this.cmsEmail_EditTemplate.Name = "cmsEmail_EditTemplate";
            this.cmsEmail_EditTemplate.Size = new System.Drawing.Size(275, 22);
            this.cmsEmail_EditTemplate.Text = "Edytuj szablon";
            this.cmsEmail_EditTemplate.Click += new System.EventHandler(this.cmsEmail_EditTemplate_Click);
            //
            // cmsEMail_UzywajDomKlientaPoczty
            //
            this.cmsEMail_UzywajDomKlientaPoczty.CheckOnClick = true;
            this.cmsEMail_UzywajDomKlientaPoczty.Name = "cmsEMail_UzywajDomKlientaPoczty";
            this.cmsEMail_UzywajDomKlientaPoczty.Size = new System.Drawing.Size(275, 22);
            this.cmsEMail_UzywajDomKlientaPoczty.Text = "Używaj domyśłnego klienta poczty";
            this.cmsEMail_UzywajDomKlientaPoczty.CheckedChanged += new System.EventHandler(this.cmsEMail_UzywajDomKlientaPoczty_CheckedChanged);
            //
            // btnSaveToPDF
            //
            this.btnSaveToPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveToPDF.Image")));
            this.btnSaveToPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveToPDF.Location = new System.Drawing.Point(287, 78);
            this.btnSaveToPDF.Name = "btnSaveToPDF";
            this.btnSaveToPDF.Size = new System.Drawing.Size(131, 28);
            this.btnSaveToPDF.TabIndex = 9;
            this.btnSaveToPDF.Text = "Zapisz do PDF";
            this.btnSaveToPDF.UseVisualStyleBackColor = true;
            this.btnSaveToPDF.Click += new System.EventHandler(this.btnSaveToPDF_Click);
            //
            // btnPrint
            //
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(150, 78);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(131, 28);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "&Drukuj";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // btnPreview
            //
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(13, 78);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(131, 28);
            this.btnPreview.TabIndex = 7;
            this.btnPreview.Text = "&Podgląd";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            //
            // panParameters
            //
            this.panParameters.AutoScroll = true;
            this.panParameters.Controls.Add(this.panOkres);
            this.panParameters.Controls.Add(this.panOkres1);
            this.panParameters.Controls.Add(this.panData);
            this.panParameters.Controls.Add(this.panData1);
            this.panParameters.Controls.Add(this.panData2);
            this.panParameters.Controls.Add(this.panPokaz1);
            this.panParameters.Controls.Add(this.panPokaz2);
            this.panParameters.Controls.Add(this.panPokaz3);
            this.panParameters.Controls.Add(this.panPokaz4);
            this.panParameters.Controls.Add(this.panPokaz5);
            this.panParameters.Controls.Add(this.panMaski);
            this.panParameters.Controls.Add(this.panMaskiBez);
            this.panParameters.Controls.Add(this.panKontoOd);
            this.panParameters.Controls.Add(this.panKontoDo);
            this.panParameters.Controls.Add(this.panPoziom);
            this.panParameters.Controls.Add(this.panPuste);
            this.panParameters.Controls.Add(this.panKraj);
            this.panParameters.Controls.Add(this.panWyb1);
            this.panParameters.Controls.Add(this.panWyb2);
            this.panParameters.Controls.Add(this.panWyb3);
            this.panParameters.Controls.Add(this.panWyb4);
            this.panParameters.Controls.Add(this.panWyb5);
            this.panParameters.Controls.Add(this.panT1);
            this.panParameters.Controls.Add(this.panMaskaOE);
            this.panParameters.Controls.Add(this.panKontr);
            this.panParameters.Controls.Add(this.panKontrW);
            this.panParameters.Controls.Add(this.panZero);
            this.panParameters.Controls.Add(this.panT2);
            this.panParameters.Controls.Add(this.panKwota);
            this.panParameters.Controls.Add(this.panTak1);
            this.panParameters.Controls.Add(this.panTak2);
            this.panParameters.Controls.Add(this.panZlecenia);
            this.panParameters.Controls.Add(this.panPrac);
            this.panParameters.Controls.Add(this.panAlg);
            this.panParameters.Controls.Add(this.panKontrW1);
            this.panParameters.Controls.Add(this.panKontrW2);
            this.panParameters.Controls.Add(this.panZadanie);
            this.panParameters.Controls.Add(this.panOpis);
            this.panParameters.Controls.Add(this.panJN);
            this.panParameters.Controls.Add(this.panBud);
            this.panParameters.Controls.Add(this.panKosztBud);
            this.panParameters.Controls.Add(this.panMR);
            this.panParameters.Controls.Add(this.panEuro);
            this.panParameters.Controls.Add(this.panTekst1);
            this.panParameters.Controls.Add(this.panPodajWartosc1);
            this.panParameters.Controls.Add(this.panPodajWartosc2);
            this.panParameters.Controls.Add(this.panPodajWartosc3);
            this.panParameters.Controls.Add(this.panchb1);
            this.panParameters.Controls.Add(this.panZlecenie);
            this.panParameters.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panParameters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panParameters.Location = new System.Drawing.Point(0, 98);
            this.panParameters.Name = "panParameters";
            this.panParameters.Size = new System.Drawing.Size(759, 340);
            this.panParameters.TabIndex = 0;
            this.panParameters.Visible = false;
            this.panParameters.WrapContents = false;
            //
            // panOkres
            //
            this.panOkres.Controls.Add(this.lblOkresInfo);
            this.panOkres.Controls.Add(this.chPustyOkr);
            this.panOkres.Controls.Add(this.chInneOkr);
            this.panOkres.Controls.Add(this.cbOkres);
            this.panOkres.Controls.Add(this.lblOkres);
            this.panOkres.Location = new System.Drawing.Point(1, 1);
            this.panOkres.Margin = new System.Windows.Forms.Padding(1);
            this.panOkres.Name = "panOkres";
            this.panOkres.Size = new System.Drawing.Size(700, 56);
            this.panOkres.TabIndex = 1;
            //
            // lblOkresInfo
            //
            this.lblOkresInfo.AutoSize = true;
            this.lblOkresInfo.Location = new System.Drawing.Point(11, 33);
            this.lblOkresInfo.Name = "lblOkresInfo";
            this.lblOkresInfo.Size = new System.Drawing.Size(62, 15);
            this.lblOkresInfo.TabIndex = 4;
            this.lblOkresInfo.Text = "Okres info";
            this.lblOkresInfo.Visible = false;
            //
            // chPustyOkr
            //
            this.chPustyOkr.AutoSize = true;
            this.chPustyOkr.Location = new System.Drawing.Point(474, 8);
            this.chPustyOkr.Name = "chPustyOkr";
            this.chPustyOkr.Size = new System.Drawing.Size(196, 19);
            this.chPustyOkr.TabIndex = 2;
            this.chPustyOkr.Text = "tylko pozycje z pustym okresem";
            this.chPustyOkr.UseVisualStyleBackColor = true;
            this.chPustyOkr.Visible = false;
            this.chPustyOkr.Click += new System.EventHandler(this.chPustyOkr_Click);
            //
            // chInneOkr
            //
            this.chInneOkr.AutoSize = true;
            this.chInneOkr.Location = new System.Drawing.Point(151, 32);
            this.chInneOkr.Name = "chInneOkr";
            this.chInneOkr.Size = new System.Drawing.Size(475, 19);
            this.chInneOkr.TabIndex = 3;
            this.chInneOkr.Text = "rejestry przypisane do  dok zaksięgownych w w/w okresie z innym okresem dla VAT";
            this.chInneOkr.UseVisualStyleBackColor = true;
            this.chInneOkr.Visible = false;
            this.chInneOkr.Click += new System.EventHandler(this.chInneOkr_Click);
            //
            // cbOkres
            //
            this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new System.Drawing.Point(150, 2);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(300, 24);
            this.cbOkres.TabIndex = 1;
            this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.Leave += new System.EventHandler(this.cbOkres_Leave);
            //
            // lblOkres
            //
            this.lblOkres.AutoSize = true;
            this.lblOkres.Location = new System.Drawing.Point(11, 8);
            this.lblOkres.Name = "lblOkres";
            this.lblOkres.Size = new System.Drawing.Size(131, 15);
            this.lblOkres.TabIndex = 0;
            this.lblOkres.Text = "Okres sprawozdawczy:";
            //
            // panOkres1
            //
            this.panOkres1.Controls.Add(this.cbOkres1);
            this.panOkres1.Controls.Add(this.label1);
            this.panOkres1.Location = new System.Drawing.Point(1, 59);
            this.panOkres1.Margin = new System.Windows.Forms.Padding(1);
            this.panOkres1.Name = "panOkres1";
            this.panOkres1.Size = new System.Drawing.Size(700, 28);
            this.panOkres1.TabIndex = 23;
            //
            // cbOkres1
            //
            this.cbOkres1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres1.FormattingEnabled = true;
            this.cbOkres1.Location = new System.Drawing.Point(150, 2);
            this.cbOkres1.MaxDropDownItems = 20;
            this.cbOkres1.MaxLength = 3;
            this.cbOkres1.Name = "cbOkres1";
            this.cbOkres1.Size = new System.Drawing.Size(300, 24);
            this.cbOkres1.TabIndex = 1;
            this.cbOkres1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Okres sprawozd. do:";
            //
            // panData
            //
            this.panData.Controls.Add(this.dtpDataDo);
            this.panData.Controls.Add(this.dtpDataOd);
            this.panData.Controls.Add(this.lblDataDo);
            this.panData.Controls.Add(this.lblDataOd);
            this.panData.Location = new System.Drawing.Point(1, 89);
            this.panData.Margin = new System.Windows.Forms.Padding(1);
            this.panData.Name = "panData";
            this.panData.Size = new System.Drawing.Size(700, 28);
            this.panData.TabIndex = 2;
            //
            // dtpDataDo
            //
            this.dtpDataDo.AllowNull = true;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Location = new System.Drawing.Point(340, 2);
            this.dtpDataDo.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(110, 21);
            this.dtpDataDo.TabIndex = 3;
            this.dtpDataDo.Value = new System.DateTime(2026, 11, 11, 0, 0, 0, 0);
            this.dtpDataDo.Visible = false;
            //
            // dtpDataOd
            //
            this.dtpDataOd.AllowNull = true;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Location = new System.Drawing.Point(150, 2);
            this.dtpDataOd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(110, 21);
            this.dtpDataOd.TabIndex = 1;
            this.dtpDataOd.Value = new System.DateTime(2026, 11, 11, 0, 0, 0, 0);
            //
            // lblDataDo
            //
            this.lblDataDo.AutoSize = true;
            this.lblDataDo.Location = new System.Drawing.Point(300, 7);
            this.lblDataDo.Name = "lblDataDo";
            this.lblDataDo.Size = new System.Drawing.Size(24, 15);
            this.lblDataDo.TabIndex = 2;
            this.lblDataDo.Text = "do:";
            this.lblDataDo.Visible = false;
            //
            // lblDataOd
            //
            this.lblDataOd.AutoSize = true;
            this.lblDataOd.Location = new System.Drawing.Point(11, 8);
            this.lblDataOd.Name = "lblDataOd";
            this.lblDataOd.Size = new System.Drawing.Size(59, 15);
            this.lblDataOd.TabIndex = 0;
            this.lblDataOd.Text = "Na dzień:";
            //
            // panData1
            //
            this.panData1.Controls.Add(this.dtpDataDo1);
            this.panData1.Controls.Add(this.lblDataDo1);
            this.panData1.Controls.Add(this.lblDataOd1);
            this.panData1.Controls.Add(this.dtpDataOd1);
            this.panData1.Location = new System.Drawing.Point(1, 119);
            this.panData1.Margin = new System.Windows.Forms.Padding(1);
            this.panData1.Name = "panData1";
            this.panData1.Size = new System.Drawing.Size(700, 28);
            this.panData1.TabIndex = 3;
            //
            // dtpDataDo1
            //
            this.dtpDataDo1.AllowNull = true;
            this.dtpDataDo1.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo1.Location = new System.Drawing.Point(340, 2);
            this.dtpDataDo1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataDo1.Name = "dtpDataDo1";
            this.dtpDataDo1.ShowWeekNumbers = false;
            this.dtpDataDo1.Size = new System.Drawing.Size(110, 21);
            this.dtpDataDo1.TabIndex = 3;
            this.dtpDataDo1.Value = new System.DateTime(2026, 11, 11, 0, 0, 0, 0);
            this.dtpDataDo1.Visible = false;
            //
            // lblDataDo1
            //
            this.lblDataDo1.AutoSize = true;
            this.lblDataDo1.Location = new System.Drawing.Point(300, 7);
            this.lblDataDo1.Name = "lblDataDo1";
            this.lblDataDo1.Size = new System.Drawing.Size(24, 15);
            this.lblDataDo1.TabIndex = 2;
            this.lblDataDo1.Text = "do:";
            this.lblDataDo1.Visible = false;
            //
            // lblDataOd1
            //
            this.lblDataOd1.AutoSize = true;
            this.lblDataOd1.Location = new System.Drawing.Point(10, 8);
            this.lblDataOd1.Name = "lblDataOd1";
            this.lblDataOd1.Size = new System.Drawing.Size(123, 15);
            this.lblDataOd1.TabIndex = 0;
            this.lblDataOd1.Text = "Do daty księgowania:";
            //
            // dtpDataOd1
            //
            this.dtpDataOd1.AllowNull = true;
            this.dtpDataOd1.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd1.Location = new System.Drawing.Point(150, 2);
            this.dtpDataOd1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataOd1.Name = "dtpDataOd1";
            this.dtpDataOd1.ShowWeekNumbers = false;
            this.dtpDataOd1.Size = new System.Drawing.Size(110, 21);
            this.dtpDataOd1.TabIndex = 1;
            this.dtpDataOd1.Value = new System.DateTime(2026, 11, 11, 0, 0, 0, 0);
            //
            // panData2
            //
            this.panData2.Controls.Add(this.dtpDataDo2);
            this.panData2.Controls.Add(this.lblDataDo2);
            this.panData2.Controls.Add(this.lblDataOd2);
            this.panData2.Controls.Add(this.dtpDataOd2);
            this.panData2.Location = new System.Drawing.Point(1, 149);
            this.panData2.Margin = new System.Windows.Forms.Padding(1);
            this.panData2.Name = "panData2";
            this.panData2.Size = new System.Drawing.Size(700, 28);
            this.panData2.TabIndex = 33;
            //
            // dtpDataDo2
            //
            this.dtpDataDo2.AllowNull = true;
            this.dtpDataDo2.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo2.Location = new System.Drawing.Point(340, 2);
            this.dtpDataDo2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataDo2.Name = "dtpDataDo2";
            this.dtpDataDo2.ShowWeekNumbers = false;
            this.dtpDataDo2.Size = new System.Drawing.Size(110, 21);
            this.dtpDataDo2.TabIndex = 3;
            this.dtpDataDo2.Value = new System.DateTime(2026, 11, 11, 0, 0, 0, 0);
            this.dtpDataDo2.Visible = false;
            //
            // lblDataDo2
            //
            this.lblDataDo2.AutoSize = true;
            this.lblDataDo2.Location = new System.Drawing.Point(300, 7);
            this.lblDataDo2.Name = "lblDataDo2";
            this.lblDataDo2.Size = new System.Drawing.Size(24, 15);
            this.lblDataDo2.TabIndex = 2;
            this.lblDataDo2.Text = "do:";
            this.lblDataDo2.Visible = false;
            //
            // lblDataOd2
            //
            this.lblDataOd2.AutoSize = true;
            this.lblDataOd2.Location = new System.Drawing.Point(10, 8);
            this.lblDataOd2.Name = "lblDataOd2";
            this.lblDataOd2.Size = new System.Drawing.Size(122, 15);
            this.lblDataOd2.TabIndex = 0;
            this.lblDataOd2.Text = "Data wystawienia od:";
            //
            // dtpDataOd2
            //
            this.dtpDataOd2.AllowNull = true;
            this.dtpDataOd2.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd2.Location = new System.Drawing.Point(150, 2);
            this.dtpDataOd2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataOd2.Name = "dtpDataOd2";
            this.dtpDataOd2.ShowWeekNumbers = false;
            this.dtpDataOd2.Size = new System.Drawing.Size(110, 21);
            this.dtpDataOd2.TabIndex = 1;
            this.dtpDataOd2.Value = new System.DateTime(2026, 11, 11, 0, 0, 0, 0);
            //
            // panPokaz1
            //
            this.panPokaz1.Controls.Add(this.cbPokaz1);
            this.panPokaz1.Controls.Add(this.lblPokaz1);
            this.panPokaz1.Location = new System.Drawing.Point(1, 179);
            this.panPokaz1.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz1.Name = "panPokaz1";
            this.panPokaz1.Size = new System.Drawing.Size(700, 28);
            this.panPokaz1.TabIndex = 4;
            //
            // cbPokaz1
            //
            this.cbPokaz1.DisplayMember = "Nazwa";
            this.cbPokaz1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPokaz1.FormattingEnabled = true;
            this.cbPokaz1.Location = new System.Drawing.Point(150, 2);
            this.cbPokaz1.Name = "cbPokaz1";
            this.cbPokaz1.Size = new System.Drawing.Size(300, 24);
            this.cbPokaz1.TabIndex = 1;
            this.cbPokaz1.ValueMember = "ID";
            //
            // lblPokaz1
            //
            this.lblPokaz1.AutoSize = true;
            this.lblPokaz1.Location = new System.Drawing.Point(11, 8);
            this.lblPokaz1.Name = "lblPokaz1";
            this.lblPokaz1.Size = new System.Drawing.Size(44, 15);
            this.lblPokaz1.TabIndex = 0;
            this.lblPokaz1.Text = "Pokaż:";
            //
            // panPokaz2
            //
            this.panPokaz2.Controls.Add(this.cbPokaz2);
            this.panPokaz2.Controls.Add(this.lblPokaz2);
            this.panPokaz2.Location = new System.Drawing.Point(1, 209);
            this.panPokaz2.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz2.Name = "panPokaz2";
            this.panPokaz2.Size = new System.Drawing.Size(700, 28);
            this.panPokaz2.TabIndex = 5;
            //
            // cbPokaz2
            //
            this.cbPokaz2.DisplayMember = "Nazwa";
            this.cbPokaz2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPokaz2.FormattingEnabled = true;
            this.cbPokaz2.Location = new System.Drawing.Point(150, 2);
            this.cbPokaz2.Name = "cbPokaz2";
            this.cbPokaz2.Size = new System.Drawing.Size(300, 24);
            this.cbPokaz2.TabIndex = 1;
            this.cbPokaz2.ValueMember = "ID";
            this.cbPokaz2.SelectedIndexChanged += new System.EventHandler(this.cbPokaz2_SelectedIndexChanged);
            this.cbPokaz2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPokaz2_KeyDown);
            //
            // lblPokaz2
            //
            this.lblPokaz2.AutoSize = true;
            this.lblPokaz2.Location = new System.Drawing.Point(11, 8);
            this.lblPokaz2.Name = "lblPokaz2";
            this.lblPokaz2.Size = new System.Drawing.Size(44, 15);
            this.lblPokaz2.TabIndex = 0;
            this.lblPokaz2.Text = "Pokaż:";
            //
            // panPokaz3
            //
            this.panPokaz3.Controls.Add(this.cbPokaz3);
            this.panPokaz3.Controls.Add(this.lblPokaz3);
            this.panPokaz3.Location = new System.Drawing.Point(1, 239);
            this.panPokaz3.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz3.Name = "panPokaz3";
            this.panPokaz3.Size = new System.Drawing.Size(700, 28);
            this.panPokaz3.TabIndex = 6;
            //
            // cbPokaz3
            //
            this.cbPokaz3.DisplayMember = "Nazwa";
            this.cbPokaz3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPokaz3.FormattingEnabled = true;
            this.cbPokaz3.Location = new System.Drawing.Point(150, 2);
            this.cbPokaz3.Name = "cbPokaz3";
            this.cbPokaz3.Size = new System.Drawing.Size(300, 24);
            this.cbPokaz3.TabIndex = 1;
            this.cbPokaz3.ValueMember = "ID";
            //
            // lblPokaz3
            //
            this.lblPokaz3.AutoSize = true;
            this.lblPokaz3.Location = new System.Drawing.Point(11, 8);
            this.lblPokaz3.Name = "lblPokaz3";
            this.lblPokaz3.Size = new System.Drawing.Size(44, 15);
            this.lblPokaz3.TabIndex = 0;
            this.lblPokaz3.Text = "Pokaż:";
            //
            // panPokaz4
            //
            this.panPokaz4.Controls.Add(this.cbPokaz4);
            this.panPokaz4.Controls.Add(this.lblPokaz4);
            this.panPokaz4.Location = new System.Drawing.Point(1, 269);
            this.panPokaz4.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz4.Name = "panPokaz4";
            this.panPokaz4.Size = new System.Drawing.Size(700, 28);
            this.panPokaz4.TabIndex = 17;
            //
            // cbPokaz4
            //
            this.cbPokaz4.DisplayMember = "Nazwa";
            this.cbPokaz4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPokaz4.FormattingEnabled = true;
            this.cbPokaz4.Location = new System.Drawing.Point(150, 2);
            this.cbPokaz4.Name = "cbPokaz4";
            this.cbPokaz4.Size = new System.Drawing.Size(300, 24);
            this.cbPokaz4.TabIndex = 1;
            this.cbPokaz4.ValueMember = "ID";
            this.cbPokaz4.SelectedIndexChanged += new System.EventHandler(this.cbPokaz4_SelectedIndexChanged);
            //
            // lblPokaz4
            //
            this.lblPokaz4.AutoSize = true;
            this.lblPokaz4.Location = new System.Drawing.Point(11, 8);
            this.lblPokaz4.Name = "lblPokaz4";
            this.lblPokaz4.Size = new System.Drawing.Size(44, 15);
            this.lblPokaz4.TabIndex = 0;
            this.lblPokaz4.Text = "Pokaż:";
            //
            // panPokaz5
            //
            this.panPokaz5.Controls.Add(this.cbPokaz5);
            this.panPokaz5.Controls.Add(this.lblPokaz5);
            this.panPokaz5.Location = new System.Drawing.Point(1, 299);
            this.panPokaz5.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz5.Name = "panPokaz5";
            this.panPokaz5.Size = new System.Drawing.Size(700, 28);
            this.panPokaz5.TabIndex = 18;
            //
            // cbPokaz5
            //
            this.cbPokaz5.DisplayMember = "Nazwa";
            this.cbPokaz5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPokaz5.FormattingEnabled = true;
            this.cbPokaz5.Location = new System.Drawing.Point(150, 2);
            this.cbPokaz5.Name = "cbPokaz5";
            this.cbPokaz5.Size = new System.Drawing.Size(300, 24);
            this.cbPokaz5.TabIndex = 1;
            this.cbPokaz5.ValueMember = "ID";
            //
            // lblPokaz5
            //
            this.lblPokaz5.AutoSize = true;
            this.lblPokaz5.Location = new System.Drawing.Point(11, 8);
            this.lblPokaz5.Name = "lblPokaz5";
            this.lblPokaz5.Size = new System.Drawing.Size(44, 15);
            this.lblPokaz5.TabIndex = 0;
            this.lblPokaz5.Text = "Pokaż:";
            //
            // panMaski
            //
            this.panMaski.Controls.Add(this.tbMaskiKont);
            this.panMaski.Controls.Add(this.btnMaskiKont);
            this.panMaski.Location = new System.Drawing.Point(1, 329);
            this.panMaski.Margin = new System.Windows.Forms.Padding(1);
            this.panMaski.Name = "panMaski";
            this.panMaski.Size = new System.Drawing.Size(700, 28);
            this.panMaski.TabIndex = 7;
            //
            // tbMaskiKont
            //
            this.tbMaskiKont.AutoSelectText = false;
            this.tbMaskiKont.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMaskiKont.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMaskiKont.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMaskiKont.Hint = null;
            this.tbMaskiKont.HintForeColor = System.Drawing.Color.Gray;
            this.tbMaskiKont.Location = new System.Drawing.Point(150, 2);
            this.tbMaskiKont.MaxLength = 200;
            this.tbMaskiKont.Name = "tbMaskiKont";
            this.tbMaskiKont.Size = new System.Drawing.Size(520, 23);
            this.tbMaskiKont.TabIndex = 1;
            //
            // btnMaskiKont
            //
            this.btnMaskiKont.CausesValidation = false;
            this.btnMaskiKont.FlatAppearance.BorderSize = 0;
            this.btnMaskiKont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaskiKont.Image = ((System.Drawing.Image)(resources.GetObject("btnMaskiKont.Image")));
            this.btnMaskiKont.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMaskiKont.Location = new System.Drawing.Point(8, 3);
            this.btnMaskiKont.Name = "btnMaskiKont";
            this.btnMaskiKont.Size = new System.Drawing.Size(134, 23);
            this.btnMaskiKont.TabIndex = 0;
            this.btnMaskiKont.Text = "Tylko konta (maski)";
            this.btnMaskiKont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaskiKont.UseVisualStyleBackColor = true;
            this.btnMaskiKont.Click += new System.EventHandler(this.btnMaskiKont_Click);
            //
            // panMaskiBez
            //
            this.panMaskiBez.Controls.Add(this.tbBezMaski);
            this.panMaskiBez.Controls.Add(this.btnMaskiBez);
            this.panMaskiBez.Location = new System.Drawing.Point(1, 359);
            this.panMaskiBez.Margin = new System.Windows.Forms.Padding(1);
            this.panMaskiBez.Name = "panMaskiBez";
            this.panMaskiBez.Size = new System.Drawing.Size(700, 28);
            this.panMaskiBez.TabIndex = 8;
            this.panMaskiBez.Visible = false;
            //
            // tbBezMaski
            //
            this.tbBezMaski.AutoSelectText = false;
            this.tbBezMaski.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBezMaski.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBezMaski.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbBezMaski.Hint = null;
            this.tbBezMaski.HintForeColor = System.Drawing.Color.Gray;
            this.tbBezMaski.Location = new System.Drawing.Point(150, 2);
            this.tbBezMaski.MaxLength = 200;
            this.tbBezMaski.Name = "tbBezMaski";
            this.tbBezMaski.Size = new System.Drawing.Size(520, 23);
            this.tbBezMaski.TabIndex = 1;
            //
            // btnMaskiBez
            //
            this.btnMaskiBez.CausesValidation = false;
            this.btnMaskiBez.FlatAppearance.BorderSize = 0;
            this.btnMaskiBez.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaskiBez.Image = ((System.Drawing.Image)(resources.GetObject("btnMaskiBez.Image")));
            this.btnMaskiBez.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMaskiBez.Location = new System.Drawing.Point(8, 3);
            this.btnMaskiBez.Name = "btnMaskiBez";
            this.btnMaskiBez.Size = new System.Drawing.Size(134, 23);
            this.btnMaskiBez.TabIndex = 0;
            this.btnMaskiBez.Text = "Bez kont (maski)";
            this.btnMaskiBez.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaskiBez.UseVisualStyleBackColor = true;
            this.btnMaskiBez.Click += new System.EventHandler(this.btnMaskiBez_Click);
            //
            // panKontoOd
            //
            this.panKontoOd.Controls.Add(this.tbKontoOd);
            this.panKontoOd.Controls.Add(this.btnKontoOd);
            this.panKontoOd.Location = new System.Drawing.Point(1, 389);
            this.panKontoOd.Margin = new System.Windows.Forms.Padding(1);
            this.panKontoOd.Name = "panKontoOd";
            this.panKontoOd.Size = new System.Drawing.Size(700, 28);
            this.panKontoOd.TabIndex = 9;
            //
            // tbKontoOd
            //
            this.tbKontoOd.AutoSelectText = false;
            this.tbKontoOd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoOd.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontoOd.Hint = null;
            this.tbKontoOd.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontoOd.Location = new System.Drawing.Point(150, 2);
            this.tbKontoOd.MaxLength = 30;
            this.tbKontoOd.Name = "tbKontoOd";
            this.tbKontoOd.Size = new System.Drawing.Size(300, 23);
            this.tbKontoOd.TabIndex = 1;
            //
            // btnKontoOd
            //
            this.btnKontoOd.CausesValidation = false;
            this.btnKontoOd.FlatAppearance.BorderSize = 0;
            this.btnKontoOd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoOd.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoOd.Image")));
            this.btnKontoOd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoOd.Location = new System.Drawing.Point(8, 3);
            this.btnKontoOd.Name = "btnKontoOd";
            this.btnKontoOd.Size = new System.Drawing.Size(134, 23);
            this.btnKontoOd.TabIndex = 0;
            this.btnKontoOd.Text = "Konto od";
            this.btnKontoOd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoOd.UseVisualStyleBackColor = true;
            this.btnKontoOd.Click += new System.EventHandler(this.btnKontoOd_Click);
            //
            // panKontoDo
            //
            this.panKontoDo.Controls.Add(this.tbKontoDo);
            this.panKontoDo.Controls.Add(this.btnKontoDo);
            this.panKontoDo.Location = new System.Drawing.Point(1, 419);
            this.panKontoDo.Margin = new System.Windows.Forms.Padding(1);
            this.panKontoDo.Name = "panKontoDo";
            this.panKontoDo.Size = new System.Drawing.Size(700, 28);
            this.panKontoDo.TabIndex = 10;
            //
            // tbKontoDo
            //
            this.tbKontoDo.AutoSelectText = false;
            this.tbKontoDo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoDo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontoDo.Hint = null;
            this.tbKontoDo.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontoDo.Location = new System.Drawing.Point(150, 2);
            this.tbKontoDo.MaxLength = 30;
            this.tbKontoDo.Name = "tbKontoDo";
            this.tbKontoDo.Size = new System.Drawing.Size(300, 23);
            this.tbKontoDo.TabIndex = 1;
            //
            // btnKontoDo
            //
            this.btnKontoDo.CausesValidation = false;
            this.btnKontoDo.FlatAppearance.BorderSize = 0;
            this.btnKontoDo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoDo.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoDo.Image")));
            this.btnKontoDo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoDo.Location = new System.Drawing.Point(8, 3);
            this.btnKontoDo.Name = "btnKontoDo";
            this.btnKontoDo.Size = new System.Drawing.Size(134, 23);
            this.btnKontoDo.TabIndex = 0;
            this.btnKontoDo.Text = "Konto do";
            this.btnKontoDo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoDo.UseVisualStyleBackColor = true;
            this.btnKontoDo.Click += new System.EventHandler(this.btnKontoDo_Click);
            //
            // panPoziom
            //
            this.panPoziom.Controls.Add(this.tbPoziom);
            this.panPoziom.Controls.Add(this.lblPoziom);
            this.panPoziom.Location = new System.Drawing.Point(1, 449);
            this.panPoziom.Margin = new System.Windows.Forms.Padding(1);
            this.panPoziom.Name = "panPoziom";
            this.panPoziom.Size = new System.Drawing.Size(700, 28);
            this.panPoziom.TabIndex = 11;
            //
            // tbPoziom
            //
            this.tbPoziom.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbPoziom.AutoSelectText = false;
            this.tbPoziom.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPoziom.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPoziom.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPoziom.Hint = null;
            this.tbPoziom.HintForeColor = System.Drawing.Color.Gray;
            this.tbPoziom.Location = new System.Drawing.Point(150, 2);
            this.tbPoziom.MaxLength = 15;
            this.tbPoziom.Name = "tbPoziom";
            this.tbPoziom.Size = new System.Drawing.Size(100, 23);
            this.tbPoziom.TabIndex = 1;
            //
            // lblPoziom
            //
            this.lblPoziom.AutoSize = true;
            this.lblPoziom.Location = new System.Drawing.Point(10, 5);
            this.lblPoziom.Name = "lblPoziom";
            this.lblPoziom.Size = new System.Drawing.Size(78, 15);
            this.lblPoziom.TabIndex = 0;
            this.lblPoziom.Text = "Poziom kont:";
            //
            // panPuste
            //
            this.panPuste.Controls.Add(this.lblPuste);
            this.panPuste.Controls.Add(this.chPuste);
            this.panPuste.Location = new System.Drawing.Point(1, 479);
            this.panPuste.Margin = new System.Windows.Forms.Padding(1);
            this.panPuste.Name = "panPuste";
            this.panPuste.Size = new System.Drawing.Size(700, 28);
            this.panPuste.TabIndex = 12;
            //
            // lblPuste
            //
            this.lblPuste.AutoSize = true;
            this.lblPuste.Location = new System.Drawing.Point(10, 5);
            this.lblPuste.Name = "lblPuste";
            this.lblPuste.Size = new System.Drawing.Size(201, 15);
            this.lblPuste.TabIndex = 0;
            this.lblPuste.Text = "Pokazywać puste konta analityczne:";
            //
            // chPuste
            //
            this.chPuste.AutoSize = true;
            this.chPuste.Location = new System.Drawing.Point(238, 7);
            this.chPuste.Name = "chPuste";
            this.chPuste.Size = new System.Drawing.Size(15, 14);
            this.chPuste.TabIndex = 1;
            this.chPuste.UseVisualStyleBackColor = true;
            this.chPuste.CheckedChanged += new System.EventHandler(this.chPuste_CheckedChanged);
            //
            // panKraj
            //
            this.panKraj.Controls.Add(this.cbKraj);
            this.panKraj.Controls.Add(this.label5);
            this.panKraj.Location = new System.Drawing.Point(1, 509);
            this.panKraj.Margin = new System.Windows.Forms.Padding(1);
            this.panKraj.Name = "panKraj";
            this.panKraj.Size = new System.Drawing.Size(700, 28);
            this.panKraj.TabIndex = 13;
            //
            // cbKraj
            //
            this.cbKraj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKraj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKraj.FormattingEnabled = true;
            this.cbKraj.Location = new System.Drawing.Point(150, 2);
            this.cbKraj.MaxDropDownItems = 20;
            this.cbKraj.MaxLength = 3;
            this.cbKraj.Name = "cbKraj";
            this.cbKraj.Size = new System.Drawing.Size(520, 24);
            this.cbKraj.TabIndex = 1;
            this.cbKraj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKraj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKraj.Leave += new System.EventHandler(this.cbKraj_Leave);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Nazwy kont (kraj):";
            //
            // panWyb1
            //
            this.panWyb1.Controls.Add(this.cbWyb1);
            this.panWyb1.Controls.Add(this.lblWyb1);
            this.panWyb1.Location = new System.Drawing.Point(1, 539);
            this.panWyb1.Margin = new System.Windows.Forms.Padding(1);
            this.panWyb1.Name = "panWyb1";
            this.panWyb1.Size = new System.Drawing.Size(700, 28);
            this.panWyb1.TabIndex = 14;
            //
            // cbWyb1
            //
            this.cbWyb1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWyb1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWyb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWyb1.FormattingEnabled = true;
            this.cbWyb1.Location = new System.Drawing.Point(150, 2);
            this.cbWyb1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWyb1.Name = "cbWyb1";
            this.cbWyb1.Size = new System.Drawing.Size(520, 24);
            this.cbWyb1.TabIndex = 1;
            this.cbWyb1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWyb1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWyb1.SelectedIndexChanged += new System.EventHandler(this.cbWyb1_SelectedIndexChanged);
            //
            // lblWyb1
            //
            this.lblWyb1.AutoSize = true;
            this.lblWyb1.Location = new System.Drawing.Point(11, 8);
            this.lblWyb1.Name = "lblWyb1";
            this.lblWyb1.Size = new System.Drawing.Size(53, 15);
            this.lblWyb1.TabIndex = 0;
            this.lblWyb1.Text = "Wybierz:";
            //
            // panWyb2
            //
            this.panWyb2.Controls.Add(this.cbWyb2);
            this.panWyb2.Controls.Add(this.lblWyb2);
            this.panWyb2.Location = new System.Drawing.Point(1, 569);
            this.panWyb2.Margin = new System.Windows.Forms.Padding(1);
            this.panWyb2.Name = "panWyb2";
            this.panWyb2.Size = new System.Drawing.Size(700, 28);
            this.panWyb2.TabIndex = 15;
            //
            // cbWyb2
            //
            this.cbWyb2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWyb2.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWyb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWyb2.FormattingEnabled = true;
            this.cbWyb2.Location = new System.Drawing.Point(150, 2);
            this.cbWyb2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWyb2.Name = "cbWyb2";
            this.cbWyb2.Size = new System.Drawing.Size(520, 24);
            this.cbWyb2.TabIndex = 1;
            this.cbWyb2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWyb2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            //
            // lblWyb2
            //
            this.lblWyb2.AutoSize = true;
            this.lblWyb2.Location = new System.Drawing.Point(11, 8);
            this.lblWyb2.Name = "lblWyb2";
            this.lblWyb2.Size = new System.Drawing.Size(53, 15);
            this.lblWyb2.TabIndex = 0;
            this.lblWyb2.Text = "Wybierz:";
            //
            // panWyb3
            //
            this.panWyb3.Controls.Add(this.cbWyb3);
            this.panWyb3.Controls.Add(this.lblWyb3);
            this.panWyb3.Location = new System.Drawing.Point(1, 599);
            this.panWyb3.Margin = new System.Windows.Forms.Padding(1);
            this.panWyb3.Name = "panWyb3";
            this.panWyb3.Size = new System.Drawing.Size(700, 28);
            this.panWyb3.TabIndex = 26;
            //
            // cbWyb3
            //
            this.cbWyb3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWyb3.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWyb3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWyb3.FormattingEnabled = true;
            this.cbWyb3.Location = new System.Drawing.Point(150, 2);
            this.cbWyb3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWyb3.Name = "cbWyb3";
            this.cbWyb3.Size = new System.Drawing.Size(520, 24);
            this.cbWyb3.TabIndex = 1;
            this.cbWyb3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWyb3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            //
            // lblWyb3
            //
            this.lblWyb3.AutoSize = true;
            this.lblWyb3.Location = new System.Drawing.Point(11, 8);
            this.lblWyb3.Name = "lblWyb3";
            this.lblWyb3.Size = new System.Drawing.Size(53, 15);
            this.lblWyb3.TabIndex = 0;
            this.lblWyb3.Text = "Wybierz:";
            //
            // panWyb4
            //
            this.panWyb4.Controls.Add(this.cbWyb4);
            this.panWyb4.Controls.Add(this.lblWyb4);
            this.panWyb4.Location = new System.Drawing.Point(1, 629);
            this.panWyb4.Margin = new System.Windows.Forms.Padding(1);
            this.panWyb4.Name = "panWyb4";
            this.panWyb4.Size = new System.Drawing.Size(700, 28);
            this.panWyb4.TabIndex = 27;
            //
            // cbWyb4
            //
            this.cbWyb4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWyb4.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWyb4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWyb4.FormattingEnabled = true;
            this.cbWyb4.Location = new System.Drawing.Point(150, 2);
            this.cbWyb4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWyb4.Name = "cbWyb4";
            this.cbWyb4.Size = new System.Drawing.Size(520, 24);
            this.cbWyb4.TabIndex = 1;
            this.cbWyb4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWyb4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            //
            // lblWyb4
            //
            this.lblWyb4.AutoSize = true;
            this.lblWyb4.Location = new System.Drawing.Point(11, 8);
            this.lblWyb4.Name = "lblWyb4";
            this.lblWyb4.Size = new System.Drawing.Size(53, 15);
            this.lblWyb4.TabIndex = 0;
            this.lblWyb4.Text = "Wybierz:";
            //
            // panWyb5
            //
            this.panWyb5.Controls.Add(this.cbWyb5);
            this.panWyb5.Controls.Add(this.lblWyb5);
            this.panWyb5.Location = new System.Drawing.Point(1, 659);
            this.panWyb5.Margin = new System.Windows.Forms.Padding(1);
            this.panWyb5.Name = "panWyb5";
            this.panWyb5.Size = new System.Drawing.Size(700, 28);
            this.panWyb5.TabIndex = 28;
            //
            // cbWyb5
            //
            this.cbWyb5.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWyb5.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWyb5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWyb5.FormattingEnabled = true;
            this.cbWyb5.Location = new System.Drawing.Point(150, 2);
            this.cbWyb5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWyb5.Name = "cbWyb5";
            this.cbWyb5.Size = new System.Drawing.Size(520, 24);
            this.cbWyb5.TabIndex = 1;
            this.cbWyb5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWyb5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            //
            // lblWyb5
            //
            this.lblWyb5.AutoSize = true;
            this.lblWyb5.Location = new System.Drawing.Point(11, 8);
            this.lblWyb5.Name = "lblWyb5";
            this.lblWyb5.Size = new System.Drawing.Size(53, 15);
            this.lblWyb5.TabIndex = 0;
            this.lblWyb5.Text = "Wybierz:";
            //
            // panT1
            //
            this.panT1.Controls.Add(this.tbT1);
            this.panT1.Controls.Add(this.lblT1);
            this.panT1.Location = new System.Drawing.Point(1, 689);
            this.panT1.Margin = new System.Windows.Forms.Padding(1);
            this.panT1.Name = "panT1";
            this.panT1.Size = new System.Drawing.Size(700, 28);
            this.panT1.TabIndex = 16;
            //
            // tbT1
            //
            this.tbT1.AutoSelectText = false;
            this.tbT1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbT1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbT1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbT1.Hint = null;
            this.tbT1.HintForeColor = System.Drawing.Color.Gray;
            this.tbT1.Location = new System.Drawing.Point(150, 2);
            this.tbT1.MaxLength = 200;
            this.tbT1.Name = "tbT1";
            this.tbT1.Size = new System.Drawing.Size(520, 23);
            this.tbT1.TabIndex = 1;
            //
            // lblT1
            //
            this.lblT1.AutoSize = true;
            this.lblT1.Location = new System.Drawing.Point(10, 5);
            this.lblT1.Name = "lblT1";
            this.lblT1.Size = new System.Drawing.Size(106, 15);
            this.lblT1.TabIndex = 0;
            this.lblT1.Text = "Numery rejestrów:";
            //
            // panMaskaOE
            //
            this.panMaskaOE.Controls.Add(this.tbMaskaOE);
            this.panMaskaOE.Controls.Add(this.btnMaskaOE);
            this.panMaskaOE.Location = new System.Drawing.Point(1, 719);
            this.panMaskaOE.Margin = new System.Windows.Forms.Padding(1);
            this.panMaskaOE.Name = "panMaskaOE";
            this.panMaskaOE.Size = new System.Drawing.Size(700, 28);
            this.panMaskaOE.TabIndex = 19;
            //
            // tbMaskaOE
            //
            this.tbMaskaOE.AutoSelectText = false;
            this.tbMaskaOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMaskaOE.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMaskaOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMaskaOE.Hint = null;
            this.tbMaskaOE.HintForeColor = System.Drawing.Color.Gray;
            this.tbMaskaOE.Location = new System.Drawing.Point(150, 2);
            this.tbMaskaOE.MaxLength = 200;
            this.tbMaskaOE.Name = "tbMaskaOE";
            this.tbMaskaOE.Size = new System.Drawing.Size(520, 23);
            this.tbMaskaOE.TabIndex = 1;
            //
            // btnMaskaOE
            //
            this.btnMaskaOE.CausesValidation = false;
            this.btnMaskaOE.FlatAppearance.BorderSize = 0;
            this.btnMaskaOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaskaOE.Image = ((System.Drawing.Image)(resources.GetObject("btnMaskaOE.Image")));
            this.btnMaskaOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnMaskaOE.Location = new System.Drawing.Point(8, 3);
            this.btnMaskaOE.Name = "btnMaskaOE";
            this.btnMaskaOE.Size = new System.Drawing.Size(134, 23);
            this.btnMaskaOE.TabIndex = 0;
            this.btnMaskaOE.Text = "Tylko OE (maska)";
            this.btnMaskaOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaskaOE.UseVisualStyleBackColor = true;
            this.btnMaskaOE.Click += new System.EventHandler(this.btnMaskaOE_Click);
            //
            // panKontr
            //
            this.panKontr.Controls.Add(this.lblKontr);
            this.panKontr.Controls.Add(this.tbKontr);
            this.panKontr.Controls.Add(this.btnKontr);
            this.panKontr.Location = new System.Drawing.Point(1, 749);
            this.panKontr.Margin = new System.Windows.Forms.Padding(1);
            this.panKontr.Name = "panKontr";
            this.panKontr.Size = new System.Drawing.Size(700, 28);
            this.panKontr.TabIndex = 20;
            //
            // lblKontr
            //
            this.lblKontr.Location = new System.Drawing.Point(260, 7);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(430, 15);
            this.lblKontr.TabIndex = 2;
            //
            // tbKontr
            //
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Hint = null;
            this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontr.Location = new System.Drawing.Point(150, 2);
            this.tbKontr.MaxLength = 200;
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(100, 23);
            this.tbKontr.TabIndex = 1;
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            //
            // btnKontr
            //
            this.btnKontr.CausesValidation = false;
            this.btnKontr.FlatAppearance.BorderSize = 0;
            this.btnKontr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontr.Image = ((System.Drawing.Image)(resources.GetObject("btnKontr.Image")));
            this.btnKontr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontr.Location = new System.Drawing.Point(8, 3);
            this.btnKontr.Name = "btnKontr";
            this.btnKontr.Size = new System.Drawing.Size(134, 23);
            this.btnKontr.TabIndex = 0;
            this.btnKontr.Text = "ID Kontrahenta";
            this.btnKontr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontr.UseVisualStyleBackColor = true;
            this.btnKontr.Click += new System.EventHandler(this.btnKontr_Click);
            //
            // panKontrW
            //
            this.panKontrW.Controls.Add(this.tbKontrW);
            this.panKontrW.Controls.Add(this.btnKontrW);
            this.panKontrW.Location = new System.Drawing.Point(1, 779);
            this.panKontrW.Margin = new System.Windows.Forms.Padding(1);
            this.panKontrW.Name = "panKontrW";
            this.panKontrW.Size = new System.Drawing.Size(700, 28);
            this.panKontrW.TabIndex = 21;
            //
            // tbKontrW
            //
            this.tbKontrW.AutoSelectText = false;
            this.tbKontrW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontrW.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontrW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontrW.Hint = null;
            this.tbKontrW.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontrW.Location = new System.Drawing.Point(150, 2);
            this.tbKontrW.MaxLength = 200;
            this.tbKontrW.Name = "tbKontrW";
            this.tbKontrW.Size = new System.Drawing.Size(520, 23);
            this.tbKontrW.TabIndex = 1;
            this.tbKontrW.Leave += new System.EventHandler(this.tbKontrW_Leave);
            //
            // btnKontrW
            //
            this.btnKontrW.CausesValidation = false;
            this.btnKontrW.FlatAppearance.BorderSize = 0;
            this.btnKontrW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrW.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrW.Image")));
            this.btnKontrW.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrW.Location = new System.Drawing.Point(8, 3);
            this.btnKontrW.Name = "btnKontrW";
            this.btnKontrW.Size = new System.Drawing.Size(134, 23);
            this.btnKontrW.TabIndex = 0;
            this.btnKontrW.Text = "Kontrahenci";
            this.btnKontrW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrW.UseVisualStyleBackColor = true;
            this.btnKontrW.Click += new System.EventHandler(this.btnKontrW_Click);
            //
            // panZero
            //
            this.panZero.Controls.Add(this.lblZero);
            this.panZero.Controls.Add(this.chZero);
            this.panZero.Location = new System.Drawing.Point(1, 809);
            this.panZero.Margin = new System.Windows.Forms.Padding(1);
            this.panZero.Name = "panZero";
            this.panZero.Size = new System.Drawing.Size(700, 28);
            this.panZero.TabIndex = 22;
            //
            // lblZero
            //
            this.lblZero.AutoSize = true;
            this.lblZero.Location = new System.Drawing.Point(10, 5);
            this.lblZero.Name = "lblZero";
            this.lblZero.Size = new System.Drawing.Size(138, 15);
            this.lblZero.TabIndex = 0;
            this.lblZero.Text = "Drukować salda zerowe";
            //
            // chZero
            //
            this.chZero.AutoSize = true;
            this.chZero.Location = new System.Drawing.Point(238, 7);
            this.chZero.Name = "chZero";
            this.chZero.Size = new System.Drawing.Size(15, 14);
            this.chZero.TabIndex = 1;
            this.chZero.UseVisualStyleBackColor = true;
            this.chZero.Click += new System.EventHandler(this.chZero_Click);
            //
            // panT2
            //
            this.panT2.Controls.Add(this.chT2);
            this.panT2.Controls.Add(this.tbT2);
            this.panT2.Controls.Add(this.lblT2);
            this.panT2.Location = new System.Drawing.Point(1, 839);
            this.panT2.Margin = new System.Windows.Forms.Padding(1);
            this.panT2.Name = "panT2";
            this.panT2.Size = new System.Drawing.Size(700, 28);
            this.panT2.TabIndex = 24;
            //
            // chT2
            //
            this.chT2.AutoSize = true;
            this.chT2.Location = new System.Drawing.Point(480, 7);
            this.chT2.Name = "chT2";
            this.chT2.Size = new System.Drawing.Size(115, 19);
            this.chT2.TabIndex = 2;
            this.chT2.Text = "bez przedziałów";
            this.chT2.UseVisualStyleBackColor = true;
            this.chT2.Visible = false;
            //
            // tbT2
            //
            this.tbT2.AutoSelectText = false;
            this.tbT2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbT2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbT2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbT2.Hint = null;
            this.tbT2.HintForeColor = System.Drawing.Color.Gray;
            this.tbT2.Location = new System.Drawing.Point(180, 2);
            this.tbT2.MaxLength = 200;
            this.tbT2.Name = "tbT2";
            this.tbT2.Size = new System.Drawing.Size(490, 23);
            this.tbT2.TabIndex = 1;
            //
            // lblT2
            //
            this.lblT2.AutoSize = true;
            this.lblT2.Location = new System.Drawing.Point(10, 5);
            this.lblT2.Name = "lblT2";
            this.lblT2.Size = new System.Drawing.Size(160, 15);
            this.lblT2.TabIndex = 0;
            this.lblT2.Text = "Pomiń stawki Vat w nabyciu:";
            //
            // panKwota
            //
            this.panKwota.Controls.Add(this.panKwotaRB3);
            this.panKwota.Controls.Add(this.panKwotaRB2);
            this.panKwota.Controls.Add(this.panKwotaRB1);
            this.panKwota.Controls.Add(this.tbKwota);
            this.panKwota.Controls.Add(this.lblKwota);
            this.panKwota.Location = new System.Drawing.Point(1, 869);
            this.panKwota.Margin = new System.Windows.Forms.Padding(1);
            this.panKwota.Name = "panKwota";
            this.panKwota.Size = new System.Drawing.Size(700, 28);
            this.panKwota.TabIndex = 25;
            //
            // panKwotaRB3
            //
            this.panKwotaRB3.AutoSize = true;
            this.panKwotaRB3.Location = new System.Drawing.Point(537, 5);
            this.panKwotaRB3.Name = "panKwotaRB3";
            this.panKwotaRB3.Size = new System.Drawing.Size(43, 19);
            this.panKwotaRB3.TabIndex = 4;
            this.panKwotaRB3.TabStop = true;
            this.panKwotaRB3.Text = "rb3";
            this.panKwotaRB3.UseVisualStyleBackColor = true;
            this.panKwotaRB3.Visible = false;
            //
            // panKwotaRB2
            //
            this.panKwotaRB2.AutoSize = true;
            this.panKwotaRB2.Location = new System.Drawing.Point(425, 5);
            this.panKwotaRB2.Name = "panKwotaRB2";
            this.panKwotaRB2.Size = new System.Drawing.Size(43, 19);
            this.panKwotaRB2.TabIndex = 3;
            this.panKwotaRB2.TabStop = true;
            this.panKwotaRB2.Text = "rb2";
            this.panKwotaRB2.UseVisualStyleBackColor = true;
            this.panKwotaRB2.Visible = false;
            //
            // panKwotaRB1
            //
            this.panKwotaRB1.AutoSize = true;
            this.panKwotaRB1.Location = new System.Drawing.Point(303, 5);
            this.panKwotaRB1.Name = "panKwotaRB1";
            this.panKwotaRB1.Size = new System.Drawing.Size(43, 19);
            this.panKwotaRB1.TabIndex = 2;
            this.panKwotaRB1.TabStop = true;
            this.panKwotaRB1.Text = "rb1";
            this.panKwotaRB1.UseVisualStyleBackColor = true;
            this.panKwotaRB1.Visible = false;
            //
            // tbKwota
            //
            this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Hint = null;
            this.tbKwota.HintForeColor = System.Drawing.Color.Gray;
            this.tbKwota.Location = new System.Drawing.Point(180, 2);
            this.tbKwota.MaxLength = 15;
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(100, 23);
            this.tbKwota.TabIndex = 1;
            //
            // lblKwota
            //
            this.lblKwota.AutoSize = true;
            this.lblKwota.Location = new System.Drawing.Point(10, 5);
            this.lblKwota.Name = "lblKwota";
            this.lblKwota.Size = new System.Drawing.Size(161, 15);
            this.lblKwota.TabIndex = 0;
            this.lblKwota.Text = "Kontrahenci powyżej obrotu:";
            //
            // panTak1
            //
            this.panTak1.Controls.Add(this.lblTak1);
            this.panTak1.Controls.Add(this.chTak1);
            this.panTak1.Location = new System.Drawing.Point(1, 899);
            this.panTak1.Margin = new System.Windows.Forms.Padding(1);
            this.panTak1.Name = "panTak1";
            this.panTak1.Size = new System.Drawing.Size(700, 28);
            this.panTak1.TabIndex = 29;
            //
            // lblTak1
            //
            this.lblTak1.AutoSize = true;
            this.lblTak1.Location = new System.Drawing.Point(171, 7);
            this.lblTak1.Name = "lblTak1";
            this.lblTak1.Size = new System.Drawing.Size(210, 15);
            this.lblTak1.TabIndex = 0;
            this.lblTak1.Text = "Tylko kontrahenci z saldem dodatnim";
            //
            // chTak1
            //
            this.chTak1.AutoSize = true;
            this.chTak1.Location = new System.Drawing.Point(150, 8);
            this.chTak1.Name = "chTak1";
            this.chTak1.Size = new System.Drawing.Size(15, 14);
            this.chTak1.TabIndex = 1;
            this.chTak1.UseVisualStyleBackColor = true;
            //
            // panTak2
            //
            this.panTak2.Controls.Add(this.lblTak2);
            this.panTak2.Controls.Add(this.chTak2);
            this.panTak2.Location = new System.Drawing.Point(1, 929);
            this.panTak2.Margin = new System.Windows.Forms.Padding(1);
            this.panTak2.Name = "panTak2";
            this.panTak2.Size = new System.Drawing.Size(700, 28);
            this.panTak2.TabIndex = 30;
            //
            // lblTak2
            //
            this.lblTak2.AutoSize = true;
            this.lblTak2.Location = new System.Drawing.Point(171, 6);
            this.lblTak2.Name = "lblTak2";
            this.lblTak2.Size = new System.Drawing.Size(241, 15);
            this.lblTak2.TabIndex = 0;
            this.lblTak2.Text = "Korekty połączyć z fakturami korygowanymi";
            //
            // chTak2
            //
            this.chTak2.AutoSize = true;
            this.chTak2.Location = new System.Drawing.Point(150, 7);
            this.chTak2.Name = "chTak2";
            this.chTak2.Size = new System.Drawing.Size(15, 14);
            this.chTak2.TabIndex = 1;
            this.chTak2.UseVisualStyleBackColor = true;
            //
            // panZlecenia
            //
            this.panZlecenia.Controls.Add(this.tbZlecenia);
            this.panZlecenia.Controls.Add(this.lblZlecenia1);
            this.panZlecenia.Controls.Add(this.lblZlecenia);
            this.panZlecenia.Controls.Add(this.chZlecenia);
            this.panZlecenia.Location = new System.Drawing.Point(1, 959);
            this.panZlecenia.Margin = new System.Windows.Forms.Padding(1);
            this.panZlecenia.Name = "panZlecenia";
            this.panZlecenia.Size = new System.Drawing.Size(700, 28);
            this.panZlecenia.TabIndex = 31;
            //
            // tbZlecenia
            //
            this.tbZlecenia.AutoSelectText = false;
            this.tbZlecenia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZlecenia.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZlecenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZlecenia.Hint = null;
            this.tbZlecenia.HintForeColor = System.Drawing.Color.Gray;
            this.tbZlecenia.Location = new System.Drawing.Point(314, 2);
            this.tbZlecenia.MaxLength = 200;
            this.tbZlecenia.Name = "tbZlecenia";
            this.tbZlecenia.Size = new System.Drawing.Size(356, 23);
            this.tbZlecenia.TabIndex = 4;
            //
            // lblZlecenia1
            //
            this.lblZlecenia1.AutoSize = true;
            this.lblZlecenia1.Location = new System.Drawing.Point(180, 5);
            this.lblZlecenia1.Name = "lblZlecenia1";
            this.lblZlecenia1.Size = new System.Drawing.Size(128, 15);
            this.lblZlecenia1.TabIndex = 3;
            this.lblZlecenia1.Text = "Tylko zlecenia (maski)";
            //
            // lblZlecenia
            //
            this.lblZlecenia.AutoSize = true;
            this.lblZlecenia.Location = new System.Drawing.Point(10, 5);
            this.lblZlecenia.Name = "lblZlecenia";
            this.lblZlecenia.Size = new System.Drawing.Size(111, 15);
            this.lblZlecenia.TabIndex = 0;
            this.lblZlecenia.Text = "Sumować zlecenia";
            //
            // chZlecenia
            //
            this.chZlecenia.AutoSize = true;
            this.chZlecenia.Location = new System.Drawing.Point(140, 7);
            this.chZlecenia.Name = "chZlecenia";
            this.chZlecenia.Size = new System.Drawing.Size(15, 14);
            this.chZlecenia.TabIndex = 1;
            this.chZlecenia.UseVisualStyleBackColor = true;
            //
            // panPrac
            //
            this.panPrac.Controls.Add(this.lblPrac);
            this.panPrac.Controls.Add(this.tbPrac);
            this.panPrac.Controls.Add(this.btnPrac);
            this.panPrac.Location = new System.Drawing.Point(1, 989);
            this.panPrac.Margin = new System.Windows.Forms.Padding(1);
            this.panPrac.Name = "panPrac";
            this.panPrac.Size = new System.Drawing.Size(700, 28);
            this.panPrac.TabIndex = 32;
            //
            // lblPrac
            //
            this.lblPrac.Location = new System.Drawing.Point(260, 7);
            this.lblPrac.Name = "lblPrac";
            this.lblPrac.Size = new System.Drawing.Size(430, 15);
            this.lblPrac.TabIndex = 3;
            //
            // tbPrac
            //
            this.tbPrac.AutoSelectText = false;
            this.tbPrac.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPrac.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPrac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbPrac.Hint = null;
            this.tbPrac.HintForeColor = System.Drawing.Color.Gray;
            this.tbPrac.Location = new System.Drawing.Point(150, 2);
            this.tbPrac.MaxLength = 200;
            this.tbPrac.Name = "tbPrac";
            this.tbPrac.Size = new System.Drawing.Size(100, 23);
            this.tbPrac.TabIndex = 1;
            this.tbPrac.Leave += new System.EventHandler(this.tbPrac_Leave);
            //
            // btnPrac
            //
            this.btnPrac.CausesValidation = false;
            this.btnPrac.FlatAppearance.BorderSize = 0;
            this.btnPrac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrac.Image = ((System.Drawing.Image)(resources.GetObject("btnPrac.Image")));
            this.btnPrac.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrac.Location = new System.Drawing.Point(8, 3);
            this.btnPrac.Name = "btnPrac";
            this.btnPrac.Size = new System.Drawing.Size(134, 23);
            this.btnPrac.TabIndex = 0;
            this.btnPrac.Text = "Pracownik";
            this.btnPrac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrac.UseVisualStyleBackColor = true;
            this.btnPrac.Click += new System.EventHandler(this.btnPrac_Click);
            //
            // panAlg
            //
            this.panAlg.Controls.Add(this.cbAlg);
            this.panAlg.Controls.Add(this.btnAlg);
            this.panAlg.Location = new System.Drawing.Point(1, 1019);
            this.panAlg.Margin = new System.Windows.Forms.Padding(1);
            this.panAlg.Name = "panAlg";
            this.panAlg.Size = new System.Drawing.Size(700, 34);
            this.panAlg.TabIndex = 34;
            //
            // cbAlg
            //
            this.cbAlg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbAlg.FocusedForeColor = System.Drawing.Color.Black;
            this.cbAlg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbAlg.FormattingEnabled = true;
            this.cbAlg.Location = new System.Drawing.Point(11, 6);
            this.cbAlg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbAlg.Name = "cbAlg";
            this.cbAlg.Size = new System.Drawing.Size(520, 24);
            this.cbAlg.TabIndex = 0;
            this.cbAlg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAlg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            //
            // btnAlg
            //
            this.btnAlg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlg.Image = ((System.Drawing.Image)(resources.GetObject("btnAlg.Image")));
            this.btnAlg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlg.Location = new System.Drawing.Point(537, 3);
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(153, 28);
            this.btnAlg.TabIndex = 1;
            this.btnAlg.Text = "Konstrukcja wydruku";
            this.btnAlg.UseVisualStyleBackColor = true;
            this.btnAlg.Click += new System.EventHandler(this.btnAlg_Click);
            //
            // panKontrW1
            //
            this.panKontrW1.Controls.Add(this.tbKontrW1);
            this.panKontrW1.Controls.Add(this.btnKontrW1);
            this.panKontrW1.Location = new System.Drawing.Point(1, 1055);
            this.panKontrW1.Margin = new System.Windows.Forms.Padding(1);
            this.panKontrW1.Name = "panKontrW1";
            this.panKontrW1.Size = new System.Drawing.Size(700, 28);
            this.panKontrW1.TabIndex = 35;
            //
            // tbKontrW1
            //
            this.tbKontrW1.AutoSelectText = false;
            this.tbKontrW1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontrW1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontrW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontrW1.Hint = null;
            this.tbKontrW1.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontrW1.Location = new System.Drawing.Point(150, 2);
            this.tbKontrW1.MaxLength = 200;
            this.tbKontrW1.Name = "tbKontrW1";
            this.tbKontrW1.Size = new System.Drawing.Size(520, 23);
            this.tbKontrW1.TabIndex = 1;
            //
            // btnKontrW1
            //
            this.btnKontrW1.CausesValidation = false;
            this.btnKontrW1.FlatAppearance.BorderSize = 0;
            this.btnKontrW1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrW1.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrW1.Image")));
            this.btnKontrW1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrW1.Location = new System.Drawing.Point(8, 3);
            this.btnKontrW1.Name = "btnKontrW1";
            this.btnKontrW1.Size = new System.Drawing.Size(134, 23);
            this.btnKontrW1.TabIndex = 0;
            this.btnKontrW1.Text = "Wystawcy";
            this.btnKontrW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrW1.UseVisualStyleBackColor = true;
            this.btnKontrW1.Click += new System.EventHandler(this.btnKontrW1_Click);
            //
            // panKontrW2
            //
            this.panKontrW2.Controls.Add(this.tbKontrW2);
            this.panKontrW2.Controls.Add(this.btnKontrW2);
            this.panKontrW2.Location = new System.Drawing.Point(1, 1085);
            this.panKontrW2.Margin = new System.Windows.Forms.Padding(1);
            this.panKontrW2.Name = "panKontrW2";
            this.panKontrW2.Size = new System.Drawing.Size(700, 28);
            this.panKontrW2.TabIndex = 36;
            //
            // tbKontrW2
            //
            this.tbKontrW2.AutoSelectText = false;
            this.tbKontrW2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontrW2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontrW2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontrW2.Hint = null;
            this.tbKontrW2.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontrW2.Location = new System.Drawing.Point(150, 2);
            this.tbKontrW2.MaxLength = 200;
            this.tbKontrW2.Name = "tbKontrW2";
            this.tbKontrW2.Size = new System.Drawing.Size(520, 23);
            this.tbKontrW2.TabIndex = 1;
            //
            // btnKontrW2
            //
            this.btnKontrW2.CausesValidation = false;
            this.btnKontrW2.FlatAppearance.BorderSize = 0;
            this.btnKontrW2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrW2.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrW2.Image")));
            this.btnKontrW2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrW2.Location = new System.Drawing.Point(8, 3);
            this.btnKontrW2.Name = "btnKontrW2";
            this.btnKontrW2.Size = new System.Drawing.Size(134, 23);
            this.btnKontrW2.TabIndex = 0;
            this.btnKontrW2.Text = "Dystrybutorzy";
            this.btnKontrW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrW2.UseVisualStyleBackColor = true;
            this.btnKontrW2.Click += new System.EventHandler(this.btnKontrW2_Click);
            //
            // panZadanie
            //
            this.panZadanie.Controls.Add(this.tbZadanie);
            this.panZadanie.Controls.Add(this.btnZadanie);
            this.panZadanie.Location = new System.Drawing.Point(1, 1115);
            this.panZadanie.Margin = new System.Windows.Forms.Padding(1);
            this.panZadanie.Name = "panZadanie";
            this.panZadanie.Size = new System.Drawing.Size(700, 28);
            this.panZadanie.TabIndex = 37;
            //
            // tbZadanie
            //
            this.tbZadanie.AutoSelectText = false;
            this.tbZadanie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZadanie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZadanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZadanie.Hint = null;
            this.tbZadanie.HintForeColor = System.Drawing.Color.Gray;
            this.tbZadanie.Location = new System.Drawing.Point(150, 2);
            this.tbZadanie.MaxLength = 30;
            this.tbZadanie.Name = "tbZadanie";
            this.tbZadanie.Size = new System.Drawing.Size(300, 23);
            this.tbZadanie.TabIndex = 1;
            //
            // btnZadanie
            //
            this.btnZadanie.CausesValidation = false;
            this.btnZadanie.FlatAppearance.BorderSize = 0;
            this.btnZadanie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZadanie.Image = ((System.Drawing.Image)(resources.GetObject("btnZadanie.Image")));
            this.btnZadanie.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZadanie.Location = new System.Drawing.Point(8, 3);
            this.btnZadanie.Name = "btnZadanie";
            this.btnZadanie.Size = new System.Drawing.Size(134, 23);
            this.btnZadanie.TabIndex = 0;
            this.btnZadanie.Text = "Zadanie (maska)";
            this.btnZadanie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZadanie.UseVisualStyleBackColor = true;
            this.btnZadanie.Click += new System.EventHandler(this.btnZadanie_Click);
            //
            // panOpis
            //
            this.panOpis.Controls.Add(this.tbOpis);
            this.panOpis.Controls.Add(this.lblOpis);
            this.panOpis.Location = new System.Drawing.Point(1, 1145);
            this.panOpis.Margin = new System.Windows.Forms.Padding(1);
            this.panOpis.Name = "panOpis";
            this.panOpis.Size = new System.Drawing.Size(700, 126);
            this.panOpis.TabIndex = 38;
            //
            // tbOpis
            //
            this.tbOpis.Location = new System.Drawing.Point(14, 27);
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(676, 94);
            this.tbOpis.TabIndex = 2;
            this.tbOpis.Text = "";
            //
            // lblOpis
            //
            this.lblOpis.AutoSize = true;
            this.lblOpis.Location = new System.Drawing.Point(10, 9);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(138, 15);
            this.lblOpis.TabIndex = 1;
            this.lblOpis.Text = " Wyjaśnienie do Rb-27S";
            //
            // panJN
            //
            this.panJN.Controls.Add(this.tbJN);
            this.panJN.Controls.Add(this.btnJN);
            this.panJN.Location = new System.Drawing.Point(1, 1273);
            this.panJN.Margin = new System.Windows.Forms.Padding(1);
            this.panJN.Name = "panJN";
            this.panJN.Size = new System.Drawing.Size(700, 28);
            this.panJN.TabIndex = 39;
            //
            // tbJN
            //
            this.tbJN.AutoSelectText = false;
            this.tbJN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJN.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbJN.Hint = null;
            this.tbJN.HintForeColor = System.Drawing.Color.Gray;
            this.tbJN.Location = new System.Drawing.Point(150, 2);
            this.tbJN.MaxLength = 200;
            this.tbJN.Name = "tbJN";
            this.tbJN.Size = new System.Drawing.Size(520, 23);
            this.tbJN.TabIndex = 1;
            //
            // btnJN
            //
            this.btnJN.CausesValidation = false;
            this.btnJN.FlatAppearance.BorderSize = 0;
            this.btnJN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJN.Image = ((System.Drawing.Image)(resources.GetObject("btnJN.Image")));
            this.btnJN.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnJN.Location = new System.Drawing.Point(8, 3);
            this.btnJN.Name = "btnJN";
            this.btnJN.Size = new System.Drawing.Size(134, 23);
            this.btnJN.TabIndex = 0;
            this.btnJN.Text = "Obiekt  (maska)";
            this.btnJN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnJN.UseVisualStyleBackColor = true;
            this.btnJN.Click += new System.EventHandler(this.btnMaskaJN_Click);
            //
            // panBud
            //
            this.panBud.Controls.Add(this.tbBud);
            this.panBud.Controls.Add(this.btnBud);
            this.panBud.Location = new System.Drawing.Point(1, 1303);
            this.panBud.Margin = new System.Windows.Forms.Padding(1);
            this.panBud.Name = "panBud";
            this.panBud.Size = new System.Drawing.Size(700, 28);
            this.panBud.TabIndex = 40;
            //
            // tbBud
            //
            this.tbBud.AutoSelectText = false;
            this.tbBud.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBud.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBud.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbBud.Hint = null;
            this.tbBud.HintForeColor = System.Drawing.Color.Gray;
            this.tbBud.Location = new System.Drawing.Point(150, 2);
            this.tbBud.MaxLength = 30;
            this.tbBud.Name = "tbBud";
            this.tbBud.Size = new System.Drawing.Size(300, 23);
            this.tbBud.TabIndex = 1;
            this.tbBud.Leave += new System.EventHandler(this.tbBud_Leave);
            //
            // btnBud
            //
            this.btnBud.CausesValidation = false;
            this.btnBud.FlatAppearance.BorderSize = 0;
            this.btnBud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBud.Image = ((System.Drawing.Image)(resources.GetObject("btnBud.Image")));
            this.btnBud.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBud.Location = new System.Drawing.Point(8, 3);
            this.btnBud.Name = "btnBud";
            this.btnBud.Size = new System.Drawing.Size(134, 23);
            this.btnBud.TabIndex = 0;
            this.btnBud.Text = "Nr ewid. budynku";
            this.btnBud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBud.UseVisualStyleBackColor = true;
            this.btnBud.Click += new System.EventHandler(this.btnBud_Click);
            //
            // panKosztBud
            //
            this.panKosztBud.Controls.Add(this.tbKosztBud);
            this.panKosztBud.Controls.Add(this.btnKosztBud);
            this.panKosztBud.Location = new System.Drawing.Point(1, 1333);
            this.panKosztBud.Margin = new System.Windows.Forms.Padding(1);
            this.panKosztBud.Name = "panKosztBud";
            this.panKosztBud.Size = new System.Drawing.Size(700, 28);
            this.panKosztBud.TabIndex = 41;
            //
            // tbKosztBud
            //
            this.tbKosztBud.AutoSelectText = false;
            this.tbKosztBud.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKosztBud.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKosztBud.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKosztBud.Hint = null;
            this.tbKosztBud.HintForeColor = System.Drawing.Color.Gray;
            this.tbKosztBud.Location = new System.Drawing.Point(150, 2);
            this.tbKosztBud.MaxLength = 30;
            this.tbKosztBud.Name = "tbKosztBud";
            this.tbKosztBud.Size = new System.Drawing.Size(300, 23);
            this.tbKosztBud.TabIndex = 1;
            //
            // btnKosztBud
            //
            this.btnKosztBud.CausesValidation = false;
            this.btnKosztBud.FlatAppearance.BorderSize = 0;
            this.btnKosztBud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKosztBud.Image = ((System.Drawing.Image)(resources.GetObject("btnKosztBud.Image")));
            this.btnKosztBud.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKosztBud.Location = new System.Drawing.Point(8, 3);
            this.btnKosztBud.Name = "btnKosztBud";
            this.btnKosztBud.Size = new System.Drawing.Size(134, 23);
            this.btnKosztBud.TabIndex = 0;
            this.btnKosztBud.Text = "Maska kosztów";
            this.btnKosztBud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKosztBud.UseVisualStyleBackColor = true;
            this.btnKosztBud.Click += new System.EventHandler(this.btnKosztyBud_Click);
            //
            // panMR
            //
            this.panMR.Controls.Add(this.tbRR);
            this.panMR.Controls.Add(this.tbMM);
            this.panMR.Controls.Add(this.label2);
            this.panMR.Location = new System.Drawing.Point(1, 1363);
            this.panMR.Margin = new System.Windows.Forms.Padding(1);
            this.panMR.Name = "panMR";
            this.panMR.Size = new System.Drawing.Size(700, 28);
            this.panMR.TabIndex = 42;
            //
            // tbRR
            //
            this.tbRR.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRR.AutoSelectText = false;
            this.tbRR.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRR.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRR.Hint = null;
            this.tbRR.HintForeColor = System.Drawing.Color.Gray;
            this.tbRR.Location = new System.Drawing.Point(225, 2);
            this.tbRR.MaxLength = 5;
            this.tbRR.Name = "tbRR";
            this.tbRR.Size = new System.Drawing.Size(100, 23);
            this.tbRR.TabIndex = 2;
            //
            // tbMM
            //
            this.tbMM.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMM.AutoSelectText = false;
            this.tbMM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMM.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMM.Hint = null;
            this.tbMM.HintForeColor = System.Drawing.Color.Gray;
            this.tbMM.Location = new System.Drawing.Point(150, 2);
            this.tbMM.MaxLength = 2;
            this.tbMM.Name = "tbMM";
            this.tbMM.Size = new System.Drawing.Size(61, 23);
            this.tbMM.TabIndex = 1;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Miesiąc   Rok:";
            //
            // panEuro
            //
            this.panEuro.Controls.Add(this.lblEuro1);
            this.panEuro.Controls.Add(this.tbEuro);
            this.panEuro.Controls.Add(this.tblEuro);
            this.panEuro.Location = new System.Drawing.Point(1, 1393);
            this.panEuro.Margin = new System.Windows.Forms.Padding(1);
            this.panEuro.Name = "panEuro";
            this.panEuro.Size = new System.Drawing.Size(700, 28);
            this.panEuro.TabIndex = 43;
            //
            // lblEuro1
            //
            this.lblEuro1.AutoSize = true;
            this.lblEuro1.Location = new System.Drawing.Point(314, 7);
            this.lblEuro1.Name = "lblEuro1";
            this.lblEuro1.Size = new System.Drawing.Size(247, 15);
            this.lblEuro1.TabIndex = 2;
            this.lblEuro1.Text = "(jezeli wypełnione, ponizsze kwoty w EURO)";
            //
            // tbEuro
            //
            this.tbEuro.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbEuro.AutoSelectText = false;
            this.tbEuro.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbEuro.FocusedForeColor = System.Drawing.Color.Black;
            this.tbEuro.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbEuro.Hint = null;
            this.tbEuro.HintForeColor = System.Drawing.Color.Gray;
            this.tbEuro.Location = new System.Drawing.Point(151, 3);
            this.tbEuro.MaxLength = 15;
            this.tbEuro.Name = "tbEuro";
            this.tbEuro.Size = new System.Drawing.Size(100, 23);
            this.tbEuro.TabIndex = 1;
            //
            // tblEuro
            //
            this.tblEuro.AutoSize = true;
            this.tblEuro.Location = new System.Drawing.Point(10, 5);
            this.tblEuro.Name = "tblEuro";
            this.tblEuro.Size = new System.Drawing.Size(73, 15);
            this.tblEuro.TabIndex = 0;
            this.tblEuro.Text = "Kurs EURO:";
            //
            // panTekst1
            //
            this.panTekst1.Controls.Add(this.tbTekst1);
            this.panTekst1.Controls.Add(this.lblTekst1);
            this.panTekst1.Location = new System.Drawing.Point(1, 1423);
            this.panTekst1.Margin = new System.Windows.Forms.Padding(1);
            this.panTekst1.Name = "panTekst1";
            this.panTekst1.Size = new System.Drawing.Size(700, 28);
            this.panTekst1.TabIndex = 44;
            //
            // tbTekst1
            //
            this.tbTekst1.AutoSelectText = false;
            this.tbTekst1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTekst1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTekst1.Hint = null;
            this.tbTekst1.HintForeColor = System.Drawing.Color.Gray;
            this.tbTekst1.Location = new System.Drawing.Point(150, 4);
            this.tbTekst1.Name = "tbTekst1";
            this.tbTekst1.Size = new System.Drawing.Size(520, 21);
            this.tbTekst1.TabIndex = 2;
            //
            // lblTekst1
            //
            this.lblTekst1.AutoSize = true;
            this.lblTekst1.Location = new System.Drawing.Point(10, 7);
            this.lblTekst1.Name = "lblTekst1";
            this.lblTekst1.Size = new System.Drawing.Size(46, 15);
            this.lblTekst1.TabIndex = 1;
            this.lblTekst1.Text = "Tekst1:";
            //
            // panPodajWartosc1
            //
            this.panPodajWartosc1.Controls.Add(this.tbPodajWartosc1);
            this.panPodajWartosc1.Controls.Add(this.lblPodajWartosc1);
            this.panPodajWartosc1.Location = new System.Drawing.Point(1, 1453);
            this.panPodajWartosc1.Margin = new System.Windows.Forms.Padding(1);
            this.panPodajWartosc1.Name = "panPodajWartosc1";
            this.panPodajWartosc1.Size = new System.Drawing.Size(700, 28);
            this.panPodajWartosc1.TabIndex = 45;
            //
            // tbPodajWartosc1
            //
            this.tbPodajWartosc1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPodajWartosc1.AutoSelectText = true;
            this.tbPodajWartosc1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPodajWartosc1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPodajWartosc1.Hint = null;
            this.tbPodajWartosc1.HintForeColor = System.Drawing.Color.Gray;
            this.tbPodajWartosc1.Location = new System.Drawing.Point(150, 4);
            this.tbPodajWartosc1.Name = "tbPodajWartosc1";
            this.tbPodajWartosc1.Size = new System.Drawing.Size(132, 21);
            this.tbPodajWartosc1.TabIndex = 2;
            //
            // lblPodajWartosc1
            //
            this.lblPodajWartosc1.AutoSize = true;
            this.lblPodajWartosc1.Location = new System.Drawing.Point(10, 7);
            this.lblPodajWartosc1.Name = "lblPodajWartosc1";
            this.lblPodajWartosc1.Size = new System.Drawing.Size(87, 15);
            this.lblPodajWartosc1.TabIndex = 1;
            this.lblPodajWartosc1.Text = "Podaj wartość:";
            //
            // panPodajWartosc2
            //
            this.panPodajWartosc2.Controls.Add(this.tbPodajWartosc2);
            this.panPodajWartosc2.Controls.Add(this.lblPodajWartosc2);
            this.panPodajWartosc2.Location = new System.Drawing.Point(1, 1483);
            this.panPodajWartosc2.Margin = new System.Windows.Forms.Padding(1);
            this.panPodajWartosc2.Name = "panPodajWartosc2";
            this.panPodajWartosc2.Size = new System.Drawing.Size(700, 28);
            this.panPodajWartosc2.TabIndex = 46;
            //
            // tbPodajWartosc2
            //
            this.tbPodajWartosc2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPodajWartosc2.AutoSelectText = true;
            this.tbPodajWartosc2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPodajWartosc2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPodajWartosc2.Hint = null;
            this.tbPodajWartosc2.HintForeColor = System.Drawing.Color.Gray;
            this.tbPodajWartosc2.Location = new System.Drawing.Point(150, 4);
            this.tbPodajWartosc2.Name = "tbPodajWartosc2";
            this.tbPodajWartosc2.Size = new System.Drawing.Size(132, 21);
            this.tbPodajWartosc2.TabIndex = 2;
            //
            // lblPodajWartosc2
            //
            this.lblPodajWartosc2.AutoSize = true;
            this.lblPodajWartosc2.Location = new System.Drawing.Point(10, 7);
            this.lblPodajWartosc2.Name = "lblPodajWartosc2";
            this.lblPodajWartosc2.Size = new System.Drawing.Size(87, 15);
            this.lblPodajWartosc2.TabIndex = 1;
            this.lblPodajWartosc2.Text = "Podaj wartość:";
            //
            // panPodajWartosc3
            //
            this.panPodajWartosc3.Controls.Add(this.tbPodajWartosc3);
            this.panPodajWartosc3.Controls.Add(this.lblPodajWartosc3);
            this.panPodajWartosc3.Location = new System.Drawing.Point(1, 1513);
            this.panPodajWartosc3.Margin = new System.Windows.Forms.Padding(1);
            this.panPodajWartosc3.Name = "panPodajWartosc3";
            this.panPodajWartosc3.Size = new System.Drawing.Size(700, 28);
            this.panPodajWartosc3.TabIndex = 47;
            //
            // tbPodajWartosc3
            //
            this.tbPodajWartosc3.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbPodajWartosc3.AutoSelectText = true;
            this.tbPodajWartosc3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPodajWartosc3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPodajWartosc3.Hint = null;
            this.tbPodajWartosc3.HintForeColor = System.Drawing.Color.Gray;
            this.tbPodajWartosc3.Location = new System.Drawing.Point(150, 4);
            this.tbPodajWartosc3.Name = "tbPodajWartosc3";
            this.tbPodajWartosc3.Size = new System.Drawing.Size(132, 21);
            this.tbPodajWartosc3.TabIndex = 2;
            //
            // lblPodajWartosc3
            //
            this.lblPodajWartosc3.AutoSize = true;
            this.lblPodajWartosc3.Location = new System.Drawing.Point(10, 7);
            this.lblPodajWartosc3.Name = "lblPodajWartosc3";
            this.lblPodajWartosc3.Size = new System.Drawing.Size(87, 15);
            this.lblPodajWartosc3.TabIndex = 1;
            this.lblPodajWartosc3.Text = "Podaj wartość:";
            //
            // panchb1
            //
            this.panchb1.Controls.Add(this.lblchb1);
            this.panchb1.Controls.Add(this.chb1);
            this.panchb1.Location = new System.Drawing.Point(1, 1543);
            this.panchb1.Margin = new System.Windows.Forms.Padding(1);
            this.panchb1.Name = "panchb1";
            this.panchb1.Size = new System.Drawing.Size(700, 28);
            this.panchb1.TabIndex = 48;
            //
            // lblchb1
            //
            this.lblchb1.AutoSize = true;
            this.lblchb1.Location = new System.Drawing.Point(10, 5);
            this.lblchb1.Name = "lblchb1";
            this.lblchb1.Size = new System.Drawing.Size(66, 15);
            this.lblchb1.TabIndex = 0;
            this.lblchb1.Text = "Tekst chb1";
            //
            // chb1
            //
            this.chb1.AutoSize = true;
            this.chb1.Location = new System.Drawing.Point(238, 7);
            this.chb1.Name = "chb1";
            this.chb1.Size = new System.Drawing.Size(15, 14);
            this.chb1.TabIndex = 1;
            this.chb1.UseVisualStyleBackColor = true;
            //
            // panZlecenie
            //
            this.panZlecenie.Controls.Add(this.tbZlecenie);
            this.panZlecenie.Controls.Add(this.btnZlecenie);
            this.panZlecenie.Dock = System.Windows.Forms.DockStyle.Top;
            this.panZlecenie.Location = new System.Drawing.Point(3, 1576);
            this.panZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panZlecenie.Name = "panZlecenie";
            this.panZlecenie.Size = new System.Drawing.Size(696, 28);
            this.panZlecenie.TabIndex = 49;
            //
            // tbZlecenie
            //
            this.tbZlecenie.AutoSelectText = false;
            this.tbZlecenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZlecenie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbZlecenie.Hint = null;
            this.tbZlecenie.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbZlecenie, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbZlecenie.Location = new System.Drawing.Point(148, 4);
            this.tbZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbZlecenie.Name = "tbZlecenie";
            this.tbZlecenie.Size = new System.Drawing.Size(202, 21);
            this.tbZlecenie.TabIndex = 1;
            //
            // btnZlecenie
            //
            this.btnZlecenie.CausesValidation = false;
            this.btnZlecenie.FlatAppearance.BorderSize = 0;
            this.btnZlecenie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZlecenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZlecenie.Image = ((System.Drawing.Image)(resources.GetObject("btnZlecenie.Image")));
            this.btnZlecenie.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZlecenie.Location = new System.Drawing.Point(6, 2);
            this.btnZlecenie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnZlecenie.Name = "btnZlecenie";
            this.btnZlecenie.Size = new System.Drawing.Size(87, 22);
            this.btnZlecenie.TabIndex = 0;
            this.btnZlecenie.TabStop = false;
            this.btnZlecenie.Text = "&Zlecenie";
            this.btnZlecenie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZlecenie.UseVisualStyleBackColor = true;
            this.btnZlecenie.Click += new System.EventHandler(this.btnZlecenie_Click);
            //
            // errorProv
            //
            this.errorProv.ContainerControl = this;
            //
            // panAktualne
            //
            this.panAktualne.AutoScroll = true;
            this.panAktualne.Controls.Add(this.panInfo);
            this.panAktualne.Controls.Add(this.panWersja);
            this.panAktualne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAktualne.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panAktualne.Location = new System.Drawing.Point(0, 0);
            this.panAktualne.Name = "panAktualne";
            this.panAktualne.Size = new System.Drawing.Size(759, 98);
            this.panAktualne.TabIndex = 2;
            this.panAktualne.WrapContents = false;
            //
            // panInfo
            //
            this.panInfo.Controls.Add(this.lblInfo);
            this.panInfo.Location = new System.Drawing.Point(1, 1);
            this.panInfo.Margin = new System.Windows.Forms.Padding(1);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(700, 28);
            this.panInfo.TabIndex = 2;
            this.panInfo.Visible = false;
            //
            // lblInfo
            //
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.ForeColor = System.Drawing.Color.Firebrick;
            this.lblInfo.Location = new System.Drawing.Point(11, 8);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(31, 15);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Info";
            //
            // panWersja
            //
            this.panWersja.Controls.Add(this.cbSzablon);
            this.panWersja.Controls.Add(this.lblSzablon);
            this.panWersja.Location = new System.Drawing.Point(1, 31);
            this.panWersja.Margin = new System.Windows.Forms.Padding(1);
            this.panWersja.Name = "panWersja";
            this.panWersja.Size = new System.Drawing.Size(700, 28);
            this.panWersja.TabIndex = 1;
            //
            // cbSzablon
            //
            this.cbSzablon.DisplayMember = "Nazwa";
            this.cbSzablon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzablon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSzablon.FormattingEnabled = true;
            this.cbSzablon.Location = new System.Drawing.Point(80, 3);
            this.cbSzablon.Name = "cbSzablon";
            this.cbSzablon.Size = new System.Drawing.Size(610, 24);
            this.cbSzablon.TabIndex = 1;
            this.cbSzablon.ValueMember = "ID";
            //
            // lblSzablon
            //
            this.lblSzablon.AutoSize = true;
            this.lblSzablon.Location = new System.Drawing.Point(11, 8);
            this.lblSzablon.Name = "lblSzablon";
            this.lblSzablon.Size = new System.Drawing.Size(55, 15);
            this.lblSzablon.TabIndex = 0;
            this.lblSzablon.Text = "Szablon:";
            //
            // F_PrintFR
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 551);
            this.Controls.Add(this.panAktualne);
            this.Controls.Add(this.panParameters);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(775, 400);
            this.Name = "F_PrintFR";
            this.Text = "Wydruki";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PrintFR_FormClosed);
            this.Load += new System.EventHandler(this.F_PrintFR_Load);
            this.Shown += new System.EventHandler(this.F_PrintFR_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrintFR_KeyDown);
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).EndInit();
            this.cmsEMail.ResumeLayout(false);
            this.panParameters.ResumeLayout(false);
            this.panOkres.ResumeLayout(false);
            this.panOkres.PerformLayout();
            this.panOkres1.ResumeLayout(false);
            this.panOkres1.PerformLayout();
            this.panData.ResumeLayout(false);
            this.panData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.panData1.ResumeLayout(false);
            this.panData1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd1)).EndInit();
            this.panData2.ResumeLayout(false);
            this.panData2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd2)).EndInit();
            this.panPokaz1.ResumeLayout(false);
            this.panPokaz1.PerformLayout();
            this.panPokaz2.ResumeLayout(false);
            this.panPokaz2.PerformLayout();
            this.panPokaz3.ResumeLayout(false);
            this.panPokaz3.PerformLayout();
            this.panPokaz4.ResumeLayout(false);
            this.panPokaz4.PerformLayout();
            this.panPokaz5.ResumeLayout(false);
            this.panPokaz5.PerformLayout();
            this.panMaski.ResumeLayout(false);
            this.panMaski.PerformLayout();
            this.panMaskiBez.ResumeLayout(false);
            this.panMaskiBez.PerformLayout();
            this.panKontoOd.ResumeLayout(false);
            this.panKontoOd.PerformLayout();
            this.panKontoDo.ResumeLayout(false);
            this.panKontoDo.PerformLayout();
            this.panPoziom.ResumeLayout(false);
            this.panPoziom.PerformLayout();
            this.panPuste.ResumeLayout(false);
            this.panPuste.PerformLayout();
            this.panKraj.ResumeLayout(false);
            this.panKraj.PerformLayout();
            this.panWyb1.ResumeLayout(false);
            this.panWyb1.PerformLayout();
            this.panWyb2.ResumeLayout(false);
            this.panWyb2.PerformLayout();
            this.panWyb3.ResumeLayout(false);
            this.panWyb3.PerformLayout();
            this.panWyb4.ResumeLayout(false);
            this.panWyb4.PerformLayout();
            this.panWyb5.ResumeLayout(false);
            this.panWyb5.PerformLayout();
            this.panT1.ResumeLayout(false);
            this.panT1.PerformLayout();
            this.panMaskaOE.ResumeLayout(false);
            this.panMaskaOE.PerformLayout();
            this.panKontr.ResumeLayout(false);
            this.panKontr.PerformLayout();
            this.panKontrW.ResumeLayout(false);
            this.panKontrW.PerformLayout();
            this.panZero.ResumeLayout(false);
            this.panZero.PerformLayout();
            this.panT2.ResumeLayout(false);
            this.panT2.PerformLayout();
            this.panKwota.ResumeLayout(false);
            this.panKwota.PerformLayout();
            this.panTak1.ResumeLayout(false);
            this.panTak1.PerformLayout();
            this.panTak2.ResumeLayout(false);
            this.panTak2.PerformLayout();
            this.panZlecenia.ResumeLayout(false);
            this.panZlecenia.PerformLayout();
            this.panPrac.ResumeLayout(false);
            this.panPrac.PerformLayout();
            this.panAlg.ResumeLayout(false);
            this.panKontrW1.ResumeLayout(false);
            this.panKontrW1.PerformLayout();
            this.panKontrW2.ResumeLayout(false);
            this.panKontrW2.PerformLayout();
            this.panZadanie.ResumeLayout(false);
            this.panZadanie.PerformLayout();
            this.panOpis.ResumeLayout(false);
            this.panOpis.PerformLayout();
            this.panJN.ResumeLayout(false);
            this.panJN.PerformLayout();
            this.panBud.ResumeLayout(false);
            this.panBud.PerformLayout();
            this.panKosztBud.ResumeLayout(false);
            this.panKosztBud.PerformLayout();
            this.panMR.ResumeLayout(false);
            this.panMR.PerformLayout();
            this.panEuro.ResumeLayout(false);
            this.panEuro.PerformLayout();
            this.panTekst1.ResumeLayout(false);
            this.panTekst1.PerformLayout();
            this.panPodajWartosc1.ResumeLayout(false);
            this.panPodajWartosc1.PerformLayout();
            this.panPodajWartosc2.ResumeLayout(false);
            this.panPodajWartosc2.PerformLayout();
            this.panPodajWartosc3.ResumeLayout(false);
            this.panPodajWartosc3.PerformLayout();
            this.panchb1.ResumeLayout(false);
            this.panchb1.PerformLayout();
            this.panZlecenie.ResumeLayout(false);
            this.panZlecenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panAktualne.ResumeLayout(false);
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.panWersja.ResumeLayout(false);
            this.panWersja.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
