namespace SYRORIX
{
    partial class F_Przeks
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Przeks));
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panRej = new System.Windows.Forms.Panel();
            this.lblNazwaPaczki = new System.Windows.Forms.Label();
            this.tbNazwaPaczki = new gnCommonControls.gnTextBoxCtrl();
            this.x54 = new System.Windows.Forms.CheckBox();
            this.xJedenDok = new System.Windows.Forms.CheckBox();
            this.cbPaczki = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbOkr = new gnCommonControls.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDataOper = new gnCommonControls.gnDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataDow = new gnCommonControls.gnDateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataKs = new gnCommonControls.gnDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.cbTypD = new gnCommonControls.gnComboBoxCtrlEx();
            this.label11 = new System.Windows.Forms.Label();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.lblNIP = new System.Windows.Forms.Label();
            this.lblKontr = new System.Windows.Forms.Label();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.xW = new System.Windows.Forms.RadioButton();
            this.xZ = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnKontoWn = new System.Windows.Forms.Button();
            this.btnKontoMa = new System.Windows.Forms.Button();
            this.lblKontoWn = new System.Windows.Forms.Label();
            this.lblKontoMa = new System.Windows.Forms.Label();
            this.xKontoMa = new gnCommonControls.gnTextBoxCtrl();
            this.xKontoWn = new gnCommonControls.gnTextBoxCtrl();
            this.xKwota = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panRej.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).BeginInit();
            this.panKontrahent.SuspendLayout();
            this.xPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(721, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(721, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panRej
            // 
            this.panRej.Controls.Add(this.lblNazwaPaczki);
            this.panRej.Controls.Add(this.tbNazwaPaczki);
            this.panRej.Controls.Add(this.x54);
            this.panRej.Controls.Add(this.xJedenDok);
            this.panRej.Controls.Add(this.cbPaczki);
            this.panRej.Controls.Add(this.cbOkr);
            this.panRej.Controls.Add(this.label7);
            this.panRej.Controls.Add(this.label5);
            this.panRej.Controls.Add(this.label4);
            this.panRej.Controls.Add(this.dtpDataOper);
            this.panRej.Controls.Add(this.label3);
            this.panRej.Controls.Add(this.dtpDataDow);
            this.panRej.Controls.Add(this.label13);
            this.panRej.Controls.Add(this.dtpDataKs);
            this.panRej.Controls.Add(this.label12);
            this.panRej.Controls.Add(this.cbTypD);
            this.panRej.Controls.Add(this.label11);
            this.panRej.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panRej.Location = new System.Drawing.Point(0, 268);
            this.panRej.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panRej.Name = "panRej";
            this.panRej.Size = new System.Drawing.Size(842, 254);
            this.panRej.TabIndex = 13;
            // 
            // lblNazwaPaczki
            // 
            this.lblNazwaPaczki.AutoSize = true;
            this.lblNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaPaczki.Location = new System.Drawing.Point(62, 73);
            this.lblNazwaPaczki.Name = "lblNazwaPaczki";
            this.lblNazwaPaczki.Size = new System.Drawing.Size(134, 17);
            this.lblNazwaPaczki.TabIndex = 5;
            this.lblNazwaPaczki.Text = "Nazwa nowej paczki";
            // 
            // tbNazwaPaczki
            // 
            this.tbNazwaPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwaPaczki.AutoSelectText = false;
            this.tbNazwaPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwaPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwaPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwaPaczki.Hint = null;
            this.tbNazwaPaczki.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwaPaczki.Location = new System.Drawing.Point(212, 70);
            this.tbNazwaPaczki.MaxLength = 60;
            this.tbNazwaPaczki.Name = "tbNazwaPaczki";
            this.tbNazwaPaczki.Size = new System.Drawing.Size(460, 23);
            this.tbNazwaPaczki.TabIndex = 6;
            // 
            // x54
            // 
            this.x54.AutoSize = true;
            this.x54.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.x54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.x54.Location = new System.Drawing.Point(551, 218);
            this.x54.Name = "x54";
            this.x54.Size = new System.Drawing.Size(114, 19);
            this.x54.TabIndex = 16;
            this.x54.Text = "Przenieść 5 -> 4";
            this.x54.UseVisualStyleBackColor = true;
            // 
            // xJedenDok
            // 
            this.xJedenDok.AutoSize = true;
            this.xJedenDok.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xJedenDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xJedenDok.Location = new System.Drawing.Point(417, 193);
            this.xJedenDok.Name = "xJedenDok";
            this.xJedenDok.Size = new System.Drawing.Size(248, 19);
            this.xJedenDok.TabIndex = 15;
            this.xJedenDok.Text = "Wszystkie różnice w jednym dokumencie";
            this.xJedenDok.UseVisualStyleBackColor = true;
            // 
            // cbPaczki
            // 
            this.cbPaczki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPaczki.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPaczki.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPaczki.DisplayMemberColList = new string[0];
            this.cbPaczki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaczki.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPaczki.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPaczki.FormattingEnabled = true;
            this.cbPaczki.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbPaczki.Location = new System.Drawing.Point(212, 36);
            this.cbPaczki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbPaczki.Name = "cbPaczki";
            this.cbPaczki.Size = new System.Drawing.Size(459, 27);
            this.cbPaczki.TabIndex = 3;
            this.cbPaczki.SelectedIndexChanged += new System.EventHandler(this.cbPaczki_SelectedIndexChanged);
            this.cbPaczki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbPaczki_KeyDown);
            this.cbPaczki.Leave += new System.EventHandler(this.cbPaczki_Leave);
            // 
            // cbOkr
            // 
            this.cbOkr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOkr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkr.DisplayMemberColList = new string[0];
            this.cbOkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkr.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkr.FormattingEnabled = true;
            this.cbOkr.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbOkr.Location = new System.Drawing.Point(211, 4);
            this.cbOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkr.Name = "cbOkr";
            this.cbOkr.Size = new System.Drawing.Size(460, 27);
            this.cbOkr.TabIndex = 1;
            this.cbOkr.SelectedIndexChanged += new System.EventHandler(this.cbOkr_SelectedIndexChanged);
            this.cbOkr.Validating += new System.ComponentModel.CancelEventHandler(this.cbOkr_Validating);
            this.cbOkr.Validated += new System.EventHandler(this.cbOkr_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(13, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(192, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Okres sprawozdawczy paczki";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(677, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = " (puste - nowa paczka)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(63, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Do istniejącej paczki";
            // 
            // dtpDataOper
            // 
            this.dtpDataOper.AllowNull = false;
            this.dtpDataOper.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataOper.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataOper.Location = new System.Drawing.Point(211, 179);
            this.dtpDataOper.Name = "dtpDataOper";
            this.dtpDataOper.ShowWeekNumbers = false;
            this.dtpDataOper.Size = new System.Drawing.Size(130, 26);
            this.dtpDataOper.TabIndex = 12;
            this.dtpDataOper.Value = new System.DateTime(2022, 2, 4, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(63, 187);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 17);
            this.label3.TabIndex = 11;
            this.label3.Text = "Data operacji";
            // 
            // dtpDataDow
            // 
            this.dtpDataDow.AllowNull = false;
            this.dtpDataDow.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDow.Location = new System.Drawing.Point(210, 147);
            this.dtpDataDow.Name = "dtpDataDow";
            this.dtpDataDow.ShowWeekNumbers = false;
            this.dtpDataDow.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDow.TabIndex = 10;
            this.dtpDataDow.Value = new System.DateTime(2022, 2, 4, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(62, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 17);
            this.label13.TabIndex = 9;
            this.label13.Text = "Data dowodów";
            // 
            // dtpDataKs
            // 
            this.dtpDataKs.AllowNull = false;
            this.dtpDataKs.CustomFormat = "dd-MM-yyyy";
            this.dtpDataKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataKs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataKs.Location = new System.Drawing.Point(210, 211);
            this.dtpDataKs.Name = "dtpDataKs";
            this.dtpDataKs.ShowWeekNumbers = false;
            this.dtpDataKs.Size = new System.Drawing.Size(130, 26);
            this.dtpDataKs.TabIndex = 14;
            this.dtpDataKs.Value = new System.DateTime(2022, 2, 4, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(62, 219);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 17);
            this.label12.TabIndex = 13;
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
            this.cbTypD.Location = new System.Drawing.Point(210, 113);
            this.cbTypD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTypD.Name = "cbTypD";
            this.cbTypD.Size = new System.Drawing.Size(459, 27);
            this.cbTypD.TabIndex = 8;
            this.cbTypD.Validating += new System.ComponentModel.CancelEventHandler(this.cbTypD_Validating);
            this.cbTypD.Validated += new System.EventHandler(this.cbTypD_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(63, 119);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 17);
            this.label11.TabIndex = 7;
            this.label11.Text = "Typ dowodów";
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.lblNIP);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Location = new System.Drawing.Point(0, 89);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(773, 60);
            this.panKontrahent.TabIndex = 4;
            // 
            // lblNIP
            // 
            this.lblNIP.AutoSize = true;
            this.lblNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNIP.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblNIP.Location = new System.Drawing.Point(469, 9);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(30, 17);
            this.lblNIP.TabIndex = 2;
            this.lblNIP.Text = "NIP";
            // 
            // lblKontr
            // 
            this.lblKontr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontr.Location = new System.Drawing.Point(8, 32);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(762, 21);
            this.lblKontr.TabIndex = 3;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Hint = null;
            this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontr.Location = new System.Drawing.Point(145, 3);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(316, 26);
            this.tbKontr.TabIndex = 1;
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(11, 3);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(110, 28);
            this.btnKontrahent.TabIndex = 0;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Kontrahent";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZatw.Location = new System.Drawing.Point(384, 50);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(190, 19);
            this.xZatw.TabIndex = 3;
            this.xZatw.Text = "Tylko dokumeny zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(21, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Uwzględnić księgowania do daty";
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.xW);
            this.xPozycje.Controls.Add(this.xZ);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(7, 0);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(212, 48);
            this.xPozycje.TabIndex = 0;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = " Salda ";
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xW.Location = new System.Drawing.Point(123, 18);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(85, 21);
            this.xW.TabIndex = 1;
            this.xW.Text = "w walucie";
            this.xW.UseVisualStyleBackColor = true;
            // 
            // xZ
            // 
            this.xZ.AutoSize = true;
            this.xZ.Checked = true;
            this.xZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZ.Location = new System.Drawing.Point(28, 18);
            this.xZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xZ.Name = "xZ";
            this.xZ.Size = new System.Drawing.Size(83, 21);
            this.xZ.TabIndex = 0;
            this.xZ.TabStop = true;
            this.xZ.Text = "w złotych";
            this.xZ.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(4, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Salda poniżej kwoty";
            // 
            // btnKontoWn
            // 
            this.btnKontoWn.CausesValidation = false;
            this.btnKontoWn.FlatAppearance.BorderSize = 0;
            this.btnKontoWn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoWn.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoWn.Image")));
            this.btnKontoWn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoWn.Location = new System.Drawing.Point(20, 188);
            this.btnKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoWn.Name = "btnKontoWn";
            this.btnKontoWn.Size = new System.Drawing.Size(110, 28);
            this.btnKontoWn.TabIndex = 7;
            this.btnKontoWn.TabStop = false;
            this.btnKontoWn.Text = "Konto Wn";
            this.btnKontoWn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoWn.UseVisualStyleBackColor = true;
            this.btnKontoWn.Click += new System.EventHandler(this.btnKontoWn_Click);
            // 
            // btnKontoMa
            // 
            this.btnKontoMa.CausesValidation = false;
            this.btnKontoMa.FlatAppearance.BorderSize = 0;
            this.btnKontoMa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoMa.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoMa.Image")));
            this.btnKontoMa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoMa.Location = new System.Drawing.Point(20, 218);
            this.btnKontoMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoMa.Name = "btnKontoMa";
            this.btnKontoMa.Size = new System.Drawing.Size(110, 28);
            this.btnKontoMa.TabIndex = 10;
            this.btnKontoMa.TabStop = false;
            this.btnKontoMa.Text = "Konto Ma";
            this.btnKontoMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoMa.UseVisualStyleBackColor = true;
            this.btnKontoMa.Click += new System.EventHandler(this.btnKontoMa_Click);
            // 
            // lblKontoWn
            // 
            this.lblKontoWn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontoWn.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontoWn.Location = new System.Drawing.Point(474, 194);
            this.lblKontoWn.Name = "lblKontoWn";
            this.lblKontoWn.Size = new System.Drawing.Size(356, 22);
            this.lblKontoWn.TabIndex = 9;
            // 
            // lblKontoMa
            // 
            this.lblKontoMa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontoMa.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontoMa.Location = new System.Drawing.Point(474, 222);
            this.lblKontoMa.Name = "lblKontoMa";
            this.lblKontoMa.Size = new System.Drawing.Size(356, 22);
            this.lblKontoMa.TabIndex = 12;
            // 
            // xKontoMa
            // 
            this.xKontoMa.AutoSelectText = false;
            this.xKontoMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xKontoMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.xKontoMa.FocusedForeColor = System.Drawing.Color.Black;
            this.xKontoMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xKontoMa.Hint = null;
            this.xKontoMa.HintForeColor = System.Drawing.Color.Gray;
            this.xKontoMa.Location = new System.Drawing.Point(145, 218);
            this.xKontoMa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xKontoMa.Name = "xKontoMa";
            this.xKontoMa.Size = new System.Drawing.Size(316, 26);
            this.xKontoMa.TabIndex = 11;
            this.xKontoMa.Validating += new System.ComponentModel.CancelEventHandler(this.xKontoMa_Validating);
            this.xKontoMa.Validated += new System.EventHandler(this.xKontoMa_Validated);
            // 
            // xKontoWn
            // 
            this.xKontoWn.AutoSelectText = false;
            this.xKontoWn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xKontoWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.xKontoWn.FocusedForeColor = System.Drawing.Color.Black;
            this.xKontoWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xKontoWn.Hint = null;
            this.xKontoWn.HintForeColor = System.Drawing.Color.Gray;
            this.xKontoWn.Location = new System.Drawing.Point(145, 188);
            this.xKontoWn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xKontoWn.Name = "xKontoWn";
            this.xKontoWn.Size = new System.Drawing.Size(316, 26);
            this.xKontoWn.TabIndex = 8;
            this.xKontoWn.Validating += new System.ComponentModel.CancelEventHandler(this.xKontoWn_Validating);
            this.xKontoWn.Validated += new System.EventHandler(this.xKontoWn_Validated);
            // 
            // xKwota
            // 
            this.xKwota.AutoSelectText = false;
            this.xKwota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.xKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.xKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xKwota.Hint = null;
            this.xKwota.HintForeColor = System.Drawing.Color.Gray;
            this.xKwota.Location = new System.Drawing.Point(145, 157);
            this.xKwota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xKwota.Name = "xKwota";
            this.xKwota.Size = new System.Drawing.Size(316, 26);
            this.xKwota.TabIndex = 6;
            this.xKwota.Validating += new System.ComponentModel.CancelEventHandler(this.xKwota_Validating);
            this.xKwota.Validated += new System.EventHandler(this.xKwota_Validated);
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = false;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDo.Location = new System.Drawing.Point(238, 44);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(130, 26);
            this.dtpDataDo.TabIndex = 2;
            this.dtpDataDo.Value = new System.DateTime(2022, 2, 4, 0, 0, 0, 0);
            // 
            // F_Przeks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(842, 522);
            this.Controls.Add(this.lblKontoMa);
            this.Controls.Add(this.lblKontoWn);
            this.Controls.Add(this.xKontoMa);
            this.Controls.Add(this.btnKontoMa);
            this.Controls.Add(this.xKontoWn);
            this.Controls.Add(this.btnKontoWn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.xKwota);
            this.Controls.Add(this.xPozycje);
            this.Controls.Add(this.dtpDataDo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.xZatw);
            this.Controls.Add(this.panKontrahent);
            this.Controls.Add(this.panRej);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Przeks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Automatyczne przeksięgowania różnic sald";
            this.Shown += new System.EventHandler(this.F_Przeks_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Przeks_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panRej.ResumeLayout(false);
            this.panRej.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataKs)).EndInit();
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panRej;
        private gnCommonControls.gnDateTimePicker dtpDataOper;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnDateTimePicker dtpDataDow;
        private System.Windows.Forms.Label label13;
        private gnCommonControls.gnDateTimePicker dtpDataKs;
        private System.Windows.Forms.Label label12;
        private gnCommonControls.gnComboBoxCtrlEx cbTypD;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnComboBoxCtrlEx cbOkr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panKontrahent;
        private System.Windows.Forms.Label lblNIP;
        private System.Windows.Forms.Label lblKontr;
        private gnCommonControls.gnTextBoxCtrl tbKontr;
        private System.Windows.Forms.Button btnKontrahent;
        private gnCommonControls.gnComboBoxCtrlEx cbPaczki;
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox xZatw;
        private System.Windows.Forms.GroupBox xPozycje;
        private System.Windows.Forms.RadioButton xW;
        private System.Windows.Forms.RadioButton xZ;
        private System.Windows.Forms.CheckBox x54;
        private System.Windows.Forms.CheckBox xJedenDok;
        private gnCommonControls.gnTextBoxCtrl xKontoMa;
        private System.Windows.Forms.Button btnKontoMa;
        private gnCommonControls.gnTextBoxCtrl xKontoWn;
        private System.Windows.Forms.Button btnKontoWn;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl xKwota;
        private System.Windows.Forms.Label lblKontoMa;
        private System.Windows.Forms.Label lblKontoWn;
        private System.Windows.Forms.Label lblNazwaPaczki;
        private gnCommonControls.gnTextBoxCtrl tbNazwaPaczki;
    }
}
