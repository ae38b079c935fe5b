namespace SYRORIX
{
    public partial class F_Main : System.Windows.Forms.Form {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
            mnuMain = new System.Windows.Forms.MenuStrip();
            mnuProgram = new System.Windows.Forms.ToolStripMenuItem();
            mnuProgram_ChangePwd = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            mnuProgram_ScematySK = new System.Windows.Forms.ToolStripMenuItem();
            mnuProgram_Parametry = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            mnuProgram_RozlMies = new System.Windows.Forms.ToolStripMenuItem();
            mnuProgram_ZamKont = new System.Windows.Forms.ToolStripMenuItem();
            mnuProgram_ZatwPaczek = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem38 = new System.Windows.Forms.ToolStripSeparator();
            mnuProgram_ZamRoku = new System.Windows.Forms.ToolStripMenuItem();
            mnuProbram_ZamRokuB = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
            mnuProgram_ChangeConnection = new System.Windows.Forms.ToolStripMenuItem();
            mnuProgram_Zakoncz = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_Paczki = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_Rej = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_Monity = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_RoznKurs = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_RoznKursNZ = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_RoznKursPR = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_KosztyOkr = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_WW = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_NotyKor = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            mnuDokumenty_Dziennik = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_PrzeliczNrEwid = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem53 = new System.Windows.Forms.ToolStripSeparator();
            mnuDokumenty_NiepobraneSekr = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_ZKSeF = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_ZKSeF_Przych = new System.Windows.Forms.ToolStripMenuItem();
            mnuDokumenty_ZKSeF_Wych = new System.Windows.Forms.ToolStripMenuItem();
            mnuKartoteki = new System.Windows.Forms.ToolStripMenuItem();
            mnuKartoteki_StanyKont = new System.Windows.Forms.ToolStripMenuItem();
            mnuKartoteki_StanyKonta = new System.Windows.Forms.ToolStripMenuItem();
            mnuKartoteki_Kontr = new System.Windows.Forms.ToolStripMenuItem();
            mnuKartoteki_Prac = new System.Windows.Forms.ToolStripMenuItem();
            mnuKartoteki_przelewy = new System.Windows.Forms.ToolStripMenuItem();
            mnuKartoteki_PlanKont = new System.Windows.Forms.ToolStripMenuItem();
            mnuKartoteki_PlanKontKraj = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem52 = new System.Windows.Forms.ToolStripSeparator();
            mnuKartoteki_KPIR = new System.Windows.Forms.ToolStripMenuItem();
            mnuAnalizy = new System.Windows.Forms.ToolStripMenuItem();
            mnuAnalizy_NalZob = new System.Windows.Forms.ToolStripMenuItem();
            mnuAnalizy_PozRoz = new System.Windows.Forms.ToolStripMenuItem();
            mnuAnalizy_ObrKontr = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            mnuAnalizy_WplWyd = new System.Windows.Forms.ToolStripMenuItem();
            mnuAnalizy_Fifo = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            mnuAnalizy_ZgodnRej = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            mnuAnalizy_KosztyPozab = new System.Windows.Forms.ToolStripMenuItem();
            mnuAnalizy_KosztyBud = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            mnuAnalizy_Specjalne = new System.Windows.Forms.ToolStripMenuItem();
            mnuAnalizy_Specjalne1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuAnalizy_Specjalne2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem47 = new System.Windows.Forms.ToolStripSeparator();
            mnuAnalizy_WyszDekr = new System.Windows.Forms.ToolStripMenuItem();
            mnuZestawienia = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_KsiegaG = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_KsiegaG1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_KsiegaG2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_ObrotyK1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_ObrotyK2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_Rej = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_RejZS = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_RejSS = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_RejZZ = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_RejSZ = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_Rej_WW = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_RejKontr = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_RejKontrD = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem42 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_RejW = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_RejMkW = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem50 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_RejZSOss = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_RejSSOss = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem51 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_ObrotyKontrah = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_Zapisy = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_ZapisyD = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem43 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_ZapisyKOE = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_ZapisyOE = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem44 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_ZapKontr = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_ZapisyW = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem45 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_ZapisyJN1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_ZapisyJN2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_NalZob4 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob5 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob6 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob7 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob8 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob9 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob10 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob11 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob12 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob13 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem46 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_NalZob14 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob14_1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob14_2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob14_3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem48 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_NalZob15 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob15_2023 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob15_2022 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob16 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob16_Wersja2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob16_Wersja1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob17 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_NalZob18 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_PozRoz = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_Koszty = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_Koszty1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            mnuZest_Koszty2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_Koszty3 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_Koszty4 = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_Dzienik = new System.Windows.Forms.ToolStripMenuItem();
            bilansOtwarciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_Inne = new System.Windows.Forms.ToolStripMenuItem();
            mnuZest_Inne_PlanKont = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            mnuZestawienia_Definiowalne = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_Podst = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_W = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_Contr = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_ContrA = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_ContrP = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_ContrW = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            mnuSpr_Vat7 = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_JPKVat = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            mnuSpr_JPK_V7 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            mnuSpr_VatUE = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_VIUDO = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem36 = new System.Windows.Forms.ToolStripSeparator();
            mnuSpr_Pod = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_WynFin = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_Wspolnicy = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem49 = new System.Windows.Forms.ToolStripSeparator();
            mnuSpr_JPK_KR = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_JPK_KR_PD = new System.Windows.Forms.ToolStripMenuItem();
            mnuSpr_JPK_WB = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans_P88Obrot = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans_P88ObrotXML = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            mnuTrans_Dekrety = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans_DekretyPodst = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            mnuTrans_WB = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans_CzCollect = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            mnuTrans_RozPlac = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans_SklPlac = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            mnuTrans_STW = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            mnuTrans_Kasa = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans_KasaBank = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans_KasaBankXML = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem40 = new System.Windows.Forms.ToolStripSeparator();
            mnuTrans_Cz = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans_Cz1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTrans_Cz2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuBudzet = new System.Windows.Forms.ToolStripMenuItem();
            mnuBudzet_Plan = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            mnuBudzet_Zest = new System.Windows.Forms.ToolStripMenuItem();
            mnuBudzet_Zest1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuBudzet_Zest2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuBudzet_Zest3 = new System.Windows.Forms.ToolStripMenuItem();
            mnuBudzet_Zest4 = new System.Windows.Forms.ToolStripMenuItem();
            mnuBudzet_Spr = new System.Windows.Forms.ToolStripMenuItem();
            mnuBudzet_Spr1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuBudzet_Spr2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
            mnuBudzet_Spr3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            mnuBudzet_Vat = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
            mnuBudzet_Zad = new System.Windows.Forms.ToolStripMenuItem();
            mnuAdministracja = new System.Windows.Forms.ToolStripMenuItem();
            mnuAdministracja_Slowniki = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_Jednostki = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_LataObrotowe = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_OkresySpraw = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            mnuSlowniki_TypyKlientow = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_Kraje = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_TypyKlentow = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_Regiony = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_StatusyKlientow = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_FormyPrawne = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_SegmentyRynku = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_Wojew = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            mnuSlowniki_Urzedy = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            mnuSlowniki_BankiWlasne = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_SposobyZaplat = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_Waluty = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_Waluty_Kursy = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_Waluty_Definicje = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_TabeleOdsetek = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_DniSwiateczne = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            mnuSlowniki_StawkiVAT = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_GrupyVAT = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_RejestryVAT = new System.Windows.Forms.ToolStripMenuItem();
            wykazRejestrówVATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            mnuSlowniki_TypyDowKs = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlownki_Zesp = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlownki_Rozrachunki = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            mnuSlowniki_Jm = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_Jn = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_GJn = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_OE = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            mnuSlowniki_EwPozab = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_TypyRM = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            mnuSlowniki_WW = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_WW1 = new System.Windows.Forms.ToolStripMenuItem();
            kmnuSlowniki_WW2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_WW3 = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_WW4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem39 = new System.Windows.Forms.ToolStripSeparator();
            mnuSlowniki_KB = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_KB1 = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_KB2 = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_KB3 = new System.Windows.Forms.ToolStripMenuItem();
            mnuSlowniki_KB4 = new System.Windows.Forms.ToolStripMenuItem();
            mnuAdministracja_Inne = new System.Windows.Forms.ToolStripMenuItem();
            mnuInne_OdtwP = new System.Windows.Forms.ToolStripMenuItem();
            mnuInne_KasArch = new System.Windows.Forms.ToolStripMenuItem();
            mnuInne_SprDef = new System.Windows.Forms.ToolStripMenuItem();
            mnuInne_SwojePaczki = new System.Windows.Forms.ToolStripMenuItem();
            mnuInne_PrzeliczenieOperacjiGospodarczej = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            mnuAdministracja_ZarzadzanieDostepem = new System.Windows.Forms.ToolStripMenuItem();
            mnuAdministracja_AlokacjaLicencji = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            mnuAdministracja_RejestracjaWtyczek = new System.Windows.Forms.ToolStripMenuItem();
            mnuOkna = new System.Windows.Forms.ToolStripMenuItem();
            mnuPomoc = new System.Windows.Forms.ToolStripMenuItem();
            mnuPomoc_OProgramie = new System.Windows.Forms.ToolStripMenuItem();
            mnuPomoc_Licencja = new System.Windows.Forms.ToolStripMenuItem();
            mnuPomoc_Dokumentacja = new System.Windows.Forms.ToolStripMenuItem();
            mnuPomoc_ZmianyWProgramie = new System.Windows.Forms.ToolStripMenuItem();
            mnuPomoc_Nawigacja = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem41 = new System.Windows.Forms.ToolStripSeparator();
            mnuPomoc_PomocRENRONEX = new System.Windows.Forms.ToolStripMenuItem();
            mnuPomoc_PomocRustDesk = new System.Windows.Forms.ToolStripMenuItem();
            mnuOkrSpr = new System.Windows.Forms.ToolStripMenuItem();
            mnuJednostka = new System.Windows.Forms.ToolStripMenuItem();
            statusStrip = new System.Windows.Forms.StatusStrip();
            lblLoggedUser = new System.Windows.Forms.ToolStripStatusLabel();
            lblCurrentConnection = new System.Windows.Forms.ToolStripStatusLabel();
            lblSpace = new System.Windows.Forms.ToolStripStatusLabel();
            lblLicencja = new System.Windows.Forms.ToolStripStatusLabel();
            mnuMain.SuspendLayout();
            statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            mnuMain.AutoSize = false;
            mnuMain.Font = new System.Drawing.Font("Tahoma", 10F);
            mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuProgram, mnuDokumenty, mnuKartoteki, mnuAnalizy, mnuZestawienia, mnuSpr, mnuTrans, mnuBudzet, mnuAdministracja, mnuOkna, mnuPomoc, mnuOkrSpr, mnuJednostka });
            mnuMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            mnuMain.Location = new System.Drawing.Point(0, 0);
            mnuMain.MdiWindowListItem = mnuOkna;
            mnuMain.MinimumSize = new System.Drawing.Size(0, 58);
            mnuMain.Name = "mnuMain";
            mnuMain.Padding = new System.Windows.Forms.Padding(9, 7, 0, 7);
            mnuMain.ShowItemToolTips = true;
            mnuMain.Size = new System.Drawing.Size(1356, 58);
            mnuMain.TabIndex = 10;
            mnuMain.Text = "Menu główne";
            // 
            // mnuProgram
            // 
            mnuProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuProgram_ChangePwd, toolStripMenuItem11, mnuProgram_ScematySK, mnuProgram_Parametry, toolStripMenuItem1, mnuProgram_RozlMies, mnuProgram_ZamKont, mnuProgram_ZatwPaczek, toolStripMenuItem38, mnuProgram_ZamRoku, mnuProbram_ZamRokuB, toolStripMenuItem37, mnuProgram_ChangeConnection, mnuProgram_Zakoncz });
            mnuProgram.Image = (System.Drawing.Image)c.GetObject("mnuProgram.Image");
            mnuProgram.Name = "mnuProgram";
            mnuProgram.Size = new System.Drawing.Size(89, 44);
            mnuProgram.Text = "&Program";
            // 
            // mnuProgram_ChangePwd
            // 
            mnuProgram_ChangePwd.Image = (System.Drawing.Image)c.GetObject("mnuProgram_ChangePwd.Image");
            mnuProgram_ChangePwd.Name = "mnuProgram_ChangePwd";
            mnuProgram_ChangePwd.Size = new System.Drawing.Size(492, 22);
            mnuProgram_ChangePwd.Text = "Zmień hasło";
            mnuProgram_ChangePwd.Click += mnuProgram_ChangePwd_Click;
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new System.Drawing.Size(489, 6);
            // 
            // mnuProgram_ScematySK
            // 
            mnuProgram_ScematySK.Name = "mnuProgram_ScematySK";
            mnuProgram_ScematySK.Size = new System.Drawing.Size(492, 22);
            mnuProgram_ScematySK.Text = "Schematy księgowań";
            mnuProgram_ScematySK.Click += mnuProgram_ScematySK_Click;
            // 
            // mnuProgram_Parametry
            // 
            mnuProgram_Parametry.Image = (System.Drawing.Image)c.GetObject("mnuProgram_Parametry.Image");
            mnuProgram_Parametry.Name = "mnuProgram_Parametry";
            mnuProgram_Parametry.Size = new System.Drawing.Size(492, 22);
            mnuProgram_Parametry.Text = "Parametry";
            mnuProgram_Parametry.Click += mnuProgram_Parametry_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(489, 6);
            // 
            // mnuProgram_RozlMies
            // 
            mnuProgram_RozlMies.Name = "mnuProgram_RozlMies";
            mnuProgram_RozlMies.Size = new System.Drawing.Size(492, 22);
            mnuProgram_RozlMies.Text = "Rozliczenie miesiąca";
            mnuProgram_RozlMies.Click += mnuProgram_RozlMies_Click;
            // 
            // mnuProgram_ZamKont
            // 
            mnuProgram_ZamKont.Name = "mnuProgram_ZamKont";
            mnuProgram_ZamKont.Size = new System.Drawing.Size(492, 22);
            mnuProgram_ZamKont.Text = "Zamknięcie kont";
            mnuProgram_ZamKont.Click += mnuProgram_ZamKont_Click;
            // 
            // mnuProgram_ZatwPaczek
            // 
            mnuProgram_ZatwPaczek.Name = "mnuProgram_ZatwPaczek";
            mnuProgram_ZatwPaczek.Size = new System.Drawing.Size(492, 22);
            mnuProgram_ZatwPaczek.Text = "Zatwierdzanie  wszystkich paczek z okresu (zbilansowanych)  bez BO";
            mnuProgram_ZatwPaczek.Click += mnuProgram_ZatwPaczek_Click;
            // 
            // toolStripMenuItem38
            // 
            toolStripMenuItem38.Name = "toolStripMenuItem38";
            toolStripMenuItem38.Size = new System.Drawing.Size(489, 6);
            // 
            // mnuProgram_ZamRoku
            // 
            mnuProgram_ZamRoku.Name = "mnuProgram_ZamRoku";
            mnuProgram_ZamRoku.Size = new System.Drawing.Size(492, 22);
            mnuProgram_ZamRoku.Text = "Zamknięcie roku";
            mnuProgram_ZamRoku.Click += mnuProgram_ZamRoku_Click;
            // 
            // mnuProbram_ZamRokuB
            // 
            mnuProbram_ZamRokuB.Name = "mnuProbram_ZamRokuB";
            mnuProbram_ZamRokuB.Size = new System.Drawing.Size(492, 22);
            mnuProbram_ZamRokuB.Text = "Zamkniecie roku - BO w innej bazie lub jednostce";
            mnuProbram_ZamRokuB.Click += mnuProgram_ZamRokuB_Click;
            // 
            // toolStripMenuItem37
            // 
            toolStripMenuItem37.Name = "toolStripMenuItem37";
            toolStripMenuItem37.Size = new System.Drawing.Size(489, 6);
            // 
            // mnuProgram_ChangeConnection
            // 
            mnuProgram_ChangeConnection.Image = (System.Drawing.Image)c.GetObject("mnuProgram_ChangeConnection.Image");
            mnuProgram_ChangeConnection.Name = "mnuProgram_ChangeConnection";
            mnuProgram_ChangeConnection.Size = new System.Drawing.Size(492, 22);
            mnuProgram_ChangeConnection.Text = "Zmiana połaczenia i ponowne logowanie";
            mnuProgram_ChangeConnection.Click += mnuProgram_ChangeConnection_Click;
            // 
            // mnuProgram_Zakoncz
            // 
            mnuProgram_Zakoncz.Image = (System.Drawing.Image)c.GetObject("mnuProgram_Zakoncz.Image");
            mnuProgram_Zakoncz.Name = "mnuProgram_Zakoncz";
            mnuProgram_Zakoncz.Size = new System.Drawing.Size(492, 22);
            mnuProgram_Zakoncz.Text = "Zakończ";
            mnuProgram_Zakoncz.Click += mnuProgram_Zakoncz_Click;
            // 
            // mnuDokumenty
            // 
            mnuDokumenty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuDokumenty_Paczki, mnuDokumenty_Rej, mnuDokumenty_Monity, mnuDokumenty_RoznKurs, mnuDokumenty_KosztyOkr, mnuDokumenty_WW, mnuDokumenty_NotyKor, toolStripMenuItem28, mnuDokumenty_Dziennik, mnuDokumenty_PrzeliczNrEwid, toolStripMenuItem53, mnuDokumenty_NiepobraneSekr, mnuDokumenty_ZKSeF });
            mnuDokumenty.Name = "mnuDokumenty";
            mnuDokumenty.Size = new System.Drawing.Size(93, 44);
            mnuDokumenty.Text = "&Dokumenty";
            // 
            // mnuDokumenty_Paczki
            // 
            mnuDokumenty_Paczki.Name = "mnuDokumenty_Paczki";
            mnuDokumenty_Paczki.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_Paczki.Text = "Dowody księgowe";
            mnuDokumenty_Paczki.Click += mnuDokumenty_Paczki_Click;
            // 
            // mnuDokumenty_Rej
            // 
            mnuDokumenty_Rej.Name = "mnuDokumenty_Rej";
            mnuDokumenty_Rej.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_Rej.Text = "Rejestry VAT";
            mnuDokumenty_Rej.Click += mnuDokumenty_Rej_Click;
            // 
            // mnuDokumenty_Monity
            // 
            mnuDokumenty_Monity.Name = "mnuDokumenty_Monity";
            mnuDokumenty_Monity.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_Monity.Text = "Monity i noty odsetkowe";
            mnuDokumenty_Monity.Click += mnuDokumenty_Monity_Click;
            // 
            // mnuDokumenty_RoznKurs
            // 
            mnuDokumenty_RoznKurs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuDokumenty_RoznKursNZ, mnuDokumenty_RoznKursPR });
            mnuDokumenty_RoznKurs.Name = "mnuDokumenty_RoznKurs";
            mnuDokumenty_RoznKurs.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_RoznKurs.Text = "Różnice kursowe";
            // 
            // mnuDokumenty_RoznKursNZ
            // 
            mnuDokumenty_RoznKursNZ.Name = "mnuDokumenty_RoznKursNZ";
            mnuDokumenty_RoznKursNZ.Size = new System.Drawing.Size(227, 22);
            mnuDokumenty_RoznKursNZ.Text = "Należności i zobowiązania";
            mnuDokumenty_RoznKursNZ.Click += mnuDokumenty_RoznKursNZ_Click;
            // 
            // mnuDokumenty_RoznKursPR
            // 
            mnuDokumenty_RoznKursPR.Name = "mnuDokumenty_RoznKursPR";
            mnuDokumenty_RoznKursPR.Size = new System.Drawing.Size(227, 22);
            mnuDokumenty_RoznKursPR.Text = "Pozostałe rozrachunki";
            mnuDokumenty_RoznKursPR.Click += mnuDokumenty_RoznKursPR_Click;
            // 
            // mnuDokumenty_KosztyOkr
            // 
            mnuDokumenty_KosztyOkr.Name = "mnuDokumenty_KosztyOkr";
            mnuDokumenty_KosztyOkr.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_KosztyOkr.Text = "Rozliczenia międzyokresowe kosztów";
            mnuDokumenty_KosztyOkr.Click += mnuDokumenty_KosztyOkr_Click;
            // 
            // mnuDokumenty_WW
            // 
            mnuDokumenty_WW.Name = "mnuDokumenty_WW";
            mnuDokumenty_WW.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_WW.Text = "Intrastat";
            mnuDokumenty_WW.Click += mnuDokumenty_WW_Click;
            // 
            // mnuDokumenty_NotyKor
            // 
            mnuDokumenty_NotyKor.Name = "mnuDokumenty_NotyKor";
            mnuDokumenty_NotyKor.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_NotyKor.Text = "Noty korygujące";
            mnuDokumenty_NotyKor.Click += mnuDokumenty_NotyKor_Click;
            // 
            // toolStripMenuItem28
            // 
            toolStripMenuItem28.Name = "toolStripMenuItem28";
            toolStripMenuItem28.Size = new System.Drawing.Size(362, 6);
            // 
            // mnuDokumenty_Dziennik
            // 
            mnuDokumenty_Dziennik.Name = "mnuDokumenty_Dziennik";
            mnuDokumenty_Dziennik.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_Dziennik.Text = "Dziennik";
            mnuDokumenty_Dziennik.Click += mnuDokumenty_Dziennik_Click;
            // 
            // mnuDokumenty_PrzeliczNrEwid
            // 
            mnuDokumenty_PrzeliczNrEwid.Name = "mnuDokumenty_PrzeliczNrEwid";
            mnuDokumenty_PrzeliczNrEwid.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_PrzeliczNrEwid.Text = "Przeliczenie numerów ewidencyjnych dowodów";
            mnuDokumenty_PrzeliczNrEwid.Click += mnuDokumenty_PrzeliczNrEwid_Click;
            // 
            // toolStripMenuItem53
            // 
            toolStripMenuItem53.Name = "toolStripMenuItem53";
            toolStripMenuItem53.Size = new System.Drawing.Size(362, 6);
            // 
            // mnuDokumenty_NiepobraneSekr
            // 
            mnuDokumenty_NiepobraneSekr.Name = "mnuDokumenty_NiepobraneSekr";
            mnuDokumenty_NiepobraneSekr.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_NiepobraneSekr.Text = "Niepobrane dokumenty z Sekretariatu";
            mnuDokumenty_NiepobraneSekr.Click += mnuDokumenty_NiepobraneSekr_Click;
            // 
            // mnuDokumenty_ZKSeF
            // 
            mnuDokumenty_ZKSeF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuDokumenty_ZKSeF_Przych, mnuDokumenty_ZKSeF_Wych });
            mnuDokumenty_ZKSeF.Name = "mnuDokumenty_ZKSeF";
            mnuDokumenty_ZKSeF.Size = new System.Drawing.Size(365, 22);
            mnuDokumenty_ZKSeF.Text = "Dokumenty z KSeF";
            // 
            // mnuDokumenty_ZKSeF_Przych
            // 
            mnuDokumenty_ZKSeF_Przych.Name = "mnuDokumenty_ZKSeF_Przych";
            mnuDokumenty_ZKSeF_Przych.Size = new System.Drawing.Size(161, 22);
            mnuDokumenty_ZKSeF_Przych.Text = "Przychodzące";
            mnuDokumenty_ZKSeF_Przych.Click += mnuDokumenty_ZKSeF_Przych_Click;
            // 
            // mnuDokumenty_ZKSeF_Wych
            // 
            mnuDokumenty_ZKSeF_Wych.Name = "mnuDokumenty_ZKSeF_Wych";
            mnuDokumenty_ZKSeF_Wych.Size = new System.Drawing.Size(161, 22);
            mnuDokumenty_ZKSeF_Wych.Text = "Wychodzące";
            mnuDokumenty_ZKSeF_Wych.Visible = false;
            mnuDokumenty_ZKSeF_Wych.Click += mnuDokumenty_ZKSeF_Wych_Click;
            // 
            // mnuKartoteki
            // 
            mnuKartoteki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuKartoteki_StanyKont, mnuKartoteki_StanyKonta, mnuKartoteki_Kontr, mnuKartoteki_Prac, mnuKartoteki_przelewy, mnuKartoteki_PlanKont, mnuKartoteki_PlanKontKraj, toolStripMenuItem52, mnuKartoteki_KPIR });
            mnuKartoteki.Name = "mnuKartoteki";
            mnuKartoteki.Size = new System.Drawing.Size(74, 44);
            mnuKartoteki.Text = "&Kartoteki";
            // 
            // mnuKartoteki_StanyKont
            // 
            mnuKartoteki_StanyKont.Name = "mnuKartoteki_StanyKont";
            mnuKartoteki_StanyKont.Size = new System.Drawing.Size(343, 22);
            mnuKartoteki_StanyKont.Text = "Stany i obroty kont";
            mnuKartoteki_StanyKont.Click += mnuKartoteki_StanyKont_Click;
            // 
            // mnuKartoteki_StanyKonta
            // 
            mnuKartoteki_StanyKonta.Name = "mnuKartoteki_StanyKonta";
            mnuKartoteki_StanyKonta.Size = new System.Drawing.Size(343, 22);
            mnuKartoteki_StanyKonta.Text = "Stany i obroty konta";
            mnuKartoteki_StanyKonta.Click += mnuKartoteki_StanyKonta_Click;
            // 
            // mnuKartoteki_Kontr
            // 
            mnuKartoteki_Kontr.Name = "mnuKartoteki_Kontr";
            mnuKartoteki_Kontr.Size = new System.Drawing.Size(343, 22);
            mnuKartoteki_Kontr.Text = "Kontrahenci";
            mnuKartoteki_Kontr.Click += mnuKartoteki_Kontr_Click;
            // 
            // mnuKartoteki_Prac
            // 
            mnuKartoteki_Prac.Name = "mnuKartoteki_Prac";
            mnuKartoteki_Prac.Size = new System.Drawing.Size(343, 22);
            mnuKartoteki_Prac.Text = "Pracownicy";
            mnuKartoteki_Prac.Click += mnuKartoteki_Prac_Click;
            // 
            // mnuKartoteki_przelewy
            // 
            mnuKartoteki_przelewy.Name = "mnuKartoteki_przelewy";
            mnuKartoteki_przelewy.Size = new System.Drawing.Size(343, 22);
            mnuKartoteki_przelewy.Text = "Przelewy";
            mnuKartoteki_przelewy.Click += mnuKartoteki_przelewy_Click;
            // 
            // mnuKartoteki_PlanKont
            // 
            mnuKartoteki_PlanKont.Name = "mnuKartoteki_PlanKont";
            mnuKartoteki_PlanKont.Size = new System.Drawing.Size(343, 22);
            mnuKartoteki_PlanKont.Text = "Plan kont";
            mnuKartoteki_PlanKont.Click += mnuKartoteki_PlanKont_Click;
            // 
            // mnuKartoteki_PlanKontKraj
            // 
            mnuKartoteki_PlanKontKraj.Name = "mnuKartoteki_PlanKontKraj";
            mnuKartoteki_PlanKontKraj.Size = new System.Drawing.Size(343, 22);
            mnuKartoteki_PlanKontKraj.Text = "Nazwa kont w innych językach";
            mnuKartoteki_PlanKontKraj.Click += mnuKartoteki_PlanKontKraj_Click;
            // 
            // toolStripMenuItem52
            // 
            toolStripMenuItem52.Name = "toolStripMenuItem52";
            toolStripMenuItem52.Size = new System.Drawing.Size(340, 6);
            // 
            // mnuKartoteki_KPIR
            // 
            mnuKartoteki_KPIR.Name = "mnuKartoteki_KPIR";
            mnuKartoteki_KPIR.Size = new System.Drawing.Size(343, 22);
            mnuKartoteki_KPIR.Text = "Podatkowa księga przychodów i rozchodów";
            mnuKartoteki_KPIR.Click += mnuKartoteki_KPIR_Click;
            // 
            // mnuAnalizy
            // 
            mnuAnalizy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuAnalizy_NalZob, mnuAnalizy_PozRoz, mnuAnalizy_ObrKontr, toolStripMenuItem20, mnuAnalizy_WplWyd, mnuAnalizy_Fifo, toolStripMenuItem18, mnuAnalizy_ZgodnRej, toolStripMenuItem19, mnuAnalizy_KosztyPozab, mnuAnalizy_KosztyBud, toolStripMenuItem30, mnuAnalizy_Specjalne, toolStripMenuItem47, mnuAnalizy_WyszDekr });
            mnuAnalizy.Name = "mnuAnalizy";
            mnuAnalizy.Size = new System.Drawing.Size(61, 44);
            mnuAnalizy.Text = "&Analizy";
            // 
            // mnuAnalizy_NalZob
            // 
            mnuAnalizy_NalZob.Name = "mnuAnalizy_NalZob";
            mnuAnalizy_NalZob.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_NalZob.Text = "Nalezności i zobowiązania";
            mnuAnalizy_NalZob.Click += mnuAnalizy_NalZob_Click;
            // 
            // mnuAnalizy_PozRoz
            // 
            mnuAnalizy_PozRoz.Name = "mnuAnalizy_PozRoz";
            mnuAnalizy_PozRoz.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_PozRoz.Text = "Pozostałe rozrachunki";
            mnuAnalizy_PozRoz.Click += mnuAnalizy_PozRoz_Click;
            // 
            // mnuAnalizy_ObrKontr
            // 
            mnuAnalizy_ObrKontr.Name = "mnuAnalizy_ObrKontr";
            mnuAnalizy_ObrKontr.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_ObrKontr.Text = "Obroty kontrahenta";
            mnuAnalizy_ObrKontr.Click += mnuAnalizy_ObrKontr_Click;
            // 
            // toolStripMenuItem20
            // 
            toolStripMenuItem20.Name = "toolStripMenuItem20";
            toolStripMenuItem20.Size = new System.Drawing.Size(401, 6);
            // 
            // mnuAnalizy_WplWyd
            // 
            mnuAnalizy_WplWyd.Name = "mnuAnalizy_WplWyd";
            mnuAnalizy_WplWyd.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_WplWyd.Text = "Analiza wpływów i wydatków";
            mnuAnalizy_WplWyd.Click += mnuAnalizy_WplWyd_Click;
            // 
            // mnuAnalizy_Fifo
            // 
            mnuAnalizy_Fifo.Name = "mnuAnalizy_Fifo";
            mnuAnalizy_Fifo.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_Fifo.Text = "Stan waluty na kontach z FIFO";
            mnuAnalizy_Fifo.Click += mnuAnalizy_Fifo_Click;
            // 
            // toolStripMenuItem18
            // 
            toolStripMenuItem18.Name = "toolStripMenuItem18";
            toolStripMenuItem18.Size = new System.Drawing.Size(401, 6);
            // 
            // mnuAnalizy_ZgodnRej
            // 
            mnuAnalizy_ZgodnRej.Name = "mnuAnalizy_ZgodnRej";
            mnuAnalizy_ZgodnRej.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_ZgodnRej.Text = "Kontrola zgodności rejestrów z dowodami księgowymi";
            mnuAnalizy_ZgodnRej.Click += mnuAnalizy_ZgodnRej_Click;
            // 
            // toolStripMenuItem19
            // 
            toolStripMenuItem19.Name = "toolStripMenuItem19";
            toolStripMenuItem19.Size = new System.Drawing.Size(401, 6);
            // 
            // mnuAnalizy_KosztyPozab
            // 
            mnuAnalizy_KosztyPozab.Name = "mnuAnalizy_KosztyPozab";
            mnuAnalizy_KosztyPozab.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_KosztyPozab.Text = "Ewidencja pozabilansowa kosztów";
            mnuAnalizy_KosztyPozab.Click += mnuAnalizy_KosztyPozab_Click;
            // 
            // mnuAnalizy_KosztyBud
            // 
            mnuAnalizy_KosztyBud.Name = "mnuAnalizy_KosztyBud";
            mnuAnalizy_KosztyBud.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_KosztyBud.Text = "Ewidencja kosztów na budynkach";
            mnuAnalizy_KosztyBud.Click += mnuAnalizy_KosztyBud_Click;
            // 
            // toolStripMenuItem30
            // 
            toolStripMenuItem30.Name = "toolStripMenuItem30";
            toolStripMenuItem30.Size = new System.Drawing.Size(401, 6);
            // 
            // mnuAnalizy_Specjalne
            // 
            mnuAnalizy_Specjalne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuAnalizy_Specjalne1, mnuAnalizy_Specjalne2 });
            mnuAnalizy_Specjalne.Name = "mnuAnalizy_Specjalne";
            mnuAnalizy_Specjalne.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_Specjalne.Text = "Analizy specjalne (ulga za zle długi)";
            // 
            // mnuAnalizy_Specjalne1
            // 
            mnuAnalizy_Specjalne1.Name = "mnuAnalizy_Specjalne1";
            mnuAnalizy_Specjalne1.Size = new System.Drawing.Size(303, 22);
            mnuAnalizy_Specjalne1.Text = "Zobowiązania przeterminowane - VAT";
            mnuAnalizy_Specjalne1.Click += mnuAnalizy_Specjalne1_Click;
            // 
            // mnuAnalizy_Specjalne2
            // 
            mnuAnalizy_Specjalne2.Name = "mnuAnalizy_Specjalne2";
            mnuAnalizy_Specjalne2.Size = new System.Drawing.Size(303, 22);
            mnuAnalizy_Specjalne2.Text = "Należności przeterminowane - VAT";
            mnuAnalizy_Specjalne2.Click += mnuAnalizy_Specjalne2_Click;
            // 
            // toolStripMenuItem47
            // 
            toolStripMenuItem47.Name = "toolStripMenuItem47";
            toolStripMenuItem47.Size = new System.Drawing.Size(401, 6);
            // 
            // mnuAnalizy_WyszDekr
            // 
            mnuAnalizy_WyszDekr.Name = "mnuAnalizy_WyszDekr";
            mnuAnalizy_WyszDekr.Size = new System.Drawing.Size(404, 22);
            mnuAnalizy_WyszDekr.Text = "Wyszukiwanie dekretów";
            mnuAnalizy_WyszDekr.Click += mnuAnalizy_WyszDekr_Click;
            // 
            // mnuZestawienia
            // 
            mnuZestawienia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_KsiegaG, mnuZest_Rej, mnuZest_Zapisy, mnuZest_NalZob, mnuZest_PozRoz, mnuZest_Koszty, mnuZest_Dzienik, bilansOtwarciaToolStripMenuItem, mnuZest_Inne, toolStripMenuItem2, mnuZestawienia_Definiowalne });
            mnuZestawienia.Name = "mnuZestawienia";
            mnuZestawienia.Size = new System.Drawing.Size(89, 44);
            mnuZestawienia.Text = "&Zestawienia";
            // 
            // mnuZest_KsiegaG
            // 
            mnuZest_KsiegaG.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_KsiegaG1, mnuZest_KsiegaG2, toolStripMenuItem14, mnuZest_ObrotyK1, mnuZest_ObrotyK2 });
            mnuZest_KsiegaG.Name = "mnuZest_KsiegaG";
            mnuZest_KsiegaG.Size = new System.Drawing.Size(277, 22);
            mnuZest_KsiegaG.Text = "1. Obroty i salda";
            // 
            // mnuZest_KsiegaG1
            // 
            mnuZest_KsiegaG1.Name = "mnuZest_KsiegaG1";
            mnuZest_KsiegaG1.Size = new System.Drawing.Size(387, 22);
            mnuZest_KsiegaG1.Text = "1.1. Obroty i salda kont księgi głównej";
            mnuZest_KsiegaG1.Click += mnuZest_KsiegaG1_Click;
            // 
            // mnuZest_KsiegaG2
            // 
            mnuZest_KsiegaG2.Name = "mnuZest_KsiegaG2";
            mnuZest_KsiegaG2.Size = new System.Drawing.Size(387, 22);
            mnuZest_KsiegaG2.Text = "1.2. Obroty i salda kont z obiektami ewidencyjnymi";
            mnuZest_KsiegaG2.Click += mnuZest_KsiegaG2_Click;
            // 
            // toolStripMenuItem14
            // 
            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Size = new System.Drawing.Size(384, 6);
            // 
            // mnuZest_ObrotyK1
            // 
            mnuZest_ObrotyK1.Name = "mnuZest_ObrotyK1";
            mnuZest_ObrotyK1.Size = new System.Drawing.Size(387, 22);
            mnuZest_ObrotyK1.Text = "1.5. Obroty konta - zł";
            mnuZest_ObrotyK1.Click += mnuZest_ObrotyK1_Click;
            // 
            // mnuZest_ObrotyK2
            // 
            mnuZest_ObrotyK2.Name = "mnuZest_ObrotyK2";
            mnuZest_ObrotyK2.Size = new System.Drawing.Size(387, 22);
            mnuZest_ObrotyK2.Text = "1.6. Obroty konta - waluta";
            mnuZest_ObrotyK2.Click += mnuZest_ObrotyK2_Click;
            // 
            // mnuZest_Rej
            // 
            mnuZest_Rej.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_RejZS, mnuZest_RejSS, toolStripMenuItem12, mnuZest_RejZZ, mnuZest_RejSZ, toolStripMenuItem21, mnuZest_Rej_WW, mnuZest_RejKontr, mnuZest_RejKontrD, toolStripMenuItem42, mnuZest_RejW, mnuZest_RejMkW, toolStripMenuItem50, mnuZest_RejZSOss, mnuZest_RejSSOss, toolStripMenuItem51, mnuZest_ObrotyKontrah });
            mnuZest_Rej.Name = "mnuZest_Rej";
            mnuZest_Rej.Size = new System.Drawing.Size(277, 22);
            mnuZest_Rej.Text = "2. Rejestry";
            // 
            // mnuZest_RejZS
            // 
            mnuZest_RejZS.Name = "mnuZest_RejZS";
            mnuZest_RejZS.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejZS.Text = "2.1. Zbiorczy rejestr sprzedaży";
            mnuZest_RejZS.Click += mnuZest_RejZS_Click;
            // 
            // mnuZest_RejSS
            // 
            mnuZest_RejSS.Name = "mnuZest_RejSS";
            mnuZest_RejSS.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejSS.Text = "2.2. Rejestr sprzedaży";
            mnuZest_RejSS.Click += mnuZest_RejSS_Click;
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new System.Drawing.Size(561, 6);
            // 
            // mnuZest_RejZZ
            // 
            mnuZest_RejZZ.Name = "mnuZest_RejZZ";
            mnuZest_RejZZ.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejZZ.Text = "2.3. Zbiorczy rejestr zakupu";
            mnuZest_RejZZ.Click += mnuZest_RejZZ_Click;
            // 
            // mnuZest_RejSZ
            // 
            mnuZest_RejSZ.Name = "mnuZest_RejSZ";
            mnuZest_RejSZ.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejSZ.Text = "2.4. Rejestr zakupu";
            mnuZest_RejSZ.Click += mnuZest_RejSZ_Click;
            // 
            // toolStripMenuItem21
            // 
            toolStripMenuItem21.Name = "toolStripMenuItem21";
            toolStripMenuItem21.Size = new System.Drawing.Size(561, 6);
            // 
            // mnuZest_Rej_WW
            // 
            mnuZest_Rej_WW.Name = "mnuZest_Rej_WW";
            mnuZest_Rej_WW.Size = new System.Drawing.Size(564, 22);
            mnuZest_Rej_WW.Text = "2.5.  Informacja podsumowująca o obrotach wewnątrzwspólnotowych";
            mnuZest_Rej_WW.Click += mnuZest_Rej_WW_Click;
            // 
            // mnuZest_RejKontr
            // 
            mnuZest_RejKontr.Name = "mnuZest_RejKontr";
            mnuZest_RejKontr.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejKontr.Text = "2.6. Transakcje z kontrahentami wg rejestrów VAT";
            mnuZest_RejKontr.Click += mnuZest_RejKontr_Click;
            // 
            // mnuZest_RejKontrD
            // 
            mnuZest_RejKontrD.Name = "mnuZest_RejKontrD";
            mnuZest_RejKontrD.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejKontrD.Text = "2.7 . Informacja sumaryczna o transakcjach z kontrahentami wg rejestrów VAT ";
            mnuZest_RejKontrD.Click += mnuZest_RejKontD_Click;
            // 
            // toolStripMenuItem42
            // 
            toolStripMenuItem42.Name = "toolStripMenuItem42";
            toolStripMenuItem42.Size = new System.Drawing.Size(561, 6);
            // 
            // mnuZest_RejW
            // 
            mnuZest_RejW.Name = "mnuZest_RejW";
            mnuZest_RejW.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejW.Text = "2.8. Rozliczenie wpłat do faktur z rejestru";
            mnuZest_RejW.Click += mnuZest_RejW_Click;
            // 
            // mnuZest_RejMkW
            // 
            mnuZest_RejMkW.Name = "mnuZest_RejMkW";
            mnuZest_RejMkW.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejMkW.Text = "2.9. Analiza zapłat do faktur z rejestru (metoda kasowa)";
            mnuZest_RejMkW.Click += mnuZest_RejMkW_Click;
            // 
            // toolStripMenuItem50
            // 
            toolStripMenuItem50.Name = "toolStripMenuItem50";
            toolStripMenuItem50.Size = new System.Drawing.Size(561, 6);
            // 
            // mnuZest_RejZSOss
            // 
            mnuZest_RejZSOss.Name = "mnuZest_RejZSOss";
            mnuZest_RejZSOss.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejZSOss.Text = "2.10. Zbiorczy rejestr sprzedaży OSS";
            mnuZest_RejZSOss.Click += mnuZest_RejZSOss_Click;
            // 
            // mnuZest_RejSSOss
            // 
            mnuZest_RejSSOss.Name = "mnuZest_RejSSOss";
            mnuZest_RejSSOss.Size = new System.Drawing.Size(564, 22);
            mnuZest_RejSSOss.Text = "2.11. Rejestr sprzedaży OSS";
            mnuZest_RejSSOss.Click += mnuZest_RejSSOss_Click;
            // 
            // toolStripMenuItem51
            // 
            toolStripMenuItem51.Name = "toolStripMenuItem51";
            toolStripMenuItem51.Size = new System.Drawing.Size(561, 6);
            // 
            // mnuZest_ObrotyKontrah
            // 
            mnuZest_ObrotyKontrah.Name = "mnuZest_ObrotyKontrah";
            mnuZest_ObrotyKontrah.Size = new System.Drawing.Size(564, 22);
            mnuZest_ObrotyKontrah.Text = "2.12. Obroty kontahentów";
            mnuZest_ObrotyKontrah.Click += mnuZest_ObrotyKontrah_Click;
            // 
            // mnuZest_Zapisy
            // 
            mnuZest_Zapisy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_ZapisyD, toolStripMenuItem43, mnuZest_ZapisyKOE, mnuZest_ZapisyOE, toolStripMenuItem44, mnuZest_ZapKontr, mnuZest_ZapisyW, toolStripMenuItem45, mnuZest_ZapisyJN1, mnuZest_ZapisyJN2 });
            mnuZest_Zapisy.Name = "mnuZest_Zapisy";
            mnuZest_Zapisy.Size = new System.Drawing.Size(277, 22);
            mnuZest_Zapisy.Text = "3. Zapisy na kontach";
            // 
            // mnuZest_ZapisyD
            // 
            mnuZest_ZapisyD.Name = "mnuZest_ZapisyD";
            mnuZest_ZapisyD.Size = new System.Drawing.Size(397, 22);
            mnuZest_ZapisyD.Text = "3.1. Dekrety";
            mnuZest_ZapisyD.Click += mnuZest_ZapisyD_Click;
            // 
            // toolStripMenuItem43
            // 
            toolStripMenuItem43.Name = "toolStripMenuItem43";
            toolStripMenuItem43.Size = new System.Drawing.Size(394, 6);
            // 
            // mnuZest_ZapisyKOE
            // 
            mnuZest_ZapisyKOE.Name = "mnuZest_ZapisyKOE";
            mnuZest_ZapisyKOE.Size = new System.Drawing.Size(397, 22);
            mnuZest_ZapisyKOE.Text = "3.2. Konta,obiekty ewidencyjne";
            mnuZest_ZapisyKOE.Click += mnuZest_ZapisyKOE_Click;
            // 
            // mnuZest_ZapisyOE
            // 
            mnuZest_ZapisyOE.Name = "mnuZest_ZapisyOE";
            mnuZest_ZapisyOE.Size = new System.Drawing.Size(397, 22);
            mnuZest_ZapisyOE.Text = "3.3. Obiekty ewidencyjne";
            mnuZest_ZapisyOE.Click += mnuZest_ZapisyOE_Click;
            // 
            // toolStripMenuItem44
            // 
            toolStripMenuItem44.Name = "toolStripMenuItem44";
            toolStripMenuItem44.Size = new System.Drawing.Size(394, 6);
            // 
            // mnuZest_ZapKontr
            // 
            mnuZest_ZapKontr.Name = "mnuZest_ZapKontr";
            mnuZest_ZapKontr.Size = new System.Drawing.Size(397, 22);
            mnuZest_ZapKontr.Text = "3.4. Zapisy księgowe kontrahentami";
            mnuZest_ZapKontr.Click += mnuZest_ZapisyKontr_Click;
            // 
            // mnuZest_ZapisyW
            // 
            mnuZest_ZapisyW.Name = "mnuZest_ZapisyW";
            mnuZest_ZapisyW.Size = new System.Drawing.Size(397, 22);
            mnuZest_ZapisyW.Text = "3.5. Zapisy na kontach (zł i waluta)";
            mnuZest_ZapisyW.Click += mnuZest_ZapisyW_Click;
            // 
            // toolStripMenuItem45
            // 
            toolStripMenuItem45.Name = "toolStripMenuItem45";
            toolStripMenuItem45.Size = new System.Drawing.Size(394, 6);
            // 
            // mnuZest_ZapisyJN1
            // 
            mnuZest_ZapisyJN1.Name = "mnuZest_ZapisyJN1";
            mnuZest_ZapisyJN1.Size = new System.Drawing.Size(397, 22);
            mnuZest_ZapisyJN1.Text = "3.6. Obroty w jednostkach naturalnych";
            mnuZest_ZapisyJN1.Click += mnuZest_ZapisyJN1_Click;
            // 
            // mnuZest_ZapisyJN2
            // 
            mnuZest_ZapisyJN2.Name = "mnuZest_ZapisyJN2";
            mnuZest_ZapisyJN2.Size = new System.Drawing.Size(397, 22);
            mnuZest_ZapisyJN2.Text = "3.7.  Analiza dokumentów z jednostkami naturalnymi";
            mnuZest_ZapisyJN2.Click += mnuZest_ZapisyJN2_Click;
            // 
            // mnuZest_NalZob
            // 
            mnuZest_NalZob.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_NalZob1, mnuZest_NalZob2, mnuZest_NalZob3, toolStripMenuItem22, mnuZest_NalZob4, mnuZest_NalZob5, mnuZest_NalZob6, mnuZest_NalZob7, mnuZest_NalZob8, mnuZest_NalZob9, mnuZest_NalZob10, mnuZest_NalZob11, mnuZest_NalZob12, mnuZest_NalZob13, toolStripMenuItem46, mnuZest_NalZob14, toolStripMenuItem48, mnuZest_NalZob15, mnuZest_NalZob16, mnuZest_NalZob17, mnuZest_NalZob18 });
            mnuZest_NalZob.Name = "mnuZest_NalZob";
            mnuZest_NalZob.Size = new System.Drawing.Size(277, 22);
            mnuZest_NalZob.Text = "4. Analiza należności i zobowiązań";
            // 
            // mnuZest_NalZob1
            // 
            mnuZest_NalZob1.Name = "mnuZest_NalZob1";
            mnuZest_NalZob1.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob1.Text = "4.1.  Analiza uproszczona obrotami";
            mnuZest_NalZob1.Click += mnuZest_NalZob1_Click;
            // 
            // mnuZest_NalZob2
            // 
            mnuZest_NalZob2.Name = "mnuZest_NalZob2";
            mnuZest_NalZob2.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob2.Text = "4.2.  Analiza uproszczona saldami";
            mnuZest_NalZob2.Click += mnuZest_NalZob2_Click;
            // 
            // mnuZest_NalZob3
            // 
            mnuZest_NalZob3.Name = "mnuZest_NalZob3";
            mnuZest_NalZob3.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob3.Text = "4.3.  Analiza szczegółowa fakturami";
            mnuZest_NalZob3.Click += mnuZest_NalZob3_Click;
            // 
            // toolStripMenuItem22
            // 
            toolStripMenuItem22.Name = "toolStripMenuItem22";
            toolStripMenuItem22.Size = new System.Drawing.Size(496, 6);
            // 
            // mnuZest_NalZob4
            // 
            mnuZest_NalZob4.Name = "mnuZest_NalZob4";
            mnuZest_NalZob4.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob4.Text = "4.4.  Analiza uproszczona należności i zobowiązań przeterminowanych";
            mnuZest_NalZob4.Click += mnuZest_NalZob4_Click;
            // 
            // mnuZest_NalZob5
            // 
            mnuZest_NalZob5.Name = "mnuZest_NalZob5";
            mnuZest_NalZob5.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob5.Text = "4.5.  Należności (i zobowiązania) przeterminowane ";
            mnuZest_NalZob5.Click += mnuZest_NalZob5_Click;
            // 
            // mnuZest_NalZob6
            // 
            mnuZest_NalZob6.Name = "mnuZest_NalZob6";
            mnuZest_NalZob6.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob6.Text = "4.6.  Stan należności (i zobowiązań) wg terminów zapadalności ";
            mnuZest_NalZob6.Click += mnuZest_NalZob6_Click;
            // 
            // mnuZest_NalZob7
            // 
            mnuZest_NalZob7.Name = "mnuZest_NalZob7";
            mnuZest_NalZob7.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob7.Text = "4.7.  Analiza do kompensat";
            mnuZest_NalZob7.Click += mnuZest_NalZob7_Click;
            // 
            // mnuZest_NalZob8
            // 
            mnuZest_NalZob8.Name = "mnuZest_NalZob8";
            mnuZest_NalZob8.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob8.Text = "4.8.  Wykaz faktur należności (lub zobowiązań)";
            mnuZest_NalZob8.Click += mnuZest_NalZob8_Click;
            // 
            // mnuZest_NalZob9
            // 
            mnuZest_NalZob9.Name = "mnuZest_NalZob9";
            mnuZest_NalZob9.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob9.Text = "4.9.  Analiza wpłat";
            mnuZest_NalZob9.Click += mnuZest_NalZob9_Click;
            // 
            // mnuZest_NalZob10
            // 
            mnuZest_NalZob10.Name = "mnuZest_NalZob10";
            mnuZest_NalZob10.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob10.Text = "4.10. Zestawienie odsetek od należności";
            mnuZest_NalZob10.Click += mnuZest_NalZob10_Click;
            // 
            // mnuZest_NalZob11
            // 
            mnuZest_NalZob11.Name = "mnuZest_NalZob11";
            mnuZest_NalZob11.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob11.Text = "4.11. Stan należności i zobowiązań wg walut i krajów";
            mnuZest_NalZob11.Click += mnuZest_NalZob11_Click;
            // 
            // mnuZest_NalZob12
            // 
            mnuZest_NalZob12.Name = "mnuZest_NalZob12";
            mnuZest_NalZob12.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob12.Text = "4.12. Zestawienie różnic kurosowych na dzień bilansowy";
            mnuZest_NalZob12.Click += mnuZest_NalZob12_Click;
            // 
            // mnuZest_NalZob13
            // 
            mnuZest_NalZob13.Name = "mnuZest_NalZob13";
            mnuZest_NalZob13.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob13.Text = "4.13. Kwoty faktur wg sposobów zapłaty";
            mnuZest_NalZob13.Click += mnuZest_NalZob13_Click;
            // 
            // toolStripMenuItem46
            // 
            toolStripMenuItem46.Name = "toolStripMenuItem46";
            toolStripMenuItem46.Size = new System.Drawing.Size(496, 6);
            // 
            // mnuZest_NalZob14
            // 
            mnuZest_NalZob14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_NalZob14_1, mnuZest_NalZob14_2, mnuZest_NalZob14_3 });
            mnuZest_NalZob14.Name = "mnuZest_NalZob14";
            mnuZest_NalZob14.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob14.Text = "4.14. Wezwania do potwierdzenia sald";
            mnuZest_NalZob14.Click += mnuZest_NalZob14_Click;
            // 
            // mnuZest_NalZob14_1
            // 
            mnuZest_NalZob14_1.Name = "mnuZest_NalZob14_1";
            mnuZest_NalZob14_1.Size = new System.Drawing.Size(198, 22);
            mnuZest_NalZob14_1.Text = "Wezwanie w zł";
            mnuZest_NalZob14_1.Click += mnuZest_NalZob14_1_Click;
            // 
            // mnuZest_NalZob14_2
            // 
            mnuZest_NalZob14_2.Name = "mnuZest_NalZob14_2";
            mnuZest_NalZob14_2.Size = new System.Drawing.Size(198, 22);
            mnuZest_NalZob14_2.Text = "Wezwanie w walucie";
            mnuZest_NalZob14_2.Click += mnuZest_NalZob14_2_Click;
            // 
            // mnuZest_NalZob14_3
            // 
            mnuZest_NalZob14_3.Name = "mnuZest_NalZob14_3";
            mnuZest_NalZob14_3.Size = new System.Drawing.Size(198, 22);
            mnuZest_NalZob14_3.Text = "Zestawienie wezwań";
            mnuZest_NalZob14_3.Click += mnuZest_NalZob14_3_Click;
            // 
            // toolStripMenuItem48
            // 
            toolStripMenuItem48.Name = "toolStripMenuItem48";
            toolStripMenuItem48.Size = new System.Drawing.Size(496, 6);
            // 
            // mnuZest_NalZob15
            // 
            mnuZest_NalZob15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_NalZob15_2023, mnuZest_NalZob15_2022 });
            mnuZest_NalZob15.Name = "mnuZest_NalZob15";
            mnuZest_NalZob15.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob15.Text = "4.15. Zapłaty w roku";
            // 
            // mnuZest_NalZob15_2023
            // 
            mnuZest_NalZob15_2023.Name = "mnuZest_NalZob15_2023";
            mnuZest_NalZob15_2023.Size = new System.Drawing.Size(197, 22);
            mnuZest_NalZob15_2023.Text = "Wersja 2 (od 2023)";
            mnuZest_NalZob15_2023.Click += mnuZest_NalZob15_2023_Click;
            // 
            // mnuZest_NalZob15_2022
            // 
            mnuZest_NalZob15_2022.Name = "mnuZest_NalZob15_2022";
            mnuZest_NalZob15_2022.Size = new System.Drawing.Size(197, 22);
            mnuZest_NalZob15_2022.Text = "Wersja 1 (do 2022)";
            mnuZest_NalZob15_2022.Click += mnuZest_NalZob15_2022_Click;
            // 
            // mnuZest_NalZob16
            // 
            mnuZest_NalZob16.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_NalZob16_Wersja2, mnuZest_NalZob16_Wersja1 });
            mnuZest_NalZob16.Name = "mnuZest_NalZob16";
            mnuZest_NalZob16.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob16.Text = "4.16. Zapłaty przeterminowane w roku";
            mnuZest_NalZob16.Click += mnuZest_NalZob16_Click;
            // 
            // mnuZest_NalZob16_Wersja2
            // 
            mnuZest_NalZob16_Wersja2.Name = "mnuZest_NalZob16_Wersja2";
            mnuZest_NalZob16_Wersja2.Size = new System.Drawing.Size(197, 22);
            mnuZest_NalZob16_Wersja2.Text = "Wersja 2 (od 2023)";
            mnuZest_NalZob16_Wersja2.Click += mnuZest_NalZob16_Wersja2_Click;
            // 
            // mnuZest_NalZob16_Wersja1
            // 
            mnuZest_NalZob16_Wersja1.Name = "mnuZest_NalZob16_Wersja1";
            mnuZest_NalZob16_Wersja1.Size = new System.Drawing.Size(197, 22);
            mnuZest_NalZob16_Wersja1.Text = "Wersja 1 (do 2022)";
            mnuZest_NalZob16_Wersja1.Click += mnuZest_NalZob16_Wersja1_Click;
            // 
            // mnuZest_NalZob17
            // 
            mnuZest_NalZob17.Name = "mnuZest_NalZob17";
            mnuZest_NalZob17.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob17.Text = "4.17. Faktury z terminem zapłaty w roku (lub wcześniejszym) ";
            mnuZest_NalZob17.Click += mnuZest_NalZob17_Click;
            // 
            // mnuZest_NalZob18
            // 
            mnuZest_NalZob18.Name = "mnuZest_NalZob18";
            mnuZest_NalZob18.Size = new System.Drawing.Size(499, 22);
            mnuZest_NalZob18.Text = "4.18. Faktury z terminem zapłaty w roku następnym";
            mnuZest_NalZob18.Click += mnuZest_NalZob18_Click;
            // 
            // mnuZest_PozRoz
            // 
            mnuZest_PozRoz.Name = "mnuZest_PozRoz";
            mnuZest_PozRoz.Size = new System.Drawing.Size(277, 22);
            mnuZest_PozRoz.Text = "5. Pozostałe rozrachunki";
            mnuZest_PozRoz.Click += mnuZest_PozRoz_Click;
            // 
            // mnuZest_Koszty
            // 
            mnuZest_Koszty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_Koszty1, toolStripMenuItem31, mnuZest_Koszty2, mnuZest_Koszty3, mnuZest_Koszty4 });
            mnuZest_Koszty.Name = "mnuZest_Koszty";
            mnuZest_Koszty.Size = new System.Drawing.Size(277, 22);
            mnuZest_Koszty.Text = "6. Koszty";
            // 
            // mnuZest_Koszty1
            // 
            mnuZest_Koszty1.Name = "mnuZest_Koszty1";
            mnuZest_Koszty1.Size = new System.Drawing.Size(449, 22);
            mnuZest_Koszty1.Text = "6.1. Koszty rodzajowe";
            mnuZest_Koszty1.Click += mnuZest_Koszty1_Click;
            // 
            // toolStripMenuItem31
            // 
            toolStripMenuItem31.Name = "toolStripMenuItem31";
            toolStripMenuItem31.Size = new System.Drawing.Size(446, 6);
            // 
            // mnuZest_Koszty2
            // 
            mnuZest_Koszty2.Name = "mnuZest_Koszty2";
            mnuZest_Koszty2.Size = new System.Drawing.Size(449, 22);
            mnuZest_Koszty2.Text = "6.2. Koszty w układzie kalkulacyjnym";
            mnuZest_Koszty2.Click += mnuZest_Koszty2_Click;
            // 
            // mnuZest_Koszty3
            // 
            mnuZest_Koszty3.Name = "mnuZest_Koszty3";
            mnuZest_Koszty3.Size = new System.Drawing.Size(449, 22);
            mnuZest_Koszty3.Text = "6.3. Krąg kosztów 4 i 5";
            mnuZest_Koszty3.Click += mnuZest_Koszty3_Click;
            // 
            // mnuZest_Koszty4
            // 
            mnuZest_Koszty4.Name = "mnuZest_Koszty4";
            mnuZest_Koszty4.Size = new System.Drawing.Size(449, 22);
            mnuZest_Koszty4.Text = "6.4. Raport niezgodności z ksiegowania kosztów zespołu 4 i 5";
            mnuZest_Koszty4.Click += mnuZest_Koszty4_Click;
            // 
            // mnuZest_Dzienik
            // 
            mnuZest_Dzienik.Name = "mnuZest_Dzienik";
            mnuZest_Dzienik.Size = new System.Drawing.Size(277, 22);
            mnuZest_Dzienik.Text = "7. Dziennik dokumentów";
            mnuZest_Dzienik.Click += mnuZest_Dziennik_Click;
            // 
            // bilansOtwarciaToolStripMenuItem
            // 
            bilansOtwarciaToolStripMenuItem.Name = "bilansOtwarciaToolStripMenuItem";
            bilansOtwarciaToolStripMenuItem.Size = new System.Drawing.Size(277, 22);
            bilansOtwarciaToolStripMenuItem.Text = "8. Bilans otwarcia";
            bilansOtwarciaToolStripMenuItem.Click += mnuZest_BO_Click;
            // 
            // mnuZest_Inne
            // 
            mnuZest_Inne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuZest_Inne_PlanKont });
            mnuZest_Inne.Name = "mnuZest_Inne";
            mnuZest_Inne.Size = new System.Drawing.Size(277, 22);
            mnuZest_Inne.Text = "I. Inne";
            // 
            // mnuZest_Inne_PlanKont
            // 
            mnuZest_Inne_PlanKont.Name = "mnuZest_Inne_PlanKont";
            mnuZest_Inne_PlanKont.Size = new System.Drawing.Size(157, 22);
            mnuZest_Inne_PlanKont.Text = "I.1. Plan kont";
            mnuZest_Inne_PlanKont.Click += mnuZest_Inne_PlanKont_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(274, 6);
            // 
            // mnuZestawienia_Definiowalne
            // 
            mnuZestawienia_Definiowalne.Name = "mnuZestawienia_Definiowalne";
            mnuZestawienia_Definiowalne.Size = new System.Drawing.Size(277, 22);
            mnuZestawienia_Definiowalne.Text = "Zestawienia definiowalne";
            mnuZestawienia_Definiowalne.Click += mnuZestawienia_Definiowalne_Click;
            // 
            // mnuSpr
            // 
            mnuSpr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuSpr_Podst, mnuSpr_W, mnuSpr_Contr, toolStripMenuItem24, mnuSpr_Vat7, mnuSpr_JPKVat, toolStripMenuItem25, mnuSpr_JPK_V7, toolStripMenuItem29, mnuSpr_VatUE, mnuSpr_VIUDO, toolStripMenuItem36, mnuSpr_Pod, toolStripMenuItem49, mnuSpr_JPK_KR, mnuSpr_JPK_KR_PD, mnuSpr_JPK_WB });
            mnuSpr.Name = "mnuSpr";
            mnuSpr.Size = new System.Drawing.Size(104, 44);
            mnuSpr.Text = "&Sprawozdania";
            // 
            // mnuSpr_Podst
            // 
            mnuSpr_Podst.Name = "mnuSpr_Podst";
            mnuSpr_Podst.Size = new System.Drawing.Size(263, 22);
            mnuSpr_Podst.Text = "Sprawozdania  finansowe";
            mnuSpr_Podst.Click += mnuSpr_Podst_Click;
            // 
            // mnuSpr_W
            // 
            mnuSpr_W.Name = "mnuSpr_W";
            mnuSpr_W.Size = new System.Drawing.Size(263, 22);
            mnuSpr_W.Text = "Sprawozdania wielokolumnowe";
            mnuSpr_W.Click += mnuSpr_W_Click;
            // 
            // mnuSpr_Contr
            // 
            mnuSpr_Contr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuSpr_ContrA, mnuSpr_ContrP, mnuSpr_ContrW });
            mnuSpr_Contr.Name = "mnuSpr_Contr";
            mnuSpr_Contr.Size = new System.Drawing.Size(263, 22);
            mnuSpr_Contr.Text = "Controlling";
            // 
            // mnuSpr_ContrA
            // 
            mnuSpr_ContrA.Name = "mnuSpr_ContrA";
            mnuSpr_ContrA.Size = new System.Drawing.Size(291, 22);
            mnuSpr_ContrA.Text = "Konstrukcja i algorytmy wykonania";
            mnuSpr_ContrA.Click += mnuSpr_ContrA_Click;
            // 
            // mnuSpr_ContrP
            // 
            mnuSpr_ContrP.Name = "mnuSpr_ContrP";
            mnuSpr_ContrP.Size = new System.Drawing.Size(291, 22);
            mnuSpr_ContrP.Text = "Plan";
            mnuSpr_ContrP.Click += mnuSpr_ContrP_Click;
            // 
            // mnuSpr_ContrW
            // 
            mnuSpr_ContrW.Name = "mnuSpr_ContrW";
            mnuSpr_ContrW.Size = new System.Drawing.Size(291, 22);
            mnuSpr_ContrW.Text = "Wykonanie";
            mnuSpr_ContrW.Click += mnuSpr_ContrW_Click;
            // 
            // toolStripMenuItem24
            // 
            toolStripMenuItem24.Name = "toolStripMenuItem24";
            toolStripMenuItem24.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuSpr_Vat7
            // 
            mnuSpr_Vat7.Name = "mnuSpr_Vat7";
            mnuSpr_Vat7.Size = new System.Drawing.Size(263, 22);
            mnuSpr_Vat7.Text = "VAT-7";
            mnuSpr_Vat7.Click += mnuSpr_Vat7_Click;
            // 
            // mnuSpr_JPKVat
            // 
            mnuSpr_JPKVat.Name = "mnuSpr_JPKVat";
            mnuSpr_JPKVat.Size = new System.Drawing.Size(263, 22);
            mnuSpr_JPKVat.Text = "JPK-VAT";
            mnuSpr_JPKVat.Click += mnuSpr_JPKVat_Click;
            // 
            // toolStripMenuItem25
            // 
            toolStripMenuItem25.Name = "toolStripMenuItem25";
            toolStripMenuItem25.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuSpr_JPK_V7
            // 
            mnuSpr_JPK_V7.Name = "mnuSpr_JPK_V7";
            mnuSpr_JPK_V7.Size = new System.Drawing.Size(263, 22);
            mnuSpr_JPK_V7.Text = "JPK-V7";
            mnuSpr_JPK_V7.Click += mnuSpr_JPK_V7_Click;
            // 
            // toolStripMenuItem29
            // 
            toolStripMenuItem29.Name = "toolStripMenuItem29";
            toolStripMenuItem29.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuSpr_VatUE
            // 
            mnuSpr_VatUE.Name = "mnuSpr_VatUE";
            mnuSpr_VatUE.Size = new System.Drawing.Size(263, 22);
            mnuSpr_VatUE.Text = "VAT-UE";
            mnuSpr_VatUE.Click += mnuSpr_VatUE_Click;
            // 
            // mnuSpr_VIUDO
            // 
            mnuSpr_VIUDO.Name = "mnuSpr_VIUDO";
            mnuSpr_VIUDO.Size = new System.Drawing.Size(263, 22);
            mnuSpr_VIUDO.Text = "VIU-DO (OSS)";
            mnuSpr_VIUDO.Click += mnuSpr_VIUDO_Click;
            // 
            // toolStripMenuItem36
            // 
            toolStripMenuItem36.Name = "toolStripMenuItem36";
            toolStripMenuItem36.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuSpr_Pod
            // 
            mnuSpr_Pod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuSpr_WynFin, mnuSpr_Wspolnicy });
            mnuSpr_Pod.Name = "mnuSpr_Pod";
            mnuSpr_Pod.Size = new System.Drawing.Size(263, 22);
            mnuSpr_Pod.Text = "Podatek dochodowy";
            // 
            // mnuSpr_WynFin
            // 
            mnuSpr_WynFin.Name = "mnuSpr_WynFin";
            mnuSpr_WynFin.Size = new System.Drawing.Size(239, 22);
            mnuSpr_WynFin.Text = "Wynik finansowy jednostki";
            mnuSpr_WynFin.Click += mnuSpr_WynFin_Click;
            // 
            // mnuSpr_Wspolnicy
            // 
            mnuSpr_Wspolnicy.Name = "mnuSpr_Wspolnicy";
            mnuSpr_Wspolnicy.Size = new System.Drawing.Size(239, 22);
            mnuSpr_Wspolnicy.Text = "Wspólnicy";
            mnuSpr_Wspolnicy.Click += mnuSpr_Wspolnicy_Click;
            // 
            // toolStripMenuItem49
            // 
            toolStripMenuItem49.Name = "toolStripMenuItem49";
            toolStripMenuItem49.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuSpr_JPK_KR
            // 
            mnuSpr_JPK_KR.Name = "mnuSpr_JPK_KR";
            mnuSpr_JPK_KR.Size = new System.Drawing.Size(263, 22);
            mnuSpr_JPK_KR.Text = "JPK-KR";
            mnuSpr_JPK_KR.Click += mnuSpr_JPK_KR_Click;
            // 
            // mnuSpr_JPK_KR_PD
            // 
            mnuSpr_JPK_KR_PD.Name = "mnuSpr_JPK_KR_PD";
            mnuSpr_JPK_KR_PD.Size = new System.Drawing.Size(263, 22);
            mnuSpr_JPK_KR_PD.Text = "JPK-KR-PD";
            mnuSpr_JPK_KR_PD.Click += mnuSpr_JPK_KR_PD_Click;
            // 
            // mnuSpr_JPK_WB
            // 
            mnuSpr_JPK_WB.Name = "mnuSpr_JPK_WB";
            mnuSpr_JPK_WB.Size = new System.Drawing.Size(263, 22);
            mnuSpr_JPK_WB.Text = "JPK-WB";
            mnuSpr_JPK_WB.Click += mnuSpr_JPK_WB_Click;
            // 
            // mnuTrans
            // 
            mnuTrans.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuTrans_P88Obrot, mnuTrans_P88ObrotXML, toolStripMenuItem17, mnuTrans_Dekrety, mnuTrans_DekretyPodst, toolStripMenuItem16, mnuTrans_WB, mnuTrans_CzCollect, toolStripMenuItem23, mnuTrans_RozPlac, mnuTrans_SklPlac, toolStripMenuItem26, mnuTrans_STW, toolStripMenuItem27, mnuTrans_Kasa, mnuTrans_KasaBank, mnuTrans_KasaBankXML, toolStripMenuItem40, mnuTrans_Cz });
            mnuTrans.Name = "mnuTrans";
            mnuTrans.Size = new System.Drawing.Size(85, 44);
            mnuTrans.Text = "&Transmisje";
            // 
            // mnuTrans_P88Obrot
            // 
            mnuTrans_P88Obrot.Name = "mnuTrans_P88Obrot";
            mnuTrans_P88Obrot.Size = new System.Drawing.Size(476, 22);
            mnuTrans_P88Obrot.Text = "Import z RENRONEX-Obrót";
            mnuTrans_P88Obrot.Click += mnuTrans_P88Obrot_Click;
            // 
            // mnuTrans_P88ObrotXML
            // 
            mnuTrans_P88ObrotXML.Name = "mnuTrans_P88ObrotXML";
            mnuTrans_P88ObrotXML.Size = new System.Drawing.Size(476, 22);
            mnuTrans_P88ObrotXML.Text = "Import w formacie RENRONEX-Obrót XML / KSeF / poprzez wtyczkę";
            mnuTrans_P88ObrotXML.Click += mnuTrans_P88ObrotXML_Click;
            // 
            // toolStripMenuItem17
            // 
            toolStripMenuItem17.Name = "toolStripMenuItem17";
            toolStripMenuItem17.Size = new System.Drawing.Size(473, 6);
            // 
            // mnuTrans_Dekrety
            // 
            mnuTrans_Dekrety.Name = "mnuTrans_Dekrety";
            mnuTrans_Dekrety.Size = new System.Drawing.Size(476, 22);
            mnuTrans_Dekrety.Text = "Import w formacie SYRORIX FakDekrety XML (faktury, dokumenty)";
            mnuTrans_Dekrety.Click += mnuTrans_DekretyFak_Click;
            // 
            // mnuTrans_DekretyPodst
            // 
            mnuTrans_DekretyPodst.Name = "mnuTrans_DekretyPodst";
            mnuTrans_DekretyPodst.Size = new System.Drawing.Size(476, 22);
            mnuTrans_DekretyPodst.Text = "Import w formacie SYRORIX-Dekrety XML";
            mnuTrans_DekretyPodst.Click += mnuTrans_DekretyPodst_Click;
            // 
            // toolStripMenuItem16
            // 
            toolStripMenuItem16.Name = "toolStripMenuItem16";
            toolStripMenuItem16.Size = new System.Drawing.Size(473, 6);
            // 
            // mnuTrans_WB
            // 
            mnuTrans_WB.Name = "mnuTrans_WB";
            mnuTrans_WB.Size = new System.Drawing.Size(476, 22);
            mnuTrans_WB.Text = "Import wyciągów bankowych";
            mnuTrans_WB.Click += mnuTrans_WB_Click;
            // 
            // mnuTrans_CzCollect
            // 
            mnuTrans_CzCollect.Name = "mnuTrans_CzCollect";
            mnuTrans_CzCollect.Size = new System.Drawing.Size(476, 22);
            mnuTrans_CzCollect.Text = "Czynsze wg PEKAO COLLECT";
            mnuTrans_CzCollect.Click += mnuTrans_CzCollect_Click;
            // 
            // toolStripMenuItem23
            // 
            toolStripMenuItem23.Name = "toolStripMenuItem23";
            toolStripMenuItem23.Size = new System.Drawing.Size(473, 6);
            // 
            // mnuTrans_RozPlac
            // 
            mnuTrans_RozPlac.Name = "mnuTrans_RozPlac";
            mnuTrans_RozPlac.Size = new System.Drawing.Size(476, 22);
            mnuTrans_RozPlac.Text = "Import z RENRONEX-ZalroLio - rozdzielnik płac";
            mnuTrans_RozPlac.Click += mnuTrans_RozPlac_Click;
            // 
            // mnuTrans_SklPlac
            // 
            mnuTrans_SklPlac.Name = "mnuTrans_SklPlac";
            mnuTrans_SklPlac.Size = new System.Drawing.Size(476, 22);
            mnuTrans_SklPlac.Text = "Import z RENRONEX-ZalroLio - składniki płac";
            mnuTrans_SklPlac.Click += mnuTrans_SklPlac_Click;
            // 
            // toolStripMenuItem26
            // 
            toolStripMenuItem26.Name = "toolStripMenuItem26";
            toolStripMenuItem26.Size = new System.Drawing.Size(473, 6);
            // 
            // mnuTrans_STW
            // 
            mnuTrans_STW.Name = "mnuTrans_STW";
            mnuTrans_STW.Size = new System.Drawing.Size(476, 22);
            mnuTrans_STW.Text = "Import z RENRONEX-STW";
            mnuTrans_STW.Click += mnuTrans_STW_Click;
            // 
            // toolStripMenuItem27
            // 
            toolStripMenuItem27.Name = "toolStripMenuItem27";
            toolStripMenuItem27.Size = new System.Drawing.Size(473, 6);
            // 
            // mnuTrans_Kasa
            // 
            mnuTrans_Kasa.Name = "mnuTrans_Kasa";
            mnuTrans_Kasa.Size = new System.Drawing.Size(476, 22);
            mnuTrans_Kasa.Text = "Import z RENRONEX-Kasa";
            mnuTrans_Kasa.Click += mnuTrans_Kasa_Click;
            // 
            // mnuTrans_KasaBank
            // 
            mnuTrans_KasaBank.Name = "mnuTrans_KasaBank";
            mnuTrans_KasaBank.Size = new System.Drawing.Size(476, 22);
            mnuTrans_KasaBank.Text = "Import z modułu KASA-BANK";
            mnuTrans_KasaBank.Click += mnuTrans_KasaBank_Click;
            // 
            // mnuTrans_KasaBankXML
            // 
            mnuTrans_KasaBankXML.Name = "mnuTrans_KasaBankXML";
            mnuTrans_KasaBankXML.Size = new System.Drawing.Size(476, 22);
            mnuTrans_KasaBankXML.Text = "Import w formacie RENRONEX-KASA-Bank";
            mnuTrans_KasaBankXML.Click += mnuTrans_KasaBankXML_Click;
            // 
            // toolStripMenuItem40
            // 
            toolStripMenuItem40.Name = "toolStripMenuItem40";
            toolStripMenuItem40.Size = new System.Drawing.Size(473, 6);
            // 
            // mnuTrans_Cz
            // 
            mnuTrans_Cz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuTrans_Cz1, mnuTrans_Cz2 });
            mnuTrans_Cz.Name = "mnuTrans_Cz";
            mnuTrans_Cz.Size = new System.Drawing.Size(476, 22);
            mnuTrans_Cz.Text = "Import z RENRONEX-Czynsze";
            // 
            // mnuTrans_Cz1
            // 
            mnuTrans_Cz1.Name = "mnuTrans_Cz1";
            mnuTrans_Cz1.Size = new System.Drawing.Size(345, 22);
            mnuTrans_Cz1.Text = "Transmisja";
            mnuTrans_Cz1.Click += mnuTrans_Cz1_Click;
            // 
            // mnuTrans_Cz2
            // 
            mnuTrans_Cz2.Name = "mnuTrans_Cz2";
            mnuTrans_Cz2.Size = new System.Drawing.Size(345, 22);
            mnuTrans_Cz2.Text = "Wykaz pozycji, które nie poszły w transmisji";
            mnuTrans_Cz2.Click += mnuTrans_Cz2_Click;
            // 
            // mnuBudzet
            // 
            mnuBudzet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuBudzet_Plan, toolStripMenuItem32, mnuBudzet_Zest, mnuBudzet_Spr, toolStripMenuItem33, mnuBudzet_Vat, toolStripMenuItem34, mnuBudzet_Zad });
            mnuBudzet.Name = "mnuBudzet";
            mnuBudzet.Size = new System.Drawing.Size(62, 44);
            mnuBudzet.Text = "&Budżet";
            // 
            // mnuBudzet_Plan
            // 
            mnuBudzet_Plan.Name = "mnuBudzet_Plan";
            mnuBudzet_Plan.Size = new System.Drawing.Size(288, 22);
            mnuBudzet_Plan.Text = "Plan";
            mnuBudzet_Plan.Click += mnuBudzet_Plan_Click;
            // 
            // toolStripMenuItem32
            // 
            toolStripMenuItem32.Name = "toolStripMenuItem32";
            toolStripMenuItem32.Size = new System.Drawing.Size(285, 6);
            // 
            // mnuBudzet_Zest
            // 
            mnuBudzet_Zest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuBudzet_Zest1, mnuBudzet_Zest2, mnuBudzet_Zest3, mnuBudzet_Zest4 });
            mnuBudzet_Zest.Name = "mnuBudzet_Zest";
            mnuBudzet_Zest.Size = new System.Drawing.Size(288, 22);
            mnuBudzet_Zest.Text = "Zestawienia";
            // 
            // mnuBudzet_Zest1
            // 
            mnuBudzet_Zest1.Name = "mnuBudzet_Zest1";
            mnuBudzet_Zest1.Size = new System.Drawing.Size(251, 22);
            mnuBudzet_Zest1.Text = "Karta dochodów";
            mnuBudzet_Zest1.Click += mnuBudzet_Zest1_Click;
            // 
            // mnuBudzet_Zest2
            // 
            mnuBudzet_Zest2.Name = "mnuBudzet_Zest2";
            mnuBudzet_Zest2.Size = new System.Drawing.Size(251, 22);
            mnuBudzet_Zest2.Text = "Karta wydatków";
            mnuBudzet_Zest2.Click += mnuBudzet_Zest2_Click;
            // 
            // mnuBudzet_Zest3
            // 
            mnuBudzet_Zest3.Name = "mnuBudzet_Zest3";
            mnuBudzet_Zest3.Size = new System.Drawing.Size(251, 22);
            mnuBudzet_Zest3.Text = "Wykonanie planu dochodów";
            mnuBudzet_Zest3.Click += mnuBudzet_Zest3_Click;
            // 
            // mnuBudzet_Zest4
            // 
            mnuBudzet_Zest4.Name = "mnuBudzet_Zest4";
            mnuBudzet_Zest4.Size = new System.Drawing.Size(251, 22);
            mnuBudzet_Zest4.Text = "Wykonanie planu wydatków";
            mnuBudzet_Zest4.Click += mnuBudzet_Zest4_Click;
            // 
            // mnuBudzet_Spr
            // 
            mnuBudzet_Spr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuBudzet_Spr1, mnuBudzet_Spr2, toolStripMenuItem35, mnuBudzet_Spr3 });
            mnuBudzet_Spr.Name = "mnuBudzet_Spr";
            mnuBudzet_Spr.Size = new System.Drawing.Size(288, 22);
            mnuBudzet_Spr.Text = "Sprawozdania";
            // 
            // mnuBudzet_Spr1
            // 
            mnuBudzet_Spr1.Name = "mnuBudzet_Spr1";
            mnuBudzet_Spr1.Size = new System.Drawing.Size(532, 22);
            mnuBudzet_Spr1.Text = "Rb-27S Sprawozdanie z wykonania planu dochodów budżetowych";
            mnuBudzet_Spr1.Click += mnuBudzet_Spr1_Click;
            // 
            // mnuBudzet_Spr2
            // 
            mnuBudzet_Spr2.Name = "mnuBudzet_Spr2";
            mnuBudzet_Spr2.Size = new System.Drawing.Size(532, 22);
            mnuBudzet_Spr2.Text = "Rb-27ZZ Sprawozdanie z wykonania planu dochodów...";
            mnuBudzet_Spr2.Click += mnuBudzet_Spr2_Click;
            // 
            // toolStripMenuItem35
            // 
            toolStripMenuItem35.Name = "toolStripMenuItem35";
            toolStripMenuItem35.Size = new System.Drawing.Size(529, 6);
            // 
            // mnuBudzet_Spr3
            // 
            mnuBudzet_Spr3.Name = "mnuBudzet_Spr3";
            mnuBudzet_Spr3.Size = new System.Drawing.Size(532, 22);
            mnuBudzet_Spr3.Text = "Rb-28S (Rb-50) Sprawozdanie z wykonania planu wydatków budżetowych";
            mnuBudzet_Spr3.Click += mnuBudzet_Spr3_Click;
            // 
            // toolStripMenuItem33
            // 
            toolStripMenuItem33.Name = "toolStripMenuItem33";
            toolStripMenuItem33.Size = new System.Drawing.Size(285, 6);
            // 
            // mnuBudzet_Vat
            // 
            mnuBudzet_Vat.Name = "mnuBudzet_Vat";
            mnuBudzet_Vat.Size = new System.Drawing.Size(288, 22);
            mnuBudzet_Vat.Text = "Rozksięgowanie VAT wg wydatków";
            mnuBudzet_Vat.Click += mnuBudzet_Rozks_Click;
            // 
            // toolStripMenuItem34
            // 
            toolStripMenuItem34.Name = "toolStripMenuItem34";
            toolStripMenuItem34.Size = new System.Drawing.Size(285, 6);
            // 
            // mnuBudzet_Zad
            // 
            mnuBudzet_Zad.Name = "mnuBudzet_Zad";
            mnuBudzet_Zad.Size = new System.Drawing.Size(288, 22);
            mnuBudzet_Zad.Text = "Wykaz zadań budżetowych";
            mnuBudzet_Zad.Click += mnuBudzet_Zad_Click;
            // 
            // mnuAdministracja
            // 
            mnuAdministracja.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuAdministracja_Slowniki, mnuAdministracja_Inne, toolStripMenuItem5, mnuAdministracja_ZarzadzanieDostepem, mnuAdministracja_AlokacjaLicencji, toolStripMenuItem15, mnuAdministracja_RejestracjaWtyczek });
            mnuAdministracja.Name = "mnuAdministracja";
            mnuAdministracja.Size = new System.Drawing.Size(101, 44);
            mnuAdministracja.Text = "Administracja";
            // 
            // mnuAdministracja_Slowniki
            // 
            mnuAdministracja_Slowniki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuSlowniki_Jednostki, mnuSlowniki_LataObrotowe, mnuSlowniki_OkresySpraw, toolStripMenuItem3, mnuSlowniki_TypyKlientow, toolStripMenuItem4, mnuSlowniki_Urzedy, toolStripMenuItem8, mnuSlowniki_BankiWlasne, mnuSlowniki_SposobyZaplat, mnuSlowniki_Waluty, mnuSlowniki_TabeleOdsetek, mnuSlowniki_DniSwiateczne, toolStripMenuItem6, mnuSlowniki_StawkiVAT, mnuSlowniki_GrupyVAT, mnuSlowniki_RejestryVAT, wykazRejestrówVATToolStripMenuItem, toolStripMenuItem7, mnuSlowniki_TypyDowKs, mnuSlownki_Zesp, mnuSlownki_Rozrachunki, toolStripMenuItem9, mnuSlowniki_Jm, mnuSlowniki_Jn, mnuSlowniki_GJn, mnuSlowniki_OE, toolStripMenuItem10, mnuSlowniki_EwPozab, mnuSlowniki_TypyRM, toolStripMenuItem13, mnuSlowniki_WW, toolStripMenuItem39, mnuSlowniki_KB });
            mnuAdministracja_Slowniki.Name = "mnuAdministracja_Slowniki";
            mnuAdministracja_Slowniki.Size = new System.Drawing.Size(216, 22);
            mnuAdministracja_Slowniki.Text = "Słowniki";
            // 
            // mnuSlowniki_Jednostki
            // 
            mnuSlowniki_Jednostki.Name = "mnuSlowniki_Jednostki";
            mnuSlowniki_Jednostki.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_Jednostki.Text = " 1. Jednostki";
            mnuSlowniki_Jednostki.Click += mnuSlowniki_Jednostki_Click;
            // 
            // mnuSlowniki_LataObrotowe
            // 
            mnuSlowniki_LataObrotowe.Name = "mnuSlowniki_LataObrotowe";
            mnuSlowniki_LataObrotowe.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_LataObrotowe.Text = " 2. Lata obrotowe";
            mnuSlowniki_LataObrotowe.Click += mnuSlowniki_LataObrotowe_Click;
            // 
            // mnuSlowniki_OkresySpraw
            // 
            mnuSlowniki_OkresySpraw.Name = "mnuSlowniki_OkresySpraw";
            mnuSlowniki_OkresySpraw.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_OkresySpraw.Text = " 3. Okresy sprawozdawcze";
            mnuSlowniki_OkresySpraw.Click += mnuSlowniki_OkresySpraw_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(335, 6);
            // 
            // mnuSlowniki_TypyKlientow
            // 
            mnuSlowniki_TypyKlientow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuSlowniki_Kraje, mnuSlowniki_TypyKlentow, mnuSlowniki_Regiony, mnuSlowniki_StatusyKlientow, mnuSlowniki_FormyPrawne, mnuSlowniki_SegmentyRynku, mnuSlowniki_Wojew });
            mnuSlowniki_TypyKlientow.Name = "mnuSlowniki_TypyKlientow";
            mnuSlowniki_TypyKlientow.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_TypyKlientow.Text = " 4. Kontrahenci";
            // 
            // mnuSlowniki_Kraje
            // 
            mnuSlowniki_Kraje.Name = "mnuSlowniki_Kraje";
            mnuSlowniki_Kraje.Size = new System.Drawing.Size(207, 22);
            mnuSlowniki_Kraje.Text = "4.1. Kraje";
            mnuSlowniki_Kraje.Click += mnuSlowniki_Kraje_Click;
            // 
            // mnuSlowniki_TypyKlentow
            // 
            mnuSlowniki_TypyKlentow.Name = "mnuSlowniki_TypyKlentow";
            mnuSlowniki_TypyKlentow.Size = new System.Drawing.Size(207, 22);
            mnuSlowniki_TypyKlentow.Text = "4.2. Typy klientów";
            mnuSlowniki_TypyKlentow.Click += mnuSlowniki_TypyKlentow_Click;
            // 
            // mnuSlowniki_Regiony
            // 
            mnuSlowniki_Regiony.Name = "mnuSlowniki_Regiony";
            mnuSlowniki_Regiony.Size = new System.Drawing.Size(207, 22);
            mnuSlowniki_Regiony.Text = "4.3. Regiony";
            mnuSlowniki_Regiony.Click += mnuSlowniki_Regiony_Click;
            // 
            // mnuSlowniki_StatusyKlientow
            // 
            mnuSlowniki_StatusyKlientow.Name = "mnuSlowniki_StatusyKlientow";
            mnuSlowniki_StatusyKlientow.Size = new System.Drawing.Size(207, 22);
            mnuSlowniki_StatusyKlientow.Text = "4.4. Statusy klientów";
            mnuSlowniki_StatusyKlientow.Click += mnuSlowniki_StatusyKlientow_Click;
            // 
            // mnuSlowniki_FormyPrawne
            // 
            mnuSlowniki_FormyPrawne.Name = "mnuSlowniki_FormyPrawne";
            mnuSlowniki_FormyPrawne.Size = new System.Drawing.Size(207, 22);
            mnuSlowniki_FormyPrawne.Text = "4.5. Formy prawne";
            mnuSlowniki_FormyPrawne.Click += mnuSlowniki_FormyPrawne_Click;
            // 
            // mnuSlowniki_SegmentyRynku
            // 
            mnuSlowniki_SegmentyRynku.Name = "mnuSlowniki_SegmentyRynku";
            mnuSlowniki_SegmentyRynku.Size = new System.Drawing.Size(207, 22);
            mnuSlowniki_SegmentyRynku.Text = "4.6. Segmenty rynku";
            mnuSlowniki_SegmentyRynku.Click += mnuSlowniki_SegmentyRynku_Click;
            // 
            // mnuSlowniki_Wojew
            // 
            mnuSlowniki_Wojew.Name = "mnuSlowniki_Wojew";
            mnuSlowniki_Wojew.Size = new System.Drawing.Size(207, 22);
            mnuSlowniki_Wojew.Text = "4.7. Województwa";
            mnuSlowniki_Wojew.Click += mnuSlowniki_Wojew_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(335, 6);
            // 
            // mnuSlowniki_Urzedy
            // 
            mnuSlowniki_Urzedy.Name = "mnuSlowniki_Urzedy";
            mnuSlowniki_Urzedy.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_Urzedy.Text = " 5. Urzędy i instytucje";
            mnuSlowniki_Urzedy.Click += mnuSlowniki_Urzedy_Click;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(335, 6);
            // 
            // mnuSlowniki_BankiWlasne
            // 
            mnuSlowniki_BankiWlasne.Name = "mnuSlowniki_BankiWlasne";
            mnuSlowniki_BankiWlasne.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_BankiWlasne.Text = " 6. Banki własne";
            mnuSlowniki_BankiWlasne.Click += mnuSlowniki_BankiWlasne_Click;
            // 
            // mnuSlowniki_SposobyZaplat
            // 
            mnuSlowniki_SposobyZaplat.Name = "mnuSlowniki_SposobyZaplat";
            mnuSlowniki_SposobyZaplat.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_SposobyZaplat.Text = " 7. Sposoby zapłat";
            mnuSlowniki_SposobyZaplat.Click += mnuSlowniki_SposobyZaplat_Click;
            // 
            // mnuSlowniki_Waluty
            // 
            mnuSlowniki_Waluty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuSlowniki_Waluty_Kursy, mnuSlowniki_Waluty_Definicje });
            mnuSlowniki_Waluty.Name = "mnuSlowniki_Waluty";
            mnuSlowniki_Waluty.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_Waluty.Text = " 8. Waluty";
            // 
            // mnuSlowniki_Waluty_Kursy
            // 
            mnuSlowniki_Waluty_Kursy.Name = "mnuSlowniki_Waluty_Kursy";
            mnuSlowniki_Waluty_Kursy.Size = new System.Drawing.Size(155, 22);
            mnuSlowniki_Waluty_Kursy.Text = "8.1. Kursy";
            mnuSlowniki_Waluty_Kursy.Click += mnuSlowniki_Waluty_Kursy_Click;
            // 
            // mnuSlowniki_Waluty_Definicje
            // 
            mnuSlowniki_Waluty_Definicje.Name = "mnuSlowniki_Waluty_Definicje";
            mnuSlowniki_Waluty_Definicje.Size = new System.Drawing.Size(155, 22);
            mnuSlowniki_Waluty_Definicje.Text = "8.2. Definicje";
            mnuSlowniki_Waluty_Definicje.Click += mnuSlowniki_Waluty_Definicje_Click;
            // 
            // mnuSlowniki_TabeleOdsetek
            // 
            mnuSlowniki_TabeleOdsetek.Name = "mnuSlowniki_TabeleOdsetek";
            mnuSlowniki_TabeleOdsetek.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_TabeleOdsetek.Text = " 9. Tabele odsetek";
            mnuSlowniki_TabeleOdsetek.Click += mnuSlowniki_TabeleOdsetek_Click;
            // 
            // mnuSlowniki_DniSwiateczne
            // 
            mnuSlowniki_DniSwiateczne.Name = "mnuSlowniki_DniSwiateczne";
            mnuSlowniki_DniSwiateczne.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_DniSwiateczne.Text = "10. Wykaz dni świątecznych";
            mnuSlowniki_DniSwiateczne.Click += mnuSlowniki_DniSwiateczne_Click;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(335, 6);
            // 
            // mnuSlowniki_StawkiVAT
            // 
            mnuSlowniki_StawkiVAT.Name = "mnuSlowniki_StawkiVAT";
            mnuSlowniki_StawkiVAT.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_StawkiVAT.Text = "11. Stawki VAT";
            mnuSlowniki_StawkiVAT.Click += mnuSlowniki_StawkiVAT_Click;
            // 
            // mnuSlowniki_GrupyVAT
            // 
            mnuSlowniki_GrupyVAT.Name = "mnuSlowniki_GrupyVAT";
            mnuSlowniki_GrupyVAT.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_GrupyVAT.Text = "12. Grupy VAT";
            mnuSlowniki_GrupyVAT.Click += mnuSlowniki_GrupyVAT_Click;
            // 
            // mnuSlowniki_RejestryVAT
            // 
            mnuSlowniki_RejestryVAT.Name = "mnuSlowniki_RejestryVAT";
            mnuSlowniki_RejestryVAT.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_RejestryVAT.Text = "13. Grupy rejestrów VAT";
            mnuSlowniki_RejestryVAT.Click += mnuSlowniki_RejestryVAT_Click;
            // 
            // wykazRejestrówVATToolStripMenuItem
            // 
            wykazRejestrówVATToolStripMenuItem.Name = "wykazRejestrówVATToolStripMenuItem";
            wykazRejestrówVATToolStripMenuItem.Size = new System.Drawing.Size(338, 22);
            wykazRejestrówVATToolStripMenuItem.Text = "14. Wykaz rejestrów VAT";
            wykazRejestrówVATToolStripMenuItem.Click += wykazRejestrówVATToolStripMenuItem_Click;
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(335, 6);
            // 
            // mnuSlowniki_TypyDowKs
            // 
            mnuSlowniki_TypyDowKs.Name = "mnuSlowniki_TypyDowKs";
            mnuSlowniki_TypyDowKs.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_TypyDowKs.Text = "15. Typy dowodów księgowych";
            mnuSlowniki_TypyDowKs.Click += mnuSlowniki_TypyDowKs_Click;
            // 
            // mnuSlownki_Zesp
            // 
            mnuSlownki_Zesp.Name = "mnuSlownki_Zesp";
            mnuSlownki_Zesp.Size = new System.Drawing.Size(338, 22);
            mnuSlownki_Zesp.Text = "16. Zespoły kont";
            mnuSlownki_Zesp.Click += mnuSlownki_Zesp_Click;
            // 
            // mnuSlownki_Rozrachunki
            // 
            mnuSlownki_Rozrachunki.Name = "mnuSlownki_Rozrachunki";
            mnuSlownki_Rozrachunki.Size = new System.Drawing.Size(338, 22);
            mnuSlownki_Rozrachunki.Text = "17. Rozrachunki";
            mnuSlownki_Rozrachunki.Click += mnuSlownki_Rozrachunki_Click;
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new System.Drawing.Size(335, 6);
            // 
            // mnuSlowniki_Jm
            // 
            mnuSlowniki_Jm.Name = "mnuSlowniki_Jm";
            mnuSlowniki_Jm.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_Jm.Text = "18.  Jednostki miary";
            mnuSlowniki_Jm.Click += mnuSlowniki_Jm_Click;
            // 
            // mnuSlowniki_Jn
            // 
            mnuSlowniki_Jn.Name = "mnuSlowniki_Jn";
            mnuSlowniki_Jn.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_Jn.Text = "19. Jednostki naturlne";
            mnuSlowniki_Jn.Click += mnuSlowniki_Jn_Click;
            // 
            // mnuSlowniki_GJn
            // 
            mnuSlowniki_GJn.Name = "mnuSlowniki_GJn";
            mnuSlowniki_GJn.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_GJn.Text = "20. Grupy obiektów jednostek naturalnych";
            mnuSlowniki_GJn.Click += mnuSlowniki_GJn_Click;
            // 
            // mnuSlowniki_OE
            // 
            mnuSlowniki_OE.Name = "mnuSlowniki_OE";
            mnuSlowniki_OE.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_OE.Text = "21. Obiekty ewidencyjne";
            mnuSlowniki_OE.Click += mnuSlowniki_OE_Click;
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new System.Drawing.Size(335, 6);
            // 
            // mnuSlowniki_EwPozab
            // 
            mnuSlowniki_EwPozab.Name = "mnuSlowniki_EwPozab";
            mnuSlowniki_EwPozab.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_EwPozab.Text = "22. Ewidencja pozabilansowa kosztów";
            mnuSlowniki_EwPozab.Click += mnuSlowniki_EwPozab_Click;
            // 
            // mnuSlowniki_TypyRM
            // 
            mnuSlowniki_TypyRM.Name = "mnuSlowniki_TypyRM";
            mnuSlowniki_TypyRM.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_TypyRM.Text = "23. Typy kosztów rozliczanych w czasie";
            mnuSlowniki_TypyRM.Click += mnuSlowniki_TypyRM_Click;
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new System.Drawing.Size(335, 6);
            // 
            // mnuSlowniki_WW
            // 
            mnuSlowniki_WW.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuSlowniki_WW1, kmnuSlowniki_WW2, mnuSlowniki_WW3, mnuSlowniki_WW4 });
            mnuSlowniki_WW.Name = "mnuSlowniki_WW";
            mnuSlowniki_WW.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_WW.Text = "24. Transakcje wewnątrzwspólnotowe";
            // 
            // mnuSlowniki_WW1
            // 
            mnuSlowniki_WW1.Name = "mnuSlowniki_WW1";
            mnuSlowniki_WW1.Size = new System.Drawing.Size(219, 22);
            mnuSlowniki_WW1.Text = "Kod towaru";
            mnuSlowniki_WW1.Click += mnuSlowniki_WW1_Click;
            // 
            // kmnuSlowniki_WW2
            // 
            kmnuSlowniki_WW2.Name = "kmnuSlowniki_WW2";
            kmnuSlowniki_WW2.Size = new System.Drawing.Size(219, 22);
            kmnuSlowniki_WW2.Text = "Kod rodzaju transakcji";
            kmnuSlowniki_WW2.Click += mnuSlowniki_WW2_Click;
            // 
            // mnuSlowniki_WW3
            // 
            mnuSlowniki_WW3.Name = "mnuSlowniki_WW3";
            mnuSlowniki_WW3.Size = new System.Drawing.Size(219, 22);
            mnuSlowniki_WW3.Text = "Kod rodzaju transportu";
            mnuSlowniki_WW3.Click += mnuSlowniki_WW3_Click;
            // 
            // mnuSlowniki_WW4
            // 
            mnuSlowniki_WW4.Name = "mnuSlowniki_WW4";
            mnuSlowniki_WW4.Size = new System.Drawing.Size(219, 22);
            mnuSlowniki_WW4.Text = "Kod warunków dostaw";
            mnuSlowniki_WW4.Click += mnuSlowniki_WW4_Click;
            // 
            // toolStripMenuItem39
            // 
            toolStripMenuItem39.Name = "toolStripMenuItem39";
            toolStripMenuItem39.Size = new System.Drawing.Size(335, 6);
            // 
            // mnuSlowniki_KB
            // 
            mnuSlowniki_KB.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuSlowniki_KB1, mnuSlowniki_KB2, mnuSlowniki_KB3, mnuSlowniki_KB4 });
            mnuSlowniki_KB.Name = "mnuSlowniki_KB";
            mnuSlowniki_KB.Size = new System.Drawing.Size(338, 22);
            mnuSlowniki_KB.Text = "25. Ewidencja kosztów na budynkach";
            // 
            // mnuSlowniki_KB1
            // 
            mnuSlowniki_KB1.Name = "mnuSlowniki_KB1";
            mnuSlowniki_KB1.Size = new System.Drawing.Size(264, 22);
            mnuSlowniki_KB1.Text = "Wykaz kosztów na budynkach";
            mnuSlowniki_KB1.Click += mnuSlownik_KB1_Click;
            // 
            // mnuSlowniki_KB2
            // 
            mnuSlowniki_KB2.Name = "mnuSlowniki_KB2";
            mnuSlowniki_KB2.Size = new System.Drawing.Size(264, 22);
            mnuSlowniki_KB2.Text = "Grupy budynków";
            mnuSlowniki_KB2.Click += mnuSlownik_KB2_Click;
            // 
            // mnuSlowniki_KB3
            // 
            mnuSlowniki_KB3.Name = "mnuSlowniki_KB3";
            mnuSlowniki_KB3.Size = new System.Drawing.Size(264, 22);
            mnuSlowniki_KB3.Text = "Lokale gminne";
            mnuSlowniki_KB3.Click += mnuSlownik_KB3_Click;
            // 
            // mnuSlowniki_KB4
            // 
            mnuSlowniki_KB4.Name = "mnuSlowniki_KB4";
            mnuSlowniki_KB4.Size = new System.Drawing.Size(264, 22);
            mnuSlowniki_KB4.Text = "Wykaz budynków";
            mnuSlowniki_KB4.Click += mnuSlownik_KB4_Click;
            // 
            // mnuAdministracja_Inne
            // 
            mnuAdministracja_Inne.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuInne_OdtwP, mnuInne_KasArch, mnuInne_SprDef, mnuInne_SwojePaczki, mnuInne_PrzeliczenieOperacjiGospodarczej });
            mnuAdministracja_Inne.Name = "mnuAdministracja_Inne";
            mnuAdministracja_Inne.Size = new System.Drawing.Size(216, 22);
            mnuAdministracja_Inne.Text = "Inne";
            // 
            // mnuInne_OdtwP
            // 
            mnuInne_OdtwP.Name = "mnuInne_OdtwP";
            mnuInne_OdtwP.Size = new System.Drawing.Size(540, 22);
            mnuInne_OdtwP.Text = "Odtwierdzanie paczki dokumentów";
            mnuInne_OdtwP.Click += mnuInne_OdtwP_Click;
            // 
            // mnuInne_KasArch
            // 
            mnuInne_KasArch.Name = "mnuInne_KasArch";
            mnuInne_KasArch.Size = new System.Drawing.Size(540, 22);
            mnuInne_KasArch.Text = "Kasowanie archiwum";
            mnuInne_KasArch.Click += mnuInne_KasArch_Click;
            // 
            // mnuInne_SprDef
            // 
            mnuInne_SprDef.Name = "mnuInne_SprDef";
            mnuInne_SprDef.Size = new System.Drawing.Size(540, 22);
            mnuInne_SprDef.Text = "Kopiowanie konstrukcji sprawozdań wielokolumnowych z poprzedniego roku";
            mnuInne_SprDef.Click += mnuInne_SprDef_Click;
            // 
            // mnuInne_SwojePaczki
            // 
            mnuInne_SwojePaczki.Name = "mnuInne_SwojePaczki";
            mnuInne_SwojePaczki.Size = new System.Drawing.Size(540, 22);
            mnuInne_SwojePaczki.Text = "Ogranicznei dostępu do paczek";
            mnuInne_SwojePaczki.Click += mnuAdministracja_SwojePaczki_Click;
            // 
            // mnuInne_PrzeliczenieOperacjiGospodarczej
            // 
            mnuInne_PrzeliczenieOperacjiGospodarczej.Name = "mnuInne_PrzeliczenieOperacjiGospodarczej";
            mnuInne_PrzeliczenieOperacjiGospodarczej.Size = new System.Drawing.Size(540, 22);
            mnuInne_PrzeliczenieOperacjiGospodarczej.Text = "Przeliczenie operacji gospodarczej";
            mnuInne_PrzeliczenieOperacjiGospodarczej.Click += mnuInne_PrzeliczenieOperacjiGospodarczej_Click;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(213, 6);
            // 
            // mnuAdministracja_ZarzadzanieDostepem
            // 
            mnuAdministracja_ZarzadzanieDostepem.Name = "mnuAdministracja_ZarzadzanieDostepem";
            mnuAdministracja_ZarzadzanieDostepem.Size = new System.Drawing.Size(216, 22);
            mnuAdministracja_ZarzadzanieDostepem.Text = "Zarządzanie dostępem ";
            mnuAdministracja_ZarzadzanieDostepem.Click += mnuAdministracja_ZarzadzanieDostepem_Click;
            // 
            // mnuAdministracja_AlokacjaLicencji
            // 
            mnuAdministracja_AlokacjaLicencji.Name = "mnuAdministracja_AlokacjaLicencji";
            mnuAdministracja_AlokacjaLicencji.Size = new System.Drawing.Size(216, 22);
            mnuAdministracja_AlokacjaLicencji.Text = "Alokacja licencji";
            mnuAdministracja_AlokacjaLicencji.Click += mnuAdministracja_AlokacjaLicencji_Click;
            // 
            // toolStripMenuItem15
            // 
            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Size = new System.Drawing.Size(213, 6);
            // 
            // mnuAdministracja_RejestracjaWtyczek
            // 
            mnuAdministracja_RejestracjaWtyczek.Name = "mnuAdministracja_RejestracjaWtyczek";
            mnuAdministracja_RejestracjaWtyczek.Size = new System.Drawing.Size(216, 22);
            mnuAdministracja_RejestracjaWtyczek.Text = "Rejestracja wtyczek";
            mnuAdministracja_RejestracjaWtyczek.Click += mnuAdministracja_RejestracjaWtyczek_Click;
            // 
            // mnuOkna
            // 
            mnuOkna.Name = "mnuOkna";
            mnuOkna.Size = new System.Drawing.Size(52, 44);
            mnuOkna.Text = "Okna";
            // 
            // mnuPomoc
            // 
            mnuPomoc.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            mnuPomoc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuPomoc_OProgramie, mnuPomoc_Licencja, mnuPomoc_Dokumentacja, mnuPomoc_ZmianyWProgramie, mnuPomoc_Nawigacja, toolStripMenuItem41, mnuPomoc_PomocRENRONEX, mnuPomoc_PomocRustDesk });
            mnuPomoc.Name = "mnuPomoc";
            mnuPomoc.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            mnuPomoc.Size = new System.Drawing.Size(63, 44);
            mnuPomoc.Text = "Pomoc";
            // 
            // mnuPomoc_OProgramie
            // 
            mnuPomoc_OProgramie.Name = "mnuPomoc_OProgramie";
            mnuPomoc_OProgramie.Size = new System.Drawing.Size(233, 22);
            mnuPomoc_OProgramie.Text = "O programie";
            mnuPomoc_OProgramie.Click += mnuPomoc_OProgramie_Click;
            // 
            // mnuPomoc_Licencja
            // 
            mnuPomoc_Licencja.Name = "mnuPomoc_Licencja";
            mnuPomoc_Licencja.Size = new System.Drawing.Size(233, 22);
            mnuPomoc_Licencja.Text = "Obsługa licencji";
            mnuPomoc_Licencja.Click += mnuPomoc_Licencja_Click;
            // 
            // mnuPomoc_Dokumentacja
            // 
            mnuPomoc_Dokumentacja.Name = "mnuPomoc_Dokumentacja";
            mnuPomoc_Dokumentacja.Size = new System.Drawing.Size(233, 22);
            mnuPomoc_Dokumentacja.Text = "Dokumentacja";
            mnuPomoc_Dokumentacja.Click += mnuPomoc_Dokumentacja_Click;
            // 
            // mnuPomoc_ZmianyWProgramie
            // 
            mnuPomoc_ZmianyWProgramie.Name = "mnuPomoc_ZmianyWProgramie";
            mnuPomoc_ZmianyWProgramie.Size = new System.Drawing.Size(233, 22);
            mnuPomoc_ZmianyWProgramie.Text = "Zmiany w programie";
            mnuPomoc_ZmianyWProgramie.Click += mnuPomoc_ZmianyWProgramie_Click;
            // 
            // mnuPomoc_Nawigacja
            // 
            mnuPomoc_Nawigacja.Name = "mnuPomoc_Nawigacja";
            mnuPomoc_Nawigacja.Size = new System.Drawing.Size(233, 22);
            mnuPomoc_Nawigacja.Text = "Skróty klawiaturowe";
            mnuPomoc_Nawigacja.Click += mnuPomoc_Nawigacja_Click;
            // 
            // toolStripMenuItem41
            // 
            toolStripMenuItem41.Name = "toolStripMenuItem41";
            toolStripMenuItem41.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuPomoc_PomocRENRONEX
            // 
            mnuPomoc_PomocRENRONEX.Image = (System.Drawing.Image)c.GetObject("mnuPomoc_PomocRENRONEX.Image");
            mnuPomoc_PomocRENRONEX.Name = "mnuPomoc_PomocRENRONEX";
            mnuPomoc_PomocRENRONEX.Size = new System.Drawing.Size(233, 22);
            mnuPomoc_PomocRENRONEX.Text = "Pomoc zdalna RENRONEX";
            mnuPomoc_PomocRENRONEX.Click += mnuPomoc_PomocP88_Click;
            // 
            // mnuPomoc_PomocRustDesk
            // 
            mnuPomoc_PomocRustDesk.Image = (System.Drawing.Image)c.GetObject("mnuPomoc_PomocRustDesk.Image");
            mnuPomoc_PomocRustDesk.Name = "mnuPomoc_PomocRustDesk";
            mnuPomoc_PomocRustDesk.Size = new System.Drawing.Size(233, 22);
            mnuPomoc_PomocRustDesk.Text = "Szybka pomoc RustDESK";
            mnuPomoc_PomocRustDesk.Click += mnuPomoc_PomocRustDesk_Click;
            // 
            // mnuOkrSpr
            // 
            mnuOkrSpr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            mnuOkrSpr.Name = "mnuOkrSpr";
            mnuOkrSpr.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            mnuOkrSpr.Size = new System.Drawing.Size(55, 44);
            mnuOkrSpr.Text = "&Okres";
            mnuOkrSpr.Click += mnuOkrSpr_Click;
            // 
            // mnuJednostka
            // 
            mnuJednostka.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            mnuJednostka.Name = "mnuJednostka";
            mnuJednostka.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            mnuJednostka.Size = new System.Drawing.Size(82, 44);
            mnuJednostka.Text = "&Jednostka";
            mnuJednostka.Click += mnuJednostka_Click;
            // 
            // statusStrip
            // 
            statusStrip.Font = new System.Drawing.Font("Tahoma", 10F);
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { lblLoggedUser, lblCurrentConnection, lblSpace, lblLicencja });
            statusStrip.Location = new System.Drawing.Point(0, 717);
            statusStrip.Name = "statusStrip";
            statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 35, 0);
            statusStrip.Size = new System.Drawing.Size(1356, 24);
            statusStrip.TabIndex = 9;
            statusStrip.Text = "stsStrip";
            // 
            // lblLoggedUser
            // 
            lblLoggedUser.BackColor = System.Drawing.SystemColors.Info;
            lblLoggedUser.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lblLoggedUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLoggedUser.Name = "lblLoggedUser";
            lblLoggedUser.Size = new System.Drawing.Size(151, 19);
            lblLoggedUser.Text = "Witaj, zalogowany @";
            // 
            // lblCurrentConnection
            // 
            lblCurrentConnection.BackColor = System.Drawing.Color.PaleTurquoise;
            lblCurrentConnection.DoubleClickEnabled = true;
            lblCurrentConnection.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            lblCurrentConnection.ForeColor = System.Drawing.Color.MidnightBlue;
            lblCurrentConnection.Image = (System.Drawing.Image)c.GetObject("lblCurrentConnection.Image");
            lblCurrentConnection.Name = "lblCurrentConnection";
            lblCurrentConnection.Size = new System.Drawing.Size(105, 19);
            lblCurrentConnection.Text = "Połączenie..";
            lblCurrentConnection.DoubleClick += lblCurrentConnection_DoubleClick;
            // 
            // lblSpace
            // 
            lblSpace.Name = "lblSpace";
            lblSpace.Size = new System.Drawing.Size(987, 19);
            lblSpace.Spring = true;
            // 
            // lblLicencja
            // 
            lblLicencja.Name = "lblLicencja";
            lblLicencja.Size = new System.Drawing.Size(77, 19);
            lblLicencja.Text = "Licencja - ?";
            // 
            // F_Main
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1356, 741);
            Controls.Add(mnuMain);
            Controls.Add(statusStrip);
            Icon = (System.Drawing.Icon)c.GetObject("$this.Icon");
            IsMdiContainer = true;
            Margin = new System.Windows.Forms.Padding(4);
            MinimumSize = new System.Drawing.Size(1001, 773);
            Name = "F_Main";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SYRORIX.NET";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += F_Main_FormClosing;
            FormClosed += F_Main_FormClosed;
            Load += F_Main_Load;
            Shown += F_Main_Shown;
            Resize += F_Main_Resize;
            mnuMain.ResumeLayout(false);
            mnuMain.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
