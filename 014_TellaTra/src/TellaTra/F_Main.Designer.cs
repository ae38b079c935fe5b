namespace TellaTra
{
    partial class F_Main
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuPlace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblSpace = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLicencja = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuPlace_MassMailPIT11 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram_ChangePwd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram_Parametry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProgram_Zakoncz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlace_ZalvobexWyplat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Lok = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Jednostki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Sklowniki_JednOrg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_KomKosz = new System.Windows.Forms.ToolStripMenuItem();
            this.lokalizacjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_WykazStanowisk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Etaty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_KatZasz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_RodzajeZatr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_SposRozwUm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_SystemyPlac = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_TypyUmow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_SEP2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Slowniki_Wyksztalcenie = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdm_Wyksztalcenie_StopienWyksztalcenia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdm_Wyksztalcenie_TypNauki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdm_Wyksztalcenie_TrybWyksztalcenia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_SLowniki_Sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSlowniki_Administracja_Kraje = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSlowniki_Administracja_Wojewodztwa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSlowniki_Administracja_Gminy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSlowniki_DodPodzTer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Slowniki_Banki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Urzedy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_NFZ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_TabPodatkowa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_ParUbezp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_ZarzadzanieDostepem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Ogr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_AlokacjaLicencji = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Wtyczki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia = new System.Windows.Forms.ToolStripMenuItem();
            this.definiowalnePrzezUżytkownikaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInne = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInne_TransmisjeDoPPK = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInne_ZUS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInne_TransmisjeZUS_RIA = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTEST = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOkna = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_OProgramie = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_Licencja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_Dokumentacja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_Nawigacja = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPomoc_PomocZdalna = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJednostka = new System.Windows.Forms.ToolStripMenuItem();
            this.lblLoggedUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentConnection = new System.Windows.Forms.ToolStripStatusLabel();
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
            this.mnuPlace,
            this.mnuAdministracja,
            this.mnuZestawienia,
            this.mnuInne,
            this.mnuOkna,
            this.mnuPomoc,
            this.toolStripMenuItem2,
            this.mnuJednostka});
            this.mnuMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.MdiWindowListItem = this.mnuOkna;
            this.mnuMain.MinimumSize = new System.Drawing.Size(0, 44);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Padding = new System.Windows.Forms.Padding(8, 5, 0, 5);
            this.mnuMain.ShowItemToolTips = true;
            this.mnuMain.Size = new System.Drawing.Size(896, 44);
            this.mnuMain.TabIndex = 10;
            this.mnuMain.Text = "Menu główne";
            this.mnuMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuMain_ItemClicked);
            // 
            // mnuPlace
            // 
            this.mnuPlace.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPlace_ZalvobexWyplat,
            this.mnuPlace_MassMailPIT11});
            this.mnuPlace.Name = "mnuPlace";
            this.mnuPlace.Size = new System.Drawing.Size(53, 34);
            this.mnuPlace.Text = "Płace";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(12, 34);
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 10F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLoggedUser,
            this.lblCurrentConnection,
            this.lblSpace,
            this.lblLicencja});
            this.statusStrip.Location = new System.Drawing.Point(0, 344);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 30, 0);
            this.statusStrip.Size = new System.Drawing.Size(896, 24);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "stsStrip";
            // 
            // lblSpace
            // 
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(516, 19);
            this.lblSpace.Spring = true;
            // 
            // lblLicencja
            // 
            this.lblLicencja.Name = "lblLicencja";
            this.lblLicencja.Size = new System.Drawing.Size(77, 19);
            this.lblLicencja.Text = "Licencja - ?";
            // 
            // mnuPlace_MassMailPIT11
            // 
            this.mnuPlace_MassMailPIT11.Name = "mnuPlace_MassMailPIT11";
            this.mnuPlace_MassMailPIT11.Size = new System.Drawing.Size(180, 22);
            this.mnuPlace_MassMailPIT11.Text = "Wysyłka PIT11";
            this.mnuPlace_MassMailPIT11.Click += new System.EventHandler(this.mnuPlace_MassMailPIT11_Click);
            // 
            // mnuProgram
            // 
            this.mnuProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuProgram_ChangePwd,
            this.mnuProgram_Parametry,
            this.toolStripMenuItem1,
            this.mnuProgram_Zakoncz});
            this.mnuProgram.Image = ((System.Drawing.Image)(resources.GetObject("mnuProgram.Image")));
            this.mnuProgram.Name = "mnuProgram";
            this.mnuProgram.Size = new System.Drawing.Size(89, 34);
            this.mnuProgram.Text = "&Program";
            // 
            // mnuProgram_ChangePwd
            // 
            this.mnuProgram_ChangePwd.Image = ((System.Drawing.Image)(resources.GetObject("mnuProgram_ChangePwd.Image")));
            this.mnuProgram_ChangePwd.Name = "mnuProgram_ChangePwd";
            this.mnuProgram_ChangePwd.Size = new System.Drawing.Size(150, 22);
            this.mnuProgram_ChangePwd.Text = "Zmień hasło";
            this.mnuProgram_ChangePwd.Click += new System.EventHandler(this.mnuProgram_ChangePwd_Click);
            // 
            // mnuProgram_Parametry
            // 
            this.mnuProgram_Parametry.Image = ((System.Drawing.Image)(resources.GetObject("mnuProgram_Parametry.Image")));
            this.mnuProgram_Parametry.Name = "mnuProgram_Parametry";
            this.mnuProgram_Parametry.Size = new System.Drawing.Size(150, 22);
            this.mnuProgram_Parametry.Text = "Parametry";
            this.mnuProgram_Parametry.Click += new System.EventHandler(this.mnuProgram_Parametry_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 6);
            // 
            // mnuProgram_Zakoncz
            // 
            this.mnuProgram_Zakoncz.Image = ((System.Drawing.Image)(resources.GetObject("mnuProgram_Zakoncz.Image")));
            this.mnuProgram_Zakoncz.Name = "mnuProgram_Zakoncz";
            this.mnuProgram_Zakoncz.Size = new System.Drawing.Size(150, 22);
            this.mnuProgram_Zakoncz.Text = "Zakończ";
            this.mnuProgram_Zakoncz.Click += new System.EventHandler(this.mnuProgram_Zakoncz_Click);
            // 
            // mnuPlace_ZalvobexWyplat
            // 
            this.mnuPlace_ZalvobexWyplat.Image = global::TellaTra.Properties.Resources.salary;
            this.mnuPlace_ZalvobexWyplat.Name = "mnuPlace_ZalvobexWyplat";
            this.mnuPlace_ZalvobexWyplat.Size = new System.Drawing.Size(180, 22);
            this.mnuPlace_ZalvobexWyplat.Text = "Zalvobex wypłat";
            this.mnuPlace_ZalvobexWyplat.Click += new System.EventHandler(this.mnuPlace_ZalvobexWyplat_Click);
            // 
            // mnuAdministracja
            // 
            this.mnuAdministracja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdministracja_Slowniki_Lok,
            this.toolStripMenuItem5,
            this.mnuAdministracja_TabPodatkowa,
            this.mnuAdministracja_ParUbezp,
            this.toolStripMenuItem9,
            this.mnuAdministracja_ZarzadzanieDostepem,
            this.mnuAdministracja_Ogr,
            this.mnuAdministracja_AlokacjaLicencji,
            this.toolStripMenuItem3,
            this.mnuAdministracja_Wtyczki});
            this.mnuAdministracja.Image = ((System.Drawing.Image)(resources.GetObject("mnuAdministracja.Image")));
            this.mnuAdministracja.Name = "mnuAdministracja";
            this.mnuAdministracja.Size = new System.Drawing.Size(117, 34);
            this.mnuAdministracja.Text = "&Administracja";
            // 
            // mnuAdministracja_Slowniki_Lok
            // 
            this.mnuAdministracja_Slowniki_Lok.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdministracja_Slowniki_Jednostki,
            this.mnuAdministracja_Slowniki_Sep1,
            this.mnuAdministracja_Sklowniki_JednOrg,
            this.mnuAdministracja_Slowniki_KomKosz,
            this.lokalizacjeToolStripMenuItem,
            this.mnuAdministracja_Slowniki_WykazStanowisk,
            this.mnuAdministracja_Slowniki_Etaty,
            this.mnuAdministracja_Slowniki_KatZasz,
            this.mnuAdministracja_Slowniki_RodzajeZatr,
            this.mnuAdministracja_Slowniki_SposRozwUm,
            this.mnuAdministracja_Slowniki_SystemyPlac,
            this.mnuAdministracja_Slowniki_TypyUmow,
            this.mnuAdministracja_SEP2,
            this.mnuAdministracja_Slowniki_Wyksztalcenie,
            this.mnuAdministracja_SLowniki_Sep3,
            this.mnuSlowniki_Administracja_Kraje,
            this.mnuSlowniki_Administracja_Wojewodztwa,
            this.mnuSlowniki_Administracja_Gminy,
            this.mnuSlowniki_DodPodzTer,
            this.toolStripMenuItem6,
            this.mnuAdministracja_Slowniki_Banki,
            this.mnuAdministracja_Slowniki_Urzedy,
            this.mnuAdministracja_Slowniki_NFZ});
            this.mnuAdministracja_Slowniki_Lok.Name = "mnuAdministracja_Slowniki_Lok";
            this.mnuAdministracja_Slowniki_Lok.Size = new System.Drawing.Size(361, 22);
            this.mnuAdministracja_Slowniki_Lok.Text = "Słowniki";
            // 
            // mnuAdministracja_Slowniki_Jednostki
            // 
            this.mnuAdministracja_Slowniki_Jednostki.Name = "mnuAdministracja_Slowniki_Jednostki";
            this.mnuAdministracja_Slowniki_Jednostki.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_Jednostki.Text = "Jednostki";
            this.mnuAdministracja_Slowniki_Jednostki.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_Jednostki_Click);
            // 
            // mnuAdministracja_Slowniki_Sep1
            // 
            this.mnuAdministracja_Slowniki_Sep1.Name = "mnuAdministracja_Slowniki_Sep1";
            this.mnuAdministracja_Slowniki_Sep1.Size = new System.Drawing.Size(269, 6);
            // 
            // mnuAdministracja_Sklowniki_JednOrg
            // 
            this.mnuAdministracja_Sklowniki_JednOrg.Name = "mnuAdministracja_Sklowniki_JednOrg";
            this.mnuAdministracja_Sklowniki_JednOrg.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Sklowniki_JednOrg.Text = "Jednostki organizacyjne";
            this.mnuAdministracja_Sklowniki_JednOrg.Click += new System.EventHandler(this.mnuAdministracja_Sklowniki_JednOrg_Click);
            // 
            // mnuAdministracja_Slowniki_KomKosz
            // 
            this.mnuAdministracja_Slowniki_KomKosz.Name = "mnuAdministracja_Slowniki_KomKosz";
            this.mnuAdministracja_Slowniki_KomKosz.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_KomKosz.Text = "Komórki kosztów";
            this.mnuAdministracja_Slowniki_KomKosz.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_KomKosz_Click);
            // 
            // lokalizacjeToolStripMenuItem
            // 
            this.lokalizacjeToolStripMenuItem.Name = "lokalizacjeToolStripMenuItem";
            this.lokalizacjeToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.lokalizacjeToolStripMenuItem.Text = "Lokalizacje";
            this.lokalizacjeToolStripMenuItem.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_Lok_Click);
            // 
            // mnuAdministracja_Slowniki_WykazStanowisk
            // 
            this.mnuAdministracja_Slowniki_WykazStanowisk.Name = "mnuAdministracja_Slowniki_WykazStanowisk";
            this.mnuAdministracja_Slowniki_WykazStanowisk.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_WykazStanowisk.Text = "Wykaz stanowisk";
            this.mnuAdministracja_Slowniki_WykazStanowisk.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_WykazStanowisk_Click);
            // 
            // mnuAdministracja_Slowniki_Etaty
            // 
            this.mnuAdministracja_Slowniki_Etaty.Name = "mnuAdministracja_Slowniki_Etaty";
            this.mnuAdministracja_Slowniki_Etaty.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_Etaty.Text = "Etaty";
            this.mnuAdministracja_Slowniki_Etaty.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_Etaty_Click);
            // 
            // mnuAdministracja_Slowniki_KatZasz
            // 
            this.mnuAdministracja_Slowniki_KatZasz.Name = "mnuAdministracja_Slowniki_KatZasz";
            this.mnuAdministracja_Slowniki_KatZasz.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_KatZasz.Text = "Kategorie zaszeregowania";
            this.mnuAdministracja_Slowniki_KatZasz.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_KatZasz_Click);
            // 
            // mnuAdministracja_Slowniki_RodzajeZatr
            // 
            this.mnuAdministracja_Slowniki_RodzajeZatr.Name = "mnuAdministracja_Slowniki_RodzajeZatr";
            this.mnuAdministracja_Slowniki_RodzajeZatr.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_RodzajeZatr.Text = "Rodzaje zatrudnienia";
            this.mnuAdministracja_Slowniki_RodzajeZatr.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_RodzajeZatr_Click);
            // 
            // mnuAdministracja_Slowniki_SposRozwUm
            // 
            this.mnuAdministracja_Slowniki_SposRozwUm.Name = "mnuAdministracja_Slowniki_SposRozwUm";
            this.mnuAdministracja_Slowniki_SposRozwUm.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_SposRozwUm.Text = "Sposoby rozwiązania umowy";
            this.mnuAdministracja_Slowniki_SposRozwUm.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_SposRozwUm_Click);
            // 
            // mnuAdministracja_Slowniki_SystemyPlac
            // 
            this.mnuAdministracja_Slowniki_SystemyPlac.Name = "mnuAdministracja_Slowniki_SystemyPlac";
            this.mnuAdministracja_Slowniki_SystemyPlac.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_SystemyPlac.Text = "Systemy płac";
            this.mnuAdministracja_Slowniki_SystemyPlac.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_SystemyPlac_Click);
            // 
            // mnuAdministracja_Slowniki_TypyUmow
            // 
            this.mnuAdministracja_Slowniki_TypyUmow.Name = "mnuAdministracja_Slowniki_TypyUmow";
            this.mnuAdministracja_Slowniki_TypyUmow.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_TypyUmow.Text = "Typy umów";
            this.mnuAdministracja_Slowniki_TypyUmow.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_TypyUmow_Click);
            // 
            // mnuAdministracja_SEP2
            // 
            this.mnuAdministracja_SEP2.Name = "mnuAdministracja_SEP2";
            this.mnuAdministracja_SEP2.Size = new System.Drawing.Size(269, 6);
            // 
            // mnuAdministracja_Slowniki_Wyksztalcenie
            // 
            this.mnuAdministracja_Slowniki_Wyksztalcenie.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdm_Wyksztalcenie_StopienWyksztalcenia,
            this.mnuAdm_Wyksztalcenie_TypNauki,
            this.mnuAdm_Wyksztalcenie_TrybWyksztalcenia});
            this.mnuAdministracja_Slowniki_Wyksztalcenie.Name = "mnuAdministracja_Slowniki_Wyksztalcenie";
            this.mnuAdministracja_Slowniki_Wyksztalcenie.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_Wyksztalcenie.Text = "Wykształcenie";
            // 
            // mnuAdm_Wyksztalcenie_StopienWyksztalcenia
            // 
            this.mnuAdm_Wyksztalcenie_StopienWyksztalcenia.Name = "mnuAdm_Wyksztalcenie_StopienWyksztalcenia";
            this.mnuAdm_Wyksztalcenie_StopienWyksztalcenia.Size = new System.Drawing.Size(210, 22);
            this.mnuAdm_Wyksztalcenie_StopienWyksztalcenia.Text = "Stopień wykształcenia";
            this.mnuAdm_Wyksztalcenie_StopienWyksztalcenia.Click += new System.EventHandler(this.mnuAdm_Wyksztalcenie_StopienWyksztalcenia_Click);
            // 
            // mnuAdm_Wyksztalcenie_TypNauki
            // 
            this.mnuAdm_Wyksztalcenie_TypNauki.Name = "mnuAdm_Wyksztalcenie_TypNauki";
            this.mnuAdm_Wyksztalcenie_TypNauki.Size = new System.Drawing.Size(210, 22);
            this.mnuAdm_Wyksztalcenie_TypNauki.Text = "Typ nauki";
            this.mnuAdm_Wyksztalcenie_TypNauki.Click += new System.EventHandler(this.mnuAdm_Wyksztalcenie_TypNauki_Click);
            // 
            // mnuAdm_Wyksztalcenie_TrybWyksztalcenia
            // 
            this.mnuAdm_Wyksztalcenie_TrybWyksztalcenia.Name = "mnuAdm_Wyksztalcenie_TrybWyksztalcenia";
            this.mnuAdm_Wyksztalcenie_TrybWyksztalcenia.Size = new System.Drawing.Size(210, 22);
            this.mnuAdm_Wyksztalcenie_TrybWyksztalcenia.Text = "Tryb wykształcenia";
            this.mnuAdm_Wyksztalcenie_TrybWyksztalcenia.Click += new System.EventHandler(this.mnuAdm_Wyksztalcenie_TrybWyksztalcenia_Click);
            // 
            // mnuAdministracja_SLowniki_Sep3
            // 
            this.mnuAdministracja_SLowniki_Sep3.Name = "mnuAdministracja_SLowniki_Sep3";
            this.mnuAdministracja_SLowniki_Sep3.Size = new System.Drawing.Size(269, 6);
            // 
            // mnuSlowniki_Administracja_Kraje
            // 
            this.mnuSlowniki_Administracja_Kraje.Name = "mnuSlowniki_Administracja_Kraje";
            this.mnuSlowniki_Administracja_Kraje.Size = new System.Drawing.Size(272, 22);
            this.mnuSlowniki_Administracja_Kraje.Text = "Kraje";
            this.mnuSlowniki_Administracja_Kraje.Click += new System.EventHandler(this.mnuSlowniki_Administracja_Kraje_Click);
            // 
            // mnuSlowniki_Administracja_Wojewodztwa
            // 
            this.mnuSlowniki_Administracja_Wojewodztwa.Name = "mnuSlowniki_Administracja_Wojewodztwa";
            this.mnuSlowniki_Administracja_Wojewodztwa.Size = new System.Drawing.Size(272, 22);
            this.mnuSlowniki_Administracja_Wojewodztwa.Text = "Województwa";
            this.mnuSlowniki_Administracja_Wojewodztwa.Click += new System.EventHandler(this.mnuSlowniki_Administracja_Wojewodztwa_Click);
            // 
            // mnuSlowniki_Administracja_Gminy
            // 
            this.mnuSlowniki_Administracja_Gminy.Name = "mnuSlowniki_Administracja_Gminy";
            this.mnuSlowniki_Administracja_Gminy.Size = new System.Drawing.Size(272, 22);
            this.mnuSlowniki_Administracja_Gminy.Text = "Gminy";
            this.mnuSlowniki_Administracja_Gminy.Click += new System.EventHandler(this.mnuSlowniki_Administracja_Gminy_Click);
            // 
            // mnuSlowniki_DodPodzTer
            // 
            this.mnuSlowniki_DodPodzTer.Name = "mnuSlowniki_DodPodzTer";
            this.mnuSlowniki_DodPodzTer.Size = new System.Drawing.Size(272, 22);
            this.mnuSlowniki_DodPodzTer.Text = "Dodatkowy podział terytorialny ";
            this.mnuSlowniki_DodPodzTer.Click += new System.EventHandler(this.mnuSlowniki_DodPodzTer_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(269, 6);
            // 
            // mnuAdministracja_Slowniki_Banki
            // 
            this.mnuAdministracja_Slowniki_Banki.Name = "mnuAdministracja_Slowniki_Banki";
            this.mnuAdministracja_Slowniki_Banki.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_Banki.Text = "Banki";
            this.mnuAdministracja_Slowniki_Banki.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_Banki_Click);
            // 
            // mnuAdministracja_Slowniki_Urzedy
            // 
            this.mnuAdministracja_Slowniki_Urzedy.Name = "mnuAdministracja_Slowniki_Urzedy";
            this.mnuAdministracja_Slowniki_Urzedy.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_Urzedy.Text = "Urzędy i instytucje";
            this.mnuAdministracja_Slowniki_Urzedy.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_Urzedy_Click);
            // 
            // mnuAdministracja_Slowniki_NFZ
            // 
            this.mnuAdministracja_Slowniki_NFZ.Name = "mnuAdministracja_Slowniki_NFZ";
            this.mnuAdministracja_Slowniki_NFZ.Size = new System.Drawing.Size(272, 22);
            this.mnuAdministracja_Slowniki_NFZ.Text = "Oddziały NFZ";
            this.mnuAdministracja_Slowniki_NFZ.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_NFZ_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(358, 6);
            // 
            // mnuAdministracja_TabPodatkowa
            // 
            this.mnuAdministracja_TabPodatkowa.Name = "mnuAdministracja_TabPodatkowa";
            this.mnuAdministracja_TabPodatkowa.Size = new System.Drawing.Size(361, 22);
            this.mnuAdministracja_TabPodatkowa.Text = "Tabela podatkowa";
            this.mnuAdministracja_TabPodatkowa.Click += new System.EventHandler(this.mnuAdministracja_TabPodatkowa_Click);
            // 
            // mnuAdministracja_ParUbezp
            // 
            this.mnuAdministracja_ParUbezp.Name = "mnuAdministracja_ParUbezp";
            this.mnuAdministracja_ParUbezp.Size = new System.Drawing.Size(361, 22);
            this.mnuAdministracja_ParUbezp.Text = "Parametry ubezpieczeń";
            this.mnuAdministracja_ParUbezp.Click += new System.EventHandler(this.mnuAdministracja_ParUbezp_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(358, 6);
            // 
            // mnuAdministracja_ZarzadzanieDostepem
            // 
            this.mnuAdministracja_ZarzadzanieDostepem.Name = "mnuAdministracja_ZarzadzanieDostepem";
            this.mnuAdministracja_ZarzadzanieDostepem.Size = new System.Drawing.Size(361, 22);
            this.mnuAdministracja_ZarzadzanieDostepem.Text = "Zarządzanie dostępem ";
            this.mnuAdministracja_ZarzadzanieDostepem.Click += new System.EventHandler(this.mnuAdministracja_ZarzadzanieDostepem_Click);
            // 
            // mnuAdministracja_Ogr
            // 
            this.mnuAdministracja_Ogr.Name = "mnuAdministracja_Ogr";
            this.mnuAdministracja_Ogr.Size = new System.Drawing.Size(361, 22);
            this.mnuAdministracja_Ogr.Text = "Ograniczenie dostępu do danych pracowników";
            this.mnuAdministracja_Ogr.Click += new System.EventHandler(this.mnuAdministracja_Ogr_Click);
            // 
            // mnuAdministracja_AlokacjaLicencji
            // 
            this.mnuAdministracja_AlokacjaLicencji.Name = "mnuAdministracja_AlokacjaLicencji";
            this.mnuAdministracja_AlokacjaLicencji.Size = new System.Drawing.Size(361, 22);
            this.mnuAdministracja_AlokacjaLicencji.Text = "Alokacja licencji";
            this.mnuAdministracja_AlokacjaLicencji.Click += new System.EventHandler(this.mnuAdministracja_AlokacjaLicencji_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(358, 6);
            // 
            // mnuAdministracja_Wtyczki
            // 
            this.mnuAdministracja_Wtyczki.Name = "mnuAdministracja_Wtyczki";
            this.mnuAdministracja_Wtyczki.Size = new System.Drawing.Size(361, 22);
            this.mnuAdministracja_Wtyczki.Text = "Rejestracja wtyczek";
            this.mnuAdministracja_Wtyczki.Click += new System.EventHandler(this.mnuAdministracja_Wtyczki_Click);
            // 
            // mnuZestawienia
            // 
            this.mnuZestawienia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.definiowalnePrzezUżytkownikaToolStripMenuItem});
            this.mnuZestawienia.Image = ((System.Drawing.Image)(resources.GetObject("mnuZestawienia.Image")));
            this.mnuZestawienia.Name = "mnuZestawienia";
            this.mnuZestawienia.Size = new System.Drawing.Size(105, 34);
            this.mnuZestawienia.Text = "Zes&tawienia";
            // 
            // definiowalnePrzezUżytkownikaToolStripMenuItem
            // 
            this.definiowalnePrzezUżytkownikaToolStripMenuItem.Name = "definiowalnePrzezUżytkownikaToolStripMenuItem";
            this.definiowalnePrzezUżytkownikaToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.definiowalnePrzezUżytkownikaToolStripMenuItem.Text = "Definiowalne przez użytkownika";
            this.definiowalnePrzezUżytkownikaToolStripMenuItem.Click += new System.EventHandler(this.definiowalnePrzezUżytkownikaToolStripMenuItem_Click);
            // 
            // mnuInne
            // 
            this.mnuInne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInne_TransmisjeDoPPK,
            this.mnuInne_ZUS,
            this.mnuTEST});
            this.mnuInne.Image = ((System.Drawing.Image)(resources.GetObject("mnuInne.Image")));
            this.mnuInne.Name = "mnuInne";
            this.mnuInne.Size = new System.Drawing.Size(63, 34);
            this.mnuInne.Text = "Inne";
            // 
            // mnuInne_TransmisjeDoPPK
            // 
            this.mnuInne_TransmisjeDoPPK.Name = "mnuInne_TransmisjeDoPPK";
            this.mnuInne_TransmisjeDoPPK.Size = new System.Drawing.Size(190, 22);
            this.mnuInne_TransmisjeDoPPK.Tag = "PlugIn_InneTransmisje";
            this.mnuInne_TransmisjeDoPPK.Text = "Transmisje do PPK";
            this.mnuInne_TransmisjeDoPPK.Click += new System.EventHandler(this.mnuInne_TransmisjeDoPPK_Click);
            // 
            // mnuInne_ZUS
            // 
            this.mnuInne_ZUS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInne_TransmisjeZUS_RIA});
            this.mnuInne_ZUS.Name = "mnuInne_ZUS";
            this.mnuInne_ZUS.Size = new System.Drawing.Size(190, 22);
            this.mnuInne_ZUS.Text = "Transmisje do ZUS";
            // 
            // mnuInne_TransmisjeZUS_RIA
            // 
            this.mnuInne_TransmisjeZUS_RIA.Name = "mnuInne_TransmisjeZUS_RIA";
            this.mnuInne_TransmisjeZUS_RIA.Size = new System.Drawing.Size(126, 22);
            this.mnuInne_TransmisjeZUS_RIA.Text = "ZUS RIA";
            this.mnuInne_TransmisjeZUS_RIA.Click += new System.EventHandler(this.mnuInne_TransmisjeZUS_RIA_Click);
            // 
            // mnuTEST
            // 
            this.mnuTEST.Name = "mnuTEST";
            this.mnuTEST.Size = new System.Drawing.Size(190, 22);
            this.mnuTEST.Text = "Test";
            this.mnuTEST.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // mnuOkna
            // 
            this.mnuOkna.Image = ((System.Drawing.Image)(resources.GetObject("mnuOkna.Image")));
            this.mnuOkna.Name = "mnuOkna";
            this.mnuOkna.Size = new System.Drawing.Size(68, 34);
            this.mnuOkna.Text = "&Okna";
            // 
            // mnuPomoc
            // 
            this.mnuPomoc.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuPomoc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPomoc_OProgramie,
            this.mnuPomoc_Licencja,
            this.mnuPomoc_Dokumentacja,
            this.mnuPomoc_Nawigacja,
            this.toolStripMenuItem7,
            this.mnuPomoc_PomocZdalna});
            this.mnuPomoc.Image = ((System.Drawing.Image)(resources.GetObject("mnuPomoc.Image")));
            this.mnuPomoc.Name = "mnuPomoc";
            this.mnuPomoc.Size = new System.Drawing.Size(79, 34);
            this.mnuPomoc.Text = "Pomoc";
            // 
            // mnuPomoc_OProgramie
            // 
            this.mnuPomoc_OProgramie.Name = "mnuPomoc_OProgramie";
            this.mnuPomoc_OProgramie.Size = new System.Drawing.Size(199, 22);
            this.mnuPomoc_OProgramie.Text = "O programie";
            this.mnuPomoc_OProgramie.Click += new System.EventHandler(this.mnuPomoc_OProgramie_Click);
            // 
            // mnuPomoc_Licencja
            // 
            this.mnuPomoc_Licencja.Name = "mnuPomoc_Licencja";
            this.mnuPomoc_Licencja.Size = new System.Drawing.Size(199, 22);
            this.mnuPomoc_Licencja.Text = "Obsługa licencji";
            this.mnuPomoc_Licencja.Click += new System.EventHandler(this.mnuPomoc_Licencja_Click);
            // 
            // mnuPomoc_Dokumentacja
            // 
            this.mnuPomoc_Dokumentacja.Name = "mnuPomoc_Dokumentacja";
            this.mnuPomoc_Dokumentacja.Size = new System.Drawing.Size(199, 22);
            this.mnuPomoc_Dokumentacja.Text = "Dokumentacja";
            this.mnuPomoc_Dokumentacja.Click += new System.EventHandler(this.mnuPomoc_Dokumentacja_Click);
            // 
            // mnuPomoc_Nawigacja
            // 
            this.mnuPomoc_Nawigacja.Name = "mnuPomoc_Nawigacja";
            this.mnuPomoc_Nawigacja.Size = new System.Drawing.Size(199, 22);
            this.mnuPomoc_Nawigacja.Text = "Skróty klawiaturowe";
            this.mnuPomoc_Nawigacja.Click += new System.EventHandler(this.mnuPomoc_Nawigacja_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(196, 6);
            // 
            // mnuPomoc_PomocZdalna
            // 
            this.mnuPomoc_PomocZdalna.Image = ((System.Drawing.Image)(resources.GetObject("mnuPomoc_PomocZdalna.Image")));
            this.mnuPomoc_PomocZdalna.Name = "mnuPomoc_PomocZdalna";
            this.mnuPomoc_PomocZdalna.Size = new System.Drawing.Size(199, 22);
            this.mnuPomoc_PomocZdalna.Text = "Pomoc zdalna";
            this.mnuPomoc_PomocZdalna.Click += new System.EventHandler(this.mnuPomoc_PomocZdalna_Click);
            // 
            // mnuJednostka
            // 
            this.mnuJednostka.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuJednostka.Image = ((System.Drawing.Image)(resources.GetObject("mnuJednostka.Image")));
            this.mnuJednostka.Name = "mnuJednostka";
            this.mnuJednostka.Size = new System.Drawing.Size(98, 34);
            this.mnuJednostka.Text = "&Jednostka";
            this.mnuJednostka.Click += new System.EventHandler(this.mnuJednostka_Click);
            // 
            // lblLoggedUser
            // 
            this.lblLoggedUser.BackColor = System.Drawing.SystemColors.Info;
            this.lblLoggedUser.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLoggedUser.Image = ((System.Drawing.Image)(resources.GetObject("lblLoggedUser.Image")));
            this.lblLoggedUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoggedUser.Name = "lblLoggedUser";
            this.lblLoggedUser.Size = new System.Drawing.Size(167, 17);
            this.lblLoggedUser.Text = "Witaj, zalogowany @";
            // 
            // lblCurrentConnection
            // 
            this.lblCurrentConnection.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lblCurrentConnection.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrentConnection.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCurrentConnection.Image = ((System.Drawing.Image)(resources.GetObject("lblCurrentConnection.Image")));
            this.lblCurrentConnection.Name = "lblCurrentConnection";
            this.lblCurrentConnection.Size = new System.Drawing.Size(105, 19);
            this.lblCurrentConnection.Text = "Połączenie..";
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 368);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "F_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RENRONEX-ZalroLio.NET - zalvobex wypłat";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Main_FormClosed);
            this.Shown += new System.EventHandler(this.F_Main_Shown);
            this.Resize += new System.EventHandler(this.F_Main_Resize);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_ChangePwd;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_Parametry;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_Zakoncz;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Lok;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_ZarzadzanieDostepem;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_AlokacjaLicencji;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia;
        private System.Windows.Forms.ToolStripMenuItem mnuOkna;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_OProgramie;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_Licencja;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_Dokumentacja;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_Nawigacja;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuJednostka;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblLoggedUser;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentConnection;
        private System.Windows.Forms.ToolStripStatusLabel lblSpace;
        private System.Windows.Forms.ToolStripStatusLabel lblLicencja;
        private System.Windows.Forms.ToolStripMenuItem mnuPlace;
        private System.Windows.Forms.ToolStripMenuItem mnuPlace_ZalvobexWyplat;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Wtyczki;
        private System.Windows.Forms.ToolStripMenuItem mnuInne;
        private System.Windows.Forms.ToolStripMenuItem mnuInne_TransmisjeDoPPK;
        private System.Windows.Forms.ToolStripSeparator mnuAdministracja_SEP2;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Administracja_Gminy;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Administracja_Wojewodztwa;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Administracja_Kraje;
        private System.Windows.Forms.ToolStripMenuItem definiowalnePrzezUżytkownikaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_WykazStanowisk;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Etaty;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_KatZasz;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_DodPodzTer;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_RodzajeZatr;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_TypyUmow;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_SposRozwUm;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_SystemyPlac;
        private System.Windows.Forms.ToolStripSeparator mnuAdministracja_SLowniki_Sep3;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Wyksztalcenie;
        private System.Windows.Forms.ToolStripMenuItem mnuAdm_Wyksztalcenie_StopienWyksztalcenia;
        private System.Windows.Forms.ToolStripMenuItem mnuAdm_Wyksztalcenie_TypNauki;
        private System.Windows.Forms.ToolStripMenuItem mnuAdm_Wyksztalcenie_TrybWyksztalcenia;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Banki;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Urzedy;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_PomocZdalna;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Ogr;
        private System.Windows.Forms.ToolStripMenuItem lokalizacjeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_NFZ;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_TabPodatkowa;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_ParUbezp;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Jednostki;
        private System.Windows.Forms.ToolStripSeparator mnuAdministracja_Slowniki_Sep1;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Sklowniki_JednOrg;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_KomKosz;
        private System.Windows.Forms.ToolStripMenuItem mnuInne_ZUS;
        private System.Windows.Forms.ToolStripMenuItem mnuInne_TransmisjeZUS_RIA;
        private System.Windows.Forms.ToolStripMenuItem mnuTEST;
        private System.Windows.Forms.ToolStripMenuItem mnuPlace_MassMailPIT11;
    }
}
