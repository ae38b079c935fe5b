namespace ObroNo
{
    partial class F_RejestrW_Add
    {
        /// <summary>
        /// Wymagane zmienne projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.Windows.Forms.Label lblDoKogo;
            System.Windows.Forms.Label lblNrSprawy;
            System.Windows.Forms.Label lblUwagi;
            System.Windows.Forms.Label lblNrNadawczy;
            System.Windows.Forms.Label lblDataDok;
            System.Windows.Forms.Label lblTypDok;
            System.Windows.Forms.Label lblDataPrz;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label lblNazwa;
            System.Windows.Forms.Label lblDotyczy;
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrW_Add));
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.btnPozDz = new System.Windows.Forms.Button();
            this.chbArchiwum = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbSzczegolyDokumentu = new System.Windows.Forms.GroupBox();
            this.btnScanDoc = new System.Windows.Forms.Button();
            this.tbZnaczek = new gnCommonControls.gnTextBoxCtrl();
            this.tbDotyczy = new gnCommonControls.gnTextBoxCtrl();
            this.btnZnajdzNazwe = new System.Windows.Forms.Button();
            this.btnOdpowiedzNa = new System.Windows.Forms.Button();
            this.tbOdpowiedzNa = new gnCommonControls.gnTextBoxCtrl();
            this.tbMiasto = new gnCommonControls.gnTextBoxCtrl();
            this.tbKod = new gnCommonControls.gnTextBoxCtrl();
            this.tbUlica = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlientAdd = new System.Windows.Forms.Button();
            this.cbTypKorWych = new gnCommonControls.gnComboBoxCtrl();
            this.tbWaga = new gnCommonControls.gnTextBoxCtrl();
            this.btnDokument = new System.Windows.Forms.Button();
            this.cbTypDok = new gnCommonControls.gnComboBoxCtrl();
            this.btnKlient = new System.Windows.Forms.Button();
            this.tbKlient = new gnCommonControls.gnTextBoxCtrl();
            this.tbNrNadawczy = new gnCommonControls.gnTextBoxCtrl();
            this.tbUwagi = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataDok = new gnCommonControls.gnDateTimePicker();
            this.tbDokument = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataPrz = new gnCommonControls.gnDateTimePicker();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbPozDz = new gnCommonControls.gnTextBoxCtrl();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.cbDoKogo = new gnCommonControls.gnComboBoxCtrl();
            this.tbNrSprawy = new gnCommonControls.gnTextBoxCtrl();
            this.ddbOpcje = new lanroVio.DropDownButton();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsMnu_UkryjWierszTypKor = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTypKorWych = new System.Windows.Forms.Label();
            this.lblZnaczek = new System.Windows.Forms.Label();
            this.lblWaga = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            lblDoKogo = new System.Windows.Forms.Label();
            lblNrSprawy = new System.Windows.Forms.Label();
            lblUwagi = new System.Windows.Forms.Label();
            lblNrNadawczy = new System.Windows.Forms.Label();
            lblDataDok = new System.Windows.Forms.Label();
            lblTypDok = new System.Windows.Forms.Label();
            lblDataPrz = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblNazwa = new System.Windows.Forms.Label();
            lblDotyczy = new System.Windows.Forms.Label();
            this.gbSzczegolyDokumentu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataPrz)).BeginInit();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(318, 403);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(112, 15);
            lblUzytkownik.TabIndex = 15;
            lblUzytkownik.Text = "zaewidencjonował:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(14, 403);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(89, 15);
            lblAktualizacja.TabIndex = 13;
            lblAktualizacja.Text = "Wprowadzono:";
            // 
            // lblDoKogo
            // 
            lblDoKogo.AutoSize = true;
            lblDoKogo.Location = new System.Drawing.Point(270, 47);
            lblDoKogo.Name = "lblDoKogo";
            lblDoKogo.Size = new System.Drawing.Size(108, 15);
            lblDoKogo.TabIndex = 6;
            lblDoKogo.Text = "Skierowane przez:";
            // 
            // lblNrSprawy
            // 
            lblNrSprawy.AutoSize = true;
            lblNrSprawy.Location = new System.Drawing.Point(14, 48);
            lblNrSprawy.Name = "lblNrSprawy";
            lblNrSprawy.Size = new System.Drawing.Size(64, 15);
            lblNrSprawy.TabIndex = 4;
            lblNrSprawy.Text = "Nr sprawy:";
            // 
            // lblUwagi
            // 
            lblUwagi.AutoSize = true;
            lblUwagi.Location = new System.Drawing.Point(5, 213);
            lblUwagi.Name = "lblUwagi";
            lblUwagi.Size = new System.Drawing.Size(45, 15);
            lblUwagi.TabIndex = 28;
            lblUwagi.Text = "Uwagi:";
            // 
            // lblNrNadawczy
            // 
            lblNrNadawczy.AutoSize = true;
            lblNrNadawczy.Location = new System.Drawing.Point(364, 160);
            lblNrNadawczy.Name = "lblNrNadawczy";
            lblNrNadawczy.Size = new System.Drawing.Size(80, 15);
            lblNrNadawczy.TabIndex = 20;
            lblNrNadawczy.Text = "Nr nadawczy:";
            // 
            // lblDataDok
            // 
            lblDataDok.AutoSize = true;
            lblDataDok.Location = new System.Drawing.Point(311, 53);
            lblDataDok.Name = "lblDataDok";
            lblDataDok.Size = new System.Drawing.Size(59, 15);
            lblDataDok.TabIndex = 6;
            lblDataDok.Text = "Data dok:";
            // 
            // lblTypDok
            // 
            lblTypDok.AutoSize = true;
            lblTypDok.Location = new System.Drawing.Point(6, 23);
            lblTypDok.Name = "lblTypDok";
            lblTypDok.Size = new System.Drawing.Size(94, 15);
            lblTypDok.TabIndex = 0;
            lblTypDok.Text = "Typ dokumentu:";
            // 
            // lblDataPrz
            // 
            lblDataPrz.AutoSize = true;
            lblDataPrz.Location = new System.Drawing.Point(232, 17);
            lblDataPrz.Name = "lblDataPrz";
            lblDataPrz.Size = new System.Drawing.Size(62, 15);
            lblDataPrz.TabIndex = 2;
            lblDataPrz.Text = "Data wpr.:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 133);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(103, 15);
            label1.TabIndex = 14;
            label1.Text = "Ulica/Kod/Miasto:";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(6, 109);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 11;
            lblNazwa.Text = "&Nazwa";
            // 
            // lblDotyczy
            // 
            lblDotyczy.AutoSize = true;
            lblDotyczy.Location = new System.Drawing.Point(5, 160);
            lblDotyczy.Name = "lblDotyczy";
            lblDotyczy.Size = new System.Drawing.Size(51, 15);
            lblDotyczy.TabIndex = 18;
            lblDotyczy.Text = "Dotyczy:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.Location = new System.Drawing.Point(436, 400);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 16;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.Location = new System.Drawing.Point(125, 400);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(179, 21);
            this.tbAktualizacja.TabIndex = 14;
            this.tbAktualizacja.TabStop = false;
            // 
            // btnPozDz
            // 
            this.btnPozDz.CausesValidation = false;
            this.btnPozDz.FlatAppearance.BorderSize = 0;
            this.btnPozDz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPozDz.Image = global::ObroNo.Properties.Resources.Refresh;
            this.btnPozDz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPozDz.Location = new System.Drawing.Point(12, 12);
            this.btnPozDz.Name = "btnPozDz";
            this.btnPozDz.Size = new System.Drawing.Size(95, 23);
            this.btnPozDz.TabIndex = 0;
            this.btnPozDz.Text = "&Poz. dz.";
            this.btnPozDz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPozDz.UseVisualStyleBackColor = true;
            this.btnPozDz.Click += new System.EventHandler(this.btnPozDz_Click);
            // 
            // chbArchiwum
            // 
            this.chbArchiwum.Appearance = System.Windows.Forms.Appearance.Button;
            this.chbArchiwum.CausesValidation = false;
            this.chbArchiwum.Location = new System.Drawing.Point(576, 12);
            this.chbArchiwum.Name = "chbArchiwum";
            this.chbArchiwum.Size = new System.Drawing.Size(104, 24);
            this.chbArchiwum.TabIndex = 12;
            this.chbArchiwum.Text = "bieżący";
            this.chbArchiwum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbArchiwum.UseVisualStyleBackColor = true;
            this.chbArchiwum.CheckedChanged += new System.EventHandler(this.chbArchiwum_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::ObroNo.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(713, 40);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ObroNo.Properties.Resources.disk;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(713, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbSzczegolyDokumentu
            // 
            this.gbSzczegolyDokumentu.Controls.Add(this.lblWaga);
            this.gbSzczegolyDokumentu.Controls.Add(this.lblZnaczek);
            this.gbSzczegolyDokumentu.Controls.Add(this.lblTypKorWych);
            this.gbSzczegolyDokumentu.Controls.Add(this.btnScanDoc);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbZnaczek);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbDotyczy);
            this.gbSzczegolyDokumentu.Controls.Add(lblDotyczy);
            this.gbSzczegolyDokumentu.Controls.Add(this.btnZnajdzNazwe);
            this.gbSzczegolyDokumentu.Controls.Add(this.btnOdpowiedzNa);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbOdpowiedzNa);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbMiasto);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbKod);
            this.gbSzczegolyDokumentu.Controls.Add(label1);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbUlica);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbNazwa);
            this.gbSzczegolyDokumentu.Controls.Add(lblNazwa);
            this.gbSzczegolyDokumentu.Controls.Add(this.btnKlientAdd);
            this.gbSzczegolyDokumentu.Controls.Add(this.cbTypKorWych);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbWaga);
            this.gbSzczegolyDokumentu.Controls.Add(this.btnDokument);
            this.gbSzczegolyDokumentu.Controls.Add(this.cbTypDok);
            this.gbSzczegolyDokumentu.Controls.Add(this.btnKlient);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbKlient);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbNrNadawczy);
            this.gbSzczegolyDokumentu.Controls.Add(lblUwagi);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbUwagi);
            this.gbSzczegolyDokumentu.Controls.Add(lblNrNadawczy);
            this.gbSzczegolyDokumentu.Controls.Add(lblDataDok);
            this.gbSzczegolyDokumentu.Controls.Add(this.dtpDataDok);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbDokument);
            this.gbSzczegolyDokumentu.Controls.Add(lblTypDok);
            this.gbSzczegolyDokumentu.Location = new System.Drawing.Point(8, 71);
            this.gbSzczegolyDokumentu.Name = "gbSzczegolyDokumentu";
            this.gbSzczegolyDokumentu.Size = new System.Drawing.Size(789, 323);
            this.gbSzczegolyDokumentu.TabIndex = 9;
            this.gbSzczegolyDokumentu.TabStop = false;
            this.gbSzczegolyDokumentu.Text = "Szczegóły korespondencji";
            // 
            // btnScanDoc
            // 
            this.btnScanDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnScanDoc.Image")));
            this.btnScanDoc.Location = new System.Drawing.Point(690, 50);
            this.btnScanDoc.Name = "btnScanDoc";
            this.btnScanDoc.Size = new System.Drawing.Size(93, 128);
            this.btnScanDoc.TabIndex = 30;
            this.btnScanDoc.TabStop = false;
            this.btnScanDoc.Tag = "";
            this.btnScanDoc.Text = "&Dodaj dokument";
            this.btnScanDoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnScanDoc.UseVisualStyleBackColor = true;
            this.btnScanDoc.Click += new System.EventHandler(this.btnScanDoc_Click);
            // 
            // tbZnaczek
            // 
            this.tbZnaczek.AutoSelectText = false;
            this.tbZnaczek.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZnaczek.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZnaczek.Location = new System.Drawing.Point(456, 183);
            this.tbZnaczek.Name = "tbZnaczek";
            this.tbZnaczek.Size = new System.Drawing.Size(78, 21);
            this.tbZnaczek.TabIndex = 25;
            this.tbZnaczek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbZnaczek_KeyPress);
            // 
            // tbDotyczy
            // 
            this.tbDotyczy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbDotyczy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbDotyczy.AutoSelectText = false;
            this.tbDotyczy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDotyczy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDotyczy.Location = new System.Drawing.Point(117, 157);
            this.tbDotyczy.Name = "tbDotyczy";
            this.tbDotyczy.Size = new System.Drawing.Size(243, 21);
            this.tbDotyczy.TabIndex = 19;
            // 
            // btnZnajdzNazwe
            // 
            this.btnZnajdzNazwe.CausesValidation = false;
            this.btnZnajdzNazwe.FlatAppearance.BorderSize = 0;
            this.btnZnajdzNazwe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZnajdzNazwe.Image = global::ObroNo.Properties.Resources.Find;
            this.btnZnajdzNazwe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZnajdzNazwe.Location = new System.Drawing.Point(74, 102);
            this.btnZnajdzNazwe.Name = "btnZnajdzNazwe";
            this.btnZnajdzNazwe.Size = new System.Drawing.Size(24, 23);
            this.btnZnajdzNazwe.TabIndex = 12;
            this.btnZnajdzNazwe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZnajdzNazwe.UseVisualStyleBackColor = true;
            this.btnZnajdzNazwe.Click += new System.EventHandler(this.btnZnajdzNazwe_Click);
            // 
            // btnOdpowiedzNa
            // 
            this.btnOdpowiedzNa.CausesValidation = false;
            this.btnOdpowiedzNa.FlatAppearance.BorderSize = 0;
            this.btnOdpowiedzNa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOdpowiedzNa.Image = global::ObroNo.Properties.Resources.Find;
            this.btnOdpowiedzNa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOdpowiedzNa.Location = new System.Drawing.Point(385, 20);
            this.btnOdpowiedzNa.Name = "btnOdpowiedzNa";
            this.btnOdpowiedzNa.Size = new System.Drawing.Size(141, 23);
            this.btnOdpowiedzNa.TabIndex = 2;
            this.btnOdpowiedzNa.Text = "&Odpowiedź na dok.:";
            this.btnOdpowiedzNa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdpowiedzNa.UseVisualStyleBackColor = true;
            this.btnOdpowiedzNa.Click += new System.EventHandler(this.btnOdpowiedzNa_Click);
            // 
            // tbOdpowiedzNa
            // 
            this.tbOdpowiedzNa.AutoSelectText = false;
            this.tbOdpowiedzNa.BackColor = System.Drawing.SystemColors.Info;
            this.tbOdpowiedzNa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOdpowiedzNa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOdpowiedzNa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbOdpowiedzNa.Location = new System.Drawing.Point(532, 22);
            this.tbOdpowiedzNa.Name = "tbOdpowiedzNa";
            this.tbOdpowiedzNa.ReadOnly = true;
            this.tbOdpowiedzNa.Size = new System.Drawing.Size(152, 21);
            this.tbOdpowiedzNa.TabIndex = 3;
            // 
            // tbMiasto
            // 
            this.tbMiasto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbMiasto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbMiasto.AutoSelectText = false;
            this.tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiasto.Location = new System.Drawing.Point(456, 130);
            this.tbMiasto.Name = "tbMiasto";
            this.tbMiasto.Size = new System.Drawing.Size(228, 21);
            this.tbMiasto.TabIndex = 17;
            // 
            // tbKod
            // 
            this.tbKod.AutoSelectText = false;
            this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKod.Location = new System.Drawing.Point(383, 130);
            this.tbKod.Name = "tbKod";
            this.tbKod.Size = new System.Drawing.Size(67, 21);
            this.tbKod.TabIndex = 16;
            this.tbKod.Leave += new System.EventHandler(this.tbKod_Leave);
            // 
            // tbUlica
            // 
            this.tbUlica.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbUlica.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbUlica.AutoSelectText = false;
            this.tbUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUlica.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUlica.Location = new System.Drawing.Point(117, 130);
            this.tbUlica.Name = "tbUlica";
            this.tbUlica.Size = new System.Drawing.Size(260, 21);
            this.tbUlica.TabIndex = 15;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbNazwa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(117, 103);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(567, 21);
            this.tbNazwa.TabIndex = 13;
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            // 
            // btnKlientAdd
            // 
            this.btnKlientAdd.CausesValidation = false;
            this.btnKlientAdd.FlatAppearance.BorderSize = 0;
            this.btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlientAdd.Image = global::ObroNo.Properties.Resources.add_green;
            this.btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlientAdd.Location = new System.Drawing.Point(74, 74);
            this.btnKlientAdd.Name = "btnKlientAdd";
            this.btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKlientAdd.TabIndex = 9;
            this.btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlientAdd.UseVisualStyleBackColor = true;
            this.btnKlientAdd.Click += new System.EventHandler(this.btnKlientAdd_Click);
            // 
            // cbTypKorWych
            // 
            this.cbTypKorWych.DisplayMember = "Znaczek";
            this.cbTypKorWych.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypKorWych.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypKorWych.FormattingEnabled = true;
            this.cbTypKorWych.Location = new System.Drawing.Point(117, 181);
            this.cbTypKorWych.Name = "cbTypKorWych";
            this.cbTypKorWych.Size = new System.Drawing.Size(243, 23);
            this.cbTypKorWych.TabIndex = 23;
            this.cbTypKorWych.ValueMember = "Znaczek";
            this.cbTypKorWych.SelectionChangeCommitted += new System.EventHandler(this.cbTypKorWych_SelectionChangeCommitted);
            this.cbTypKorWych.Leave += new System.EventHandler(this.cbTypKorWych_Leave);
            // 
            // tbWaga
            // 
            this.tbWaga.AutoSelectText = false;
            this.tbWaga.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWaga.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWaga.Location = new System.Drawing.Point(617, 183);
            this.tbWaga.Name = "tbWaga";
            this.tbWaga.Size = new System.Drawing.Size(67, 21);
            this.tbWaga.TabIndex = 27;
            this.tbWaga.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWaga_KeyPress);
            // 
            // btnDokument
            // 
            this.btnDokument.CausesValidation = false;
            this.btnDokument.FlatAppearance.BorderSize = 0;
            this.btnDokument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDokument.Image = global::ObroNo.Properties.Resources.Refresh;
            this.btnDokument.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDokument.Location = new System.Drawing.Point(3, 48);
            this.btnDokument.Name = "btnDokument";
            this.btnDokument.Size = new System.Drawing.Size(95, 23);
            this.btnDokument.TabIndex = 4;
            this.btnDokument.Text = "Dokument";
            this.btnDokument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDokument.UseVisualStyleBackColor = true;
            this.btnDokument.Click += new System.EventHandler(this.btnDokument_Click);
            // 
            // cbTypDok
            // 
            this.cbTypDok.DisplayMember = "ID";
            this.cbTypDok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypDok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypDok.FormattingEnabled = true;
            this.cbTypDok.Location = new System.Drawing.Point(119, 20);
            this.cbTypDok.Name = "cbTypDok";
            this.cbTypDok.Size = new System.Drawing.Size(259, 23);
            this.cbTypDok.TabIndex = 1;
            this.cbTypDok.ValueMember = "ID";
            this.cbTypDok.SelectionChangeCommitted += new System.EventHandler(this.cbTypDok_SelectionChangeCommitted);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.Image = global::ObroNo.Properties.Resources.Find;
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(3, 74);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(67, 23);
            this.btnKlient.TabIndex = 8;
            this.btnKlient.Text = "&Klient";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // tbKlient
            // 
            this.tbKlient.AutoSelectText = false;
            this.tbKlient.BackColor = System.Drawing.SystemColors.Window;
            this.tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlient.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbKlient.Location = new System.Drawing.Point(118, 76);
            this.tbKlient.Name = "tbKlient";
            this.tbKlient.Size = new System.Drawing.Size(69, 21);
            this.tbKlient.TabIndex = 10;
            this.tbKlient.Validated += new System.EventHandler(this.tbKlient_Validated);
            this.tbKlient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKlient_KeyDown);
            this.tbKlient.Validating += new System.ComponentModel.CancelEventHandler(this.tbKlient_Validating);
            // 
            // tbNrNadawczy
            // 
            this.tbNrNadawczy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbNrNadawczy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbNrNadawczy.AutoSelectText = false;
            this.tbNrNadawczy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrNadawczy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrNadawczy.Location = new System.Drawing.Point(456, 157);
            this.tbNrNadawczy.Name = "tbNrNadawczy";
            this.tbNrNadawczy.Size = new System.Drawing.Size(228, 21);
            this.tbNrNadawczy.TabIndex = 21;
            // 
            // tbUwagi
            // 
            this.tbUwagi.AutoSelectText = false;
            this.tbUwagi.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUwagi.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUwagi.Location = new System.Drawing.Point(117, 210);
            this.tbUwagi.Multiline = true;
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new System.Drawing.Size(666, 104);
            this.tbUwagi.TabIndex = 29;
            // 
            // dtpDataDok
            // 
            this.dtpDataDok.AllowNull = false;
            this.dtpDataDok.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDok.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDok.Location = new System.Drawing.Point(378, 49);
            this.dtpDataDok.Name = "dtpDataDok";
            this.dtpDataDok.ShowWeekNumbers = false;
            this.dtpDataDok.Size = new System.Drawing.Size(110, 21);
            this.dtpDataDok.TabIndex = 7;
            this.dtpDataDok.Value = new System.DateTime(2017, 5, 25, 0, 0, 0, 0);
            // 
            // tbDokument
            // 
            this.tbDokument.AutoSelectText = false;
            this.tbDokument.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDokument.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDokument.Location = new System.Drawing.Point(118, 49);
            this.tbDokument.Name = "tbDokument";
            this.tbDokument.Size = new System.Drawing.Size(179, 21);
            this.tbDokument.TabIndex = 5;
            this.tbDokument.Validated += new System.EventHandler(this.tbDokument_Validated);
            this.tbDokument.Validating += new System.ComponentModel.CancelEventHandler(this.tbDokument_Validating);
            // 
            // dtpDataPrz
            // 
            this.dtpDataPrz.AllowNull = false;
            this.dtpDataPrz.CustomFormat = "dd-MM-yyyy";
            this.dtpDataPrz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataPrz.Location = new System.Drawing.Point(295, 13);
            this.dtpDataPrz.Name = "dtpDataPrz";
            this.dtpDataPrz.ShowWeekNumbers = false;
            this.dtpDataPrz.Size = new System.Drawing.Size(103, 21);
            this.dtpDataPrz.TabIndex = 3;
            this.dtpDataPrz.Value = new System.DateTime(2017, 5, 25, 0, 0, 0, 0);
            this.dtpDataPrz.Validated += new System.EventHandler(this.dtpDataPrz_Validated);
            this.dtpDataPrz.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataPrz_Validating);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tbPozDz
            // 
            this.tbPozDz.AutoSelectText = false;
            this.tbPozDz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPozDz.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPozDz.Location = new System.Drawing.Point(113, 13);
            this.tbPozDz.Name = "tbPozDz";
            this.tbPozDz.Size = new System.Drawing.Size(100, 21);
            this.tbPozDz.TabIndex = 1;
            this.tbPozDz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPozDz.Validated += new System.EventHandler(this.tbPozDz_Validated);
            this.tbPozDz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPozDz_KeyPress);
            this.tbPozDz.Validating += new System.ComponentModel.CancelEventHandler(this.tbPozDz_Validating);
            // 
            // btnAddUser
            // 
            this.btnAddUser.CausesValidation = false;
            this.btnAddUser.FlatAppearance.BorderSize = 0;
            this.btnAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddUser.Image = global::ObroNo.Properties.Resources.add_green;
            this.btnAddUser.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddUser.Location = new System.Drawing.Point(375, 44);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(24, 23);
            this.btnAddUser.TabIndex = 7;
            this.btnAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // cbDoKogo
            // 
            this.cbDoKogo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDoKogo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDoKogo.DisplayMember = "ID";
            this.cbDoKogo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbDoKogo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbDoKogo.FormattingEnabled = true;
            this.cbDoKogo.Location = new System.Drawing.Point(405, 44);
            this.cbDoKogo.Name = "cbDoKogo";
            this.cbDoKogo.Size = new System.Drawing.Size(275, 23);
            this.cbDoKogo.TabIndex = 8;
            this.cbDoKogo.ValueMember = "ID";
            this.cbDoKogo.Validating += new System.ComponentModel.CancelEventHandler(this.cbDoKogo_Validating);
            this.cbDoKogo.Validated += new System.EventHandler(this.cbDoKogo_Validated);
            // 
            // tbNrSprawy
            // 
            this.tbNrSprawy.AutoSelectText = false;
            this.tbNrSprawy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrSprawy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrSprawy.Location = new System.Drawing.Point(113, 44);
            this.tbNrSprawy.Name = "tbNrSprawy";
            this.tbNrSprawy.Size = new System.Drawing.Size(151, 21);
            this.tbNrSprawy.TabIndex = 5;
            // 
            // ddbOpcje
            // 
            this.ddbOpcje.Image = ((System.Drawing.Image)(resources.GetObject("ddbOpcje.Image")));
            this.ddbOpcje.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ddbOpcje.Location = new System.Drawing.Point(763, 403);
            this.ddbOpcje.Menu = this.cmsOpcje;
            this.ddbOpcje.Name = "ddbOpcje";
            this.ddbOpcje.Size = new System.Drawing.Size(44, 23);
            this.ddbOpcje.TabIndex = 17;
            this.ddbOpcje.UseVisualStyleBackColor = true;
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsMnu_UkryjWierszTypKor});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(244, 26);
            // 
            // cmsMnu_UkryjWierszTypKor
            // 
            this.cmsMnu_UkryjWierszTypKor.CheckOnClick = true;
            this.cmsMnu_UkryjWierszTypKor.Name = "cmsMnu_UkryjWierszTypKor";
            this.cmsMnu_UkryjWierszTypKor.Size = new System.Drawing.Size(243, 22);
            this.cmsMnu_UkryjWierszTypKor.Text = "Ukryj wiersz Typ korespondencji";
            this.cmsMnu_UkryjWierszTypKor.Click += new System.EventHandler(this.cmsMnu_UkryjWierszTypKor_Click);
            // 
            // lblTypKorWych
            // 
            this.lblTypKorWych.AutoSize = true;
            this.lblTypKorWych.Location = new System.Drawing.Point(6, 186);
            this.lblTypKorWych.Name = "lblTypKorWych";
            this.lblTypKorWych.Size = new System.Drawing.Size(69, 15);
            this.lblTypKorWych.TabIndex = 22;
            this.lblTypKorWych.Text = "Typ koresp.";
            // 
            // lblZnaczek
            // 
            this.lblZnaczek.AutoSize = true;
            this.lblZnaczek.Location = new System.Drawing.Point(366, 186);
            this.lblZnaczek.Name = "lblZnaczek";
            this.lblZnaczek.Size = new System.Drawing.Size(73, 15);
            this.lblZnaczek.TabIndex = 24;
            this.lblZnaczek.Text = "Znaczek (zł)";
            // 
            // lblWaga
            // 
            this.lblWaga.AutoSize = true;
            this.lblWaga.Location = new System.Drawing.Point(565, 185);
            this.lblWaga.Name = "lblWaga";
            this.lblWaga.Size = new System.Drawing.Size(42, 15);
            this.lblWaga.TabIndex = 31;
            this.lblWaga.Text = "Waga:";
            // 
            // F_RejestrW_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(809, 429);
            this.Controls.Add(this.ddbOpcje);
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.cbDoKogo);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDoKogo);
            this.Controls.Add(lblNrSprawy);
            this.Controls.Add(this.tbNrSprawy);
            this.Controls.Add(this.btnPozDz);
            this.Controls.Add(this.chbArchiwum);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbSzczegolyDokumentu);
            this.Controls.Add(lblDataPrz);
            this.Controls.Add(this.dtpDataPrz);
            this.Controls.Add(this.tbPozDz);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RejestrW_Add";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja pozycji korespondencji wychodzącej";
            this.Load += new System.EventHandler(this.F_RejestrW_Add_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestrW_Add_KeyDown);
            this.gbSzczegolyDokumentu.ResumeLayout(false);
            this.gbSzczegolyDokumentu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataPrz)).EndInit();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Data.DataRowView drv;
        private readonly System.Data.DataTable dt = new System.Data.DataTable();
        private System.Data.DataTable dtKlient = new System.Data.DataTable();
        private System.Data.DataTable dtRejestrTypDok = new System.Data.DataTable();
        private System.Data.DataTable dtRejestrUzytk = new System.Data.DataTable();
        private System.Data.DataTable dtRejestrTypKor = new System.Data.DataTable();

        private readonly int _ID;
        private readonly string _rokObr = string.Empty;
        private readonly int _ID2Clone;

        private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        private Microsoft.Data.SqlClient.SqlConnection conn;
        private readonly DateTime _dataOdOkr;
        private readonly DateTime _dataDoOkr;
        private lanroVio.FormSettingStore formSettings;
        private System.Windows.Forms.CheckBox chbArchiwum;
        private System.Windows.Forms.Button btnPozDz;
        private System.Windows.Forms.TextBox tbUzytkownik;
        private System.Windows.Forms.TextBox tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbNrSprawy;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbSzczegolyDokumentu;
        private gnCommonControls.gnComboBoxCtrl cbTypDok;
        private System.Windows.Forms.Button btnKlient;
        private gnCommonControls.gnTextBoxCtrl tbKlient;
        private gnCommonControls.gnTextBoxCtrl tbNrNadawczy;
        private gnCommonControls.gnTextBoxCtrl tbUwagi;
        private gnCommonControls.gnDateTimePicker dtpDataDok;
        private gnCommonControls.gnTextBoxCtrl tbDokument;
        private gnCommonControls.gnDateTimePicker dtpDataPrz;
        private gnCommonControls.gnTextBoxCtrl tbPozDz;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnDokument;
        private gnCommonControls.gnTextBoxCtrl tbWaga;
        private gnCommonControls.gnComboBoxCtrl cbTypKorWych;
        private System.Windows.Forms.Button btnKlientAdd;
        private gnCommonControls.gnTextBoxCtrl tbMiasto;
        private gnCommonControls.gnTextBoxCtrl tbKod;
        private gnCommonControls.gnTextBoxCtrl tbUlica;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Button btnOdpowiedzNa;
        private gnCommonControls.gnTextBoxCtrl tbOdpowiedzNa;
        private System.Windows.Forms.Button btnZnajdzNazwe;
        private System.Windows.Forms.Button btnAddUser;
        private gnCommonControls.gnComboBoxCtrl cbDoKogo;
        private gnCommonControls.gnTextBoxCtrl tbDotyczy;
        private gnCommonControls.gnTextBoxCtrl tbZnaczek;
        private System.Windows.Forms.Button btnScanDoc;
        private string imgDatabase = string.Empty;
        private System.Data.DataTable imgList = new System.Data.DataTable();
        private lanroVio.DropDownButton ddbOpcje;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_UkryjWierszTypKor;
        private System.Windows.Forms.Label lblTypKorWych;
        private System.Windows.Forms.Label lblZnaczek;
        private System.Windows.Forms.Label lblWaga;
    }
}
