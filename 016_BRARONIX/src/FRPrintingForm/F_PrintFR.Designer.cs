namespace FRPrintingForm
{
    partial class F_PrintFR
    {
        private System.ComponentModel.IContainer components = null;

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
            this.cmsEmail_Send = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsEmail_EditTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEMail_UzywajDomKlientaPoczty = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveToPDF = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.panParAkt = new System.Windows.Forms.FlowLayoutPanel();
            this.panWersja = new System.Windows.Forms.Panel();
            this.cbSzablon = new System.Windows.Forms.ComboBox();
            this.lblSzablon = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panParameters = new System.Windows.Forms.FlowLayoutPanel();
            this.panZakresDat = new System.Windows.Forms.Panel();
            this.dtpDoDnia = new gnCommonControls.gnDateTimePicker();
            this.lblDoDnia = new System.Windows.Forms.Label();
            this.lblZakresDatOd = new System.Windows.Forms.Label();
            this.dtpOdDnia = new gnCommonControls.gnDateTimePicker();
            this.panNaDzien = new System.Windows.Forms.Panel();
            this.lblNaDzien = new System.Windows.Forms.Label();
            this.dtpNaDzien = new System.Windows.Forms.DateTimePicker();
            this.panPokaz1 = new System.Windows.Forms.Panel();
            this.cbPokaz1 = new System.Windows.Forms.ComboBox();
            this.lblPokaz1 = new System.Windows.Forms.Label();
            this.panPokaz2 = new System.Windows.Forms.Panel();
            this.cbPokaz2 = new System.Windows.Forms.ComboBox();
            this.lblPokaz2 = new System.Windows.Forms.Label();
            this.panPokaz3 = new System.Windows.Forms.Panel();
            this.cbPokaz3 = new System.Windows.Forms.ComboBox();
            this.lblPokaz3 = new System.Windows.Forms.Label();
            this.panTekst1 = new System.Windows.Forms.Panel();
            this.tbTekst1 = new gnCommonControls.gnTextBoxCtrl();
            this.lblTekst1 = new System.Windows.Forms.Label();
            this.panTekst2 = new System.Windows.Forms.Panel();
            this.tbTekst2 = new gnCommonControls.gnTextBoxCtrl();
            this.lblTekst2 = new System.Windows.Forms.Label();
            this.panCheckBox1 = new System.Windows.Forms.Panel();
            this.chb1 = new System.Windows.Forms.CheckBox();
            this.panCheckBox2 = new System.Windows.Forms.Panel();
            this.chb2 = new System.Windows.Forms.CheckBox();
            this.panCheckBox3 = new System.Windows.Forms.Panel();
            this.chb3 = new System.Windows.Forms.CheckBox();
            this.panPokaz4 = new System.Windows.Forms.Panel();
            this.cbPokaz4 = new System.Windows.Forms.ComboBox();
            this.lblPokaz4 = new System.Windows.Forms.Label();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).BeginInit();
            this.cmsEMail.SuspendLayout();
            this.panParAkt.SuspendLayout();
            this.panWersja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panParameters.SuspendLayout();
            this.panZakresDat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).BeginInit();
            this.panNaDzien.SuspendLayout();
            this.panPokaz1.SuspendLayout();
            this.panPokaz2.SuspendLayout();
            this.panPokaz3.SuspendLayout();
            this.panTekst1.SuspendLayout();
            this.panTekst2.SuspendLayout();
            this.panCheckBox1.SuspendLayout();
            this.panCheckBox2.SuspendLayout();
            this.panCheckBox3.SuspendLayout();
            this.panPokaz4.SuspendLayout();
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
            this.panBottom.Location = new System.Drawing.Point(0, 418);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(759, 91);
            this.panBottom.TabIndex = 0;
            // 
            // nudIleKopii
            // 
            this.nudIleKopii.Location = new System.Drawing.Point(513, 31);
            this.nudIleKopii.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudIleKopii.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIleKopii.Name = "nudIleKopii";
            this.nudIleKopii.Size = new System.Drawing.Size(41, 21);
            this.nudIleKopii.TabIndex = 4;
            this.nudIleKopii.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblLiczbaKopii
            // 
            this.lblLiczbaKopii.AutoSize = true;
            this.lblLiczbaKopii.Location = new System.Drawing.Point(435, 35);
            this.lblLiczbaKopii.Name = "lblLiczbaKopii";
            this.lblLiczbaKopii.Size = new System.Drawing.Size(72, 15);
            this.lblLiczbaKopii.TabIndex = 3;
            this.lblLiczbaKopii.Text = "Liczba &kopii";
            // 
            // chbShowPreviewTable
            // 
            this.chbShowPreviewTable.AutoSize = true;
            this.chbShowPreviewTable.Location = new System.Drawing.Point(78, 33);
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
            this.btnDesignReport.Location = new System.Drawing.Point(612, 13);
            this.btnDesignReport.Name = "btnDesignReport";
            this.btnDesignReport.Size = new System.Drawing.Size(132, 28);
            this.btnDesignReport.TabIndex = 9;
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
            this.cbPrinters.TabIndex = 1;
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(12, 7);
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
            this.btnExit.Location = new System.Drawing.Point(612, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 28);
            this.btnExit.TabIndex = 10;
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
            this.btnSendEMAIL.TabIndex = 8;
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
            this.cmsEMail.Size = new System.Drawing.Size(257, 76);
            this.cmsEMail.Opening += new System.ComponentModel.CancelEventHandler(this.cmsEMail_Opening);
            // 
            // cmsEmail_Send
            // 
            this.cmsEmail_Send.Name = "cmsEmail_Send";
            this.cmsEmail_Send.Size = new System.Drawing.Size(256, 22);
            this.cmsEmail_Send.Text = "Wyślij pocztą";
            this.cmsEmail_Send.Click += new System.EventHandler(this.btnSendEMAIL_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(253, 6);
            // 
            // cmsEmail_EditTemplate
            // 
            this.cmsEmail_EditTemplate.Name = "cmsEmail_EditTemplate";
            this.cmsEmail_EditTemplate.Size = new System.Drawing.Size(256, 22);
            this.cmsEmail_EditTemplate.Text = "Edytuj szablon";
            this.cmsEmail_EditTemplate.Click += new System.EventHandler(this.cmsEmail_EditTemplate_Click);
            // 
            // cmsEMail_UzywajDomKlientaPoczty
            // 
            this.cmsEMail_UzywajDomKlientaPoczty.CheckOnClick = true;
            this.cmsEMail_UzywajDomKlientaPoczty.Name = "cmsEMail_UzywajDomKlientaPoczty";
            this.cmsEMail_UzywajDomKlientaPoczty.Size = new System.Drawing.Size(256, 22);
            this.cmsEMail_UzywajDomKlientaPoczty.Text = "Używaj domyśłnego klienta poczty";
            this.cmsEMail_UzywajDomKlientaPoczty.CheckedChanged += new System.EventHandler(this.cmsEMail_UzywajDomKlientaPoczty_CheckedChanged);
            // 
            // btnSaveToPDF
            // 
            this.btnSaveToPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveToPDF.Image")));
            this.btnSaveToPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveToPDF.Location = new System.Drawing.Point(286, 58);
            this.btnSaveToPDF.Name = "btnSaveToPDF";
            this.btnSaveToPDF.Size = new System.Drawing.Size(131, 28);
            this.btnSaveToPDF.TabIndex = 7;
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
            this.btnPrint.TabIndex = 6;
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
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "&Podgląd";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // panParAkt
            // 
            this.panParAkt.AutoScroll = true;
            this.panParAkt.Controls.Add(this.panWersja);
            this.panParAkt.Dock = System.Windows.Forms.DockStyle.Top;
            this.panParAkt.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panParAkt.Location = new System.Drawing.Point(0, 0);
            this.panParAkt.Name = "panParAkt";
            this.panParAkt.Size = new System.Drawing.Size(759, 117);
            this.panParAkt.TabIndex = 1;
            this.panParAkt.WrapContents = false;
            // 
            // panWersja
            // 
            this.panWersja.Controls.Add(this.cbSzablon);
            this.panWersja.Controls.Add(this.lblSzablon);
            this.panWersja.Location = new System.Drawing.Point(1, 1);
            this.panWersja.Margin = new System.Windows.Forms.Padding(1);
            this.panWersja.Name = "panWersja";
            this.panWersja.Size = new System.Drawing.Size(661, 28);
            this.panWersja.TabIndex = 2;
            // 
            // cbSzablon
            // 
            this.cbSzablon.DisplayMember = "Nazwa";
            this.cbSzablon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzablon.FormattingEnabled = true;
            this.cbSzablon.Location = new System.Drawing.Point(147, 3);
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
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panParameters
            // 
            this.panParameters.AutoScroll = true;
            this.panParameters.Controls.Add(this.panZakresDat);
            this.panParameters.Controls.Add(this.panNaDzien);
            this.panParameters.Controls.Add(this.panPokaz1);
            this.panParameters.Controls.Add(this.panPokaz2);
            this.panParameters.Controls.Add(this.panPokaz3);
            this.panParameters.Controls.Add(this.panPokaz4);
            this.panParameters.Controls.Add(this.panTekst1);
            this.panParameters.Controls.Add(this.panTekst2);
            this.panParameters.Controls.Add(this.panCheckBox1);
            this.panParameters.Controls.Add(this.panCheckBox2);
            this.panParameters.Controls.Add(this.panCheckBox3);
            this.panParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panParameters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panParameters.Location = new System.Drawing.Point(0, 117);
            this.panParameters.Name = "panParameters";
            this.panParameters.Size = new System.Drawing.Size(759, 301);
            this.panParameters.TabIndex = 2;
            this.panParameters.Visible = false;
            this.panParameters.WrapContents = false;
            // 
            // panZakresDat
            // 
            this.panZakresDat.Controls.Add(this.dtpDoDnia);
            this.panZakresDat.Controls.Add(this.lblDoDnia);
            this.panZakresDat.Controls.Add(this.lblZakresDatOd);
            this.panZakresDat.Controls.Add(this.dtpOdDnia);
            this.panZakresDat.Location = new System.Drawing.Point(1, 1);
            this.panZakresDat.Margin = new System.Windows.Forms.Padding(1);
            this.panZakresDat.Name = "panZakresDat";
            this.panZakresDat.Size = new System.Drawing.Size(661, 28);
            this.panZakresDat.TabIndex = 3;
            // 
            // dtpDoDnia
            // 
            this.dtpDoDnia.AllowNull = true;
            this.dtpDoDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDoDnia.Location = new System.Drawing.Point(302, 3);
            this.dtpDoDnia.Name = "dtpDoDnia";
            this.dtpDoDnia.ShowWeekNumbers = false;
            this.dtpDoDnia.Size = new System.Drawing.Size(98, 21);
            this.dtpDoDnia.TabIndex = 3;
            this.dtpDoDnia.Value = new System.DateTime(2021, 1, 7, 0, 0, 0, 0);
            // 
            // lblDoDnia
            // 
            this.lblDoDnia.AutoSize = true;
            this.lblDoDnia.Location = new System.Drawing.Point(263, 7);
            this.lblDoDnia.Name = "lblDoDnia";
            this.lblDoDnia.Size = new System.Drawing.Size(24, 15);
            this.lblDoDnia.TabIndex = 2;
            this.lblDoDnia.Text = "do:";
            // 
            // lblZakresDatOd
            // 
            this.lblZakresDatOd.AutoSize = true;
            this.lblZakresDatOd.Location = new System.Drawing.Point(11, 7);
            this.lblZakresDatOd.Name = "lblZakresDatOd";
            this.lblZakresDatOd.Size = new System.Drawing.Size(53, 15);
            this.lblZakresDatOd.TabIndex = 2;
            this.lblZakresDatOd.Text = "Od dnia:";
            // 
            // dtpOdDnia
            // 
            this.dtpOdDnia.AllowNull = true;
            this.dtpOdDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpOdDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOdDnia.Location = new System.Drawing.Point(147, 3);
            this.dtpOdDnia.Name = "dtpOdDnia";
            this.dtpOdDnia.ShowWeekNumbers = false;
            this.dtpOdDnia.Size = new System.Drawing.Size(98, 21);
            this.dtpOdDnia.TabIndex = 0;
            this.dtpOdDnia.Value = new System.DateTime(2021, 1, 7, 0, 0, 0, 0);
            // 
            // panNaDzien
            // 
            this.panNaDzien.Controls.Add(this.lblNaDzien);
            this.panNaDzien.Controls.Add(this.dtpNaDzien);
            this.panNaDzien.Location = new System.Drawing.Point(1, 31);
            this.panNaDzien.Margin = new System.Windows.Forms.Padding(1);
            this.panNaDzien.Name = "panNaDzien";
            this.panNaDzien.Size = new System.Drawing.Size(661, 28);
            this.panNaDzien.TabIndex = 42;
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
            this.dtpNaDzien.Location = new System.Drawing.Point(147, 3);
            this.dtpNaDzien.Name = "dtpNaDzien";
            this.dtpNaDzien.Size = new System.Drawing.Size(98, 21);
            this.dtpNaDzien.TabIndex = 0;
            // 
            // panPokaz1
            // 
            this.panPokaz1.Controls.Add(this.cbPokaz1);
            this.panPokaz1.Controls.Add(this.lblPokaz1);
            this.panPokaz1.Location = new System.Drawing.Point(1, 61);
            this.panPokaz1.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz1.Name = "panPokaz1";
            this.panPokaz1.Size = new System.Drawing.Size(661, 28);
            this.panPokaz1.TabIndex = 15;
            // 
            // cbPokaz1
            // 
            this.cbPokaz1.DisplayMember = "Nazwa";
            this.cbPokaz1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz1.FormattingEnabled = true;
            this.cbPokaz1.Location = new System.Drawing.Point(147, 3);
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
            // panPokaz2
            // 
            this.panPokaz2.Controls.Add(this.cbPokaz2);
            this.panPokaz2.Controls.Add(this.lblPokaz2);
            this.panPokaz2.Location = new System.Drawing.Point(1, 91);
            this.panPokaz2.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz2.Name = "panPokaz2";
            this.panPokaz2.Size = new System.Drawing.Size(661, 28);
            this.panPokaz2.TabIndex = 16;
            // 
            // cbPokaz2
            // 
            this.cbPokaz2.DisplayMember = "Nazwa";
            this.cbPokaz2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz2.FormattingEnabled = true;
            this.cbPokaz2.Location = new System.Drawing.Point(147, 2);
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
            // panPokaz3
            // 
            this.panPokaz3.Controls.Add(this.cbPokaz3);
            this.panPokaz3.Controls.Add(this.lblPokaz3);
            this.panPokaz3.Location = new System.Drawing.Point(1, 121);
            this.panPokaz3.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz3.Name = "panPokaz3";
            this.panPokaz3.Size = new System.Drawing.Size(661, 28);
            this.panPokaz3.TabIndex = 17;
            // 
            // cbPokaz3
            // 
            this.cbPokaz3.DisplayMember = "Nazwa";
            this.cbPokaz3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz3.FormattingEnabled = true;
            this.cbPokaz3.Location = new System.Drawing.Point(147, 3);
            this.cbPokaz3.Name = "cbPokaz3";
            this.cbPokaz3.Size = new System.Drawing.Size(343, 23);
            this.cbPokaz3.TabIndex = 16;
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
            // panTekst1
            // 
            this.panTekst1.Controls.Add(this.tbTekst1);
            this.panTekst1.Controls.Add(this.lblTekst1);
            this.panTekst1.Location = new System.Drawing.Point(1, 181);
            this.panTekst1.Margin = new System.Windows.Forms.Padding(1);
            this.panTekst1.Name = "panTekst1";
            this.panTekst1.Size = new System.Drawing.Size(661, 28);
            this.panTekst1.TabIndex = 38;
            // 
            // tbTekst1
            // 
            this.tbTekst1.AutoSelectText = false;
            this.tbTekst1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTekst1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTekst1.Location = new System.Drawing.Point(147, 5);
            this.tbTekst1.Name = "tbTekst1";
            this.tbTekst1.Size = new System.Drawing.Size(250, 21);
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
            // panTekst2
            // 
            this.panTekst2.Controls.Add(this.tbTekst2);
            this.panTekst2.Controls.Add(this.lblTekst2);
            this.panTekst2.Location = new System.Drawing.Point(1, 211);
            this.panTekst2.Margin = new System.Windows.Forms.Padding(1);
            this.panTekst2.Name = "panTekst2";
            this.panTekst2.Size = new System.Drawing.Size(661, 28);
            this.panTekst2.TabIndex = 39;
            // 
            // tbTekst2
            // 
            this.tbTekst2.AutoSelectText = false;
            this.tbTekst2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTekst2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTekst2.Location = new System.Drawing.Point(147, 3);
            this.tbTekst2.Name = "tbTekst2";
            this.tbTekst2.Size = new System.Drawing.Size(250, 21);
            this.tbTekst2.TabIndex = 2;
            // 
            // lblTekst2
            // 
            this.lblTekst2.AutoSize = true;
            this.lblTekst2.Location = new System.Drawing.Point(10, 7);
            this.lblTekst2.Name = "lblTekst2";
            this.lblTekst2.Size = new System.Drawing.Size(46, 15);
            this.lblTekst2.TabIndex = 1;
            this.lblTekst2.Text = "Tekst2:";
            // 
            // panCheckBox1
            // 
            this.panCheckBox1.Controls.Add(this.chb1);
            this.panCheckBox1.Location = new System.Drawing.Point(1, 241);
            this.panCheckBox1.Margin = new System.Windows.Forms.Padding(1);
            this.panCheckBox1.Name = "panCheckBox1";
            this.panCheckBox1.Size = new System.Drawing.Size(661, 28);
            this.panCheckBox1.TabIndex = 40;
            // 
            // chb1
            // 
            this.chb1.AutoSize = true;
            this.chb1.Location = new System.Drawing.Point(147, 3);
            this.chb1.Name = "chb1";
            this.chb1.Size = new System.Drawing.Size(53, 19);
            this.chb1.TabIndex = 28;
            this.chb1.Text = "chb1";
            this.chb1.UseVisualStyleBackColor = true;
            // 
            // panCheckBox2
            // 
            this.panCheckBox2.Controls.Add(this.chb2);
            this.panCheckBox2.Location = new System.Drawing.Point(1, 271);
            this.panCheckBox2.Margin = new System.Windows.Forms.Padding(1);
            this.panCheckBox2.Name = "panCheckBox2";
            this.panCheckBox2.Size = new System.Drawing.Size(661, 28);
            this.panCheckBox2.TabIndex = 41;
            // 
            // chb2
            // 
            this.chb2.AutoSize = true;
            this.chb2.Location = new System.Drawing.Point(147, 3);
            this.chb2.Name = "chb2";
            this.chb2.Size = new System.Drawing.Size(53, 19);
            this.chb2.TabIndex = 28;
            this.chb2.Text = "chb2";
            this.chb2.UseVisualStyleBackColor = true;
            // 
            // panCheckBox3
            // 
            this.panCheckBox3.Controls.Add(this.chb3);
            this.panCheckBox3.Location = new System.Drawing.Point(1, 301);
            this.panCheckBox3.Margin = new System.Windows.Forms.Padding(1);
            this.panCheckBox3.Name = "panCheckBox3";
            this.panCheckBox3.Size = new System.Drawing.Size(661, 28);
            this.panCheckBox3.TabIndex = 43;
            // 
            // chb3
            // 
            this.chb3.AutoSize = true;
            this.chb3.Location = new System.Drawing.Point(147, 3);
            this.chb3.Name = "chb3";
            this.chb3.Size = new System.Drawing.Size(86, 19);
            this.chb3.TabIndex = 28;
            this.chb3.Text = "checkBox1";
            this.chb3.UseVisualStyleBackColor = true;
            // 
            // panPokaz4
            // 
            this.panPokaz4.Controls.Add(this.cbPokaz4);
            this.panPokaz4.Controls.Add(this.lblPokaz4);
            this.panPokaz4.Location = new System.Drawing.Point(1, 151);
            this.panPokaz4.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz4.Name = "panPokaz4";
            this.panPokaz4.Size = new System.Drawing.Size(661, 28);
            this.panPokaz4.TabIndex = 44;
            // 
            // cbPokaz4
            // 
            this.cbPokaz4.DisplayMember = "Nazwa";
            this.cbPokaz4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz4.FormattingEnabled = true;
            this.cbPokaz4.Location = new System.Drawing.Point(147, 3);
            this.cbPokaz4.Name = "cbPokaz4";
            this.cbPokaz4.Size = new System.Drawing.Size(343, 23);
            this.cbPokaz4.TabIndex = 16;
            this.cbPokaz4.ValueMember = "ID";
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
            // F_PrintFR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 509);
            this.Controls.Add(this.panParameters);
            this.Controls.Add(this.panParAkt);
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
            this.panParAkt.ResumeLayout(false);
            this.panWersja.ResumeLayout(false);
            this.panWersja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panParameters.ResumeLayout(false);
            this.panZakresDat.ResumeLayout(false);
            this.panZakresDat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).EndInit();
            this.panNaDzien.ResumeLayout(false);
            this.panNaDzien.PerformLayout();
            this.panPokaz1.ResumeLayout(false);
            this.panPokaz1.PerformLayout();
            this.panPokaz2.ResumeLayout(false);
            this.panPokaz2.PerformLayout();
            this.panPokaz3.ResumeLayout(false);
            this.panPokaz3.PerformLayout();
            this.panTekst1.ResumeLayout(false);
            this.panTekst1.PerformLayout();
            this.panTekst2.ResumeLayout(false);
            this.panTekst2.PerformLayout();
            this.panCheckBox1.ResumeLayout(false);
            this.panCheckBox1.PerformLayout();
            this.panCheckBox2.ResumeLayout(false);
            this.panCheckBox2.PerformLayout();
            this.panCheckBox3.ResumeLayout(false);
            this.panCheckBox3.PerformLayout();
            this.panPokaz4.ResumeLayout(false);
            this.panPokaz4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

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
        private System.Windows.Forms.FlowLayoutPanel panParAkt;
        private System.Windows.Forms.CheckBox chbShowPreviewTable;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.NumericUpDown nudIleKopii;
        private System.Windows.Forms.Label lblLiczbaKopii;
        private System.Windows.Forms.ContextMenuStrip cmsEMail;
        private System.Windows.Forms.ToolStripMenuItem cmsEmail_Send;
        private System.Windows.Forms.ToolStripMenuItem cmsEmail_EditTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmsEMail_UzywajDomKlientaPoczty;
        private System.Windows.Forms.Panel panWersja;
        private System.Windows.Forms.ComboBox cbSzablon;
        private System.Windows.Forms.Label lblSzablon;
        private System.Windows.Forms.FlowLayoutPanel panParameters;
        private System.Windows.Forms.Panel panZakresDat;
        private gnCommonControls.gnDateTimePicker dtpDoDnia;
        private System.Windows.Forms.Label lblDoDnia;
        private System.Windows.Forms.Label lblZakresDatOd;
        private gnCommonControls.gnDateTimePicker dtpOdDnia;
        private System.Windows.Forms.Panel panPokaz1;
        private System.Windows.Forms.ComboBox cbPokaz1;
        private System.Windows.Forms.Label lblPokaz1;
        private System.Windows.Forms.Panel panPokaz2;
        private System.Windows.Forms.ComboBox cbPokaz2;
        private System.Windows.Forms.Label lblPokaz2;
        private System.Windows.Forms.Panel panPokaz3;
        private System.Windows.Forms.ComboBox cbPokaz3;
        private System.Windows.Forms.Label lblPokaz3;
        private System.Windows.Forms.Panel panTekst1;
        private gnCommonControls.gnTextBoxCtrl tbTekst1;
        private System.Windows.Forms.Label lblTekst1;
        private System.Windows.Forms.Panel panTekst2;
        private gnCommonControls.gnTextBoxCtrl tbTekst2;
        private System.Windows.Forms.Label lblTekst2;
        private System.Windows.Forms.Panel panCheckBox1;
        private System.Windows.Forms.CheckBox chb1;
        private System.Windows.Forms.Panel panCheckBox2;
        private System.Windows.Forms.CheckBox chb2;
        private System.Windows.Forms.Panel panNaDzien;
        private System.Windows.Forms.Label lblNaDzien;
        private System.Windows.Forms.DateTimePicker dtpNaDzien;
        private System.Windows.Forms.Panel panCheckBox3;
        private System.Windows.Forms.CheckBox chb3;
        private System.Windows.Forms.Panel panPokaz4;
        private System.Windows.Forms.ComboBox cbPokaz4;
        private System.Windows.Forms.Label lblPokaz4;
    }
}
