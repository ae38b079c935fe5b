namespace SYRORIX
{
    partial class F_TransDekretyPodst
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransDekretyPodst));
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
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.x54 = new System.Windows.Forms.CheckBox();
            this.xPPf = new System.Windows.Forms.CheckBox();
            this.xPP = new System.Windows.Forms.CheckBox();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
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
            this.tbTresc = new gnCommonControls.gnTextBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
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
            this.flpHeader.Size = new System.Drawing.Size(772, 491);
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
            this.panRej.Controls.Add(this.tbTresc);
            this.panRej.Controls.Add(this.label8);
            this.panRej.Controls.Add(this.cbWaluta);
            this.panRej.Controls.Add(this.label3);
            this.panRej.Controls.Add(this.x54);
            this.panRej.Controls.Add(this.xPPf);
            this.panRej.Controls.Add(this.xPP);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.label13);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Top;
            this.panRej.Location = new System.Drawing.Point(3, 245);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(760, 229);
            this.panRej.TabIndex = 2;
            // 
            // cbWaluta
            // 
            this.cbWaluta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.DisplayMemberColList = new string[0];
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(103, 145);
            this.cbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(437, 27);
            this.cbWaluta.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(3, 124);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(570, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = " Wskaźnik waluty dla pozycji bez waluty (tylko w zł)  na kontach walutowych rozrachunków";
            // 
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.Location = new System.Drawing.Point(401, 92);
            this.x54.Name = "x54";
            this.x54.Size = new System.Drawing.Size(134, 21);
            this.x54.TabIndex = 8;
            this.x54.Text = " Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // xPPf
            // 
            this.xPPf.AutoSize = true;
            this.xPPf.Location = new System.Drawing.Point(401, 60);
            this.xPPf.Name = "xPPf";
            this.xPPf.Size = new System.Drawing.Size(277, 21);
            this.xPPf.TabIndex = 7;
            this.xPPf.Text = " Nie łączyć korekt z fakturą korygowaną";
            this.xPPf.UseVisualStyleBackColor = true;
            // 
            // xPP
            // 
            this.xPP.AutoSize = true;
            this.xPP.Location = new System.Drawing.Point(401, 38);
            this.xPP.Name = "xPP";
            this.xPP.Size = new System.Drawing.Size(194, 21);
            this.xPP.TabIndex = 6;
            this.xPP.Text = " Połączyć w należnościach";
            this.xPP.UseVisualStyleBackColor = true;
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(151, 68);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 5;
            this.dtpDataDow.Value = new System.DateTime(2023, 10, 16, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(3, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 4;
            this.label13.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(151, 38);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 3;
            this.dtpDataKs.Value = new System.DateTime(2023, 10, 16, 0, 0, 0, 0);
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
            this.panKeys.Size = new System.Drawing.Size(126, 521);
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
            this.panUwagi.Location = new System.Drawing.Point(0, 495);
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
            // tbTresc
            // 
            this.tbTresc.AutoSelectText = false;
            this.tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTresc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbTresc.Hint = null;
            this.tbTresc.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbTresc, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTresc.Location = new System.Drawing.Point(3, 199);
            this.tbTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTresc.Name = "tbTresc";
            this.tbTresc.Size = new System.Drawing.Size(747, 26);
            this.tbTresc.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(3, 178);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(226, 17);
            this.label8.TabIndex = 11;
            this.label8.Text = "Treść dekret (jeżeli nie ma w pliku)";
            // 
            // F_TransDekretyPodst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(898, 521);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(914, 480);
            this.Name = "F_TransDekretyPodst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja dekretów z pliku";
            this.Activated += new System.EventHandler(this.F_TransDekretyPodst_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransDekretyPodst_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransDekretyPodst_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransDekretyPodst_KeyDown);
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
        private System.Windows.Forms.CheckBox x54;
        private System.Windows.Forms.CheckBox xPPf;
        private System.Windows.Forms.CheckBox xPP;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label13;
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
        private gnCommonControls.gnComboBoxCtrlEx cbWaluta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbTresc;
        private System.Windows.Forms.Label label8;
    }
}
