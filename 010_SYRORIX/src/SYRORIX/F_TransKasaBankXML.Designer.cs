namespace SYRORIX
{
    partial class F_TransKasaBankXML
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransKasaBankXML));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.cbWtyczka = new gnCommonControls.gnComboBoxCtrl();
            this.lWtyczka = new System.Windows.Forms.Label();
            this.cbSposob = new gnCommonControls.gnComboBoxCtrl();
            this.btnPlik = new System.Windows.Forms.Button();
            this.tbPlik = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNazwaPaczki = new System.Windows.Forms.Label();
            this.tbNazwaPaczki = new gnCommonControls.gnTextBoxCtrl();
            this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panRej = new System.Windows.Forms.Panel();
            this.ch54 = new System.Windows.Forms.CheckBox();
            this.chNal = new System.Windows.Forms.CheckBox();
            this.chRap = new System.Windows.Forms.CheckBox();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.lblDataDowodu = new System.Windows.Forms.Label();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panUwagi = new System.Windows.Forms.Panel();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontoWn = new System.Windows.Forms.Button();
            this.lblKontoInfo = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panUwagi.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panInfo);
            this.flpHeader.Controls.Add(this.panel1);
            this.flpHeader.Controls.Add(this.panRej);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(772, 439);
            this.flpHeader.TabIndex = 0;
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.panInfo.Controls.Add(this.cbWtyczka);
            this.panInfo.Controls.Add(this.lWtyczka);
            this.panInfo.Controls.Add(this.cbSposob);
            this.panInfo.Controls.Add(this.btnPlik);
            this.panInfo.Controls.Add(this.tbPlik);
            this.panInfo.Controls.Add(this.label2);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panInfo.Location = new System.Drawing.Point(3, 3);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(760, 104);
            this.panInfo.TabIndex = 0;
            // 
            // cbWtyczka
            // 
            this.cbWtyczka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbWtyczka.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWtyczka.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWtyczka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWtyczka.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWtyczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWtyczka.FormattingEnabled = true;
            this.cbWtyczka.Location = new System.Drawing.Point(257, 40);
            this.cbWtyczka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWtyczka.Name = "cbWtyczka";
            this.cbWtyczka.Size = new System.Drawing.Size(454, 28);
            this.cbWtyczka.TabIndex = 5;
            this.cbWtyczka.Visible = false;
            // 
            // lWtyczka
            // 
            this.lWtyczka.AutoSize = true;
            this.lWtyczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lWtyczka.Location = new System.Drawing.Point(182, 46);
            this.lWtyczka.Name = "lWtyczka";
            this.lWtyczka.Size = new System.Drawing.Size(61, 17);
            this.lWtyczka.TabIndex = 4;
            this.lWtyczka.Text = "Wtyczka";
            this.lWtyczka.Visible = false;
            // 
            // cbSposob
            // 
            this.cbSposob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSposob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposob.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposob.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposob.FormattingEnabled = true;
            this.cbSposob.Location = new System.Drawing.Point(257, 4);
            this.cbSposob.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSposob.Name = "cbSposob";
            this.cbSposob.Size = new System.Drawing.Size(454, 28);
            this.cbSposob.TabIndex = 1;
            this.cbSposob.SelectedIndexChanged += new System.EventHandler(this.cbSposob_SelectedIndexChanged);
            // 
            // btnPlik
            // 
            this.btnPlik.CausesValidation = false;
            this.btnPlik.FlatAppearance.BorderSize = 0;
            this.btnPlik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPlik.Image = ((System.Drawing.Image)(resources.GetObject("btnPlik.Image")));
            this.btnPlik.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPlik.Location = new System.Drawing.Point(9, 60);
            this.btnPlik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPlik.Name = "btnPlik";
            this.btnPlik.Size = new System.Drawing.Size(148, 29);
            this.btnPlik.TabIndex = 2;
            this.btnPlik.TabStop = false;
            this.btnPlik.Text = "&Plik do wczytania";
            this.btnPlik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlik.UseVisualStyleBackColor = true;
            this.btnPlik.Click += new System.EventHandler(this.btnPlik_Click);
            // 
            // tbPlik
            // 
            this.tbPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPlik.AutoSelectText = false;
            this.tbPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPlik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPlik.Hint = null;
            this.tbPlik.HintForeColor = System.Drawing.Color.Gray;
            this.tbPlik.Location = new System.Drawing.Point(185, 66);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.Size = new System.Drawing.Size(526, 23);
            this.tbPlik.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(9, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Sposób przenoszenia danych z pliku";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNazwaPaczki);
            this.panel1.Controls.Add(this.tbNazwaPaczki);
            this.panel1.Controls.Add(this.cbPaczki);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 113);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 125);
            this.panel1.TabIndex = 1;
            // 
            // lblNazwaPaczki
            // 
            this.lblNazwaPaczki.AutoSize = true;
            this.lblNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaPaczki.Location = new System.Drawing.Point(143, 75);
            this.lblNazwaPaczki.Name = "lblNazwaPaczki";
            this.lblNazwaPaczki.Size = new System.Drawing.Size(138, 17);
            this.lblNazwaPaczki.TabIndex = 3;
            this.lblNazwaPaczki.Text = " Nazwa nowej paczki";
            // 
            // tbNazwaPaczki
            // 
            this.tbNazwaPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwaPaczki.AutoSelectText = false;
            this.tbNazwaPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaPaczki.Hint = null;
            this.tbNazwaPaczki.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwaPaczki.Location = new System.Drawing.Point(290, 69);
            this.tbNazwaPaczki.MaxLength = 60;
            this.tbNazwaPaczki.Name = "tbNazwaPaczki";
            this.tbNazwaPaczki.Size = new System.Drawing.Size(421, 23);
            this.tbNazwaPaczki.TabIndex = 4;
            // 
            // cbPaczki
            // 
            this.cbPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaczki.DisplayMemberColList = new string[0];
            this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPaczki.FormattingEnabled = true;
            this.cbPaczki.Location = new System.Drawing.Point(290, 35);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(421, 27);
            this.cbPaczki.TabIndex = 1;
            this.cbPaczki.SelectionChangeCommitted += new System.EventHandler(this.cbPaczki_SelectionChangeCommitted);
            this.cbPaczki.Leave += new System.EventHandler(this.cbPaczki_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.lblKontoInfo);
            this.panRej.Controls.Add(this.tbKonto);
            this.panRej.Controls.Add(this.btnKontoWn);
            this.panRej.Controls.Add(this.ch54);
            this.panRej.Controls.Add(this.chNal);
            this.panRej.Controls.Add(this.chRap);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.lblDataDowodu);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRej.Location = new System.Drawing.Point(3, 245);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(760, 190);
            this.panRej.TabIndex = 2;
            // 
            // ch54
            // 
            this.ch54.AutoSize = true;
            this.ch54.Location = new System.Drawing.Point(497, 117);
            this.ch54.Name = "ch54";
            this.ch54.Size = new System.Drawing.Size(129, 21);
            this.ch54.TabIndex = 11;
            this.ch54.Text = "przenieść 5 -> 4";
            this.ch54.UseVisualStyleBackColor = true;
            // 
            // chNal
            // 
            this.chNal.AutoSize = true;
            this.chNal.Location = new System.Drawing.Point(497, 95);
            this.chNal.Name = "chNal";
            this.chNal.Size = new System.Drawing.Size(181, 21);
            this.chNal.TabIndex = 10;
            this.chNal.Text = "połączyć w należnościch";
            this.chNal.UseVisualStyleBackColor = true;
            // 
            // chRap
            // 
            this.chRap.AutoSize = true;
            this.chRap.Location = new System.Drawing.Point(497, 45);
            this.chRap.Name = "chRap";
            this.chRap.Size = new System.Drawing.Size(200, 21);
            this.chRap.TabIndex = 9;
            this.chRap.Text = "raport jako jeden dokument";
            this.chRap.UseVisualStyleBackColor = true;
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(185, 68);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 5;
            this.dtpDataDow.Value = new System.DateTime(2021, 9, 28, 0, 0, 0, 0);
            // 
            // lblDataDowodu
            // 
            this.lblDataDowodu.AutoSize = true;
            this.lblDataDowodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDataDowodu.Location = new System.Drawing.Point(3, 76);
            this.lblDataDowodu.Name = "lblDataDowodu";
            this.lblDataDowodu.Size = new System.Drawing.Size(100, 17);
            this.lblDataDowodu.TabIndex = 4;
            this.lblDataDowodu.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(185, 38);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 3;
            this.dtpDataKs.Value = new System.DateTime(2021, 9, 28, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(3, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 2;
            this.label12.Text = "Księgować pod datą";
            // 
            // cbTypD
            // 
            this.cbTypD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTypD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypD.DisplayMemberColList = new string[0];
            this.cbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypD.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypD.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypD.FormattingEnabled = true;
            this.cbTypD.Location = new System.Drawing.Point(103, 4);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(608, 27);
            this.cbTypD.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(3, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Typ dowodów";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(772, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 468);
            this.panKeys.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 24);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Wykonaj";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 60);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panUwagi
            // 
            this.panUwagi.Controls.Add(this.lblUwagi);
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUwagi.Location = new System.Drawing.Point(0, 442);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(772, 26);
            this.panUwagi.TabIndex = 2;
            // 
            // lblUwagi
            // 
            this.lblUwagi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUwagi.Location = new System.Drawing.Point(0, 0);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(772, 26);
            this.lblUwagi.TabIndex = 0;
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Hint = null;
            this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(185, 101);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(211, 23);
            this.tbKonto.TabIndex = 7;
            // 
            // btnKontoWn
            // 
            this.btnKontoWn.CausesValidation = false;
            this.btnKontoWn.FlatAppearance.BorderSize = 0;
            this.btnKontoWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoWn.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoWn.Image")));
            this.btnKontoWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoWn.Location = new System.Drawing.Point(0, 101);
            this.btnKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoWn.Name = "btnKontoWn";
            this.btnKontoWn.Size = new System.Drawing.Size(179, 23);
            this.btnKontoWn.TabIndex = 6;
            this.btnKontoWn.TabStop = false;
            this.btnKontoWn.Text = "Konto przeciwstawne*";
            this.btnKontoWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoWn.UseVisualStyleBackColor = true;
            this.btnKontoWn.Click += new System.EventHandler(this.btnKontoWn_Click);
            // 
            // lblKontoInfo
            // 
            this.lblKontoInfo.AutoSize = true;
            this.lblKontoInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontoInfo.Location = new System.Drawing.Point(187, 128);
            this.lblKontoInfo.Name = "lblKontoInfo";
            this.lblKontoInfo.Size = new System.Drawing.Size(132, 15);
            this.lblKontoInfo.TabIndex = 8;
            this.lblKontoInfo.Text = "*gdy brak konta w pliku";
            // 
            // F_TransKasaBankXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(898, 468);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(914, 480);
            this.Name = "F_TransKasaBankXML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja danych  KASA-BANK z pliku";
            this.Activated += new System.EventHandler(this.F_TransKasaBankXML_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransKasaBankXML_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransKasaBankXML_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransKasaBankXML_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panUwagi.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panRej;
        private gnCommonControls.gnComboBoxCtrlEx cbPaczki;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label lblDataDowodu;
        private gnCommonControls.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label12;
        private gnCommonControls.gnComboBoxCtrlEx cbTypD;
        private System.Windows.Forms.Label label11;
        private gnCommonControls.gnTextBoxCtrl tbPlik;
        private System.Windows.Forms.Button btnPlik;
        private gnCommonControls.gnComboBoxCtrl cbSposob;
        private System.Windows.Forms.Panel panUwagi;
        private System.Windows.Forms.Label lblUwagi;
        private gnCommonControls.gnComboBoxCtrl cbWtyczka;
        private System.Windows.Forms.Label lWtyczka;
        private System.Windows.Forms.Label lblNazwaPaczki;
        private gnCommonControls.gnTextBoxCtrl tbNazwaPaczki;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox ch54;
        private System.Windows.Forms.CheckBox chNal;
        private System.Windows.Forms.CheckBox chRap;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Button btnKontoWn;
        private System.Windows.Forms.Label lblKontoInfo;
    }
}
