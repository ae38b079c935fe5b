namespace ZalneVo
{
    public partial class F_Main : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            gbTop = new System.Windows.Forms.GroupBox();
            btnObroty = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            btnUpustyKlienta = new System.Windows.Forms.Button();
            btnKSK = new System.Windows.Forms.Button();
            btnSprawdzCeny = new System.Windows.Forms.Button();
            btnZmienKlienta = new System.Windows.Forms.Button();
            btnUstawienia = new lanroVio.DropDownButton();
            cmsUstawienia = new System.Windows.Forms.ContextMenuStrip(components);
            cmsUstawienia_Ustawienia = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            cmsUstawienia_LataObr = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_ObsLic = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_AlokLic = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_ZarzadzanieDostepem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            mnuUstawienia_ImportCenZPliku = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_ImportIndeksow = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_EksportSprzedazy = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_EksportKolektor = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            mnuUstawienia_RozkladDokWgGodzin = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_RozkladDokWgMinut = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            mnuUstawuienia_PomocZdalna = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_PomocRustDesk = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_ZmianyWProgramie = new System.Windows.Forms.ToolStripMenuItem();
            mnuUstawienia_Pomoc = new System.Windows.Forms.ToolStripMenuItem();
            btnRozliczenie = new System.Windows.Forms.Button();
            panSuma = new System.Windows.Forms.Panel();
            lblSumaWartosc = new System.Windows.Forms.Label();
            lblSuma = new System.Windows.Forms.Label();
            gbLeft = new System.Windows.Forms.GroupBox();
            dgParagony = new System.Windows.Forms.DataGridView();
            dgcpTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcpNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcpDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcpDF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panKlawisze = new System.Windows.Forms.Panel();
            btnNewFV = new System.Windows.Forms.Button();
            btnRemove = new System.Windows.Forms.Button();
            btnReturn = new System.Windows.Forms.Button();
            btnNew = new System.Windows.Forms.Button();
            btnPrint = new System.Windows.Forms.Button();
            panParagonyPar = new System.Windows.Forms.Panel();
            btnFilter = new System.Windows.Forms.Button();
            chbOnlyOneUser = new System.Windows.Forms.CheckBox();
            cbMiesiac = new gnCommonControls.gnComboBoxCtrl();
            cbRokObr = new gnCommonControls.gnComboBoxCtrl();
            lblParagony = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            splitCont = new System.Windows.Forms.SplitContainer();
            dgDetail = new System.Windows.Forms.DataGridView();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnImportWZ = new System.Windows.Forms.Button();
            btnImportBufor = new System.Windows.Forms.Button();
            lblBiezacyStan = new System.Windows.Forms.Label();
            btnImportKolektor = new System.Windows.Forms.Button();
            btnCeny = new lanroVio.DropDownButton();
            cmsCeny = new System.Windows.Forms.ContextMenuStrip(components);
            cmsCeny_Centralna = new System.Windows.Forms.ToolStripMenuItem();
            cmsCeny_Segment = new System.Windows.Forms.ToolStripMenuItem();
            btnCalcIlosc = new lanroVio.DropDownButton();
            cmsCalc = new System.Windows.Forms.ContextMenuStrip(components);
            cmsCalc_Kalkulator = new System.Windows.Forms.ToolStripMenuItem();
            cmsCalc_Opakowania = new System.Windows.Forms.ToolStripMenuItem();
            btnIndeksZnajdz = new System.Windows.Forms.Button();
            btnGetWeight = new System.Windows.Forms.Button();
            btnUpustTotal = new System.Windows.Forms.Button();
            btnClear = new System.Windows.Forms.Button();
            btnRemovePos = new System.Windows.Forms.Button();
            btnAddPos = new System.Windows.Forms.Button();
            lblJM = new System.Windows.Forms.Label();
            tbIlosc = new gnCommonControls.gnTextBoxCtrl();
            lblIlosc = new System.Windows.Forms.Label();
            tbCenaPoUp = new gnCommonControls.gnTextBoxCtrl();
            lblPoUpuscie = new System.Windows.Forms.Label();
            tbUpust = new gnCommonControls.gnTextBoxCtrl();
            lblUpust = new System.Windows.Forms.Label();
            tbCena = new gnCommonControls.gnTextBoxCtrl();
            lblCena = new System.Windows.Forms.Label();
            tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            lblTowar = new System.Windows.Forms.Label();
            lblTowary = new System.Windows.Forms.Label();
            lblKlient = new System.Windows.Forms.Label();
            timerLic = new System.Windows.Forms.Timer(components);
            statusStrip = new System.Windows.Forms.StatusStrip();
            lblLoggedUser = new System.Windows.Forms.ToolStripStatusLabel();
            lblCurrentConnection = new System.Windows.Forms.ToolStripStatusLabel();
            lblCurrMag = new System.Windows.Forms.ToolStripStatusLabel();
            lblSpace = new System.Windows.Forms.ToolStripStatusLabel();
            lblLicencja = new System.Windows.Forms.ToolStripStatusLabel();
            toolTip = new System.Windows.Forms.ToolTip(components);
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            gbTop.SuspendLayout();
            cmsUstawienia.SuspendLayout();
            panSuma.SuspendLayout();
            gbLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgParagony).BeginInit();
            panKlawisze.SuspendLayout();
            panParagonyPar.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitCont).BeginInit();
            splitCont.Panel1.SuspendLayout();
            splitCont.Panel2.SuspendLayout();
            splitCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
            cmsCeny.SuspendLayout();
            cmsCalc.SuspendLayout();
            statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            SuspendLayout();
            // 
            // gbTop
            // 
            gbTop.Controls.Add(btnObroty);
            gbTop.Controls.Add(btnExit);
            gbTop.Controls.Add(btnUpustyKlienta);
            gbTop.Controls.Add(btnKSK);
            gbTop.Controls.Add(btnSprawdzCeny);
            gbTop.Controls.Add(btnZmienKlienta);
            gbTop.Controls.Add(btnUstawienia);
            gbTop.Controls.Add(btnRozliczenie);
            gbTop.Controls.Add(panSuma);
            gbTop.Dock = System.Windows.Forms.DockStyle.Top;
            gbTop.Location = new System.Drawing.Point(3, 3);
            gbTop.Name = "gbTop";
            gbTop.Size = new System.Drawing.Size(1128, 61);
            gbTop.TabIndex = 0;
            gbTop.TabStop = false;
            // 
            // btnObroty
            // 
            btnObroty.Dock = System.Windows.Forms.DockStyle.Right;
            btnObroty.Image = (System.Drawing.Image)resources.GetObject("btnObroty.Image");
            btnObroty.Location = new System.Drawing.Point(782, 19);
            btnObroty.Name = "btnObroty";
            btnObroty.Padding = new System.Windows.Forms.Padding(2);
            btnObroty.Size = new System.Drawing.Size(37, 39);
            btnObroty.TabIndex = 8;
            toolTip.SetToolTip(btnObroty, "Zobacz obroty kwalifikowane");
            btnObroty.UseVisualStyleBackColor = true;
            btnObroty.Visible = false;
            btnObroty.Click += btnObroty_Click;
            // 
            // btnExit
            // 
            btnExit.Dock = System.Windows.Forms.DockStyle.Left;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.Location = new System.Drawing.Point(294, 19);
            btnExit.Name = "btnExit";
            btnExit.Padding = new System.Windows.Forms.Padding(2);
            btnExit.Size = new System.Drawing.Size(37, 39);
            btnExit.TabIndex = 5;
            toolTip.SetToolTip(btnExit, "Wyjdź z programu");
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnUpustyKlienta
            // 
            btnUpustyKlienta.Dock = System.Windows.Forms.DockStyle.Left;
            btnUpustyKlienta.Image = (System.Drawing.Image)resources.GetObject("btnUpustyKlienta.Image");
            btnUpustyKlienta.Location = new System.Drawing.Point(257, 19);
            btnUpustyKlienta.Name = "btnUpustyKlienta";
            btnUpustyKlienta.Padding = new System.Windows.Forms.Padding(2);
            btnUpustyKlienta.Size = new System.Drawing.Size(37, 39);
            btnUpustyKlienta.TabIndex = 7;
            toolTip.SetToolTip(btnUpustyKlienta, "Upusty klienta");
            btnUpustyKlienta.UseVisualStyleBackColor = true;
            btnUpustyKlienta.Click += btnUpustyKlienta_Click;
            // 
            // btnKSK
            // 
            btnKSK.Dock = System.Windows.Forms.DockStyle.Right;
            btnKSK.Image = (System.Drawing.Image)resources.GetObject("btnKSK.Image");
            btnKSK.Location = new System.Drawing.Point(819, 19);
            btnKSK.Name = "btnKSK";
            btnKSK.Padding = new System.Windows.Forms.Padding(2);
            btnKSK.Size = new System.Drawing.Size(37, 39);
            btnKSK.TabIndex = 6;
            toolTip.SetToolTip(btnKSK, "Zobacz karty lojalnościowe");
            btnKSK.UseVisualStyleBackColor = true;
            btnKSK.Visible = false;
            btnKSK.Click += btnKSK_Click;
            // 
            // btnSprawdzCeny
            // 
            btnSprawdzCeny.Dock = System.Windows.Forms.DockStyle.Left;
            btnSprawdzCeny.Image = (System.Drawing.Image)resources.GetObject("btnSprawdzCeny.Image");
            btnSprawdzCeny.Location = new System.Drawing.Point(220, 19);
            btnSprawdzCeny.Name = "btnSprawdzCeny";
            btnSprawdzCeny.Padding = new System.Windows.Forms.Padding(2);
            btnSprawdzCeny.Size = new System.Drawing.Size(37, 39);
            btnSprawdzCeny.TabIndex = 4;
            toolTip.SetToolTip(btnSprawdzCeny, "Sprawdź ceny");
            btnSprawdzCeny.UseVisualStyleBackColor = true;
            btnSprawdzCeny.Click += btnSprawdzCeny_Click;
            // 
            // btnZmienKlienta
            // 
            btnZmienKlienta.Dock = System.Windows.Forms.DockStyle.Left;
            btnZmienKlienta.Image = (System.Drawing.Image)resources.GetObject("btnZmienKlienta.Image");
            btnZmienKlienta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnZmienKlienta.Location = new System.Drawing.Point(97, 19);
            btnZmienKlienta.Name = "btnZmienKlienta";
            btnZmienKlienta.Padding = new System.Windows.Forms.Padding(2);
            btnZmienKlienta.Size = new System.Drawing.Size(123, 39);
            btnZmienKlienta.TabIndex = 3;
            btnZmienKlienta.Text = "Zmień &klienta";
            btnZmienKlienta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnZmienKlienta, "Zmień klienta w bieżącym paragonie");
            btnZmienKlienta.UseVisualStyleBackColor = true;
            btnZmienKlienta.Click += btnZmienKlienta_Click;
            // 
            // btnUstawienia
            // 
            btnUstawienia.Dock = System.Windows.Forms.DockStyle.Left;
            btnUstawienia.Image = (System.Drawing.Image)resources.GetObject("btnUstawienia.Image");
            btnUstawienia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnUstawienia.Location = new System.Drawing.Point(40, 19);
            btnUstawienia.Menu = cmsUstawienia;
            btnUstawienia.Name = "btnUstawienia";
            btnUstawienia.Padding = new System.Windows.Forms.Padding(2);
            btnUstawienia.Size = new System.Drawing.Size(57, 39);
            btnUstawienia.TabIndex = 2;
            toolTip.SetToolTip(btnUstawienia, "Ustawienia programu");
            btnUstawienia.UseVisualStyleBackColor = true;
            btnUstawienia.Click += btnUstawienia_Click;
            btnUstawienia.MouseEnter += btnUstawienia_MouseEnter;
            // 
            // cmsUstawienia
            // 
            cmsUstawienia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsUstawienia_Ustawienia, toolStripMenuItem1, cmsUstawienia_LataObr, mnuUstawienia_ObsLic, mnuUstawienia_AlokLic, mnuUstawienia_ZarzadzanieDostepem, toolStripMenuItem2, mnuUstawienia_ImportCenZPliku, mnuUstawienia_ImportIndeksow, mnuUstawienia_EksportSprzedazy, mnuUstawienia_EksportKolektor, toolStripMenuItem4, mnuUstawienia_RozkladDokWgGodzin, mnuUstawienia_RozkladDokWgMinut, toolStripMenuItem3, mnuUstawuienia_PomocZdalna, mnuUstawienia_PomocRustDesk, mnuUstawienia_ZmianyWProgramie, mnuUstawienia_Pomoc });
            cmsUstawienia.Name = "cmsUstawienia";
            cmsUstawienia.Size = new System.Drawing.Size(381, 380);
            // 
            // cmsUstawienia_Ustawienia
            // 
            cmsUstawienia_Ustawienia.Name = "cmsUstawienia_Ustawienia";
            cmsUstawienia_Ustawienia.Size = new System.Drawing.Size(380, 22);
            cmsUstawienia_Ustawienia.Text = "Ustawienia";
            cmsUstawienia_Ustawienia.Click += cmsUstawienia_Ustawienia_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(377, 6);
            // 
            // cmsUstawienia_LataObr
            // 
            cmsUstawienia_LataObr.Name = "cmsUstawienia_LataObr";
            cmsUstawienia_LataObr.Size = new System.Drawing.Size(380, 22);
            cmsUstawienia_LataObr.Text = "Lata obrotowe";
            cmsUstawienia_LataObr.Click += cmsUstawienia_LataObr_Click;
            // 
            // mnuUstawienia_ObsLic
            // 
            mnuUstawienia_ObsLic.Name = "mnuUstawienia_ObsLic";
            mnuUstawienia_ObsLic.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_ObsLic.Text = "Obsługa licencji";
            mnuUstawienia_ObsLic.Click += mnuUstawienia_ObsLic_Click;
            // 
            // mnuUstawienia_AlokLic
            // 
            mnuUstawienia_AlokLic.Name = "mnuUstawienia_AlokLic";
            mnuUstawienia_AlokLic.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_AlokLic.Text = "Alokacja licencji";
            mnuUstawienia_AlokLic.Click += mnuUstawienia_AlokLic_Click;
            // 
            // mnuUstawienia_ZarzadzanieDostepem
            // 
            mnuUstawienia_ZarzadzanieDostepem.Name = "mnuUstawienia_ZarzadzanieDostepem";
            mnuUstawienia_ZarzadzanieDostepem.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_ZarzadzanieDostepem.Text = "Zarządzanie dostępem";
            mnuUstawienia_ZarzadzanieDostepem.Click += mnuUstawienia_ZarzadzanieDostepem_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(377, 6);
            // 
            // mnuUstawienia_ImportCenZPliku
            // 
            mnuUstawienia_ImportCenZPliku.Name = "mnuUstawienia_ImportCenZPliku";
            mnuUstawienia_ImportCenZPliku.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_ImportCenZPliku.Text = "Import cennika z pliku";
            mnuUstawienia_ImportCenZPliku.Click += mnuUstawienia_ImportCenZPliku_Click;
            // 
            // mnuUstawienia_ImportIndeksow
            // 
            mnuUstawienia_ImportIndeksow.Name = "mnuUstawienia_ImportIndeksow";
            mnuUstawienia_ImportIndeksow.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_ImportIndeksow.Text = "Import bazy indeksów";
            mnuUstawienia_ImportIndeksow.Click += mnuUstawienia_ImportIndeksow_Click;
            // 
            // mnuUstawienia_EksportSprzedazy
            // 
            mnuUstawienia_EksportSprzedazy.Name = "mnuUstawienia_EksportSprzedazy";
            mnuUstawienia_EksportSprzedazy.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_EksportSprzedazy.Text = "Transmisja sprzedaży";
            mnuUstawienia_EksportSprzedazy.Click += mnuUstawienia_EksportSprzedazy_Click;
            // 
            // mnuUstawienia_EksportKolektor
            // 
            mnuUstawienia_EksportKolektor.Name = "mnuUstawienia_EksportKolektor";
            mnuUstawienia_EksportKolektor.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_EksportKolektor.Text = "Eksport do kolektora CipherLab";
            mnuUstawienia_EksportKolektor.Click += mnuUstawienia_EksportKolektor_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(377, 6);
            // 
            // mnuUstawienia_RozkladDokWgGodzin
            // 
            mnuUstawienia_RozkladDokWgGodzin.Name = "mnuUstawienia_RozkladDokWgGodzin";
            mnuUstawienia_RozkladDokWgGodzin.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_RozkladDokWgGodzin.Text = "Rozkład ilości dokumentów wg godzin";
            mnuUstawienia_RozkladDokWgGodzin.Click += mnuUstawienia_RozkladDokWgGodzin_Click;
            // 
            // mnuUstawienia_RozkladDokWgMinut
            // 
            mnuUstawienia_RozkladDokWgMinut.Name = "mnuUstawienia_RozkladDokWgMinut";
            mnuUstawienia_RozkladDokWgMinut.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_RozkladDokWgMinut.Text = "Rozkład ilości dokumentów wg okresów minutowych";
            mnuUstawienia_RozkladDokWgMinut.Click += mnuUstawienia_RozkladDokWgMinut_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(377, 6);
            // 
            // mnuUstawuienia_PomocZdalna
            // 
            mnuUstawuienia_PomocZdalna.Image = (System.Drawing.Image)resources.GetObject("mnuUstawuienia_PomocZdalna.Image");
            mnuUstawuienia_PomocZdalna.Name = "mnuUstawuienia_PomocZdalna";
            mnuUstawuienia_PomocZdalna.Size = new System.Drawing.Size(380, 22);
            mnuUstawuienia_PomocZdalna.Text = "Pomoc zdalna";
            mnuUstawuienia_PomocZdalna.Click += mnuUstawuienia_PomocZdalna_Click;
            // 
            // mnuUstawienia_PomocRustDesk
            // 
            mnuUstawienia_PomocRustDesk.Image = (System.Drawing.Image)resources.GetObject("mnuUstawienia_PomocRustDesk.Image");
            mnuUstawienia_PomocRustDesk.Name = "mnuUstawienia_PomocRustDesk";
            mnuUstawienia_PomocRustDesk.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_PomocRustDesk.Text = "Szybka pomoc RustDesk";
            mnuUstawienia_PomocRustDesk.Click += mnuUstawienia_PomocRustDesk_Click;
            // 
            // mnuUstawienia_ZmianyWProgramie
            // 
            mnuUstawienia_ZmianyWProgramie.Name = "mnuUstawienia_ZmianyWProgramie";
            mnuUstawienia_ZmianyWProgramie.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_ZmianyWProgramie.Text = "Zmiany w programie";
            mnuUstawienia_ZmianyWProgramie.Click += mnuUstawienia_ZmianyWProgramie_Click;
            // 
            // mnuUstawienia_Pomoc
            // 
            mnuUstawienia_Pomoc.Image = (System.Drawing.Image)resources.GetObject("mnuUstawienia_Pomoc.Image");
            mnuUstawienia_Pomoc.Name = "mnuUstawienia_Pomoc";
            mnuUstawienia_Pomoc.Size = new System.Drawing.Size(380, 22);
            mnuUstawienia_Pomoc.Text = "Dokumentacja";
            mnuUstawienia_Pomoc.Click += mnuUstawienia_Pomoc_Click;
            // 
            // btnRozliczenie
            // 
            btnRozliczenie.Dock = System.Windows.Forms.DockStyle.Left;
            btnRozliczenie.Image = (System.Drawing.Image)resources.GetObject("btnRozliczenie.Image");
            btnRozliczenie.Location = new System.Drawing.Point(3, 19);
            btnRozliczenie.Name = "btnRozliczenie";
            btnRozliczenie.Padding = new System.Windows.Forms.Padding(2);
            btnRozliczenie.Size = new System.Drawing.Size(37, 39);
            btnRozliczenie.TabIndex = 1;
            btnRozliczenie.UseVisualStyleBackColor = true;
            btnRozliczenie.Click += btnRozliczenie_Click;
            // 
            // panSuma
            // 
            panSuma.BackColor = System.Drawing.Color.AliceBlue;
            panSuma.Controls.Add(lblSumaWartosc);
            panSuma.Controls.Add(lblSuma);
            panSuma.Dock = System.Windows.Forms.DockStyle.Right;
            panSuma.Location = new System.Drawing.Point(856, 19);
            panSuma.Name = "panSuma";
            panSuma.Size = new System.Drawing.Size(269, 39);
            panSuma.TabIndex = 0;
            // 
            // lblSumaWartosc
            // 
            lblSumaWartosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSumaWartosc.Location = new System.Drawing.Point(63, 10);
            lblSumaWartosc.Name = "lblSumaWartosc";
            lblSumaWartosc.Size = new System.Drawing.Size(203, 20);
            lblSumaWartosc.TabIndex = 1;
            lblSumaWartosc.Text = "0,00";
            lblSumaWartosc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSuma
            // 
            lblSuma.AutoSize = true;
            lblSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSuma.Location = new System.Drawing.Point(2, 10);
            lblSuma.Name = "lblSuma";
            lblSuma.Size = new System.Drawing.Size(55, 20);
            lblSuma.TabIndex = 0;
            lblSuma.Text = "Suma";
            // 
            // gbLeft
            // 
            gbLeft.Controls.Add(dgParagony);
            gbLeft.Controls.Add(panKlawisze);
            gbLeft.Controls.Add(panParagonyPar);
            gbLeft.Controls.Add(lblParagony);
            gbLeft.Dock = System.Windows.Forms.DockStyle.Left;
            gbLeft.Location = new System.Drawing.Point(3, 64);
            gbLeft.Name = "gbLeft";
            gbLeft.Size = new System.Drawing.Size(369, 656);
            gbLeft.TabIndex = 1;
            gbLeft.TabStop = false;
            // 
            // dgParagony
            // 
            dgParagony.AllowUserToAddRows = false;
            dgParagony.AllowUserToDeleteRows = false;
            dgParagony.AllowUserToResizeColumns = false;
            dgParagony.AllowUserToResizeRows = false;
            dgParagony.BackgroundColor = System.Drawing.SystemColors.Window;
            dgParagony.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgParagony.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgParagony.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgParagony.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcpTyp, dgcpNrDokum, dgcpDataWystawienia, dgcpDF });
            dgParagony.Dock = System.Windows.Forms.DockStyle.Fill;
            dgParagony.GridColor = System.Drawing.Color.AliceBlue;
            dgParagony.Location = new System.Drawing.Point(3, 74);
            dgParagony.Name = "dgParagony";
            dgParagony.ReadOnly = true;
            dgParagony.RowHeadersWidth = 15;
            dgParagony.Size = new System.Drawing.Size(363, 535);
            dgParagony.TabIndex = 3;
            dgParagony.CellDoubleClick += dgParagony_CellDoubleClick;
            dgParagony.DataError += dgParagony_DataError;
            // 
            // dgcpTyp
            // 
            dgcpTyp.DataPropertyName = "T";
            dgcpTyp.HeaderText = "T";
            dgcpTyp.Name = "dgcpTyp";
            dgcpTyp.ReadOnly = true;
            dgcpTyp.Width = 30;
            // 
            // dgcpNrDokum
            // 
            dgcpNrDokum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcpNrDokum.DataPropertyName = "NrDokum";
            dgcpNrDokum.HeaderText = "Nr dok.";
            dgcpNrDokum.Name = "dgcpNrDokum";
            dgcpNrDokum.ReadOnly = true;
            // 
            // dgcpDataWystawienia
            // 
            dgcpDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dgcpDataWystawienia.DefaultCellStyle = dataGridViewCellStyle2;
            dgcpDataWystawienia.HeaderText = "Data wyst.";
            dgcpDataWystawienia.Name = "dgcpDataWystawienia";
            dgcpDataWystawienia.ReadOnly = true;
            dgcpDataWystawienia.Width = 90;
            // 
            // dgcpDF
            // 
            dgcpDF.DataPropertyName = "DF";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcpDF.DefaultCellStyle = dataGridViewCellStyle3;
            dgcpDF.HeaderText = "DF";
            dgcpDF.Name = "dgcpDF";
            dgcpDF.ReadOnly = true;
            dgcpDF.Width = 30;
            // 
            // panKlawisze
            // 
            panKlawisze.Controls.Add(btnNewFV);
            panKlawisze.Controls.Add(btnRemove);
            panKlawisze.Controls.Add(btnReturn);
            panKlawisze.Controls.Add(btnNew);
            panKlawisze.Controls.Add(btnPrint);
            panKlawisze.Dock = System.Windows.Forms.DockStyle.Bottom;
            panKlawisze.Location = new System.Drawing.Point(3, 609);
            panKlawisze.Name = "panKlawisze";
            panKlawisze.Size = new System.Drawing.Size(363, 44);
            panKlawisze.TabIndex = 2;
            // 
            // btnNewFV
            // 
            btnNewFV.Image = (System.Drawing.Image)resources.GetObject("btnNewFV.Image");
            btnNewFV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNewFV.Location = new System.Drawing.Point(147, 6);
            btnNewFV.Name = "btnNewFV";
            btnNewFV.Padding = new System.Windows.Forms.Padding(2);
            btnNewFV.Size = new System.Drawing.Size(60, 33);
            btnNewFV.TabIndex = 2;
            btnNewFV.Text = "F&V";
            btnNewFV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnNewFV, "Nowa faktura");
            btnNewFV.UseVisualStyleBackColor = true;
            btnNewFV.Click += btnNewFV_Click;
            // 
            // btnRemove
            // 
            btnRemove.Image = (System.Drawing.Image)resources.GetObject("btnRemove.Image");
            btnRemove.Location = new System.Drawing.Point(294, 6);
            btnRemove.Name = "btnRemove";
            btnRemove.Padding = new System.Windows.Forms.Padding(2);
            btnRemove.Size = new System.Drawing.Size(38, 33);
            btnRemove.TabIndex = 4;
            toolTip.SetToolTip(btnRemove, "Usuń paragon/fakturę");
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += btnRemove_Click;
            // 
            // btnReturn
            // 
            btnReturn.Image = (System.Drawing.Image)resources.GetObject("btnReturn.Image");
            btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnReturn.Location = new System.Drawing.Point(211, 6);
            btnReturn.Name = "btnReturn";
            btnReturn.Padding = new System.Windows.Forms.Padding(2);
            btnReturn.Size = new System.Drawing.Size(80, 33);
            btnReturn.TabIndex = 3;
            btnReturn.Text = "&Zwrot";
            btnReturn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnReturn, "Korekta paragonu/faktury");
            btnReturn.UseVisualStyleBackColor = true;
            btnReturn.Click += btnReturn_Click;
            // 
            // btnNew
            // 
            btnNew.Image = (System.Drawing.Image)resources.GetObject("btnNew.Image");
            btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNew.Location = new System.Drawing.Point(85, 6);
            btnNew.Name = "btnNew";
            btnNew.Padding = new System.Windows.Forms.Padding(2);
            btnNew.Size = new System.Drawing.Size(60, 33);
            btnNew.TabIndex = 1;
            btnNew.Text = "&PA";
            btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnNew, "Nowy paragon");
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += btnNew_Click;
            // 
            // btnPrint
            // 
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPrint.Location = new System.Drawing.Point(3, 6);
            btnPrint.Name = "btnPrint";
            btnPrint.Padding = new System.Windows.Forms.Padding(2);
            btnPrint.Size = new System.Drawing.Size(80, 33);
            btnPrint.TabIndex = 0;
            btnPrint.Text = "Drukuj";
            btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnPrint, "Drukuj paragon");
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += btnPrint_Click;
            // 
            // panParagonyPar
            // 
            panParagonyPar.Controls.Add(btnFilter);
            panParagonyPar.Controls.Add(chbOnlyOneUser);
            panParagonyPar.Controls.Add(cbMiesiac);
            panParagonyPar.Controls.Add(cbRokObr);
            panParagonyPar.Dock = System.Windows.Forms.DockStyle.Top;
            panParagonyPar.Location = new System.Drawing.Point(3, 40);
            panParagonyPar.Name = "panParagonyPar";
            panParagonyPar.Size = new System.Drawing.Size(363, 34);
            panParagonyPar.TabIndex = 1;
            // 
            // btnFilter
            // 
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.Location = new System.Drawing.Point(326, 3);
            btnFilter.Name = "btnFilter";
            btnFilter.Padding = new System.Windows.Forms.Padding(2);
            btnFilter.Size = new System.Drawing.Size(30, 30);
            btnFilter.TabIndex = 3;
            btnFilter.UseVisualStyleBackColor = true;
            btnFilter.Click += btnFilter_Click;
            // 
            // chbOnlyOneUser
            // 
            chbOnlyOneUser.AutoSize = true;
            chbOnlyOneUser.Checked = true;
            chbOnlyOneUser.CheckState = System.Windows.Forms.CheckState.Checked;
            chbOnlyOneUser.Location = new System.Drawing.Point(269, 9);
            chbOnlyOneUser.Name = "chbOnlyOneUser";
            chbOnlyOneUser.Size = new System.Drawing.Size(57, 21);
            chbOnlyOneUser.TabIndex = 2;
            chbOnlyOneUser.Text = "moje";
            chbOnlyOneUser.UseVisualStyleBackColor = true;
            chbOnlyOneUser.CheckedChanged += chbOnlyOneUser_CheckedChanged;
            // 
            // cbMiesiac
            // 
            cbMiesiac.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbMiesiac.FocusedForeColor = System.Drawing.Color.Black;
            cbMiesiac.FormattingEnabled = true;
            cbMiesiac.Items.AddRange(new object[] { "bieżący dzień", "styczeń", "luty", "marzec", "kwiecień", "maj", "czerwiec", "lipiec", "sierpień", "wrzesień", "październik", "listopad", "grudzień" });
            cbMiesiac.Location = new System.Drawing.Point(130, 7);
            cbMiesiac.Name = "cbMiesiac";
            cbMiesiac.Size = new System.Drawing.Size(133, 24);
            cbMiesiac.TabIndex = 1;
            cbMiesiac.SelectedIndexChanged += cbMiesiac_SelectedIndexChanged;
            // 
            // cbRokObr
            // 
            cbRokObr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbRokObr.FocusedForeColor = System.Drawing.Color.Black;
            cbRokObr.FormattingEnabled = true;
            cbRokObr.Location = new System.Drawing.Point(3, 7);
            cbRokObr.Name = "cbRokObr";
            cbRokObr.Size = new System.Drawing.Size(121, 24);
            cbRokObr.TabIndex = 0;
            cbRokObr.SelectedIndexChanged += cbRokObr_SelectedIndexChanged;
            // 
            // lblParagony
            // 
            lblParagony.BackColor = System.Drawing.Color.Cornsilk;
            lblParagony.Dock = System.Windows.Forms.DockStyle.Top;
            lblParagony.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblParagony.ForeColor = System.Drawing.Color.Chocolate;
            lblParagony.Location = new System.Drawing.Point(3, 19);
            lblParagony.Name = "lblParagony";
            lblParagony.Size = new System.Drawing.Size(363, 21);
            lblParagony.TabIndex = 0;
            lblParagony.Text = "Paragony/faktury";
            lblParagony.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(splitCont);
            groupBox1.Controls.Add(lblTowary);
            groupBox1.Controls.Add(lblKlient);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(372, 64);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(759, 656);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            // 
            // splitCont
            // 
            splitCont.Dock = System.Windows.Forms.DockStyle.Fill;
            splitCont.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            splitCont.IsSplitterFixed = true;
            splitCont.Location = new System.Drawing.Point(3, 61);
            splitCont.Name = "splitCont";
            splitCont.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCont.Panel1
            // 
            splitCont.Panel1.Controls.Add(dgDetail);
            // 
            // splitCont.Panel2
            // 
            splitCont.Panel2.Controls.Add(btnImportWZ);
            splitCont.Panel2.Controls.Add(btnImportBufor);
            splitCont.Panel2.Controls.Add(lblBiezacyStan);
            splitCont.Panel2.Controls.Add(btnImportKolektor);
            splitCont.Panel2.Controls.Add(btnCeny);
            splitCont.Panel2.Controls.Add(btnCalcIlosc);
            splitCont.Panel2.Controls.Add(btnIndeksZnajdz);
            splitCont.Panel2.Controls.Add(btnGetWeight);
            splitCont.Panel2.Controls.Add(btnUpustTotal);
            splitCont.Panel2.Controls.Add(btnClear);
            splitCont.Panel2.Controls.Add(btnRemovePos);
            splitCont.Panel2.Controls.Add(btnAddPos);
            splitCont.Panel2.Controls.Add(lblJM);
            splitCont.Panel2.Controls.Add(tbIlosc);
            splitCont.Panel2.Controls.Add(lblIlosc);
            splitCont.Panel2.Controls.Add(tbCenaPoUp);
            splitCont.Panel2.Controls.Add(lblPoUpuscie);
            splitCont.Panel2.Controls.Add(tbUpust);
            splitCont.Panel2.Controls.Add(lblUpust);
            splitCont.Panel2.Controls.Add(tbCena);
            splitCont.Panel2.Controls.Add(lblCena);
            splitCont.Panel2.Controls.Add(tbNazwa);
            splitCont.Panel2.Controls.Add(tbIndeks);
            splitCont.Panel2.Controls.Add(lblTowar);
            splitCont.Size = new System.Drawing.Size(753, 592);
            splitCont.SplitterDistance = 451;
            splitCont.TabIndex = 3;
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dgDetail.AllowUserToResizeColumns = false;
            dgDetail.AllowUserToResizeRows = false;
            dgDetail.BackgroundColor = System.Drawing.SystemColors.Window;
            dgDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcNazwa, dgcIlosc, dgcJM, dgcCena, dgcUp, dgcVAT, dgcWartosc });
            dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgDetail.GridColor = System.Drawing.Color.AliceBlue;
            dgDetail.Location = new System.Drawing.Point(0, 0);
            dgDetail.MultiSelect = false;
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.RowHeadersWidth = 15;
            dgDetail.ShowCellErrors = false;
            dgDetail.ShowCellToolTips = false;
            dgDetail.ShowEditingIcon = false;
            dgDetail.ShowRowErrors = false;
            dgDetail.Size = new System.Drawing.Size(753, 451);
            dgDetail.TabIndex = 0;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcIlosc
            // 
            dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            dgcIlosc.DefaultCellStyle = dataGridViewCellStyle5;
            dgcIlosc.HeaderText = "Ilość";
            dgcIlosc.Name = "dgcIlosc";
            dgcIlosc.ReadOnly = true;
            dgcIlosc.Width = 80;
            // 
            // dgcJM
            // 
            dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcJM.DefaultCellStyle = dataGridViewCellStyle6;
            dgcJM.HeaderText = "JM";
            dgcJM.Name = "dgcJM";
            dgcJM.ReadOnly = true;
            dgcJM.Width = 40;
            // 
            // dgcCena
            // 
            dgcCena.DataPropertyName = "Cena";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dgcCena.DefaultCellStyle = dataGridViewCellStyle7;
            dgcCena.HeaderText = "Cena";
            dgcCena.Name = "dgcCena";
            dgcCena.ReadOnly = true;
            // 
            // dgcUp
            // 
            dgcUp.DataPropertyName = "Upust";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dgcUp.DefaultCellStyle = dataGridViewCellStyle8;
            dgcUp.HeaderText = "Up %";
            dgcUp.Name = "dgcUp";
            dgcUp.ReadOnly = true;
            dgcUp.Width = 40;
            // 
            // dgcVAT
            // 
            dgcVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcVAT.DefaultCellStyle = dataGridViewCellStyle9;
            dgcVAT.HeaderText = "VAT";
            dgcVAT.Name = "dgcVAT";
            dgcVAT.ReadOnly = true;
            dgcVAT.Width = 45;
            // 
            // dgcWartosc
            // 
            dgcWartosc.DataPropertyName = "WartoscZVAT";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle10.Format = "N2";
            dgcWartosc.DefaultCellStyle = dataGridViewCellStyle10;
            dgcWartosc.HeaderText = "Wartość";
            dgcWartosc.Name = "dgcWartosc";
            dgcWartosc.ReadOnly = true;
            // 
            // btnImportWZ
            // 
            btnImportWZ.Image = (System.Drawing.Image)resources.GetObject("btnImportWZ.Image");
            btnImportWZ.Location = new System.Drawing.Point(388, 99);
            btnImportWZ.Name = "btnImportWZ";
            btnImportWZ.Padding = new System.Windows.Forms.Padding(2);
            btnImportWZ.Size = new System.Drawing.Size(38, 33);
            btnImportWZ.TabIndex = 22;
            btnImportWZ.TabStop = false;
            toolTip.SetToolTip(btnImportWZ, "Wygeneruj z dokumentu WZ");
            btnImportWZ.UseVisualStyleBackColor = true;
            btnImportWZ.Click += btnImportWZ_Click;
            // 
            // btnImportBufor
            // 
            btnImportBufor.Image = (System.Drawing.Image)resources.GetObject("btnImportBufor.Image");
            btnImportBufor.Location = new System.Drawing.Point(344, 99);
            btnImportBufor.Name = "btnImportBufor";
            btnImportBufor.Padding = new System.Windows.Forms.Padding(2);
            btnImportBufor.Size = new System.Drawing.Size(38, 33);
            btnImportBufor.TabIndex = 21;
            btnImportBufor.TabStop = false;
            toolTip.SetToolTip(btnImportBufor, "Import z bufora");
            btnImportBufor.UseVisualStyleBackColor = true;
            btnImportBufor.Click += btnImportBufor_Click;
            // 
            // lblBiezacyStan
            // 
            lblBiezacyStan.AutoSize = true;
            lblBiezacyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblBiezacyStan.Location = new System.Drawing.Point(316, 68);
            lblBiezacyStan.Name = "lblBiezacyStan";
            lblBiezacyStan.Size = new System.Drawing.Size(105, 17);
            lblBiezacyStan.TabIndex = 20;
            lblBiezacyStan.Text = "Bieżący stan:";
            lblBiezacyStan.Visible = false;
            // 
            // btnImportKolektor
            // 
            btnImportKolektor.Image = (System.Drawing.Image)resources.GetObject("btnImportKolektor.Image");
            btnImportKolektor.Location = new System.Drawing.Point(300, 99);
            btnImportKolektor.Name = "btnImportKolektor";
            btnImportKolektor.Padding = new System.Windows.Forms.Padding(2);
            btnImportKolektor.Size = new System.Drawing.Size(38, 33);
            btnImportKolektor.TabIndex = 19;
            btnImportKolektor.TabStop = false;
            toolTip.SetToolTip(btnImportKolektor, "Import z kolektora");
            btnImportKolektor.UseVisualStyleBackColor = true;
            btnImportKolektor.Click += btnImportKolektor_Click;
            // 
            // btnCeny
            // 
            btnCeny.FlatAppearance.BorderSize = 0;
            btnCeny.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCeny.Image = (System.Drawing.Image)resources.GetObject("btnCeny.Image");
            btnCeny.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCeny.Location = new System.Drawing.Point(55, 36);
            btnCeny.Menu = cmsCeny;
            btnCeny.Name = "btnCeny";
            btnCeny.Size = new System.Drawing.Size(41, 23);
            btnCeny.SplitWidth = 18;
            btnCeny.TabIndex = 3;
            btnCeny.TabStop = false;
            btnCeny.UseVisualStyleBackColor = true;
            btnCeny.Visible = false;
            // 
            // cmsCeny
            // 
            cmsCeny.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsCeny_Centralna, cmsCeny_Segment });
            cmsCeny.Name = "cmsCeny";
            cmsCeny.Size = new System.Drawing.Size(95, 48);
            cmsCeny.Opening += cmsCeny_Opening;
            // 
            // cmsCeny_Centralna
            // 
            cmsCeny_Centralna.Name = "cmsCeny_Centralna";
            cmsCeny_Centralna.Size = new System.Drawing.Size(94, 22);
            cmsCeny_Centralna.Text = "CE:";
            cmsCeny_Centralna.Click += cmsCeny_Centralna_Click;
            // 
            // cmsCeny_Segment
            // 
            cmsCeny_Segment.Name = "cmsCeny_Segment";
            cmsCeny_Segment.Size = new System.Drawing.Size(94, 22);
            cmsCeny_Segment.Text = "SR:";
            cmsCeny_Segment.Click += cmsCeny_Segment_Click;
            // 
            // btnCalcIlosc
            // 
            btnCalcIlosc.FlatAppearance.BorderSize = 0;
            btnCalcIlosc.Image = (System.Drawing.Image)resources.GetObject("btnCalcIlosc.Image");
            btnCalcIlosc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCalcIlosc.Location = new System.Drawing.Point(256, 60);
            btnCalcIlosc.Menu = cmsCalc;
            btnCalcIlosc.Name = "btnCalcIlosc";
            btnCalcIlosc.Size = new System.Drawing.Size(50, 33);
            btnCalcIlosc.SplitWidth = 18;
            btnCalcIlosc.TabIndex = 18;
            btnCalcIlosc.TabStop = false;
            toolTip.SetToolTip(btnCalcIlosc, "Alt-C rozwija menu");
            btnCalcIlosc.UseVisualStyleBackColor = true;
            // 
            // cmsCalc
            // 
            cmsCalc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsCalc_Kalkulator, cmsCalc_Opakowania });
            cmsCalc.Name = "cmsCalc";
            cmsCalc.Size = new System.Drawing.Size(218, 48);
            // 
            // cmsCalc_Kalkulator
            // 
            cmsCalc_Kalkulator.Name = "cmsCalc_Kalkulator";
            cmsCalc_Kalkulator.Size = new System.Drawing.Size(217, 22);
            cmsCalc_Kalkulator.Text = "Kalkulator";
            cmsCalc_Kalkulator.Click += cmsCalc_Kalkulator_Click;
            // 
            // cmsCalc_Opakowania
            // 
            cmsCalc_Opakowania.Name = "cmsCalc_Opakowania";
            cmsCalc_Opakowania.Size = new System.Drawing.Size(217, 22);
            cmsCalc_Opakowania.Text = "Przeliczanie z opakowań";
            cmsCalc_Opakowania.Click += cmsCalc_Opakowania_Click;
            // 
            // btnIndeksZnajdz
            // 
            btnIndeksZnajdz.CausesValidation = false;
            btnIndeksZnajdz.FlatAppearance.BorderSize = 0;
            btnIndeksZnajdz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIndeksZnajdz.Image = (System.Drawing.Image)resources.GetObject("btnIndeksZnajdz.Image");
            btnIndeksZnajdz.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnIndeksZnajdz.Location = new System.Drawing.Point(56, 7);
            btnIndeksZnajdz.Name = "btnIndeksZnajdz";
            btnIndeksZnajdz.Size = new System.Drawing.Size(22, 23);
            btnIndeksZnajdz.TabIndex = 17;
            btnIndeksZnajdz.TabStop = false;
            btnIndeksZnajdz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            toolTip.SetToolTip(btnIndeksZnajdz, "Alt-S - wywołuje szukanie");
            btnIndeksZnajdz.UseVisualStyleBackColor = true;
            btnIndeksZnajdz.Click += btnIndeksZnajdz_Click;
            // 
            // btnGetWeight
            // 
            btnGetWeight.Image = (System.Drawing.Image)resources.GetObject("btnGetWeight.Image");
            btnGetWeight.Location = new System.Drawing.Point(213, 60);
            btnGetWeight.Name = "btnGetWeight";
            btnGetWeight.Padding = new System.Windows.Forms.Padding(2);
            btnGetWeight.Size = new System.Drawing.Size(38, 33);
            btnGetWeight.TabIndex = 12;
            btnGetWeight.TabStop = false;
            btnGetWeight.UseVisualStyleBackColor = true;
            btnGetWeight.Click += btnGetWeight_Click;
            // 
            // btnUpustTotal
            // 
            btnUpustTotal.Image = (System.Drawing.Image)resources.GetObject("btnUpustTotal.Image");
            btnUpustTotal.Location = new System.Drawing.Point(256, 99);
            btnUpustTotal.Name = "btnUpustTotal";
            btnUpustTotal.Padding = new System.Windows.Forms.Padding(2);
            btnUpustTotal.Size = new System.Drawing.Size(38, 33);
            btnUpustTotal.TabIndex = 16;
            toolTip.SetToolTip(btnUpustTotal, "Dodaj upust do wszystkich pozycji paragonu");
            btnUpustTotal.UseVisualStyleBackColor = true;
            btnUpustTotal.Click += btnUpustTotal_Click;
            // 
            // btnClear
            // 
            btnClear.CausesValidation = false;
            btnClear.Image = (System.Drawing.Image)resources.GetObject("btnClear.Image");
            btnClear.Location = new System.Drawing.Point(212, 99);
            btnClear.Name = "btnClear";
            btnClear.Padding = new System.Windows.Forms.Padding(2);
            btnClear.Size = new System.Drawing.Size(38, 33);
            btnClear.TabIndex = 15;
            toolTip.SetToolTip(btnClear, "Wyczyść bieżący wybór towaru/ceny/ilości");
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            // 
            // btnRemovePos
            // 
            btnRemovePos.Image = (System.Drawing.Image)resources.GetObject("btnRemovePos.Image");
            btnRemovePos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnRemovePos.Location = new System.Drawing.Point(115, 99);
            btnRemovePos.Name = "btnRemovePos";
            btnRemovePos.Padding = new System.Windows.Forms.Padding(2);
            btnRemovePos.Size = new System.Drawing.Size(91, 33);
            btnRemovePos.TabIndex = 14;
            btnRemovePos.Text = "&Usuń";
            btnRemovePos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnRemovePos, "Usuń wybraną pozycję z paragonu");
            btnRemovePos.UseVisualStyleBackColor = true;
            btnRemovePos.Click += btnRemovePos_Click;
            // 
            // btnAddPos
            // 
            btnAddPos.Image = (System.Drawing.Image)resources.GetObject("btnAddPos.Image");
            btnAddPos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddPos.Location = new System.Drawing.Point(17, 99);
            btnAddPos.Name = "btnAddPos";
            btnAddPos.Padding = new System.Windows.Forms.Padding(2);
            btnAddPos.Size = new System.Drawing.Size(91, 33);
            btnAddPos.TabIndex = 13;
            btnAddPos.Text = "&Dodaj";
            btnAddPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(btnAddPos, "Dodaj nową pozycję do paragonu");
            btnAddPos.UseVisualStyleBackColor = true;
            btnAddPos.Click += btnAddPos_Click;
            // 
            // lblJM
            // 
            lblJM.Location = new System.Drawing.Point(42, 68);
            lblJM.Name = "lblJM";
            lblJM.Size = new System.Drawing.Size(41, 17);
            lblJM.TabIndex = 11;
            lblJM.Text = "..";
            // 
            // tbIlosc
            // 
            tbIlosc.AutoSelectText = false;
            tbIlosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIlosc.FocusedForeColor = System.Drawing.Color.Black;
            tbIlosc.Hint = null;
            tbIlosc.HintForeColor = System.Drawing.Color.Gray;
            tbIlosc.Location = new System.Drawing.Point(102, 65);
            tbIlosc.Name = "tbIlosc";
            tbIlosc.Size = new System.Drawing.Size(105, 23);
            tbIlosc.TabIndex = 10;
            tbIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbIlosc.Enter += tbIlosc_Enter;
            tbIlosc.Leave += tbIlosc_Leave;
            tbIlosc.MouseDoubleClick += tbIlosc_MouseDoubleClick;
            tbIlosc.Validating += tbIlosc_Validating;
            tbIlosc.Validated += tbIlosc_Validated;
            // 
            // lblIlosc
            // 
            lblIlosc.AutoSize = true;
            lblIlosc.Location = new System.Drawing.Point(8, 68);
            lblIlosc.Name = "lblIlosc";
            lblIlosc.Size = new System.Drawing.Size(36, 17);
            lblIlosc.TabIndex = 9;
            lblIlosc.Text = "&Ilość";
            // 
            // tbCenaPoUp
            // 
            tbCenaPoUp.AutoSelectText = false;
            tbCenaPoUp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbCenaPoUp.FocusedForeColor = System.Drawing.Color.Black;
            tbCenaPoUp.Hint = null;
            tbCenaPoUp.HintForeColor = System.Drawing.Color.Gray;
            tbCenaPoUp.Location = new System.Drawing.Point(421, 36);
            tbCenaPoUp.Name = "tbCenaPoUp";
            tbCenaPoUp.Size = new System.Drawing.Size(105, 23);
            tbCenaPoUp.TabIndex = 8;
            tbCenaPoUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbCenaPoUp.TextChanged += tbCenaPoUp_TextChanged;
            // 
            // lblPoUpuscie
            // 
            lblPoUpuscie.AutoSize = true;
            lblPoUpuscie.Location = new System.Drawing.Point(316, 39);
            lblPoUpuscie.Name = "lblPoUpuscie";
            lblPoUpuscie.Size = new System.Drawing.Size(102, 17);
            lblPoUpuscie.TabIndex = 7;
            lblPoUpuscie.Text = "% - po upuście";
            // 
            // tbUpust
            // 
            tbUpust.AutoSelectText = false;
            tbUpust.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbUpust.FocusedForeColor = System.Drawing.Color.Black;
            tbUpust.Hint = null;
            tbUpust.HintForeColor = System.Drawing.Color.Gray;
            tbUpust.Location = new System.Drawing.Point(260, 36);
            tbUpust.Name = "tbUpust";
            tbUpust.Size = new System.Drawing.Size(52, 23);
            tbUpust.TabIndex = 6;
            tbUpust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbUpust.TextChanged += tbUpust_TextChanged;
            tbUpust.Validating += tbUpust_Validating;
            tbUpust.Validated += tbUpust_Validated;
            // 
            // lblUpust
            // 
            lblUpust.AutoSize = true;
            lblUpust.Location = new System.Drawing.Point(215, 39);
            lblUpust.Name = "lblUpust";
            lblUpust.Size = new System.Drawing.Size(45, 17);
            lblUpust.TabIndex = 5;
            lblUpust.Text = "U&pust";
            // 
            // tbCena
            // 
            tbCena.AutoSelectText = false;
            tbCena.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbCena.FocusedForeColor = System.Drawing.Color.Black;
            tbCena.Hint = null;
            tbCena.HintForeColor = System.Drawing.Color.Gray;
            tbCena.Location = new System.Drawing.Point(102, 36);
            tbCena.Name = "tbCena";
            tbCena.Size = new System.Drawing.Size(105, 23);
            tbCena.TabIndex = 4;
            tbCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            toolTip.SetToolTip(tbCena, "Alt-C wywołuje ceny gdy opcja pozwala na wybór");
            tbCena.TextChanged += tbCena_TextChanged;
            tbCena.MouseDoubleClick += tbCena_MouseDoubleClick;
            // 
            // lblCena
            // 
            lblCena.AutoSize = true;
            lblCena.Location = new System.Drawing.Point(8, 39);
            lblCena.Name = "lblCena";
            lblCena.Size = new System.Drawing.Size(41, 17);
            lblCena.TabIndex = 3;
            lblCena.Text = "&Cena";
            // 
            // tbNazwa
            // 
            tbNazwa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbNazwa.AutoSelectText = false;
            tbNazwa.BackColor = System.Drawing.SystemColors.Control;
            tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            tbNazwa.Hint = null;
            tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            tbNazwa.Location = new System.Drawing.Point(256, 7);
            tbNazwa.Name = "tbNazwa";
            tbNazwa.ReadOnly = true;
            tbNazwa.Size = new System.Drawing.Size(494, 23);
            tbNazwa.TabIndex = 2;
            tbNazwa.TabStop = false;
            // 
            // tbIndeks
            // 
            tbIndeks.AutoSelectText = false;
            tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            tbIndeks.Hint = null;
            tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            errorProv.SetIconAlignment(tbIndeks, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            tbIndeks.Location = new System.Drawing.Point(102, 7);
            tbIndeks.Name = "tbIndeks";
            tbIndeks.Size = new System.Drawing.Size(148, 23);
            tbIndeks.TabIndex = 1;
            tbIndeks.Enter += tbIndeks_Enter;
            tbIndeks.MouseDoubleClick += tbIndeks_MouseDoubleClick;
            tbIndeks.Validating += tbIndeks_Validating;
            tbIndeks.Validated += tbIndeks_Validated;
            // 
            // lblTowar
            // 
            lblTowar.AutoSize = true;
            lblTowar.Location = new System.Drawing.Point(8, 10);
            lblTowar.Name = "lblTowar";
            lblTowar.Size = new System.Drawing.Size(47, 17);
            lblTowar.TabIndex = 0;
            lblTowar.Text = "&Towar";
            // 
            // lblTowary
            // 
            lblTowary.BackColor = System.Drawing.Color.AliceBlue;
            lblTowary.Dock = System.Windows.Forms.DockStyle.Top;
            lblTowary.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblTowary.ForeColor = System.Drawing.Color.Navy;
            lblTowary.Location = new System.Drawing.Point(3, 40);
            lblTowary.Name = "lblTowary";
            lblTowary.Size = new System.Drawing.Size(753, 21);
            lblTowary.TabIndex = 1;
            lblTowary.Text = "Towary/usługi";
            lblTowary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKlient
            // 
            lblKlient.BackColor = System.Drawing.Color.OldLace;
            lblKlient.Dock = System.Windows.Forms.DockStyle.Top;
            lblKlient.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblKlient.ForeColor = System.Drawing.Color.IndianRed;
            lblKlient.Location = new System.Drawing.Point(3, 19);
            lblKlient.Name = "lblKlient";
            lblKlient.Size = new System.Drawing.Size(753, 21);
            lblKlient.TabIndex = 0;
            lblKlient.Text = "...";
            lblKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerLic
            // 
            timerLic.Interval = 30000;
            // 
            // statusStrip
            // 
            statusStrip.Font = new System.Drawing.Font("Tahoma", 10F);
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { lblLoggedUser, lblCurrentConnection, lblCurrMag, lblSpace, lblLicencja });
            statusStrip.Location = new System.Drawing.Point(3, 720);
            statusStrip.Name = "statusStrip";
            statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 30, 0);
            statusStrip.Size = new System.Drawing.Size(1128, 24);
            statusStrip.TabIndex = 8;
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
            lblCurrentConnection.Image = (System.Drawing.Image)resources.GetObject("lblCurrentConnection.Image");
            lblCurrentConnection.Name = "lblCurrentConnection";
            lblCurrentConnection.Size = new System.Drawing.Size(105, 19);
            lblCurrentConnection.Text = "Połączenie..";
            lblCurrentConnection.DoubleClick += lblCurrentConnection_DoubleClick;
            // 
            // lblCurrMag
            // 
            lblCurrMag.BackColor = System.Drawing.Color.Beige;
            lblCurrMag.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            lblCurrMag.ForeColor = System.Drawing.Color.Firebrick;
            lblCurrMag.Image = (System.Drawing.Image)resources.GetObject("lblCurrMag.Image");
            lblCurrMag.Name = "lblCurrMag";
            lblCurrMag.Size = new System.Drawing.Size(102, 19);
            lblCurrMag.Text = "Magazyn ...";
            // 
            // lblSpace
            // 
            lblSpace.Name = "lblSpace";
            lblSpace.Size = new System.Drawing.Size(662, 19);
            lblSpace.Spring = true;
            // 
            // lblLicencja
            // 
            lblLicencja.Name = "lblLicencja";
            lblLicencja.Size = new System.Drawing.Size(77, 19);
            lblLicencja.Text = "Licencja - ?";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // F_Main
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(1134, 747);
            Controls.Add(groupBox1);
            Controls.Add(gbLeft);
            Controls.Add(gbTop);
            Controls.Add(statusStrip);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            MinimumSize = new System.Drawing.Size(860, 600);
            Name = "F_Main";
            Padding = new System.Windows.Forms.Padding(3);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ZalneVo";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += F_Main_FormClosing;
            FormClosed += F_Main_FormClosed;
            Shown += F_Main_Shown;
            KeyDown += F_Main_KeyDown;
            gbTop.ResumeLayout(false);
            cmsUstawienia.ResumeLayout(false);
            panSuma.ResumeLayout(false);
            panSuma.PerformLayout();
            gbLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgParagony).EndInit();
            panKlawisze.ResumeLayout(false);
            panParagonyPar.ResumeLayout(false);
            panParagonyPar.PerformLayout();
            groupBox1.ResumeLayout(false);
            splitCont.Panel1.ResumeLayout(false);
            splitCont.Panel2.ResumeLayout(false);
            splitCont.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitCont).EndInit();
            splitCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
            cmsCeny.ResumeLayout(false);
            cmsCalc.ResumeLayout(false);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
