namespace TorsaTec
{
    partial class F_JK_Banki_Add
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.CheckBox cbSetAsDefault;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnComboBoxCtrl cbRK;
        private System.Windows.Forms.Label lblRodzajRejestru;
        private gnCommonControls.gnTextBoxCtrl tbNazwaWlasna;
        private System.Windows.Forms.Label lblNazwaWlasna;
        private gnCommonControls.gnComboBoxCtrl cbWaluta;
        private System.Windows.Forms.Label lblWalutaRejestru;
        private System.Windows.Forms.GroupBox gbDaneKonta;
        private gnCommonControls.gnTextBoxCtrl tbCIF;
        private System.Windows.Forms.Label lblCIF;
        private gnCommonControls.gnTextBoxCtrl tbSwift;
        private System.Windows.Forms.Label lblSwift;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Label lblKonto;
        private System.Windows.Forms.GroupBox dgDaneFK;
        private gnCommonControls.gnTextBoxCtrl tbTypD;
        private System.Windows.Forms.Label lblTypDowodu;
        private gnCommonControls.gnTextBoxCtrl tbKontoK;
        private System.Windows.Forms.Label lblKontoK;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lblTyPrzenJPK;
        private gnCommonControls.gnComboBoxCtrl cbTypPrzenJPK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JK_Banki_Add));
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            cbSetAsDefault = new System.Windows.Forms.CheckBox();
            lblNazwa = new System.Windows.Forms.Label();
            lblRodzajRejestru = new System.Windows.Forms.Label();
            lblNazwaWlasna = new System.Windows.Forms.Label();
            lblWalutaRejestru = new System.Windows.Forms.Label();
            gbDaneKonta = new System.Windows.Forms.GroupBox();
            lblCIF = new System.Windows.Forms.Label();
            lblSwift = new System.Windows.Forms.Label();
            lblKonto = new System.Windows.Forms.Label();
            dgDaneFK = new System.Windows.Forms.GroupBox();
            lblTypDowodu = new System.Windows.Forms.Label();
            lblKontoK = new System.Windows.Forms.Label();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            tbTypD = new gnCommonControls.gnTextBoxCtrl();
            tbKontoK = new gnCommonControls.gnTextBoxCtrl();
            tbCIF = new gnCommonControls.gnTextBoxCtrl();
            tbSwift = new gnCommonControls.gnTextBoxCtrl();
            tbKonto = new gnCommonControls.gnTextBoxCtrl();
            cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            tbNazwaWlasna = new gnCommonControls.gnTextBoxCtrl();
            cbRK = new gnCommonControls.gnComboBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            lblTyPrzenJPK = new System.Windows.Forms.Label();
            cbTypPrzenJPK = new gnCommonControls.gnComboBoxCtrl();
            System.Windows.Forms.Label lblUzytkownik = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblAktualizacja = new System.Windows.Forms.Label();
            gbDaneKonta.SuspendLayout();
            dgDaneFK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(519, 84);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(86, 25);
            btnExit.TabIndex = 19;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(519, 53);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(86, 25);
            btnSave.TabIndex = 18;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(264, 350);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(40, 15);
            lblUzytkownik.TabIndex = 15;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(9, 350);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 13;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // cbSetAsDefault
            // 
            cbSetAsDefault.AutoSize = true;
            cbSetAsDefault.Location = new System.Drawing.Point(465, 27);
            cbSetAsDefault.Name = "cbSetAsDefault";
            cbSetAsDefault.Size = new System.Drawing.Size(140, 19);
            cbSetAsDefault.TabIndex = 17;
            cbSetAsDefault.Text = "ustaw jako domyślne";
            cbSetAsDefault.UseVisualStyleBackColor = true;
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(13, 56);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 2;
            lblNazwa.Text = "Nazwa";
            // 
            // lblRodzajRejestru
            // 
            lblRodzajRejestru.AutoSize = true;
            lblRodzajRejestru.Location = new System.Drawing.Point(13, 26);
            lblRodzajRejestru.Name = "lblRodzajRejestru";
            lblRodzajRejestru.Size = new System.Drawing.Size(90, 15);
            lblRodzajRejestru.TabIndex = 0;
            lblRodzajRejestru.Text = "Rodzaj rejestru";
            // 
            // lblNazwaWlasna
            // 
            lblNazwaWlasna.AutoSize = true;
            lblNazwaWlasna.Location = new System.Drawing.Point(13, 83);
            lblNazwaWlasna.Name = "lblNazwaWlasna";
            lblNazwaWlasna.Size = new System.Drawing.Size(98, 15);
            lblNazwaWlasna.TabIndex = 4;
            lblNazwaWlasna.Text = "Nazwa konta/rej.";
            // 
            // lblWalutaRejestru
            // 
            lblWalutaRejestru.AutoSize = true;
            lblWalutaRejestru.Location = new System.Drawing.Point(13, 226);
            lblWalutaRejestru.Name = "lblWalutaRejestru";
            lblWalutaRejestru.Size = new System.Drawing.Size(98, 15);
            lblWalutaRejestru.TabIndex = 7;
            lblWalutaRejestru.Text = "Waluta konta/rej.";
            // 
            // gbDaneKonta
            // 
            gbDaneKonta.Controls.Add(lblTyPrzenJPK);
            gbDaneKonta.Controls.Add(cbTypPrzenJPK);
            gbDaneKonta.Controls.Add(tbCIF);
            gbDaneKonta.Controls.Add(lblCIF);
            gbDaneKonta.Controls.Add(tbSwift);
            gbDaneKonta.Controls.Add(lblSwift);
            gbDaneKonta.Controls.Add(tbKonto);
            gbDaneKonta.Controls.Add(lblKonto);
            gbDaneKonta.Location = new System.Drawing.Point(12, 107);
            gbDaneKonta.Name = "gbDaneKonta";
            gbDaneKonta.Size = new System.Drawing.Size(458, 110);
            gbDaneKonta.TabIndex = 6;
            gbDaneKonta.TabStop = false;
            gbDaneKonta.Text = "Dane konta bankowego";
            // 
            // lblCIF
            // 
            lblCIF.AutoSize = true;
            lblCIF.Location = new System.Drawing.Point(247, 48);
            lblCIF.Name = "lblCIF";
            lblCIF.Size = new System.Drawing.Size(25, 15);
            lblCIF.TabIndex = 4;
            lblCIF.Text = "CIF";
            // 
            // lblSwift
            // 
            lblSwift.AutoSize = true;
            lblSwift.Location = new System.Drawing.Point(5, 48);
            lblSwift.Name = "lblSwift";
            lblSwift.Size = new System.Drawing.Size(33, 15);
            lblSwift.TabIndex = 2;
            lblSwift.Text = "Swift";
            // 
            // lblKonto
            // 
            lblKonto.AutoSize = true;
            lblKonto.Location = new System.Drawing.Point(5, 21);
            lblKonto.Name = "lblKonto";
            lblKonto.Size = new System.Drawing.Size(39, 15);
            lblKonto.TabIndex = 0;
            lblKonto.Text = "Konto";
            // 
            // dgDaneFK
            // 
            dgDaneFK.Controls.Add(tbTypD);
            dgDaneFK.Controls.Add(lblTypDowodu);
            dgDaneFK.Controls.Add(tbKontoK);
            dgDaneFK.Controls.Add(lblKontoK);
            dgDaneFK.Location = new System.Drawing.Point(12, 252);
            dgDaneFK.Name = "dgDaneFK";
            dgDaneFK.Size = new System.Drawing.Size(458, 74);
            dgDaneFK.TabIndex = 20;
            dgDaneFK.TabStop = false;
            dgDaneFK.Text = "Dane dla systemu księgowego";
            // 
            // lblTypDowodu
            // 
            lblTypDowodu.AutoSize = true;
            lblTypDowodu.Location = new System.Drawing.Point(1, 50);
            lblTypDowodu.Name = "lblTypDowodu";
            lblTypDowodu.Size = new System.Drawing.Size(73, 15);
            lblTypDowodu.TabIndex = 15;
            lblTypDowodu.Text = "Typ dowodu";
            // 
            // lblKontoK
            // 
            lblKontoK.AutoSize = true;
            lblKontoK.Location = new System.Drawing.Point(1, 23);
            lblKontoK.Name = "lblKontoK";
            lblKontoK.Size = new System.Drawing.Size(94, 15);
            lblKontoK.TabIndex = 13;
            lblKontoK.Text = "Konto księgowe";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbTypD
            // 
            tbTypD.AutoSelectText = false;
            tbTypD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTypD.FocusedForeColor = System.Drawing.Color.Black;
            tbTypD.Location = new System.Drawing.Point(113, 47);
            tbTypD.Name = "tbTypD";
            tbTypD.Size = new System.Drawing.Size(57, 21);
            tbTypD.TabIndex = 16;
            // 
            // tbKontoK
            // 
            tbKontoK.AutoSelectText = false;
            tbKontoK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbKontoK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKontoK.FocusedForeColor = System.Drawing.Color.Black;
            tbKontoK.Location = new System.Drawing.Point(113, 20);
            tbKontoK.Name = "tbKontoK";
            tbKontoK.Size = new System.Drawing.Size(317, 21);
            tbKontoK.TabIndex = 14;
            // 
            // tbCIF
            // 
            tbCIF.AutoSelectText = false;
            tbCIF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbCIF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbCIF.FocusedForeColor = System.Drawing.Color.Black;
            tbCIF.Location = new System.Drawing.Point(298, 45);
            tbCIF.Name = "tbCIF";
            tbCIF.Size = new System.Drawing.Size(132, 21);
            tbCIF.TabIndex = 5;
            // 
            // tbSwift
            // 
            tbSwift.AutoSelectText = false;
            tbSwift.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbSwift.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSwift.FocusedForeColor = System.Drawing.Color.Black;
            tbSwift.Location = new System.Drawing.Point(113, 45);
            tbSwift.Name = "tbSwift";
            tbSwift.Size = new System.Drawing.Size(75, 21);
            tbSwift.TabIndex = 3;
            // 
            // tbKonto
            // 
            tbKonto.AutoSelectText = false;
            tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            tbKonto.Location = new System.Drawing.Point(113, 18);
            tbKonto.Name = "tbKonto";
            tbKonto.Size = new System.Drawing.Size(317, 21);
            tbKonto.TabIndex = 1;
            tbKonto.Validated += new System.EventHandler(tbKonto_Validated);
            tbKonto.Validating += new System.ComponentModel.CancelEventHandler(tbKonto_Validating);
            // 
            // cbWaluta
            // 
            cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWaluta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            cbWaluta.FormattingEnabled = true;
            cbWaluta.Location = new System.Drawing.Point(125, 223);
            cbWaluta.Name = "cbWaluta";
            cbWaluta.Size = new System.Drawing.Size(57, 23);
            cbWaluta.TabIndex = 8;
            // 
            // tbNazwaWlasna
            // 
            tbNazwaWlasna.AutoSelectText = false;
            tbNazwaWlasna.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwaWlasna.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwaWlasna.Location = new System.Drawing.Point(121, 80);
            tbNazwaWlasna.Name = "tbNazwaWlasna";
            tbNazwaWlasna.Size = new System.Drawing.Size(317, 21);
            tbNazwaWlasna.TabIndex = 5;
            // 
            // cbRK
            // 
            cbRK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbRK.FocusedForeColor = System.Drawing.Color.Black;
            cbRK.FormattingEnabled = true;
            cbRK.Items.AddRange(new object[] { "" });
            cbRK.Location = new System.Drawing.Point(121, 23);
            cbRK.Name = "cbRK";
            cbRK.Size = new System.Drawing.Size(189, 23);
            cbRK.TabIndex = 1;
            cbRK.SelectedIndexChanged += new System.EventHandler(cbRK_SelectedIndexChanged);
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.Enabled = false;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Location = new System.Drawing.Point(310, 347);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            tbUzytkownik.TabIndex = 16;
            tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.Enabled = false;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Location = new System.Drawing.Point(90, 347);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.Size = new System.Drawing.Size(168, 21);
            tbAktualizacja.TabIndex = 14;
            tbAktualizacja.TabStop = false;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Location = new System.Drawing.Point(121, 53);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(317, 21);
            tbNazwa.TabIndex = 3;
            tbNazwa.Validated += new System.EventHandler(tbNazwa_Validated);
            tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(tbNazwa_Validating);
            // 
            // lblTyPrzenJPK
            // 
            lblTyPrzenJPK.AutoSize = true;
            lblTyPrzenJPK.Location = new System.Drawing.Point(5, 75);
            lblTyPrzenJPK.Name = "lblTyPrzenJPK";
            lblTyPrzenJPK.Size = new System.Drawing.Size(88, 15);
            lblTyPrzenJPK.TabIndex = 6;
            lblTyPrzenJPK.Text = "Typ przen. JPK";
            // 
            // cbTypPrzenJPK
            // 
            cbTypPrzenJPK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTypPrzenJPK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypPrzenJPK.FocusedForeColor = System.Drawing.Color.Black;
            cbTypPrzenJPK.FormattingEnabled = true;
            cbTypPrzenJPK.Items.AddRange(new object[] { "" });
            cbTypPrzenJPK.Location = new System.Drawing.Point(113, 72);
            cbTypPrzenJPK.Name = "cbTypPrzenJPK";
            cbTypPrzenJPK.Size = new System.Drawing.Size(317, 23);
            cbTypPrzenJPK.TabIndex = 7;
            // 
            // F_JK_Banki_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(618, 383);
            Controls.Add(dgDaneFK);
            Controls.Add(gbDaneKonta);
            Controls.Add(cbWaluta);
            Controls.Add(lblWalutaRejestru);
            Controls.Add(tbNazwaWlasna);
            Controls.Add(lblNazwaWlasna);
            Controls.Add(lblRodzajRejestru);
            Controls.Add(cbRK);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(lblUzytkownik);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblAktualizacja);
            Controls.Add(tbAktualizacja);
            Controls.Add(cbSetAsDefault);
            Controls.Add(tbNazwa);
            Controls.Add(lblNazwa);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_JK_Banki_Add";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Banki i kasy jednostki dodawanie/edycja";
            Load += new System.EventHandler(F_JK_Banki_Add_Load);
            Shown += new System.EventHandler(F_JK_Banki_Add_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_JK_Banki_Add_KeyDown);
            gbDaneKonta.ResumeLayout(false);
            gbDaneKonta.PerformLayout();
            dgDaneFK.ResumeLayout(false);
            dgDaneFK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
