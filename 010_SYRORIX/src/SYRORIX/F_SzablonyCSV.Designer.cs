namespace SYRORIX
{
    partial class F_SzablonyCSV
    {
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SzablonyCSV));
            this.panTop = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbCSV = new System.Windows.Forms.GroupBox();
            this.tbLinieK = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.tbLinieP = new gnCommonControls.gnTextBoxCtrl();
            this.lblLinieP = new System.Windows.Forms.Label();
            this.tbOgr = new gnCommonControls.gnTextBoxCtrl();
            this.lblOgr = new System.Windows.Forms.Label();
            this.tbSep = new gnCommonControls.gnTextBoxCtrl();
            this.lblSeparatorPol = new System.Windows.Forms.Label();
            this.cbKodowanie = new gnCommonControls.gnComboBoxCtrl();
            this.lblKodowanie = new System.Windows.Forms.Label();
            this.cbFormatDaty = new gnCommonControls.gnComboBoxCtrl();
            this.lblFormat = new System.Windows.Forms.Label();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbNr = new gnCommonControls.gnTextBoxCtrl();
            this.btnGenNrWersji = new System.Windows.Forms.Button();
            this.lblWersjaSzablonu = new System.Windows.Forms.Label();
            this.panDetail = new System.Windows.Forms.Panel();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnDowolnePole = new System.Windows.Forms.Button();
            this.tbDowolnePole = new gnCommonControls.gnTextBoxCtrl();
            this.lblDowolnePole = new System.Windows.Forms.Label();
            this.btnRemoveFields = new System.Windows.Forms.Button();
            this.btnAddFields = new System.Windows.Forms.Button();
            this.lblKolejnoscPol = new System.Windows.Forms.Label();
            this.lbKolejnoscPol = new System.Windows.Forms.ListBox();
            this.lblPolaDostepne = new System.Windows.Forms.Label();
            this.lbPolaDostepne = new System.Windows.Forms.ListBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.gbCSV.SuspendLayout();
            this.panDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(342, 186);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 28;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(10, 186);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 26;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.tbAktualizacja);
            this.panTop.Controls.Add(lblDataWprowadzenia);
            this.panTop.Controls.Add(this.tbUzytkownik);
            this.panTop.Controls.Add(lblWprowadzil);
            this.panTop.Controls.Add(this.btnExit);
            this.panTop.Controls.Add(this.btnSave);
            this.panTop.Controls.Add(this.gbCSV);
            this.panTop.Controls.Add(this.tbNazwa);
            this.panTop.Controls.Add(this.lblNazwa);
            this.panTop.Controls.Add(this.tbNr);
            this.panTop.Controls.Add(this.btnGenNrWersji);
            this.panTop.Controls.Add(this.lblWersjaSzablonu);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(933, 210);
            this.panTop.TabIndex = 0;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(384, 183);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 29;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(90, 183);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 27;
            this.tbUzytkownik.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(822, 66);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(99, 25);
            this.btnExit.TabIndex = 7;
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
            this.btnSave.Location = new System.Drawing.Point(822, 35);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbCSV
            // 
            this.gbCSV.Controls.Add(this.tbLinieK);
            this.gbCSV.Controls.Add(this.label2);
            this.gbCSV.Controls.Add(this.tbLinieP);
            this.gbCSV.Controls.Add(this.lblLinieP);
            this.gbCSV.Controls.Add(this.tbOgr);
            this.gbCSV.Controls.Add(this.lblOgr);
            this.gbCSV.Controls.Add(this.tbSep);
            this.gbCSV.Controls.Add(this.lblSeparatorPol);
            this.gbCSV.Controls.Add(this.cbKodowanie);
            this.gbCSV.Controls.Add(this.lblKodowanie);
            this.gbCSV.Controls.Add(this.cbFormatDaty);
            this.gbCSV.Controls.Add(this.lblFormat);
            this.gbCSV.Location = new System.Drawing.Point(12, 49);
            this.gbCSV.Name = "gbCSV";
            this.gbCSV.Size = new System.Drawing.Size(783, 109);
            this.gbCSV.TabIndex = 5;
            this.gbCSV.TabStop = false;
            this.gbCSV.Text = "Parametry opisujące plik CSV";
            // 
            // tbLinieK
            // 
            this.tbLinieK.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLinieK.AutoSelectText = false;
            this.tbLinieK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLinieK.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLinieK.Location = new System.Drawing.Point(424, 70);
            this.tbLinieK.Name = "tbLinieK";
            this.tbLinieK.Size = new System.Drawing.Size(40, 21);
            this.tbLinieK.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(251, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "Ilość linii końc. do pominięcia";
            // 
            // tbLinieP
            // 
            this.tbLinieP.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLinieP.AutoSelectText = false;
            this.tbLinieP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLinieP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLinieP.Location = new System.Drawing.Point(185, 70);
            this.tbLinieP.Name = "tbLinieP";
            this.tbLinieP.Size = new System.Drawing.Size(40, 21);
            this.tbLinieP.TabIndex = 9;
            // 
            // lblLinieP
            // 
            this.lblLinieP.AutoSize = true;
            this.lblLinieP.Location = new System.Drawing.Point(12, 73);
            this.lblLinieP.Name = "lblLinieP";
            this.lblLinieP.Size = new System.Drawing.Size(167, 15);
            this.lblLinieP.TabIndex = 8;
            this.lblLinieP.Text = "Ilość linii pocz. do pominięcia";
            // 
            // tbOgr
            // 
            this.tbOgr.AutoSelectText = false;
            this.tbOgr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOgr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOgr.Location = new System.Drawing.Point(719, 30);
            this.tbOgr.Name = "tbOgr";
            this.tbOgr.Size = new System.Drawing.Size(25, 21);
            this.tbOgr.TabIndex = 7;
            this.tbOgr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblOgr
            // 
            this.lblOgr.AutoSize = true;
            this.lblOgr.Location = new System.Drawing.Point(621, 33);
            this.lblOgr.Name = "lblOgr";
            this.lblOgr.Size = new System.Drawing.Size(92, 15);
            this.lblOgr.TabIndex = 6;
            this.lblOgr.Text = "Ogranicznik pól";
            // 
            // tbSep
            // 
            this.tbSep.AutoSelectText = false;
            this.tbSep.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSep.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSep.Location = new System.Drawing.Point(574, 30);
            this.tbSep.Name = "tbSep";
            this.tbSep.Size = new System.Drawing.Size(25, 21);
            this.tbSep.TabIndex = 5;
            this.tbSep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSeparatorPol
            // 
            this.lblSeparatorPol.AutoSize = true;
            this.lblSeparatorPol.Location = new System.Drawing.Point(487, 33);
            this.lblSeparatorPol.Name = "lblSeparatorPol";
            this.lblSeparatorPol.Size = new System.Drawing.Size(81, 15);
            this.lblSeparatorPol.TabIndex = 4;
            this.lblSeparatorPol.Text = "Separator pól";
            // 
            // cbKodowanie
            // 
            this.cbKodowanie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbKodowanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKodowanie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodowanie.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodowanie.FormattingEnabled = true;
            this.cbKodowanie.Items.AddRange(new object[] {
            "DD-MM-RRRR",
            "RRRR-MM-DD",
            "DD.MM.RRRR"});
            this.cbKodowanie.Location = new System.Drawing.Point(306, 30);
            this.cbKodowanie.Name = "cbKodowanie";
            this.cbKodowanie.Size = new System.Drawing.Size(175, 23);
            this.cbKodowanie.TabIndex = 3;
            // 
            // lblKodowanie
            // 
            this.lblKodowanie.AutoSize = true;
            this.lblKodowanie.Location = new System.Drawing.Point(231, 33);
            this.lblKodowanie.Name = "lblKodowanie";
            this.lblKodowanie.Size = new System.Drawing.Size(69, 15);
            this.lblKodowanie.TabIndex = 2;
            this.lblKodowanie.Text = "Kodowanie";
            // 
            // cbFormatDaty
            // 
            this.cbFormatDaty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbFormatDaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbFormatDaty.FocusedForeColor = System.Drawing.Color.Black;
            this.cbFormatDaty.FormattingEnabled = true;
            this.cbFormatDaty.Items.AddRange(new object[] {
            "DD-MM-RRRR",
            "RRRR-MM-DD",
            "DD.MM.RRRR"});
            this.cbFormatDaty.Location = new System.Drawing.Point(104, 30);
            this.cbFormatDaty.Name = "cbFormatDaty";
            this.cbFormatDaty.Size = new System.Drawing.Size(121, 23);
            this.cbFormatDaty.TabIndex = 1;
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(12, 33);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(71, 15);
            this.lblFormat.TabIndex = 0;
            this.lblFormat.Text = "Format daty";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(261, 21);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(294, 21);
            this.tbNazwa.TabIndex = 4;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(210, 25);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 3;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbNr
            // 
            this.tbNr.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNr.AutoSelectText = false;
            this.tbNr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNr.Location = new System.Drawing.Point(145, 22);
            this.tbNr.Name = "tbNr";
            this.tbNr.Size = new System.Drawing.Size(45, 21);
            this.tbNr.TabIndex = 2;
            this.tbNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGenNrWersji
            // 
            this.btnGenNrWersji.CausesValidation = false;
            this.btnGenNrWersji.FlatAppearance.BorderSize = 0;
            this.btnGenNrWersji.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGenNrWersji.Image = ((System.Drawing.Image)(resources.GetObject("btnGenNrWersji.Image")));
            this.btnGenNrWersji.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenNrWersji.Location = new System.Drawing.Point(116, 20);
            this.btnGenNrWersji.Name = "btnGenNrWersji";
            this.btnGenNrWersji.Size = new System.Drawing.Size(23, 23);
            this.btnGenNrWersji.TabIndex = 1;
            this.btnGenNrWersji.TabStop = false;
            this.btnGenNrWersji.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenNrWersji.UseVisualStyleBackColor = true;
            this.btnGenNrWersji.Click += new System.EventHandler(this.btnGenNrWersji_Click);
            // 
            // lblWersjaSzablonu
            // 
            this.lblWersjaSzablonu.AutoSize = true;
            this.lblWersjaSzablonu.Location = new System.Drawing.Point(12, 24);
            this.lblWersjaSzablonu.Name = "lblWersjaSzablonu";
            this.lblWersjaSzablonu.Size = new System.Drawing.Size(98, 15);
            this.lblWersjaSzablonu.TabIndex = 0;
            this.lblWersjaSzablonu.Text = "Wersja szablonu";
            // 
            // panDetail
            // 
            this.panDetail.Controls.Add(this.btnMoveDown);
            this.panDetail.Controls.Add(this.btnMoveUp);
            this.panDetail.Controls.Add(this.btnDowolnePole);
            this.panDetail.Controls.Add(this.tbDowolnePole);
            this.panDetail.Controls.Add(this.lblDowolnePole);
            this.panDetail.Controls.Add(this.btnRemoveFields);
            this.panDetail.Controls.Add(this.btnAddFields);
            this.panDetail.Controls.Add(this.lblKolejnoscPol);
            this.panDetail.Controls.Add(this.lbKolejnoscPol);
            this.panDetail.Controls.Add(this.lblPolaDostepne);
            this.panDetail.Controls.Add(this.lbPolaDostepne);
            this.panDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDetail.Location = new System.Drawing.Point(0, 210);
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(933, 385);
            this.panDetail.TabIndex = 1;
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.Image")));
            this.btnMoveDown.Location = new System.Drawing.Point(898, 220);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(32, 35);
            this.btnMoveDown.TabIndex = 10;
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.Image")));
            this.btnMoveUp.Location = new System.Drawing.Point(898, 152);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(32, 35);
            this.btnMoveUp.TabIndex = 9;
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnDowolnePole
            // 
            this.btnDowolnePole.Image = ((System.Drawing.Image)(resources.GetObject("btnDowolnePole.Image")));
            this.btnDowolnePole.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDowolnePole.Location = new System.Drawing.Point(368, 335);
            this.btnDowolnePole.Name = "btnDowolnePole";
            this.btnDowolnePole.Size = new System.Drawing.Size(171, 35);
            this.btnDowolnePole.TabIndex = 8;
            this.btnDowolnePole.Text = "Dodaj dowolne pole";
            this.btnDowolnePole.UseVisualStyleBackColor = true;
            this.btnDowolnePole.Click += new System.EventHandler(this.btnDowolnePole_Click);
            // 
            // tbDowolnePole
            // 
            this.tbDowolnePole.AutoSelectText = false;
            this.tbDowolnePole.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDowolnePole.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDowolnePole.Location = new System.Drawing.Point(15, 342);
            this.tbDowolnePole.Name = "tbDowolnePole";
            this.tbDowolnePole.Size = new System.Drawing.Size(347, 21);
            this.tbDowolnePole.TabIndex = 7;
            // 
            // lblDowolnePole
            // 
            this.lblDowolnePole.AutoSize = true;
            this.lblDowolnePole.Location = new System.Drawing.Point(12, 324);
            this.lblDowolnePole.Name = "lblDowolnePole";
            this.lblDowolnePole.Size = new System.Drawing.Size(295, 15);
            this.lblDowolnePole.TabIndex = 6;
            this.lblDowolnePole.Text = "Dowolne pole użytkownika (dla zgodności szablonu):";
            // 
            // btnRemoveFields
            // 
            this.btnRemoveFields.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveFields.Image")));
            this.btnRemoveFields.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveFields.Location = new System.Drawing.Point(368, 200);
            this.btnRemoveFields.Name = "btnRemoveFields";
            this.btnRemoveFields.Size = new System.Drawing.Size(171, 35);
            this.btnRemoveFields.TabIndex = 5;
            this.btnRemoveFields.Text = "Usuń wybrane";
            this.btnRemoveFields.UseVisualStyleBackColor = true;
            this.btnRemoveFields.Click += new System.EventHandler(this.btnRemoveFields_Click);
            // 
            // btnAddFields
            // 
            this.btnAddFields.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFields.Image")));
            this.btnAddFields.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddFields.Location = new System.Drawing.Point(368, 126);
            this.btnAddFields.Name = "btnAddFields";
            this.btnAddFields.Size = new System.Drawing.Size(171, 35);
            this.btnAddFields.TabIndex = 4;
            this.btnAddFields.Text = "Dodaj wybrane";
            this.btnAddFields.UseVisualStyleBackColor = true;
            this.btnAddFields.Click += new System.EventHandler(this.btnAddFields_Click);
            // 
            // lblKolejnoscPol
            // 
            this.lblKolejnoscPol.AutoSize = true;
            this.lblKolejnoscPol.Location = new System.Drawing.Point(571, 18);
            this.lblKolejnoscPol.Name = "lblKolejnoscPol";
            this.lblKolejnoscPol.Size = new System.Drawing.Size(195, 15);
            this.lblKolejnoscPol.TabIndex = 3;
            this.lblKolejnoscPol.Text = "Kolejność kolumn w pliku/arkuszu:";
            // 
            // lbKolejnoscPol
            // 
            this.lbKolejnoscPol.FormattingEnabled = true;
            this.lbKolejnoscPol.ItemHeight = 15;
            this.lbKolejnoscPol.Location = new System.Drawing.Point(545, 47);
            this.lbKolejnoscPol.Name = "lbKolejnoscPol";
            this.lbKolejnoscPol.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbKolejnoscPol.Size = new System.Drawing.Size(347, 319);
            this.lbKolejnoscPol.TabIndex = 2;
            // 
            // lblPolaDostepne
            // 
            this.lblPolaDostepne.AutoSize = true;
            this.lblPolaDostepne.Location = new System.Drawing.Point(12, 18);
            this.lblPolaDostepne.Name = "lblPolaDostepne";
            this.lblPolaDostepne.Size = new System.Drawing.Size(163, 15);
            this.lblPolaDostepne.TabIndex = 1;
            this.lblPolaDostepne.Text = "Dostępne obsługiwane pola:";
            // 
            // lbPolaDostepne
            // 
            this.lbPolaDostepne.FormattingEnabled = true;
            this.lbPolaDostepne.ItemHeight = 15;
            this.lbPolaDostepne.Location = new System.Drawing.Point(15, 47);
            this.lbPolaDostepne.Name = "lbPolaDostepne";
            this.lbPolaDostepne.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbPolaDostepne.Size = new System.Drawing.Size(347, 274);
            this.lbPolaDostepne.TabIndex = 0;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_SzablonyCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 595);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_SzablonyCSV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja szablonów";
            this.Load += new System.EventHandler(this.F_SzablonyCSV_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SzablonyCSV_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.gbCSV.ResumeLayout(false);
            this.gbCSV.PerformLayout();
            this.panDetail.ResumeLayout(false);
            this.panDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Button btnGenNrWersji;
        private System.Windows.Forms.Label lblWersjaSzablonu;
        private System.Windows.Forms.Panel panDetail;
        private System.Windows.Forms.GroupBox gbCSV;
        private gnCommonControls.gnTextBoxCtrl tbSep;
        private System.Windows.Forms.Label lblSeparatorPol;
        private gnCommonControls.gnComboBoxCtrl cbKodowanie;
        private System.Windows.Forms.Label lblKodowanie;
        private gnCommonControls.gnComboBoxCtrl cbFormatDaty;
        private System.Windows.Forms.Label lblFormat;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbNr;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbOgr;
        private System.Windows.Forms.Label lblOgr;
        private gnCommonControls.gnTextBoxCtrl tbLinieK;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbLinieP;
        private System.Windows.Forms.Label lblLinieP;
        private System.Windows.Forms.ListBox lbPolaDostepne;
        private System.Windows.Forms.Label lblKolejnoscPol;
        private System.Windows.Forms.ListBox lbKolejnoscPol;
        private System.Windows.Forms.Label lblPolaDostepne;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Button btnRemoveFields;
        private System.Windows.Forms.Button btnAddFields;
        private System.Windows.Forms.Button btnDowolnePole;
        private gnCommonControls.gnTextBoxCtrl tbDowolnePole;
        private System.Windows.Forms.Label lblDowolnePole;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
    }
}
