using gnCommonControls;

namespace ObroNo
{
    partial class F_RejestrP_Add
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataPrz;
            System.Windows.Forms.Label lblTypDok;
            System.Windows.Forms.Label lblDokument;
            System.Windows.Forms.Label lblDataDok;
            System.Windows.Forms.Label lblDotyczy;
            System.Windows.Forms.Label lblUwagi;
            System.Windows.Forms.Label lblNrSprawy;
            System.Windows.Forms.Label lblDoKogo;
            System.Windows.Forms.Label lblAktualizacja;
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblNazwa;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label lblKlasyfikacja;
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrP_Add));
            gbSzczegolyDokumentu = new System.Windows.Forms.GroupBox();
            btnKlasyfikacjaAdd = new System.Windows.Forms.Button();
            cbKlasyfikacja = new gnCommonControls.gnComboBoxCtrlEx();
            btnScanDoc = new System.Windows.Forms.Button();
            btnZnajdzNazwe = new System.Windows.Forms.Button();
            btnRejestrVAT = new System.Windows.Forms.Button();
            lblDniOdp = new System.Windows.Forms.Label();
            tbDniOdp = new gnCommonControls.gnTextBoxCtrl();
            tbMiasto = new gnCommonControls.gnTextBoxCtrl();
            tbKod = new gnCommonControls.gnTextBoxCtrl();
            tbUlica = new gnCommonControls.gnTextBoxCtrl();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            btnKlientAdd = new System.Windows.Forms.Button();
            cbTypDok = new gnCommonControls.gnComboBoxCtrl();
            btnKlient = new System.Windows.Forms.Button();
            tbKlient = new gnCommonControls.gnTextBoxCtrl();
            tbDotyczy = new gnCommonControls.gnTextBoxCtrl();
            tbUwagi = new gnCommonControls.gnTextBoxCtrl();
            dtpDataDok = new gnCommonControls.gnDateTimePicker();
            tbDokument = new gnCommonControls.gnTextBoxCtrl();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            chbArchiwum = new System.Windows.Forms.CheckBox();
            btnPozDz = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            tbAktualizacja = new System.Windows.Forms.TextBox();
            tbUzytkownik = new System.Windows.Forms.TextBox();
            btnAddUser = new System.Windows.Forms.Button();
            btnDW = new System.Windows.Forms.Button();
            toolTip = new System.Windows.Forms.ToolTip(components);
            tbDW = new gnCommonControls.gnTextBoxCtrl();
            cbDoKogo = new gnCommonControls.gnComboBoxCtrl();
            tbNrSprawy = new gnCommonControls.gnTextBoxCtrl();
            dtpDataPrz = new gnCommonControls.gnDateTimePicker();
            tbPozDz = new gnCommonControls.gnTextBoxCtrl();
            dtpDataRej = new gnCommonControls.gnDateTimePicker();
            lblDataPrz = new System.Windows.Forms.Label();
            lblTypDok = new System.Windows.Forms.Label();
            lblDokument = new System.Windows.Forms.Label();
            lblDataDok = new System.Windows.Forms.Label();
            lblDotyczy = new System.Windows.Forms.Label();
            lblUwagi = new System.Windows.Forms.Label();
            lblNrSprawy = new System.Windows.Forms.Label();
            lblDoKogo = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblNazwa = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblKlasyfikacja = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            gbSzczegolyDokumentu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataDok).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataPrz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataRej).BeginInit();
            SuspendLayout();
            // 
            // lblDataPrz
            // 
            lblDataPrz.AutoSize = true;
            lblDataPrz.Location = new System.Drawing.Point(230, 16);
            lblDataPrz.Name = "lblDataPrz";
            lblDataPrz.Size = new System.Drawing.Size(60, 15);
            lblDataPrz.TabIndex = 2;
            lblDataPrz.Text = "Wpłynęło:";
            // 
            // lblTypDok
            // 
            lblTypDok.AutoSize = true;
            lblTypDok.Location = new System.Drawing.Point(5, 23);
            lblTypDok.Name = "lblTypDok";
            lblTypDok.Size = new System.Drawing.Size(94, 15);
            lblTypDok.TabIndex = 0;
            lblTypDok.Text = "Typ dokumentu:";
            // 
            // lblDokument
            // 
            lblDokument.AutoSize = true;
            lblDokument.Location = new System.Drawing.Point(5, 78);
            lblDokument.Name = "lblDokument";
            lblDokument.Size = new System.Drawing.Size(81, 15);
            lblDokument.TabIndex = 7;
            lblDokument.Text = "Dokument nr:";
            // 
            // lblDataDok
            // 
            lblDataDok.AutoSize = true;
            lblDataDok.Location = new System.Drawing.Point(306, 79);
            lblDataDok.Name = "lblDataDok";
            lblDataDok.Size = new System.Drawing.Size(59, 15);
            lblDataDok.TabIndex = 9;
            lblDataDok.Text = "Data dok:";
            // 
            // lblDotyczy
            // 
            lblDotyczy.AutoSize = true;
            lblDotyczy.Location = new System.Drawing.Point(5, 183);
            lblDotyczy.Name = "lblDotyczy";
            lblDotyczy.Size = new System.Drawing.Size(51, 15);
            lblDotyczy.TabIndex = 22;
            lblDotyczy.Text = "Dotyczy:";
            // 
            // lblUwagi
            // 
            lblUwagi.AutoSize = true;
            lblUwagi.Location = new System.Drawing.Point(5, 210);
            lblUwagi.Name = "lblUwagi";
            lblUwagi.Size = new System.Drawing.Size(45, 15);
            lblUwagi.TabIndex = 24;
            lblUwagi.Text = "Uwagi:";
            // 
            // lblNrSprawy
            // 
            lblNrSprawy.AutoSize = true;
            lblNrSprawy.Location = new System.Drawing.Point(14, 47);
            lblNrSprawy.Name = "lblNrSprawy";
            lblNrSprawy.Size = new System.Drawing.Size(64, 15);
            lblNrSprawy.TabIndex = 6;
            lblNrSprawy.Text = "Nr sprawy:";
            // 
            // lblDoKogo
            // 
            lblDoKogo.AutoSize = true;
            lblDoKogo.Location = new System.Drawing.Point(274, 47);
            lblDoKogo.Name = "lblDoKogo";
            lblDoKogo.Size = new System.Drawing.Size(92, 15);
            lblDoKogo.TabIndex = 8;
            lblDoKogo.Text = "Skierowane do:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(18, 443);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(75, 15);
            lblAktualizacja.TabIndex = 14;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(310, 443);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(71, 15);
            lblUzytkownik.TabIndex = 16;
            lblUzytkownik.Text = "Użytkownik:";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(5, 129);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 15;
            lblNazwa.Text = "&Nazwa";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 156);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(103, 15);
            label1.TabIndex = 18;
            label1.Text = "Ulica/Kod/Miasto:";
            // 
            // lblKlasyfikacja
            // 
            lblKlasyfikacja.AutoSize = true;
            lblKlasyfikacja.Location = new System.Drawing.Point(5, 51);
            lblKlasyfikacja.Name = "lblKlasyfikacja";
            lblKlasyfikacja.Size = new System.Drawing.Size(74, 15);
            lblKlasyfikacja.TabIndex = 4;
            lblKlasyfikacja.Text = "Klasyfikacja:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(408, 16);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 15);
            label2.TabIndex = 4;
            label2.Text = "Data rej.";
            // 
            // gbSzczegolyDokumentu
            // 
            gbSzczegolyDokumentu.Controls.Add(btnKlasyfikacjaAdd);
            gbSzczegolyDokumentu.Controls.Add(cbKlasyfikacja);
            gbSzczegolyDokumentu.Controls.Add(lblKlasyfikacja);
            gbSzczegolyDokumentu.Controls.Add(btnScanDoc);
            gbSzczegolyDokumentu.Controls.Add(btnZnajdzNazwe);
            gbSzczegolyDokumentu.Controls.Add(btnRejestrVAT);
            gbSzczegolyDokumentu.Controls.Add(lblDniOdp);
            gbSzczegolyDokumentu.Controls.Add(tbDniOdp);
            gbSzczegolyDokumentu.Controls.Add(tbMiasto);
            gbSzczegolyDokumentu.Controls.Add(tbKod);
            gbSzczegolyDokumentu.Controls.Add(label1);
            gbSzczegolyDokumentu.Controls.Add(tbUlica);
            gbSzczegolyDokumentu.Controls.Add(tbNazwa);
            gbSzczegolyDokumentu.Controls.Add(lblNazwa);
            gbSzczegolyDokumentu.Controls.Add(btnKlientAdd);
            gbSzczegolyDokumentu.Controls.Add(cbTypDok);
            gbSzczegolyDokumentu.Controls.Add(btnKlient);
            gbSzczegolyDokumentu.Controls.Add(tbKlient);
            gbSzczegolyDokumentu.Controls.Add(tbDotyczy);
            gbSzczegolyDokumentu.Controls.Add(lblUwagi);
            gbSzczegolyDokumentu.Controls.Add(tbUwagi);
            gbSzczegolyDokumentu.Controls.Add(lblDotyczy);
            gbSzczegolyDokumentu.Controls.Add(lblDataDok);
            gbSzczegolyDokumentu.Controls.Add(dtpDataDok);
            gbSzczegolyDokumentu.Controls.Add(lblDokument);
            gbSzczegolyDokumentu.Controls.Add(tbDokument);
            gbSzczegolyDokumentu.Controls.Add(lblTypDok);
            gbSzczegolyDokumentu.Location = new System.Drawing.Point(4, 104);
            gbSzczegolyDokumentu.Name = "gbSzczegolyDokumentu";
            gbSzczegolyDokumentu.Size = new System.Drawing.Size(789, 330);
            gbSzczegolyDokumentu.TabIndex = 13;
            gbSzczegolyDokumentu.TabStop = false;
            gbSzczegolyDokumentu.Text = "Szczegóły korespondencji";
            // 
            // btnKlasyfikacjaAdd
            // 
            btnKlasyfikacjaAdd.CausesValidation = false;
            btnKlasyfikacjaAdd.FlatAppearance.BorderSize = 0;
            btnKlasyfikacjaAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlasyfikacjaAdd.Image = Properties.Resources.add_green;
            btnKlasyfikacjaAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlasyfikacjaAdd.Location = new System.Drawing.Point(83, 48);
            btnKlasyfikacjaAdd.Name = "btnKlasyfikacjaAdd";
            btnKlasyfikacjaAdd.Size = new System.Drawing.Size(24, 23);
            btnKlasyfikacjaAdd.TabIndex = 5;
            btnKlasyfikacjaAdd.TabStop = false;
            btnKlasyfikacjaAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip.SetToolTip(btnKlasyfikacjaAdd, "Alt-F2 - wywołuje dodawanie");
            btnKlasyfikacjaAdd.UseVisualStyleBackColor = true;
            btnKlasyfikacjaAdd.Click += btnKlasyfikacjaAdd_Click;
            // 
            // cbKlasyfikacja
            // 
            cbKlasyfikacja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbKlasyfikacja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbKlasyfikacja.DisplayMember = "ID";
            cbKlasyfikacja.DisplayMemberColList = new string[0];
            cbKlasyfikacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbKlasyfikacja.FocusedForeColor = System.Drawing.Color.Black;
            cbKlasyfikacja.FormattingEnabled = true;
            cbKlasyfikacja.Location = new System.Drawing.Point(113, 48);
            cbKlasyfikacja.Name = "cbKlasyfikacja";
            cbKlasyfikacja.Size = new System.Drawing.Size(286, 22);
            cbKlasyfikacja.TabIndex = 6;
            cbKlasyfikacja.ValueMember = "ID";
            cbKlasyfikacja.Leave += cbKlasyfikacja_Leave;
            // 
            // btnScanDoc
            // 
            btnScanDoc.Image = (System.Drawing.Image)resources.GetObject("btnScanDoc.Image");
            btnScanDoc.Location = new System.Drawing.Point(686, 20);
            btnScanDoc.Name = "btnScanDoc";
            btnScanDoc.Size = new System.Drawing.Size(93, 128);
            btnScanDoc.TabIndex = 26;
            btnScanDoc.TabStop = false;
            btnScanDoc.Tag = "";
            btnScanDoc.Text = "&Dodaj dokument";
            btnScanDoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btnScanDoc.UseVisualStyleBackColor = true;
            btnScanDoc.Click += btnScanDoc_Click;
            // 
            // btnZnajdzNazwe
            // 
            btnZnajdzNazwe.CausesValidation = false;
            btnZnajdzNazwe.FlatAppearance.BorderSize = 0;
            btnZnajdzNazwe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnZnajdzNazwe.Image = Properties.Resources.Find;
            btnZnajdzNazwe.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnZnajdzNazwe.Location = new System.Drawing.Point(70, 125);
            btnZnajdzNazwe.Name = "btnZnajdzNazwe";
            btnZnajdzNazwe.Size = new System.Drawing.Size(24, 23);
            btnZnajdzNazwe.TabIndex = 16;
            btnZnajdzNazwe.TabStop = false;
            btnZnajdzNazwe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip.SetToolTip(btnZnajdzNazwe, "Alt-S wywołuje wyszukiwanie");
            btnZnajdzNazwe.UseVisualStyleBackColor = true;
            btnZnajdzNazwe.Click += btnZnajdzNazwe_Click;
            // 
            // btnRejestrVAT
            // 
            btnRejestrVAT.Location = new System.Drawing.Point(489, 73);
            btnRejestrVAT.Name = "btnRejestrVAT";
            btnRejestrVAT.Size = new System.Drawing.Size(118, 23);
            btnRejestrVAT.TabIndex = 11;
            btnRejestrVAT.Text = "&Rejestr VAT";
            btnRejestrVAT.UseVisualStyleBackColor = true;
            btnRejestrVAT.Visible = false;
            btnRejestrVAT.Click += btnRejestrVAT_Click;
            // 
            // lblDniOdp
            // 
            lblDniOdp.AutoSize = true;
            lblDniOdp.Location = new System.Drawing.Point(367, 25);
            lblDniOdp.Name = "lblDniOdp";
            lblDniOdp.Size = new System.Drawing.Size(106, 15);
            lblDniOdp.TabIndex = 2;
            lblDniOdp.Text = "Dni na odpowiedź";
            // 
            // tbDniOdp
            // 
            tbDniOdp.AutoSelectText = false;
            tbDniOdp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDniOdp.FocusedForeColor = System.Drawing.Color.Black;
            tbDniOdp.Hint = null;
            tbDniOdp.HintForeColor = System.Drawing.Color.Gray;
            tbDniOdp.Location = new System.Drawing.Point(479, 22);
            tbDniOdp.Name = "tbDniOdp";
            tbDniOdp.Size = new System.Drawing.Size(48, 21);
            tbDniOdp.TabIndex = 3;
            tbDniOdp.KeyPress += tbDniOdp_KeyPress;
            // 
            // tbMiasto
            // 
            tbMiasto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            tbMiasto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            tbMiasto.AutoSelectText = false;
            tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
            tbMiasto.Hint = null;
            tbMiasto.HintForeColor = System.Drawing.Color.Gray;
            tbMiasto.Location = new System.Drawing.Point(452, 153);
            tbMiasto.Name = "tbMiasto";
            tbMiasto.Size = new System.Drawing.Size(228, 21);
            tbMiasto.TabIndex = 21;
            // 
            // tbKod
            // 
            tbKod.AutoSelectText = false;
            tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKod.FocusedForeColor = System.Drawing.Color.Black;
            tbKod.Hint = null;
            tbKod.HintForeColor = System.Drawing.Color.Gray;
            tbKod.Location = new System.Drawing.Point(379, 153);
            tbKod.Name = "tbKod";
            tbKod.Size = new System.Drawing.Size(67, 21);
            tbKod.TabIndex = 20;
            tbKod.Leave += tbKod_Leave;
            // 
            // tbUlica
            // 
            tbUlica.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            tbUlica.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            tbUlica.AutoSelectText = false;
            tbUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUlica.FocusedForeColor = System.Drawing.Color.Black;
            tbUlica.Hint = null;
            tbUlica.HintForeColor = System.Drawing.Color.Gray;
            tbUlica.Location = new System.Drawing.Point(113, 153);
            tbUlica.Name = "tbUlica";
            tbUlica.Size = new System.Drawing.Size(260, 21);
            tbUlica.TabIndex = 19;
            // 
            // tbNazwa
            // 
            tbNazwa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            tbNazwa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            tbNazwa.AutoSelectText = false;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            tbNazwa.Location = new System.Drawing.Point(113, 126);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.Size = new System.Drawing.Size(567, 21);
            tbNazwa.TabIndex = 17;
            tbNazwa.Validating += tbNazwa_Validating;
            tbNazwa.Validated += tbNazwa_Validated;
            // 
            // btnKlientAdd
            // 
            btnKlientAdd.CausesValidation = false;
            btnKlientAdd.FlatAppearance.BorderSize = 0;
            btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlientAdd.Image = Properties.Resources.add_green;
            btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlientAdd.Location = new System.Drawing.Point(70, 97);
            btnKlientAdd.Name = "btnKlientAdd";
            btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            btnKlientAdd.TabIndex = 13;
            btnKlientAdd.TabStop = false;
            btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip.SetToolTip(btnKlientAdd, "Alt-F2 - wywołuje dodawanie");
            btnKlientAdd.UseVisualStyleBackColor = true;
            btnKlientAdd.Click += btnKlientAdd_Click;
            // 
            // cbTypDok
            // 
            cbTypDok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTypDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypDok.FocusedForeColor = System.Drawing.Color.Black;
            cbTypDok.FormattingEnabled = true;
            cbTypDok.Location = new System.Drawing.Point(113, 19);
            cbTypDok.Name = "cbTypDok";
            cbTypDok.Size = new System.Drawing.Size(248, 23);
            cbTypDok.TabIndex = 1;
            cbTypDok.SelectionChangeCommitted += cbTypDok_SelectionChangeCommitted;
            // 
            // btnKlient
            // 
            btnKlient.CausesValidation = false;
            btnKlient.FlatAppearance.BorderSize = 0;
            btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlient.Image = Properties.Resources.Find;
            btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlient.Location = new System.Drawing.Point(2, 97);
            btnKlient.Name = "btnKlient";
            btnKlient.Size = new System.Drawing.Size(67, 23);
            btnKlient.TabIndex = 12;
            btnKlient.TabStop = false;
            btnKlient.Text = "&Klient";
            btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip.SetToolTip(btnKlient, "Alt-S - wywołuje wyszukiwanie");
            btnKlient.UseVisualStyleBackColor = true;
            btnKlient.Click += btnKlient_Click;
            // 
            // tbKlient
            // 
            tbKlient.AutoSelectText = false;
            tbKlient.BackColor = System.Drawing.SystemColors.Window;
            tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKlient.FocusedForeColor = System.Drawing.Color.Black;
            tbKlient.ForeColor = System.Drawing.SystemColors.WindowText;
            tbKlient.Hint = null;
            tbKlient.HintForeColor = System.Drawing.Color.Gray;
            tbKlient.Location = new System.Drawing.Point(113, 99);
            tbKlient.Name = "tbKlient";
            tbKlient.Size = new System.Drawing.Size(86, 21);
            tbKlient.TabIndex = 14;
            tbKlient.KeyPress += tbKlient_KeyPress;
            tbKlient.Validating += tbKlient_Validating;
            tbKlient.Validated += tbKlient_Validated;
            // 
            // tbDotyczy
            // 
            tbDotyczy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            tbDotyczy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            tbDotyczy.AutoSelectText = false;
            tbDotyczy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDotyczy.FocusedForeColor = System.Drawing.Color.Black;
            tbDotyczy.Hint = null;
            tbDotyczy.HintForeColor = System.Drawing.Color.Gray;
            tbDotyczy.Location = new System.Drawing.Point(113, 180);
            tbDotyczy.Name = "tbDotyczy";
            tbDotyczy.Size = new System.Drawing.Size(285, 21);
            tbDotyczy.TabIndex = 23;
            // 
            // tbUwagi
            // 
            tbUwagi.AutoSelectText = false;
            tbUwagi.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUwagi.FocusedForeColor = System.Drawing.Color.Black;
            tbUwagi.Hint = null;
            tbUwagi.HintForeColor = System.Drawing.Color.Gray;
            tbUwagi.Location = new System.Drawing.Point(113, 207);
            tbUwagi.Multiline = true;
            tbUwagi.Name = "tbUwagi";
            tbUwagi.Size = new System.Drawing.Size(670, 104);
            tbUwagi.TabIndex = 25;
            // 
            // dtpDataDok
            // 
            dtpDataDok.AllowNull = false;
            dtpDataDok.CustomFormat = "dd-MM-yyyy";
            dtpDataDok.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataDok.Location = new System.Drawing.Point(373, 75);
            dtpDataDok.Name = "dtpDataDok";
            dtpDataDok.ShowWeekNumbers = false;
            dtpDataDok.Size = new System.Drawing.Size(110, 21);
            dtpDataDok.TabIndex = 10;
            dtpDataDok.Value = new System.DateTime(2026, 3, 19, 0, 0, 0, 0);
            // 
            // tbDokument
            // 
            tbDokument.AutoSelectText = false;
            tbDokument.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbDokument.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDokument.FocusedForeColor = System.Drawing.Color.Black;
            tbDokument.Hint = null;
            tbDokument.HintForeColor = System.Drawing.Color.Gray;
            tbDokument.Location = new System.Drawing.Point(113, 75);
            tbDokument.Name = "tbDokument";
            tbDokument.Size = new System.Drawing.Size(179, 21);
            tbDokument.TabIndex = 8;
            tbDokument.Validating += tbDokument_Validating;
            tbDokument.Validated += tbDokument_Validated;
            // 
            // btnExit
            // 
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = Properties.Resources.Exit;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(709, 39);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(84, 28);
            btnExit.TabIndex = 20;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Image = Properties.Resources.disk;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(709, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(84, 28);
            btnSave.TabIndex = 19;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // chbArchiwum
            // 
            chbArchiwum.Appearance = System.Windows.Forms.Appearance.Button;
            chbArchiwum.CausesValidation = false;
            chbArchiwum.Location = new System.Drawing.Point(580, 11);
            chbArchiwum.Name = "chbArchiwum";
            chbArchiwum.Size = new System.Drawing.Size(104, 24);
            chbArchiwum.TabIndex = 18;
            chbArchiwum.Text = "bieżący";
            chbArchiwum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            chbArchiwum.UseVisualStyleBackColor = true;
            chbArchiwum.CheckedChanged += chbArchiwum_CheckedChanged;
            // 
            // btnPozDz
            // 
            btnPozDz.CausesValidation = false;
            btnPozDz.FlatAppearance.BorderSize = 0;
            btnPozDz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPozDz.Image = Properties.Resources.Refresh;
            btnPozDz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnPozDz.Location = new System.Drawing.Point(12, 11);
            btnPozDz.Name = "btnPozDz";
            btnPozDz.Size = new System.Drawing.Size(95, 23);
            btnPozDz.TabIndex = 0;
            btnPozDz.TabStop = false;
            btnPozDz.Text = "&Poz. dz.";
            btnPozDz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip.SetToolTip(btnPozDz, "F6 - generuje nowy numer");
            btnPozDz.UseVisualStyleBackColor = true;
            btnPozDz.Click += btnPozDz_Click;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.Enabled = false;
            tbAktualizacja.Location = new System.Drawing.Point(117, 440);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.Size = new System.Drawing.Size(179, 21);
            tbAktualizacja.TabIndex = 15;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.Enabled = false;
            tbUzytkownik.Location = new System.Drawing.Point(428, 440);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            tbUzytkownik.TabIndex = 17;
            tbUzytkownik.TabStop = false;
            // 
            // btnAddUser
            // 
            btnAddUser.CausesValidation = false;
            btnAddUser.FlatAppearance.BorderSize = 0;
            btnAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddUser.Image = Properties.Resources.add_green;
            btnAddUser.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddUser.Location = new System.Drawing.Point(372, 43);
            btnAddUser.Name = "btnAddUser";
            btnAddUser.Size = new System.Drawing.Size(24, 23);
            btnAddUser.TabIndex = 9;
            btnAddUser.TabStop = false;
            btnAddUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip.SetToolTip(btnAddUser, "Alt-F2 - wywołuje dodawanie");
            btnAddUser.UseVisualStyleBackColor = true;
            btnAddUser.Click += btnAddUser_Click;
            // 
            // btnDW
            // 
            btnDW.CausesValidation = false;
            btnDW.FlatAppearance.BorderSize = 0;
            btnDW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDW.Image = Properties.Resources.text_list_bullets;
            btnDW.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDW.Location = new System.Drawing.Point(11, 75);
            btnDW.Name = "btnDW";
            btnDW.Size = new System.Drawing.Size(125, 23);
            btnDW.TabIndex = 11;
            btnDW.TabStop = false;
            btnDW.Text = "Do &wiadomości";
            btnDW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDW.UseVisualStyleBackColor = true;
            btnDW.Click += btnDW_Click;
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 2000;
            toolTip.InitialDelay = 500;
            toolTip.IsBalloon = true;
            toolTip.ReshowDelay = 100;
            toolTip.Draw += toolTip_Draw;
            // 
            // tbDW
            // 
            tbDW.AutoSelectText = false;
            tbDW.BackColor = System.Drawing.SystemColors.Control;
            tbDW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDW.FocusedForeColor = System.Drawing.Color.Black;
            tbDW.Hint = null;
            tbDW.HintForeColor = System.Drawing.Color.Gray;
            tbDW.Location = new System.Drawing.Point(143, 77);
            tbDW.Name = "tbDW";
            tbDW.ReadOnly = true;
            tbDW.Size = new System.Drawing.Size(650, 21);
            tbDW.TabIndex = 12;
            tbDW.KeyDown += tbDW_KeyDown;
            // 
            // cbDoKogo
            // 
            cbDoKogo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbDoKogo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbDoKogo.DisplayMember = "ID";
            cbDoKogo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbDoKogo.FocusedForeColor = System.Drawing.Color.Black;
            cbDoKogo.FormattingEnabled = true;
            cbDoKogo.Location = new System.Drawing.Point(398, 43);
            cbDoKogo.Name = "cbDoKogo";
            cbDoKogo.Size = new System.Drawing.Size(286, 23);
            cbDoKogo.TabIndex = 10;
            cbDoKogo.ValueMember = "ID";
            cbDoKogo.Validating += cbDoKogo_Validating;
            cbDoKogo.Validated += cbDoKogo_Validated;
            // 
            // tbNrSprawy
            // 
            tbNrSprawy.AutoSelectText = false;
            tbNrSprawy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNrSprawy.FocusedForeColor = System.Drawing.Color.Black;
            tbNrSprawy.Hint = null;
            tbNrSprawy.HintForeColor = System.Drawing.Color.Gray;
            tbNrSprawy.Location = new System.Drawing.Point(117, 43);
            tbNrSprawy.Name = "tbNrSprawy";
            tbNrSprawy.Size = new System.Drawing.Size(151, 21);
            tbNrSprawy.TabIndex = 7;
            // 
            // dtpDataPrz
            // 
            dtpDataPrz.AllowNull = false;
            dtpDataPrz.CustomFormat = "dd-MM-yyyy";
            dtpDataPrz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataPrz.Location = new System.Drawing.Point(293, 12);
            dtpDataPrz.Name = "dtpDataPrz";
            dtpDataPrz.ShowWeekNumbers = false;
            dtpDataPrz.Size = new System.Drawing.Size(103, 21);
            dtpDataPrz.TabIndex = 3;
            dtpDataPrz.Value = new System.DateTime(2026, 3, 19, 0, 0, 0, 0);
            dtpDataPrz.Validating += dtpDataPrz_Validating;
            dtpDataPrz.Validated += dtpDataPrz_Validated;
            // 
            // tbPozDz
            // 
            tbPozDz.AutoSelectText = false;
            tbPozDz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPozDz.FocusedForeColor = System.Drawing.Color.Black;
            tbPozDz.Hint = null;
            tbPozDz.HintForeColor = System.Drawing.Color.Gray;
            tbPozDz.Location = new System.Drawing.Point(117, 12);
            tbPozDz.Name = "tbPozDz";
            tbPozDz.Size = new System.Drawing.Size(100, 21);
            tbPozDz.TabIndex = 1;
            tbPozDz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbPozDz.KeyPress += tbPozDz_KeyPress;
            tbPozDz.Validating += tbPozDz_Validating;
            tbPozDz.Validated += tbPozDz_Validated;
            // 
            // dtpDataRej
            // 
            dtpDataRej.AllowNull = false;
            dtpDataRej.CustomFormat = "dd-MM-yyyy";
            dtpDataRej.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataRej.Location = new System.Drawing.Point(471, 12);
            dtpDataRej.Name = "dtpDataRej";
            dtpDataRej.ShowWeekNumbers = false;
            dtpDataRej.Size = new System.Drawing.Size(103, 21);
            dtpDataRej.TabIndex = 5;
            dtpDataRej.Value = new System.DateTime(2026, 3, 19, 0, 0, 0, 0);
            // 
            // F_RejestrP_Add
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(805, 473);
            Controls.Add(label2);
            Controls.Add(dtpDataRej);
            Controls.Add(tbDW);
            Controls.Add(btnDW);
            Controls.Add(btnAddUser);
            Controls.Add(cbDoKogo);
            Controls.Add(lblUzytkownik);
            Controls.Add(tbUzytkownik);
            Controls.Add(lblAktualizacja);
            Controls.Add(tbAktualizacja);
            Controls.Add(lblDoKogo);
            Controls.Add(lblNrSprawy);
            Controls.Add(tbNrSprawy);
            Controls.Add(btnPozDz);
            Controls.Add(chbArchiwum);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(gbSzczegolyDokumentu);
            Controls.Add(lblDataPrz);
            Controls.Add(dtpDataPrz);
            Controls.Add(tbPozDz);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_RejestrP_Add";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Dodawanie / edycja pozycji korespondencji przychodzącej";
            Load += F_RejestrP_Add_Load;
            Shown += F_RejestrP_Add_Shown;
            KeyDown += F_RejestrP_Add_KeyDown;
            gbSzczegolyDokumentu.ResumeLayout(false);
            gbSzczegolyDokumentu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpDataDok).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataPrz).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataRej).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Data.DataTable dtRejestrTypDok = new System.Data.DataTable();
        private System.Data.DataTable dtRejestrUzytk = new System.Data.DataTable();

        #endregion

        private gnCommonControls.gnDateTimePicker dtpDataPrz;
        private System.Windows.Forms.GroupBox gbSzczegolyDokumentu;
        private gnCommonControls.gnTextBoxCtrl tbUwagi;
        private gnCommonControls.gnDateTimePicker dtpDataDok;
        private gnCommonControls.gnTextBoxCtrl tbDokument;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chbArchiwum;
        private gnCommonControls.gnTextBoxCtrl tbPozDz;
        private gnTextBoxCtrl tbDotyczy;
        private System.Windows.Forms.Button btnKlient;
        private gnTextBoxCtrl tbKlient;
        private System.Windows.Forms.Button btnPozDz;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnTextBoxCtrl tbNrSprawy;
        private System.Windows.Forms.TextBox tbAktualizacja;
        private System.Windows.Forms.TextBox tbUzytkownik;
        private gnComboBoxCtrl cbDoKogo;
        private gnComboBoxCtrl cbTypDok;
        private System.Windows.Forms.Button btnKlientAdd;
        private System.Windows.Forms.Button btnAddUser;
        private gnTextBoxCtrl tbNazwa;
        private gnTextBoxCtrl tbUlica;
        private gnTextBoxCtrl tbMiasto;
        private gnTextBoxCtrl tbKod;
        private gnTextBoxCtrl tbDniOdp;
        private System.Windows.Forms.Label lblDniOdp;
        private System.Windows.Forms.Button btnRejestrVAT;
        private System.Windows.Forms.Button btnZnajdzNazwe;
        private System.Windows.Forms.Button btnScanDoc;
        private System.Windows.Forms.Button btnDW;
        private gnTextBoxCtrl tbDW;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnKlasyfikacjaAdd;
        private gnComboBoxCtrlEx cbKlasyfikacja;
        private gnDateTimePicker dtpDataRej;
    }
}
