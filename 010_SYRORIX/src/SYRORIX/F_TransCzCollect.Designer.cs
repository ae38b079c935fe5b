namespace SYRORIX
{
    partial class F_TransCzCollect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;

        #region Panel górny
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        #endregion
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panDow;
        private gnCommonControls.gnComboBoxCtrlEx cbPaczki;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panInfo;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label13;
        private gnCommonControls.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label12;
        private gnCommonControls.gnComboBoxCtrlEx cbTypD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnAlg;
        private gnCommonControls.gnTextBoxCtrl tbPlik;
        private System.Windows.Forms.Button btnKontrahent;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnComboBoxCtrlEx cbDowod;
        private System.Windows.Forms.Button btnSave1;
        private System.Windows.Forms.Label lblNazwaPaczki;
        private gnCommonControls.gnTextBoxCtrl tbNazwaPaczki;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chKontaL;
        private System.Windows.Forms.CheckBox chKontaCz;
        private System.Windows.Forms.CheckBox chAutRoz;
        private gnCommonControls.gnComboBoxCtrlEx cbTypCz;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnPrzegl;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblUwagi;
        private System.Windows.Forms.Button btnTypWpl;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCzCollect));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.tbPlik = new gnCommonControls.gnTextBoxCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNazwaPaczki = new System.Windows.Forms.Label();
            this.tbNazwaPaczki = new gnCommonControls.gnTextBoxCtrl();
            this.cbDowod = new gnCommonControls.gnComboBoxCtrlEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panDow = new System.Windows.Forms.Panel();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chKontaL = new System.Windows.Forms.CheckBox();
            this.chKontaCz = new System.Windows.Forms.CheckBox();
            this.chAutRoz = new System.Windows.Forms.CheckBox();
            this.cbTypCz = new gnCommonControls.gnComboBoxCtrlEx();
            this.label5 = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnTypWpl = new System.Windows.Forms.Button();
            this.btnPrzegl = new System.Windows.Forms.Button();
            this.btnSave1 = new System.Windows.Forms.Button();
            this.btnAlg = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.panInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panDow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panel2.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.panInfo);
            this.flpHeader.Controls.Add(this.panel1);
            this.flpHeader.Controls.Add(this.panDow);
            this.flpHeader.Controls.Add(this.panel2);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpHeader.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(772, 501);
            this.flpHeader.TabIndex = 0;
            // 
            // panInfo
            // 
            this.panInfo.BackColor = System.Drawing.Color.FloralWhite;
            this.panInfo.Controls.Add(this.btnKontrahent);
            this.panInfo.Controls.Add(this.tbPlik);
            this.panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panInfo.Location = new System.Drawing.Point(3, 3);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(760, 71);
            this.panInfo.TabIndex = 1;
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(0, 18);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(148, 29);
            this.btnKontrahent.TabIndex = 0;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Plik do wczytania";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // tbPlik
            // 
            this.tbPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPlik.AutoSelectText = false;
            this.tbPlik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPlik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPlik.Location = new System.Drawing.Point(172, 24);
            this.tbPlik.Name = "tbPlik";
            this.tbPlik.Size = new System.Drawing.Size(573, 23);
            this.tbPlik.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNazwaPaczki);
            this.panel1.Controls.Add(this.tbNazwaPaczki);
            this.panel1.Controls.Add(this.cbDowod);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cbPaczki);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 80);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 162);
            this.panel1.TabIndex = 2;
            // 
            // lblNazwaPaczki
            // 
            this.lblNazwaPaczki.AutoSize = true;
            this.lblNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaPaczki.Location = new System.Drawing.Point(133, 75);
            this.lblNazwaPaczki.Name = "lblNazwaPaczki";
            this.lblNazwaPaczki.Size = new System.Drawing.Size(122, 15);
            this.lblNazwaPaczki.TabIndex = 2;
            this.lblNazwaPaczki.Text = " Nazwa nowej paczki";
            // 
            // tbNazwaPaczki
            // 
            this.tbNazwaPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwaPaczki.AutoSelectText = false;
            this.tbNazwaPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwaPaczki.Location = new System.Drawing.Point(273, 69);
            this.tbNazwaPaczki.MaxLength = 60;
            this.tbNazwaPaczki.Name = "tbNazwaPaczki";
            this.tbNazwaPaczki.Size = new System.Drawing.Size(472, 26);
            this.tbNazwaPaczki.TabIndex = 3;
            // 
            // cbDowod
            // 
            this.cbDowod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDowod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDowod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDowod.DisplayMemberColList = new string[0];
            this.cbDowod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbDowod.FocusedForeColor = System.Drawing.Color.Black;
            this.cbDowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbDowod.FormattingEnabled = true;
            this.cbDowod.Location = new System.Drawing.Point(273, 113);
            this.cbDowod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbDowod.Name = "cbDowod";
            this.cbDowod.Size = new System.Drawing.Size(472, 27);
            this.cbDowod.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(9, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "Do istniejącego dowodu (puste - nowy dowód)";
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
            this.cbPaczki.Location = new System.Drawing.Point(273, 35);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(472, 27);
            this.cbPaczki.TabIndex = 1;
            this.cbPaczki.Leave += new System.EventHandler(this.cbPaczki_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(245, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = " Do istniejącej paczki (puste - nowa paczka)";
            // 
            // panDow
            // 
            this.panDow.Controls.Add(this.dtpDataDow);
            this.panDow.Controls.Add(this.label13);
            this.panDow.Controls.Add(this.dtpDataKs);
            this.panDow.Controls.Add(this.label12);
            this.panDow.Controls.Add(this.cbTypD);
            this.panDow.Controls.Add(this.label11);
            this.panDow.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDow.Location = new System.Drawing.Point(3, 249);
            this.panDow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panDow.Name = "panDow";
            this.panDow.Size = new System.Drawing.Size(760, 107);
            this.panDow.TabIndex = 3;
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
            this.dtpDataDow.Value = new System.DateTime(2020, 7, 30, 0, 0, 0, 0);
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
            this.dtpDataKs.Value = new System.DateTime(2020, 7, 30, 0, 0, 0, 0);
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
            this.cbTypD.Location = new System.Drawing.Point(151, 4);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(594, 27);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.chKontaL);
            this.panel2.Controls.Add(this.chKontaCz);
            this.panel2.Controls.Add(this.chAutRoz);
            this.panel2.Controls.Add(this.cbTypCz);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 364);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(760, 124);
            this.panel2.TabIndex = 4;
            // 
            // chKontaL
            // 
            this.chKontaL.AutoSize = true;
            this.chKontaL.Location = new System.Drawing.Point(151, 92);
            this.chKontaL.Name = "chKontaL";
            this.chKontaL.Size = new System.Drawing.Size(272, 21);
            this.chKontaL.TabIndex = 4;
            this.chKontaL.Text = "Uwzględnić konta łączące w czynszach";
            this.chKontaL.UseVisualStyleBackColor = true;
            // 
            // chKontaCz
            // 
            this.chKontaCz.AutoSize = true;
            this.chKontaCz.Location = new System.Drawing.Point(151, 65);
            this.chKontaCz.Name = "chKontaCz";
            this.chKontaCz.Size = new System.Drawing.Size(304, 21);
            this.chKontaCz.TabIndex = 3;
            this.chKontaCz.Text = " W czynszach wpisane konta bankowe wpłat";
            this.chKontaCz.UseVisualStyleBackColor = true;
            // 
            // chAutRoz
            // 
            this.chAutRoz.AutoSize = true;
            this.chAutRoz.Location = new System.Drawing.Point(151, 38);
            this.chAutRoz.Name = "chAutRoz";
            this.chAutRoz.Size = new System.Drawing.Size(300, 21);
            this.chAutRoz.TabIndex = 2;
            this.chAutRoz.Text = "Automatyczne rozksięgowanie w czynszach";
            this.chAutRoz.UseVisualStyleBackColor = true;
            // 
            // cbTypCz
            // 
            this.cbTypCz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTypCz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypCz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypCz.DisplayMemberColList = new string[0];
            this.cbTypCz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypCz.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypCz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypCz.FormattingEnabled = true;
            this.cbTypCz.Location = new System.Drawing.Point(151, 4);
            this.cbTypCz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypCz.Name = "cbTypCz";
            this.cbTypCz.Size = new System.Drawing.Size(594, 27);
            this.cbTypCz.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(3, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "Typ wpłaty (czynsze)";
            // 
            // panKeys
            // 
            this.panKeys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panKeys.Controls.Add(this.btnTypWpl);
            this.panKeys.Controls.Add(this.btnPrzegl);
            this.panKeys.Controls.Add(this.btnSave1);
            this.panKeys.Controls.Add(this.btnAlg);
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(772, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(126, 556);
            this.panKeys.TabIndex = 2;
            // 
            // btnTypWpl
            // 
            this.btnTypWpl.Location = new System.Drawing.Point(8, 406);
            this.btnTypWpl.Name = "btnTypWpl";
            this.btnTypWpl.Size = new System.Drawing.Size(110, 50);
            this.btnTypWpl.TabIndex = 4;
            this.btnTypWpl.Text = "Typy wpłat w czynszach";
            this.btnTypWpl.UseVisualStyleBackColor = true;
            this.btnTypWpl.Click += new System.EventHandler(this.btnTypyWpl_Click);
            // 
            // btnPrzegl
            // 
            this.btnPrzegl.Location = new System.Drawing.Point(8, 470);
            this.btnPrzegl.Name = "btnPrzegl";
            this.btnPrzegl.Size = new System.Drawing.Size(110, 66);
            this.btnPrzegl.TabIndex = 5;
            this.btnPrzegl.Text = "Przeglądanie poprzednich transmisji";
            this.btnPrzegl.UseVisualStyleBackColor = true;
            this.btnPrzegl.Click += new System.EventHandler(this.btnPrzegl_Click);
            // 
            // btnSave1
            // 
            this.btnSave1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave1.Image = ((System.Drawing.Image)(resources.GetObject("btnSave1.Image")));
            this.btnSave1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave1.Location = new System.Drawing.Point(12, 80);
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new System.Drawing.Size(100, 30);
            this.btnSave1.TabIndex = 1;
            this.btnSave1.Text = "Wykonaj";
            this.btnSave1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave1.UseVisualStyleBackColor = true;
            this.btnSave1.Click += new System.EventHandler(this.btnSave1_Click);
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new System.Drawing.Point(8, 344);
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
            this.btnExit.Location = new System.Drawing.Point(12, 117);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 2;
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
            this.btnSave.Location = new System.Drawing.Point(12, 27);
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
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.lblUwagi);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.panel3.Location = new System.Drawing.Point(0, 515);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(772, 41);
            this.panel3.TabIndex = 1;
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblUwagi.ForeColor = System.Drawing.Color.DarkMagenta;
            this.lblUwagi.Location = new System.Drawing.Point(25, 17);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(0, 17);
            this.lblUwagi.TabIndex = 0;
            // 
            // F_TransCzCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(898, 556);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransCzCollect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Czynsze wg PEKAO COLLECT";
            this.Activated += new System.EventHandler(this.F_TransCzCollect_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransCzCollect_FormClosed);
            this.Shown += new System.EventHandler(this.F_TransCzCollect_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCzCollect_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.panInfo.ResumeLayout(false);
            this.panInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panDow.ResumeLayout(false);
            this.panDow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
