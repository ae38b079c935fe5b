namespace ObroNo
{
    partial class F_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram_ChangePwd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram_Parametry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProgram_ChangeConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram_Zakoncz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_KorespondencjaP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_KorespondencjaW = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_ToDoList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKartoteki_DokumentyFirmy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKartoteki_RejestrVAT = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_RejestrVATWplaty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_AnalizaPlatnosci = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_Przelewy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKartoteki_DokumentySprzedazy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_RejestrWplatSprzedaz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_AnalizaWplywow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKartoteki_Monity = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_KartotekiGlowne = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_KartotekiGlowne_Klienci = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_FormyPrawne = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Kraje = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_TypyKlientow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_SposobyZaplaty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_StatusyKlientow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Slowniki_TypyDokumentow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_KlasyfikacjaDokumentow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_KlasyfikacjaKosztow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_UzytkownicyIDzialy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_UzytkownicyMapuj = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Slowniki_Waluty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Waluty_kursy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Slowniki_StawkiVAT = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_GrupyVAT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Slowniki_OkresySpraw = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSlowniki_Banki = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdSlowniki_FOrmatyPrzelewow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Dostep = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_AlokacjaLicencji = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia_Definiowalne = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOkna = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_OProgramie = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_Licencja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_Dokumentacja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_ZmianyWProgramie = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_Nawigacja = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPomoc_PomocZdalna = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_PomocRustDesk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJednostka = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblLoggedUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSpace = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLicencja = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerLic = new System.Windows.Forms.Timer(this.components);
            this.mnuMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.Font = new System.Drawing.Font("Tahoma", 10F);
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuProgram,
            this.mnuKartoteki,
            this.mnuAdministracja,
            this.mnuZestawienia,
            this.mnuOkna,
            this.mnuPomoc,
            this.mnuJednostka});
            this.mnuMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.MdiWindowListItem = this.mnuOkna;
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Padding = new System.Windows.Forms.Padding(7, 4, 0, 4);
            this.mnuMain.ShowItemToolTips = true;
            this.mnuMain.Size = new System.Drawing.Size(921, 38);
            this.mnuMain.TabIndex = 1;
            this.mnuMain.Text = "Menu główne";
            // 
            // mnuProgram
            // 
            this.mnuProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuProgram_ChangePwd,
            this.mnuProgram_Parametry,
            this.toolStripMenuItem1,
            this.mnuProgram_ChangeConnection,
            this.mnuProgram_Zakoncz});
            this.mnuProgram.Image = global::ObroNo.Properties.Resources.color_swatch;
            this.mnuProgram.Name = "mnuProgram";
            this.mnuProgram.Size = new System.Drawing.Size(89, 30);
            this.mnuProgram.Text = "Program";
            // 
            // mnuProgram_ChangePwd
            // 
            this.mnuProgram_ChangePwd.Image = global::ObroNo.Properties.Resources.Unlock;
            this.mnuProgram_ChangePwd.Name = "mnuProgram_ChangePwd";
            this.mnuProgram_ChangePwd.Size = new System.Drawing.Size(319, 22);
            this.mnuProgram_ChangePwd.Text = "Zmień hasło";
            this.mnuProgram_ChangePwd.Click += new System.EventHandler(this.mnuProgram_ChangePwd_Click);
            // 
            // mnuProgram_Parametry
            // 
            this.mnuProgram_Parametry.Image = global::ObroNo.Properties.Resources.Pinion;
            this.mnuProgram_Parametry.Name = "mnuProgram_Parametry";
            this.mnuProgram_Parametry.Size = new System.Drawing.Size(319, 22);
            this.mnuProgram_Parametry.Text = "Parametry";
            this.mnuProgram_Parametry.Click += new System.EventHandler(this.mnuProgram_Parametry_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(316, 6);
            // 
            // mnuProgram_ChangeConnection
            // 
            this.mnuProgram_ChangeConnection.Image = ((System.Drawing.Image)(resources.GetObject("mnuProgram_ChangeConnection.Image")));
            this.mnuProgram_ChangeConnection.Name = "mnuProgram_ChangeConnection";
            this.mnuProgram_ChangeConnection.Size = new System.Drawing.Size(319, 22);
            this.mnuProgram_ChangeConnection.Text = "Zmiana połączenia i ponowne logowanie";
            this.mnuProgram_ChangeConnection.Click += new System.EventHandler(this.mnuProgram_ChangeConnection_Click);
            // 
            // mnuProgram_Zakoncz
            // 
            this.mnuProgram_Zakoncz.Image = global::ObroNo.Properties.Resources.Exit;
            this.mnuProgram_Zakoncz.Name = "mnuProgram_Zakoncz";
            this.mnuProgram_Zakoncz.Size = new System.Drawing.Size(319, 22);
            this.mnuProgram_Zakoncz.Text = "Zakończ";
            this.mnuProgram_Zakoncz.Click += new System.EventHandler(this.mnuProgram_Zakoncz_Click);
            // 
            // mnuKartoteki
            // 
            this.mnuKartoteki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKartoteki_KorespondencjaP,
            this.mnuKartoteki_KorespondencjaW,
            this.mnuKartoteki_ToDoList,
            this.toolStripMenuItem8,
            this.mnuKartoteki_DokumentyFirmy,
            this.mnuKartoteki_Sep1,
            this.mnuKartoteki_RejestrVAT,
            this.mnuKartoteki_RejestrVATWplaty,
            this.mnuKartoteki_AnalizaPlatnosci,
            this.mnuKartoteki_Przelewy,
            this.toolStripMenuItem4,
            this.mnuKartoteki_DokumentySprzedazy,
            this.mnuKartoteki_RejestrWplatSprzedaz,
            this.mnuKartoteki_AnalizaWplywow,
            this.toolStripMenuItem6,
            this.mnuKartoteki_Monity});
            this.mnuKartoteki.Image = global::ObroNo.Properties.Resources.drawer;
            this.mnuKartoteki.Name = "mnuKartoteki";
            this.mnuKartoteki.Size = new System.Drawing.Size(90, 30);
            this.mnuKartoteki.Text = "Kartoteki";
            // 
            // mnuKartoteki_KorespondencjaP
            // 
            this.mnuKartoteki_KorespondencjaP.Image = global::ObroNo.Properties.Resources.inbox16x16;
            this.mnuKartoteki_KorespondencjaP.Name = "mnuKartoteki_KorespondencjaP";
            this.mnuKartoteki_KorespondencjaP.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_KorespondencjaP.Text = "Korespondencja przychodząca";
            this.mnuKartoteki_KorespondencjaP.Click += new System.EventHandler(this.mnuKartoteki_KorespondencjaP_Click);
            // 
            // mnuKartoteki_KorespondencjaW
            // 
            this.mnuKartoteki_KorespondencjaW.Image = global::ObroNo.Properties.Resources.outbox;
            this.mnuKartoteki_KorespondencjaW.Name = "mnuKartoteki_KorespondencjaW";
            this.mnuKartoteki_KorespondencjaW.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_KorespondencjaW.Text = "Korespondencja wychodząca";
            this.mnuKartoteki_KorespondencjaW.Click += new System.EventHandler(this.mnuKartoteki_KorespondencjaW_Click);
            // 
            // mnuKartoteki_ToDoList
            // 
            this.mnuKartoteki_ToDoList.Name = "mnuKartoteki_ToDoList";
            this.mnuKartoteki_ToDoList.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_ToDoList.Text = "Lista spraw do zrobienia";
            this.mnuKartoteki_ToDoList.Click += new System.EventHandler(this.mnuKartoteki_ToDoList_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(364, 6);
            // 
            // mnuKartoteki_DokumentyFirmy
            // 
            this.mnuKartoteki_DokumentyFirmy.Name = "mnuKartoteki_DokumentyFirmy";
            this.mnuKartoteki_DokumentyFirmy.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_DokumentyFirmy.Text = "Dokumenty firmy";
            this.mnuKartoteki_DokumentyFirmy.Click += new System.EventHandler(this.mnuKartoteki_DokumentyFirmy_Click);
            // 
            // mnuKartoteki_Sep1
            // 
            this.mnuKartoteki_Sep1.Name = "mnuKartoteki_Sep1";
            this.mnuKartoteki_Sep1.Size = new System.Drawing.Size(364, 6);
            // 
            // mnuKartoteki_RejestrVAT
            // 
            this.mnuKartoteki_RejestrVAT.Name = "mnuKartoteki_RejestrVAT";
            this.mnuKartoteki_RejestrVAT.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_RejestrVAT.Text = "Rejestr VAT do dokumentów przychodzących";
            this.mnuKartoteki_RejestrVAT.Click += new System.EventHandler(this.mnuKartoteki_RejestrVAT_Click);
            // 
            // mnuKartoteki_RejestrVATWplaty
            // 
            this.mnuKartoteki_RejestrVATWplaty.Name = "mnuKartoteki_RejestrVATWplaty";
            this.mnuKartoteki_RejestrVATWplaty.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_RejestrVATWplaty.Text = "Rejestr wpłat do dokumentów przychodzących";
            this.mnuKartoteki_RejestrVATWplaty.Click += new System.EventHandler(this.mnuKartoteki_RejestrVATWplaty_Click);
            // 
            // mnuKartoteki_AnalizaPlatnosci
            // 
            this.mnuKartoteki_AnalizaPlatnosci.Name = "mnuKartoteki_AnalizaPlatnosci";
            this.mnuKartoteki_AnalizaPlatnosci.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_AnalizaPlatnosci.Text = "Analiza płatności (zobowiązań)";
            this.mnuKartoteki_AnalizaPlatnosci.Click += new System.EventHandler(this.mnuKartoteki_AnalizaPlatnosci_Click);
            // 
            // mnuKartoteki_Przelewy
            // 
            this.mnuKartoteki_Przelewy.Name = "mnuKartoteki_Przelewy";
            this.mnuKartoteki_Przelewy.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_Przelewy.Text = "Przelewy";
            this.mnuKartoteki_Przelewy.Click += new System.EventHandler(this.mnuKartoteki_Przelewy_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(364, 6);
            // 
            // mnuKartoteki_DokumentySprzedazy
            // 
            this.mnuKartoteki_DokumentySprzedazy.Name = "mnuKartoteki_DokumentySprzedazy";
            this.mnuKartoteki_DokumentySprzedazy.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_DokumentySprzedazy.Text = "Ewidencja dokumentów sprzedaży";
            this.mnuKartoteki_DokumentySprzedazy.Click += new System.EventHandler(this.mnuKartoteki_DokumentySprzedazy_Click);
            // 
            // mnuKartoteki_RejestrWplatSprzedaz
            // 
            this.mnuKartoteki_RejestrWplatSprzedaz.Name = "mnuKartoteki_RejestrWplatSprzedaz";
            this.mnuKartoteki_RejestrWplatSprzedaz.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_RejestrWplatSprzedaz.Text = "Rejestr wpłat do dokumentów sprzedaży";
            this.mnuKartoteki_RejestrWplatSprzedaz.Click += new System.EventHandler(this.mnuKartoteki_RejestrWplatSprzedaz_Click);
            // 
            // mnuKartoteki_AnalizaWplywow
            // 
            this.mnuKartoteki_AnalizaWplywow.Name = "mnuKartoteki_AnalizaWplywow";
            this.mnuKartoteki_AnalizaWplywow.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_AnalizaWplywow.Text = "Analiza wpływów (należności)";
            this.mnuKartoteki_AnalizaWplywow.Click += new System.EventHandler(this.mnuKartoteki_AnalizaWplywow_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(364, 6);
            // 
            // mnuKartoteki_Monity
            // 
            this.mnuKartoteki_Monity.Name = "mnuKartoteki_Monity";
            this.mnuKartoteki_Monity.Size = new System.Drawing.Size(367, 22);
            this.mnuKartoteki_Monity.Text = "Monity";
            this.mnuKartoteki_Monity.Click += new System.EventHandler(this.mnuKartoteki_Monity_Click);
            // 
            // mnuAdministracja
            // 
            this.mnuAdministracja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdministracja_KartotekiGlowne,
            this.mnuAdministracja_Slowniki,
            this.toolStripMenuItem2,
            this.mnuAdministracja_Dostep,
            this.mnuAdministracja_AlokacjaLicencji});
            this.mnuAdministracja.Name = "mnuAdministracja";
            this.mnuAdministracja.Size = new System.Drawing.Size(101, 30);
            this.mnuAdministracja.Text = "Administracja";
            // 
            // mnuAdministracja_KartotekiGlowne
            // 
            this.mnuAdministracja_KartotekiGlowne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdministracja_KartotekiGlowne_Klienci});
            this.mnuAdministracja_KartotekiGlowne.Name = "mnuAdministracja_KartotekiGlowne";
            this.mnuAdministracja_KartotekiGlowne.Size = new System.Drawing.Size(212, 22);
            this.mnuAdministracja_KartotekiGlowne.Text = "Kartoteki główne";
            // 
            // mnuAdministracja_KartotekiGlowne_Klienci
            // 
            this.mnuAdministracja_KartotekiGlowne_Klienci.Image = global::ObroNo.Properties.Resources.boss;
            this.mnuAdministracja_KartotekiGlowne_Klienci.Name = "mnuAdministracja_KartotekiGlowne_Klienci";
            this.mnuAdministracja_KartotekiGlowne_Klienci.Size = new System.Drawing.Size(112, 22);
            this.mnuAdministracja_KartotekiGlowne_Klienci.Text = "Klienci";
            this.mnuAdministracja_KartotekiGlowne_Klienci.Click += new System.EventHandler(this.mnuAdministracja_KartotekiGlowne_Klienci_Click);
            // 
            // mnuAdministracja_Slowniki
            // 
            this.mnuAdministracja_Slowniki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdministracja_Slowniki_FormyPrawne,
            this.mnuAdministracja_Slowniki_Kraje,
            this.mnuAdministracja_Slowniki_TypyKlientow,
            this.mnuAdministracja_Slowniki_SposobyZaplaty,
            this.mnuAdministracja_Slowniki_StatusyKlientow,
            this.mnuAdministracja_Slowniki_Sep1,
            this.mnuAdministracja_Slowniki_TypyDokumentow,
            this.mnuAdministracja_Slowniki_KlasyfikacjaDokumentow,
            this.mnuAdministracja_Slowniki_KlasyfikacjaKosztow,
            this.mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej,
            this.mnuAdministracja_Slowniki_UzytkownicyIDzialy,
            this.mnuAdministracja_Slowniki_UzytkownicyMapuj,
            this.mnuAdministracja_Slowniki_Sep2,
            this.mnuAdministracja_Slowniki_Waluty,
            this.mnuAdministracja_Slowniki_Waluty_kursy,
            this.toolStripMenuItem3,
            this.mnuAdministracja_Slowniki_StawkiVAT,
            this.mnuAdministracja_Slowniki_GrupyVAT,
            this.toolStripMenuItem5,
            this.mnuAdministracja_Slowniki_OkresySpraw,
            this.toolStripMenuItem7,
            this.mnuSlowniki_Banki,
            this.cmdSlowniki_FOrmatyPrzelewow});
            this.mnuAdministracja_Slowniki.Name = "mnuAdministracja_Slowniki";
            this.mnuAdministracja_Slowniki.Size = new System.Drawing.Size(212, 22);
            this.mnuAdministracja_Slowniki.Text = "Słowniki";
            // 
            // mnuAdministracja_Slowniki_FormyPrawne
            // 
            this.mnuAdministracja_Slowniki_FormyPrawne.Name = "mnuAdministracja_Slowniki_FormyPrawne";
            this.mnuAdministracja_Slowniki_FormyPrawne.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_FormyPrawne.Text = "Formy prawne";
            this.mnuAdministracja_Slowniki_FormyPrawne.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_FormyPrawne_Click);
            // 
            // mnuAdministracja_Slowniki_Kraje
            // 
            this.mnuAdministracja_Slowniki_Kraje.Name = "mnuAdministracja_Slowniki_Kraje";
            this.mnuAdministracja_Slowniki_Kraje.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_Kraje.Text = "Kraje";
            this.mnuAdministracja_Slowniki_Kraje.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_Kraje_Click);
            // 
            // mnuAdministracja_Slowniki_TypyKlientow
            // 
            this.mnuAdministracja_Slowniki_TypyKlientow.Name = "mnuAdministracja_Slowniki_TypyKlientow";
            this.mnuAdministracja_Slowniki_TypyKlientow.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_TypyKlientow.Text = "Typy klientów";
            this.mnuAdministracja_Slowniki_TypyKlientow.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_TypyKlientow_Click);
            // 
            // mnuAdministracja_Slowniki_SposobyZaplaty
            // 
            this.mnuAdministracja_Slowniki_SposobyZaplaty.Name = "mnuAdministracja_Slowniki_SposobyZaplaty";
            this.mnuAdministracja_Slowniki_SposobyZaplaty.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_SposobyZaplaty.Text = "Sposoby zapłaty";
            this.mnuAdministracja_Slowniki_SposobyZaplaty.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_SposobyZaplaty_Click);
            // 
            // mnuAdministracja_Slowniki_StatusyKlientow
            // 
            this.mnuAdministracja_Slowniki_StatusyKlientow.Name = "mnuAdministracja_Slowniki_StatusyKlientow";
            this.mnuAdministracja_Slowniki_StatusyKlientow.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_StatusyKlientow.Text = "Statusy klientów";
            this.mnuAdministracja_Slowniki_StatusyKlientow.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_StatusyKlientow_Click);
            // 
            // mnuAdministracja_Slowniki_Sep1
            // 
            this.mnuAdministracja_Slowniki_Sep1.Name = "mnuAdministracja_Slowniki_Sep1";
            this.mnuAdministracja_Slowniki_Sep1.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuAdministracja_Slowniki_TypyDokumentow
            // 
            this.mnuAdministracja_Slowniki_TypyDokumentow.Name = "mnuAdministracja_Slowniki_TypyDokumentow";
            this.mnuAdministracja_Slowniki_TypyDokumentow.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_TypyDokumentow.Text = "Typy dokumentow";
            this.mnuAdministracja_Slowniki_TypyDokumentow.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_TypyDokumentow_Click);
            // 
            // mnuAdministracja_Slowniki_KlasyfikacjaDokumentow
            // 
            this.mnuAdministracja_Slowniki_KlasyfikacjaDokumentow.Name = "mnuAdministracja_Slowniki_KlasyfikacjaDokumentow";
            this.mnuAdministracja_Slowniki_KlasyfikacjaDokumentow.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_KlasyfikacjaDokumentow.Text = "Klasyfikacja dokumentów";
            this.mnuAdministracja_Slowniki_KlasyfikacjaDokumentow.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_KlasyfikacjaDokumentow_Click);
            // 
            // mnuAdministracja_Slowniki_KlasyfikacjaKosztow
            // 
            this.mnuAdministracja_Slowniki_KlasyfikacjaKosztow.Name = "mnuAdministracja_Slowniki_KlasyfikacjaKosztow";
            this.mnuAdministracja_Slowniki_KlasyfikacjaKosztow.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_KlasyfikacjaKosztow.Text = "Klasyfikacja kosztów";
            this.mnuAdministracja_Slowniki_KlasyfikacjaKosztow.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_KlasyfikacjaKosztow_Click);
            // 
            // mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej
            // 
            this.mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej.Name = "mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej";
            this.mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej.Text = "Typy korespondencji wychodzacej";
            this.mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej_Click);
            // 
            // mnuAdministracja_Slowniki_UzytkownicyIDzialy
            // 
            this.mnuAdministracja_Slowniki_UzytkownicyIDzialy.Name = "mnuAdministracja_Slowniki_UzytkownicyIDzialy";
            this.mnuAdministracja_Slowniki_UzytkownicyIDzialy.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_UzytkownicyIDzialy.Text = "Użytkownicy i działy";
            this.mnuAdministracja_Slowniki_UzytkownicyIDzialy.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_UzytkownicyIDzialy_Click);
            // 
            // mnuAdministracja_Slowniki_UzytkownicyMapuj
            // 
            this.mnuAdministracja_Slowniki_UzytkownicyMapuj.Name = "mnuAdministracja_Slowniki_UzytkownicyMapuj";
            this.mnuAdministracja_Slowniki_UzytkownicyMapuj.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_UzytkownicyMapuj.Text = "Użytkownicy - mapuj na loginy do programu";
            this.mnuAdministracja_Slowniki_UzytkownicyMapuj.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_UzytkownicyMapuj_Click);
            // 
            // mnuAdministracja_Slowniki_Sep2
            // 
            this.mnuAdministracja_Slowniki_Sep2.Name = "mnuAdministracja_Slowniki_Sep2";
            this.mnuAdministracja_Slowniki_Sep2.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuAdministracja_Slowniki_Waluty
            // 
            this.mnuAdministracja_Slowniki_Waluty.Name = "mnuAdministracja_Slowniki_Waluty";
            this.mnuAdministracja_Slowniki_Waluty.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_Waluty.Text = "Waluty";
            this.mnuAdministracja_Slowniki_Waluty.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_Waluty_Click);
            // 
            // mnuAdministracja_Slowniki_Waluty_kursy
            // 
            this.mnuAdministracja_Slowniki_Waluty_kursy.Name = "mnuAdministracja_Slowniki_Waluty_kursy";
            this.mnuAdministracja_Slowniki_Waluty_kursy.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_Waluty_kursy.Text = "Waluty - kursy";
            this.mnuAdministracja_Slowniki_Waluty_kursy.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_Waluty_kursy_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuAdministracja_Slowniki_StawkiVAT
            // 
            this.mnuAdministracja_Slowniki_StawkiVAT.Name = "mnuAdministracja_Slowniki_StawkiVAT";
            this.mnuAdministracja_Slowniki_StawkiVAT.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_StawkiVAT.Text = "Stawki VAT";
            this.mnuAdministracja_Slowniki_StawkiVAT.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_StawkiVAT_Click);
            // 
            // mnuAdministracja_Slowniki_GrupyVAT
            // 
            this.mnuAdministracja_Slowniki_GrupyVAT.Name = "mnuAdministracja_Slowniki_GrupyVAT";
            this.mnuAdministracja_Slowniki_GrupyVAT.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_GrupyVAT.Text = "Grupy VAT";
            this.mnuAdministracja_Slowniki_GrupyVAT.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_GrupyVAT_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuAdministracja_Slowniki_OkresySpraw
            // 
            this.mnuAdministracja_Slowniki_OkresySpraw.Name = "mnuAdministracja_Slowniki_OkresySpraw";
            this.mnuAdministracja_Slowniki_OkresySpraw.Size = new System.Drawing.Size(350, 22);
            this.mnuAdministracja_Slowniki_OkresySpraw.Text = "Okresy sprawozdawcze";
            this.mnuAdministracja_Slowniki_OkresySpraw.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_OkresySpraw_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(347, 6);
            // 
            // mnuSlowniki_Banki
            // 
            this.mnuSlowniki_Banki.Name = "mnuSlowniki_Banki";
            this.mnuSlowniki_Banki.Size = new System.Drawing.Size(350, 22);
            this.mnuSlowniki_Banki.Text = "Banki";
            this.mnuSlowniki_Banki.Click += new System.EventHandler(this.mnuSlowniki_Banki_Click);
            // 
            // cmdSlowniki_FOrmatyPrzelewow
            // 
            this.cmdSlowniki_FOrmatyPrzelewow.Name = "cmdSlowniki_FOrmatyPrzelewow";
            this.cmdSlowniki_FOrmatyPrzelewow.Size = new System.Drawing.Size(350, 22);
            this.cmdSlowniki_FOrmatyPrzelewow.Text = "Formaty przelewów";
            this.cmdSlowniki_FOrmatyPrzelewow.Click += new System.EventHandler(this.cmdSlowniki_FOrmatyPrzelewow_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(209, 6);
            // 
            // mnuAdministracja_Dostep
            // 
            this.mnuAdministracja_Dostep.Name = "mnuAdministracja_Dostep";
            this.mnuAdministracja_Dostep.Size = new System.Drawing.Size(212, 22);
            this.mnuAdministracja_Dostep.Text = "Zarządzanie dostępem";
            this.mnuAdministracja_Dostep.Click += new System.EventHandler(this.mnuAdministracja_Dostep_Click);
            // 
            // mnuAdministracja_AlokacjaLicencji
            // 
            this.mnuAdministracja_AlokacjaLicencji.Name = "mnuAdministracja_AlokacjaLicencji";
            this.mnuAdministracja_AlokacjaLicencji.Size = new System.Drawing.Size(212, 22);
            this.mnuAdministracja_AlokacjaLicencji.Text = "Alokacja licencji";
            this.mnuAdministracja_AlokacjaLicencji.Click += new System.EventHandler(this.mnuAdministracja_AlokacjaLicencji_Click);
            // 
            // mnuZestawienia
            // 
            this.mnuZestawienia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZestawienia_Definiowalne});
            this.mnuZestawienia.Image = ((System.Drawing.Image)(resources.GetObject("mnuZestawienia.Image")));
            this.mnuZestawienia.Name = "mnuZestawienia";
            this.mnuZestawienia.Size = new System.Drawing.Size(105, 30);
            this.mnuZestawienia.Text = "Zestawienia";
            // 
            // mnuZestawienia_Definiowalne
            // 
            this.mnuZestawienia_Definiowalne.Name = "mnuZestawienia_Definiowalne";
            this.mnuZestawienia_Definiowalne.Size = new System.Drawing.Size(265, 22);
            this.mnuZestawienia_Definiowalne.Text = "Definiowane przez użytkownika";
            this.mnuZestawienia_Definiowalne.Click += new System.EventHandler(this.mnuZestawienia_Definiowalne_Click);
            // 
            // mnuOkna
            // 
            this.mnuOkna.Image = global::ObroNo.Properties.Resources.application_double;
            this.mnuOkna.Name = "mnuOkna";
            this.mnuOkna.Size = new System.Drawing.Size(68, 30);
            this.mnuOkna.Text = "Okna";
            // 
            // mnuPomoc
            // 
            this.mnuPomoc.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuPomoc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPomoc_OProgramie,
            this.mnuPomoc_Licencja,
            this.mnuPomoc_Dokumentacja,
            this.mnuPomoc_ZmianyWProgramie,
            this.mnuPomoc_Nawigacja,
            this.toolStripMenuItem9,
            this.mnuPomoc_PomocZdalna,
            this.mnuPomoc_PomocRustDesk});
            this.mnuPomoc.Image = global::ObroNo.Properties.Resources.Help_book;
            this.mnuPomoc.Name = "mnuPomoc";
            this.mnuPomoc.Size = new System.Drawing.Size(79, 30);
            this.mnuPomoc.Text = "Pomoc";
            // 
            // mnuPomoc_OProgramie
            // 
            this.mnuPomoc_OProgramie.Name = "mnuPomoc_OProgramie";
            this.mnuPomoc_OProgramie.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_OProgramie.Text = "O programie";
            this.mnuPomoc_OProgramie.Click += new System.EventHandler(this.mnuPomoc_OProgramie_Click);
            // 
            // mnuPomoc_Licencja
            // 
            this.mnuPomoc_Licencja.Name = "mnuPomoc_Licencja";
            this.mnuPomoc_Licencja.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_Licencja.Text = "Obsługa licencji";
            this.mnuPomoc_Licencja.Click += new System.EventHandler(this.mnuPomoc_Licencja_Click);
            // 
            // mnuPomoc_Dokumentacja
            // 
            this.mnuPomoc_Dokumentacja.Image = ((System.Drawing.Image)(resources.GetObject("mnuPomoc_Dokumentacja.Image")));
            this.mnuPomoc_Dokumentacja.Name = "mnuPomoc_Dokumentacja";
            this.mnuPomoc_Dokumentacja.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_Dokumentacja.Text = "Dokumentacja";
            this.mnuPomoc_Dokumentacja.Click += new System.EventHandler(this.mnuPomoc_Dokumentacja_Click);
            // 
            // mnuPomoc_ZmianyWProgramie
            // 
            this.mnuPomoc_ZmianyWProgramie.Name = "mnuPomoc_ZmianyWProgramie";
            this.mnuPomoc_ZmianyWProgramie.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_ZmianyWProgramie.Text = "Zmiany w programie";
            this.mnuPomoc_ZmianyWProgramie.Click += new System.EventHandler(this.mnuPomoc_ZmianyWProgramie_Click);
            // 
            // mnuPomoc_Nawigacja
            // 
            this.mnuPomoc_Nawigacja.Name = "mnuPomoc_Nawigacja";
            this.mnuPomoc_Nawigacja.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_Nawigacja.Text = "Skróty klawiaturowe";
            this.mnuPomoc_Nawigacja.Click += new System.EventHandler(this.mnuPomoc_Nawigacja_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(224, 6);
            // 
            // mnuPomoc_PomocZdalna
            // 
            this.mnuPomoc_PomocZdalna.Image = ((System.Drawing.Image)(resources.GetObject("mnuPomoc_PomocZdalna.Image")));
            this.mnuPomoc_PomocZdalna.Name = "mnuPomoc_PomocZdalna";
            this.mnuPomoc_PomocZdalna.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_PomocZdalna.Text = "Pomoc zdalna";
            this.mnuPomoc_PomocZdalna.Click += new System.EventHandler(this.mnuPomoc_PomocZdalna_Click);
            // 
            // mnuPomoc_PomocRustDesk
            // 
            this.mnuPomoc_PomocRustDesk.Image = ((System.Drawing.Image)(resources.GetObject("mnuPomoc_PomocRustDesk.Image")));
            this.mnuPomoc_PomocRustDesk.Name = "mnuPomoc_PomocRustDesk";
            this.mnuPomoc_PomocRustDesk.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_PomocRustDesk.Text = "Pomoc zdalna RustDESK";
            this.mnuPomoc_PomocRustDesk.Click += new System.EventHandler(this.mnuPomoc_PomocRustDesk_Click);
            // 
            // mnuJednostka
            // 
            this.mnuJednostka.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuJednostka.Image = ((System.Drawing.Image)(resources.GetObject("mnuJednostka.Image")));
            this.mnuJednostka.Name = "mnuJednostka";
            this.mnuJednostka.Size = new System.Drawing.Size(98, 30);
            this.mnuJednostka.Text = "&Jednostka";
            this.mnuJednostka.Click += new System.EventHandler(this.mnuJednostka_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 10F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLoggedUser,
            this.lblCurrentConnection,
            this.lblSpace,
            this.lblLicencja});
            this.statusStrip.Location = new System.Drawing.Point(0, 524);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 26, 0);
            this.statusStrip.Size = new System.Drawing.Size(921, 24);
            this.statusStrip.TabIndex = 6;
            this.statusStrip.Text = "stsStrip";
            // 
            // lblLoggedUser
            // 
            this.lblLoggedUser.BackColor = System.Drawing.SystemColors.Info;
            this.lblLoggedUser.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLoggedUser.Image = global::ObroNo.Properties.Resources.user_business;
            this.lblLoggedUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoggedUser.Name = "lblLoggedUser";
            this.lblLoggedUser.Size = new System.Drawing.Size(167, 19);
            this.lblLoggedUser.Text = "Witaj, zalogowany @";
            // 
            // lblCurrentConnection
            // 
            this.lblCurrentConnection.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lblCurrentConnection.DoubleClickEnabled = true;
            this.lblCurrentConnection.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrentConnection.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCurrentConnection.Image = ((System.Drawing.Image)(resources.GetObject("lblCurrentConnection.Image")));
            this.lblCurrentConnection.Name = "lblCurrentConnection";
            this.lblCurrentConnection.Size = new System.Drawing.Size(105, 19);
            this.lblCurrentConnection.Text = "Połączenie..";
            this.lblCurrentConnection.DoubleClick += new System.EventHandler(this.lblCurrentConnection_DoubleClick);
            // 
            // lblSpace
            // 
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(545, 19);
            this.lblSpace.Spring = true;
            // 
            // lblLicencja
            // 
            this.lblLicencja.Name = "lblLicencja";
            this.lblLicencja.Size = new System.Drawing.Size(77, 19);
            this.lblLicencja.Text = "Licencja - ?";
            // 
            // timerLic
            // 
            this.timerLic.Interval = 30000;
            this.timerLic.Tick += new System.EventHandler(this.timerLic_Tick);
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 548);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mnuMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "F_Main";
            this.Text = "RENRONEX-Sekretariat.NET";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Main_FormClosed);
            this.Load += new System.EventHandler(this.F_Main_Load);
            this.Shown += new System.EventHandler(this.F_Main_Shown);
            this.Resize += new System.EventHandler(this.F_Main_Resize);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_Zakoncz;
        private System.Windows.Forms.ToolStripMenuItem mnuOkna;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_OProgramie;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblLoggedUser;
        private System.Windows.Forms.ToolStripStatusLabel lblSpace;
        private System.Windows.Forms.ToolStripStatusLabel lblLicencja;
        private System.Windows.Forms.Timer timerLic;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_Licencja;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_KorespondencjaP;
        private System.Windows.Forms.ToolStripSeparator mnuKartoteki_Sep1;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_Parametry;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_KorespondencjaW;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_Nawigacja;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_ChangePwd;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_KartotekiGlowne;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_KartotekiGlowne_Klienci;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Kraje;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_TypyKlientow;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_StatusyKlientow;
        private System.Windows.Forms.ToolStripSeparator mnuAdministracja_Slowniki_Sep1;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_TypyDokumentow;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_TypyKorespondencjiWychodzacej;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_UzytkownicyIDzialy;
        private System.Windows.Forms.ToolStripSeparator mnuAdministracja_Slowniki_Sep2;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_OkresySpraw;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_RejestrVAT;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_RejestrVATWplaty;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_AnalizaPlatnosci;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_UzytkownicyMapuj;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_ToDoList;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_Dokumentacja;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Dostep;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_AlokacjaLicencji;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Waluty;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Waluty_kursy;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentConnection;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_DokumentySprzedazy;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_RejestrWplatSprzedaz;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_AnalizaWplywow;
        private System.Windows.Forms.ToolStripMenuItem mnuJednostka;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_SposobyZaplaty;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_StawkiVAT;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_GrupyVAT;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_Monity;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_ChangeConnection;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_Przelewy;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem cmdSlowniki_FOrmatyPrzelewow;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Banki;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_KlasyfikacjaDokumentow;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_KlasyfikacjaKosztow;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia_Definiowalne;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_DokumentyFirmy;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_FormyPrawne;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_PomocZdalna;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_ZmianyWProgramie;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_PomocRustDesk;
    }
}
