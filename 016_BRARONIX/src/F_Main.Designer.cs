namespace BRARONIX
{
    partial class F_Main
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram_ChangePwd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgram_Parametry = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProgram_Zakoncz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteka = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteka_Wyposazenie = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKartoteki_Dokumenty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKartoteki_Inwentaryzacja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_Slowniki_Jednostki = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSlowniki_Grupy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSlowniki_JednMiary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSlowniki_Lokalizacje = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSlowniki_Uzytkownicy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_ZarzadzanieDostepem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdministracja_AlokacjaLicencji = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdministracja_Wtyczki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia_StanWypIloscGrupa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia_StanWyp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia_StanWypUzytk = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia_StanWypLokalizacja = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuZestawienia_ObrotyWyp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia_ObrotyWypUz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuZestawienia_ZestDok = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.definiowalnePrzezUżytkownikaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOkna = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_OProgramie = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_Licencja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_Dokumentacja = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_Nawigacja = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPomoc_PomocZdalna = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPomoc_ZmianyWProgramie = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJednostka = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblLoggedUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSpace = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLicencja = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuPomoc_PomocZdalnaRustDesk = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mnuKartoteka,
            this.mnuAdministracja,
            this.mnuZestawienia,
            this.mnuOkna,
            this.mnuPomoc,
            this.toolStripMenuItem2,
            this.mnuJednostka});
            this.mnuMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.MdiWindowListItem = this.mnuOkna;
            this.mnuMain.MinimumSize = new System.Drawing.Size(0, 58);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Padding = new System.Windows.Forms.Padding(9, 7, 0, 7);
            this.mnuMain.ShowItemToolTips = true;
            this.mnuMain.Size = new System.Drawing.Size(1045, 58);
            this.mnuMain.TabIndex = 10;
            this.mnuMain.Text = "Menu główne";
            this.mnuMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuMain_ItemClicked);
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
            this.mnuProgram.Size = new System.Drawing.Size(89, 44);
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
            // mnuKartoteka
            // 
            this.mnuKartoteka.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKartoteka_Wyposazenie,
            this.mnuKartoteki_Dokumenty,
            this.toolStripMenuItem9,
            this.mnuKartoteki_Inwentaryzacja});
            this.mnuKartoteka.Name = "mnuKartoteka";
            this.mnuKartoteka.Size = new System.Drawing.Size(74, 44);
            this.mnuKartoteka.Text = "Kartoteki";
            // 
            // mnuKartoteka_Wyposazenie
            // 
            this.mnuKartoteka_Wyposazenie.Name = "mnuKartoteka_Wyposazenie";
            this.mnuKartoteka_Wyposazenie.Size = new System.Drawing.Size(216, 22);
            this.mnuKartoteka_Wyposazenie.Text = "Kartoteka wyposażenia";
            this.mnuKartoteka_Wyposazenie.Click += new System.EventHandler(this.mnuKartoteka_Wyposazenie_Click);
            // 
            // mnuKartoteki_Dokumenty
            // 
            this.mnuKartoteki_Dokumenty.Name = "mnuKartoteki_Dokumenty";
            this.mnuKartoteki_Dokumenty.Size = new System.Drawing.Size(216, 22);
            this.mnuKartoteki_Dokumenty.Text = "Dokumenty";
            this.mnuKartoteki_Dokumenty.Click += new System.EventHandler(this.mnuKartoteki_Dokumenty_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(213, 6);
            // 
            // mnuKartoteki_Inwentaryzacja
            // 
            this.mnuKartoteki_Inwentaryzacja.Name = "mnuKartoteki_Inwentaryzacja";
            this.mnuKartoteki_Inwentaryzacja.Size = new System.Drawing.Size(216, 22);
            this.mnuKartoteki_Inwentaryzacja.Text = "Inwentaryzacja";
            this.mnuKartoteki_Inwentaryzacja.Click += new System.EventHandler(this.mnuKartoteki_Inwentaryzacja_Click);
            // 
            // mnuAdministracja
            // 
            this.mnuAdministracja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdministracja_Slowniki,
            this.toolStripMenuItem5,
            this.mnuAdministracja_ZarzadzanieDostepem,
            this.mnuAdministracja_AlokacjaLicencji,
            this.toolStripMenuItem3,
            this.mnuAdministracja_Wtyczki});
            this.mnuAdministracja.Image = ((System.Drawing.Image)(resources.GetObject("mnuAdministracja.Image")));
            this.mnuAdministracja.Name = "mnuAdministracja";
            this.mnuAdministracja.Size = new System.Drawing.Size(117, 44);
            this.mnuAdministracja.Text = "&Administracja";
            // 
            // mnuAdministracja_Slowniki
            // 
            this.mnuAdministracja_Slowniki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdministracja_Slowniki_Jednostki,
            this.toolStripMenuItem4,
            this.mnuSlowniki_Grupy,
            this.mnuSlowniki_JednMiary,
            this.mnuSlowniki_Lokalizacje,
            this.mnuSlowniki_Uzytkownicy});
            this.mnuAdministracja_Slowniki.Name = "mnuAdministracja_Slowniki";
            this.mnuAdministracja_Slowniki.Size = new System.Drawing.Size(216, 22);
            this.mnuAdministracja_Slowniki.Text = "Słowniki";
            // 
            // mnuAdministracja_Slowniki_Jednostki
            // 
            this.mnuAdministracja_Slowniki_Jednostki.Name = "mnuAdministracja_Slowniki_Jednostki";
            this.mnuAdministracja_Slowniki_Jednostki.Size = new System.Drawing.Size(171, 22);
            this.mnuAdministracja_Slowniki_Jednostki.Text = "Jednostki";
            this.mnuAdministracja_Slowniki_Jednostki.Click += new System.EventHandler(this.mnuAdministracja_Slowniki_Jednostki_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(168, 6);
            // 
            // mnuSlowniki_Grupy
            // 
            this.mnuSlowniki_Grupy.Name = "mnuSlowniki_Grupy";
            this.mnuSlowniki_Grupy.Size = new System.Drawing.Size(171, 22);
            this.mnuSlowniki_Grupy.Text = "Grupy";
            this.mnuSlowniki_Grupy.Click += new System.EventHandler(this.mnuSlowniki_Grupy_Click);
            // 
            // mnuSlowniki_JednMiary
            // 
            this.mnuSlowniki_JednMiary.Name = "mnuSlowniki_JednMiary";
            this.mnuSlowniki_JednMiary.Size = new System.Drawing.Size(171, 22);
            this.mnuSlowniki_JednMiary.Text = "Jednostki miary";
            this.mnuSlowniki_JednMiary.Click += new System.EventHandler(this.mnuSlowniki_JednMiary_Click);
            // 
            // mnuSlowniki_Lokalizacje
            // 
            this.mnuSlowniki_Lokalizacje.Name = "mnuSlowniki_Lokalizacje";
            this.mnuSlowniki_Lokalizacje.Size = new System.Drawing.Size(171, 22);
            this.mnuSlowniki_Lokalizacje.Text = "Lokalizacje";
            this.mnuSlowniki_Lokalizacje.Click += new System.EventHandler(this.mnuSlowniki_Lokalizacje_Click);
            // 
            // mnuSlowniki_Uzytkownicy
            // 
            this.mnuSlowniki_Uzytkownicy.Name = "mnuSlowniki_Uzytkownicy";
            this.mnuSlowniki_Uzytkownicy.Size = new System.Drawing.Size(171, 22);
            this.mnuSlowniki_Uzytkownicy.Text = "Użytkownicy";
            this.mnuSlowniki_Uzytkownicy.Click += new System.EventHandler(this.mnuSlowniki_Uzytkownicy_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(213, 6);
            // 
            // mnuAdministracja_ZarzadzanieDostepem
            // 
            this.mnuAdministracja_ZarzadzanieDostepem.Name = "mnuAdministracja_ZarzadzanieDostepem";
            this.mnuAdministracja_ZarzadzanieDostepem.Size = new System.Drawing.Size(216, 22);
            this.mnuAdministracja_ZarzadzanieDostepem.Text = "Zarządzanie dostępem ";
            this.mnuAdministracja_ZarzadzanieDostepem.Click += new System.EventHandler(this.mnuAdministracja_ZarzadzanieDostepem_Click);
            // 
            // mnuAdministracja_AlokacjaLicencji
            // 
            this.mnuAdministracja_AlokacjaLicencji.Name = "mnuAdministracja_AlokacjaLicencji";
            this.mnuAdministracja_AlokacjaLicencji.Size = new System.Drawing.Size(216, 22);
            this.mnuAdministracja_AlokacjaLicencji.Text = "Alokacja licencji";
            this.mnuAdministracja_AlokacjaLicencji.Click += new System.EventHandler(this.mnuAdministracja_AlokacjaLicencji_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(213, 6);
            // 
            // mnuAdministracja_Wtyczki
            // 
            this.mnuAdministracja_Wtyczki.Name = "mnuAdministracja_Wtyczki";
            this.mnuAdministracja_Wtyczki.Size = new System.Drawing.Size(216, 22);
            this.mnuAdministracja_Wtyczki.Text = "Rejestracja wtyczek";
            this.mnuAdministracja_Wtyczki.Click += new System.EventHandler(this.mnuAdministracja_Wtyczki_Click);
            // 
            // mnuZestawienia
            // 
            this.mnuZestawienia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuZestawienia_StanWypIloscGrupa,
            this.mnuZestawienia_StanWyp,
            this.mnuZestawienia_StanWypUzytk,
            this.mnuZestawienia_StanWypLokalizacja,
            this.toolStripMenuItem6,
            this.mnuZestawienia_ObrotyWyp,
            this.mnuZestawienia_ObrotyWypUz,
            this.mnuZestawienia_ZestDok,
            this.toolStripMenuItem7,
            this.definiowalnePrzezUżytkownikaToolStripMenuItem});
            this.mnuZestawienia.Image = ((System.Drawing.Image)(resources.GetObject("mnuZestawienia.Image")));
            this.mnuZestawienia.Name = "mnuZestawienia";
            this.mnuZestawienia.Size = new System.Drawing.Size(105, 44);
            this.mnuZestawienia.Text = "Zes&tawienia";
            // 
            // mnuZestawienia_StanWypIloscGrupa
            // 
            this.mnuZestawienia_StanWypIloscGrupa.Name = "mnuZestawienia_StanWypIloscGrupa";
            this.mnuZestawienia_StanWypIloscGrupa.Size = new System.Drawing.Size(295, 22);
            this.mnuZestawienia_StanWypIloscGrupa.Text = "Stan wyposażenia (ilość w grupach)";
            this.mnuZestawienia_StanWypIloscGrupa.Click += new System.EventHandler(this.mnuZestawienia_StanWypIloscGrupa_Click);
            // 
            // mnuZestawienia_StanWyp
            // 
            this.mnuZestawienia_StanWyp.Name = "mnuZestawienia_StanWyp";
            this.mnuZestawienia_StanWyp.Size = new System.Drawing.Size(295, 22);
            this.mnuZestawienia_StanWyp.Text = "Stan wyposażenia";
            this.mnuZestawienia_StanWyp.Click += new System.EventHandler(this.mnuZestawienia_StanWyp_Click);
            // 
            // mnuZestawienia_StanWypUzytk
            // 
            this.mnuZestawienia_StanWypUzytk.Name = "mnuZestawienia_StanWypUzytk";
            this.mnuZestawienia_StanWypUzytk.Size = new System.Drawing.Size(295, 22);
            this.mnuZestawienia_StanWypUzytk.Text = "Stan wyposażenia u użytkowników";
            this.mnuZestawienia_StanWypUzytk.Click += new System.EventHandler(this.mnuZestawienia_StanWypUzytk_Click);
            // 
            // mnuZestawienia_StanWypLokalizacja
            // 
            this.mnuZestawienia_StanWypLokalizacja.Name = "mnuZestawienia_StanWypLokalizacja";
            this.mnuZestawienia_StanWypLokalizacja.Size = new System.Drawing.Size(295, 22);
            this.mnuZestawienia_StanWypLokalizacja.Text = "Stan wyposażenia wg lokalizacji";
            this.mnuZestawienia_StanWypLokalizacja.Click += new System.EventHandler(this.mnuZestawienia_StanWypLokalizacja_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(292, 6);
            // 
            // mnuZestawienia_ObrotyWyp
            // 
            this.mnuZestawienia_ObrotyWyp.Name = "mnuZestawienia_ObrotyWyp";
            this.mnuZestawienia_ObrotyWyp.Size = new System.Drawing.Size(295, 22);
            this.mnuZestawienia_ObrotyWyp.Text = "Obroty wyposażenia";
            this.mnuZestawienia_ObrotyWyp.Click += new System.EventHandler(this.mnuZestawienia_ObrotyWyp_Click);
            // 
            // mnuZestawienia_ObrotyWypUz
            // 
            this.mnuZestawienia_ObrotyWypUz.Name = "mnuZestawienia_ObrotyWypUz";
            this.mnuZestawienia_ObrotyWypUz.Size = new System.Drawing.Size(295, 22);
            this.mnuZestawienia_ObrotyWypUz.Text = "Obroty wyposażenia użytkownikami";
            this.mnuZestawienia_ObrotyWypUz.Click += new System.EventHandler(this.mnuZestawienia_ObrotyWypUz_Click);
            // 
            // mnuZestawienia_ZestDok
            // 
            this.mnuZestawienia_ZestDok.Name = "mnuZestawienia_ZestDok";
            this.mnuZestawienia_ZestDok.Size = new System.Drawing.Size(295, 22);
            this.mnuZestawienia_ZestDok.Text = "Zestawienie dokumentów";
            this.mnuZestawienia_ZestDok.Click += new System.EventHandler(this.mnuZestawienia_ZestDok_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(292, 6);
            // 
            // definiowalnePrzezUżytkownikaToolStripMenuItem
            // 
            this.definiowalnePrzezUżytkownikaToolStripMenuItem.Name = "definiowalnePrzezUżytkownikaToolStripMenuItem";
            this.definiowalnePrzezUżytkownikaToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.definiowalnePrzezUżytkownikaToolStripMenuItem.Text = "Definiowalne przez użytkownika";
            this.definiowalnePrzezUżytkownikaToolStripMenuItem.Click += new System.EventHandler(this.mnuZest_Def);
            // 
            // mnuOkna
            // 
            this.mnuOkna.Image = ((System.Drawing.Image)(resources.GetObject("mnuOkna.Image")));
            this.mnuOkna.Name = "mnuOkna";
            this.mnuOkna.Size = new System.Drawing.Size(68, 44);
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
            this.toolStripMenuItem8,
            this.mnuPomoc_PomocZdalna,
            this.mnuPomoc_PomocZdalnaRustDesk,
            this.mnuPomoc_ZmianyWProgramie});
            this.mnuPomoc.Image = ((System.Drawing.Image)(resources.GetObject("mnuPomoc.Image")));
            this.mnuPomoc.Name = "mnuPomoc";
            this.mnuPomoc.Size = new System.Drawing.Size(79, 44);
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
            this.mnuPomoc_Dokumentacja.Name = "mnuPomoc_Dokumentacja";
            this.mnuPomoc_Dokumentacja.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_Dokumentacja.Text = "Dokumentacja";
            this.mnuPomoc_Dokumentacja.Click += new System.EventHandler(this.mnuPomoc_Dokumentacja_Click);
            // 
            // mnuPomoc_Nawigacja
            // 
            this.mnuPomoc_Nawigacja.Name = "mnuPomoc_Nawigacja";
            this.mnuPomoc_Nawigacja.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_Nawigacja.Text = "Skróty klawiaturowe";
            this.mnuPomoc_Nawigacja.Click += new System.EventHandler(this.mnuPomoc_Nawigacja_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(224, 6);
            // 
            // mnuPomoc_PomocZdalna
            // 
            this.mnuPomoc_PomocZdalna.Image = ((System.Drawing.Image)(resources.GetObject("mnuPomoc_PomocZdalna.Image")));
            this.mnuPomoc_PomocZdalna.Name = "mnuPomoc_PomocZdalna";
            this.mnuPomoc_PomocZdalna.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_PomocZdalna.Text = "Pomoc zdalna";
            this.mnuPomoc_PomocZdalna.Click += new System.EventHandler(this.mnuPomoc_PomocZdalna_Click);
            // 
            // mnuPomoc_ZmianyWProgramie
            // 
            this.mnuPomoc_ZmianyWProgramie.Name = "mnuPomoc_ZmianyWProgramie";
            this.mnuPomoc_ZmianyWProgramie.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_ZmianyWProgramie.Text = "Zmiany w programie";
            this.mnuPomoc_ZmianyWProgramie.Click += new System.EventHandler(this.mnuPomoc_ZmianyWProgramie_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(12, 44);
            // 
            // mnuJednostka
            // 
            this.mnuJednostka.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuJednostka.Image = ((System.Drawing.Image)(resources.GetObject("mnuJednostka.Image")));
            this.mnuJednostka.Name = "mnuJednostka";
            this.mnuJednostka.Size = new System.Drawing.Size(98, 44);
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
            this.statusStrip.Location = new System.Drawing.Point(0, 457);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 35, 0);
            this.statusStrip.Size = new System.Drawing.Size(1045, 24);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "stsStrip";
            // 
            // lblLoggedUser
            // 
            this.lblLoggedUser.BackColor = System.Drawing.SystemColors.Info;
            this.lblLoggedUser.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLoggedUser.Image = ((System.Drawing.Image)(resources.GetObject("lblLoggedUser.Image")));
            this.lblLoggedUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoggedUser.Name = "lblLoggedUser";
            this.lblLoggedUser.Size = new System.Drawing.Size(167, 19);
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
            // lblSpace
            // 
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(660, 19);
            this.lblSpace.Spring = true;
            // 
            // lblLicencja
            // 
            this.lblLicencja.Name = "lblLicencja";
            this.lblLicencja.Size = new System.Drawing.Size(77, 19);
            this.lblLicencja.Text = "Licencja - ?";
            // 
            // mnuPomoc_PomocZdalnaRustDesk
            // 
            this.mnuPomoc_PomocZdalnaRustDesk.Image = ((System.Drawing.Image)(resources.GetObject("mnuPomoc_PomocZdalnaRustDesk.Image")));
            this.mnuPomoc_PomocZdalnaRustDesk.Name = "mnuPomoc_PomocZdalnaRustDesk";
            this.mnuPomoc_PomocZdalnaRustDesk.Size = new System.Drawing.Size(227, 22);
            this.mnuPomoc_PomocZdalnaRustDesk.Text = "Pomoc zdalna RustDESK";
            this.mnuPomoc_PomocZdalnaRustDesk.Click += new System.EventHandler(this.mnuPomoc_PomocZdalnaRustDesk_Click);
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 481);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "F_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRARONIX.NET";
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

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_ChangePwd;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_Parametry;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuProgram_Zakoncz;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki;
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
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Wtyczki;
        private System.Windows.Forms.ToolStripMenuItem mnuAdministracja_Slowniki_Jednostki;
        private System.Windows.Forms.ToolStripMenuItem definiowalnePrzezUżytkownikaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteka;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteka_Wyposazenie;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Grupy;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_JednMiary;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Uzytkownicy;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia_StanWypIloscGrupa;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia_StanWyp;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia_StanWypUzytk;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia_StanWypLokalizacja;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia_ObrotyWyp;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia_ObrotyWypUz;
        private System.Windows.Forms.ToolStripMenuItem mnuZestawienia_ZestDok;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_PomocZdalna;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_Dokumenty;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem mnuKartoteki_Inwentaryzacja;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki_Lokalizacje;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_ZmianyWProgramie;
        private System.Windows.Forms.ToolStripMenuItem mnuPomoc_PomocZdalnaRustDesk;
    }
}
