namespace SYRORIX
{
    partial class F_SekretariatPoz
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
            System.Windows.Forms.Label lblTypDok;
            System.Windows.Forms.Label lblDokument;
            System.Windows.Forms.Label lblDataDok;
            System.Windows.Forms.Label lblDotyczy;
            System.Windows.Forms.Label lblUwagi;
            System.Windows.Forms.Label lblNazwa;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label lblKlasyfikacja;
            System.Windows.Forms.Label lblDoKogo;
            System.Windows.Forms.Label lblNrSprawy;
            System.Windows.Forms.Label lblDataPrz;
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.Windows.Forms.DataGridViewCellStyle dgvcsOpis = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgvcsDataOtrz = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SekretariatPoz));
            this.gbSzczegolyDokumentu = new System.Windows.Forms.GroupBox();
            this.tbTypDok = new gnCommonControls.gnTextBoxCtrl();
            this.tbKlasyfikacja = new gnCommonControls.gnTextBoxCtrl();
            this.lblDniOdp = new System.Windows.Forms.Label();
            this.tbDniOdp = new gnCommonControls.gnTextBoxCtrl();
            this.tbMiasto = new gnCommonControls.gnTextBoxCtrl();
            this.tbKod = new gnCommonControls.gnTextBoxCtrl();
            this.tbUlica = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.btnKlient = new System.Windows.Forms.Button();
            this.tbKlient = new gnCommonControls.gnTextBoxCtrl();
            this.tbDotyczy = new gnCommonControls.gnTextBoxCtrl();
            this.tbUwagi = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataDok = new gnCommonControls.gnDateTimePicker();
            this.tbDokument = new gnCommonControls.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnPozDz = new System.Windows.Forms.Button();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.lblObiegZak = new System.Windows.Forms.Label();
            this.tbDoKogo = new gnCommonControls.gnTextBoxCtrl();
            this.tbDW = new gnCommonControls.gnTextBoxCtrl();
            this.btnDW = new System.Windows.Forms.Button();
            this.tbNrSprawy = new gnCommonControls.gnTextBoxCtrl();
            this.dtpDataPrz = new gnCommonControls.gnDateTimePicker();
            this.tbPozDz = new gnCommonControls.gnTextBoxCtrl();
            this.panListaKomunikatow = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.lblListaInfo = new System.Windows.Forms.Label();
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.ctxGridOpt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxGridOpt_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.dgcDataOtrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lblTypDok = new System.Windows.Forms.Label();
            lblDokument = new System.Windows.Forms.Label();
            lblDataDok = new System.Windows.Forms.Label();
            lblDotyczy = new System.Windows.Forms.Label();
            lblUwagi = new System.Windows.Forms.Label();
            lblNazwa = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblKlasyfikacja = new System.Windows.Forms.Label();
            lblDoKogo = new System.Windows.Forms.Label();
            lblNrSprawy = new System.Windows.Forms.Label();
            lblDataPrz = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            this.gbSzczegolyDokumentu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataPrz)).BeginInit();
            this.panListaKomunikatow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panBottom.SuspendLayout();
            this.ctxGridOpt.SuspendLayout();
            this.SuspendLayout();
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
            lblDokument.Location = new System.Drawing.Point(4, 79);
            lblDokument.Name = "lblDokument";
            lblDokument.Size = new System.Drawing.Size(81, 15);
            lblDokument.TabIndex = 6;
            lblDokument.Text = "Dokument nr:";
            // 
            // lblDataDok
            // 
            lblDataDok.AutoSize = true;
            lblDataDok.Location = new System.Drawing.Point(306, 83);
            lblDataDok.Name = "lblDataDok";
            lblDataDok.Size = new System.Drawing.Size(59, 15);
            lblDataDok.TabIndex = 8;
            lblDataDok.Text = "Data dok:";
            // 
            // lblDotyczy
            // 
            lblDotyczy.AutoSize = true;
            lblDotyczy.Location = new System.Drawing.Point(5, 187);
            lblDotyczy.Name = "lblDotyczy";
            lblDotyczy.Size = new System.Drawing.Size(51, 15);
            lblDotyczy.TabIndex = 18;
            lblDotyczy.Text = "Dotyczy:";
            // 
            // lblUwagi
            // 
            lblUwagi.AutoSize = true;
            lblUwagi.Location = new System.Drawing.Point(5, 211);
            lblUwagi.Name = "lblUwagi";
            lblUwagi.Size = new System.Drawing.Size(45, 15);
            lblUwagi.TabIndex = 20;
            lblUwagi.Text = "Uwagi:";
            // 
            // lblNazwa
            // 
            lblNazwa.AutoSize = true;
            lblNazwa.Location = new System.Drawing.Point(5, 130);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(45, 15);
            lblNazwa.TabIndex = 12;
            lblNazwa.Text = "&Nazwa";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 160);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(103, 15);
            label1.TabIndex = 14;
            label1.Text = "Ulica/Kod/Miasto:";
            // 
            // lblKlasyfikacja
            // 
            lblKlasyfikacja.AutoSize = true;
            lblKlasyfikacja.Location = new System.Drawing.Point(6, 52);
            lblKlasyfikacja.Name = "lblKlasyfikacja";
            lblKlasyfikacja.Size = new System.Drawing.Size(74, 15);
            lblKlasyfikacja.TabIndex = 4;
            lblKlasyfikacja.Text = "Klasyfikacja:";
            // 
            // lblDoKogo
            // 
            lblDoKogo.AutoSize = true;
            lblDoKogo.Location = new System.Drawing.Point(273, 43);
            lblDoKogo.Name = "lblDoKogo";
            lblDoKogo.Size = new System.Drawing.Size(92, 15);
            lblDoKogo.TabIndex = 15;
            lblDoKogo.Text = "Skierowane do:";
            // 
            // lblNrSprawy
            // 
            lblNrSprawy.AutoSize = true;
            lblNrSprawy.Location = new System.Drawing.Point(9, 43);
            lblNrSprawy.Name = "lblNrSprawy";
            lblNrSprawy.Size = new System.Drawing.Size(64, 15);
            lblNrSprawy.TabIndex = 12;
            lblNrSprawy.Text = "Nr sprawy:";
            // 
            // lblDataPrz
            // 
            lblDataPrz.AutoSize = true;
            lblDataPrz.Location = new System.Drawing.Point(235, 17);
            lblDataPrz.Name = "lblDataPrz";
            lblDataPrz.Size = new System.Drawing.Size(60, 15);
            lblDataPrz.TabIndex = 11;
            lblDataPrz.Text = "Wpłynęło:";
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(297, 6);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(112, 15);
            lblUzytkownik.TabIndex = 17;
            lblUzytkownik.Text = "zaewidencjonował:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(5, 6);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(89, 15);
            lblAktualizacja.TabIndex = 15;
            lblAktualizacja.Text = "Wprowadzono:";
            // 
            // gbSzczegolyDokumentu
            // 
            this.gbSzczegolyDokumentu.Controls.Add(this.tbTypDok);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbKlasyfikacja);
            this.gbSzczegolyDokumentu.Controls.Add(lblKlasyfikacja);
            this.gbSzczegolyDokumentu.Controls.Add(this.lblDniOdp);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbDniOdp);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbMiasto);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbKod);
            this.gbSzczegolyDokumentu.Controls.Add(label1);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbUlica);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbNazwa);
            this.gbSzczegolyDokumentu.Controls.Add(lblNazwa);
            this.gbSzczegolyDokumentu.Controls.Add(this.btnKlient);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbKlient);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbDotyczy);
            this.gbSzczegolyDokumentu.Controls.Add(lblUwagi);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbUwagi);
            this.gbSzczegolyDokumentu.Controls.Add(lblDotyczy);
            this.gbSzczegolyDokumentu.Controls.Add(lblDataDok);
            this.gbSzczegolyDokumentu.Controls.Add(this.dtpDataDok);
            this.gbSzczegolyDokumentu.Controls.Add(lblDokument);
            this.gbSzczegolyDokumentu.Controls.Add(this.tbDokument);
            this.gbSzczegolyDokumentu.Controls.Add(lblTypDok);
            this.gbSzczegolyDokumentu.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSzczegolyDokumentu.Location = new System.Drawing.Point(1, 100);
            this.gbSzczegolyDokumentu.Name = "gbSzczegolyDokumentu";
            this.gbSzczegolyDokumentu.Size = new System.Drawing.Size(826, 297);
            this.gbSzczegolyDokumentu.TabIndex = 10;
            this.gbSzczegolyDokumentu.TabStop = false;
            this.gbSzczegolyDokumentu.Text = "Szczegóły korespondencji";
            // 
            // tbTypDok
            // 
            this.tbTypDok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbTypDok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbTypDok.AutoSelectText = false;
            this.tbTypDok.BackColor = System.Drawing.SystemColors.Control;
            this.tbTypDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTypDok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTypDok.Hint = null;
            this.tbTypDok.HintForeColor = System.Drawing.Color.Gray;
            this.tbTypDok.Location = new System.Drawing.Point(113, 21);
            this.tbTypDok.Name = "tbTypDok";
            this.tbTypDok.ReadOnly = true;
            this.tbTypDok.Size = new System.Drawing.Size(248, 21);
            this.tbTypDok.TabIndex = 1;
            // 
            // tbKlasyfikacja
            // 
            this.tbKlasyfikacja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbKlasyfikacja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbKlasyfikacja.AutoSelectText = false;
            this.tbKlasyfikacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbKlasyfikacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlasyfikacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlasyfikacja.Hint = null;
            this.tbKlasyfikacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbKlasyfikacja.Location = new System.Drawing.Point(113, 49);
            this.tbKlasyfikacja.Name = "tbKlasyfikacja";
            this.tbKlasyfikacja.ReadOnly = true;
            this.tbKlasyfikacja.Size = new System.Drawing.Size(369, 21);
            this.tbKlasyfikacja.TabIndex = 5;
            // 
            // lblDniOdp
            // 
            this.lblDniOdp.AutoSize = true;
            this.lblDniOdp.Location = new System.Drawing.Point(367, 25);
            this.lblDniOdp.Name = "lblDniOdp";
            this.lblDniOdp.Size = new System.Drawing.Size(106, 15);
            this.lblDniOdp.TabIndex = 2;
            this.lblDniOdp.Text = "Dni na odpowiedź";
            // 
            // tbDniOdp
            // 
            this.tbDniOdp.AutoSelectText = false;
            this.tbDniOdp.BackColor = System.Drawing.SystemColors.Control;
            this.tbDniOdp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDniOdp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDniOdp.Hint = null;
            this.tbDniOdp.HintForeColor = System.Drawing.Color.Gray;
            this.tbDniOdp.Location = new System.Drawing.Point(479, 22);
            this.tbDniOdp.Name = "tbDniOdp";
            this.tbDniOdp.ReadOnly = true;
            this.tbDniOdp.Size = new System.Drawing.Size(48, 21);
            this.tbDniOdp.TabIndex = 3;
            // 
            // tbMiasto
            // 
            this.tbMiasto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbMiasto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbMiasto.AutoSelectText = false;
            this.tbMiasto.BackColor = System.Drawing.SystemColors.Control;
            this.tbMiasto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMiasto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMiasto.Hint = null;
            this.tbMiasto.HintForeColor = System.Drawing.Color.Gray;
            this.tbMiasto.Location = new System.Drawing.Point(452, 157);
            this.tbMiasto.Name = "tbMiasto";
            this.tbMiasto.ReadOnly = true;
            this.tbMiasto.Size = new System.Drawing.Size(228, 21);
            this.tbMiasto.TabIndex = 17;
            // 
            // tbKod
            // 
            this.tbKod.AutoSelectText = false;
            this.tbKod.BackColor = System.Drawing.SystemColors.Control;
            this.tbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKod.Hint = null;
            this.tbKod.HintForeColor = System.Drawing.Color.Gray;
            this.tbKod.Location = new System.Drawing.Point(379, 157);
            this.tbKod.Name = "tbKod";
            this.tbKod.ReadOnly = true;
            this.tbKod.Size = new System.Drawing.Size(67, 21);
            this.tbKod.TabIndex = 16;
            // 
            // tbUlica
            // 
            this.tbUlica.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbUlica.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbUlica.AutoSelectText = false;
            this.tbUlica.BackColor = System.Drawing.SystemColors.Control;
            this.tbUlica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUlica.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUlica.Hint = null;
            this.tbUlica.HintForeColor = System.Drawing.Color.Gray;
            this.tbUlica.Location = new System.Drawing.Point(113, 157);
            this.tbUlica.Name = "tbUlica";
            this.tbUlica.ReadOnly = true;
            this.tbUlica.Size = new System.Drawing.Size(260, 21);
            this.tbUlica.TabIndex = 15;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbNazwa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.BackColor = System.Drawing.SystemColors.Control;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(113, 130);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.ReadOnly = true;
            this.tbNazwa.Size = new System.Drawing.Size(567, 21);
            this.tbNazwa.TabIndex = 13;
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKlient.Location = new System.Drawing.Point(2, 101);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new System.Drawing.Size(67, 23);
            this.btnKlient.TabIndex = 10;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Klient";
            this.btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.btnKlient, "Alt-S - wywołuje wyszukiwanie");
            this.btnKlient.UseVisualStyleBackColor = true;
            // 
            // tbKlient
            // 
            this.tbKlient.AutoSelectText = false;
            this.tbKlient.BackColor = System.Drawing.SystemColors.Control;
            this.tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKlient.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKlient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbKlient.Hint = null;
            this.tbKlient.HintForeColor = System.Drawing.Color.Gray;
            this.tbKlient.Location = new System.Drawing.Point(113, 103);
            this.tbKlient.Name = "tbKlient";
            this.tbKlient.ReadOnly = true;
            this.tbKlient.Size = new System.Drawing.Size(86, 21);
            this.tbKlient.TabIndex = 11;
            // 
            // tbDotyczy
            // 
            this.tbDotyczy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbDotyczy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbDotyczy.AutoSelectText = false;
            this.tbDotyczy.BackColor = System.Drawing.SystemColors.Control;
            this.tbDotyczy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDotyczy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDotyczy.Hint = null;
            this.tbDotyczy.HintForeColor = System.Drawing.Color.Gray;
            this.tbDotyczy.Location = new System.Drawing.Point(113, 184);
            this.tbDotyczy.Name = "tbDotyczy";
            this.tbDotyczy.ReadOnly = true;
            this.tbDotyczy.Size = new System.Drawing.Size(285, 21);
            this.tbDotyczy.TabIndex = 19;
            // 
            // tbUwagi
            // 
            this.tbUwagi.AutoSelectText = false;
            this.tbUwagi.BackColor = System.Drawing.SystemColors.Control;
            this.tbUwagi.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUwagi.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUwagi.Hint = null;
            this.tbUwagi.HintForeColor = System.Drawing.Color.Gray;
            this.tbUwagi.Location = new System.Drawing.Point(113, 211);
            this.tbUwagi.Multiline = true;
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.ReadOnly = true;
            this.tbUwagi.Size = new System.Drawing.Size(670, 83);
            this.tbUwagi.TabIndex = 21;
            // 
            // dtpDataDok
            // 
            this.dtpDataDok.AllowNull = false;
            this.dtpDataDok.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDok.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDok.Location = new System.Drawing.Point(373, 79);
            this.dtpDataDok.Name = "dtpDataDok";
            this.dtpDataDok.ReadOnly = true;
            this.dtpDataDok.ShowWeekNumbers = false;
            this.dtpDataDok.Size = new System.Drawing.Size(110, 21);
            this.dtpDataDok.TabIndex = 9;
            this.dtpDataDok.Value = new System.DateTime(2023, 12, 6, 0, 0, 0, 0);
            // 
            // tbDokument
            // 
            this.tbDokument.AutoSelectText = false;
            this.tbDokument.BackColor = System.Drawing.SystemColors.Control;
            this.tbDokument.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDokument.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDokument.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDokument.Hint = null;
            this.tbDokument.HintForeColor = System.Drawing.Color.Gray;
            this.tbDokument.Location = new System.Drawing.Point(113, 76);
            this.tbDokument.Name = "tbDokument";
            this.tbDokument.ReadOnly = true;
            this.tbDokument.Size = new System.Drawing.Size(179, 21);
            this.tbDokument.TabIndex = 7;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 2000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip_Draw);
            // 
            // btnPozDz
            // 
            this.btnPozDz.CausesValidation = false;
            this.btnPozDz.FlatAppearance.BorderSize = 0;
            this.btnPozDz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPozDz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPozDz.Location = new System.Drawing.Point(9, 12);
            this.btnPozDz.Name = "btnPozDz";
            this.btnPozDz.Size = new System.Drawing.Size(95, 23);
            this.btnPozDz.TabIndex = 9;
            this.btnPozDz.TabStop = false;
            this.btnPozDz.Text = "&Poz. dz.";
            this.btnPozDz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.btnPozDz, "F6 - generuje nowy numer");
            this.btnPozDz.UseVisualStyleBackColor = true;
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lblObiegZak);
            this.gbInfo.Controls.Add(this.tbDoKogo);
            this.gbInfo.Controls.Add(this.tbDW);
            this.gbInfo.Controls.Add(this.btnDW);
            this.gbInfo.Controls.Add(lblDoKogo);
            this.gbInfo.Controls.Add(lblNrSprawy);
            this.gbInfo.Controls.Add(this.tbNrSprawy);
            this.gbInfo.Controls.Add(this.btnPozDz);
            this.gbInfo.Controls.Add(lblDataPrz);
            this.gbInfo.Controls.Add(this.dtpDataPrz);
            this.gbInfo.Controls.Add(this.tbPozDz);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbInfo.Location = new System.Drawing.Point(1, 0);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(826, 100);
            this.gbInfo.TabIndex = 15;
            this.gbInfo.TabStop = false;
            // 
            // lblObiegZak
            // 
            this.lblObiegZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblObiegZak.Location = new System.Drawing.Point(579, 12);
            this.lblObiegZak.Name = "lblObiegZak";
            this.lblObiegZak.Size = new System.Drawing.Size(213, 25);
            this.lblObiegZak.TabIndex = 19;
            this.lblObiegZak.Text = "Obieg zakończony";
            this.lblObiegZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDoKogo
            // 
            this.tbDoKogo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbDoKogo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbDoKogo.AutoSelectText = false;
            this.tbDoKogo.BackColor = System.Drawing.SystemColors.Control;
            this.tbDoKogo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDoKogo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDoKogo.Hint = null;
            this.tbDoKogo.HintForeColor = System.Drawing.Color.Gray;
            this.tbDoKogo.Location = new System.Drawing.Point(371, 40);
            this.tbDoKogo.Name = "tbDoKogo";
            this.tbDoKogo.ReadOnly = true;
            this.tbDoKogo.Size = new System.Drawing.Size(421, 21);
            this.tbDoKogo.TabIndex = 16;
            // 
            // tbDW
            // 
            this.tbDW.AutoSelectText = false;
            this.tbDW.BackColor = System.Drawing.SystemColors.Control;
            this.tbDW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDW.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDW.Hint = null;
            this.tbDW.HintForeColor = System.Drawing.Color.Gray;
            this.tbDW.Location = new System.Drawing.Point(113, 67);
            this.tbDW.Name = "tbDW";
            this.tbDW.ReadOnly = true;
            this.tbDW.Size = new System.Drawing.Size(675, 21);
            this.tbDW.TabIndex = 18;
            // 
            // btnDW
            // 
            this.btnDW.CausesValidation = false;
            this.btnDW.FlatAppearance.BorderSize = 0;
            this.btnDW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDW.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDW.Location = new System.Drawing.Point(9, 65);
            this.btnDW.Name = "btnDW";
            this.btnDW.Size = new System.Drawing.Size(125, 23);
            this.btnDW.TabIndex = 17;
            this.btnDW.TabStop = false;
            this.btnDW.Text = "Do &wiadomości";
            this.btnDW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDW.UseVisualStyleBackColor = true;
            // 
            // tbNrSprawy
            // 
            this.tbNrSprawy.AutoSelectText = false;
            this.tbNrSprawy.BackColor = System.Drawing.SystemColors.Control;
            this.tbNrSprawy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrSprawy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrSprawy.Hint = null;
            this.tbNrSprawy.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrSprawy.Location = new System.Drawing.Point(113, 39);
            this.tbNrSprawy.Name = "tbNrSprawy";
            this.tbNrSprawy.ReadOnly = true;
            this.tbNrSprawy.Size = new System.Drawing.Size(151, 21);
            this.tbNrSprawy.TabIndex = 14;
            // 
            // dtpDataPrz
            // 
            this.dtpDataPrz.AllowNull = false;
            this.dtpDataPrz.CustomFormat = "dd-MM-yyyy";
            this.dtpDataPrz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataPrz.Location = new System.Drawing.Point(298, 13);
            this.dtpDataPrz.Name = "dtpDataPrz";
            this.dtpDataPrz.ReadOnly = true;
            this.dtpDataPrz.ShowWeekNumbers = false;
            this.dtpDataPrz.Size = new System.Drawing.Size(103, 21);
            this.dtpDataPrz.TabIndex = 13;
            this.dtpDataPrz.Value = new System.DateTime(2023, 12, 6, 0, 0, 0, 0);
            // 
            // tbPozDz
            // 
            this.tbPozDz.AutoSelectText = false;
            this.tbPozDz.BackColor = System.Drawing.SystemColors.Control;
            this.tbPozDz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPozDz.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPozDz.Hint = null;
            this.tbPozDz.HintForeColor = System.Drawing.Color.Gray;
            this.tbPozDz.Location = new System.Drawing.Point(113, 13);
            this.tbPozDz.Name = "tbPozDz";
            this.tbPozDz.ReadOnly = true;
            this.tbPozDz.Size = new System.Drawing.Size(100, 21);
            this.tbPozDz.TabIndex = 10;
            this.tbPozDz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panListaKomunikatow
            // 
            this.panListaKomunikatow.Controls.Add(this.dgMain);
            this.panListaKomunikatow.Controls.Add(this.lblListaInfo);
            this.panListaKomunikatow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panListaKomunikatow.Location = new System.Drawing.Point(1, 397);
            this.panListaKomunikatow.Name = "panListaKomunikatow";
            this.panListaKomunikatow.Size = new System.Drawing.Size(826, 203);
            this.panListaKomunikatow.TabIndex = 31;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDataOtrz,
            this.dgcUzytkownik,
            this.dgcOpis});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(826, 178);
            this.dgMain.TabIndex = 1;
            this.dgMain.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgMain_CellBeginEdit);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgMain_CellValidating);
            // 
            // lblListaInfo
            // 
            this.lblListaInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblListaInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblListaInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblListaInfo.Location = new System.Drawing.Point(0, 0);
            this.lblListaInfo.Name = "lblListaInfo";
            this.lblListaInfo.Size = new System.Drawing.Size(826, 25);
            this.lblListaInfo.TabIndex = 0;
            this.lblListaInfo.Text = "Lista opisów użytkowników";
            this.lblListaInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(lblUzytkownik);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblAktualizacja);
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(1, 573);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(826, 27);
            this.panBottom.TabIndex = 33;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.Location = new System.Drawing.Point(414, 3);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 21);
            this.tbUzytkownik.TabIndex = 18;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.Location = new System.Drawing.Point(103, 3);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(179, 21);
            this.tbAktualizacja.TabIndex = 16;
            this.tbAktualizacja.TabStop = false;
            // 
            // ctxGridOpt
            // 
            this.ctxGridOpt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxGridOpt_Copy});
            this.ctxGridOpt.Name = "ctxGridOpt";
            this.ctxGridOpt.Size = new System.Drawing.Size(109, 26);
            // 
            // ctxGridOpt_Copy
            // 
            this.ctxGridOpt_Copy.Name = "ctxGridOpt_Copy";
            this.ctxGridOpt_Copy.Size = new System.Drawing.Size(108, 22);
            this.ctxGridOpt_Copy.Text = "Kopiuj";
            this.ctxGridOpt_Copy.Click += new System.EventHandler(this.ctxGridOpt_Copy_Click);
            // 
            // dgcDataOtrz
            // 
            this.dgcDataOtrz.DataPropertyName = "DataOtrz";
            dgvcsDataOtrz.Format = "g";
            this.dgcDataOtrz.DefaultCellStyle = dgvcsDataOtrz;
            this.dgcDataOtrz.HeaderText = "Data otrz.";
            this.dgcDataOtrz.Name = "dgcDataOtrz";
            this.dgcDataOtrz.Width = 110;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Posiadacz";
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.Width = 150;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "Opis";
            dgvcsOpis.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcOpis.DefaultCellStyle = dgvcsOpis;
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.Name = "dgcOpis";
            // 
            // F_SekretariatPoz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(829, 600);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panListaKomunikatow);
            this.Controls.Add(this.gbSzczegolyDokumentu);
            this.Controls.Add(this.gbInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_SekretariatPoz";
            this.Padding = new System.Windows.Forms.Padding(1, 0, 2, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sekretariat - szczegóły pozycji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SekretariatPoz_FormClosed);
            this.Load += new System.EventHandler(this.F_SekretariatPoz_Load);
            this.Shown += new System.EventHandler(this.F_SekretariatPoz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SekretariatPoz_KeyDown);
            this.gbSzczegolyDokumentu.ResumeLayout(false);
            this.gbSzczegolyDokumentu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataPrz)).EndInit();
            this.panListaKomunikatow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ctxGridOpt.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSzczegolyDokumentu;
        private gnCommonControls.gnTextBoxCtrl tbUwagi;
        private gnCommonControls.gnDateTimePicker dtpDataDok;
        private gnCommonControls.gnTextBoxCtrl tbDokument;
        private gnCommonControls.gnTextBoxCtrl tbDotyczy;
        private System.Windows.Forms.Button btnKlient;
        private gnCommonControls.gnTextBoxCtrl tbKlient;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private gnCommonControls.gnTextBoxCtrl tbUlica;
        private gnCommonControls.gnTextBoxCtrl tbMiasto;
        private gnCommonControls.gnTextBoxCtrl tbKod;
        private gnCommonControls.gnTextBoxCtrl tbDniOdp;
        private System.Windows.Forms.Label lblDniOdp;
        private System.Windows.Forms.ToolTip toolTip;
        private gnCommonControls.gnTextBoxCtrl tbKlasyfikacja;
        private gnCommonControls.gnTextBoxCtrl tbTypDok;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.TextBox tbUzytkownik;
        private System.Windows.Forms.TextBox tbAktualizacja;
        private System.Windows.Forms.Panel panListaKomunikatow;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label lblListaInfo;
        private System.Windows.Forms.GroupBox gbInfo;
        private gnCommonControls.gnTextBoxCtrl tbDoKogo;
        private gnCommonControls.gnTextBoxCtrl tbDW;
        private System.Windows.Forms.Button btnDW;
        private gnCommonControls.gnTextBoxCtrl tbNrSprawy;
        private System.Windows.Forms.Button btnPozDz;
        private gnCommonControls.gnDateTimePicker dtpDataPrz;
        private gnCommonControls.gnTextBoxCtrl tbPozDz;
        private System.Windows.Forms.Label lblObiegZak;
        private System.Windows.Forms.ContextMenuStrip ctxGridOpt;
        private System.Windows.Forms.ToolStripMenuItem ctxGridOpt_Copy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOtrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpis;
    }
}
