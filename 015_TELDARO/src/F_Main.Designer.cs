namespace TELDARO
{
    partial class F_Main
    {
        private System.ComponentModel.IContainer? components = null;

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
            mnuMain = new MenuStrip();
            mnuProgram = new ToolStripMenuItem();
            mnuProgramNaliczeniaToolStripMenuItem = new ToolStripMenuItem();
            mnuProgram_Parametry = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripSeparator();
            mnuProgram_ChangePwd = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            mnuProgram_ChangeConnection = new ToolStripMenuItem();
            mnuProgram_Zakoncz = new ToolStripMenuItem();
            mnuDokumenty = new ToolStripMenuItem();
            mnuDokumenty_prz = new ToolStripMenuItem();
            mnuDokumenty_roz = new ToolStripMenuItem();
            mnuDokumenty_czRoz = new ToolStripMenuItem();
            mnuDokumenty_mod = new ToolStripMenuItem();
            mnuDokumenty_kor = new ToolStripMenuItem();
            mnuDokumenty_wykPR = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            mnuDokumenty_zmM = new ToolStripMenuItem();
            mnuDokumenty_dzie = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripSeparator();
            mnuDokumentu_stawki = new ToolStripMenuItem();
            toolStripMenuItem10 = new ToolStripSeparator();
            mnuDokumenty_inw = new ToolStripMenuItem();
            mnuKartoteki = new ToolStripMenuItem();
            mnuKartoteka_prz = new ToolStripMenuItem();
            mnuKartoteka_Koszty = new ToolStripMenuItem();
            mnuKartoteka_planA = new ToolStripMenuItem();
            mnuKartoteka_jezyki = new ToolStripMenuItem();
            mnuZestawienia = new ToolStripMenuItem();
            mnuZestawienia_KartA = new ToolStripMenuItem();
            mnuZestawienia_Zb = new ToolStripMenuItem();
            mnuZestawienia_ZbG = new ToolStripMenuItem();
            mnuZestawienia_ZbS = new ToolStripMenuItem();
            mnuZestawienia_ZbR = new ToolStripMenuItem();
            mnuZestawienia_UmG = new ToolStripMenuItem();
            mnuZestawienia_wykaz = new ToolStripMenuItem();
            mnuZestawienia_dok = new ToolStripMenuItem();
            mnuZestawienia_dok_Wsz = new ToolStripMenuItem();
            mnuZestawienia_dok_ZM = new ToolStripMenuItem();
            mnuZestawienia_KartP = new ToolStripMenuItem();
            mnuTransmisja = new ToolStripMenuItem();
            mnuTransmisja_FK = new ToolStripMenuItem();
            mnuTransmisja_schematy = new ToolStripMenuItem();
            mnuAdministracja = new ToolStripMenuItem();
            mnuAdministracja_Slowniki = new ToolStripMenuItem();
            mnuSlowniki_Jednostki = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            mnuSlowniki_Uz = new ToolStripMenuItem();
            mnuSlowniki_SP = new ToolStripMenuItem();
            mnuSlowniki_SR = new ToolStripMenuItem();
            mnuSlowniki_ZF = new ToolStripMenuItem();
            mnuSlownki_RW = new ToolStripMenuItem();
            mnuSlowniki_Rodzaj = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripSeparator();
            mnuSlowniki_Kraje = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripSeparator();
            mnuAdministracja_ZarzadzanieDostepem = new ToolStripMenuItem();
            mnuAdministracja_AlokacjaLicencji = new ToolStripMenuItem();
            toolStripMenuItem9 = new ToolStripSeparator();
            mnuAdministracja_ImportCSV = new ToolStripMenuItem();
            mnuInne = new ToolStripMenuItem();
            mnuInne_JPK_ST = new ToolStripMenuItem();
            mnuOkna = new ToolStripMenuItem();
            mnuPomoc = new ToolStripMenuItem();
            mnuPomoc_OProgramie = new ToolStripMenuItem();
            mnuPomoc_Licencja = new ToolStripMenuItem();
            mnuPomoc_Dokumentacja = new ToolStripMenuItem();
            mnuPomoc_Nawigacja = new ToolStripMenuItem();
            toolStripMenuItem11 = new ToolStripSeparator();
            mnuPomoc_PomocRENRONEX = new ToolStripMenuItem();
            cmdPomoc_PomocRustDeks = new ToolStripMenuItem();
            mnuPomoc_ZmianyWProgramie = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            mnuJednostka = new ToolStripMenuItem();
            statusStrip = new StatusStrip();
            lblLoggedUser = new ToolStripStatusLabel();
            lblCurrentConnection = new ToolStripStatusLabel();
            lblSpace = new ToolStripStatusLabel();
            lblLicencja = new ToolStripStatusLabel();
            mnuMain.SuspendLayout();
            statusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // mnuMain
            // 
            mnuMain.AutoSize = false;
            mnuMain.Font = new Font("Tahoma", 10F);
            mnuMain.Items.AddRange(new ToolStripItem[] { mnuProgram, mnuDokumenty, mnuKartoteki, mnuZestawienia, mnuTransmisja, mnuAdministracja, mnuInne, mnuOkna, mnuPomoc, toolStripMenuItem2, mnuJednostka });
            mnuMain.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            mnuMain.Location = new Point(0, 0);
            mnuMain.MdiWindowListItem = mnuOkna;
            mnuMain.MinimumSize = new Size(0, 58);
            mnuMain.Name = "mnuMain";
            mnuMain.Padding = new Padding(9, 7, 0, 7);
            mnuMain.ShowItemToolTips = true;
            mnuMain.Size = new Size(1296, 58);
            mnuMain.TabIndex = 10;
            mnuMain.Text = "Menu główne";
            // 
            // mnuProgram
            // 
            mnuProgram.DropDownItems.AddRange(new ToolStripItem[] { mnuProgramNaliczeniaToolStripMenuItem, mnuProgram_Parametry, toolStripMenuItem7, mnuProgram_ChangePwd, toolStripMenuItem1, mnuProgram_ChangeConnection, mnuProgram_Zakoncz });
            mnuProgram.Name = "mnuProgram";
            mnuProgram.Size = new Size(73, 44);
            mnuProgram.Text = "&Program";
            // 
            // mnuProgramNaliczeniaToolStripMenuItem
            // 
            mnuProgramNaliczeniaToolStripMenuItem.Name = "mnuProgramNaliczeniaToolStripMenuItem";
            mnuProgramNaliczeniaToolStripMenuItem.Size = new Size(319, 22);
            mnuProgramNaliczeniaToolStripMenuItem.Text = "Naliczanie";
            mnuProgramNaliczeniaToolStripMenuItem.Click += mnuProgramNaliczeniaToolStripMenuItem_Click;
            // 
            // mnuProgram_Parametry
            // 
            mnuProgram_Parametry.Image = (Image)resources.GetObject("mnuProgram_Parametry.Image");
            mnuProgram_Parametry.Name = "mnuProgram_Parametry";
            mnuProgram_Parametry.Size = new Size(319, 22);
            mnuProgram_Parametry.Text = "Parametry";
            mnuProgram_Parametry.Click += mnuProgram_Parametry_Click;
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size(316, 6);
            // 
            // mnuProgram_ChangePwd
            // 
            mnuProgram_ChangePwd.Image = (Image)resources.GetObject("mnuProgram_ChangePwd.Image");
            mnuProgram_ChangePwd.Name = "mnuProgram_ChangePwd";
            mnuProgram_ChangePwd.Size = new Size(319, 22);
            mnuProgram_ChangePwd.Text = "Zmień hasło";
            mnuProgram_ChangePwd.Click += mnuProgram_ChangePwd_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(316, 6);
            // 
            // mnuProgram_ChangeConnection
            // 
            mnuProgram_ChangeConnection.Image = (Image)resources.GetObject("mnuProgram_ChangeConnection.Image");
            mnuProgram_ChangeConnection.Name = "mnuProgram_ChangeConnection";
            mnuProgram_ChangeConnection.Size = new Size(319, 22);
            mnuProgram_ChangeConnection.Text = "Zmiana połaczenia i ponowne logowanie";
            mnuProgram_ChangeConnection.Click += mnuProgram_ChangeConnection_Click;
            // 
            // mnuProgram_Zakoncz
            // 
            mnuProgram_Zakoncz.Image = (Image)resources.GetObject("mnuProgram_Zakoncz.Image");
            mnuProgram_Zakoncz.Name = "mnuProgram_Zakoncz";
            mnuProgram_Zakoncz.Size = new Size(319, 22);
            mnuProgram_Zakoncz.Text = "Zakończ";
            mnuProgram_Zakoncz.Click += mnuProgram_Zakoncz_Click;
            // 
            // mnuDokumenty
            // 
            mnuDokumenty.DropDownItems.AddRange(new ToolStripItem[] { mnuDokumenty_prz, mnuDokumenty_roz, mnuDokumenty_czRoz, mnuDokumenty_mod, mnuDokumenty_kor, mnuDokumenty_wykPR, toolStripMenuItem4, mnuDokumenty_zmM, mnuDokumenty_dzie, toolStripMenuItem8, mnuDokumentu_stawki, toolStripMenuItem10, mnuDokumenty_inw });
            mnuDokumenty.Name = "mnuDokumenty";
            mnuDokumenty.Size = new Size(93, 44);
            mnuDokumenty.Text = "&Dokumenty";
            // 
            // mnuDokumenty_prz
            // 
            mnuDokumenty_prz.Name = "mnuDokumenty_prz";
            mnuDokumenty_prz.Size = new Size(283, 22);
            mnuDokumenty_prz.Text = "Przychód";
            mnuDokumenty_prz.Click += mnuDokumenty_prz_Click;
            // 
            // mnuDokumenty_roz
            // 
            mnuDokumenty_roz.Name = "mnuDokumenty_roz";
            mnuDokumenty_roz.Size = new Size(283, 22);
            mnuDokumenty_roz.Text = "Rozchód";
            mnuDokumenty_roz.Click += mnuDokumenty_roz_Click;
            // 
            // mnuDokumenty_czRoz
            // 
            mnuDokumenty_czRoz.Name = "mnuDokumenty_czRoz";
            mnuDokumenty_czRoz.Size = new Size(283, 22);
            mnuDokumenty_czRoz.Text = "Częściowy rozchód";
            mnuDokumenty_czRoz.Click += mnuDokumenty_czRoz_Click;
            // 
            // mnuDokumenty_mod
            // 
            mnuDokumenty_mod.Name = "mnuDokumenty_mod";
            mnuDokumenty_mod.Size = new Size(283, 22);
            mnuDokumenty_mod.Text = "Modernizacja";
            mnuDokumenty_mod.Click += mnuDokumenty_mod_Click;
            // 
            // mnuDokumenty_kor
            // 
            mnuDokumenty_kor.Name = "mnuDokumenty_kor";
            mnuDokumenty_kor.Size = new Size(283, 22);
            mnuDokumenty_kor.Text = "Korekta wartości";
            mnuDokumenty_kor.Click += mnuDokumenty_kor_Click;
            // 
            // mnuDokumenty_wykPR
            // 
            mnuDokumenty_wykPR.Name = "mnuDokumenty_wykPR";
            mnuDokumenty_wykPR.Size = new Size(283, 22);
            mnuDokumenty_wykPR.Text = "Wykaz dokumentów";
            mnuDokumenty_wykPR.Click += mnuDokumenty_wykPR_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(280, 6);
            // 
            // mnuDokumenty_zmM
            // 
            mnuDokumenty_zmM.Name = "mnuDokumenty_zmM";
            mnuDokumenty_zmM.Size = new Size(283, 22);
            mnuDokumenty_zmM.Text = "Zmiana miejsca użytkowania";
            mnuDokumenty_zmM.Click += mnuDokumenty_zmM_Click;
            // 
            // mnuDokumenty_dzie
            // 
            mnuDokumenty_dzie.Name = "mnuDokumenty_dzie";
            mnuDokumenty_dzie.Size = new Size(283, 22);
            mnuDokumenty_dzie.Text = "Dzierżawa";
            mnuDokumenty_dzie.Click += mnuDokumenty_dzie_Click;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new Size(280, 6);
            // 
            // mnuDokumentu_stawki
            // 
            mnuDokumentu_stawki.Name = "mnuDokumentu_stawki";
            mnuDokumentu_stawki.Size = new Size(283, 22);
            mnuDokumentu_stawki.Text = "Zmiana stawki amortyzacji";
            mnuDokumentu_stawki.Click += mnuDokumentu_stawki_Click;
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new Size(280, 6);
            // 
            // mnuDokumenty_inw
            // 
            mnuDokumenty_inw.Name = "mnuDokumenty_inw";
            mnuDokumenty_inw.Size = new Size(283, 22);
            mnuDokumenty_inw.Text = "Inwentaryzacja środków trwałych";
            mnuDokumenty_inw.Click += mnuDokumenty_inw_Click;
            // 
            // mnuKartoteki
            // 
            mnuKartoteki.DropDownItems.AddRange(new ToolStripItem[] { mnuKartoteka_prz, mnuKartoteka_Koszty, mnuKartoteka_planA, mnuKartoteka_jezyki });
            mnuKartoteki.Name = "mnuKartoteki";
            mnuKartoteki.Size = new Size(74, 44);
            mnuKartoteki.Text = "&Kartoteki";
            // 
            // mnuKartoteka_prz
            // 
            mnuKartoteka_prz.Name = "mnuKartoteka_prz";
            mnuKartoteka_prz.Size = new Size(267, 22);
            mnuKartoteka_prz.Text = "Przeglądanie";
            mnuKartoteka_prz.Click += mnuKartoteki_prz;
            // 
            // mnuKartoteka_Koszty
            // 
            mnuKartoteka_Koszty.Name = "mnuKartoteka_Koszty";
            mnuKartoteka_Koszty.Size = new Size(267, 22);
            mnuKartoteka_Koszty.Text = "Kartoteka kosztów";
            mnuKartoteka_Koszty.Click += mnuKartoteka_Koszty_Click;
            // 
            // mnuKartoteka_planA
            // 
            mnuKartoteka_planA.Name = "mnuKartoteka_planA";
            mnuKartoteka_planA.Size = new Size(267, 22);
            mnuKartoteka_planA.Text = "Plan amortyzacji";
            mnuKartoteka_planA.Click += mnuKartoteka_planA_Click;
            // 
            // mnuKartoteka_jezyki
            // 
            mnuKartoteka_jezyki.Name = "mnuKartoteka_jezyki";
            mnuKartoteka_jezyki.Size = new Size(267, 22);
            mnuKartoteka_jezyki.Text = "Nazwy STW w innych językach";
            mnuKartoteka_jezyki.Click += mnuKartoteka_jezyki_Click;
            // 
            // mnuZestawienia
            // 
            mnuZestawienia.DropDownItems.AddRange(new ToolStripItem[] { mnuZestawienia_KartA, mnuZestawienia_Zb, mnuZestawienia_UmG, mnuZestawienia_wykaz, mnuZestawienia_dok, mnuZestawienia_KartP });
            mnuZestawienia.Name = "mnuZestawienia";
            mnuZestawienia.Size = new Size(89, 44);
            mnuZestawienia.Text = "Zes&tawienia";
            // 
            // mnuZestawienia_KartA
            // 
            mnuZestawienia_KartA.Name = "mnuZestawienia_KartA";
            mnuZestawienia_KartA.Size = new Size(296, 22);
            mnuZestawienia_KartA.Text = "1. Analityczna kartoteka";
            mnuZestawienia_KartA.Click += mnuZestawienia_KartA_Click;
            // 
            // mnuZestawienia_Zb
            // 
            mnuZestawienia_Zb.DropDownItems.AddRange(new ToolStripItem[] { mnuZestawienia_ZbG, mnuZestawienia_ZbS, mnuZestawienia_ZbR });
            mnuZestawienia_Zb.Name = "mnuZestawienia_Zb";
            mnuZestawienia_Zb.Size = new Size(296, 22);
            mnuZestawienia_Zb.Text = "2. Zestawienie zbiorcze";
            // 
            // mnuZestawienia_ZbG
            // 
            mnuZestawienia_ZbG.Name = "mnuZestawienia_ZbG";
            mnuZestawienia_ZbG.Size = new Size(384, 22);
            mnuZestawienia_ZbG.Text = "2.1. Zestawienie zbiorcze ogólne";
            mnuZestawienia_ZbG.Click += mnuZestawienia_ZbG_Click;
            // 
            // mnuZestawienia_ZbS
            // 
            mnuZestawienia_ZbS.Name = "mnuZestawienia_ZbS";
            mnuZestawienia_ZbS.Size = new Size(384, 22);
            mnuZestawienia_ZbS.Text = "2.2. Zestawienie zbiorcze szczegółowe";
            mnuZestawienia_ZbS.Click += mnuZestawienia_ZbS_Click;
            // 
            // mnuZestawienia_ZbR
            // 
            mnuZestawienia_ZbR.Name = "mnuZestawienia_ZbR";
            mnuZestawienia_ZbR.Size = new Size(384, 22);
            mnuZestawienia_ZbR.Text = "2.3. Zestawienie grupami i podrupami szczegółowe";
            mnuZestawienia_ZbR.Click += mnuZestawienia_ZbR_Click;
            // 
            // mnuZestawienia_UmG
            // 
            mnuZestawienia_UmG.Name = "mnuZestawienia_UmG";
            mnuZestawienia_UmG.Size = new Size(296, 22);
            mnuZestawienia_UmG.Text = "3. Umorzenie i amortyzacja grupami";
            mnuZestawienia_UmG.Click += mnuZestawienia_UmG_Click;
            // 
            // mnuZestawienia_wykaz
            // 
            mnuZestawienia_wykaz.Name = "mnuZestawienia_wykaz";
            mnuZestawienia_wykaz.Size = new Size(296, 22);
            mnuZestawienia_wykaz.Text = "4. Zestawienie środków trwałych";
            mnuZestawienia_wykaz.Click += mnuZestawienia_wykaz_Click;
            // 
            // mnuZestawienia_dok
            // 
            mnuZestawienia_dok.DropDownItems.AddRange(new ToolStripItem[] { mnuZestawienia_dok_Wsz, mnuZestawienia_dok_ZM });
            mnuZestawienia_dok.Name = "mnuZestawienia_dok";
            mnuZestawienia_dok.Size = new Size(296, 22);
            mnuZestawienia_dok.Text = "5. Zestawienie dokumentów";
            mnuZestawienia_dok.Click += mnuZestawienia_dok_Click;
            // 
            // mnuZestawienia_dok_Wsz
            // 
            mnuZestawienia_dok_Wsz.Name = "mnuZestawienia_dok_Wsz";
            mnuZestawienia_dok_Wsz.Size = new Size(364, 22);
            mnuZestawienia_dok_Wsz.Text = "1. Wszystkie (bez zmiany miejsca użytkowania)";
            mnuZestawienia_dok_Wsz.Click += mnuZestawienia_dok_Wsz_Click;
            // 
            // mnuZestawienia_dok_ZM
            // 
            mnuZestawienia_dok_ZM.Name = "mnuZestawienia_dok_ZM";
            mnuZestawienia_dok_ZM.Size = new Size(364, 22);
            mnuZestawienia_dok_ZM.Text = "2. Dokumenty zmiany miejsca użytkowania";
            mnuZestawienia_dok_ZM.Click += mnuZestawienia_dok_ZM_Click;
            // 
            // mnuZestawienia_KartP
            // 
            mnuZestawienia_KartP.Name = "mnuZestawienia_KartP";
            mnuZestawienia_KartP.Size = new Size(296, 22);
            mnuZestawienia_KartP.Text = "6. Kartoteka środka trwałego";
            mnuZestawienia_KartP.Click += mnuZestawienia_KartP_Click;
            // 
            // mnuTransmisja
            // 
            mnuTransmisja.DropDownItems.AddRange(new ToolStripItem[] { mnuTransmisja_FK, mnuTransmisja_schematy });
            mnuTransmisja.Name = "mnuTransmisja";
            mnuTransmisja.Size = new Size(85, 44);
            mnuTransmisja.Text = "&Transmisja";
            // 
            // mnuTransmisja_FK
            // 
            mnuTransmisja_FK.Name = "mnuTransmisja_FK";
            mnuTransmisja_FK.Size = new Size(205, 22);
            mnuTransmisja_FK.Text = "Transmisja do FK";
            mnuTransmisja_FK.Click += mnuTransmisja_FK_Click;
            // 
            // mnuTransmisja_schematy
            // 
            mnuTransmisja_schematy.Name = "mnuTransmisja_schematy";
            mnuTransmisja_schematy.Size = new Size(205, 22);
            mnuTransmisja_schematy.Text = "Schematy księgowań";
            mnuTransmisja_schematy.Click += mnuTransmisja_schematy_Click;
            // 
            // mnuAdministracja
            // 
            mnuAdministracja.DropDownItems.AddRange(new ToolStripItem[] { mnuAdministracja_Slowniki, toolStripMenuItem5, mnuAdministracja_ZarzadzanieDostepem, mnuAdministracja_AlokacjaLicencji, toolStripMenuItem9, mnuAdministracja_ImportCSV });
            mnuAdministracja.Name = "mnuAdministracja";
            mnuAdministracja.Size = new Size(101, 44);
            mnuAdministracja.Text = "&Administracja";
            // 
            // mnuAdministracja_Slowniki
            // 
            mnuAdministracja_Slowniki.DropDownItems.AddRange(new ToolStripItem[] { mnuSlowniki_Jednostki, toolStripMenuItem3, mnuSlowniki_Uz, mnuSlowniki_SP, mnuSlowniki_SR, mnuSlowniki_ZF, mnuSlownki_RW, mnuSlowniki_Rodzaj, toolStripMenuItem6, mnuSlowniki_Kraje });
            mnuAdministracja_Slowniki.Name = "mnuAdministracja_Slowniki";
            mnuAdministracja_Slowniki.Size = new Size(277, 22);
            mnuAdministracja_Slowniki.Text = "Słowniki";
            // 
            // mnuSlowniki_Jednostki
            // 
            mnuSlowniki_Jednostki.Name = "mnuSlowniki_Jednostki";
            mnuSlowniki_Jednostki.Size = new Size(489, 22);
            mnuSlowniki_Jednostki.Text = "1. Jednostki";
            mnuSlowniki_Jednostki.Click += mnuSlowniki_Jednostki_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(486, 6);
            // 
            // mnuSlowniki_Uz
            // 
            mnuSlowniki_Uz.Name = "mnuSlowniki_Uz";
            mnuSlowniki_Uz.Size = new Size(489, 22);
            mnuSlowniki_Uz.Text = "Użytkownicy środków trwałych";
            mnuSlowniki_Uz.Click += mnuSlowniki_Uz_Click;
            // 
            // mnuSlowniki_SP
            // 
            mnuSlowniki_SP.Name = "mnuSlowniki_SP";
            mnuSlowniki_SP.Size = new Size(489, 22);
            mnuSlowniki_SP.Text = "Sposób przychodu";
            mnuSlowniki_SP.Click += mnuSlowniki_SP_Click;
            // 
            // mnuSlowniki_SR
            // 
            mnuSlowniki_SR.Name = "mnuSlowniki_SR";
            mnuSlowniki_SR.Size = new Size(489, 22);
            mnuSlowniki_SR.Text = "Sposób rozchodu";
            mnuSlowniki_SR.Click += mnuSlowniki_SR_Click;
            // 
            // mnuSlowniki_ZF
            // 
            mnuSlowniki_ZF.Name = "mnuSlowniki_ZF";
            mnuSlowniki_ZF.Size = new Size(489, 22);
            mnuSlowniki_ZF.Text = "Źródło finansowania";
            mnuSlowniki_ZF.Click += mnuSlowniki_ZF_Click;
            // 
            // mnuSlownki_RW
            // 
            mnuSlownki_RW.Name = "mnuSlownki_RW";
            mnuSlownki_RW.Size = new Size(489, 22);
            mnuSlownki_RW.Text = "Rodzaj własności";
            mnuSlownki_RW.Click += mnuSlownki_RW_Click;
            // 
            // mnuSlowniki_Rodzaj
            // 
            mnuSlowniki_Rodzaj.Name = "mnuSlowniki_Rodzaj";
            mnuSlowniki_Rodzaj.Size = new Size(489, 22);
            mnuSlowniki_Rodzaj.Text = "Klasyfikacja środków trwałych i wartości niematerialnych i prawnych";
            mnuSlowniki_Rodzaj.Click += mnuSlowniki_Rodzaj_Click;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new Size(486, 6);
            // 
            // mnuSlowniki_Kraje
            // 
            mnuSlowniki_Kraje.Name = "mnuSlowniki_Kraje";
            mnuSlowniki_Kraje.Size = new Size(489, 22);
            mnuSlowniki_Kraje.Text = "Kraje";
            mnuSlowniki_Kraje.Click += mnuSlowniki_Kraje_Click;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(274, 6);
            // 
            // mnuAdministracja_ZarzadzanieDostepem
            // 
            mnuAdministracja_ZarzadzanieDostepem.Name = "mnuAdministracja_ZarzadzanieDostepem";
            mnuAdministracja_ZarzadzanieDostepem.Size = new Size(277, 22);
            mnuAdministracja_ZarzadzanieDostepem.Text = "Zarządzanie dostępem ";
            mnuAdministracja_ZarzadzanieDostepem.Click += mnuAdministracja_ZarzadzanieDostepem_Click;
            // 
            // mnuAdministracja_AlokacjaLicencji
            // 
            mnuAdministracja_AlokacjaLicencji.Name = "mnuAdministracja_AlokacjaLicencji";
            mnuAdministracja_AlokacjaLicencji.Size = new Size(277, 22);
            mnuAdministracja_AlokacjaLicencji.Text = "Alokacja licencji";
            mnuAdministracja_AlokacjaLicencji.Click += mnuAdministracja_AlokacjaLicencji_Click;
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new Size(274, 6);
            // 
            // mnuAdministracja_ImportCSV
            // 
            mnuAdministracja_ImportCSV.Name = "mnuAdministracja_ImportCSV";
            mnuAdministracja_ImportCSV.Size = new Size(277, 22);
            mnuAdministracja_ImportCSV.Text = "Import kartotek STW z pliku CSV";
            mnuAdministracja_ImportCSV.Click += mnuAdministracja_ImportCSV_Click;
            // 
            // mnuInne
            // 
            mnuInne.DropDownItems.AddRange(new ToolStripItem[] { mnuInne_JPK_ST });
            mnuInne.Name = "mnuInne";
            mnuInne.Size = new Size(47, 44);
            mnuInne.Text = "&Inne";
            // 
            // mnuInne_JPK_ST
            // 
            mnuInne_JPK_ST.Name = "mnuInne_JPK_ST";
            mnuInne_JPK_ST.Size = new Size(147, 22);
            mnuInne_JPK_ST.Text = "JPK_ST_KR";
            mnuInne_JPK_ST.Click += mnuInne_JPK_ST_Click;
            // 
            // mnuOkna
            // 
            mnuOkna.Name = "mnuOkna";
            mnuOkna.Size = new Size(52, 44);
            mnuOkna.Text = "&Okna";
            // 
            // mnuPomoc
            // 
            mnuPomoc.Alignment = ToolStripItemAlignment.Right;
            mnuPomoc.DropDownItems.AddRange(new ToolStripItem[] { mnuPomoc_OProgramie, mnuPomoc_Licencja, mnuPomoc_Dokumentacja, mnuPomoc_Nawigacja, toolStripMenuItem11, mnuPomoc_PomocRENRONEX, cmdPomoc_PomocRustDeks, mnuPomoc_ZmianyWProgramie });
            mnuPomoc.Name = "mnuPomoc";
            mnuPomoc.Size = new Size(63, 44);
            mnuPomoc.Text = "Pomoc";
            // 
            // mnuPomoc_OProgramie
            // 
            mnuPomoc_OProgramie.Name = "mnuPomoc_OProgramie";
            mnuPomoc_OProgramie.Size = new Size(229, 22);
            mnuPomoc_OProgramie.Text = "O programie";
            mnuPomoc_OProgramie.Click += mnuPomoc_OProgramie_Click;
            // 
            // mnuPomoc_Licencja
            // 
            mnuPomoc_Licencja.Name = "mnuPomoc_Licencja";
            mnuPomoc_Licencja.Size = new Size(229, 22);
            mnuPomoc_Licencja.Text = "Obsługa licencji";
            mnuPomoc_Licencja.Click += mnuPomoc_Licencja_Click;
            // 
            // mnuPomoc_Dokumentacja
            // 
            mnuPomoc_Dokumentacja.Name = "mnuPomoc_Dokumentacja";
            mnuPomoc_Dokumentacja.Size = new Size(229, 22);
            mnuPomoc_Dokumentacja.Text = "Dokumentacja";
            mnuPomoc_Dokumentacja.Click += mnuPomoc_Dokumentacja_Click;
            // 
            // mnuPomoc_Nawigacja
            // 
            mnuPomoc_Nawigacja.Name = "mnuPomoc_Nawigacja";
            mnuPomoc_Nawigacja.Size = new Size(229, 22);
            mnuPomoc_Nawigacja.Text = "Skróty klawiaturowe";
            mnuPomoc_Nawigacja.Click += mnuPomoc_Nawigacja_Click;
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new Size(226, 6);
            // 
            // mnuPomoc_PomocRENRONEX
            // 
            mnuPomoc_PomocRENRONEX.Image = (Image)resources.GetObject("mnuPomoc_PomocRENRONEX.Image");
            mnuPomoc_PomocRENRONEX.Name = "mnuPomoc_PomocRENRONEX";
            mnuPomoc_PomocRENRONEX.Size = new Size(229, 22);
            mnuPomoc_PomocRENRONEX.Text = "Pomoc zdalna";
            mnuPomoc_PomocRENRONEX.Click += mnuPomoc_PomocRENRONEX_Click;
            // 
            // cmdPomoc_PomocRustDeks
            // 
            cmdPomoc_PomocRustDeks.Image = (Image)resources.GetObject("cmdPomoc_PomocRustDeks.Image");
            cmdPomoc_PomocRustDeks.Name = "cmdPomoc_PomocRustDeks";
            cmdPomoc_PomocRustDeks.Size = new Size(229, 22);
            cmdPomoc_PomocRustDeks.Text = "Szybka pomoc RustDesk";
            cmdPomoc_PomocRustDeks.Click += cmdPomoc_PomocRustDesk_Click;
            // 
            // mnuPomoc_ZmianyWProgramie
            // 
            mnuPomoc_ZmianyWProgramie.Name = "mnuPomoc_ZmianyWProgramie";
            mnuPomoc_ZmianyWProgramie.Size = new Size(229, 22);
            mnuPomoc_ZmianyWProgramie.Text = "Zmiany w programie";
            mnuPomoc_ZmianyWProgramie.Click += mnuPomoc_ZmianyWProgramie_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(12, 44);
            // 
            // mnuJednostka
            // 
            mnuJednostka.Alignment = ToolStripItemAlignment.Right;
            mnuJednostka.Name = "mnuJednostka";
            mnuJednostka.Size = new Size(82, 44);
            mnuJednostka.Text = "&Jednostka";
            mnuJednostka.Click += mnuJednostka_Click;
            // 
            // statusStrip
            // 
            statusStrip.Font = new Font("Tahoma", 10F);
            statusStrip.Items.AddRange(new ToolStripItem[] { lblLoggedUser, lblCurrentConnection, lblSpace, lblLicencja });
            statusStrip.Location = new Point(0, 704);
            statusStrip.Name = "statusStrip";
            statusStrip.Padding = new Padding(1, 0, 35, 0);
            statusStrip.Size = new Size(1296, 24);
            statusStrip.TabIndex = 9;
            statusStrip.Text = "stsStrip";
            // 
            // lblLoggedUser
            // 
            lblLoggedUser.BackColor = SystemColors.Info;
            lblLoggedUser.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            lblLoggedUser.ImageAlign = ContentAlignment.MiddleLeft;
            lblLoggedUser.Name = "lblLoggedUser";
            lblLoggedUser.Size = new Size(151, 19);
            lblLoggedUser.Text = "Witaj, zalogowany @";
            // 
            // lblCurrentConnection
            // 
            lblCurrentConnection.BackColor = Color.PaleTurquoise;
            lblCurrentConnection.DoubleClickEnabled = true;
            lblCurrentConnection.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            lblCurrentConnection.ForeColor = Color.MidnightBlue;
            lblCurrentConnection.Image = (Image)resources.GetObject("lblCurrentConnection.Image");
            lblCurrentConnection.Name = "lblCurrentConnection";
            lblCurrentConnection.Size = new Size(105, 19);
            lblCurrentConnection.Text = "Połączenie..";
            lblCurrentConnection.DoubleClick += lblCurrentConnection_DoubleClick;
            // 
            // lblSpace
            // 
            lblSpace.Name = "lblSpace";
            lblSpace.Size = new Size(927, 19);
            lblSpace.Spring = true;
            // 
            // lblLicencja
            // 
            lblLicencja.Name = "lblLicencja";
            lblLicencja.Size = new Size(77, 19);
            lblLicencja.Text = "Licencja - ?";
            // 
            // F_Main
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1296, 728);
            Controls.Add(mnuMain);
            Controls.Add(statusStrip);
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            Margin = new Padding(4, 4, 4, 4);
            MinimumSize = new Size(931, 511);
            Name = "F_Main";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "TELDARO.NET";
            WindowState = FormWindowState.Maximized;
            FormClosing += F_Main_FormClosing;
            FormClosed += F_Main_FormClosed;
            Shown += F_Main_Shown;
            Resize += F_Main_Resize;
            mnuMain.ResumeLayout(false);
            mnuMain.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private MenuStrip mnuMain;
        private ToolStripMenuItem mnuProgram;
        private ToolStripMenuItem mnuProgram_ChangePwd;
        private ToolStripMenuItem mnuProgram_Parametry;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuProgram_Zakoncz;
        private ToolStripMenuItem mnuAdministracja;
        private ToolStripMenuItem mnuAdministracja_Slowniki;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem mnuAdministracja_ZarzadzanieDostepem;
        private ToolStripMenuItem mnuAdministracja_AlokacjaLicencji;
        private ToolStripMenuItem mnuZestawienia;
        private ToolStripMenuItem mnuOkna;
        private ToolStripMenuItem mnuPomoc;
        private ToolStripMenuItem mnuPomoc_OProgramie;
        private ToolStripMenuItem mnuPomoc_Licencja;
        private ToolStripMenuItem mnuPomoc_Dokumentacja;
        private ToolStripMenuItem mnuPomoc_Nawigacja;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem mnuJednostka;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblLoggedUser;
        private ToolStripStatusLabel lblCurrentConnection;
        private ToolStripStatusLabel lblSpace;
        private ToolStripStatusLabel lblLicencja;
        private ToolStripMenuItem mnuSlowniki_Jednostki;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem mnuSlowniki_SP;
        private ToolStripMenuItem mnuSlowniki_Kraje;
        private ToolStripMenuItem mnuSlowniki_SR;
        private ToolStripMenuItem mnuSlownki_RW;
        private ToolStripMenuItem mnuSlowniki_ZF;
        private ToolStripMenuItem mnuKartoteki;
        private ToolStripMenuItem mnuProgramNaliczeniaToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem mnuDokumenty;
        private ToolStripMenuItem mnuDokumenty_prz;
        private ToolStripMenuItem mnuDokumenty_roz;
        private ToolStripMenuItem mnuDokumenty_czRoz;
        private ToolStripMenuItem mnuDokumenty_mod;
        private ToolStripMenuItem mnuDokumenty_kor;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mnuDokumenty_zmM;
        private ToolStripMenuItem mnuDokumenty_dzie;
        private ToolStripMenuItem mnuTransmisja;
        private ToolStripMenuItem mnuTransmisja_FK;
        private ToolStripMenuItem mnuTransmisja_schematy;
        private ToolStripMenuItem mnuSlowniki_Uz;
        private ToolStripMenuItem mnuSlowniki_Rodzaj;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem mnuDokumentu_stawki;
        private ToolStripMenuItem mnuKartoteka_prz;
        private ToolStripMenuItem mnuKartoteka_jezyki;
        private ToolStripMenuItem mnuZestawienia_KartA;
        private ToolStripMenuItem mnuZestawienia_Zb;
        private ToolStripMenuItem mnuZestawienia_ZbG;
        private ToolStripMenuItem mnuZestawienia_ZbS;
        private ToolStripMenuItem mnuZestawienia_UmG;
        private ToolStripMenuItem mnuDokumenty_wykPR;
        private ToolStripMenuItem mnuKartoteka_planA;
        private ToolStripMenuItem mnuZestawienia_wykaz;
        private ToolStripMenuItem mnuKartoteka_Koszty;
        private ToolStripMenuItem mnuZestawienia_dok;
        private ToolStripMenuItem mnuProgram_ChangeConnection;
        private ToolStripMenuItem mnuZestawienia_KartP;
        private ToolStripMenuItem mnuZestawienia_ZbR;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem mnuDokumenty_inw;
        private ToolStripMenuItem mnuPomoc_PomocRENRONEX;
        private ToolStripMenuItem mnuPomoc_ZmianyWProgramie;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem cmdPomoc_PomocRustDeks;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem mnuAdministracja_ImportCSV;
        private ToolStripMenuItem mnuZestawienia_dok_Wsz;
        private ToolStripMenuItem mnuZestawienia_dok_ZM;
        private ToolStripMenuItem mnuInne;
        private ToolStripMenuItem mnuInne_JPK_ST;
    }
}
