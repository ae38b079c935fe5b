namespace TorsaTec
{
  partial class F_VAT_Add
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
      System.Windows.Forms.Label lblDataWprowadzenia;
      System.Windows.Forms.Label lblWprowadzil;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_VAT_Add));
      this.tbStawka = new gnCommonControls.gnTextBoxCtrl();
      this.lblStawkaVAT = new System.Windows.Forms.Label();
      this.chbWymaganeKWiU = new System.Windows.Forms.CheckBox();
      this.chbAktualny = new System.Windows.Forms.CheckBox();
      this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
      this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.chbOdwrotneObciazenie = new System.Windows.Forms.CheckBox();
      this.chbPodpowiadac = new System.Windows.Forms.CheckBox();
      this.cbKrajVAT = new gnCommonControls.gnComboBoxCtrl();
      lblDataWprowadzenia = new System.Windows.Forms.Label();
      lblWprowadzil = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.SuspendLayout();
      // 
      // lblDataWprowadzenia
      // 
      lblDataWprowadzenia.AutoSize = true;
      lblDataWprowadzenia.Location = new System.Drawing.Point(343, 170);
      lblDataWprowadzenia.Name = "lblDataWprowadzenia";
      lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
      lblDataWprowadzenia.TabIndex = 8;
      lblDataWprowadzenia.Text = "Dnia:";
      // 
      // lblWprowadzil
      // 
      lblWprowadzil.AutoSize = true;
      lblWprowadzil.Location = new System.Drawing.Point(11, 170);
      lblWprowadzil.Name = "lblWprowadzil";
      lblWprowadzil.Size = new System.Drawing.Size(78, 15);
      lblWprowadzil.TabIndex = 6;
      lblWprowadzil.Text = "Aktualizował:";
      // 
      // tbStawka
      // 
      this.tbStawka.AutoSelectText = false;
      this.tbStawka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbStawka.FocusedForeColor = System.Drawing.Color.Black;
      this.tbStawka.Hint = null;
      this.tbStawka.HintForeColor = System.Drawing.Color.Gray;
      this.tbStawka.Location = new System.Drawing.Point(91, 12);
      this.tbStawka.Name = "tbStawka";
      this.tbStawka.Size = new System.Drawing.Size(52, 21);
      this.tbStawka.TabIndex = 1;
      this.tbStawka.Validating += new System.ComponentModel.CancelEventHandler(this.tbStawka_Validating);
      this.tbStawka.Validated += new System.EventHandler(this.tbStawka_Validated);
      // 
      // lblStawkaVAT
      // 
      this.lblStawkaVAT.AutoSize = true;
      this.lblStawkaVAT.Location = new System.Drawing.Point(8, 15);
      this.lblStawkaVAT.Name = "lblStawkaVAT";
      this.lblStawkaVAT.Size = new System.Drawing.Size(77, 15);
      this.lblStawkaVAT.TabIndex = 0;
      this.lblStawkaVAT.Text = "VAT (stawka)";
      // 
      // chbWymaganeKWiU
      // 
      this.chbWymaganeKWiU.AutoSize = true;
      this.chbWymaganeKWiU.Location = new System.Drawing.Point(91, 49);
      this.chbWymaganeKWiU.Name = "chbWymaganeKWiU";
      this.chbWymaganeKWiU.Size = new System.Drawing.Size(111, 19);
      this.chbWymaganeKWiU.TabIndex = 2;
      this.chbWymaganeKWiU.Text = "&Wymagaj KWiU";
      this.chbWymaganeKWiU.UseVisualStyleBackColor = true;
      // 
      // chbAktualny
      // 
      this.chbAktualny.AutoSize = true;
      this.chbAktualny.Location = new System.Drawing.Point(91, 99);
      this.chbAktualny.Name = "chbAktualny";
      this.chbAktualny.Size = new System.Drawing.Size(71, 19);
      this.chbAktualny.TabIndex = 4;
      this.chbAktualny.Text = "&Aktualny";
      this.chbAktualny.UseVisualStyleBackColor = true;
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
      this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAktualizacja.Hint = null;
      this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
      this.tbAktualizacja.Location = new System.Drawing.Point(385, 167);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.ReadOnly = true;
      this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
      this.tbAktualizacja.TabIndex = 9;
      this.tbAktualizacja.TabStop = false;
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
      this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      this.tbUzytkownik.Hint = null;
      this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
      this.tbUzytkownik.Location = new System.Drawing.Point(91, 167);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.ReadOnly = true;
      this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
      this.tbUzytkownik.TabIndex = 7;
      this.tbUzytkownik.TabStop = false;
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(543, 40);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(94, 25);
      this.btnExit.TabIndex = 11;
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
      this.btnSave.Location = new System.Drawing.Point(543, 9);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(94, 25);
      this.btnSave.TabIndex = 10;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // chbOdwrotneObciazenie
      // 
      this.chbOdwrotneObciazenie.AutoSize = true;
      this.chbOdwrotneObciazenie.Location = new System.Drawing.Point(91, 74);
      this.chbOdwrotneObciazenie.Name = "chbOdwrotneObciazenie";
      this.chbOdwrotneObciazenie.Size = new System.Drawing.Size(217, 19);
      this.chbOdwrotneObciazenie.TabIndex = 3;
      this.chbOdwrotneObciazenie.Text = "Stawka dla odwrotnego obciążenia";
      this.chbOdwrotneObciazenie.UseVisualStyleBackColor = true;
      // 
      // chbPodpowiadac
      // 
      this.chbPodpowiadac.AutoSize = true;
      this.chbPodpowiadac.Location = new System.Drawing.Point(91, 124);
      this.chbPodpowiadac.Name = "chbPodpowiadac";
      this.chbPodpowiadac.Size = new System.Drawing.Size(189, 19);
      this.chbPodpowiadac.TabIndex = 5;
      this.chbPodpowiadac.Text = "Podstawowa w rejestrach VAT";
      this.chbPodpowiadac.UseVisualStyleBackColor = true;
      // 
      // cbKrajVAT
      // 
      this.cbKrajVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbKrajVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbKrajVAT.AutoWidthDropDown = true;
      this.cbKrajVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.cbKrajVAT.Enabled = false;
      this.cbKrajVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbKrajVAT.FocusedForeColor = System.Drawing.Color.Black;
      this.cbKrajVAT.FormattingEnabled = true;
      this.cbKrajVAT.Location = new System.Drawing.Point(149, 11);
      this.cbKrajVAT.Name = "cbKrajVAT";
      this.cbKrajVAT.Size = new System.Drawing.Size(376, 23);
      this.cbKrajVAT.TabIndex = 12;
      // 
      // F_VAT_Add
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(658, 200);
      this.Controls.Add(this.cbKrajVAT);
      this.Controls.Add(this.chbPodpowiadac);
      this.Controls.Add(this.chbOdwrotneObciazenie);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tbAktualizacja);
      this.Controls.Add(lblDataWprowadzenia);
      this.Controls.Add(this.tbUzytkownik);
      this.Controls.Add(lblWprowadzil);
      this.Controls.Add(this.chbAktualny);
      this.Controls.Add(this.chbWymaganeKWiU);
      this.Controls.Add(this.tbStawka);
      this.Controls.Add(this.lblStawkaVAT);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_VAT_Add";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Dodawanie / edycja stawki VAT";
      this.Load += new System.EventHandler(this.F_VAT_Add_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_VAT_Add_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}

        #endregion
        private gnCommonControls.gnTextBoxCtrl tbStawka;
        private System.Windows.Forms.Label lblStawkaVAT;
        private System.Windows.Forms.CheckBox chbWymaganeKWiU;
        private System.Windows.Forms.CheckBox chbAktualny;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chbOdwrotneObciazenie;
        private System.Windows.Forms.CheckBox chbPodpowiadac;
    private gnCommonControls.gnComboBoxCtrl cbKrajVAT;
  }
}
