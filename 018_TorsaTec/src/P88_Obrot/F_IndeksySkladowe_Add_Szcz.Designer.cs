namespace ElteTec
{
  partial class F_IndeksySkladowe_Add_Szcz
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_IndeksySkladowe_Add_Szcz));
      this.gbIndeks = new System.Windows.Forms.GroupBox();
      this.btnAddIndeks = new System.Windows.Forms.Button();
      this.cbNrMag = new gnCommonControls.gnComboBoxCtrlEx();
      System.Windows.Forms.Label lblNrMag = new System.Windows.Forms.Label();
      this.tbProcentWCenie = new gnCommonControls.gnTextBoxCtrl();
      System.Windows.Forms.Label lblProcentWCenie = new System.Windows.Forms.Label();
      this.lblJM = new System.Windows.Forms.Label();
      this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
      System.Windows.Forms.Label lblIlosc = new System.Windows.Forms.Label();
      this.lblNazwa = new System.Windows.Forms.Label();
      this.btnIndeks = new System.Windows.Forms.Button();
      this.cbWK = new gnCommonControls.gnComboBoxCtrlEx();
      this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
      System.Windows.Forms.Label lblWK = new System.Windows.Forms.Label();
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
      System.Windows.Forms.Label lblDataWprowadzenia = new System.Windows.Forms.Label();
      this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
      System.Windows.Forms.Label lblWprowadzil = new System.Windows.Forms.Label();
      this.chbZmienny = new System.Windows.Forms.CheckBox();
      this.gbIndeks.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.SuspendLayout();
      // 
      // gbIndeks
      // 
      this.gbIndeks.Controls.Add(this.chbZmienny);
      this.gbIndeks.Controls.Add(this.btnAddIndeks);
      this.gbIndeks.Controls.Add(this.cbNrMag);
      this.gbIndeks.Controls.Add(lblNrMag);
      this.gbIndeks.Controls.Add(this.tbProcentWCenie);
      this.gbIndeks.Controls.Add(lblProcentWCenie);
      this.gbIndeks.Controls.Add(this.lblJM);
      this.gbIndeks.Controls.Add(lblIlosc);
      this.gbIndeks.Controls.Add(this.tbIlosc);
      this.gbIndeks.Controls.Add(this.lblNazwa);
      this.gbIndeks.Controls.Add(this.btnIndeks);
      this.gbIndeks.Controls.Add(this.cbWK);
      this.gbIndeks.Controls.Add(this.tbIndeks);
      this.gbIndeks.Controls.Add(lblWK);
      this.gbIndeks.Location = new System.Drawing.Point(12, 12);
      this.gbIndeks.Name = "gbIndeks";
      this.gbIndeks.Size = new System.Drawing.Size(766, 168);
      this.gbIndeks.TabIndex = 0;
      this.gbIndeks.TabStop = false;
      this.gbIndeks.Text = "Szczegóły";
      // 
      // btnAddIndeks
      // 
      this.btnAddIndeks.CausesValidation = false;
      this.btnAddIndeks.FlatAppearance.BorderSize = 0;
      this.btnAddIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAddIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnAddIndeks.Image")));
      this.btnAddIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnAddIndeks.Location = new System.Drawing.Point(121, 47);
      this.btnAddIndeks.Name = "btnAddIndeks";
      this.btnAddIndeks.Size = new System.Drawing.Size(24, 23);
      this.btnAddIndeks.TabIndex = 5;
      this.btnAddIndeks.TabStop = false;
      this.btnAddIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnAddIndeks.UseVisualStyleBackColor = true;
      this.btnAddIndeks.Click += new System.EventHandler(this.btnAddIndeks_Click);
      // 
      // cbNrMag
      // 
      this.cbNrMag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbNrMag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbNrMag.DisplayMemberColList = new string[0];
      this.cbNrMag.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbNrMag.FocusedForeColor = System.Drawing.Color.Black;
      this.cbNrMag.FormattingEnabled = true;
      this.cbNrMag.Location = new System.Drawing.Point(408, 20);
      this.cbNrMag.Name = "cbNrMag";
      this.cbNrMag.Size = new System.Drawing.Size(343, 22);
      this.cbNrMag.TabIndex = 3;
      this.cbNrMag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbNrMag_KeyPress);
      this.cbNrMag.Validating += new System.ComponentModel.CancelEventHandler(this.cbNrMag_Validating);
      this.cbNrMag.Validated += new System.EventHandler(this.cbNrMag_Validated);
      // 
      // lblNrMag
      // 
      lblNrMag.AutoSize = true;
      lblNrMag.Location = new System.Drawing.Point(360, 24);
      lblNrMag.Name = "lblNrMag";
      lblNrMag.Size = new System.Drawing.Size(48, 15);
      lblNrMag.TabIndex = 2;
      lblNrMag.Text = "Z mag::";
      // 
      // tbProcentWCenie
      // 
      this.tbProcentWCenie.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
      this.tbProcentWCenie.AutoSelectText = true;
      this.tbProcentWCenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbProcentWCenie.FocusedForeColor = System.Drawing.Color.Black;
      this.tbProcentWCenie.Hint = null;
      this.tbProcentWCenie.HintForeColor = System.Drawing.Color.Gray;
      this.tbProcentWCenie.Location = new System.Drawing.Point(147, 103);
      this.tbProcentWCenie.Name = "tbProcentWCenie";
      this.tbProcentWCenie.Size = new System.Drawing.Size(91, 21);
      this.tbProcentWCenie.TabIndex = 12;
      this.tbProcentWCenie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbProcentWCenie.Validating += new System.ComponentModel.CancelEventHandler(this.tbProcentWCenie_Validating);
      this.tbProcentWCenie.Validated += new System.EventHandler(this.tbProcentWCenie_Validated);
      // 
      // lblProcentWCenie
      // 
      lblProcentWCenie.AutoSize = true;
      lblProcentWCenie.Location = new System.Drawing.Point(13, 106);
      lblProcentWCenie.Name = "lblProcentWCenie";
      lblProcentWCenie.Size = new System.Drawing.Size(66, 15);
      lblProcentWCenie.TabIndex = 11;
      lblProcentWCenie.Text = "% w cenie:";
      // 
      // lblJM
      // 
      this.lblJM.AutoSize = true;
      this.lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.lblJM.Location = new System.Drawing.Point(278, 79);
      this.lblJM.Name = "lblJM";
      this.lblJM.Size = new System.Drawing.Size(13, 15);
      this.lblJM.TabIndex = 10;
      this.lblJM.Text = "..";
      // 
      // tbIlosc
      // 
      this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
      this.tbIlosc.AutoSelectText = true;
      this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
      this.tbIlosc.Hint = null;
      this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
      this.tbIlosc.Location = new System.Drawing.Point(147, 76);
      this.tbIlosc.Name = "tbIlosc";
      this.tbIlosc.Size = new System.Drawing.Size(112, 21);
      this.tbIlosc.TabIndex = 9;
      this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbIlosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbIlosc_Validating);
      this.tbIlosc.Validated += new System.EventHandler(this.tbIlosc_Validated);
      // 
      // lblIlosc
      // 
      lblIlosc.AutoSize = true;
      lblIlosc.Location = new System.Drawing.Point(13, 79);
      lblIlosc.Name = "lblIlosc";
      lblIlosc.Size = new System.Drawing.Size(35, 15);
      lblIlosc.TabIndex = 8;
      lblIlosc.Text = "Ilość:";
      // 
      // lblNazwa
      // 
      this.lblNazwa.ForeColor = System.Drawing.SystemColors.HotTrack;
      this.lblNazwa.Location = new System.Drawing.Point(328, 52);
      this.lblNazwa.Name = "lblNazwa";
      this.lblNazwa.Size = new System.Drawing.Size(423, 17);
      this.lblNazwa.TabIndex = 7;
      this.lblNazwa.Text = "...";
      // 
      // btnIndeks
      // 
      this.btnIndeks.CausesValidation = false;
      this.btnIndeks.FlatAppearance.BorderSize = 0;
      this.btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
      this.btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnIndeks.Location = new System.Drawing.Point(8, 46);
      this.btnIndeks.Name = "btnIndeks";
      this.btnIndeks.Size = new System.Drawing.Size(107, 23);
      this.btnIndeks.TabIndex = 4;
      this.btnIndeks.TabStop = false;
      this.btnIndeks.Text = "&Indeks";
      this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnIndeks.UseVisualStyleBackColor = true;
      this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
      // 
      // cbWK
      // 
      this.cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbWK.DisplayMemberColList = new string[0];
      this.cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.cbWK.FocusedForeColor = System.Drawing.Color.Black;
      this.cbWK.FormattingEnabled = true;
      this.cbWK.Location = new System.Drawing.Point(147, 20);
      this.cbWK.Name = "cbWK";
      this.cbWK.Size = new System.Drawing.Size(208, 22);
      this.cbWK.TabIndex = 1;
      this.cbWK.SelectedIndexChanged += new System.EventHandler(this.cbWK_SelectedIndexChanged);
      this.cbWK.Validating += new System.ComponentModel.CancelEventHandler(this.cbWK_Validating);
      this.cbWK.Validated += new System.EventHandler(this.cbWK_Validated);
      // 
      // tbIndeks
      // 
      this.tbIndeks.AutoSelectText = false;
      this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
      this.tbIndeks.Hint = null;
      this.tbIndeks.HintForeColor = System.Drawing.Color.Gray;
      this.tbIndeks.Location = new System.Drawing.Point(147, 49);
      this.tbIndeks.Name = "tbIndeks";
      this.tbIndeks.Size = new System.Drawing.Size(161, 21);
      this.tbIndeks.TabIndex = 6;
      this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
      this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
      // 
      // lblWK
      // 
      lblWK.AutoSize = true;
      lblWK.Location = new System.Drawing.Point(13, 23);
      lblWK.Name = "lblWK";
      lblWK.Size = new System.Drawing.Size(29, 15);
      lblWK.TabIndex = 0;
      lblWK.Text = "WK:";
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(784, 97);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(94, 25);
      this.btnExit.TabIndex = 2;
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
      this.btnSave.Location = new System.Drawing.Point(784, 66);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(94, 25);
      this.btnSave.TabIndex = 1;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // errorProv
      // 
      this.errorProv.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.errorProv.ContainerControl = this;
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
      this.tbAktualizacja.Location = new System.Drawing.Point(506, 186);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.ReadOnly = true;
      this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
      this.tbAktualizacja.TabIndex = 6;
      this.tbAktualizacja.TabStop = false;
      // 
      // lblDataWprowadzenia
      // 
      lblDataWprowadzenia.AutoSize = true;
      lblDataWprowadzenia.Location = new System.Drawing.Point(372, 189);
      lblDataWprowadzenia.Name = "lblDataWprowadzenia";
      lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
      lblDataWprowadzenia.TabIndex = 5;
      lblDataWprowadzenia.Text = "Data wprowadzenia:";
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
      this.tbUzytkownik.Location = new System.Drawing.Point(115, 186);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.ReadOnly = true;
      this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
      this.tbUzytkownik.TabIndex = 4;
      this.tbUzytkownik.TabStop = false;
      // 
      // lblWprowadzil
      // 
      lblWprowadzil.AutoSize = true;
      lblWprowadzil.Location = new System.Drawing.Point(14, 189);
      lblWprowadzil.Name = "lblWprowadzil";
      lblWprowadzil.Size = new System.Drawing.Size(74, 15);
      lblWprowadzil.TabIndex = 3;
      lblWprowadzil.Text = "Wprowadził:";
      // 
      // chbZmienny
      // 
      this.chbZmienny.AutoSize = true;
      this.chbZmienny.Location = new System.Drawing.Point(147, 130);
      this.chbZmienny.Name = "chbZmienny";
      this.chbZmienny.Size = new System.Drawing.Size(286, 19);
      this.chbZmienny.TabIndex = 13;
      this.chbZmienny.Text = "może się zmieniać (dotyczy kompletacji w locie)";
      this.chbZmienny.UseVisualStyleBackColor = true;
      // 
      // F_IndeksySkladowe_Add_Szcz
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(882, 220);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tbAktualizacja);
      this.Controls.Add(lblDataWprowadzenia);
      this.Controls.Add(this.tbUzytkownik);
      this.Controls.Add(lblWprowadzil);
      this.Controls.Add(this.gbIndeks);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_IndeksySkladowe_Add_Szcz";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Pozycja Indeksy składowe - dodawanie/edycja";
      this.Load += new System.EventHandler(this.F_IndeksySkladowe_Add_Szcz_Load);
      this.Shown += new System.EventHandler(this.F_IndeksySkladowe_Add_Szcz_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_IndeksySkladowe_Add_Szcz_KeyDown);
      this.gbIndeks.ResumeLayout(false);
      this.gbIndeks.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.GroupBox gbIndeks;
    private System.Windows.Forms.Button btnIndeks;
    private gnCommonControls.gnComboBoxCtrlEx cbWK;
    private gnCommonControls.gnTextBoxCtrl tbIndeks;
    private System.Windows.Forms.Label lblNazwa;
    private gnCommonControls.gnTextBoxCtrl tbIlosc;
    private System.Windows.Forms.Label lblJM;
    private gnCommonControls.gnTextBoxCtrl tbProcentWCenie;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Button btnAddIndeks;
    private gnCommonControls.gnComboBoxCtrlEx cbNrMag;
    private System.Windows.Forms.CheckBox chbZmienny;
  }
}
