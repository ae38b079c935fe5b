namespace FRPrintingForm
{
    partial class F_PrintFR
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrintFR));
            panBottom = new System.Windows.Forms.Panel();
            nudIleKopii = new System.Windows.Forms.NumericUpDown();
            lblLiczbaKopii = new System.Windows.Forms.Label();
            chbShowPreviewTable = new System.Windows.Forms.CheckBox();
            btnDesignReport = new System.Windows.Forms.Button();
            cbPrinters = new System.Windows.Forms.ComboBox();
            lblPrinter = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            cmsEMail = new System.Windows.Forms.ContextMenuStrip(components);
            btnSendEMAIL_Send = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            cmsEmail_EditTemplate = new System.Windows.Forms.ToolStripMenuItem();
            cmsEMail_UzywajDomKlientaPoczty = new System.Windows.Forms.ToolStripMenuItem();
            cmsEMail_CopyMailToSender = new System.Windows.Forms.ToolStripMenuItem();
            cmsPDF = new System.Windows.Forms.ContextMenuStrip(components);
            cmsPDF_JedenDlaWielu = new System.Windows.Forms.ToolStripMenuItem();
            btnPrint = new System.Windows.Forms.Button();
            btnPreview = new System.Windows.Forms.Button();
            dlgSave = new System.Windows.Forms.SaveFileDialog();
            panParameters = new System.Windows.Forms.FlowLayoutPanel();
            panOkresSpraw = new System.Windows.Forms.Panel();
            lblOkresSpraw = new System.Windows.Forms.Label();
            panZakresNumerow = new System.Windows.Forms.Panel();
            lblDoNr = new System.Windows.Forms.Label();
            lblOdNr = new System.Windows.Forms.Label();
            panZakresDat = new System.Windows.Forms.Panel();
            lblDoDnia = new System.Windows.Forms.Label();
            lblZakresDatOd = new System.Windows.Forms.Label();
            panZakresDat1 = new System.Windows.Forms.Panel();
            lblDoDnia1 = new System.Windows.Forms.Label();
            lblZakresDatOd1 = new System.Windows.Forms.Label();
            panStatusZam = new System.Windows.Forms.Panel();
            cbStatusZam = new System.Windows.Forms.ComboBox();
            lblStatus = new System.Windows.Forms.Label();
            panNaDzien = new System.Windows.Forms.Panel();
            lblNaDzien = new System.Windows.Forms.Label();
            dtpNaDzien = new System.Windows.Forms.DateTimePicker();
            panWgCeny = new System.Windows.Forms.Panel();
            cbWgCeny = new System.Windows.Forms.ComboBox();
            lblWgCeny = new System.Windows.Forms.Label();
            panMagazyn = new System.Windows.Forms.Panel();
            lblNrMag = new System.Windows.Forms.Label();
            panWK = new System.Windows.Forms.Panel();
            lblWK = new System.Windows.Forms.Label();
            panIndeks = new System.Windows.Forms.Panel();
            lblNazwaIndeksu = new System.Windows.Forms.Label();
            btnIndeks = new System.Windows.Forms.Button();
            panAsortyment = new System.Windows.Forms.Panel();
            chbAsortymentPomin = new System.Windows.Forms.CheckBox();
            lblAsortyment = new System.Windows.Forms.Label();
            panKolejnosc = new System.Windows.Forms.Panel();
            cbKolejnosc = new System.Windows.Forms.ComboBox();
            lblKolejnosc = new System.Windows.Forms.Label();
            panPokaz1 = new System.Windows.Forms.Panel();
            cbPokaz1 = new System.Windows.Forms.ComboBox();
            lblPokaz1 = new System.Windows.Forms.Label();
            panPokaz2 = new System.Windows.Forms.Panel();
            cbPokaz2 = new System.Windows.Forms.ComboBox();
            lblPokaz2 = new System.Windows.Forms.Label();
            panPokaz3 = new System.Windows.Forms.Panel();
            cbPokaz3 = new System.Windows.Forms.ComboBox();
            lblPokaz3 = new System.Windows.Forms.Label();
            panKontrahent = new System.Windows.Forms.Panel();
            btnKlient = new System.Windows.Forms.Button();
            panMaska = new System.Windows.Forms.Panel();
            lblMaska = new System.Windows.Forms.Label();
            panNrZamWlasnego = new System.Windows.Forms.Panel();
            btnNrZamWlasnego = new System.Windows.Forms.Button();
            panZamowienieOdKlienta = new System.Windows.Forms.Panel();
            btnNrZamOdKlienta = new System.Windows.Forms.Button();
            panNrZlecenia = new System.Windows.Forms.Panel();
            btnNrZlecenia = new System.Windows.Forms.Button();
            panNabywcy = new System.Windows.Forms.Panel();
            btnKlienci = new System.Windows.Forms.Button();
            panOdbiorcy = new System.Windows.Forms.Panel();
            btnOdbiorca = new System.Windows.Forms.Button();
            panMiejscaDostawy = new System.Windows.Forms.Panel();
            btnMiejDost = new System.Windows.Forms.Button();
            panKodyDok = new System.Windows.Forms.Panel();
            btnKodyDok = new System.Windows.Forms.Button();
            panTypyFaktur = new System.Windows.Forms.Panel();
            btnTypyFakt = new System.Windows.Forms.Button();
            panTypFaktury = new System.Windows.Forms.Panel();
            lblTypFaktury = new System.Windows.Forms.Label();
            panDzial = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            panTypCennika = new System.Windows.Forms.Panel();
            cbTypCennika = new System.Windows.Forms.ComboBox();
            lblTypCennika = new System.Windows.Forms.Label();
            panSegmentRynku = new System.Windows.Forms.Panel();
            lblSegmentRynku = new System.Windows.Forms.Label();
            panWaluta = new System.Windows.Forms.Panel();
            lblWaluta = new System.Windows.Forms.Label();
            panWartosc = new System.Windows.Forms.Panel();
            lblWartoscInfo = new System.Windows.Forms.Label();
            lblWartosc = new System.Windows.Forms.Label();
            panKodKierRozchodu = new System.Windows.Forms.Panel();
            chbKierunekRozchodu_Pomin = new System.Windows.Forms.CheckBox();
            lblKierunekRozchodu = new System.Windows.Forms.Label();
            panTrasa = new System.Windows.Forms.Panel();
            lblTrasa = new System.Windows.Forms.Label();
            panTekst1 = new System.Windows.Forms.Panel();
            chbTekst1 = new System.Windows.Forms.CheckBox();
            lblTekst1 = new System.Windows.Forms.Label();
            panTekst2 = new System.Windows.Forms.Panel();
            chbTekst2 = new System.Windows.Forms.CheckBox();
            lblTekst2 = new System.Windows.Forms.Label();
            panTekst3 = new System.Windows.Forms.Panel();
            chbTekst3 = new System.Windows.Forms.CheckBox();
            lblTekst3 = new System.Windows.Forms.Label();
            panTekst4 = new System.Windows.Forms.Panel();
            chbTekst4 = new System.Windows.Forms.CheckBox();
            lblTekst4 = new System.Windows.Forms.Label();
            panTekst5 = new System.Windows.Forms.Panel();
            chbTekst5 = new System.Windows.Forms.CheckBox();
            lblTekst5 = new System.Windows.Forms.Label();
            panCheckBox1 = new System.Windows.Forms.Panel();
            chb1 = new System.Windows.Forms.CheckBox();
            panCheckBox2 = new System.Windows.Forms.Panel();
            chb2 = new System.Windows.Forms.CheckBox();
            panCheckBox3 = new System.Windows.Forms.Panel();
            chb3 = new System.Windows.Forms.CheckBox();
            panCheckBox4 = new System.Windows.Forms.Panel();
            chb4 = new System.Windows.Forms.CheckBox();
            panDuplikat = new System.Windows.Forms.Panel();
            chbDuplikat = new System.Windows.Forms.CheckBox();
            dtpDuplikat = new System.Windows.Forms.DateTimePicker();
            panCb1 = new System.Windows.Forms.Panel();
            lblCb1 = new System.Windows.Forms.Label();
            panNrPartii = new System.Windows.Forms.Panel();
            btnNrPartii = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            toolTip = new System.Windows.Forms.ToolTip(components);
            panParAkt = new System.Windows.Forms.FlowLayoutPanel();
            panInfo = new System.Windows.Forms.Panel();
            lblInfo = new System.Windows.Forms.Label();
            panWersja = new System.Windows.Forms.Panel();
            cbSzablon = new System.Windows.Forms.ComboBox();
            lblSzablon = new System.Windows.Forms.Label();
            panNrZamWgKlienta = new System.Windows.Forms.Panel();
            btnNrZamWgKlienta = new System.Windows.Forms.Button();
            cbOkresSpraw = new gnCommonControls.gnComboBoxCtrlEx();
            tbDoNr = new gnCommonControls.gnTextBoxCtrl();
            tbOdNr = new gnCommonControls.gnTextBoxCtrl();
            dtpDoDnia = new gnCommonControls.gnDateTimePicker();
            dtpOdDnia = new gnCommonControls.gnDateTimePicker();
            dtpDoDnia1 = new gnCommonControls.gnDateTimePicker();
            dtpOdDnia1 = new gnCommonControls.gnDateTimePicker();
            cbMagazyn = new gnCommonControls.gnComboBoxCtrlEx();
            cbWK = new gnCommonControls.gnComboBoxCtrlEx();
            tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            cbAsortyment = new gnCommonControls.gnComboBoxCtrlEx();
            tbKontrahent = new gnCommonControls.gnTextBoxCtrl();
            tbMaska = new gnCommonControls.gnTextBoxCtrl();
            tbNrZamowieniaWlasnego = new gnCommonControls.gnTextBoxCtrl();
            tbNrZamOdKlienta = new gnCommonControls.gnTextBoxCtrl();
            tbNrZlecenia = new gnCommonControls.gnTextBoxCtrl();
            tbNrZamWgKlienta = new gnCommonControls.gnTextBoxCtrl();
            tbNabywcy = new gnCommonControls.gnTextBoxCtrl();
            tbOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
            tbMiejscaDostawy = new gnCommonControls.gnTextBoxCtrl();
            tbKodyDok = new gnCommonControls.gnTextBoxCtrl();
            tbTypyFaktur = new gnCommonControls.gnTextBoxCtrl();
            cbTypFaktury = new gnCommonControls.gnComboBoxCtrlEx();
            cbIDOdbWew = new gnCommonControls.gnComboBoxCtrl();
            cbSegment = new gnCommonControls.gnComboBoxCtrl();
            cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            tbWartosc = new gnCommonControls.gnTextBoxCtrl();
            cbKierunekRozchodu = new gnCommonControls.gnComboBoxCtrlEx();
            cbTrasa = new gnCommonControls.gnComboBoxCtrl();
            tbTekst1 = new gnCommonControls.gnTextBoxCtrl();
            tbTekst2 = new gnCommonControls.gnTextBoxCtrl();
            tbTekst3 = new gnCommonControls.gnTextBoxCtrl();
            tbTekst4 = new gnCommonControls.gnTextBoxCtrl();
            tbTekst5 = new gnCommonControls.gnTextBoxCtrl();
            cb1 = new gnCommonControls.gnComboBoxCtrl();
            tbNrPartii = new gnCommonControls.gnTextBoxCtrl();
            btnSendEMAIL = new lanroVio.DropDownButton();
            btnSaveToPDF = new lanroVio.DropDownButton();
            panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudIleKopii).BeginInit();
            cmsEMail.SuspendLayout();
            cmsPDF.SuspendLayout();
            panParameters.SuspendLayout();
            panOkresSpraw.SuspendLayout();
            panZakresNumerow.SuspendLayout();
            panZakresDat.SuspendLayout();
            panZakresDat1.SuspendLayout();
            panStatusZam.SuspendLayout();
            panNaDzien.SuspendLayout();
            panWgCeny.SuspendLayout();
            panMagazyn.SuspendLayout();
            panWK.SuspendLayout();
            panIndeks.SuspendLayout();
            panAsortyment.SuspendLayout();
            panKolejnosc.SuspendLayout();
            panPokaz1.SuspendLayout();
            panPokaz2.SuspendLayout();
            panPokaz3.SuspendLayout();
            panKontrahent.SuspendLayout();
            panMaska.SuspendLayout();
            panNrZamWlasnego.SuspendLayout();
            panZamowienieOdKlienta.SuspendLayout();
            panNrZlecenia.SuspendLayout();
            panNabywcy.SuspendLayout();
            panOdbiorcy.SuspendLayout();
            panMiejscaDostawy.SuspendLayout();
            panKodyDok.SuspendLayout();
            panTypyFaktur.SuspendLayout();
            panTypFaktury.SuspendLayout();
            panDzial.SuspendLayout();
            panTypCennika.SuspendLayout();
            panSegmentRynku.SuspendLayout();
            panWaluta.SuspendLayout();
            panWartosc.SuspendLayout();
            panKodKierRozchodu.SuspendLayout();
            panTrasa.SuspendLayout();
            panTekst1.SuspendLayout();
            panTekst2.SuspendLayout();
            panTekst3.SuspendLayout();
            panTekst4.SuspendLayout();
            panTekst5.SuspendLayout();
            panCheckBox1.SuspendLayout();
            panCheckBox2.SuspendLayout();
            panCheckBox3.SuspendLayout();
            panCheckBox4.SuspendLayout();
            panDuplikat.SuspendLayout();
            panCb1.SuspendLayout();
            panNrPartii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panParAkt.SuspendLayout();
            panInfo.SuspendLayout();
            panWersja.SuspendLayout();
            panNrZamWgKlienta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDoDnia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpOdDnia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDoDnia1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpOdDnia1).BeginInit();
            SuspendLayout();
            // 
            // panBottom
            // 
            panBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panBottom.Controls.Add(nudIleKopii);
            panBottom.Controls.Add(lblLiczbaKopii);
            panBottom.Controls.Add(chbShowPreviewTable);
            panBottom.Controls.Add(btnDesignReport);
            panBottom.Controls.Add(cbPrinters);
            panBottom.Controls.Add(lblPrinter);
            panBottom.Controls.Add(btnExit);
            panBottom.Controls.Add(btnSendEMAIL);
            panBottom.Controls.Add(btnSaveToPDF);
            panBottom.Controls.Add(btnPrint);
            panBottom.Controls.Add(btnPreview);
            panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            panBottom.Location = new System.Drawing.Point(0, 495);
            panBottom.Name = "panBottom";
            panBottom.Size = new System.Drawing.Size(768, 91);
            panBottom.TabIndex = 0;
            // 
            // nudIleKopii
            // 
            nudIleKopii.Location = new System.Drawing.Point(513, 31);
            nudIleKopii.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            nudIleKopii.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudIleKopii.Name = "nudIleKopii";
            nudIleKopii.Size = new System.Drawing.Size(41, 21);
            nudIleKopii.TabIndex = 4;
            nudIleKopii.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblLiczbaKopii
            // 
            lblLiczbaKopii.AutoSize = true;
            lblLiczbaKopii.Location = new System.Drawing.Point(435, 35);
            lblLiczbaKopii.Name = "lblLiczbaKopii";
            lblLiczbaKopii.Size = new System.Drawing.Size(72, 15);
            lblLiczbaKopii.TabIndex = 3;
            lblLiczbaKopii.Text = "Liczba &kopii";
            // 
            // chbShowPreviewTable
            // 
            chbShowPreviewTable.AutoSize = true;
            chbShowPreviewTable.Location = new System.Drawing.Point(78, 33);
            chbShowPreviewTable.Name = "chbShowPreviewTable";
            chbShowPreviewTable.Size = new System.Drawing.Size(245, 19);
            chbShowPreviewTable.TabIndex = 2;
            chbShowPreviewTable.Text = "Pokaż tabelę z danymi przed wydrukiem";
            chbShowPreviewTable.UseVisualStyleBackColor = true;
            chbShowPreviewTable.CheckedChanged += chbShowPreviewTable_CheckedChanged;
            // 
            // btnDesignReport
            // 
            btnDesignReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDesignReport.Image = (System.Drawing.Image)resources.GetObject("btnDesignReport.Image");
            btnDesignReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDesignReport.Location = new System.Drawing.Point(621, 13);
            btnDesignReport.Name = "btnDesignReport";
            btnDesignReport.Size = new System.Drawing.Size(131, 28);
            btnDesignReport.TabIndex = 9;
            btnDesignReport.Text = "Edytuj";
            btnDesignReport.UseVisualStyleBackColor = true;
            btnDesignReport.Click += btnDesignReport_Click;
            // 
            // cbPrinters
            // 
            cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPrinters.FormattingEnabled = true;
            cbPrinters.Location = new System.Drawing.Point(78, 4);
            cbPrinters.Name = "cbPrinters";
            cbPrinters.Size = new System.Drawing.Size(476, 23);
            cbPrinters.TabIndex = 1;
            // 
            // lblPrinter
            // 
            lblPrinter.AutoSize = true;
            lblPrinter.Location = new System.Drawing.Point(12, 7);
            lblPrinter.Name = "lblPrinter";
            lblPrinter.Size = new System.Drawing.Size(60, 15);
            lblPrinter.TabIndex = 0;
            lblPrinter.Text = "Drukarka:";
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(621, 51);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(132, 28);
            btnExit.TabIndex = 10;
            btnExit.Text = "&Wyjdź";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // cmsEMail
            // 
            cmsEMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btnSendEMAIL_Send,
            toolStripMenuItem1,
            cmsEmail_EditTemplate,
            cmsEMail_UzywajDomKlientaPoczty,
            cmsEMail_CopyMailToSender});
            cmsEMail.Name = "cmsEMail";
            cmsEMail.Size = new System.Drawing.Size(378, 98);
            cmsEMail.Opening += cmsEMail_Opening;
            // 
            // btnSendEMAIL_Send
            // 
            btnSendEMAIL_Send.Name = "btnSendEMAIL_Send";
            btnSendEMAIL_Send.Size = new System.Drawing.Size(377, 22);
            btnSendEMAIL_Send.Text = "Wyślij pocztą";
            btnSendEMAIL_Send.Click += btnSendEMAIL_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(374, 6);
            // 
            // cmsEmail_EditTemplate
            // 
            cmsEmail_EditTemplate.Name = "cmsEmail_EditTemplate";
            cmsEmail_EditTemplate.Size = new System.Drawing.Size(377, 22);
            cmsEmail_EditTemplate.Text = "Edytuj szablon";
            cmsEmail_EditTemplate.Click += cmsEmail_EditTemplate_Click;
            // 
            // cmsEMail_UzywajDomKlientaPoczty
            // 
            cmsEMail_UzywajDomKlientaPoczty.CheckOnClick = true;
            cmsEMail_UzywajDomKlientaPoczty.Name = "cmsEMail_UzywajDomKlientaPoczty";
            cmsEMail_UzywajDomKlientaPoczty.Size = new System.Drawing.Size(377, 22);
            cmsEMail_UzywajDomKlientaPoczty.Text = "Używaj domyślnego klienta poczty w Windows";
            cmsEMail_UzywajDomKlientaPoczty.CheckedChanged += cmsEMail_UzywajDomKlientaPoczty_CheckedChanged;
            // 
            // cmsEMail_CopyMailToSender
            // 
            cmsEMail_CopyMailToSender.CheckOnClick = true;
            cmsEMail_CopyMailToSender.Name = "cmsEMail_CopyMailToSender";
            cmsEMail_CopyMailToSender.Size = new System.Drawing.Size(377, 22);
            cmsEMail_CopyMailToSender.Text = "Kopia wiadomości do nadawcy dla klienta wbudowanego";
            cmsEMail_CopyMailToSender.CheckedChanged += cmsEMail_CopyMailToSender_CheckedChanged;
            // 
            // cmsPDF
            // 
            cmsPDF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cmsPDF_JedenDlaWielu});
            cmsPDF.Name = "cmsPDF";
            cmsPDF.Size = new System.Drawing.Size(269, 26);
            // 
            // cmsPDF_JedenDlaWielu
            // 
            cmsPDF_JedenDlaWielu.CheckOnClick = true;
            cmsPDF_JedenDlaWielu.Name = "cmsPDF_JedenDlaWielu";
            cmsPDF_JedenDlaWielu.Size = new System.Drawing.Size(268, 22);
            cmsPDF_JedenDlaWielu.Text = "Twórz jeden PDF dla wielu wydruków";
            cmsPDF_JedenDlaWielu.CheckedChanged += cmsPDF_JedenDlaWielu_CheckedChanged;
            // 
            // btnPrint
            // 
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPrint.Location = new System.Drawing.Point(149, 58);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(131, 28);
            btnPrint.TabIndex = 6;
            btnPrint.Text = "&Drukuj";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnPreview
            // 
            btnPreview.Image = (System.Drawing.Image)resources.GetObject("btnPreview.Image");
            btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPreview.Location = new System.Drawing.Point(12, 58);
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new System.Drawing.Size(131, 28);
            btnPreview.TabIndex = 5;
            btnPreview.Text = "&Podgląd";
            btnPreview.UseVisualStyleBackColor = true;
            btnPreview.Click += btnPreview_Click;
            // 
            // panParameters
            // 
            panParameters.AutoScroll = true;
            panParameters.Controls.Add(panOkresSpraw);
            panParameters.Controls.Add(panZakresNumerow);
            panParameters.Controls.Add(panZakresDat);
            panParameters.Controls.Add(panZakresDat1);
            panParameters.Controls.Add(panStatusZam);
            panParameters.Controls.Add(panNaDzien);
            panParameters.Controls.Add(panWgCeny);
            panParameters.Controls.Add(panMagazyn);
            panParameters.Controls.Add(panWK);
            panParameters.Controls.Add(panIndeks);
            panParameters.Controls.Add(panAsortyment);
            panParameters.Controls.Add(panKolejnosc);
            panParameters.Controls.Add(panPokaz1);
            panParameters.Controls.Add(panPokaz2);
            panParameters.Controls.Add(panPokaz3);
            panParameters.Controls.Add(panKontrahent);
            panParameters.Controls.Add(panMaska);
            panParameters.Controls.Add(panNrZamWlasnego);
            panParameters.Controls.Add(panZamowienieOdKlienta);
            panParameters.Controls.Add(panNrZlecenia);
            panParameters.Controls.Add(panNrZamWgKlienta);
            panParameters.Controls.Add(panNabywcy);
            panParameters.Controls.Add(panOdbiorcy);
            panParameters.Controls.Add(panMiejscaDostawy);
            panParameters.Controls.Add(panKodyDok);
            panParameters.Controls.Add(panTypyFaktur);
            panParameters.Controls.Add(panTypFaktury);
            panParameters.Controls.Add(panDzial);
            panParameters.Controls.Add(panTypCennika);
            panParameters.Controls.Add(panSegmentRynku);
            panParameters.Controls.Add(panWaluta);
            panParameters.Controls.Add(panWartosc);
            panParameters.Controls.Add(panKodKierRozchodu);
            panParameters.Controls.Add(panTrasa);
            panParameters.Controls.Add(panTekst1);
            panParameters.Controls.Add(panTekst2);
            panParameters.Controls.Add(panTekst3);
            panParameters.Controls.Add(panTekst4);
            panParameters.Controls.Add(panTekst5);
            panParameters.Controls.Add(panCheckBox1);
            panParameters.Controls.Add(panCheckBox2);
            panParameters.Controls.Add(panCheckBox3);
            panParameters.Controls.Add(panCheckBox4);
            panParameters.Controls.Add(panDuplikat);
            panParameters.Controls.Add(panCb1);
            panParameters.Controls.Add(panNrPartii);
            panParameters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            panParameters.Location = new System.Drawing.Point(0, 119);
            panParameters.Name = "panParameters";
            panParameters.Size = new System.Drawing.Size(768, 376);
            panParameters.TabIndex = 1;
            panParameters.Visible = false;
            panParameters.WrapContents = false;
            // 
            // panOkresSpraw
            // 
            panOkresSpraw.Controls.Add(cbOkresSpraw);
            panOkresSpraw.Controls.Add(lblOkresSpraw);
            panOkresSpraw.Location = new System.Drawing.Point(1, 1);
            panOkresSpraw.Margin = new System.Windows.Forms.Padding(1);
            panOkresSpraw.Name = "panOkresSpraw";
            panOkresSpraw.Size = new System.Drawing.Size(661, 28);
            panOkresSpraw.TabIndex = 0;
            // 
            // lblOkresSpraw
            // 
            lblOkresSpraw.AutoSize = true;
            lblOkresSpraw.Location = new System.Drawing.Point(11, 8);
            lblOkresSpraw.Name = "lblOkresSpraw";
            lblOkresSpraw.Size = new System.Drawing.Size(81, 15);
            lblOkresSpraw.TabIndex = 0;
            lblOkresSpraw.Text = "Okres spraw.:";
            // 
            // panZakresNumerow
            // 
            panZakresNumerow.Controls.Add(tbDoNr);
            panZakresNumerow.Controls.Add(lblDoNr);
            panZakresNumerow.Controls.Add(tbOdNr);
            panZakresNumerow.Controls.Add(lblOdNr);
            panZakresNumerow.Location = new System.Drawing.Point(1, 31);
            panZakresNumerow.Margin = new System.Windows.Forms.Padding(1);
            panZakresNumerow.Name = "panZakresNumerow";
            panZakresNumerow.Size = new System.Drawing.Size(661, 28);
            panZakresNumerow.TabIndex = 1;
            // 
            // lblDoNr
            // 
            lblDoNr.AutoSize = true;
            lblDoNr.Location = new System.Drawing.Point(263, 9);
            lblDoNr.Name = "lblDoNr";
            lblDoNr.Size = new System.Drawing.Size(24, 15);
            lblDoNr.TabIndex = 2;
            lblDoNr.Text = "do:";
            // 
            // lblOdNr
            // 
            lblOdNr.AutoSize = true;
            lblOdNr.Location = new System.Drawing.Point(11, 8);
            lblOdNr.Name = "lblOdNr";
            lblOdNr.Size = new System.Drawing.Size(40, 15);
            lblOdNr.TabIndex = 0;
            lblOdNr.Text = "Od nr:";
            // 
            // panZakresDat
            // 
            panZakresDat.Controls.Add(dtpDoDnia);
            panZakresDat.Controls.Add(lblDoDnia);
            panZakresDat.Controls.Add(lblZakresDatOd);
            panZakresDat.Controls.Add(dtpOdDnia);
            panZakresDat.Location = new System.Drawing.Point(1, 61);
            panZakresDat.Margin = new System.Windows.Forms.Padding(1);
            panZakresDat.Name = "panZakresDat";
            panZakresDat.Size = new System.Drawing.Size(661, 28);
            panZakresDat.TabIndex = 2;
            // 
            // lblDoDnia
            // 
            lblDoDnia.AutoSize = true;
            lblDoDnia.Location = new System.Drawing.Point(263, 7);
            lblDoDnia.Name = "lblDoDnia";
            lblDoDnia.Size = new System.Drawing.Size(24, 15);
            lblDoDnia.TabIndex = 2;
            lblDoDnia.Text = "do:";
            // 
            // lblZakresDatOd
            // 
            lblZakresDatOd.AutoSize = true;
            lblZakresDatOd.Location = new System.Drawing.Point(11, 7);
            lblZakresDatOd.Name = "lblZakresDatOd";
            lblZakresDatOd.Size = new System.Drawing.Size(53, 15);
            lblZakresDatOd.TabIndex = 2;
            lblZakresDatOd.Text = "Od dnia:";
            // 
            // panZakresDat1
            // 
            panZakresDat1.Controls.Add(dtpDoDnia1);
            panZakresDat1.Controls.Add(lblDoDnia1);
            panZakresDat1.Controls.Add(lblZakresDatOd1);
            panZakresDat1.Controls.Add(dtpOdDnia1);
            panZakresDat1.Location = new System.Drawing.Point(1, 91);
            panZakresDat1.Margin = new System.Windows.Forms.Padding(1);
            panZakresDat1.Name = "panZakresDat1";
            panZakresDat1.Size = new System.Drawing.Size(661, 28);
            panZakresDat1.TabIndex = 3;
            // 
            // lblDoDnia1
            // 
            lblDoDnia1.AutoSize = true;
            lblDoDnia1.Location = new System.Drawing.Point(263, 7);
            lblDoDnia1.Name = "lblDoDnia1";
            lblDoDnia1.Size = new System.Drawing.Size(24, 15);
            lblDoDnia1.TabIndex = 2;
            lblDoDnia1.Text = "do:";
            // 
            // lblZakresDatOd1
            // 
            lblZakresDatOd1.AutoSize = true;
            lblZakresDatOd1.Location = new System.Drawing.Point(11, 7);
            lblZakresDatOd1.Name = "lblZakresDatOd1";
            lblZakresDatOd1.Size = new System.Drawing.Size(53, 15);
            lblZakresDatOd1.TabIndex = 2;
            lblZakresDatOd1.Text = "Od dnia:";
            // 
            // panStatusZam
            // 
            panStatusZam.Controls.Add(cbStatusZam);
            panStatusZam.Controls.Add(lblStatus);
            panStatusZam.Location = new System.Drawing.Point(1, 121);
            panStatusZam.Margin = new System.Windows.Forms.Padding(1);
            panStatusZam.Name = "panStatusZam";
            panStatusZam.Size = new System.Drawing.Size(661, 28);
            panStatusZam.TabIndex = 4;
            // 
            // cbStatusZam
            // 
            cbStatusZam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbStatusZam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbStatusZam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbStatusZam.FormattingEnabled = true;
            cbStatusZam.Location = new System.Drawing.Point(150, 2);
            cbStatusZam.Name = "cbStatusZam";
            cbStatusZam.Size = new System.Drawing.Size(271, 23);
            cbStatusZam.TabIndex = 1;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Location = new System.Drawing.Point(11, 8);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(74, 15);
            lblStatus.TabIndex = 0;
            lblStatus.Text = "Status zam.:";
            // 
            // panNaDzien
            // 
            panNaDzien.Controls.Add(lblNaDzien);
            panNaDzien.Controls.Add(dtpNaDzien);
            panNaDzien.Location = new System.Drawing.Point(1, 151);
            panNaDzien.Margin = new System.Windows.Forms.Padding(1);
            panNaDzien.Name = "panNaDzien";
            panNaDzien.Size = new System.Drawing.Size(661, 28);
            panNaDzien.TabIndex = 5;
            // 
            // lblNaDzien
            // 
            lblNaDzien.AutoSize = true;
            lblNaDzien.Location = new System.Drawing.Point(11, 8);
            lblNaDzien.Name = "lblNaDzien";
            lblNaDzien.Size = new System.Drawing.Size(59, 15);
            lblNaDzien.TabIndex = 0;
            lblNaDzien.Text = "Na dzień:";
            // 
            // dtpNaDzien
            // 
            dtpNaDzien.CustomFormat = "dd-MM-yyyy";
            dtpNaDzien.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpNaDzien.Location = new System.Drawing.Point(150, 3);
            dtpNaDzien.Name = "dtpNaDzien";
            dtpNaDzien.Size = new System.Drawing.Size(98, 21);
            dtpNaDzien.TabIndex = 0;
            // 
            // panWgCeny
            // 
            panWgCeny.Controls.Add(cbWgCeny);
            panWgCeny.Controls.Add(lblWgCeny);
            panWgCeny.Location = new System.Drawing.Point(1, 181);
            panWgCeny.Margin = new System.Windows.Forms.Padding(1);
            panWgCeny.Name = "panWgCeny";
            panWgCeny.Size = new System.Drawing.Size(661, 28);
            panWgCeny.TabIndex = 6;
            // 
            // cbWgCeny
            // 
            cbWgCeny.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWgCeny.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWgCeny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbWgCeny.FormattingEnabled = true;
            cbWgCeny.Items.AddRange(new object[] { "ewidencyjnej", "dokumentu" });
            cbWgCeny.Location = new System.Drawing.Point(150, 3);
            cbWgCeny.Name = "cbWgCeny";
            cbWgCeny.Size = new System.Drawing.Size(271, 23);
            cbWgCeny.TabIndex = 2;
            // 
            // lblWgCeny
            // 
            lblWgCeny.AutoSize = true;
            lblWgCeny.Location = new System.Drawing.Point(11, 8);
            lblWgCeny.Name = "lblWgCeny";
            lblWgCeny.Size = new System.Drawing.Size(56, 15);
            lblWgCeny.TabIndex = 0;
            lblWgCeny.Text = "Wg ceny:";
            // 
            // panMagazyn
            // 
            panMagazyn.Controls.Add(cbMagazyn);
            panMagazyn.Controls.Add(lblNrMag);
            panMagazyn.Location = new System.Drawing.Point(1, 211);
            panMagazyn.Margin = new System.Windows.Forms.Padding(1);
            panMagazyn.Name = "panMagazyn";
            panMagazyn.Size = new System.Drawing.Size(661, 28);
            panMagazyn.TabIndex = 7;
            // 
            // lblNrMag
            // 
            lblNrMag.AutoSize = true;
            lblNrMag.Location = new System.Drawing.Point(11, 8);
            lblNrMag.Name = "lblNrMag";
            lblNrMag.Size = new System.Drawing.Size(60, 15);
            lblNrMag.TabIndex = 0;
            lblNrMag.Text = "Magazyn:";
            // 
            // panWK
            // 
            panWK.Controls.Add(cbWK);
            panWK.Controls.Add(lblWK);
            panWK.Location = new System.Drawing.Point(1, 241);
            panWK.Margin = new System.Windows.Forms.Padding(1);
            panWK.Name = "panWK";
            panWK.Size = new System.Drawing.Size(661, 28);
            panWK.TabIndex = 8;
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(11, 8);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 0;
            lblWK.Text = "WK:";
            // 
            // panIndeks
            // 
            panIndeks.Controls.Add(lblNazwaIndeksu);
            panIndeks.Controls.Add(tbIndeks);
            panIndeks.Controls.Add(btnIndeks);
            panIndeks.Location = new System.Drawing.Point(1, 271);
            panIndeks.Margin = new System.Windows.Forms.Padding(1);
            panIndeks.Name = "panIndeks";
            panIndeks.Size = new System.Drawing.Size(661, 28);
            panIndeks.TabIndex = 9;
            // 
            // lblNazwaIndeksu
            // 
            lblNazwaIndeksu.Location = new System.Drawing.Point(296, 7);
            lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            lblNazwaIndeksu.Size = new System.Drawing.Size(362, 18);
            lblNazwaIndeksu.TabIndex = 12;
            lblNazwaIndeksu.Text = "...";
            // 
            // btnIndeks
            // 
            btnIndeks.CausesValidation = false;
            btnIndeks.FlatAppearance.BorderSize = 0;
            btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIndeks.Image = (System.Drawing.Image)resources.GetObject("btnIndeks.Image");
            btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnIndeks.Location = new System.Drawing.Point(5, 3);
            btnIndeks.Name = "btnIndeks";
            btnIndeks.Size = new System.Drawing.Size(136, 23);
            btnIndeks.TabIndex = 10;
            btnIndeks.TabStop = false;
            btnIndeks.Text = "Indeks";
            btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnIndeks.UseVisualStyleBackColor = true;
            btnIndeks.Click += btnIndeks_Click;
            // 
            // panAsortyment
            // 
            panAsortyment.Controls.Add(chbAsortymentPomin);
            panAsortyment.Controls.Add(cbAsortyment);
            panAsortyment.Controls.Add(lblAsortyment);
            panAsortyment.Location = new System.Drawing.Point(1, 301);
            panAsortyment.Margin = new System.Windows.Forms.Padding(1);
            panAsortyment.Name = "panAsortyment";
            panAsortyment.Size = new System.Drawing.Size(661, 28);
            panAsortyment.TabIndex = 10;
            // 
            // chbAsortymentPomin
            // 
            chbAsortymentPomin.AutoSize = true;
            chbAsortymentPomin.Location = new System.Drawing.Point(596, 5);
            chbAsortymentPomin.Name = "chbAsortymentPomin";
            chbAsortymentPomin.Size = new System.Drawing.Size(61, 19);
            chbAsortymentPomin.TabIndex = 3;
            chbAsortymentPomin.Text = "pomiń";
            chbAsortymentPomin.UseVisualStyleBackColor = true;
            chbAsortymentPomin.Visible = false;
            // 
            // lblAsortyment
            // 
            lblAsortyment.AutoSize = true;
            lblAsortyment.Location = new System.Drawing.Point(11, 8);
            lblAsortyment.Name = "lblAsortyment";
            lblAsortyment.Size = new System.Drawing.Size(70, 15);
            lblAsortyment.TabIndex = 0;
            lblAsortyment.Text = "Asortyment:";
            // 
            // panKolejnosc
            // 
            panKolejnosc.Controls.Add(cbKolejnosc);
            panKolejnosc.Controls.Add(lblKolejnosc);
            panKolejnosc.Location = new System.Drawing.Point(1, 331);
            panKolejnosc.Margin = new System.Windows.Forms.Padding(1);
            panKolejnosc.Name = "panKolejnosc";
            panKolejnosc.Size = new System.Drawing.Size(661, 28);
            panKolejnosc.TabIndex = 11;
            // 
            // cbKolejnosc
            // 
            cbKolejnosc.DisplayMember = "Nazwa";
            cbKolejnosc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbKolejnosc.FormattingEnabled = true;
            cbKolejnosc.Location = new System.Drawing.Point(150, 3);
            cbKolejnosc.Name = "cbKolejnosc";
            cbKolejnosc.Size = new System.Drawing.Size(271, 23);
            cbKolejnosc.TabIndex = 16;
            cbKolejnosc.ValueMember = "ID";
            // 
            // lblKolejnosc
            // 
            lblKolejnosc.AutoSize = true;
            lblKolejnosc.Location = new System.Drawing.Point(11, 8);
            lblKolejnosc.Name = "lblKolejnosc";
            lblKolejnosc.Size = new System.Drawing.Size(64, 15);
            lblKolejnosc.TabIndex = 0;
            lblKolejnosc.Text = "Kolejność:";
            // 
            // panPokaz1
            // 
            panPokaz1.Controls.Add(cbPokaz1);
            panPokaz1.Controls.Add(lblPokaz1);
            panPokaz1.Location = new System.Drawing.Point(1, 361);
            panPokaz1.Margin = new System.Windows.Forms.Padding(1);
            panPokaz1.Name = "panPokaz1";
            panPokaz1.Size = new System.Drawing.Size(661, 28);
            panPokaz1.TabIndex = 12;
            // 
            // cbPokaz1
            // 
            cbPokaz1.DisplayMember = "Nazwa";
            cbPokaz1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPokaz1.FormattingEnabled = true;
            cbPokaz1.Location = new System.Drawing.Point(150, 3);
            cbPokaz1.Name = "cbPokaz1";
            cbPokaz1.Size = new System.Drawing.Size(343, 23);
            cbPokaz1.TabIndex = 16;
            cbPokaz1.ValueMember = "ID";
            cbPokaz1.SelectedIndexChanged += cbPokaz1_SelectedIndexChanged;
            // 
            // lblPokaz1
            // 
            lblPokaz1.AutoSize = true;
            lblPokaz1.Location = new System.Drawing.Point(11, 8);
            lblPokaz1.Name = "lblPokaz1";
            lblPokaz1.Size = new System.Drawing.Size(44, 15);
            lblPokaz1.TabIndex = 0;
            lblPokaz1.Text = "Pokaż:";
            // 
            // panPokaz2
            // 
            panPokaz2.Controls.Add(cbPokaz2);
            panPokaz2.Controls.Add(lblPokaz2);
            panPokaz2.Location = new System.Drawing.Point(1, 391);
            panPokaz2.Margin = new System.Windows.Forms.Padding(1);
            panPokaz2.Name = "panPokaz2";
            panPokaz2.Size = new System.Drawing.Size(661, 28);
            panPokaz2.TabIndex = 13;
            // 
            // cbPokaz2
            // 
            cbPokaz2.DisplayMember = "Nazwa";
            cbPokaz2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPokaz2.FormattingEnabled = true;
            cbPokaz2.Location = new System.Drawing.Point(150, 2);
            cbPokaz2.Name = "cbPokaz2";
            cbPokaz2.Size = new System.Drawing.Size(343, 23);
            cbPokaz2.TabIndex = 16;
            cbPokaz2.ValueMember = "ID";
            // 
            // lblPokaz2
            // 
            lblPokaz2.AutoSize = true;
            lblPokaz2.Location = new System.Drawing.Point(11, 8);
            lblPokaz2.Name = "lblPokaz2";
            lblPokaz2.Size = new System.Drawing.Size(44, 15);
            lblPokaz2.TabIndex = 0;
            lblPokaz2.Text = "Pokaż:";
            // 
            // panPokaz3
            // 
            panPokaz3.Controls.Add(cbPokaz3);
            panPokaz3.Controls.Add(lblPokaz3);
            panPokaz3.Location = new System.Drawing.Point(1, 421);
            panPokaz3.Margin = new System.Windows.Forms.Padding(1);
            panPokaz3.Name = "panPokaz3";
            panPokaz3.Size = new System.Drawing.Size(661, 28);
            panPokaz3.TabIndex = 14;
            // 
            // cbPokaz3
            // 
            cbPokaz3.DisplayMember = "Nazwa";
            cbPokaz3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPokaz3.FormattingEnabled = true;
            cbPokaz3.Location = new System.Drawing.Point(150, 3);
            cbPokaz3.Name = "cbPokaz3";
            cbPokaz3.Size = new System.Drawing.Size(343, 23);
            cbPokaz3.TabIndex = 16;
            cbPokaz3.ValueMember = "ID";
            // 
            // lblPokaz3
            // 
            lblPokaz3.AutoSize = true;
            lblPokaz3.Location = new System.Drawing.Point(11, 8);
            lblPokaz3.Name = "lblPokaz3";
            lblPokaz3.Size = new System.Drawing.Size(44, 15);
            lblPokaz3.TabIndex = 0;
            lblPokaz3.Text = "Pokaż:";
            // 
            // panKontrahent
            // 
            panKontrahent.Controls.Add(tbKontrahent);
            panKontrahent.Controls.Add(btnKlient);
            panKontrahent.Location = new System.Drawing.Point(1, 451);
            panKontrahent.Margin = new System.Windows.Forms.Padding(1);
            panKontrahent.Name = "panKontrahent";
            panKontrahent.Size = new System.Drawing.Size(661, 28);
            panKontrahent.TabIndex = 15;
            // 
            // btnKlient
            // 
            btnKlient.CausesValidation = false;
            btnKlient.FlatAppearance.BorderSize = 0;
            btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlient.Image = (System.Drawing.Image)resources.GetObject("btnKlient.Image");
            btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlient.Location = new System.Drawing.Point(7, 3);
            btnKlient.Name = "btnKlient";
            btnKlient.Size = new System.Drawing.Size(134, 23);
            btnKlient.TabIndex = 9;
            btnKlient.Text = "&Klient ID";
            btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlient.UseVisualStyleBackColor = true;
            btnKlient.Click += btnKlient_Click;
            // 
            // panMaska
            // 
            panMaska.Controls.Add(tbMaska);
            panMaska.Controls.Add(lblMaska);
            panMaska.Location = new System.Drawing.Point(1, 481);
            panMaska.Margin = new System.Windows.Forms.Padding(1);
            panMaska.Name = "panMaska";
            panMaska.Size = new System.Drawing.Size(661, 28);
            panMaska.TabIndex = 16;
            // 
            // lblMaska
            // 
            lblMaska.AutoSize = true;
            lblMaska.Location = new System.Drawing.Point(10, 7);
            lblMaska.Name = "lblMaska";
            lblMaska.Size = new System.Drawing.Size(47, 15);
            lblMaska.TabIndex = 1;
            lblMaska.Text = "Maska:";
            // 
            // panNrZamWlasnego
            // 
            panNrZamWlasnego.Controls.Add(tbNrZamowieniaWlasnego);
            panNrZamWlasnego.Controls.Add(btnNrZamWlasnego);
            panNrZamWlasnego.Location = new System.Drawing.Point(1, 511);
            panNrZamWlasnego.Margin = new System.Windows.Forms.Padding(1);
            panNrZamWlasnego.Name = "panNrZamWlasnego";
            panNrZamWlasnego.Size = new System.Drawing.Size(661, 28);
            panNrZamWlasnego.TabIndex = 17;
            // 
            // btnNrZamWlasnego
            // 
            btnNrZamWlasnego.CausesValidation = false;
            btnNrZamWlasnego.FlatAppearance.BorderSize = 0;
            btnNrZamWlasnego.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNrZamWlasnego.Image = (System.Drawing.Image)resources.GetObject("btnNrZamWlasnego.Image");
            btnNrZamWlasnego.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNrZamWlasnego.Location = new System.Drawing.Point(5, 3);
            btnNrZamWlasnego.Name = "btnNrZamWlasnego";
            btnNrZamWlasnego.Size = new System.Drawing.Size(136, 23);
            btnNrZamWlasnego.TabIndex = 10;
            btnNrZamWlasnego.TabStop = false;
            btnNrZamWlasnego.Text = "Nr zam. własn.";
            btnNrZamWlasnego.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNrZamWlasnego.UseVisualStyleBackColor = true;
            btnNrZamWlasnego.Click += btnNrZamWlasnego_Click;
            // 
            // panZamowienieOdKlienta
            // 
            panZamowienieOdKlienta.Controls.Add(tbNrZamOdKlienta);
            panZamowienieOdKlienta.Controls.Add(btnNrZamOdKlienta);
            panZamowienieOdKlienta.Location = new System.Drawing.Point(1, 541);
            panZamowienieOdKlienta.Margin = new System.Windows.Forms.Padding(1);
            panZamowienieOdKlienta.Name = "panZamowienieOdKlienta";
            panZamowienieOdKlienta.Size = new System.Drawing.Size(661, 28);
            panZamowienieOdKlienta.TabIndex = 18;
            // 
            // btnNrZamOdKlienta
            // 
            btnNrZamOdKlienta.CausesValidation = false;
            btnNrZamOdKlienta.FlatAppearance.BorderSize = 0;
            btnNrZamOdKlienta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNrZamOdKlienta.Image = (System.Drawing.Image)resources.GetObject("btnNrZamOdKlienta.Image");
            btnNrZamOdKlienta.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNrZamOdKlienta.Location = new System.Drawing.Point(5, 3);
            btnNrZamOdKlienta.Name = "btnNrZamOdKlienta";
            btnNrZamOdKlienta.Size = new System.Drawing.Size(136, 23);
            btnNrZamOdKlienta.TabIndex = 0;
            btnNrZamOdKlienta.TabStop = false;
            btnNrZamOdKlienta.Text = "Zam. od klienta";
            btnNrZamOdKlienta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNrZamOdKlienta.UseVisualStyleBackColor = true;
            btnNrZamOdKlienta.Click += btnNrZamOdKlienta_Click;
            // 
            // panNrZlecenia
            // 
            panNrZlecenia.Controls.Add(tbNrZlecenia);
            panNrZlecenia.Controls.Add(btnNrZlecenia);
            panNrZlecenia.Location = new System.Drawing.Point(1, 571);
            panNrZlecenia.Margin = new System.Windows.Forms.Padding(1);
            panNrZlecenia.Name = "panNrZlecenia";
            panNrZlecenia.Size = new System.Drawing.Size(661, 28);
            panNrZlecenia.TabIndex = 42;
            // 
            // btnNrZlecenia
            // 
            btnNrZlecenia.CausesValidation = false;
            btnNrZlecenia.FlatAppearance.BorderSize = 0;
            btnNrZlecenia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNrZlecenia.Image = (System.Drawing.Image)resources.GetObject("btnNrZlecenia.Image");
            btnNrZlecenia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNrZlecenia.Location = new System.Drawing.Point(5, 3);
            btnNrZlecenia.Name = "btnNrZlecenia";
            btnNrZlecenia.Size = new System.Drawing.Size(136, 23);
            btnNrZlecenia.TabIndex = 0;
            btnNrZlecenia.TabStop = false;
            btnNrZlecenia.Text = "Nr zlecenia";
            btnNrZlecenia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNrZlecenia.UseVisualStyleBackColor = true;
            btnNrZlecenia.Click += btnNrZlecenia_Click;
            // 
            // panNabywcy
            // 
            panNabywcy.Controls.Add(tbNabywcy);
            panNabywcy.Controls.Add(btnKlienci);
            panNabywcy.Location = new System.Drawing.Point(1, 631);
            panNabywcy.Margin = new System.Windows.Forms.Padding(1);
            panNabywcy.Name = "panNabywcy";
            panNabywcy.Size = new System.Drawing.Size(661, 28);
            panNabywcy.TabIndex = 19;
            // 
            // btnKlienci
            // 
            btnKlienci.CausesValidation = false;
            btnKlienci.FlatAppearance.BorderSize = 0;
            btnKlienci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlienci.Image = (System.Drawing.Image)resources.GetObject("btnKlienci.Image");
            btnKlienci.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlienci.Location = new System.Drawing.Point(7, 3);
            btnKlienci.Name = "btnKlienci";
            btnKlienci.Size = new System.Drawing.Size(137, 23);
            btnKlienci.TabIndex = 9;
            btnKlienci.Text = "Nabywcy";
            btnKlienci.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlienci.UseVisualStyleBackColor = true;
            btnKlienci.Click += btnKlienci_Click;
            // 
            // panOdbiorcy
            // 
            panOdbiorcy.Controls.Add(tbOdbiorcy);
            panOdbiorcy.Controls.Add(btnOdbiorca);
            panOdbiorcy.Location = new System.Drawing.Point(1, 661);
            panOdbiorcy.Margin = new System.Windows.Forms.Padding(1);
            panOdbiorcy.Name = "panOdbiorcy";
            panOdbiorcy.Size = new System.Drawing.Size(661, 28);
            panOdbiorcy.TabIndex = 20;
            // 
            // btnOdbiorca
            // 
            btnOdbiorca.CausesValidation = false;
            btnOdbiorca.FlatAppearance.BorderSize = 0;
            btnOdbiorca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOdbiorca.Image = (System.Drawing.Image)resources.GetObject("btnOdbiorca.Image");
            btnOdbiorca.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnOdbiorca.Location = new System.Drawing.Point(7, 3);
            btnOdbiorca.Name = "btnOdbiorca";
            btnOdbiorca.Size = new System.Drawing.Size(134, 23);
            btnOdbiorca.TabIndex = 9;
            btnOdbiorca.Text = "Odbiorcy";
            btnOdbiorca.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOdbiorca.UseVisualStyleBackColor = true;
            btnOdbiorca.Click += btnOdbiorca_Click;
            // 
            // panMiejscaDostawy
            // 
            panMiejscaDostawy.Controls.Add(tbMiejscaDostawy);
            panMiejscaDostawy.Controls.Add(btnMiejDost);
            panMiejscaDostawy.Location = new System.Drawing.Point(1, 691);
            panMiejscaDostawy.Margin = new System.Windows.Forms.Padding(1);
            panMiejscaDostawy.Name = "panMiejscaDostawy";
            panMiejscaDostawy.Size = new System.Drawing.Size(661, 28);
            panMiejscaDostawy.TabIndex = 21;
            // 
            // btnMiejDost
            // 
            btnMiejDost.CausesValidation = false;
            btnMiejDost.FlatAppearance.BorderSize = 0;
            btnMiejDost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMiejDost.Image = (System.Drawing.Image)resources.GetObject("btnMiejDost.Image");
            btnMiejDost.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnMiejDost.Location = new System.Drawing.Point(7, 3);
            btnMiejDost.Name = "btnMiejDost";
            btnMiejDost.Size = new System.Drawing.Size(134, 23);
            btnMiejDost.TabIndex = 9;
            btnMiejDost.Text = "Miejsca dost.";
            btnMiejDost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnMiejDost.UseVisualStyleBackColor = true;
            btnMiejDost.Click += btnMiejDost_Click;
            // 
            // panKodyDok
            // 
            panKodyDok.Controls.Add(tbKodyDok);
            panKodyDok.Controls.Add(btnKodyDok);
            panKodyDok.Location = new System.Drawing.Point(1, 721);
            panKodyDok.Margin = new System.Windows.Forms.Padding(1);
            panKodyDok.Name = "panKodyDok";
            panKodyDok.Size = new System.Drawing.Size(661, 28);
            panKodyDok.TabIndex = 22;
            // 
            // btnKodyDok
            // 
            btnKodyDok.CausesValidation = false;
            btnKodyDok.FlatAppearance.BorderSize = 0;
            btnKodyDok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKodyDok.Image = (System.Drawing.Image)resources.GetObject("btnKodyDok.Image");
            btnKodyDok.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKodyDok.Location = new System.Drawing.Point(7, 3);
            btnKodyDok.Name = "btnKodyDok";
            btnKodyDok.Size = new System.Drawing.Size(134, 23);
            btnKodyDok.TabIndex = 9;
            btnKodyDok.Text = "Kody dok.";
            btnKodyDok.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKodyDok.UseVisualStyleBackColor = true;
            btnKodyDok.Click += btnKodyDok_Click;
            // 
            // panTypyFaktur
            // 
            panTypyFaktur.Controls.Add(tbTypyFaktur);
            panTypyFaktur.Controls.Add(btnTypyFakt);
            panTypyFaktur.Location = new System.Drawing.Point(1, 751);
            panTypyFaktur.Margin = new System.Windows.Forms.Padding(1);
            panTypyFaktur.Name = "panTypyFaktur";
            panTypyFaktur.Size = new System.Drawing.Size(661, 28);
            panTypyFaktur.TabIndex = 23;
            // 
            // btnTypyFakt
            // 
            btnTypyFakt.CausesValidation = false;
            btnTypyFakt.FlatAppearance.BorderSize = 0;
            btnTypyFakt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnTypyFakt.Image = (System.Drawing.Image)resources.GetObject("btnTypyFakt.Image");
            btnTypyFakt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnTypyFakt.Location = new System.Drawing.Point(7, 3);
            btnTypyFakt.Name = "btnTypyFakt";
            btnTypyFakt.Size = new System.Drawing.Size(134, 23);
            btnTypyFakt.TabIndex = 0;
            btnTypyFakt.Text = "Typy faktur";
            btnTypyFakt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTypyFakt.UseVisualStyleBackColor = true;
            btnTypyFakt.Click += btnTypyFakt_Click;
            // 
            // panTypFaktury
            // 
            panTypFaktury.Controls.Add(cbTypFaktury);
            panTypFaktury.Controls.Add(lblTypFaktury);
            panTypFaktury.Location = new System.Drawing.Point(1, 781);
            panTypFaktury.Margin = new System.Windows.Forms.Padding(1);
            panTypFaktury.Name = "panTypFaktury";
            panTypFaktury.Size = new System.Drawing.Size(661, 28);
            panTypFaktury.TabIndex = 24;
            // 
            // lblTypFaktury
            // 
            lblTypFaktury.AutoSize = true;
            lblTypFaktury.Location = new System.Drawing.Point(11, 8);
            lblTypFaktury.Name = "lblTypFaktury";
            lblTypFaktury.Size = new System.Drawing.Size(67, 15);
            lblTypFaktury.TabIndex = 0;
            lblTypFaktury.Text = "Typ faktury:";
            // 
            // panDzial
            // 
            panDzial.Controls.Add(cbIDOdbWew);
            panDzial.Controls.Add(label1);
            panDzial.Location = new System.Drawing.Point(1, 811);
            panDzial.Margin = new System.Windows.Forms.Padding(1);
            panDzial.Name = "panDzial";
            panDzial.Size = new System.Drawing.Size(661, 28);
            panDzial.TabIndex = 25;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(38, 15);
            label1.TabIndex = 1;
            label1.Text = "Dział:";
            // 
            // panTypCennika
            // 
            panTypCennika.Controls.Add(cbTypCennika);
            panTypCennika.Controls.Add(lblTypCennika);
            panTypCennika.Location = new System.Drawing.Point(1, 841);
            panTypCennika.Margin = new System.Windows.Forms.Padding(1);
            panTypCennika.Name = "panTypCennika";
            panTypCennika.Size = new System.Drawing.Size(661, 28);
            panTypCennika.TabIndex = 26;
            // 
            // cbTypCennika
            // 
            cbTypCennika.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbTypCennika.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTypCennika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTypCennika.FormattingEnabled = true;
            cbTypCennika.Items.AddRange(new object[] { "ewidencyjnej", "dokumentu" });
            cbTypCennika.Location = new System.Drawing.Point(150, 2);
            cbTypCennika.Name = "cbTypCennika";
            cbTypCennika.Size = new System.Drawing.Size(306, 23);
            cbTypCennika.TabIndex = 2;
            cbTypCennika.SelectedIndexChanged += cbTypCennika_SelectedIndexChanged;
            // 
            // lblTypCennika
            // 
            lblTypCennika.AutoSize = true;
            lblTypCennika.Location = new System.Drawing.Point(11, 8);
            lblTypCennika.Name = "lblTypCennika";
            lblTypCennika.Size = new System.Drawing.Size(75, 15);
            lblTypCennika.TabIndex = 0;
            lblTypCennika.Text = "Typ cennika:";
            // 
            // panSegmentRynku
            // 
            panSegmentRynku.Controls.Add(cbSegment);
            panSegmentRynku.Controls.Add(lblSegmentRynku);
            panSegmentRynku.Location = new System.Drawing.Point(1, 871);
            panSegmentRynku.Margin = new System.Windows.Forms.Padding(1);
            panSegmentRynku.Name = "panSegmentRynku";
            panSegmentRynku.Size = new System.Drawing.Size(661, 28);
            panSegmentRynku.TabIndex = 27;
            // 
            // lblSegmentRynku
            // 
            lblSegmentRynku.AutoSize = true;
            lblSegmentRynku.Location = new System.Drawing.Point(10, 7);
            lblSegmentRynku.Name = "lblSegmentRynku";
            lblSegmentRynku.Size = new System.Drawing.Size(92, 15);
            lblSegmentRynku.TabIndex = 1;
            lblSegmentRynku.Text = "Segment rynku:";
            // 
            // panWaluta
            // 
            panWaluta.Controls.Add(cbWaluta);
            panWaluta.Controls.Add(lblWaluta);
            panWaluta.Location = new System.Drawing.Point(1, 901);
            panWaluta.Margin = new System.Windows.Forms.Padding(1);
            panWaluta.Name = "panWaluta";
            panWaluta.Size = new System.Drawing.Size(661, 28);
            panWaluta.TabIndex = 28;
            // 
            // lblWaluta
            // 
            lblWaluta.AutoSize = true;
            lblWaluta.Location = new System.Drawing.Point(10, 7);
            lblWaluta.Name = "lblWaluta";
            lblWaluta.Size = new System.Drawing.Size(48, 15);
            lblWaluta.TabIndex = 1;
            lblWaluta.Text = "Waluta:";
            // 
            // panWartosc
            // 
            panWartosc.Controls.Add(lblWartoscInfo);
            panWartosc.Controls.Add(tbWartosc);
            panWartosc.Controls.Add(lblWartosc);
            panWartosc.Location = new System.Drawing.Point(1, 931);
            panWartosc.Margin = new System.Windows.Forms.Padding(1);
            panWartosc.Name = "panWartosc";
            panWartosc.Size = new System.Drawing.Size(661, 28);
            panWartosc.TabIndex = 29;
            // 
            // lblWartoscInfo
            // 
            lblWartoscInfo.AutoSize = true;
            lblWartoscInfo.Location = new System.Drawing.Point(254, 7);
            lblWartoscInfo.Name = "lblWartoscInfo";
            lblWartoscInfo.Size = new System.Drawing.Size(54, 15);
            lblWartoscInfo.TabIndex = 3;
            lblWartoscInfo.Text = "Wartość:";
            lblWartoscInfo.Visible = false;
            // 
            // lblWartosc
            // 
            lblWartosc.AutoSize = true;
            lblWartosc.Location = new System.Drawing.Point(10, 7);
            lblWartosc.Name = "lblWartosc";
            lblWartosc.Size = new System.Drawing.Size(54, 15);
            lblWartosc.TabIndex = 1;
            lblWartosc.Text = "Wartość:";
            // 
            // panKodKierRozchodu
            // 
            panKodKierRozchodu.Controls.Add(chbKierunekRozchodu_Pomin);
            panKodKierRozchodu.Controls.Add(cbKierunekRozchodu);
            panKodKierRozchodu.Controls.Add(lblKierunekRozchodu);
            panKodKierRozchodu.Location = new System.Drawing.Point(1, 961);
            panKodKierRozchodu.Margin = new System.Windows.Forms.Padding(1);
            panKodKierRozchodu.Name = "panKodKierRozchodu";
            panKodKierRozchodu.Size = new System.Drawing.Size(661, 28);
            panKodKierRozchodu.TabIndex = 30;
            // 
            // chbKierunekRozchodu_Pomin
            // 
            chbKierunekRozchodu_Pomin.AutoSize = true;
            chbKierunekRozchodu_Pomin.Location = new System.Drawing.Point(443, 5);
            chbKierunekRozchodu_Pomin.Name = "chbKierunekRozchodu_Pomin";
            chbKierunekRozchodu_Pomin.Size = new System.Drawing.Size(61, 19);
            chbKierunekRozchodu_Pomin.TabIndex = 27;
            chbKierunekRozchodu_Pomin.Text = "pomiń";
            chbKierunekRozchodu_Pomin.UseVisualStyleBackColor = true;
            chbKierunekRozchodu_Pomin.Visible = false;
            // 
            // lblKierunekRozchodu
            // 
            lblKierunekRozchodu.AutoSize = true;
            lblKierunekRozchodu.Location = new System.Drawing.Point(10, 7);
            lblKierunekRozchodu.Name = "lblKierunekRozchodu";
            lblKierunekRozchodu.Size = new System.Drawing.Size(95, 15);
            lblKierunekRozchodu.TabIndex = 1;
            lblKierunekRozchodu.Text = "Kierunek rozch.:";
            // 
            // panTrasa
            // 
            panTrasa.Controls.Add(cbTrasa);
            panTrasa.Controls.Add(lblTrasa);
            panTrasa.Location = new System.Drawing.Point(1, 991);
            panTrasa.Margin = new System.Windows.Forms.Padding(1);
            panTrasa.Name = "panTrasa";
            panTrasa.Size = new System.Drawing.Size(661, 28);
            panTrasa.TabIndex = 41;
            // 
            // lblTrasa
            // 
            lblTrasa.AutoSize = true;
            lblTrasa.Location = new System.Drawing.Point(10, 7);
            lblTrasa.Name = "lblTrasa";
            lblTrasa.Size = new System.Drawing.Size(41, 15);
            lblTrasa.TabIndex = 1;
            lblTrasa.Text = "Trasa:";
            // 
            // panTekst1
            // 
            panTekst1.Controls.Add(chbTekst1);
            panTekst1.Controls.Add(tbTekst1);
            panTekst1.Controls.Add(lblTekst1);
            panTekst1.Location = new System.Drawing.Point(1, 1021);
            panTekst1.Margin = new System.Windows.Forms.Padding(1);
            panTekst1.Name = "panTekst1";
            panTekst1.Size = new System.Drawing.Size(661, 28);
            panTekst1.TabIndex = 31;
            // 
            // chbTekst1
            // 
            chbTekst1.AutoSize = true;
            chbTekst1.Location = new System.Drawing.Point(406, 4);
            chbTekst1.Name = "chbTekst1";
            chbTekst1.Size = new System.Drawing.Size(61, 19);
            chbTekst1.TabIndex = 4;
            chbTekst1.Text = "pomiń";
            chbTekst1.UseVisualStyleBackColor = true;
            chbTekst1.Visible = false;
            // 
            // lblTekst1
            // 
            lblTekst1.AutoSize = true;
            lblTekst1.Location = new System.Drawing.Point(10, 7);
            lblTekst1.Name = "lblTekst1";
            lblTekst1.Size = new System.Drawing.Size(46, 15);
            lblTekst1.TabIndex = 1;
            lblTekst1.Text = "Tekst1:";
            // 
            // panTekst2
            // 
            panTekst2.Controls.Add(chbTekst2);
            panTekst2.Controls.Add(tbTekst2);
            panTekst2.Controls.Add(lblTekst2);
            panTekst2.Location = new System.Drawing.Point(1, 1051);
            panTekst2.Margin = new System.Windows.Forms.Padding(1);
            panTekst2.Name = "panTekst2";
            panTekst2.Size = new System.Drawing.Size(661, 28);
            panTekst2.TabIndex = 32;
            // 
            // chbTekst2
            // 
            chbTekst2.AutoSize = true;
            chbTekst2.Location = new System.Drawing.Point(406, 5);
            chbTekst2.Name = "chbTekst2";
            chbTekst2.Size = new System.Drawing.Size(61, 19);
            chbTekst2.TabIndex = 4;
            chbTekst2.Text = "pomiń";
            chbTekst2.UseVisualStyleBackColor = true;
            chbTekst2.Visible = false;
            // 
            // lblTekst2
            // 
            lblTekst2.AutoSize = true;
            lblTekst2.Location = new System.Drawing.Point(10, 7);
            lblTekst2.Name = "lblTekst2";
            lblTekst2.Size = new System.Drawing.Size(46, 15);
            lblTekst2.TabIndex = 1;
            lblTekst2.Text = "Tekst2:";
            // 
            // panTekst3
            // 
            panTekst3.Controls.Add(chbTekst3);
            panTekst3.Controls.Add(tbTekst3);
            panTekst3.Controls.Add(lblTekst3);
            panTekst3.Location = new System.Drawing.Point(1, 1081);
            panTekst3.Margin = new System.Windows.Forms.Padding(1);
            panTekst3.Name = "panTekst3";
            panTekst3.Size = new System.Drawing.Size(661, 28);
            panTekst3.TabIndex = 33;
            // 
            // chbTekst3
            // 
            chbTekst3.AutoSize = true;
            chbTekst3.Location = new System.Drawing.Point(406, 5);
            chbTekst3.Name = "chbTekst3";
            chbTekst3.Size = new System.Drawing.Size(61, 19);
            chbTekst3.TabIndex = 4;
            chbTekst3.Text = "pomiń";
            chbTekst3.UseVisualStyleBackColor = true;
            chbTekst3.Visible = false;
            // 
            // lblTekst3
            // 
            lblTekst3.AutoSize = true;
            lblTekst3.Location = new System.Drawing.Point(10, 7);
            lblTekst3.Name = "lblTekst3";
            lblTekst3.Size = new System.Drawing.Size(46, 15);
            lblTekst3.TabIndex = 1;
            lblTekst3.Text = "Tekst3:";
            // 
            // panTekst4
            // 
            panTekst4.Controls.Add(chbTekst4);
            panTekst4.Controls.Add(tbTekst4);
            panTekst4.Controls.Add(lblTekst4);
            panTekst4.Location = new System.Drawing.Point(1, 1111);
            panTekst4.Margin = new System.Windows.Forms.Padding(1);
            panTekst4.Name = "panTekst4";
            panTekst4.Size = new System.Drawing.Size(661, 28);
            panTekst4.TabIndex = 34;
            // 
            // chbTekst4
            // 
            chbTekst4.AutoSize = true;
            chbTekst4.Location = new System.Drawing.Point(406, 7);
            chbTekst4.Name = "chbTekst4";
            chbTekst4.Size = new System.Drawing.Size(61, 19);
            chbTekst4.TabIndex = 4;
            chbTekst4.Text = "pomiń";
            chbTekst4.UseVisualStyleBackColor = true;
            chbTekst4.Visible = false;
            // 
            // lblTekst4
            // 
            lblTekst4.AutoSize = true;
            lblTekst4.Location = new System.Drawing.Point(10, 7);
            lblTekst4.Name = "lblTekst4";
            lblTekst4.Size = new System.Drawing.Size(46, 15);
            lblTekst4.TabIndex = 1;
            lblTekst4.Text = "Tekst4:";
            // 
            // panTekst5
            // 
            panTekst5.Controls.Add(chbTekst5);
            panTekst5.Controls.Add(tbTekst5);
            panTekst5.Controls.Add(lblTekst5);
            panTekst5.Location = new System.Drawing.Point(1, 1141);
            panTekst5.Margin = new System.Windows.Forms.Padding(1);
            panTekst5.Name = "panTekst5";
            panTekst5.Size = new System.Drawing.Size(661, 28);
            panTekst5.TabIndex = 36;
            // 
            // chbTekst5
            // 
            chbTekst5.AutoSize = true;
            chbTekst5.Location = new System.Drawing.Point(406, 6);
            chbTekst5.Name = "chbTekst5";
            chbTekst5.Size = new System.Drawing.Size(61, 19);
            chbTekst5.TabIndex = 4;
            chbTekst5.Text = "pomiń";
            chbTekst5.UseVisualStyleBackColor = true;
            chbTekst5.Visible = false;
            // 
            // lblTekst5
            // 
            lblTekst5.AutoSize = true;
            lblTekst5.Location = new System.Drawing.Point(10, 7);
            lblTekst5.Name = "lblTekst5";
            lblTekst5.Size = new System.Drawing.Size(46, 15);
            lblTekst5.TabIndex = 1;
            lblTekst5.Text = "Tekst5:";
            // 
            // panCheckBox1
            // 
            panCheckBox1.Controls.Add(chb1);
            panCheckBox1.Location = new System.Drawing.Point(1, 1171);
            panCheckBox1.Margin = new System.Windows.Forms.Padding(1);
            panCheckBox1.Name = "panCheckBox1";
            panCheckBox1.Size = new System.Drawing.Size(661, 28);
            panCheckBox1.TabIndex = 37;
            // 
            // chb1
            // 
            chb1.AutoSize = true;
            chb1.Location = new System.Drawing.Point(150, 3);
            chb1.Name = "chb1";
            chb1.Size = new System.Drawing.Size(53, 19);
            chb1.TabIndex = 28;
            chb1.Text = "chb1";
            chb1.UseVisualStyleBackColor = true;
            // 
            // panCheckBox2
            // 
            panCheckBox2.Controls.Add(chb2);
            panCheckBox2.Location = new System.Drawing.Point(1, 1201);
            panCheckBox2.Margin = new System.Windows.Forms.Padding(1);
            panCheckBox2.Name = "panCheckBox2";
            panCheckBox2.Size = new System.Drawing.Size(661, 28);
            panCheckBox2.TabIndex = 38;
            // 
            // chb2
            // 
            chb2.AutoSize = true;
            chb2.Location = new System.Drawing.Point(150, 3);
            chb2.Name = "chb2";
            chb2.Size = new System.Drawing.Size(53, 19);
            chb2.TabIndex = 28;
            chb2.Text = "chb2";
            chb2.UseVisualStyleBackColor = true;
            // 
            // panCheckBox3
            // 
            panCheckBox3.Controls.Add(chb3);
            panCheckBox3.Location = new System.Drawing.Point(1, 1231);
            panCheckBox3.Margin = new System.Windows.Forms.Padding(1);
            panCheckBox3.Name = "panCheckBox3";
            panCheckBox3.Size = new System.Drawing.Size(661, 28);
            panCheckBox3.TabIndex = 39;
            // 
            // chb3
            // 
            chb3.AutoSize = true;
            chb3.Location = new System.Drawing.Point(150, 3);
            chb3.Name = "chb3";
            chb3.Size = new System.Drawing.Size(53, 19);
            chb3.TabIndex = 28;
            chb3.Text = "chb3";
            chb3.UseVisualStyleBackColor = true;
            // 
            // panCheckBox4
            // 
            panCheckBox4.Controls.Add(chb4);
            panCheckBox4.Location = new System.Drawing.Point(1, 1261);
            panCheckBox4.Margin = new System.Windows.Forms.Padding(1);
            panCheckBox4.Name = "panCheckBox4";
            panCheckBox4.Size = new System.Drawing.Size(661, 28);
            panCheckBox4.TabIndex = 40;
            // 
            // chb4
            // 
            chb4.AutoSize = true;
            chb4.Location = new System.Drawing.Point(150, 3);
            chb4.Name = "chb4";
            chb4.Size = new System.Drawing.Size(53, 19);
            chb4.TabIndex = 28;
            chb4.Text = "chb4";
            chb4.UseVisualStyleBackColor = true;
            // 
            // panDuplikat
            // 
            panDuplikat.Controls.Add(chbDuplikat);
            panDuplikat.Controls.Add(dtpDuplikat);
            panDuplikat.Location = new System.Drawing.Point(1, 1291);
            panDuplikat.Margin = new System.Windows.Forms.Padding(1);
            panDuplikat.Name = "panDuplikat";
            panDuplikat.Size = new System.Drawing.Size(661, 28);
            panDuplikat.TabIndex = 35;
            // 
            // chbDuplikat
            // 
            chbDuplikat.AutoSize = true;
            chbDuplikat.Location = new System.Drawing.Point(150, 6);
            chbDuplikat.Name = "chbDuplikat";
            chbDuplikat.Size = new System.Drawing.Size(260, 19);
            chbDuplikat.TabIndex = 1;
            chbDuplikat.Text = "drukuj fakturę z napisem DUPLIKAT z dnia ";
            chbDuplikat.UseVisualStyleBackColor = true;
            // 
            // dtpDuplikat
            // 
            dtpDuplikat.CustomFormat = "dd-MM-yyyy";
            dtpDuplikat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDuplikat.Location = new System.Drawing.Point(416, 3);
            dtpDuplikat.Name = "dtpDuplikat";
            dtpDuplikat.Size = new System.Drawing.Size(98, 21);
            dtpDuplikat.TabIndex = 0;
            // 
            // panCb1
            // 
            panCb1.Controls.Add(cb1);
            panCb1.Controls.Add(lblCb1);
            panCb1.Location = new System.Drawing.Point(1, 1321);
            panCb1.Margin = new System.Windows.Forms.Padding(1);
            panCb1.Name = "panCb1";
            panCb1.Size = new System.Drawing.Size(661, 28);
            panCb1.TabIndex = 43;
            // 
            // lblCb1
            // 
            lblCb1.AutoSize = true;
            lblCb1.Location = new System.Drawing.Point(10, 7);
            lblCb1.Name = "lblCb1";
            lblCb1.Size = new System.Drawing.Size(59, 15);
            lblCb1.TabIndex = 1;
            lblCb1.Text = "Text CB1:";
            // 
            // panNrPartii
            // 
            panNrPartii.Controls.Add(tbNrPartii);
            panNrPartii.Controls.Add(btnNrPartii);
            panNrPartii.Location = new System.Drawing.Point(1, 1351);
            panNrPartii.Margin = new System.Windows.Forms.Padding(1);
            panNrPartii.Name = "panNrPartii";
            panNrPartii.Size = new System.Drawing.Size(661, 28);
            panNrPartii.TabIndex = 44;
            // 
            // btnNrPartii
            // 
            btnNrPartii.CausesValidation = false;
            btnNrPartii.FlatAppearance.BorderSize = 0;
            btnNrPartii.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNrPartii.Image = (System.Drawing.Image)resources.GetObject("btnNrPartii.Image");
            btnNrPartii.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNrPartii.Location = new System.Drawing.Point(5, 3);
            btnNrPartii.Name = "btnNrPartii";
            btnNrPartii.Size = new System.Drawing.Size(136, 23);
            btnNrPartii.TabIndex = 10;
            btnNrPartii.TabStop = false;
            btnNrPartii.Text = "Nr partii";
            btnNrPartii.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNrPartii.UseVisualStyleBackColor = true;
            btnNrPartii.Click += btnNrPartii_Click;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panParAkt
            // 
            panParAkt.Controls.Add(panInfo);
            panParAkt.Controls.Add(panWersja);
            panParAkt.Dock = System.Windows.Forms.DockStyle.Top;
            panParAkt.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            panParAkt.Location = new System.Drawing.Point(0, 0);
            panParAkt.Name = "panParAkt";
            panParAkt.Size = new System.Drawing.Size(768, 113);
            panParAkt.TabIndex = 2;
            // 
            // panInfo
            // 
            panInfo.Controls.Add(lblInfo);
            panInfo.Location = new System.Drawing.Point(1, 1);
            panInfo.Margin = new System.Windows.Forms.Padding(1);
            panInfo.Name = "panInfo";
            panInfo.Size = new System.Drawing.Size(661, 28);
            panInfo.TabIndex = 0;
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblInfo.ForeColor = System.Drawing.Color.Firebrick;
            lblInfo.Location = new System.Drawing.Point(11, 8);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(31, 15);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "Info";
            // 
            // panWersja
            // 
            panWersja.Controls.Add(cbSzablon);
            panWersja.Controls.Add(lblSzablon);
            panWersja.Location = new System.Drawing.Point(1, 31);
            panWersja.Margin = new System.Windows.Forms.Padding(1);
            panWersja.Name = "panWersja";
            panWersja.Size = new System.Drawing.Size(661, 28);
            panWersja.TabIndex = 1;
            // 
            // cbSzablon
            // 
            cbSzablon.DisplayMember = "Nazwa";
            cbSzablon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSzablon.FormattingEnabled = true;
            cbSzablon.Location = new System.Drawing.Point(150, 3);
            cbSzablon.Name = "cbSzablon";
            cbSzablon.Size = new System.Drawing.Size(464, 23);
            cbSzablon.TabIndex = 16;
            cbSzablon.ValueMember = "ID";
            cbSzablon.SelectedIndexChanged += cbSzablon_SelectedIndexChanged;
            // 
            // lblSzablon
            // 
            lblSzablon.AutoSize = true;
            lblSzablon.Location = new System.Drawing.Point(11, 8);
            lblSzablon.Name = "lblSzablon";
            lblSzablon.Size = new System.Drawing.Size(55, 15);
            lblSzablon.TabIndex = 0;
            lblSzablon.Text = "Szablon:";
            // 
            // panNrZamWgKlienta
            // 
            panNrZamWgKlienta.Controls.Add(tbNrZamWgKlienta);
            panNrZamWgKlienta.Controls.Add(btnNrZamWgKlienta);
            panNrZamWgKlienta.Location = new System.Drawing.Point(1, 601);
            panNrZamWgKlienta.Margin = new System.Windows.Forms.Padding(1);
            panNrZamWgKlienta.Name = "panNrZamWgKlienta";
            panNrZamWgKlienta.Size = new System.Drawing.Size(661, 28);
            panNrZamWgKlienta.TabIndex = 45;
            // 
            // btnNrZamWgKlienta
            // 
            btnNrZamWgKlienta.CausesValidation = false;
            btnNrZamWgKlienta.FlatAppearance.BorderSize = 0;
            btnNrZamWgKlienta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNrZamWgKlienta.Image = (System.Drawing.Image)resources.GetObject("btnNrZamWgKlienta.Image");
            btnNrZamWgKlienta.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNrZamWgKlienta.Location = new System.Drawing.Point(5, 3);
            btnNrZamWgKlienta.Name = "btnNrZamWgKlienta";
            btnNrZamWgKlienta.Size = new System.Drawing.Size(136, 23);
            btnNrZamWgKlienta.TabIndex = 0;
            btnNrZamWgKlienta.TabStop = false;
            btnNrZamWgKlienta.Text = "Zam. wg klienta";
            btnNrZamWgKlienta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNrZamWgKlienta.UseVisualStyleBackColor = true;
            btnNrZamWgKlienta.Click += btnNrZamWgKlienta_Click;
            // 
            // cbOkresSpraw
            // 
            cbOkresSpraw.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbOkresSpraw.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbOkresSpraw.DisplayMemberColList = new string[0];
            cbOkresSpraw.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbOkresSpraw.FocusedForeColor = System.Drawing.Color.Black;
            cbOkresSpraw.FormattingEnabled = true;
            cbOkresSpraw.Location = new System.Drawing.Point(150, 3);
            cbOkresSpraw.Name = "cbOkresSpraw";
            cbOkresSpraw.Size = new System.Drawing.Size(169, 22);
            cbOkresSpraw.TabIndex = 2;
            cbOkresSpraw.Validating += cbOkresSpraw_Validating;
            cbOkresSpraw.Validated += cbOkresSpraw_Validated;
            // 
            // tbDoNr
            // 
            tbDoNr.AutoSelectText = false;
            tbDoNr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDoNr.FocusedForeColor = System.Drawing.Color.Black;
            tbDoNr.Hint = null;
            tbDoNr.HintForeColor = System.Drawing.Color.Gray;
            tbDoNr.Location = new System.Drawing.Point(302, 4);
            tbDoNr.Name = "tbDoNr";
            tbDoNr.Size = new System.Drawing.Size(98, 21);
            tbDoNr.TabIndex = 3;
            tbDoNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbDoNr.KeyPress += tbDoNr_KeyPress;
            // 
            // tbOdNr
            // 
            tbOdNr.AutoSelectText = false;
            tbOdNr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOdNr.FocusedForeColor = System.Drawing.Color.Black;
            tbOdNr.Hint = null;
            tbOdNr.HintForeColor = System.Drawing.Color.Gray;
            tbOdNr.Location = new System.Drawing.Point(150, 4);
            tbOdNr.Name = "tbOdNr";
            tbOdNr.Size = new System.Drawing.Size(98, 21);
            tbOdNr.TabIndex = 1;
            tbOdNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbOdNr.KeyPress += tbOdNr_KeyPress;
            // 
            // dtpDoDnia
            // 
            dtpDoDnia.AllowNull = true;
            dtpDoDnia.CustomFormat = "dd-MM-yyyy";
            dtpDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDoDnia.Location = new System.Drawing.Point(302, 3);
            dtpDoDnia.Name = "dtpDoDnia";
            dtpDoDnia.ShowWeekNumbers = false;
            dtpDoDnia.Size = new System.Drawing.Size(98, 21);
            dtpDoDnia.TabIndex = 3;
            dtpDoDnia.Value = new System.DateTime(2024, 3, 11, 0, 0, 0, 0);
            // 
            // dtpOdDnia
            // 
            dtpOdDnia.AllowNull = true;
            dtpOdDnia.CustomFormat = "dd-MM-yyyy";
            dtpOdDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpOdDnia.Location = new System.Drawing.Point(150, 3);
            dtpOdDnia.Name = "dtpOdDnia";
            dtpOdDnia.ShowWeekNumbers = false;
            dtpOdDnia.Size = new System.Drawing.Size(98, 21);
            dtpOdDnia.TabIndex = 0;
            dtpOdDnia.Value = new System.DateTime(2024, 3, 11, 0, 0, 0, 0);
            dtpOdDnia.Leave += dtpOdDnia_Leave;
            // 
            // dtpDoDnia1
            // 
            dtpDoDnia1.AllowNull = true;
            dtpDoDnia1.CustomFormat = "dd-MM-yyyy";
            dtpDoDnia1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDoDnia1.Location = new System.Drawing.Point(302, 3);
            dtpDoDnia1.Name = "dtpDoDnia1";
            dtpDoDnia1.ShowWeekNumbers = false;
            dtpDoDnia1.Size = new System.Drawing.Size(98, 21);
            dtpDoDnia1.TabIndex = 3;
            dtpDoDnia1.Value = new System.DateTime(2024, 3, 11, 0, 0, 0, 0);
            // 
            // dtpOdDnia1
            // 
            dtpOdDnia1.AllowNull = true;
            dtpOdDnia1.CustomFormat = "dd-MM-yyyy";
            dtpOdDnia1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpOdDnia1.Location = new System.Drawing.Point(150, 4);
            dtpOdDnia1.Name = "dtpOdDnia1";
            dtpOdDnia1.ShowWeekNumbers = false;
            dtpOdDnia1.Size = new System.Drawing.Size(98, 21);
            dtpOdDnia1.TabIndex = 0;
            dtpOdDnia1.Value = new System.DateTime(2024, 3, 11, 0, 0, 0, 0);
            dtpOdDnia1.Leave += dtpOdDnia1_Leave;
            // 
            // cbMagazyn
            // 
            cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbMagazyn.DisplayMemberColList = new string[] { "Nazwa", "Nr_Mag" };
            cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            cbMagazyn.FormattingEnabled = true;
            cbMagazyn.Location = new System.Drawing.Point(150, 3);
            cbMagazyn.Name = "cbMagazyn";
            cbMagazyn.Size = new System.Drawing.Size(325, 22);
            cbMagazyn.TabIndex = 2;
            cbMagazyn.Validating += cbMagazyn_Validating;
            cbMagazyn.Validated += cbMagazyn_Validated;
            // 
            // cbWK
            // 
            cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWK.DisplayMemberColList = new string[] { "Nazwa", "WK" };
            cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWK.FocusedForeColor = System.Drawing.Color.Black;
            cbWK.FormattingEnabled = true;
            cbWK.Location = new System.Drawing.Point(150, 3);
            cbWK.Name = "cbWK";
            cbWK.Size = new System.Drawing.Size(325, 22);
            cbWK.TabIndex = 2;
            cbWK.Validating += cbWK_Validating;
            cbWK.Validated += cbWK_Validated;
            // 
            // tbIndeks
            // 
            tbIndeks.AutoSelectText = false;
            tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            tbIndeks.Hint = null;
            tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            tbIndeks.Location = new System.Drawing.Point(150, 4);
            tbIndeks.Name = "tbIndeks";
            tbIndeks.Size = new System.Drawing.Size(143, 21);
            tbIndeks.TabIndex = 11;
            tbIndeks.Leave += tbIndeks_Leave;
            tbIndeks.Validating += tbIndeks_Validating;
            tbIndeks.Validated += tbIndeks_Validated;
            // 
            // cbAsortyment
            // 
            cbAsortyment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbAsortyment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbAsortyment.DisplayMemberColList = new string[] { "Nazwa" };
            cbAsortyment.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbAsortyment.FocusedForeColor = System.Drawing.Color.Black;
            cbAsortyment.FormattingEnabled = true;
            cbAsortyment.Location = new System.Drawing.Point(150, 3);
            cbAsortyment.Name = "cbAsortyment";
            cbAsortyment.Size = new System.Drawing.Size(443, 22);
            cbAsortyment.TabIndex = 2;
            // 
            // tbKontrahent
            // 
            tbKontrahent.AutoSelectText = false;
            tbKontrahent.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKontrahent.FocusedForeColor = System.Drawing.Color.Black;
            tbKontrahent.Hint = null;
            tbKontrahent.HintForeColor = System.Drawing.Color.Gray;
            tbKontrahent.Location = new System.Drawing.Point(150, 4);
            tbKontrahent.Name = "tbKontrahent";
            tbKontrahent.Size = new System.Drawing.Size(98, 21);
            tbKontrahent.TabIndex = 10;
            tbKontrahent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbKontrahent.KeyPress += tbKontrahent_KeyPress;
            // 
            // tbMaska
            // 
            tbMaska.AutoSelectText = false;
            tbMaska.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbMaska.FocusedForeColor = System.Drawing.Color.Black;
            tbMaska.Hint = null;
            tbMaska.HintForeColor = System.Drawing.Color.Gray;
            tbMaska.Location = new System.Drawing.Point(150, 3);
            tbMaska.Name = "tbMaska";
            tbMaska.Size = new System.Drawing.Size(343, 21);
            tbMaska.TabIndex = 2;
            toolTip.SetToolTip(tbMaska, "Maska może zawierać np:\r\n% - oznacza dowolną ilość znaków\r\n_  - oznacza jeden znak");
            // 
            // tbNrZamowieniaWlasnego
            // 
            tbNrZamowieniaWlasnego.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrZamowieniaWlasnego.AllowNegativeSign = false;
            tbNrZamowieniaWlasnego.AutoSelectText = false;
            tbNrZamowieniaWlasnego.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrZamowieniaWlasnego.FocusedForeColor = System.Drawing.Color.Black;
            tbNrZamowieniaWlasnego.Hint = null;
            tbNrZamowieniaWlasnego.HintForeColor = System.Drawing.Color.Gray;
            tbNrZamowieniaWlasnego.Location = new System.Drawing.Point(150, 3);
            tbNrZamowieniaWlasnego.Name = "tbNrZamowieniaWlasnego";
            tbNrZamowieniaWlasnego.Size = new System.Drawing.Size(143, 21);
            tbNrZamowieniaWlasnego.TabIndex = 11;
            // 
            // tbNrZamOdKlienta
            // 
            tbNrZamOdKlienta.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrZamOdKlienta.AllowNegativeSign = false;
            tbNrZamOdKlienta.AutoSelectText = false;
            tbNrZamOdKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrZamOdKlienta.FocusedForeColor = System.Drawing.Color.Black;
            tbNrZamOdKlienta.Hint = null;
            tbNrZamOdKlienta.HintForeColor = System.Drawing.Color.Gray;
            tbNrZamOdKlienta.Location = new System.Drawing.Point(150, 4);
            tbNrZamOdKlienta.Name = "tbNrZamOdKlienta";
            tbNrZamOdKlienta.Size = new System.Drawing.Size(143, 21);
            tbNrZamOdKlienta.TabIndex = 11;
            // 
            // tbNrZlecenia
            // 
            tbNrZlecenia.AutoSelectText = false;
            tbNrZlecenia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrZlecenia.FocusedForeColor = System.Drawing.Color.Black;
            tbNrZlecenia.Hint = null;
            tbNrZlecenia.HintForeColor = System.Drawing.Color.Gray;
            tbNrZlecenia.Location = new System.Drawing.Point(150, 4);
            tbNrZlecenia.Name = "tbNrZlecenia";
            tbNrZlecenia.Size = new System.Drawing.Size(207, 21);
            tbNrZlecenia.TabIndex = 11;
            tbNrZlecenia.Validating += tbNrZlecenia_Validating;
            tbNrZlecenia.Validated += tbNrZlecenia_Validated;
            // 
            // tbNrZamWgKlienta
            // 
            tbNrZamWgKlienta.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbNrZamWgKlienta.AllowNegativeSign = false;
            tbNrZamWgKlienta.AutoSelectText = false;
            tbNrZamWgKlienta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrZamWgKlienta.FocusedForeColor = System.Drawing.Color.Black;
            tbNrZamWgKlienta.Hint = null;
            tbNrZamWgKlienta.HintForeColor = System.Drawing.Color.Gray;
            tbNrZamWgKlienta.Location = new System.Drawing.Point(150, 4);
            tbNrZamWgKlienta.Name = "tbNrZamWgKlienta";
            tbNrZamWgKlienta.Size = new System.Drawing.Size(207, 21);
            tbNrZamWgKlienta.TabIndex = 11;
            // 
            // tbNabywcy
            // 
            tbNabywcy.AutoSelectText = false;
            tbNabywcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNabywcy.FocusedForeColor = System.Drawing.Color.Black;
            tbNabywcy.Hint = null;
            tbNabywcy.HintForeColor = System.Drawing.Color.Gray;
            tbNabywcy.Location = new System.Drawing.Point(150, 4);
            tbNabywcy.MaxLength = 200;
            tbNabywcy.Name = "tbNabywcy";
            tbNabywcy.Size = new System.Drawing.Size(490, 21);
            tbNabywcy.TabIndex = 10;
            tbNabywcy.Leave += tbNabywcy_Leave;
            // 
            // tbOdbiorcy
            // 
            tbOdbiorcy.AutoSelectText = false;
            tbOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            tbOdbiorcy.Hint = null;
            tbOdbiorcy.HintForeColor = System.Drawing.Color.Gray;
            tbOdbiorcy.Location = new System.Drawing.Point(150, 4);
            tbOdbiorcy.MaxLength = 200;
            tbOdbiorcy.Name = "tbOdbiorcy";
            tbOdbiorcy.Size = new System.Drawing.Size(490, 21);
            tbOdbiorcy.TabIndex = 10;
            tbOdbiorcy.Leave += tbOdbiorcy_Leave;
            // 
            // tbMiejscaDostawy
            // 
            tbMiejscaDostawy.AutoSelectText = false;
            tbMiejscaDostawy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbMiejscaDostawy.FocusedForeColor = System.Drawing.Color.Black;
            tbMiejscaDostawy.Hint = null;
            tbMiejscaDostawy.HintForeColor = System.Drawing.Color.Gray;
            tbMiejscaDostawy.Location = new System.Drawing.Point(150, 5);
            tbMiejscaDostawy.MaxLength = 200;
            tbMiejscaDostawy.Name = "tbMiejscaDostawy";
            tbMiejscaDostawy.Size = new System.Drawing.Size(490, 21);
            tbMiejscaDostawy.TabIndex = 10;
            tbMiejscaDostawy.Leave += tbMiejscaDostawy_Leave;
            // 
            // tbKodyDok
            // 
            tbKodyDok.AutoSelectText = false;
            tbKodyDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKodyDok.FocusedForeColor = System.Drawing.Color.Black;
            tbKodyDok.Hint = null;
            tbKodyDok.HintForeColor = System.Drawing.Color.Gray;
            tbKodyDok.Location = new System.Drawing.Point(150, 5);
            tbKodyDok.MaxLength = 200;
            tbKodyDok.Name = "tbKodyDok";
            tbKodyDok.Size = new System.Drawing.Size(490, 21);
            tbKodyDok.TabIndex = 10;
            // 
            // tbTypyFaktur
            // 
            tbTypyFaktur.AutoSelectText = false;
            tbTypyFaktur.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTypyFaktur.FocusedForeColor = System.Drawing.Color.Black;
            tbTypyFaktur.Hint = null;
            tbTypyFaktur.HintForeColor = System.Drawing.Color.Gray;
            tbTypyFaktur.Location = new System.Drawing.Point(150, 4);
            tbTypyFaktur.MaxLength = 200;
            tbTypyFaktur.Name = "tbTypyFaktur";
            tbTypyFaktur.Size = new System.Drawing.Size(490, 21);
            tbTypyFaktur.TabIndex = 10;
            // 
            // cbTypFaktury
            // 
            cbTypFaktury.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbTypFaktury.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTypFaktury.DisplayMemberColList = new string[] { "Nazwa", "WK" };
            cbTypFaktury.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypFaktury.FocusedForeColor = System.Drawing.Color.Black;
            cbTypFaktury.FormattingEnabled = true;
            cbTypFaktury.Location = new System.Drawing.Point(150, 3);
            cbTypFaktury.Name = "cbTypFaktury";
            cbTypFaktury.Size = new System.Drawing.Size(325, 22);
            cbTypFaktury.TabIndex = 2;
            cbTypFaktury.Validating += cbTypFaktury_Validating;
            cbTypFaktury.Validated += cbTypFaktury_Validated;
            // 
            // cbIDOdbWew
            // 
            cbIDOdbWew.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbIDOdbWew.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbIDOdbWew.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbIDOdbWew.FocusedForeColor = System.Drawing.Color.Black;
            cbIDOdbWew.FormattingEnabled = true;
            cbIDOdbWew.Location = new System.Drawing.Point(150, 3);
            cbIDOdbWew.Name = "cbIDOdbWew";
            cbIDOdbWew.Size = new System.Drawing.Size(264, 23);
            cbIDOdbWew.TabIndex = 6;
            // 
            // cbSegment
            // 
            cbSegment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbSegment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSegment.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSegment.FocusedForeColor = System.Drawing.Color.Black;
            cbSegment.FormattingEnabled = true;
            cbSegment.Location = new System.Drawing.Point(150, 3);
            cbSegment.Name = "cbSegment";
            cbSegment.Size = new System.Drawing.Size(264, 23);
            cbSegment.TabIndex = 6;
            // 
            // cbWaluta
            // 
            cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            cbWaluta.FormattingEnabled = true;
            cbWaluta.Location = new System.Drawing.Point(150, 3);
            cbWaluta.Name = "cbWaluta";
            cbWaluta.Size = new System.Drawing.Size(98, 23);
            cbWaluta.TabIndex = 6;
            // 
            // tbWartosc
            // 
            tbWartosc.AutoSelectText = false;
            tbWartosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartosc.FocusedForeColor = System.Drawing.Color.Black;
            tbWartosc.Hint = null;
            tbWartosc.HintForeColor = System.Drawing.Color.Gray;
            tbWartosc.Location = new System.Drawing.Point(150, 4);
            tbWartosc.Name = "tbWartosc";
            tbWartosc.Size = new System.Drawing.Size(100, 21);
            tbWartosc.TabIndex = 2;
            tbWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbKierunekRozchodu
            // 
            cbKierunekRozchodu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbKierunekRozchodu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbKierunekRozchodu.DisplayMemberColList = new string[] { "Nazwa", "Kod" };
            cbKierunekRozchodu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbKierunekRozchodu.FocusedForeColor = System.Drawing.Color.Black;
            cbKierunekRozchodu.FormattingEnabled = true;
            cbKierunekRozchodu.Location = new System.Drawing.Point(150, 3);
            cbKierunekRozchodu.Name = "cbKierunekRozchodu";
            cbKierunekRozchodu.Size = new System.Drawing.Size(290, 22);
            cbKierunekRozchodu.TabIndex = 26;
            // 
            // cbTrasa
            // 
            cbTrasa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbTrasa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTrasa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTrasa.FocusedForeColor = System.Drawing.Color.Black;
            cbTrasa.FormattingEnabled = true;
            cbTrasa.Location = new System.Drawing.Point(150, 1);
            cbTrasa.Name = "cbTrasa";
            cbTrasa.Size = new System.Drawing.Size(357, 23);
            cbTrasa.TabIndex = 6;
            // 
            // tbTekst1
            // 
            tbTekst1.AutoSelectText = false;
            tbTekst1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTekst1.FocusedForeColor = System.Drawing.Color.Black;
            tbTekst1.Hint = null;
            tbTekst1.HintForeColor = System.Drawing.Color.Gray;
            tbTekst1.Location = new System.Drawing.Point(150, 4);
            tbTekst1.Name = "tbTekst1";
            tbTekst1.Size = new System.Drawing.Size(250, 21);
            tbTekst1.TabIndex = 2;
            tbTekst1.Enter += tbTekst1_Enter;
            tbTekst1.Validating += tbTekst1_Validating;
            tbTekst1.Validated += tbTekst1_Validated;
            // 
            // tbTekst2
            // 
            tbTekst2.AutoSelectText = false;
            tbTekst2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTekst2.FocusedForeColor = System.Drawing.Color.Black;
            tbTekst2.Hint = null;
            tbTekst2.HintForeColor = System.Drawing.Color.Gray;
            tbTekst2.Location = new System.Drawing.Point(150, 3);
            tbTekst2.Name = "tbTekst2";
            tbTekst2.Size = new System.Drawing.Size(250, 21);
            tbTekst2.TabIndex = 2;
            tbTekst2.Enter += tbTekst2_Enter;
            // 
            // tbTekst3
            // 
            tbTekst3.AutoSelectText = false;
            tbTekst3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTekst3.FocusedForeColor = System.Drawing.Color.Black;
            tbTekst3.Hint = null;
            tbTekst3.HintForeColor = System.Drawing.Color.Gray;
            tbTekst3.Location = new System.Drawing.Point(150, 3);
            tbTekst3.Name = "tbTekst3";
            tbTekst3.Size = new System.Drawing.Size(250, 21);
            tbTekst3.TabIndex = 2;
            tbTekst3.Enter += tbTekst3_Enter;
            // 
            // tbTekst4
            // 
            tbTekst4.AutoSelectText = false;
            tbTekst4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTekst4.FocusedForeColor = System.Drawing.Color.Black;
            tbTekst4.Hint = null;
            tbTekst4.HintForeColor = System.Drawing.Color.Gray;
            tbTekst4.Location = new System.Drawing.Point(150, 4);
            tbTekst4.Name = "tbTekst4";
            tbTekst4.Size = new System.Drawing.Size(250, 21);
            tbTekst4.TabIndex = 2;
            tbTekst4.Enter += tbTekst4_Enter;
            // 
            // tbTekst5
            // 
            tbTekst5.AutoSelectText = false;
            tbTekst5.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTekst5.FocusedForeColor = System.Drawing.Color.Black;
            tbTekst5.Hint = null;
            tbTekst5.HintForeColor = System.Drawing.Color.Gray;
            tbTekst5.Location = new System.Drawing.Point(150, 4);
            tbTekst5.Name = "tbTekst5";
            tbTekst5.Size = new System.Drawing.Size(250, 21);
            tbTekst5.TabIndex = 2;
            // 
            // cb1
            // 
            cb1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cb1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cb1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cb1.FocusedForeColor = System.Drawing.Color.Black;
            cb1.FormattingEnabled = true;
            cb1.Location = new System.Drawing.Point(150, 3);
            cb1.Name = "cb1";
            cb1.Size = new System.Drawing.Size(352, 23);
            cb1.TabIndex = 7;
            cb1.Enter += cb1_Enter;
            // 
            // tbNrPartii
            // 
            tbNrPartii.AutoSelectText = false;
            tbNrPartii.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbNrPartii.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrPartii.FocusedForeColor = System.Drawing.Color.Black;
            tbNrPartii.Hint = null;
            tbNrPartii.HintForeColor = System.Drawing.Color.Gray;
            tbNrPartii.Location = new System.Drawing.Point(150, 4);
            tbNrPartii.Name = "tbNrPartii";
            tbNrPartii.Size = new System.Drawing.Size(207, 21);
            tbNrPartii.TabIndex = 11;
            // 
            // btnSendEMAIL
            // 
            btnSendEMAIL.Image = (System.Drawing.Image)resources.GetObject("btnSendEMAIL.Image");
            btnSendEMAIL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSendEMAIL.Location = new System.Drawing.Point(423, 58);
            btnSendEMAIL.Menu = cmsEMail;
            btnSendEMAIL.Name = "btnSendEMAIL";
            btnSendEMAIL.Size = new System.Drawing.Size(131, 28);
            btnSendEMAIL.TabIndex = 8;
            btnSendEMAIL.Text = "Wyślij pocztą";
            btnSendEMAIL.UseVisualStyleBackColor = true;
            btnSendEMAIL.Click += btnSendEMAIL_Click;
            // 
            // btnSaveToPDF
            // 
            btnSaveToPDF.Image = (System.Drawing.Image)resources.GetObject("btnSaveToPDF.Image");
            btnSaveToPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveToPDF.Location = new System.Drawing.Point(286, 58);
            btnSaveToPDF.Menu = cmsPDF;
            btnSaveToPDF.Name = "btnSaveToPDF";
            btnSaveToPDF.Size = new System.Drawing.Size(131, 28);
            btnSaveToPDF.TabIndex = 7;
            btnSaveToPDF.Text = "Zapisz do PDF";
            btnSaveToPDF.UseVisualStyleBackColor = true;
            btnSaveToPDF.Click += btnSaveToPDF_Click;
            // 
            // F_PrintFR
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(768, 586);
            Controls.Add(panParAkt);
            Controls.Add(panParameters);
            Controls.Add(panBottom);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(775, 400);
            Name = "F_PrintFR";
            Text = "Wydruki";
            FormClosed += F_PrintFR_FormClosed;
            Load += F_PrintFR_Load;
            Shown += F_PrintFR_Shown;
            KeyDown += F_PrintFR_KeyDown;
            panBottom.ResumeLayout(false);
            panBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudIleKopii).EndInit();
            cmsEMail.ResumeLayout(false);
            cmsPDF.ResumeLayout(false);
            panParameters.ResumeLayout(false);
            panOkresSpraw.ResumeLayout(false);
            panOkresSpraw.PerformLayout();
            panZakresNumerow.ResumeLayout(false);
            panZakresNumerow.PerformLayout();
            panZakresDat.ResumeLayout(false);
            panZakresDat.PerformLayout();
            panZakresDat1.ResumeLayout(false);
            panZakresDat1.PerformLayout();
            panStatusZam.ResumeLayout(false);
            panStatusZam.PerformLayout();
            panNaDzien.ResumeLayout(false);
            panNaDzien.PerformLayout();
            panWgCeny.ResumeLayout(false);
            panWgCeny.PerformLayout();
            panMagazyn.ResumeLayout(false);
            panMagazyn.PerformLayout();
            panWK.ResumeLayout(false);
            panWK.PerformLayout();
            panIndeks.ResumeLayout(false);
            panIndeks.PerformLayout();
            panAsortyment.ResumeLayout(false);
            panAsortyment.PerformLayout();
            panKolejnosc.ResumeLayout(false);
            panKolejnosc.PerformLayout();
            panPokaz1.ResumeLayout(false);
            panPokaz1.PerformLayout();
            panPokaz2.ResumeLayout(false);
            panPokaz2.PerformLayout();
            panPokaz3.ResumeLayout(false);
            panPokaz3.PerformLayout();
            panKontrahent.ResumeLayout(false);
            panKontrahent.PerformLayout();
            panMaska.ResumeLayout(false);
            panMaska.PerformLayout();
            panNrZamWlasnego.ResumeLayout(false);
            panNrZamWlasnego.PerformLayout();
            panZamowienieOdKlienta.ResumeLayout(false);
            panZamowienieOdKlienta.PerformLayout();
            panNrZlecenia.ResumeLayout(false);
            panNrZlecenia.PerformLayout();
            panNabywcy.ResumeLayout(false);
            panNabywcy.PerformLayout();
            panOdbiorcy.ResumeLayout(false);
            panOdbiorcy.PerformLayout();
            panMiejscaDostawy.ResumeLayout(false);
            panMiejscaDostawy.PerformLayout();
            panKodyDok.ResumeLayout(false);
            panKodyDok.PerformLayout();
            panTypyFaktur.ResumeLayout(false);
            panTypyFaktur.PerformLayout();
            panTypFaktury.ResumeLayout(false);
            panTypFaktury.PerformLayout();
            panDzial.ResumeLayout(false);
            panDzial.PerformLayout();
            panTypCennika.ResumeLayout(false);
            panTypCennika.PerformLayout();
            panSegmentRynku.ResumeLayout(false);
            panSegmentRynku.PerformLayout();
            panWaluta.ResumeLayout(false);
            panWaluta.PerformLayout();
            panWartosc.ResumeLayout(false);
            panWartosc.PerformLayout();
            panKodKierRozchodu.ResumeLayout(false);
            panKodKierRozchodu.PerformLayout();
            panTrasa.ResumeLayout(false);
            panTrasa.PerformLayout();
            panTekst1.ResumeLayout(false);
            panTekst1.PerformLayout();
            panTekst2.ResumeLayout(false);
            panTekst2.PerformLayout();
            panTekst3.ResumeLayout(false);
            panTekst3.PerformLayout();
            panTekst4.ResumeLayout(false);
            panTekst4.PerformLayout();
            panTekst5.ResumeLayout(false);
            panTekst5.PerformLayout();
            panCheckBox1.ResumeLayout(false);
            panCheckBox1.PerformLayout();
            panCheckBox2.ResumeLayout(false);
            panCheckBox2.PerformLayout();
            panCheckBox3.ResumeLayout(false);
            panCheckBox3.PerformLayout();
            panCheckBox4.ResumeLayout(false);
            panCheckBox4.PerformLayout();
            panDuplikat.ResumeLayout(false);
            panDuplikat.PerformLayout();
            panCb1.ResumeLayout(false);
            panCb1.PerformLayout();
            panNrPartii.ResumeLayout(false);
            panNrPartii.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panParAkt.ResumeLayout(false);
            panInfo.ResumeLayout(false);
            panInfo.PerformLayout();
            panWersja.ResumeLayout(false);
            panWersja.PerformLayout();
            panNrZamWgKlienta.ResumeLayout(false);
            panNrZamWgKlienta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDoDnia).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpOdDnia).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDoDnia1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpOdDnia1).EndInit();
            ResumeLayout(false);
        }
    }
}
