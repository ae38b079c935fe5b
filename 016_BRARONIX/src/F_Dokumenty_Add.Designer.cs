namespace BRARONIX
{
    partial class F_Dokumenty_Add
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
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUwagi;
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblSymbol;
            System.Windows.Forms.Label lblIlosc;
            System.Windows.Forms.Label lblDocNo;
            System.Windows.Forms.Label lblDataDok;
            System.Windows.Forms.Label lblDataOper;
            System.Windows.Forms.Label lblCena;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dokumenty_Add));
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            lblJM = new System.Windows.Forms.Label();
            lblGrupa = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblUzytkDokad = new System.Windows.Forms.Label();
            lblStanPosiadania = new System.Windows.Forms.Label();
            lblKodKreskowy = new System.Windows.Forms.Label();
            lblJMInfo = new System.Windows.Forms.Label();
            lblDokInfo = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnJMAdd = new System.Windows.Forms.Button();
            btnFindNewKodKresk = new System.Windows.Forms.Button();
            btnGrupaAdd = new System.Windows.Forms.Button();
            btnRefreshSymbol = new System.Windows.Forms.Button();
            btnAddUserDokad = new System.Windows.Forms.Button();
            btnFindSymbol = new System.Windows.Forms.Button();
            btnNewDoNo = new System.Windows.Forms.Button();
            btnAddUser = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            cbJM = new gnCommonControls.gnComboBoxCtrl();
            tbGrupa = new gnCommonControls.gnTextBoxCtrl();
            tbKodKreskowy = new gnCommonControls.gnTextBoxCtrl();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            cbUzytkDokad = new gnCommonControls.gnComboBoxCtrl();
            cbGrupa = new gnCommonControls.gnComboBoxCtrl();
            tbCena = new gnCommonControls.gnTextBoxCtrl();
            dtpDataOper = new gnCommonControls.gnDateTimePicker();
            dtpDataDok = new gnCommonControls.gnDateTimePicker();
            tbNrDokum = new gnCommonControls.gnTextBoxCtrl();
            cbUzytkownik = new gnCommonControls.gnComboBoxCtrl();
            tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbUwagi = new gnCommonControls.gnTextBoxCtrl();
            btnSaveAndNext = new System.Windows.Forms.Button();
            lblUwagi = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblSymbol = new System.Windows.Forms.Label();
            lblIlosc = new System.Windows.Forms.Label();
            lblDocNo = new System.Windows.Forms.Label();
            lblDataDok = new System.Windows.Forms.Label();
            lblDataOper = new System.Windows.Forms.Label();
            lblCena = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataOper).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataDok).BeginInit();
            SuspendLayout();
            // 
            // lblUwagi
            // 
            lblUwagi.AutoSize = true;
            lblUwagi.Location = new System.Drawing.Point(9, 290);
            lblUwagi.Name = "lblUwagi";
            lblUwagi.Size = new System.Drawing.Size(45, 15);
            lblUwagi.TabIndex = 35;
            lblUwagi.Text = "Uwagi:";
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(346, 345);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 39;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 345);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 37;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblSymbol
            // 
            lblSymbol.AutoSize = true;
            lblSymbol.Location = new System.Drawing.Point(9, 98);
            lblSymbol.Name = "lblSymbol";
            lblSymbol.Size = new System.Drawing.Size(51, 15);
            lblSymbol.TabIndex = 7;
            lblSymbol.Text = "Symbol:";
            // 
            // lblIlosc
            // 
            lblIlosc.AutoSize = true;
            lblIlosc.Location = new System.Drawing.Point(9, 236);
            lblIlosc.Name = "lblIlosc";
            lblIlosc.Size = new System.Drawing.Size(35, 15);
            lblIlosc.TabIndex = 30;
            lblIlosc.Text = "Ilość:";
            // 
            // lblDocNo
            // 
            lblDocNo.AutoSize = true;
            lblDocNo.Location = new System.Drawing.Point(9, 17);
            lblDocNo.Name = "lblDocNo";
            lblDocNo.Size = new System.Drawing.Size(67, 15);
            lblDocNo.TabIndex = 0;
            lblDocNo.Text = "Nr dokum.:";
            // 
            // lblDataDok
            // 
            lblDataDok.AutoSize = true;
            lblDataDok.Location = new System.Drawing.Point(9, 46);
            lblDataDok.Name = "lblDataDok";
            lblDataDok.Size = new System.Drawing.Size(101, 15);
            lblDataDok.TabIndex = 3;
            lblDataDok.Text = "Data dokumentu:";
            // 
            // lblDataOper
            // 
            lblDataOper.AutoSize = true;
            lblDataOper.Location = new System.Drawing.Point(9, 73);
            lblDataOper.Name = "lblDataOper";
            lblDataOper.Size = new System.Drawing.Size(83, 15);
            lblDataOper.TabIndex = 5;
            lblDataOper.Text = "Data operacji:";
            // 
            // lblCena
            // 
            lblCena.AutoSize = true;
            lblCena.Location = new System.Drawing.Point(9, 263);
            lblCena.Name = "lblCena";
            lblCena.Size = new System.Drawing.Size(39, 15);
            lblCena.TabIndex = 33;
            lblCena.Text = "Cena:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 125);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(45, 15);
            label1.TabIndex = 15;
            label1.Text = "Nazwa";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // lblJM
            // 
            lblJM.AutoSize = true;
            lblJM.Location = new System.Drawing.Point(245, 236);
            lblJM.Name = "lblJM";
            lblJM.Size = new System.Drawing.Size(13, 15);
            lblJM.TabIndex = 32;
            lblJM.Text = "..";
            // 
            // lblGrupa
            // 
            lblGrupa.AutoSize = true;
            lblGrupa.Location = new System.Drawing.Point(274, 98);
            lblGrupa.Name = "lblGrupa";
            lblGrupa.Size = new System.Drawing.Size(44, 15);
            lblGrupa.TabIndex = 11;
            lblGrupa.Text = "Grupa:";
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(9, 180);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(71, 15);
            lblUzytkownik.TabIndex = 23;
            lblUzytkownik.Text = "Użytkownik:";
            // 
            // lblUzytkDokad
            // 
            lblUzytkDokad.AutoSize = true;
            lblUzytkDokad.Location = new System.Drawing.Point(9, 209);
            lblUzytkDokad.Name = "lblUzytkDokad";
            lblUzytkDokad.Size = new System.Drawing.Size(90, 15);
            lblUzytkDokad.TabIndex = 27;
            lblUzytkDokad.Text = "Użytk. -> dokąd";
            lblUzytkDokad.Visible = false;
            // 
            // lblStanPosiadania
            // 
            lblStanPosiadania.AutoSize = true;
            lblStanPosiadania.Location = new System.Drawing.Point(397, 180);
            lblStanPosiadania.Name = "lblStanPosiadania";
            lblStanPosiadania.Size = new System.Drawing.Size(13, 15);
            lblStanPosiadania.TabIndex = 26;
            lblStanPosiadania.Text = "..";
            lblStanPosiadania.Visible = false;
            // 
            // lblKodKreskowy
            // 
            lblKodKreskowy.AutoSize = true;
            lblKodKreskowy.Location = new System.Drawing.Point(9, 152);
            lblKodKreskowy.Name = "lblKodKreskowy";
            lblKodKreskowy.Size = new System.Drawing.Size(82, 15);
            lblKodKreskowy.TabIndex = 20;
            lblKodKreskowy.Text = "Kod kreskowy";
            lblKodKreskowy.Visible = false;
            // 
            // lblJMInfo
            // 
            lblJMInfo.AutoSize = true;
            lblJMInfo.Location = new System.Drawing.Point(640, 125);
            lblJMInfo.Name = "lblJMInfo";
            lblJMInfo.Size = new System.Drawing.Size(24, 15);
            lblJMInfo.TabIndex = 17;
            lblJMInfo.Text = "JM";
            lblJMInfo.Visible = false;
            // 
            // lblDokInfo
            // 
            lblDokInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblDokInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblDokInfo.Location = new System.Drawing.Point(292, 10);
            lblDokInfo.Name = "lblDokInfo";
            lblDokInfo.Size = new System.Drawing.Size(418, 56);
            lblDokInfo.TabIndex = 44;
            lblDokInfo.Text = "Przychód";
            lblDokInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(716, 63);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(108, 25);
            btnExit.TabIndex = 43;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnJMAdd
            // 
            btnJMAdd.CausesValidation = false;
            btnJMAdd.FlatAppearance.BorderSize = 0;
            btnJMAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnJMAdd.Image = (System.Drawing.Image)resources.GetObject("btnJMAdd.Image");
            btnJMAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnJMAdd.Location = new System.Drawing.Point(686, 121);
            btnJMAdd.Name = "btnJMAdd";
            btnJMAdd.Size = new System.Drawing.Size(24, 23);
            btnJMAdd.TabIndex = 18;
            btnJMAdd.TabStop = false;
            btnJMAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnJMAdd.UseVisualStyleBackColor = true;
            btnJMAdd.Visible = false;
            btnJMAdd.Click += btnJMAdd_Click;
            // 
            // btnFindNewKodKresk
            // 
            btnFindNewKodKresk.FlatAppearance.BorderSize = 0;
            btnFindNewKodKresk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFindNewKodKresk.Image = (System.Drawing.Image)resources.GetObject("btnFindNewKodKresk.Image");
            btnFindNewKodKresk.Location = new System.Drawing.Point(94, 149);
            btnFindNewKodKresk.Name = "btnFindNewKodKresk";
            btnFindNewKodKresk.Size = new System.Drawing.Size(27, 23);
            btnFindNewKodKresk.TabIndex = 21;
            btnFindNewKodKresk.TabStop = false;
            btnFindNewKodKresk.UseVisualStyleBackColor = true;
            btnFindNewKodKresk.Visible = false;
            btnFindNewKodKresk.Click += btnFindNewKodKresk_Click;
            // 
            // btnGrupaAdd
            // 
            btnGrupaAdd.CausesValidation = false;
            btnGrupaAdd.FlatAppearance.BorderSize = 0;
            btnGrupaAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnGrupaAdd.Image = (System.Drawing.Image)resources.GetObject("btnGrupaAdd.Image");
            btnGrupaAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnGrupaAdd.Location = new System.Drawing.Point(323, 94);
            btnGrupaAdd.Name = "btnGrupaAdd";
            btnGrupaAdd.Size = new System.Drawing.Size(24, 23);
            btnGrupaAdd.TabIndex = 12;
            btnGrupaAdd.TabStop = false;
            btnGrupaAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnGrupaAdd.UseVisualStyleBackColor = true;
            btnGrupaAdd.Visible = false;
            btnGrupaAdd.Click += btnGrupaAdd_Click;
            // 
            // btnRefreshSymbol
            // 
            btnRefreshSymbol.FlatAppearance.BorderSize = 0;
            btnRefreshSymbol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRefreshSymbol.Image = (System.Drawing.Image)resources.GetObject("btnRefreshSymbol.Image");
            btnRefreshSymbol.Location = new System.Drawing.Point(61, 95);
            btnRefreshSymbol.Name = "btnRefreshSymbol";
            btnRefreshSymbol.Size = new System.Drawing.Size(27, 23);
            btnRefreshSymbol.TabIndex = 8;
            btnRefreshSymbol.TabStop = false;
            btnRefreshSymbol.UseVisualStyleBackColor = true;
            btnRefreshSymbol.Visible = false;
            btnRefreshSymbol.Click += btnRefreshSymbol_Click;
            // 
            // btnAddUserDokad
            // 
            btnAddUserDokad.CausesValidation = false;
            btnAddUserDokad.FlatAppearance.BorderSize = 0;
            btnAddUserDokad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddUserDokad.Image = (System.Drawing.Image)resources.GetObject("btnAddUserDokad.Image");
            btnAddUserDokad.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddUserDokad.Location = new System.Drawing.Point(97, 205);
            btnAddUserDokad.Name = "btnAddUserDokad";
            btnAddUserDokad.Size = new System.Drawing.Size(24, 23);
            btnAddUserDokad.TabIndex = 28;
            btnAddUserDokad.TabStop = false;
            btnAddUserDokad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddUserDokad.UseVisualStyleBackColor = true;
            btnAddUserDokad.Visible = false;
            // 
            // btnFindSymbol
            // 
            btnFindSymbol.CausesValidation = false;
            btnFindSymbol.FlatAppearance.BorderSize = 0;
            btnFindSymbol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnFindSymbol.Image = (System.Drawing.Image)resources.GetObject("btnFindSymbol.Image");
            btnFindSymbol.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnFindSymbol.Location = new System.Drawing.Point(94, 93);
            btnFindSymbol.Name = "btnFindSymbol";
            btnFindSymbol.Size = new System.Drawing.Size(24, 23);
            btnFindSymbol.TabIndex = 9;
            btnFindSymbol.TabStop = false;
            btnFindSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnFindSymbol.UseVisualStyleBackColor = true;
            btnFindSymbol.Click += btnFindSymbol_Click;
            // 
            // btnNewDoNo
            // 
            btnNewDoNo.FlatAppearance.BorderSize = 0;
            btnNewDoNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNewDoNo.Image = (System.Drawing.Image)resources.GetObject("btnNewDoNo.Image");
            btnNewDoNo.Location = new System.Drawing.Point(94, 13);
            btnNewDoNo.Name = "btnNewDoNo";
            btnNewDoNo.Size = new System.Drawing.Size(27, 23);
            btnNewDoNo.TabIndex = 1;
            btnNewDoNo.TabStop = false;
            btnNewDoNo.UseVisualStyleBackColor = true;
            btnNewDoNo.Click += btnNewDoNo_Click;
            // 
            // btnAddUser
            // 
            btnAddUser.CausesValidation = false;
            btnAddUser.FlatAppearance.BorderSize = 0;
            btnAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddUser.Image = (System.Drawing.Image)resources.GetObject("btnAddUser.Image");
            btnAddUser.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddUser.Location = new System.Drawing.Point(97, 176);
            btnAddUser.Name = "btnAddUser";
            btnAddUser.Size = new System.Drawing.Size(24, 23);
            btnAddUser.TabIndex = 24;
            btnAddUser.TabStop = false;
            btnAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddUser.UseVisualStyleBackColor = true;
            btnAddUser.Click += btnAddUser_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(716, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(108, 25);
            btnSave.TabIndex = 41;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSaveHdrData_Click;
            // 
            // cbJM
            // 
            cbJM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbJM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbJM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbJM.FocusedForeColor = System.Drawing.Color.Black;
            cbJM.FormattingEnabled = true;
            cbJM.Location = new System.Drawing.Point(716, 122);
            cbJM.Name = "cbJM";
            cbJM.Size = new System.Drawing.Size(57, 23);
            cbJM.TabIndex = 19;
            cbJM.Visible = false;
            cbJM.Validating += cbJM_Validating;
            cbJM.Validated += cbJM_Validated;
            // 
            // tbGrupa
            // 
            tbGrupa.AutoSelectText = false;
            tbGrupa.BackColor = System.Drawing.SystemColors.Control;
            tbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            tbGrupa.Hint = null;
            tbGrupa.HintForeColor = System.Drawing.Color.Gray;
            tbGrupa.Location = new System.Drawing.Point(640, 95);
            tbGrupa.Name = "tbGrupa";
            tbGrupa.ReadOnly = true;
            tbGrupa.Size = new System.Drawing.Size(133, 21);
            tbGrupa.TabIndex = 14;
            // 
            // tbKodKreskowy
            // 
            tbKodKreskowy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbKodKreskowy.AutoSelectText = false;
            tbKodKreskowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKodKreskowy.FocusedForeColor = System.Drawing.Color.Black;
            tbKodKreskowy.Hint = null;
            tbKodKreskowy.HintForeColor = System.Drawing.Color.Gray;
            tbKodKreskowy.Location = new System.Drawing.Point(124, 149);
            tbKodKreskowy.Name = "tbKodKreskowy";
            tbKodKreskowy.Size = new System.Drawing.Size(144, 21);
            tbKodKreskowy.TabIndex = 22;
            tbKodKreskowy.Visible = false;
            tbKodKreskowy.Validating += tbKodKreskowy_Validating;
            tbKodKreskowy.Validated += tbKodKreskowy_Validated;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoSelectText = false;
            tbNazwa.BackColor = System.Drawing.SystemColors.Control;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            tbNazwa.Location = new System.Drawing.Point(124, 122);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.ReadOnly = true;
            tbNazwa.Size = new System.Drawing.Size(510, 21);
            tbNazwa.TabIndex = 16;
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += tbNazwa_Validated;
            // 
            // cbUzytkDokad
            // 
            cbUzytkDokad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbUzytkDokad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbUzytkDokad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbUzytkDokad.FocusedForeColor = System.Drawing.Color.Black;
            cbUzytkDokad.FormattingEnabled = true;
            cbUzytkDokad.Location = new System.Drawing.Point(124, 205);
            cbUzytkDokad.Name = "cbUzytkDokad";
            cbUzytkDokad.Size = new System.Drawing.Size(267, 23);
            cbUzytkDokad.TabIndex = 29;
            cbUzytkDokad.Visible = false;
            cbUzytkDokad.Validating += cbUzytkDokad_Validating;
            cbUzytkDokad.Validated += cbUzytkDokad_Validated;
            // 
            // cbGrupa
            // 
            cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbGrupa.AutoWidthDropDown = true;
            cbGrupa.BackColor = System.Drawing.SystemColors.Control;
            cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            cbGrupa.Location = new System.Drawing.Point(349, 95);
            cbGrupa.Name = "cbGrupa";
            cbGrupa.Size = new System.Drawing.Size(285, 23);
            cbGrupa.TabIndex = 13;
            cbGrupa.Visible = false;
            cbGrupa.Validating += cbGrupa_Validating;
            cbGrupa.Validated += cbGrupa_Validated;
            // 
            // tbCena
            // 
            tbCena.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbCena.AutoSelectText = false;
            tbCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbCena.FocusedForeColor = System.Drawing.Color.Black;
            tbCena.Hint = null;
            tbCena.HintForeColor = System.Drawing.Color.Gray;
            tbCena.Location = new System.Drawing.Point(124, 260);
            tbCena.Name = "tbCena";
            tbCena.Size = new System.Drawing.Size(115, 21);
            tbCena.TabIndex = 34;
            tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbCena.Validating += tbCena_Validating;
            tbCena.Validated += tbCena_Validated;
            // 
            // dtpDataOper
            // 
            dtpDataOper.AllowNull = true;
            dtpDataOper.Location = new System.Drawing.Point(124, 68);
            dtpDataOper.Name = "dtpDataOper";
            dtpDataOper.ShowWeekNumbers = false;
            dtpDataOper.Size = new System.Drawing.Size(103, 21);
            dtpDataOper.TabIndex = 6;
            dtpDataOper.Value = new DateTime(2025, 10, 14, 0, 0, 0, 0);
            // 
            // dtpDataDok
            // 
            dtpDataDok.AllowNull = true;
            dtpDataDok.Location = new System.Drawing.Point(124, 41);
            dtpDataDok.Name = "dtpDataDok";
            dtpDataDok.ShowWeekNumbers = false;
            dtpDataDok.Size = new System.Drawing.Size(103, 21);
            dtpDataDok.TabIndex = 4;
            dtpDataDok.Value = new DateTime(2025, 10, 14, 0, 0, 0, 0);
            // 
            // tbNrDokum
            // 
            tbNrDokum.AutoSelectText = false;
            tbNrDokum.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrDokum.FocusedForeColor = System.Drawing.Color.Black;
            tbNrDokum.Hint = null;
            tbNrDokum.HintForeColor = System.Drawing.Color.Gray;
            tbNrDokum.Location = new System.Drawing.Point(124, 14);
            tbNrDokum.Name = "tbNrDokum";
            tbNrDokum.Size = new System.Drawing.Size(144, 21);
            tbNrDokum.TabIndex = 2;
            tbNrDokum.Validating += tbNrDokum_Validating;
            tbNrDokum.Validated += tbNrDokum_Validated;
            // 
            // cbUzytkownik
            // 
            cbUzytkownik.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbUzytkownik.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            cbUzytkownik.FormattingEnabled = true;
            cbUzytkownik.Location = new System.Drawing.Point(124, 176);
            cbUzytkownik.Name = "cbUzytkownik";
            cbUzytkownik.Size = new System.Drawing.Size(267, 23);
            cbUzytkownik.TabIndex = 25;
            cbUzytkownik.SelectedIndexChanged += cbUzytkownik_SelectedIndexChanged;
            cbUzytkownik.Validating += cbUzytkownik_Validating;
            cbUzytkownik.Validated += cbUzytkownik_Validated;
            // 
            // tbIlosc
            // 
            tbIlosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbIlosc.AutoSelectText = false;
            tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            tbIlosc.Hint = null;
            tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            tbIlosc.Location = new System.Drawing.Point(124, 233);
            tbIlosc.Name = "tbIlosc";
            tbIlosc.Size = new System.Drawing.Size(115, 21);
            tbIlosc.TabIndex = 31;
            tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbIlosc.Validating += tbIlosc_Validating;
            tbIlosc.Validated += tbIlosc_Validated;
            // 
            // tbSymbol
            // 
            tbSymbol.AutoSelectText = false;
            tbSymbol.BackColor = System.Drawing.SystemColors.Control;
            tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            tbSymbol.Hint = null;
            tbSymbol.HintForeColor = System.Drawing.Color.Gray;
            tbSymbol.Location = new System.Drawing.Point(124, 95);
            tbSymbol.Name = "tbSymbol";
            tbSymbol.ReadOnly = true;
            tbSymbol.Size = new System.Drawing.Size(144, 21);
            tbSymbol.TabIndex = 10;
            tbSymbol.Validating += tbSymbol_Validating;
            tbSymbol.Validated += tbSymbol_Validated;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            tbAktualizacja.Hint = null;
            tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            tbAktualizacja.Location = new System.Drawing.Point(388, 342);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            tbAktualizacja.TabIndex = 40;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            tbUzytkownik.Hint = null;
            tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            tbUzytkownik.Location = new System.Drawing.Point(94, 342);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            tbUzytkownik.TabIndex = 38;
            tbUzytkownik.TabStop = false;
            // 
            // tbUwagi
            // 
            tbUwagi.AutoSelectText = false;
            tbUwagi.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUwagi.FocusedForeColor = System.Drawing.Color.Black;
            tbUwagi.Hint = null;
            tbUwagi.HintForeColor = System.Drawing.Color.Gray;
            tbUwagi.Location = new System.Drawing.Point(124, 287);
            tbUwagi.Name = "tbUwagi";
            tbUwagi.Size = new System.Drawing.Size(570, 21);
            tbUwagi.TabIndex = 36;
            // 
            // btnSaveAndNext
            // 
            btnSaveAndNext.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSaveAndNext.Image = (System.Drawing.Image)resources.GetObject("btnSaveAndNext.Image");
            btnSaveAndNext.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSaveAndNext.Location = new System.Drawing.Point(716, 36);
            btnSaveAndNext.Name = "btnSaveAndNext";
            btnSaveAndNext.Size = new System.Drawing.Size(108, 25);
            btnSaveAndNext.TabIndex = 42;
            btnSaveAndNext.Text = "Zapisz i nast.";
            btnSaveAndNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSaveAndNext.UseVisualStyleBackColor = true;
            btnSaveAndNext.Click += btnSaveAndNext_Click;
            // 
            // F_Dokumenty_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(836, 382);
            Controls.Add(btnSaveAndNext);
            Controls.Add(lblDokInfo);
            Controls.Add(lblJMInfo);
            Controls.Add(btnJMAdd);
            Controls.Add(cbJM);
            Controls.Add(tbGrupa);
            Controls.Add(lblKodKreskowy);
            Controls.Add(btnFindNewKodKresk);
            Controls.Add(tbKodKreskowy);
            Controls.Add(btnGrupaAdd);
            Controls.Add(btnRefreshSymbol);
            Controls.Add(label1);
            Controls.Add(tbNazwa);
            Controls.Add(lblStanPosiadania);
            Controls.Add(lblUzytkDokad);
            Controls.Add(lblUzytkownik);
            Controls.Add(btnAddUserDokad);
            Controls.Add(cbUzytkDokad);
            Controls.Add(cbGrupa);
            Controls.Add(lblGrupa);
            Controls.Add(lblJM);
            Controls.Add(lblCena);
            Controls.Add(tbCena);
            Controls.Add(btnFindSymbol);
            Controls.Add(dtpDataOper);
            Controls.Add(lblDataOper);
            Controls.Add(dtpDataDok);
            Controls.Add(lblDataDok);
            Controls.Add(btnNewDoNo);
            Controls.Add(lblDocNo);
            Controls.Add(tbNrDokum);
            Controls.Add(btnAddUser);
            Controls.Add(cbUzytkownik);
            Controls.Add(lblIlosc);
            Controls.Add(tbIlosc);
            Controls.Add(lblSymbol);
            Controls.Add(tbSymbol);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDataWprowadzenia);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblWprowadzil);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(lblUwagi);
            Controls.Add(tbUwagi);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Dokumenty_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Dodawanie / edycja dokumentu";
            Load += F_Dokumenty_Add_Load;
            Shown += F_Dokumenty_Add_Shown;
            KeyDown += F_Dokumenty_Add_KeyDown;
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataOper).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataDok).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private gnCommonControls.gnTextBoxCtrl tbUwagi;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private gnCommonControls.gnComboBoxCtrl cbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbIlosc;
        private System.Windows.Forms.Button btnAddUser;
        private gnCommonControls.gnDateTimePicker dtpDataOper;
        private gnCommonControls.gnDateTimePicker dtpDataDok;
        private System.Windows.Forms.Button btnNewDoNo;
        private gnCommonControls.gnTextBoxCtrl tbNrDokum;
        private System.Windows.Forms.Button btnFindSymbol;
        private gnCommonControls.gnTextBoxCtrl tbCena;
        private System.Windows.Forms.Label lblJM;
        private gnCommonControls.gnComboBoxCtrl cbGrupa;
        private System.Windows.Forms.Label lblGrupa;
        private System.Windows.Forms.Button btnAddUserDokad;
        private gnCommonControls.gnComboBoxCtrl cbUzytkDokad;
        private System.Windows.Forms.Label lblUzytkownik;
        private System.Windows.Forms.Label lblUzytkDokad;
        private System.Windows.Forms.Label lblStanPosiadania;
        private System.Windows.Forms.Button btnRefreshSymbol;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Button btnGrupaAdd;
        private System.Windows.Forms.Button btnFindNewKodKresk;
        private gnCommonControls.gnTextBoxCtrl tbKodKreskowy;
        private System.Windows.Forms.Label lblKodKreskowy;
        private gnCommonControls.gnTextBoxCtrl tbGrupa;
        private System.Windows.Forms.Button btnJMAdd;
        private gnCommonControls.gnComboBoxCtrl cbJM;
        private System.Windows.Forms.Label lblJMInfo;
        private System.Windows.Forms.Label lblDokInfo;
        private System.Windows.Forms.Button btnSaveAndNext;
    }
}
