namespace SYRORIX
{
  partial class F_BankiW_Add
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
      System.Windows.Forms.Label lblUzytkownik;
      System.Windows.Forms.Label lblAktualizacja;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_BankiW_Add));
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.cbSetAsDefault = new System.Windows.Forms.CheckBox();
      this.lblNazwa = new System.Windows.Forms.Label();
      this.lblNazwaWlasna = new System.Windows.Forms.Label();
      this.lblWalutaRejestru = new System.Windows.Forms.Label();
      this.gbDaneKonta = new System.Windows.Forms.GroupBox();
      this.tbCIF = new gnCommonControls.gnTextBoxCtrl();
      this.lblCIF = new System.Windows.Forms.Label();
      this.tbSwift = new gnCommonControls.gnTextBoxCtrl();
      this.lblSwift = new System.Windows.Forms.Label();
      this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
      this.lblKonto = new System.Windows.Forms.Label();
      this.lblTyPrzenJPK = new System.Windows.Forms.Label();
      this.cbTypPrzenJPK = new gnCommonControls.gnComboBoxCtrl();
      this.dgDaneFK = new System.Windows.Forms.GroupBox();
      this.tbTypD = new gnCommonControls.gnTextBoxCtrl();
      this.cbWaluta = new gnCommonControls.gnComboBoxCtrl();
      this.lblTypDowodu = new System.Windows.Forms.Label();
      this.tbKontoK = new gnCommonControls.gnTextBoxCtrl();
      this.lblKontoK = new System.Windows.Forms.Label();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.tbNazwaWlasna = new gnCommonControls.gnTextBoxCtrl();
      this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
      this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
      this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
      lblUzytkownik = new System.Windows.Forms.Label();
      lblAktualizacja = new System.Windows.Forms.Label();
      this.gbDaneKonta.SuspendLayout();
      this.dgDaneFK.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.SuspendLayout();
      // 
      // lblUzytkownik
      // 
      lblUzytkownik.AutoSize = true;
      lblUzytkownik.Location = new System.Drawing.Point(264, 366);
      lblUzytkownik.Name = "lblUzytkownik";
      lblUzytkownik.Size = new System.Drawing.Size(40, 15);
      lblUzytkownik.TabIndex = 9;
      lblUzytkownik.Text = "przez:";
      // 
      // lblAktualizacja
      // 
      lblAktualizacja.AutoSize = true;
      lblAktualizacja.Location = new System.Drawing.Point(9, 366);
      lblAktualizacja.Name = "lblAktualizacja";
      lblAktualizacja.Size = new System.Drawing.Size(75, 15);
      lblAktualizacja.TabIndex = 7;
      lblAktualizacja.Text = "Aktualizacja:";
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(519, 84);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(86, 25);
      this.btnExit.TabIndex = 12;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(519, 53);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(86, 25);
      this.btnSave.TabIndex = 11;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // cbSetAsDefault
      // 
      this.cbSetAsDefault.AutoSize = true;
      this.cbSetAsDefault.Location = new System.Drawing.Point(121, 22);
      this.cbSetAsDefault.Name = "cbSetAsDefault";
      this.cbSetAsDefault.Size = new System.Drawing.Size(138, 19);
      this.cbSetAsDefault.TabIndex = 0;
      this.cbSetAsDefault.Text = "ustaw jako domyślny";
      this.cbSetAsDefault.UseVisualStyleBackColor = true;
      // 
      // lblNazwa
      // 
      this.lblNazwa.AutoSize = true;
      this.lblNazwa.Location = new System.Drawing.Point(13, 56);
      this.lblNazwa.Name = "lblNazwa";
      this.lblNazwa.Size = new System.Drawing.Size(82, 15);
      this.lblNazwa.TabIndex = 1;
      this.lblNazwa.Text = "Nazwa banku";
      // 
      // lblNazwaWlasna
      // 
      this.lblNazwaWlasna.AutoSize = true;
      this.lblNazwaWlasna.Location = new System.Drawing.Point(13, 83);
      this.lblNazwaWlasna.Name = "lblNazwaWlasna";
      this.lblNazwaWlasna.Size = new System.Drawing.Size(78, 15);
      this.lblNazwaWlasna.TabIndex = 3;
      this.lblNazwaWlasna.Text = "Nazwa konta";
      // 
      // lblWalutaRejestru
      // 
      this.lblWalutaRejestru.AutoSize = true;
      this.lblWalutaRejestru.Location = new System.Drawing.Point(5, 95);
      this.lblWalutaRejestru.Name = "lblWalutaRejestru";
      this.lblWalutaRejestru.Size = new System.Drawing.Size(45, 15);
      this.lblWalutaRejestru.TabIndex = 6;
      this.lblWalutaRejestru.Text = "Waluta";
      // 
      // gbDaneKonta
      // 
      this.gbDaneKonta.Controls.Add(this.tbCIF);
      this.gbDaneKonta.Controls.Add(this.lblCIF);
      this.gbDaneKonta.Controls.Add(this.tbSwift);
      this.gbDaneKonta.Controls.Add(this.lblSwift);
      this.gbDaneKonta.Controls.Add(this.tbKonto);
      this.gbDaneKonta.Controls.Add(this.lblKonto);
      this.gbDaneKonta.Location = new System.Drawing.Point(12, 107);
      this.gbDaneKonta.Name = "gbDaneKonta";
      this.gbDaneKonta.Size = new System.Drawing.Size(458, 80);
      this.gbDaneKonta.TabIndex = 5;
      this.gbDaneKonta.TabStop = false;
      this.gbDaneKonta.Text = "Dane konta bankowego";
      // 
      // tbCIF
      // 
      this.tbCIF.AutoSelectText = false;
      this.tbCIF.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbCIF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbCIF.FocusedForeColor = System.Drawing.Color.Black;
      this.tbCIF.Hint = null;
      this.tbCIF.HintForeColor = System.Drawing.Color.Gray;
      this.tbCIF.Location = new System.Drawing.Point(298, 45);
      this.tbCIF.Name = "tbCIF";
      this.tbCIF.Size = new System.Drawing.Size(132, 21);
      this.tbCIF.TabIndex = 0;
      // 
      // lblCIF
      // 
      this.lblCIF.AutoSize = true;
      this.lblCIF.Location = new System.Drawing.Point(247, 48);
      this.lblCIF.Name = "lblCIF";
      this.lblCIF.Size = new System.Drawing.Size(25, 15);
      this.lblCIF.TabIndex = 4;
      this.lblCIF.Text = "CIF";
      // 
      // tbSwift
      // 
      this.tbSwift.AutoSelectText = false;
      this.tbSwift.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbSwift.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbSwift.FocusedForeColor = System.Drawing.Color.Black;
      this.tbSwift.Hint = null;
      this.tbSwift.HintForeColor = System.Drawing.Color.Gray;
      this.tbSwift.Location = new System.Drawing.Point(113, 45);
      this.tbSwift.Name = "tbSwift";
      this.tbSwift.Size = new System.Drawing.Size(75, 21);
      this.tbSwift.TabIndex = 3;
      // 
      // lblSwift
      // 
      this.lblSwift.AutoSize = true;
      this.lblSwift.Location = new System.Drawing.Point(5, 48);
      this.lblSwift.Name = "lblSwift";
      this.lblSwift.Size = new System.Drawing.Size(33, 15);
      this.lblSwift.TabIndex = 2;
      this.lblSwift.Text = "Swift";
      // 
      // tbKonto
      // 
      this.tbKonto.AutoSelectText = false;
      this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKonto.Hint = null;
      this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
      this.tbKonto.Location = new System.Drawing.Point(113, 18);
      this.tbKonto.Name = "tbKonto";
      this.tbKonto.Size = new System.Drawing.Size(317, 21);
      this.tbKonto.TabIndex = 1;
      this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
      this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
      // 
      // lblKonto
      // 
      this.lblKonto.AutoSize = true;
      this.lblKonto.Location = new System.Drawing.Point(5, 21);
      this.lblKonto.Name = "lblKonto";
      this.lblKonto.Size = new System.Drawing.Size(39, 15);
      this.lblKonto.TabIndex = 0;
      this.lblKonto.Text = "Konto";
      // 
      // lblTyPrzenJPK
      // 
      this.lblTyPrzenJPK.AutoSize = true;
      this.lblTyPrzenJPK.Location = new System.Drawing.Point(5, 74);
      this.lblTyPrzenJPK.Name = "lblTyPrzenJPK";
      this.lblTyPrzenJPK.Size = new System.Drawing.Size(153, 15);
      this.lblTyPrzenJPK.TabIndex = 4;
      this.lblTyPrzenJPK.Text = "Sposób przenoszenia (SP)";
      // 
      // cbTypPrzenJPK
      // 
      this.cbTypPrzenJPK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbTypPrzenJPK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbTypPrzenJPK.FocusedForeColor = System.Drawing.Color.Black;
      this.cbTypPrzenJPK.FormattingEnabled = true;
      this.cbTypPrzenJPK.Items.AddRange(new object[] {
            ""});
      this.cbTypPrzenJPK.Location = new System.Drawing.Point(160, 71);
      this.cbTypPrzenJPK.Name = "cbTypPrzenJPK";
      this.cbTypPrzenJPK.Size = new System.Drawing.Size(317, 23);
      this.cbTypPrzenJPK.TabIndex = 5;
      // 
      // dgDaneFK
      // 
      this.dgDaneFK.Controls.Add(this.lblTyPrzenJPK);
      this.dgDaneFK.Controls.Add(this.tbTypD);
      this.dgDaneFK.Controls.Add(this.cbWaluta);
      this.dgDaneFK.Controls.Add(this.lblWalutaRejestru);
      this.dgDaneFK.Controls.Add(this.cbTypPrzenJPK);
      this.dgDaneFK.Controls.Add(this.lblTypDowodu);
      this.dgDaneFK.Controls.Add(this.tbKontoK);
      this.dgDaneFK.Controls.Add(this.lblKontoK);
      this.dgDaneFK.Location = new System.Drawing.Point(12, 203);
      this.dgDaneFK.Name = "dgDaneFK";
      this.dgDaneFK.Size = new System.Drawing.Size(504, 130);
      this.dgDaneFK.TabIndex = 6;
      this.dgDaneFK.TabStop = false;
      this.dgDaneFK.Text = "Dane do  JPK (jednolity plik kontrolny)";
      // 
      // tbTypD
      // 
      this.tbTypD.AutoSelectText = false;
      this.tbTypD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbTypD.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbTypD.FocusedForeColor = System.Drawing.Color.Black;
      this.tbTypD.Hint = null;
      this.tbTypD.HintForeColor = System.Drawing.Color.Gray;
      this.tbTypD.Location = new System.Drawing.Point(160, 20);
      this.tbTypD.Name = "tbTypD";
      this.tbTypD.Size = new System.Drawing.Size(57, 21);
      this.tbTypD.TabIndex = 1;
      // 
      // cbWaluta
      // 
      this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbWaluta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
      this.cbWaluta.FormattingEnabled = true;
      this.cbWaluta.Location = new System.Drawing.Point(160, 95);
      this.cbWaluta.Name = "cbWaluta";
      this.cbWaluta.Size = new System.Drawing.Size(57, 23);
      this.cbWaluta.TabIndex = 7;
      this.cbWaluta.Leave += new System.EventHandler(this.cbWaluta_Leave);
      // 
      // lblTypDowodu
      // 
      this.lblTypDowodu.AutoSize = true;
      this.lblTypDowodu.Location = new System.Drawing.Point(5, 23);
      this.lblTypDowodu.Name = "lblTypDowodu";
      this.lblTypDowodu.Size = new System.Drawing.Size(142, 15);
      this.lblTypDowodu.TabIndex = 0;
      this.lblTypDowodu.Text = "Typ dowodu księgowego";
      // 
      // tbKontoK
      // 
      this.tbKontoK.AutoSelectText = false;
      this.tbKontoK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbKontoK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbKontoK.FocusedForeColor = System.Drawing.Color.Black;
      this.tbKontoK.Hint = null;
      this.tbKontoK.HintForeColor = System.Drawing.Color.Gray;
      this.tbKontoK.Location = new System.Drawing.Point(160, 44);
      this.tbKontoK.Name = "tbKontoK";
      this.tbKontoK.Size = new System.Drawing.Size(317, 21);
      this.tbKontoK.TabIndex = 3;
      // 
      // lblKontoK
      // 
      this.lblKontoK.AutoSize = true;
      this.lblKontoK.Location = new System.Drawing.Point(5, 47);
      this.lblKontoK.Name = "lblKontoK";
      this.lblKontoK.Size = new System.Drawing.Size(94, 15);
      this.lblKontoK.TabIndex = 2;
      this.lblKontoK.Text = "Konto księgowe";
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // tbNazwaWlasna
      // 
      this.tbNazwaWlasna.AutoSelectText = false;
      this.tbNazwaWlasna.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbNazwaWlasna.FocusedForeColor = System.Drawing.Color.Black;
      this.tbNazwaWlasna.Hint = null;
      this.tbNazwaWlasna.HintForeColor = System.Drawing.Color.Gray;
      this.tbNazwaWlasna.Location = new System.Drawing.Point(121, 80);
      this.tbNazwaWlasna.Name = "tbNazwaWlasna";
      this.tbNazwaWlasna.Size = new System.Drawing.Size(317, 21);
      this.tbNazwaWlasna.TabIndex = 4;
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.Enabled = false;
      this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      this.tbUzytkownik.Hint = null;
      this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
      this.tbUzytkownik.Location = new System.Drawing.Point(310, 363);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
      this.tbUzytkownik.TabIndex = 10;
      this.tbUzytkownik.TabStop = false;
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.Enabled = false;
      this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAktualizacja.Hint = null;
      this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
      this.tbAktualizacja.Location = new System.Drawing.Point(90, 363);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.Size = new System.Drawing.Size(168, 21);
      this.tbAktualizacja.TabIndex = 8;
      this.tbAktualizacja.TabStop = false;
      // 
      // tbNazwa
      // 
      this.tbNazwa.AutoSelectText = false;
      this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
      this.tbNazwa.Hint = null;
      this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
      this.tbNazwa.Location = new System.Drawing.Point(121, 53);
      this.tbNazwa.Name = "tbNazwa";
      this.tbNazwa.Size = new System.Drawing.Size(317, 21);
      this.tbNazwa.TabIndex = 2;
      this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
      this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
      // 
      // F_BankiW_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(618, 396);
      this.Controls.Add(this.dgDaneFK);
      this.Controls.Add(this.gbDaneKonta);
      this.Controls.Add(this.tbNazwaWlasna);
      this.Controls.Add(this.lblNazwaWlasna);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(lblUzytkownik);
      this.Controls.Add(this.tbUzytkownik);
      this.Controls.Add(lblAktualizacja);
      this.Controls.Add(this.tbAktualizacja);
      this.Controls.Add(this.cbSetAsDefault);
      this.Controls.Add(this.tbNazwa);
      this.Controls.Add(this.lblNazwa);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_BankiW_Add";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Banki jednostki dodawanie/edycja";
      this.Load += new System.EventHandler(this.F_JK_Banki_Add_Load);
      this.Shown += new System.EventHandler(this.F_JK_Banki_Add_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_JK_Banki_Add_KeyDown);
      this.gbDaneKonta.ResumeLayout(false);
      this.gbDaneKonta.PerformLayout();
      this.dgDaneFK.ResumeLayout(false);
      this.dgDaneFK.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private System.Windows.Forms.CheckBox cbSetAsDefault;
    private gnCommonControls.gnTextBoxCtrl tbNazwa;
    private System.Windows.Forms.Label lblNazwa;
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
  }
}
