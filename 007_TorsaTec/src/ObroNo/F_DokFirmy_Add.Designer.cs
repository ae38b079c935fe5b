namespace ObroNo
{
    partial class F_DokFirmy_Add
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.Windows.Forms.Label lblData;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokFirmy_Add));
            btnScanDoc = new Button();
            btnExit = new Button();
            btnSave = new Button();
            lblNazwa = new Label();
            label1 = new Label();
            lblGrupa = new Label();
            cbGrupa = new gnCommonControls.gnComboBoxCtrl();
            dtpDataPrz = new gnCommonControls.gnDateTimePicker();
            lblData = new Label();
            tbLokalizacja = new gnCommonControls.gnTextBoxCtrl();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            lblUzytkownik = new Label();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblAktualizacja = new Label();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            ((System.ComponentModel.ISupportInitialize)dtpDataPrz).BeginInit();
            SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new Point(260, 173);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new Size(40, 15);
            lblUzytkownik.TabIndex = 11;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new Point(5, 173);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new Size(75, 15);
            lblAktualizacja.TabIndex = 9;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblData
            // 
            lblData.AutoSize = true;
            lblData.Location = new Point(12, 92);
            lblData.Name = "lblData";
            lblData.Size = new Size(62, 15);
            lblData.TabIndex = 4;
            lblData.Text = "Data dok.:";
            // 
            // btnScanDoc
            // 
            btnScanDoc.Image = (Image)resources.GetObject("btnScanDoc.Image");
            btnScanDoc.Location = new Point(409, 21);
            btnScanDoc.Name = "btnScanDoc";
            btnScanDoc.Size = new Size(93, 128);
            btnScanDoc.TabIndex = 8;
            btnScanDoc.TabStop = false;
            btnScanDoc.Tag = "";
            btnScanDoc.Text = "&Dodaj dokument";
            btnScanDoc.TextImageRelation = TextImageRelation.ImageAboveText;
            btnScanDoc.UseVisualStyleBackColor = true;
            btnScanDoc.Click += btnScanDoc_Click;
            // 
            // btnExit
            // 
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = Properties.Resources.Exit;
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(534, 48);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(93, 28);
            btnExit.TabIndex = 14;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Image = Properties.Resources.disk;
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(534, 21);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(93, 28);
            btnSave.TabIndex = 13;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new Point(12, 61);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new Size(45, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 117);
            label1.Name = "label1";
            label1.Size = new Size(69, 15);
            label1.TabIndex = 6;
            label1.Text = "Lokalizacja";
            // 
            // lblGrupa
            // 
            lblGrupa.AutoSize = true;
            lblGrupa.Location = new Point(12, 32);
            lblGrupa.Name = "lblGrupa";
            lblGrupa.Size = new Size(41, 15);
            lblGrupa.TabIndex = 0;
            lblGrupa.Text = "Grupa";
            // 
            // cbGrupa
            // 
            cbGrupa.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbGrupa.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbGrupa.DisplayMember = "ID";
            cbGrupa.FocusedBackColor = Color.LemonChiffon;
            cbGrupa.FocusedForeColor = Color.Black;
            cbGrupa.FormattingEnabled = true;
            cbGrupa.Location = new Point(88, 29);
            cbGrupa.Name = "cbGrupa";
            cbGrupa.Size = new Size(214, 23);
            cbGrupa.TabIndex = 1;
            cbGrupa.ValueMember = "ID";
            // 
            // dtpDataPrz
            // 
            dtpDataPrz.AllowNull = false;
            dtpDataPrz.CustomFormat = "dd-MM-yyyy";
            dtpDataPrz.Format = DateTimePickerFormat.Custom;
            dtpDataPrz.Location = new Point(88, 87);
            dtpDataPrz.Name = "dtpDataPrz";
            dtpDataPrz.ShowWeekNumbers = false;
            dtpDataPrz.Size = new Size(103, 21);
            dtpDataPrz.TabIndex = 5;
            dtpDataPrz.Value = new DateTime(2019, 9, 27, 0, 0, 0, 0);
            // 
            // tbLokalizacja
            // 
            tbLokalizacja.AutoSelectText = false;
            tbLokalizacja.FocusedBackColor = Color.LemonChiffon;
            tbLokalizacja.FocusedForeColor = Color.Black;
            tbLokalizacja.Location = new Point(88, 114);
            tbLokalizacja.Name = "tbLokalizacja";
            tbLokalizacja.Size = new Size(214, 21);
            tbLokalizacja.TabIndex = 7;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = Color.LemonChiffon;
            tbNazwa.FocusedForeColor = Color.Black;
            tbNazwa.Location = new Point(88, 58);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new Size(317, 21);
            tbNazwa.TabIndex = 3;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.Enabled = false;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Location = new Point(306, 170);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.Size = new Size(256, 21);
            tbUzytkownik.TabIndex = 12;
            tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.Enabled = false;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Location = new Point(88, 170);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.Size = new Size(168, 21);
            tbAktualizacja.TabIndex = 10;
            tbAktualizacja.TabStop = false;
            // 
            // F_DokFirmy_Add
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new Size(639, 208);
            Controls.Add(lblGrupa);
            Controls.Add(cbGrupa);
            Controls.Add(lblData);
            Controls.Add(dtpDataPrz);
            Controls.Add(tbLokalizacja);
            Controls.Add(label1);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Controls.Add(lblUzytkownik);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblAktualizacja);
            Controls.Add(tbAktualizacja);
            Controls.Add(btnScanDoc);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_DokFirmy_Add";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Dokumenty dodawanie / edycja";
            Shown += F_DokFirmy_Add_Shown;
            KeyDown += F_DokFirmy_Add_KeyDown;
            ((System.ComponentModel.ISupportInitialize)dtpDataPrz).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Button btnScanDoc;
        private Button btnExit;
        private Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbLokalizacja;
        private Label label1;
        private gnCommonControls.gnDateTimePicker dtpDataPrz;
        private gnCommonControls.gnComboBoxCtrl cbGrupa;
        private Label lblGrupa;

        #endregion
    }
}
