namespace SYRORIX
{
    partial class F_TransBank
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransBank));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.cbSposob = new gnCommonControls.gnComboBoxCtrlEx();
            this.btnPlik = new System.Windows.Forms.Button();
            this.tbPlik = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbTylkoRach = new gnCommonControls.gnComboBoxCtrlEx();
            this.label4 = new System.Windows.Forms.Label();
            this.panWaluta = new System.Windows.Forms.Panel();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panRej = new System.Windows.Forms.Panel();
            this.x54 = new System.Windows.Forms.CheckBox();
            this.xPPf = new System.Windows.Forms.CheckBox();
            this.xPP = new System.Windows.Forms.CheckBox();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnSave1 = new System.Windows.Forms.Button();
            this.btnSposob = new System.Windows.Forms.Button();
            this.btnAlg = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.flpHeader.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panWaluta.SuspendLayout();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panInfo);
            this.flpHeader.Controls.Add(this.panel1);
            this.flpHeader.Controls.Add(this.panRej);
            this.flpHeader.Controls.Add(this.lblUwagi);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(772, 468);
            this.flpHeader.TabIndex = 1;
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.panInfo.Controls.Add(this.cbSposob);
            this.panInfo.Controls.Add(this.btnPlik);
            this.panInfo.Controls.Add(this.tbPlik);
            this.panInfo.Controls.Add(this.label2);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panInfo.Location = new System.Drawing.Point(3, 3);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(760, 108);
            this.panInfo.TabIndex = 0;
            // 
            // cbSposob
            // 
            this.cbSposob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSposob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposob.DisplayMemberColList = new string[0];
            this.cbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposob.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposob.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposob.FormattingEnabled = true;
            this.cbSposob.Location = new System.Drawing.Point(257, 4);
            this.cbSposob.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbSposob.Name = "cbSposob";
            this.cbSposob.Size = new System.Drawing.Size(454, 27);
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
            this.btnPlik.Location = new System.Drawing.Point(0, 42);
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
            this.tbPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPlik.AutoSelectText = false;
            this.tbPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPlik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPlik.Hint = null;
            this.tbPlik.HintForeColor = System.Drawing.Color.Gray;
            this.tbPlik.Location = new System.Drawing.Point(257, 48);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.Size = new System.Drawing.Size(454, 23);
            this.tbPlik.TabIndex = 3;
            this.tbPlik.Validating += new System.ComponentModel.CancelEventHandler(this.tbPlik_Validating);
            this.tbPlik.Validated += new System.EventHandler(this.tbPlik_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(5, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Sposób przenoszenia danych z pliku";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbTylkoRach);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.panWaluta);
            this.panel1.Controls.Add(this.cbPaczki);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 117);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 199);
            this.panel1.TabIndex = 1;
            // 
            // cbTylkoRach
            // 
            this.cbTylkoRach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTylkoRach.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTylkoRach.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTylkoRach.DisplayMemberColList = new string[0];
            this.cbTylkoRach.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTylkoRach.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTylkoRach.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTylkoRach.FormattingEnabled = true;
            this.cbTylkoRach.Location = new System.Drawing.Point(290, 69);
            this.cbTylkoRach.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTylkoRach.Name = "cbTylkoRach";
            this.cbTylkoRach.Size = new System.Drawing.Size(421, 27);
            this.cbTylkoRach.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(6, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = " Tylko z rachunku";
            // 
            // panWaluta
            // 
            this.panWaluta.Controls.Add(this.cbWaluta);
            this.panWaluta.Controls.Add(this.label3);
            this.panWaluta.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panWaluta.Location = new System.Drawing.Point(0, 122);
            this.panWaluta.Name = "panWaluta";
            this.panWaluta.Size = new System.Drawing.Size(760, 77);
            this.panWaluta.TabIndex = 4;
            this.panWaluta.Visible = false;
            // 
            // cbWaluta
            // 
            this.cbWaluta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.DisplayMemberColList = new string[0];
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(103, 14);
            this.cbWaluta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(608, 27);
            this.cbWaluta.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(5, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Kurs waluty";
            // 
            // cbPaczki
            // 
            this.cbPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.panRej.Location = new System.Drawing.Point(3, 323);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(760, 124);
            this.panRej.TabIndex = 2;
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
            this.dtpDataDow.Value = new System.DateTime(2021, 11, 26, 0, 0, 0, 0);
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
            this.dtpDataKs.Value = new System.DateTime(2021, 11, 26, 0, 0, 0, 0);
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
            this.cbTypD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.Location = new System.Drawing.Point(3, 451);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(12, 17);
            this.lblUwagi.TabIndex = 3;
            this.lblUwagi.Text = " ";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnSave1);
            this.panKeys.Controls.Add(this.btnSposob);
            this.panKeys.Controls.Add(this.btnAlg);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(772, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 468);
            this.panKeys.TabIndex = 0;
            // 
            // btnSave1
            // 
            this.btnSave1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave1.Image = ((System.Drawing.Image)(resources.GetObject("btnSave1.Image")));
            this.btnSave1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave1.Location = new System.Drawing.Point(14, 80);
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new System.Drawing.Size(100, 30);
            this.btnSave1.TabIndex = 4;
            this.btnSave1.Text = "Wykonaj";
            this.btnSave1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave1.UseVisualStyleBackColor = true;
            this.btnSave1.Click += new System.EventHandler(this.btnSave1_Click);
            // 
            // btnSposob
            // 
            this.btnSposob.Location = new System.Drawing.Point(8, 287);
            this.btnSposob.Name = "btnSposob";
            this.btnSposob.Size = new System.Drawing.Size(110, 43);
            this.btnSposob.TabIndex = 2;
            this.btnSposob.Text = "Sposoby przenoszenia";
            this.btnSposob.UseVisualStyleBackColor = true;
            this.btnSposob.Click += new System.EventHandler(this.btnSposob_Click);
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new System.Drawing.Point(8, 359);
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(110, 50);
            this.btnAlg.TabIndex = 3;
            this.btnAlg.Text = "Algorytmy transmisji";
            this.btnAlg.UseVisualStyleBackColor = true;
            this.btnAlg.Click += new System.EventHandler(this.btnAlg_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(14, 117);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Rezygnuje";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(14, 27);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 47);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Wykonaj i zamknij";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_TransBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(898, 468);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransBank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja wyciągów bankowych";
            this.Activated += new System.EventHandler(this.F_TransBank_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransBank_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransBank_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransBank_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panWaluta.ResumeLayout(false);
            this.panWaluta.PerformLayout();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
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
        private System.Windows.Forms.Button btnAlg;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.Panel panWaluta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSposob;
        private gnCommonControls.gnTextBoxCtrl tbPlik;
        private System.Windows.Forms.Button btnPlik;
        private gnCommonControls.gnComboBoxCtrlEx cbWaluta;
        private gnCommonControls.gnComboBoxCtrlEx cbSposob;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnComboBoxCtrlEx cbTylkoRach;
        private System.Windows.Forms.Button btnSave1;
    }
}
