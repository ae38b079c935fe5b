namespace FRPrintingForm
{
    partial class F_PrintFR
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrintFR));
            this.panBottom = new System.Windows.Forms.Panel();
            this.nudIleKopii = new System.Windows.Forms.NumericUpDown();
            this.lblLiczbaKopii = new System.Windows.Forms.Label();
            this.chbShowPreviewTable = new System.Windows.Forms.CheckBox();
            this.btnDesignReport = new System.Windows.Forms.Button();
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSendEMAIL = new lanroVio.DropDownButton();
            this.cmsEMail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsEMail_Send = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsEmail_EditTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEMail_UzywajDomKlientaPoczty = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEMail_KopiaDoSiebie = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveToPDF = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.panParameters = new System.Windows.Forms.FlowLayoutPanel();
            this.panTypKorWych = new System.Windows.Forms.Panel();
            this.cbTypKorWych = new System.Windows.Forms.ComboBox();
            this.lblTypKorWych = new System.Windows.Forms.Label();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.tbKontrahent = new System.Windows.Forms.TextBox();
            this.btnKlient = new System.Windows.Forms.Button();
            this.panZakresNumerow = new System.Windows.Forms.Panel();
            this.tbDoNr = new System.Windows.Forms.TextBox();
            this.lblDoNr = new System.Windows.Forms.Label();
            this.tbOdNr = new System.Windows.Forms.TextBox();
            this.lblOdNr = new System.Windows.Forms.Label();
            this.panWaluta = new System.Windows.Forms.Panel();
            this.cbWaluta = new System.Windows.Forms.ComboBox();
            this.lblWaluta = new System.Windows.Forms.Label();
            this.panUzytkownik = new System.Windows.Forms.Panel();
            this.cbUzytkownik = new System.Windows.Forms.ComboBox();
            this.lblUzytkownik = new System.Windows.Forms.Label();
            this.panCheckBoxOpcja1 = new System.Windows.Forms.Panel();
            this.chbOpcja1 = new System.Windows.Forms.CheckBox();
            this.lblCheckBoxOpcja1_Napis = new System.Windows.Forms.Label();
            this.panNaDzien = new System.Windows.Forms.Panel();
            this.lblNaDzien = new System.Windows.Forms.Label();
            this.dtpNaDzien = new System.Windows.Forms.DateTimePicker();
            this.panZakresDat = new System.Windows.Forms.Panel();
            this.dtpDoDnia = new System.Windows.Forms.DateTimePicker();
            this.lblDoDnia = new System.Windows.Forms.Label();
            this.lblZakresDat = new System.Windows.Forms.Label();
            this.dtpOdDnia = new System.Windows.Forms.DateTimePicker();
            this.panPokaz1 = new System.Windows.Forms.Panel();
            this.cbPokaz1 = new System.Windows.Forms.ComboBox();
            this.lblPokaz1 = new System.Windows.Forms.Label();
            this.panParAkt = new System.Windows.Forms.FlowLayoutPanel();
            this.panWersja = new System.Windows.Forms.Panel();
            this.cbSzablon = new System.Windows.Forms.ComboBox();
            this.lblSzablon = new System.Windows.Forms.Label();
            this.panPokaz2 = new System.Windows.Forms.Panel();
            this.cbPokaz2 = new System.Windows.Forms.ComboBox();
            this.lblPokaz2 = new System.Windows.Forms.Label();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).BeginInit();
            this.cmsEMail.SuspendLayout();
            this.panParameters.SuspendLayout();
            this.panTypKorWych.SuspendLayout();
            this.panKontrahent.SuspendLayout();
            this.panZakresNumerow.SuspendLayout();
            this.panWaluta.SuspendLayout();
            this.panUzytkownik.SuspendLayout();
            this.panCheckBoxOpcja1.SuspendLayout();
            this.panNaDzien.SuspendLayout();
            this.panZakresDat.SuspendLayout();
            this.panPokaz1.SuspendLayout();
            this.panParAkt.SuspendLayout();
            this.panWersja.SuspendLayout();
            this.panPokaz2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.panBottom.Location = new System.Drawing.Point(0, 535);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(759, 91);
            this.panBottom.TabIndex = 0;
            // 
            // nudIleKopii
            // 
            this.nudIleKopii.Location = new System.Drawing.Point(512, 33);
            this.nudIleKopii.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudIleKopii.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIleKopii.Name = "nudIleKopii";
            this.nudIleKopii.Size = new System.Drawing.Size(41, 21);
            this.nudIleKopii.TabIndex = 10;
            this.nudIleKopii.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblLiczbaKopii
            // 
            this.lblLiczbaKopii.AutoSize = true;
            this.lblLiczbaKopii.Location = new System.Drawing.Point(434, 37);
            this.lblLiczbaKopii.Name = "lblLiczbaKopii";
            this.lblLiczbaKopii.Size = new System.Drawing.Size(72, 15);
            this.lblLiczbaKopii.TabIndex = 9;
            this.lblLiczbaKopii.Text = "Liczba &kopii";
            // 
            // chbShowPreviewTable
            // 
            this.chbShowPreviewTable.AutoSize = true;
            this.chbShowPreviewTable.Location = new System.Drawing.Point(78, 33);
            this.chbShowPreviewTable.Name = "chbShowPreviewTable";
            this.chbShowPreviewTable.Size = new System.Drawing.Size(245, 19);
            this.chbShowPreviewTable.TabIndex = 8;
            this.chbShowPreviewTable.Text = "Pokaż tabelę z danymi przed wydrukiem";
            this.chbShowPreviewTable.UseVisualStyleBackColor = true;
            this.chbShowPreviewTable.CheckedChanged += new System.EventHandler(this.chbShowPreviewTable_CheckedChanged);
            // 
            // btnDesignReport
            // 
            this.btnDesignReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesignReport.Image = ((System.Drawing.Image)(resources.GetObject("btnDesignReport.Image")));
            this.btnDesignReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesignReport.Location = new System.Drawing.Point(612, 13);
            this.btnDesignReport.Name = "btnDesignReport";
            this.btnDesignReport.Size = new System.Drawing.Size(131, 28);
            this.btnDesignReport.TabIndex = 4;
            this.btnDesignReport.Text = "Edytuj";
            this.btnDesignReport.UseVisualStyleBackColor = true;
            this.btnDesignReport.Click += new System.EventHandler(this.btnDesignReport_Click);
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(78, 4);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(476, 23);
            this.cbPrinters.TabIndex = 7;
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(12, 7);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(60, 15);
            this.lblPrinter.TabIndex = 6;
            this.lblPrinter.Text = "Drukarka:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(612, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 28);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "&Wyjdź";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSendEMAIL
            // 
            this.btnSendEMAIL.Image = ((System.Drawing.Image)(resources.GetObject("btnSendEMAIL.Image")));
            this.btnSendEMAIL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendEMAIL.Location = new System.Drawing.Point(423, 58);
            this.btnSendEMAIL.Menu = this.cmsEMail;
            this.btnSendEMAIL.Name = "btnSendEMAIL";
            this.btnSendEMAIL.Size = new System.Drawing.Size(131, 28);
            this.btnSendEMAIL.TabIndex = 3;
            this.btnSendEMAIL.Text = "Wyślij pocztą";
            this.btnSendEMAIL.UseVisualStyleBackColor = true;
            this.btnSendEMAIL.Click += new System.EventHandler(this.btnSendEMAIL_Click);
            // 
            // cmsEMail
            // 
            this.cmsEMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsEMail_Send,
            this.toolStripMenuItem1,
            this.cmsEmail_EditTemplate,
            this.cmsEMail_UzywajDomKlientaPoczty,
            this.cmsEMail_KopiaDoSiebie});
            this.cmsEMail.Name = "cmsEMail";
            this.cmsEMail.Size = new System.Drawing.Size(305, 98);
            this.cmsEMail.Opening += new System.ComponentModel.CancelEventHandler(this.cmsEMail_Opening);
            // 
            // cmsEMail_Send
            // 
            this.cmsEMail_Send.Name = "cmsEMail_Send";
            this.cmsEMail_Send.Size = new System.Drawing.Size(304, 22);
            this.cmsEMail_Send.Text = "Wyślij pocztą";
            this.cmsEMail_Send.Click += new System.EventHandler(this.cmsEMail_Send_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(301, 6);
            // 
            // cmsEmail_EditTemplate
            // 
            this.cmsEmail_EditTemplate.Name = "cmsEmail_EditTemplate";
            this.cmsEmail_EditTemplate.Size = new System.Drawing.Size(304, 22);
            this.cmsEmail_EditTemplate.Text = "Edytuj szablon";
            this.cmsEmail_EditTemplate.Click += new System.EventHandler(this.cmsEmail_EditTemplate_Click);
            // 
            // cmsEMail_UzywajDomKlientaPoczty
            // 
            this.cmsEMail_UzywajDomKlientaPoczty.Name = "cmsEMail_UzywajDomKlientaPoczty";
            this.cmsEMail_UzywajDomKlientaPoczty.Size = new System.Drawing.Size(304, 22);
            this.cmsEMail_UzywajDomKlientaPoczty.Text = "Używaj domyślnego klienta poczty";
            this.cmsEMail_UzywajDomKlientaPoczty.Click += new System.EventHandler(this.cmsEMail_UzywajDomKlientaPoczty_Click);
            // 
            // cmsEMail_KopiaDoSiebie
            // 
            this.cmsEMail_KopiaDoSiebie.CheckOnClick = true;
            this.cmsEMail_KopiaDoSiebie.Name = "cmsEMail_KopiaDoSiebie";
            this.cmsEMail_KopiaDoSiebie.Size = new System.Drawing.Size(304, 22);
            this.cmsEMail_KopiaDoSiebie.Text = "Przy masowej wysyłce wyślij kopię do siebie";
            this.cmsEMail_KopiaDoSiebie.Click += new System.EventHandler(this.cmsEMail_KopiaDoSiebie_Click);
            // 
            // btnSaveToPDF
            // 
            this.btnSaveToPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveToPDF.Image")));
            this.btnSaveToPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveToPDF.Location = new System.Drawing.Point(286, 58);
            this.btnSaveToPDF.Name = "btnSaveToPDF";
            this.btnSaveToPDF.Size = new System.Drawing.Size(131, 28);
            this.btnSaveToPDF.TabIndex = 2;
            this.btnSaveToPDF.Text = "Zapisz do PDF";
            this.btnSaveToPDF.UseVisualStyleBackColor = true;
            this.btnSaveToPDF.Click += new System.EventHandler(this.btnSaveToPDF_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(149, 58);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(131, 28);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "&Drukuj";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(12, 58);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(131, 28);
            this.btnPreview.TabIndex = 0;
            this.btnPreview.Text = "&Podgląd";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // panParameters
            // 
            this.panParameters.AutoScroll = true;
            this.panParameters.Controls.Add(this.panTypKorWych);
            this.panParameters.Controls.Add(this.panKontrahent);
            this.panParameters.Controls.Add(this.panZakresNumerow);
            this.panParameters.Controls.Add(this.panWaluta);
            this.panParameters.Controls.Add(this.panUzytkownik);
            this.panParameters.Controls.Add(this.panCheckBoxOpcja1);
            this.panParameters.Controls.Add(this.panNaDzien);
            this.panParameters.Controls.Add(this.panZakresDat);
            this.panParameters.Controls.Add(this.panPokaz1);
            this.panParameters.Controls.Add(this.panPokaz2);
            this.panParameters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panParameters.Location = new System.Drawing.Point(0, 179);
            this.panParameters.Margin = new System.Windows.Forms.Padding(1);
            this.panParameters.Name = "panParameters";
            this.panParameters.Size = new System.Drawing.Size(759, 380);
            this.panParameters.TabIndex = 1;
            this.panParameters.Visible = false;
            // 
            // panTypKorWych
            // 
            this.panTypKorWych.Controls.Add(this.cbTypKorWych);
            this.panTypKorWych.Controls.Add(this.lblTypKorWych);
            this.panTypKorWych.Location = new System.Drawing.Point(1, 1);
            this.panTypKorWych.Margin = new System.Windows.Forms.Padding(1);
            this.panTypKorWych.Name = "panTypKorWych";
            this.panTypKorWych.Size = new System.Drawing.Size(691, 28);
            this.panTypKorWych.TabIndex = 8;
            this.panTypKorWych.TabStop = true;
            // 
            // cbTypKorWych
            // 
            this.cbTypKorWych.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypKorWych.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypKorWych.FormattingEnabled = true;
            this.cbTypKorWych.Location = new System.Drawing.Point(112, 3);
            this.cbTypKorWych.Name = "cbTypKorWych";
            this.cbTypKorWych.Size = new System.Drawing.Size(271, 23);
            this.cbTypKorWych.TabIndex = 1;
            this.cbTypKorWych.Leave += new System.EventHandler(this.cbTypKorWych_Leave);
            // 
            // lblTypKorWych
            // 
            this.lblTypKorWych.AutoSize = true;
            this.lblTypKorWych.Location = new System.Drawing.Point(11, 8);
            this.lblTypKorWych.Name = "lblTypKorWych";
            this.lblTypKorWych.Size = new System.Drawing.Size(85, 15);
            this.lblTypKorWych.TabIndex = 0;
            this.lblTypKorWych.Text = "Typ kor. wych.:";
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.tbKontrahent);
            this.panKontrahent.Controls.Add(this.btnKlient);
            this.panKontrahent.Location = new System.Drawing.Point(1, 31);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(1);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(691, 28);
            this.panKontrahent.TabIndex = 7;
            this.panKontrahent.TabStop = true;
            // 
            // tbKontrahent
            // 
            this.tbKontrahent.Location = new System.Drawing.Point(112, 4);
            this.tbKontrahent.Name = "tbKontrahent";
            this.tbKontrahent.Size = new System.Drawing.Size(98, 21);
            this.tbKontrahent.TabIndex = 10;
            this.tbKontrahent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKontrahent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKontrahent_KeyPress);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = ObroNo.Properties.Resources.Find;
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(7, 3);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(95, 23);
            this.btnKlient.TabIndex = 9;
            this.btnKlient.Text = "&Klient ID";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // panZakresNumerow
            // 
            this.panZakresNumerow.Controls.Add(this.tbDoNr);
            this.panZakresNumerow.Controls.Add(this.lblDoNr);
            this.panZakresNumerow.Controls.Add(this.tbOdNr);
            this.panZakresNumerow.Controls.Add(this.lblOdNr);
            this.panZakresNumerow.Location = new System.Drawing.Point(1, 61);
            this.panZakresNumerow.Margin = new System.Windows.Forms.Padding(1);
            this.panZakresNumerow.Name = "panZakresNumerow";
            this.panZakresNumerow.Size = new System.Drawing.Size(691, 28);
            this.panZakresNumerow.TabIndex = 6;
            this.panZakresNumerow.TabStop = true;
            // 
            // tbDoNr
            // 
            this.tbDoNr.Location = new System.Drawing.Point(264, 4);
            this.tbDoNr.Name = "tbDoNr";
            this.tbDoNr.Size = new System.Drawing.Size(98, 21);
            this.tbDoNr.TabIndex = 3;
            this.tbDoNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDoNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDoNr_KeyPress);
            // 
            // lblDoNr
            // 
            this.lblDoNr.AutoSize = true;
            this.lblDoNr.Location = new System.Drawing.Point(225, 9);
            this.lblDoNr.Name = "lblDoNr";
            this.lblDoNr.Size = new System.Drawing.Size(24, 15);
            this.lblDoNr.TabIndex = 2;
            this.lblDoNr.Text = "do:";
            // 
            // tbOdNr
            // 
            this.tbOdNr.Location = new System.Drawing.Point(112, 4);
            this.tbOdNr.Name = "tbOdNr";
            this.tbOdNr.Size = new System.Drawing.Size(98, 21);
            this.tbOdNr.TabIndex = 1;
            this.tbOdNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOdNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbOdNr_KeyPress);
            // 
            // lblOdNr
            // 
            this.lblOdNr.AutoSize = true;
            this.lblOdNr.Location = new System.Drawing.Point(11, 8);
            this.lblOdNr.Name = "lblOdNr";
            this.lblOdNr.Size = new System.Drawing.Size(40, 15);
            this.lblOdNr.TabIndex = 0;
            this.lblOdNr.Text = "Od nr:";
            // 
            // panWaluta
            // 
            this.panWaluta.Controls.Add(this.cbWaluta);
            this.panWaluta.Controls.Add(this.lblWaluta);
            this.panWaluta.Location = new System.Drawing.Point(1, 91);
            this.panWaluta.Margin = new System.Windows.Forms.Padding(1);
            this.panWaluta.Name = "panWaluta";
            this.panWaluta.Size = new System.Drawing.Size(691, 28);
            this.panWaluta.TabIndex = 4;
            this.panWaluta.TabStop = true;
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(112, 3);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(64, 23);
            this.cbWaluta.TabIndex = 1;
            // 
            // lblWaluta
            // 
            this.lblWaluta.AutoSize = true;
            this.lblWaluta.Location = new System.Drawing.Point(11, 8);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(48, 15);
            this.lblWaluta.TabIndex = 0;
            this.lblWaluta.Text = "Waluta:";
            // 
            // panUzytkownik
            // 
            this.panUzytkownik.Controls.Add(this.cbUzytkownik);
            this.panUzytkownik.Controls.Add(this.lblUzytkownik);
            this.panUzytkownik.Location = new System.Drawing.Point(1, 121);
            this.panUzytkownik.Margin = new System.Windows.Forms.Padding(1);
            this.panUzytkownik.Name = "panUzytkownik";
            this.panUzytkownik.Size = new System.Drawing.Size(691, 28);
            this.panUzytkownik.TabIndex = 3;
            this.panUzytkownik.TabStop = true;
            // 
            // cbUzytkownik
            // 
            this.cbUzytkownik.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUzytkownik.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUzytkownik.FormattingEnabled = true;
            this.cbUzytkownik.Location = new System.Drawing.Point(112, 3);
            this.cbUzytkownik.Name = "cbUzytkownik";
            this.cbUzytkownik.Size = new System.Drawing.Size(464, 23);
            this.cbUzytkownik.TabIndex = 1;
            this.cbUzytkownik.Leave += new System.EventHandler(this.cbUzytkownik_Leave);
            // 
            // lblUzytkownik
            // 
            this.lblUzytkownik.AutoSize = true;
            this.lblUzytkownik.Location = new System.Drawing.Point(11, 8);
            this.lblUzytkownik.Name = "lblUzytkownik";
            this.lblUzytkownik.Size = new System.Drawing.Size(71, 15);
            this.lblUzytkownik.TabIndex = 0;
            this.lblUzytkownik.Text = "Użytkownik:";
            // 
            // panCheckBoxOpcja1
            // 
            this.panCheckBoxOpcja1.Controls.Add(this.chbOpcja1);
            this.panCheckBoxOpcja1.Controls.Add(this.lblCheckBoxOpcja1_Napis);
            this.panCheckBoxOpcja1.Location = new System.Drawing.Point(1, 151);
            this.panCheckBoxOpcja1.Margin = new System.Windows.Forms.Padding(1);
            this.panCheckBoxOpcja1.Name = "panCheckBoxOpcja1";
            this.panCheckBoxOpcja1.Size = new System.Drawing.Size(691, 28);
            this.panCheckBoxOpcja1.TabIndex = 5;
            this.panCheckBoxOpcja1.TabStop = true;
            // 
            // chbOpcja1
            // 
            this.chbOpcja1.AutoSize = true;
            this.chbOpcja1.Location = new System.Drawing.Point(112, 6);
            this.chbOpcja1.Name = "chbOpcja1";
            this.chbOpcja1.Size = new System.Drawing.Size(114, 19);
            this.chbOpcja1.TabIndex = 1;
            this.chbOpcja1.Text = "<- wybierz opcję";
            this.chbOpcja1.UseVisualStyleBackColor = true;
            // 
            // lblCheckBoxOpcja1_Napis
            // 
            this.lblCheckBoxOpcja1_Napis.AutoSize = true;
            this.lblCheckBoxOpcja1_Napis.Location = new System.Drawing.Point(11, 8);
            this.lblCheckBoxOpcja1_Napis.Name = "lblCheckBoxOpcja1_Napis";
            this.lblCheckBoxOpcja1_Napis.Size = new System.Drawing.Size(42, 15);
            this.lblCheckBoxOpcja1_Napis.TabIndex = 0;
            this.lblCheckBoxOpcja1_Napis.Text = "Napis:";
            // 
            // panNaDzien
            // 
            this.panNaDzien.Controls.Add(this.lblNaDzien);
            this.panNaDzien.Controls.Add(this.dtpNaDzien);
            this.panNaDzien.Location = new System.Drawing.Point(1, 181);
            this.panNaDzien.Margin = new System.Windows.Forms.Padding(1);
            this.panNaDzien.Name = "panNaDzien";
            this.panNaDzien.Size = new System.Drawing.Size(691, 28);
            this.panNaDzien.TabIndex = 2;
            this.panNaDzien.TabStop = true;
            // 
            // lblNaDzien
            // 
            this.lblNaDzien.AutoSize = true;
            this.lblNaDzien.Location = new System.Drawing.Point(11, 8);
            this.lblNaDzien.Name = "lblNaDzien";
            this.lblNaDzien.Size = new System.Drawing.Size(59, 15);
            this.lblNaDzien.TabIndex = 0;
            this.lblNaDzien.Text = "Na dzień:";
            // 
            // dtpNaDzien
            // 
            this.dtpNaDzien.CustomFormat = "dd-MM-yyyy";
            this.dtpNaDzien.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNaDzien.Location = new System.Drawing.Point(112, 3);
            this.dtpNaDzien.Name = "dtpNaDzien";
            this.dtpNaDzien.Size = new System.Drawing.Size(98, 21);
            this.dtpNaDzien.TabIndex = 0;
            // 
            // panZakresDat
            // 
            this.panZakresDat.Controls.Add(this.dtpDoDnia);
            this.panZakresDat.Controls.Add(this.lblDoDnia);
            this.panZakresDat.Controls.Add(this.lblZakresDat);
            this.panZakresDat.Controls.Add(this.dtpOdDnia);
            this.panZakresDat.Location = new System.Drawing.Point(1, 211);
            this.panZakresDat.Margin = new System.Windows.Forms.Padding(1);
            this.panZakresDat.Name = "panZakresDat";
            this.panZakresDat.Size = new System.Drawing.Size(691, 28);
            this.panZakresDat.TabIndex = 1;
            this.panZakresDat.TabStop = true;
            // 
            // dtpDoDnia
            // 
            this.dtpDoDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDoDnia.Location = new System.Drawing.Point(264, 3);
            this.dtpDoDnia.Name = "dtpDoDnia";
            this.dtpDoDnia.Size = new System.Drawing.Size(98, 21);
            this.dtpDoDnia.TabIndex = 3;
            // 
            // lblDoDnia
            // 
            this.lblDoDnia.AutoSize = true;
            this.lblDoDnia.Location = new System.Drawing.Point(225, 7);
            this.lblDoDnia.Name = "lblDoDnia";
            this.lblDoDnia.Size = new System.Drawing.Size(24, 15);
            this.lblDoDnia.TabIndex = 2;
            this.lblDoDnia.Text = "do:";
            // 
            // lblZakresDat
            // 
            this.lblZakresDat.AutoSize = true;
            this.lblZakresDat.Location = new System.Drawing.Point(11, 7);
            this.lblZakresDat.Name = "lblZakresDat";
            this.lblZakresDat.Size = new System.Drawing.Size(53, 15);
            this.lblZakresDat.TabIndex = 2;
            this.lblZakresDat.Text = "Od dnia:";
            // 
            // dtpOdDnia
            // 
            this.dtpOdDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpOdDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOdDnia.Location = new System.Drawing.Point(112, 3);
            this.dtpOdDnia.Name = "dtpOdDnia";
            this.dtpOdDnia.Size = new System.Drawing.Size(98, 21);
            this.dtpOdDnia.TabIndex = 0;
            // 
            // panPokaz1
            // 
            this.panPokaz1.Controls.Add(this.cbPokaz1);
            this.panPokaz1.Controls.Add(this.lblPokaz1);
            this.panPokaz1.Location = new System.Drawing.Point(1, 241);
            this.panPokaz1.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz1.Name = "panPokaz1";
            this.panPokaz1.Size = new System.Drawing.Size(691, 28);
            this.panPokaz1.TabIndex = 13;
            this.panPokaz1.TabStop = true;
            // 
            // cbPokaz1
            // 
            this.cbPokaz1.DisplayMember = "Nazwa";
            this.cbPokaz1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz1.FormattingEnabled = true;
            this.cbPokaz1.Location = new System.Drawing.Point(112, 3);
            this.cbPokaz1.Name = "cbPokaz1";
            this.cbPokaz1.Size = new System.Drawing.Size(343, 23);
            this.cbPokaz1.TabIndex = 16;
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
            // panParAkt
            // 
            this.panParAkt.Controls.Add(this.panWersja);
            this.panParAkt.Dock = System.Windows.Forms.DockStyle.Top;
            this.panParAkt.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panParAkt.Location = new System.Drawing.Point(0, 0);
            this.panParAkt.Name = "panParAkt";
            this.panParAkt.Size = new System.Drawing.Size(759, 113);
            this.panParAkt.TabIndex = 3;
            // 
            // panWersja
            // 
            this.panWersja.Controls.Add(this.cbSzablon);
            this.panWersja.Controls.Add(this.lblSzablon);
            this.panWersja.Location = new System.Drawing.Point(1, 1);
            this.panWersja.Margin = new System.Windows.Forms.Padding(1);
            this.panWersja.Name = "panWersja";
            this.panWersja.Size = new System.Drawing.Size(691, 28);
            this.panWersja.TabIndex = 1;
            // 
            // cbSzablon
            // 
            this.cbSzablon.DisplayMember = "Nazwa";
            this.cbSzablon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzablon.FormattingEnabled = true;
            this.cbSzablon.Location = new System.Drawing.Point(112, 3);
            this.cbSzablon.Name = "cbSzablon";
            this.cbSzablon.Size = new System.Drawing.Size(464, 23);
            this.cbSzablon.TabIndex = 16;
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
            // panPokaz2
            // 
            this.panPokaz2.Controls.Add(this.cbPokaz2);
            this.panPokaz2.Controls.Add(this.lblPokaz2);
            this.panPokaz2.Location = new System.Drawing.Point(1, 271);
            this.panPokaz2.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz2.Name = "panPokaz2";
            this.panPokaz2.Size = new System.Drawing.Size(691, 28);
            this.panPokaz2.TabIndex = 14;
            this.panPokaz2.TabStop = true;
            // 
            // cbPokaz2
            // 
            this.cbPokaz2.DisplayMember = "Nazwa";
            this.cbPokaz2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz2.FormattingEnabled = true;
            this.cbPokaz2.Location = new System.Drawing.Point(112, 3);
            this.cbPokaz2.Name = "cbPokaz2";
            this.cbPokaz2.Size = new System.Drawing.Size(343, 23);
            this.cbPokaz2.TabIndex = 16;
            this.cbPokaz2.ValueMember = "ID";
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
            // F_PrintFR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 626);
            this.Controls.Add(this.panParAkt);
            this.Controls.Add(this.panParameters);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(775, 400);
            this.Name = "F_PrintFR";
            this.Text = "Wydruki";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PrintFR_FormClosed);
            this.Load += new System.EventHandler(this.F_PrintFR_Load);
            this.Shown += new System.EventHandler(this.F_PrintFR_Shown);
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).EndInit();
            this.cmsEMail.ResumeLayout(false);
            this.panParameters.ResumeLayout(false);
            this.panTypKorWych.ResumeLayout(false);
            this.panTypKorWych.PerformLayout();
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.panZakresNumerow.ResumeLayout(false);
            this.panZakresNumerow.PerformLayout();
            this.panWaluta.ResumeLayout(false);
            this.panWaluta.PerformLayout();
            this.panUzytkownik.ResumeLayout(false);
            this.panUzytkownik.PerformLayout();
            this.panCheckBoxOpcja1.ResumeLayout(false);
            this.panCheckBoxOpcja1.PerformLayout();
            this.panNaDzien.ResumeLayout(false);
            this.panNaDzien.PerformLayout();
            this.panZakresDat.ResumeLayout(false);
            this.panZakresDat.PerformLayout();
            this.panPokaz1.ResumeLayout(false);
            this.panPokaz1.PerformLayout();
            this.panParAkt.ResumeLayout(false);
            this.panWersja.ResumeLayout(false);
            this.panWersja.PerformLayout();
            this.panPokaz2.ResumeLayout(false);
            this.panPokaz2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnSaveToPDF;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private lanroVio.DropDownButton btnSendEMAIL;
        private System.Windows.Forms.ComboBox cbPrinters;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.Button btnDesignReport;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.FlowLayoutPanel panParameters;
        private System.Windows.Forms.Panel panZakresDat;
        private System.Windows.Forms.DateTimePicker dtpDoDnia;
        private System.Windows.Forms.Label lblDoDnia;
        private System.Windows.Forms.Label lblZakresDat;
        private System.Windows.Forms.DateTimePicker dtpOdDnia;
        private System.Windows.Forms.Panel panNaDzien;
        private System.Windows.Forms.Label lblNaDzien;
        private System.Windows.Forms.DateTimePicker dtpNaDzien;
        private System.Windows.Forms.Panel panZakresNumerow;
        private System.Windows.Forms.TextBox tbOdNr;
        private System.Windows.Forms.Label lblOdNr;
        private System.Windows.Forms.Label lblDoNr;
        private System.Windows.Forms.TextBox tbDoNr;
        private System.Windows.Forms.CheckBox chbShowPreviewTable;
        private System.Windows.Forms.Panel panUzytkownik;
        private System.Windows.Forms.ComboBox cbUzytkownik;
        private System.Windows.Forms.Label lblUzytkownik;
        private System.Windows.Forms.Panel panKontrahent;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.TextBox tbKontrahent;
        private System.Windows.Forms.Panel panCheckBoxOpcja1;
        private System.Windows.Forms.Label lblCheckBoxOpcja1_Napis;
        private System.Windows.Forms.CheckBox chbOpcja1;
        private System.Windows.Forms.Panel panTypKorWych;
        private System.Windows.Forms.ComboBox cbTypKorWych;
        private System.Windows.Forms.Label lblTypKorWych;
        private System.Windows.Forms.Panel panWaluta;
        private System.Windows.Forms.ComboBox cbWaluta;
        private System.Windows.Forms.Label lblWaluta;
        private System.Windows.Forms.ContextMenuStrip cmsEMail;
        private System.Windows.Forms.ToolStripMenuItem cmsEMail_Send;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmsEmail_EditTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmsEMail_UzywajDomKlientaPoczty;
        private System.Windows.Forms.ToolStripMenuItem cmsEMail_KopiaDoSiebie;
        private System.Windows.Forms.NumericUpDown nudIleKopii;
        private System.Windows.Forms.Label lblLiczbaKopii;
        private System.Windows.Forms.Panel panPokaz1;
        private System.Windows.Forms.ComboBox cbPokaz1;
        private System.Windows.Forms.Label lblPokaz1;
        private System.Windows.Forms.FlowLayoutPanel panParAkt;
        private System.Windows.Forms.Panel panWersja;
        private System.Windows.Forms.ComboBox cbSzablon;
        private System.Windows.Forms.Label lblSzablon;
        private System.Windows.Forms.Panel panPokaz2;
        private System.Windows.Forms.ComboBox cbPokaz2;
        private System.Windows.Forms.Label lblPokaz2;
    }
}
