namespace TorsaTec {
    
    
    /// <summary>
    /// F_CennikOfertowy_Szcz_Add
    /// </summary>
    public partial class F_CennikOfertowy_Szcz_Add {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblWK;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CennikOfertowy_Szcz_Add));
            this.gbIndeks = new System.Windows.Forms.GroupBox();
            this.lblMarza = new System.Windows.Forms.Label();
            this.lblCenaEwid = new System.Windows.Forms.Label();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.lblVAT = new System.Windows.Forms.Label();
            this.btnAddIndeks = new System.Windows.Forms.Button();
            this.btnLP = new System.Windows.Forms.Button();
            this.lblWaluta = new System.Windows.Forms.Label();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.btnIndeks = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblIlosc = new System.Windows.Forms.Label();
            this.lblJM = new System.Windows.Forms.Label();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            this.tbMarza = new gnCommonControls.gnTextBoxCtrl();
            this.tbCenaEwid = new gnCommonControls.gnTextBoxCtrl();
            this.tbBiezacyStan = new gnCommonControls.gnTextBoxCtrl();
            this.cbVAT = new gnCommonControls.gnComboBoxCtrl();
            this.tbCenaPoUpBrutto = new gnCommonControls.gnTextBoxCtrl();
            this.tbCenaPoUp = new gnCommonControls.gnTextBoxCtrl();
            this.tbUpust = new gnCommonControls.gnTextBoxCtrl();
            this.tbCena = new gnCommonControls.gnTextBoxCtrl();
            this.tbLP = new gnCommonControls.gnTextBoxCtrl();
            this.cbWK = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            lblWK = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.gbIndeks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(13, 56);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 2;
            lblWK.Text = "WK:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(380, 303);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 5;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(22, 303);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 3;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(311, 214);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 15);
            label1.TabIndex = 19;
            label1.Text = "Upust %:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(453, 214);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(102, 15);
            label2.TabIndex = 21;
            label2.Text = "Cena po upuście:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(445, 241);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(110, 15);
            label3.TabIndex = 25;
            label3.Text = "Cena po up. brutto:";
            // 
            // gbIndeks
            // 
            this.gbIndeks.Controls.Add(this.lblJM);
            this.gbIndeks.Controls.Add(this.lblIlosc);
            this.gbIndeks.Controls.Add(this.tbIlosc);
            this.gbIndeks.Controls.Add(this.lblMarza);
            this.gbIndeks.Controls.Add(this.tbMarza);
            this.gbIndeks.Controls.Add(this.lblCenaEwid);
            this.gbIndeks.Controls.Add(this.tbCenaEwid);
            this.gbIndeks.Controls.Add(this.lblBiezacySTan);
            this.gbIndeks.Controls.Add(this.tbBiezacyStan);
            this.gbIndeks.Controls.Add(this.lblCena);
            this.gbIndeks.Controls.Add(this.cbVAT);
            this.gbIndeks.Controls.Add(this.lblVAT);
            this.gbIndeks.Controls.Add(label3);
            this.gbIndeks.Controls.Add(this.tbCenaPoUpBrutto);
            this.gbIndeks.Controls.Add(label2);
            this.gbIndeks.Controls.Add(this.tbCenaPoUp);
            this.gbIndeks.Controls.Add(label1);
            this.gbIndeks.Controls.Add(this.tbUpust);
            this.gbIndeks.Controls.Add(this.btnAddIndeks);
            this.gbIndeks.Controls.Add(this.btnLP);
            this.gbIndeks.Controls.Add(this.lblWaluta);
            this.gbIndeks.Controls.Add(this.tbCena);
            this.gbIndeks.Controls.Add(this.tbLP);
            this.gbIndeks.Controls.Add(this.lblNazwa);
            this.gbIndeks.Controls.Add(this.btnIndeks);
            this.gbIndeks.Controls.Add(this.cbWK);
            this.gbIndeks.Controls.Add(this.tbIndeks);
            this.gbIndeks.Controls.Add(lblWK);
            this.gbIndeks.Location = new System.Drawing.Point(12, 12);
            this.gbIndeks.Name = "gbIndeks";
            this.gbIndeks.Size = new System.Drawing.Size(766, 272);
            this.gbIndeks.TabIndex = 0;
            this.gbIndeks.TabStop = false;
            this.gbIndeks.Text = "Szczegóły";
            // 
            // lblMarza
            // 
            this.lblMarza.Location = new System.Drawing.Point(383, 165);
            this.lblMarza.Name = "lblMarza";
            this.lblMarza.Size = new System.Drawing.Size(172, 15);
            this.lblMarza.TabIndex = 14;
            this.lblMarza.Text = "Marża do ustalonej ceny";
            // 
            // lblCenaEwid
            // 
            this.lblCenaEwid.AutoSize = true;
            this.lblCenaEwid.Location = new System.Drawing.Point(383, 139);
            this.lblCenaEwid.Name = "lblCenaEwid";
            this.lblCenaEwid.Size = new System.Drawing.Size(172, 15);
            this.lblCenaEwid.TabIndex = 12;
            this.lblCenaEwid.Text = "Cena ewid. w bież. magazynie";
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(12, 139);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(136, 15);
            this.lblBiezacySTan.TabIndex = 10;
            this.lblBiezacySTan.Text = "Stan w bież. magazynie";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(13, 214);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(39, 15);
            this.lblCena.TabIndex = 16;
            this.lblCena.Text = "Cena:";
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Location = new System.Drawing.Point(14, 241);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(28, 15);
            this.lblVAT.TabIndex = 23;
            this.lblVAT.Text = "VAT";
            // 
            // btnAddIndeks
            // 
            this.btnAddIndeks.CausesValidation = false;
            this.btnAddIndeks.FlatAppearance.BorderSize = 0;
            this.btnAddIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnAddIndeks.Image")));
            this.btnAddIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddIndeks.Location = new System.Drawing.Point(121, 80);
            this.btnAddIndeks.Name = "btnAddIndeks";
            this.btnAddIndeks.Size = new System.Drawing.Size(24, 23);
            this.btnAddIndeks.TabIndex = 5;
            this.btnAddIndeks.TabStop = false;
            this.btnAddIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddIndeks.UseVisualStyleBackColor = true;
            this.btnAddIndeks.Click += new System.EventHandler(this.btnAddIndeks_Click);
            // 
            // btnLP
            // 
            this.btnLP.CausesValidation = false;
            this.btnLP.FlatAppearance.BorderSize = 0;
            this.btnLP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLP.Location = new System.Drawing.Point(8, 26);
            this.btnLP.Name = "btnLP";
            this.btnLP.Size = new System.Drawing.Size(107, 23);
            this.btnLP.TabIndex = 0;
            this.btnLP.Text = "&L.p.";
            this.btnLP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLP.UseVisualStyleBackColor = true;
            this.btnLP.Click += new System.EventHandler(this.btnLP_Click);
            // 
            // lblWaluta
            // 
            this.lblWaluta.AutoSize = true;
            this.lblWaluta.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWaluta.Location = new System.Drawing.Point(290, 214);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(13, 15);
            this.lblWaluta.TabIndex = 18;
            this.lblWaluta.Text = "..";
            // 
            // lblNazwa
            // 
            this.lblNazwa.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblNazwa.Location = new System.Drawing.Point(340, 85);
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
            this.btnIndeks.Location = new System.Drawing.Point(8, 79);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new System.Drawing.Size(107, 23);
            this.btnIndeks.TabIndex = 4;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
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
            // lblIlosc
            // 
            this.lblIlosc.AutoSize = true;
            this.lblIlosc.Location = new System.Drawing.Point(12, 112);
            this.lblIlosc.Name = "lblIlosc";
            this.lblIlosc.Size = new System.Drawing.Size(32, 15);
            this.lblIlosc.TabIndex = 8;
            this.lblIlosc.Text = "Ilość";
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblJM.Location = new System.Drawing.Point(277, 112);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(13, 15);
            this.lblJM.TabIndex = 27;
            this.lblJM.Text = "..";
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
            this.tbAktualizacja.Location = new System.Drawing.Point(514, 300);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 6;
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
            this.tbUzytkownik.Location = new System.Drawing.Point(123, 300);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 4;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbIlosc
            // 
            this.tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIlosc.AllowNegativeSign = false;
            this.tbIlosc.AutoSelectText = true;
            this.tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIlosc.Hint = null;
            this.tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbIlosc.Location = new System.Drawing.Point(159, 109);
            this.tbIlosc.Name = "tbIlosc";
            this.tbIlosc.Size = new System.Drawing.Size(112, 21);
            this.tbIlosc.TabIndex = 9;
            this.tbIlosc.TabStop = false;
            this.tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbMarza
            // 
            this.tbMarza.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMarza.AutoSelectText = false;
            this.tbMarza.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbMarza.Enabled = false;
            this.tbMarza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMarza.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMarza.Hint = null;
            this.tbMarza.HintForeColor = System.Drawing.Color.Gray;
            this.tbMarza.Location = new System.Drawing.Point(587, 165);
            this.tbMarza.Name = "tbMarza";
            this.tbMarza.Size = new System.Drawing.Size(112, 21);
            this.tbMarza.TabIndex = 15;
            this.tbMarza.TabStop = false;
            this.tbMarza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbCenaEwid
            // 
            this.tbCenaEwid.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaEwid.AutoSelectText = false;
            this.tbCenaEwid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCenaEwid.Enabled = false;
            this.tbCenaEwid.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaEwid.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaEwid.Hint = null;
            this.tbCenaEwid.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaEwid.Location = new System.Drawing.Point(587, 138);
            this.tbCenaEwid.Name = "tbCenaEwid";
            this.tbCenaEwid.Size = new System.Drawing.Size(112, 21);
            this.tbCenaEwid.TabIndex = 13;
            this.tbCenaEwid.TabStop = false;
            this.tbCenaEwid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbBiezacyStan
            // 
            this.tbBiezacyStan.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbBiezacyStan.AutoSelectText = false;
            this.tbBiezacyStan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBiezacyStan.Enabled = false;
            this.tbBiezacyStan.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBiezacyStan.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBiezacyStan.Hint = null;
            this.tbBiezacyStan.HintForeColor = System.Drawing.Color.Gray;
            this.tbBiezacyStan.Location = new System.Drawing.Point(159, 136);
            this.tbBiezacyStan.Name = "tbBiezacyStan";
            this.tbBiezacyStan.Size = new System.Drawing.Size(112, 21);
            this.tbBiezacyStan.TabIndex = 11;
            this.tbBiezacyStan.TabStop = false;
            this.tbBiezacyStan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbVAT
            // 
            this.cbVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.cbVAT.FormattingEnabled = true;
            this.cbVAT.Location = new System.Drawing.Point(159, 238);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(55, 23);
            this.cbVAT.TabIndex = 24;
            this.cbVAT.SelectedIndexChanged += new System.EventHandler(this.cbVAT_SelectedIndexChanged);
            // 
            // tbCenaPoUpBrutto
            // 
            this.tbCenaPoUpBrutto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaPoUpBrutto.AutoSelectText = false;
            this.tbCenaPoUpBrutto.BackColor = System.Drawing.SystemColors.Control;
            this.tbCenaPoUpBrutto.Enabled = false;
            this.tbCenaPoUpBrutto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaPoUpBrutto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaPoUpBrutto.Hint = null;
            this.tbCenaPoUpBrutto.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaPoUpBrutto.Location = new System.Drawing.Point(587, 238);
            this.tbCenaPoUpBrutto.Name = "tbCenaPoUpBrutto";
            this.tbCenaPoUpBrutto.ReadOnly = true;
            this.tbCenaPoUpBrutto.Size = new System.Drawing.Size(112, 21);
            this.tbCenaPoUpBrutto.TabIndex = 26;
            this.tbCenaPoUpBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbCenaPoUp
            // 
            this.tbCenaPoUp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaPoUp.AutoSelectText = false;
            this.tbCenaPoUp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaPoUp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaPoUp.Hint = null;
            this.tbCenaPoUp.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaPoUp.Location = new System.Drawing.Point(587, 211);
            this.tbCenaPoUp.Name = "tbCenaPoUp";
            this.tbCenaPoUp.Size = new System.Drawing.Size(112, 21);
            this.tbCenaPoUp.TabIndex = 22;
            this.tbCenaPoUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCenaPoUp.TextChanged += new System.EventHandler(this.tbCenaPoUp_TextChanged);
            // 
            // tbUpust
            // 
            this.tbUpust.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUpust.AutoSelectText = false;
            this.tbUpust.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUpust.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUpust.Hint = null;
            this.tbUpust.HintForeColor = System.Drawing.Color.Gray;
            this.tbUpust.Location = new System.Drawing.Point(373, 211);
            this.tbUpust.Name = "tbUpust";
            this.tbUpust.Size = new System.Drawing.Size(53, 21);
            this.tbUpust.TabIndex = 20;
            this.tbUpust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUpust.TextChanged += new System.EventHandler(this.tbUpust_TextChanged);
            // 
            // tbCena
            // 
            this.tbCena.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCena.AutoSelectText = false;
            this.tbCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCena.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCena.Hint = null;
            this.tbCena.HintForeColor = System.Drawing.Color.Gray;
            this.tbCena.Location = new System.Drawing.Point(159, 211);
            this.tbCena.Name = "tbCena";
            this.tbCena.Size = new System.Drawing.Size(112, 21);
            this.tbCena.TabIndex = 17;
            this.tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCena.TextChanged += new System.EventHandler(this.tbCena_TextChanged);
            this.tbCena.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIlosc_KeyPress);
            // 
            // tbLP
            // 
            this.tbLP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLP.AutoSelectText = false;
            this.tbLP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLP.Hint = null;
            this.tbLP.HintForeColor = System.Drawing.Color.Gray;
            this.tbLP.Location = new System.Drawing.Point(159, 26);
            this.tbLP.Name = "tbLP";
            this.tbLP.Size = new System.Drawing.Size(73, 21);
            this.tbLP.TabIndex = 1;
            this.tbLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLP_KeyPress);
            this.tbLP.Validating += new System.ComponentModel.CancelEventHandler(this.tbLP_Validating);
            this.tbLP.Validated += new System.EventHandler(this.tbLP_Validated);
            // 
            // cbWK
            // 
            this.cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWK.DisplayMemberColList = new string[0];
            this.cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(159, 53);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(208, 22);
            this.cbWK.TabIndex = 3;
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
            this.tbIndeks.Location = new System.Drawing.Point(159, 82);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(161, 21);
            this.tbIndeks.TabIndex = 6;
            this.tbIndeks.TextChanged += new System.EventHandler(this.tbIndeks_TextChanged);
            this.tbIndeks.Leave += new System.EventHandler(this.tbIndeks_Leave);
            this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
            this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
            // 
            // F_CennikOfertowy_Szcz_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(882, 330);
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
            this.Name = "F_CennikOfertowy_Szcz_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pozycja oferty - dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_CennikOfertowy_Szcz_Add_Load);
            this.Shown += new System.EventHandler(this.F_CennikOfertowy_Szcz_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_CennikOfertowy_Szcz_Add_KeyDown);
            this.gbIndeks.ResumeLayout(false);
            this.gbIndeks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
        
        private System.Windows.Forms.GroupBox gbIndeks;
        private gnCommonControls.gnTextBoxCtrl tbLP;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnComboBoxCtrlEx cbWK;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private System.Windows.Forms.Button btnIndeks;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Button btnLP;
        private System.Windows.Forms.Label lblWaluta;
        private System.Windows.Forms.Button btnAddIndeks;
        private System.Windows.Forms.Label lblMarza;
        private gnCommonControls.gnTextBoxCtrl tbCenaPoUpBrutto;
        private gnCommonControls.gnTextBoxCtrl tbCenaPoUp;
        private gnCommonControls.gnTextBoxCtrl tbUpust;
        private gnCommonControls.gnComboBoxCtrl cbVAT;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.Label lblCena;
        private gnCommonControls.gnTextBoxCtrl tbCenaEwid;
        private System.Windows.Forms.Label lblBiezacySTan;
        private gnCommonControls.gnTextBoxCtrl tbBiezacyStan;
        private gnCommonControls.gnTextBoxCtrl tbMarza;
        private System.Windows.Forms.Label lblCenaEwid;
        private System.Windows.Forms.Label lblIlosc;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private gnCommonControls.gnTextBoxCtrl tbCena;
        private System.Windows.Forms.Label lblJM;
    }
}
