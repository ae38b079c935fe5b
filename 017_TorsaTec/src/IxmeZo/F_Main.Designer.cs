namespace IxmeZo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Main));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblLoggedUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrMag = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSpace = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLicencja = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerLic = new System.Windows.Forms.Timer(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbTop = new System.Windows.Forms.Panel();
            this.btnRokObr = new lanroVio.DropDownButton();
            this.mnuRokObrotowy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnEdit = new System.Windows.Forms.Button();
            this.cbMagazyn = new gnCommonControls.gnComboBoxCtrl();
            this.lblMag = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnUstawienia = new lanroVio.DropDownButton();
            this.cmsUstawienia = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsUstawienia_Ustawienia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsUstawienia_LataObr = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUstawienia_ObsLic = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUstawienia_AlokLic = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUstawienia_ZarzadzanieDostepem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUstawienia_Klienci = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUstawienia_Indeksy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUstawienia_Slowniki = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUstawienia_Slowniki_Asortyment = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUstawienia_Slowniki_JednMiary = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUstawienia_Slowniki_KartMag = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUstawienia_Slowniki_Kraje = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUstawienia_Slowniki_StawkiVAT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsUstawienia_PomocZdalna = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.btnPrintIt = new lanroVio.DropDownButton();
            this.cmsPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsPrint_ZestSzczDok = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPrint_Likwidacja = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPrint_Zakup = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPrint_Pobranie = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPrint_Zwrot = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPrint_Wydanie = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPrint_ZwrotZNaprawy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerPanPoz = new System.Windows.Forms.Timer(this.components);
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnStanWyp = new System.Windows.Forms.Button();
            this.btnZnajdzNarz = new System.Windows.Forms.Button();
            this.btnPrzegladZakupu = new System.Windows.Forms.Button();
            this.btnStanyNarz = new System.Windows.Forms.Button();
            this.btnRegeneracjaWydanie = new System.Windows.Forms.Button();
            this.btnRegeneracjaZwrot = new System.Windows.Forms.Button();
            this.btnLikwidacja = new System.Windows.Forms.Button();
            this.btnZakup = new System.Windows.Forms.Button();
            this.btnZwrotNarzedzia = new System.Windows.Forms.Button();
            this.btnPobierzNarz = new System.Windows.Forms.Button();
            this.btnPrzegladLikwidacji = new System.Windows.Forms.Button();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbTop.SuspendLayout();
            this.cmsUstawienia.SuspendLayout();
            this.cmsPrint.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new System.Drawing.Font("Tahoma", 10F);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLoggedUser,
            this.lblCurrentConnection,
            this.lblCurrMag,
            this.lblSpace,
            this.lblLicencja});
            this.statusStrip.Location = new System.Drawing.Point(0, 532);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 30, 0);
            this.statusStrip.Size = new System.Drawing.Size(1164, 24);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "stsStrip";
            // 
            // lblLoggedUser
            // 
            this.lblLoggedUser.BackColor = System.Drawing.SystemColors.Info;
            this.lblLoggedUser.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLoggedUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoggedUser.Name = "lblLoggedUser";
            this.lblLoggedUser.Size = new System.Drawing.Size(151, 19);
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
            // 
            // lblCurrMag
            // 
            this.lblCurrMag.BackColor = System.Drawing.Color.Beige;
            this.lblCurrMag.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrMag.ForeColor = System.Drawing.Color.Firebrick;
            this.lblCurrMag.Image = ((System.Drawing.Image)(resources.GetObject("lblCurrMag.Image")));
            this.lblCurrMag.Name = "lblCurrMag";
            this.lblCurrMag.Size = new System.Drawing.Size(102, 19);
            this.lblCurrMag.Text = "Magazyn ...";
            // 
            // lblSpace
            // 
            this.lblSpace.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSpace.Name = "lblSpace";
            this.lblSpace.Size = new System.Drawing.Size(698, 19);
            this.lblSpace.Spring = true;
            this.lblSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gbTop
            // 
            this.gbTop.Controls.Add(this.btnRokObr);
            this.gbTop.Controls.Add(this.btnEdit);
            this.gbTop.Controls.Add(this.cbMagazyn);
            this.gbTop.Controls.Add(this.lblMag);
            this.gbTop.Controls.Add(this.btnExit);
            this.gbTop.Controls.Add(this.btnUstawienia);
            this.gbTop.Controls.Add(this.btnPrintLabel);
            this.gbTop.Controls.Add(this.btnPrintIt);
            this.gbTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbTop.Location = new System.Drawing.Point(0, 0);
            this.gbTop.Name = "gbTop";
            this.gbTop.Padding = new System.Windows.Forms.Padding(4);
            this.gbTop.Size = new System.Drawing.Size(1164, 58);
            this.gbTop.TabIndex = 10;
            this.gbTop.Paint += new System.Windows.Forms.PaintEventHandler(this.gbTop_Paint);
            // 
            // btnRokObr
            // 
            this.btnRokObr.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRokObr.Image = ((System.Drawing.Image)(resources.GetObject("btnRokObr.Image")));
            this.btnRokObr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRokObr.Location = new System.Drawing.Point(901, 4);
            this.btnRokObr.Menu = this.mnuRokObrotowy;
            this.btnRokObr.Name = "btnRokObr";
            this.btnRokObr.Padding = new System.Windows.Forms.Padding(2);
            this.btnRokObr.Size = new System.Drawing.Size(259, 50);
            this.btnRokObr.TabIndex = 20;
            this.btnRokObr.UseVisualStyleBackColor = true;
            // 
            // mnuRokObrotowy
            // 
            this.mnuRokObrotowy.Name = "mnuRokObrotowy";
            this.mnuRokObrotowy.Size = new System.Drawing.Size(61, 4);
            // 
            // btnEdit
            // 
            this.btnEdit.CausesValidation = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(803, 20);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(24, 23);
            this.btnEdit.TabIndex = 19;
            this.btnEdit.TabStop = false;
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMagazyn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(340, 14);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(457, 37);
            this.cbMagazyn.TabIndex = 7;
            this.cbMagazyn.Visible = false;
            this.cbMagazyn.SelectedIndexChanged += new System.EventHandler(this.cbMagazyn_SelectedIndexChanged);
            // 
            // lblMag
            // 
            this.lblMag.AutoSize = true;
            this.lblMag.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMag.Location = new System.Drawing.Point(220, 17);
            this.lblMag.Name = "lblMag";
            this.lblMag.Size = new System.Drawing.Size(114, 29);
            this.lblMag.TabIndex = 6;
            this.lblMag.Text = "Magazyn:";
            this.lblMag.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.Location = new System.Drawing.Point(174, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Padding = new System.Windows.Forms.Padding(2);
            this.btnExit.Size = new System.Drawing.Size(50, 50);
            this.btnExit.TabIndex = 3;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnUstawienia
            // 
            this.btnUstawienia.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUstawienia.Image = ((System.Drawing.Image)(resources.GetObject("btnUstawienia.Image")));
            this.btnUstawienia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUstawienia.Location = new System.Drawing.Point(114, 4);
            this.btnUstawienia.Menu = this.cmsUstawienia;
            this.btnUstawienia.Name = "btnUstawienia";
            this.btnUstawienia.Padding = new System.Windows.Forms.Padding(2);
            this.btnUstawienia.Size = new System.Drawing.Size(60, 50);
            this.btnUstawienia.TabIndex = 2;
            this.btnUstawienia.UseVisualStyleBackColor = true;
            // 
            // cmsUstawienia
            // 
            this.cmsUstawienia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsUstawienia_Ustawienia,
            this.toolStripMenuItem1,
            this.cmsUstawienia_LataObr,
            this.mnuUstawienia_ObsLic,
            this.mnuUstawienia_AlokLic,
            this.mnuUstawienia_ZarzadzanieDostepem,
            this.toolStripMenuItem2,
            this.mnuUstawienia_Klienci,
            this.cmsUstawienia_Indeksy,
            this.cmsUstawienia_Slowniki,
            this.toolStripMenuItem3,
            this.cmsUstawienia_PomocZdalna});
            this.cmsUstawienia.Name = "cmsUstawienia";
            this.cmsUstawienia.Size = new System.Drawing.Size(216, 238);
            // 
            // cmsUstawienia_Ustawienia
            // 
            this.cmsUstawienia_Ustawienia.Name = "cmsUstawienia_Ustawienia";
            this.cmsUstawienia_Ustawienia.Size = new System.Drawing.Size(215, 24);
            this.cmsUstawienia_Ustawienia.Text = "Ustawienia";
            this.cmsUstawienia_Ustawienia.Click += new System.EventHandler(this.cmsUstawienia_Ustawienia_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(212, 6);
            // 
            // cmsUstawienia_LataObr
            // 
            this.cmsUstawienia_LataObr.Name = "cmsUstawienia_LataObr";
            this.cmsUstawienia_LataObr.Size = new System.Drawing.Size(215, 24);
            this.cmsUstawienia_LataObr.Text = "Lata obrotowe";
            this.cmsUstawienia_LataObr.Click += new System.EventHandler(this.cmsUstawienia_LataObr_Click);
            // 
            // mnuUstawienia_ObsLic
            // 
            this.mnuUstawienia_ObsLic.Name = "mnuUstawienia_ObsLic";
            this.mnuUstawienia_ObsLic.Size = new System.Drawing.Size(215, 24);
            this.mnuUstawienia_ObsLic.Text = "Obsługa licencji";
            this.mnuUstawienia_ObsLic.Click += new System.EventHandler(this.mnuUstawienia_ObsLic_Click);
            // 
            // mnuUstawienia_AlokLic
            // 
            this.mnuUstawienia_AlokLic.Name = "mnuUstawienia_AlokLic";
            this.mnuUstawienia_AlokLic.Size = new System.Drawing.Size(215, 24);
            this.mnuUstawienia_AlokLic.Text = "Alokacja licencji";
            this.mnuUstawienia_AlokLic.Click += new System.EventHandler(this.mnuUstawienia_AlokLic_Click);
            // 
            // mnuUstawienia_ZarzadzanieDostepem
            // 
            this.mnuUstawienia_ZarzadzanieDostepem.Name = "mnuUstawienia_ZarzadzanieDostepem";
            this.mnuUstawienia_ZarzadzanieDostepem.Size = new System.Drawing.Size(215, 24);
            this.mnuUstawienia_ZarzadzanieDostepem.Text = "Zarządzanie dostępem";
            this.mnuUstawienia_ZarzadzanieDostepem.Click += new System.EventHandler(this.mnuUstawienia_ZarzadzanieDostepem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(212, 6);
            // 
            // mnuUstawienia_Klienci
            // 
            this.mnuUstawienia_Klienci.Name = "mnuUstawienia_Klienci";
            this.mnuUstawienia_Klienci.Size = new System.Drawing.Size(215, 24);
            this.mnuUstawienia_Klienci.Text = "Klienci";
            this.mnuUstawienia_Klienci.Click += new System.EventHandler(this.mnuUstawienia_Klienci_Click);
            // 
            // cmsUstawienia_Indeksy
            // 
            this.cmsUstawienia_Indeksy.Name = "cmsUstawienia_Indeksy";
            this.cmsUstawienia_Indeksy.Size = new System.Drawing.Size(215, 24);
            this.cmsUstawienia_Indeksy.Text = "Indeksy";
            this.cmsUstawienia_Indeksy.Click += new System.EventHandler(this.cmsUstawienia_Indeksy_Click);
            // 
            // cmsUstawienia_Slowniki
            // 
            this.cmsUstawienia_Slowniki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsUstawienia_Slowniki_Asortyment,
            this.cmsUstawienia_Slowniki_JednMiary,
            this.cmsUstawienia_Slowniki_KartMag,
            this.cmsUstawienia_Slowniki_Kraje,
            this.cmsUstawienia_Slowniki_StawkiVAT});
            this.cmsUstawienia_Slowniki.Name = "cmsUstawienia_Slowniki";
            this.cmsUstawienia_Slowniki.Size = new System.Drawing.Size(215, 24);
            this.cmsUstawienia_Slowniki.Text = "Słowniki";
            // 
            // cmsUstawienia_Slowniki_Asortyment
            // 
            this.cmsUstawienia_Slowniki_Asortyment.Name = "cmsUstawienia_Slowniki_Asortyment";
            this.cmsUstawienia_Slowniki_Asortyment.Size = new System.Drawing.Size(217, 24);
            this.cmsUstawienia_Slowniki_Asortyment.Text = "Asortyment";
            this.cmsUstawienia_Slowniki_Asortyment.Click += new System.EventHandler(this.cmsUstawienia_Slowniki_Asortyment_Click);
            // 
            // cmsUstawienia_Slowniki_JednMiary
            // 
            this.cmsUstawienia_Slowniki_JednMiary.Name = "cmsUstawienia_Slowniki_JednMiary";
            this.cmsUstawienia_Slowniki_JednMiary.Size = new System.Drawing.Size(217, 24);
            this.cmsUstawienia_Slowniki_JednMiary.Text = "Jednostki miary";
            this.cmsUstawienia_Slowniki_JednMiary.Click += new System.EventHandler(this.cmsUstawienia_Slowniki_JednMiary_Click);
            // 
            // cmsUstawienia_Slowniki_KartMag
            // 
            this.cmsUstawienia_Slowniki_KartMag.Name = "cmsUstawienia_Slowniki_KartMag";
            this.cmsUstawienia_Slowniki_KartMag.Size = new System.Drawing.Size(217, 24);
            this.cmsUstawienia_Slowniki_KartMag.Text = "Kartoteki magazynowe";
            this.cmsUstawienia_Slowniki_KartMag.Click += new System.EventHandler(this.cmsUstawienia_Slowniki_KartMag_Click);
            // 
            // cmsUstawienia_Slowniki_Kraje
            // 
            this.cmsUstawienia_Slowniki_Kraje.Name = "cmsUstawienia_Slowniki_Kraje";
            this.cmsUstawienia_Slowniki_Kraje.Size = new System.Drawing.Size(217, 24);
            this.cmsUstawienia_Slowniki_Kraje.Text = "Kraje";
            this.cmsUstawienia_Slowniki_Kraje.Click += new System.EventHandler(this.cmsUstawienia_Slowniki_Kraje_Click);
            // 
            // cmsUstawienia_Slowniki_StawkiVAT
            // 
            this.cmsUstawienia_Slowniki_StawkiVAT.Name = "cmsUstawienia_Slowniki_StawkiVAT";
            this.cmsUstawienia_Slowniki_StawkiVAT.Size = new System.Drawing.Size(217, 24);
            this.cmsUstawienia_Slowniki_StawkiVAT.Text = "Stawki VAT";
            this.cmsUstawienia_Slowniki_StawkiVAT.Click += new System.EventHandler(this.cmsUstawienia_Slowniki_StawkiVAT_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(212, 6);
            // 
            // cmsUstawienia_PomocZdalna
            // 
            this.cmsUstawienia_PomocZdalna.Image = ((System.Drawing.Image)(resources.GetObject("cmsUstawienia_PomocZdalna.Image")));
            this.cmsUstawienia_PomocZdalna.Name = "cmsUstawienia_PomocZdalna";
            this.cmsUstawienia_PomocZdalna.Size = new System.Drawing.Size(215, 24);
            this.cmsUstawienia_PomocZdalna.Text = "Pomoc zdalna";
            this.cmsUstawienia_PomocZdalna.Click += new System.EventHandler(this.cmsUstawienia_PomocZdalna_Click);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintLabel.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintLabel.Image")));
            this.btnPrintLabel.Location = new System.Drawing.Point(64, 4);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Padding = new System.Windows.Forms.Padding(2);
            this.btnPrintLabel.Size = new System.Drawing.Size(50, 50);
            this.btnPrintLabel.TabIndex = 1;
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Visible = false;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // btnPrintIt
            // 
            this.btnPrintIt.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrintIt.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintIt.Image")));
            this.btnPrintIt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintIt.Location = new System.Drawing.Point(4, 4);
            this.btnPrintIt.Menu = this.cmsPrint;
            this.btnPrintIt.Name = "btnPrintIt";
            this.btnPrintIt.Padding = new System.Windows.Forms.Padding(2);
            this.btnPrintIt.Size = new System.Drawing.Size(60, 50);
            this.btnPrintIt.TabIndex = 0;
            this.btnPrintIt.UseVisualStyleBackColor = true;
            this.btnPrintIt.Click += new System.EventHandler(this.btnPrintIt_Click);
            // 
            // cmsPrint
            // 
            this.cmsPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsPrint_ZestSzczDok});
            this.cmsPrint.Name = "cmsUstawienia";
            this.cmsPrint.Size = new System.Drawing.Size(319, 28);
            // 
            // cmsPrint_ZestSzczDok
            // 
            this.cmsPrint_ZestSzczDok.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsPrint_Likwidacja,
            this.cmsPrint_Zakup,
            this.cmsPrint_Pobranie,
            this.cmsPrint_Zwrot,
            this.cmsPrint_Wydanie,
            this.cmsPrint_ZwrotZNaprawy});
            this.cmsPrint_ZestSzczDok.Name = "cmsPrint_ZestSzczDok";
            this.cmsPrint_ZestSzczDok.Size = new System.Drawing.Size(318, 24);
            this.cmsPrint_ZestSzczDok.Text = "Zestawienie szczegółowe dokumentami";
            // 
            // cmsPrint_Likwidacja
            // 
            this.cmsPrint_Likwidacja.Name = "cmsPrint_Likwidacja";
            this.cmsPrint_Likwidacja.Size = new System.Drawing.Size(226, 24);
            this.cmsPrint_Likwidacja.Tag = "Likwidacja";
            this.cmsPrint_Likwidacja.Text = "Likwidacja";
            this.cmsPrint_Likwidacja.Click += new System.EventHandler(this.cmsPrint_Likwidacja_Click);
            // 
            // cmsPrint_Zakup
            // 
            this.cmsPrint_Zakup.Name = "cmsPrint_Zakup";
            this.cmsPrint_Zakup.Size = new System.Drawing.Size(226, 24);
            this.cmsPrint_Zakup.Tag = "Zakup";
            this.cmsPrint_Zakup.Text = "Zakup/przyjęcie nowego";
            this.cmsPrint_Zakup.Click += new System.EventHandler(this.cmsPrint_Zakup_Click);
            // 
            // cmsPrint_Pobranie
            // 
            this.cmsPrint_Pobranie.Name = "cmsPrint_Pobranie";
            this.cmsPrint_Pobranie.Size = new System.Drawing.Size(226, 24);
            this.cmsPrint_Pobranie.Tag = "Pobranie";
            this.cmsPrint_Pobranie.Text = "Pobranie";
            this.cmsPrint_Pobranie.Click += new System.EventHandler(this.cmsPrint_Pobranie_Click);
            // 
            // cmsPrint_Zwrot
            // 
            this.cmsPrint_Zwrot.Name = "cmsPrint_Zwrot";
            this.cmsPrint_Zwrot.Size = new System.Drawing.Size(226, 24);
            this.cmsPrint_Zwrot.Tag = "Zwrot";
            this.cmsPrint_Zwrot.Text = "Zwrot";
            this.cmsPrint_Zwrot.Click += new System.EventHandler(this.cmsPrint_Zwrot_Click);
            // 
            // cmsPrint_Wydanie
            // 
            this.cmsPrint_Wydanie.Name = "cmsPrint_Wydanie";
            this.cmsPrint_Wydanie.Size = new System.Drawing.Size(226, 24);
            this.cmsPrint_Wydanie.Tag = "Wydanie";
            this.cmsPrint_Wydanie.Text = "Wydanie";
            this.cmsPrint_Wydanie.Click += new System.EventHandler(this.cmsPrint_Wydanie_Click);
            // 
            // cmsPrint_ZwrotZNaprawy
            // 
            this.cmsPrint_ZwrotZNaprawy.Name = "cmsPrint_ZwrotZNaprawy";
            this.cmsPrint_ZwrotZNaprawy.Size = new System.Drawing.Size(226, 24);
            this.cmsPrint_ZwrotZNaprawy.Tag = "ZNaprawy";
            this.cmsPrint_ZwrotZNaprawy.Text = "Zwrot";
            this.cmsPrint_ZwrotZNaprawy.Click += new System.EventHandler(this.cmsPrint_ZNaprawy_Click);
            // 
            // timerPanPoz
            // 
            this.timerPanPoz.Interval = 1000;
            // 
            // tlpMain
            // 
            this.tlpMain.AutoSize = true;
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.btnStanWyp, 0, 3);
            this.tlpMain.Controls.Add(this.btnZnajdzNarz, 0, 3);
            this.tlpMain.Controls.Add(this.btnPrzegladZakupu, 1, 1);
            this.tlpMain.Controls.Add(this.btnStanyNarz, 0, 3);
            this.tlpMain.Controls.Add(this.btnRegeneracjaWydanie, 0, 2);
            this.tlpMain.Controls.Add(this.btnRegeneracjaZwrot, 2, 2);
            this.tlpMain.Controls.Add(this.btnLikwidacja, 2, 1);
            this.tlpMain.Controls.Add(this.btnZakup, 0, 1);
            this.tlpMain.Controls.Add(this.btnZwrotNarzedzia, 2, 0);
            this.tlpMain.Controls.Add(this.btnPobierzNarz, 0, 0);
            this.tlpMain.Controls.Add(this.btnPrzegladLikwidacji, 3, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 58);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.Padding = new System.Windows.Forms.Padding(5);
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(1164, 474);
            this.tlpMain.TabIndex = 11;
            // 
            // btnStanWyp
            // 
            this.btnStanWyp.AutoSize = true;
            this.btnStanWyp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStanWyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStanWyp.Location = new System.Drawing.Point(8, 356);
            this.btnStanWyp.Name = "btnStanWyp";
            this.btnStanWyp.Size = new System.Drawing.Size(282, 110);
            this.btnStanWyp.TabIndex = 12;
            this.btnStanWyp.Text = "Stan narzędzi u pracownika";
            this.btnStanWyp.UseVisualStyleBackColor = true;
            this.btnStanWyp.Click += new System.EventHandler(this.btnStanWyp_Click);
            // 
            // btnZnajdzNarz
            // 
            this.btnZnajdzNarz.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.btnZnajdzNarz, 2);
            this.btnZnajdzNarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnZnajdzNarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZnajdzNarz.Location = new System.Drawing.Point(296, 356);
            this.btnZnajdzNarz.Name = "btnZnajdzNarz";
            this.btnZnajdzNarz.Size = new System.Drawing.Size(570, 110);
            this.btnZnajdzNarz.TabIndex = 11;
            this.btnZnajdzNarz.Text = "Znajdź narzędzie";
            this.btnZnajdzNarz.UseVisualStyleBackColor = true;
            this.btnZnajdzNarz.Click += new System.EventHandler(this.btnZnajdzNarz_Click);
            // 
            // btnPrzegladZakupu
            // 
            this.btnPrzegladZakupu.AutoSize = true;
            this.btnPrzegladZakupu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrzegladZakupu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrzegladZakupu.Location = new System.Drawing.Point(296, 124);
            this.btnPrzegladZakupu.Name = "btnPrzegladZakupu";
            this.btnPrzegladZakupu.Size = new System.Drawing.Size(282, 110);
            this.btnPrzegladZakupu.TabIndex = 10;
            this.btnPrzegladZakupu.Text = "Przegląd zakupu";
            this.btnPrzegladZakupu.UseVisualStyleBackColor = true;
            this.btnPrzegladZakupu.Click += new System.EventHandler(this.btnPrzegladZakupu_Click);
            // 
            // btnStanyNarz
            // 
            this.btnStanyNarz.AutoSize = true;
            this.btnStanyNarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStanyNarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStanyNarz.Location = new System.Drawing.Point(872, 356);
            this.btnStanyNarz.Name = "btnStanyNarz";
            this.btnStanyNarz.Size = new System.Drawing.Size(284, 110);
            this.btnStanyNarz.TabIndex = 8;
            this.btnStanyNarz.Text = "Stany narzędzi";
            this.btnStanyNarz.UseVisualStyleBackColor = true;
            this.btnStanyNarz.Click += new System.EventHandler(this.btnStanyNarz_Click);
            // 
            // btnRegeneracjaWydanie
            // 
            this.btnRegeneracjaWydanie.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.btnRegeneracjaWydanie, 2);
            this.btnRegeneracjaWydanie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRegeneracjaWydanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRegeneracjaWydanie.Location = new System.Drawing.Point(8, 240);
            this.btnRegeneracjaWydanie.Name = "btnRegeneracjaWydanie";
            this.btnRegeneracjaWydanie.Size = new System.Drawing.Size(570, 110);
            this.btnRegeneracjaWydanie.TabIndex = 7;
            this.btnRegeneracjaWydanie.Text = "Wydanie do regeneracji";
            this.btnRegeneracjaWydanie.UseVisualStyleBackColor = true;
            this.btnRegeneracjaWydanie.Click += new System.EventHandler(this.btnRegeneracjaWydanie_Click);
            // 
            // btnRegeneracjaZwrot
            // 
            this.btnRegeneracjaZwrot.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.btnRegeneracjaZwrot, 2);
            this.btnRegeneracjaZwrot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRegeneracjaZwrot.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRegeneracjaZwrot.Location = new System.Drawing.Point(584, 240);
            this.btnRegeneracjaZwrot.Name = "btnRegeneracjaZwrot";
            this.btnRegeneracjaZwrot.Size = new System.Drawing.Size(572, 110);
            this.btnRegeneracjaZwrot.TabIndex = 6;
            this.btnRegeneracjaZwrot.Text = "Zwrot z regeneracji";
            this.btnRegeneracjaZwrot.UseVisualStyleBackColor = true;
            this.btnRegeneracjaZwrot.Click += new System.EventHandler(this.btnRegeneracjaZwrot_Click);
            // 
            // btnLikwidacja
            // 
            this.btnLikwidacja.AutoSize = true;
            this.btnLikwidacja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLikwidacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnLikwidacja.Location = new System.Drawing.Point(584, 124);
            this.btnLikwidacja.Name = "btnLikwidacja";
            this.btnLikwidacja.Size = new System.Drawing.Size(282, 110);
            this.btnLikwidacja.TabIndex = 5;
            this.btnLikwidacja.Text = "Likwidacja";
            this.btnLikwidacja.UseVisualStyleBackColor = true;
            this.btnLikwidacja.Click += new System.EventHandler(this.btnLikwidacja_Click);
            // 
            // btnZakup
            // 
            this.btnZakup.AutoSize = true;
            this.btnZakup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnZakup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZakup.Location = new System.Drawing.Point(8, 124);
            this.btnZakup.Name = "btnZakup";
            this.btnZakup.Size = new System.Drawing.Size(282, 110);
            this.btnZakup.TabIndex = 4;
            this.btnZakup.Text = "Zakup/przyjęcie nowego";
            this.btnZakup.UseVisualStyleBackColor = true;
            this.btnZakup.Click += new System.EventHandler(this.btnZakup_Click);
            // 
            // btnZwrotNarzedzia
            // 
            this.btnZwrotNarzedzia.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.btnZwrotNarzedzia, 2);
            this.btnZwrotNarzedzia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnZwrotNarzedzia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZwrotNarzedzia.Location = new System.Drawing.Point(584, 8);
            this.btnZwrotNarzedzia.Name = "btnZwrotNarzedzia";
            this.btnZwrotNarzedzia.Size = new System.Drawing.Size(572, 110);
            this.btnZwrotNarzedzia.TabIndex = 1;
            this.btnZwrotNarzedzia.Text = "Zwrot narzędzia";
            this.btnZwrotNarzedzia.UseVisualStyleBackColor = true;
            this.btnZwrotNarzedzia.Click += new System.EventHandler(this.btnZwrotNarzedzia_Click);
            // 
            // btnPobierzNarz
            // 
            this.btnPobierzNarz.AutoSize = true;
            this.tlpMain.SetColumnSpan(this.btnPobierzNarz, 2);
            this.btnPobierzNarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPobierzNarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPobierzNarz.Location = new System.Drawing.Point(8, 8);
            this.btnPobierzNarz.Name = "btnPobierzNarz";
            this.btnPobierzNarz.Size = new System.Drawing.Size(570, 110);
            this.btnPobierzNarz.TabIndex = 0;
            this.btnPobierzNarz.Text = "Pobranie narzędzia";
            this.btnPobierzNarz.UseVisualStyleBackColor = true;
            this.btnPobierzNarz.Click += new System.EventHandler(this.btnPobierzNarz_Click);
            // 
            // btnPrzegladLikwidacji
            // 
            this.btnPrzegladLikwidacji.AutoSize = true;
            this.btnPrzegladLikwidacji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrzegladLikwidacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnPrzegladLikwidacji.Location = new System.Drawing.Point(872, 124);
            this.btnPrzegladLikwidacji.Name = "btnPrzegladLikwidacji";
            this.btnPrzegladLikwidacji.Size = new System.Drawing.Size(284, 110);
            this.btnPrzegladLikwidacji.TabIndex = 13;
            this.btnPrzegladLikwidacji.Text = "Przegląd likwidacji";
            this.btnPrzegladLikwidacji.UseVisualStyleBackColor = true;
            this.btnPrzegladLikwidacji.Click += new System.EventHandler(this.btnPrzegladLikwidacji_Click);
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 556);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.gbTop);
            this.Controls.Add(this.statusStrip);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1180, 39);
            this.Name = "F_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RENRONEX-Obrót-Narzędziownia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.F_Main_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Main_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbTop.ResumeLayout(false);
            this.gbTop.PerformLayout();
            this.cmsUstawienia.ResumeLayout(false);
            this.cmsPrint.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblLoggedUser;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentConnection;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrMag;
        private System.Windows.Forms.ToolStripStatusLabel lblSpace;
        private System.Windows.Forms.ToolStripStatusLabel lblLicencja;
        private System.Windows.Forms.Timer timerLic;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel gbTop;
        private System.Windows.Forms.Button btnExit;
        private lanroVio.DropDownButton btnUstawienia;
        private lanroVio.DropDownButton btnPrintIt;
        private System.Windows.Forms.ContextMenuStrip cmsUstawienia;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_Ustawienia;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_LataObr;
        private System.Windows.Forms.ToolStripMenuItem mnuUstawienia_ObsLic;
        private System.Windows.Forms.ToolStripMenuItem mnuUstawienia_AlokLic;
        private System.Windows.Forms.ToolStripMenuItem mnuUstawienia_ZarzadzanieDostepem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timerPanPoz;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.Button btnStanyNarz;
        public System.Windows.Forms.Button btnPobierzNarz;
        public System.Windows.Forms.TableLayoutPanel tlpMain;
        public System.Windows.Forms.Button btnRegeneracjaWydanie;
        public System.Windows.Forms.Button btnRegeneracjaZwrot;
        public System.Windows.Forms.Button btnLikwidacja;
        public System.Windows.Forms.Button btnZakup;
        public System.Windows.Forms.Button btnZwrotNarzedzia;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuUstawienia_Klienci;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_Indeksy;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_Slowniki;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_Slowniki_Kraje;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_Slowniki_KartMag;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_Slowniki_Asortyment;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_Slowniki_JednMiary;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_Slowniki_StawkiVAT;
        public System.Windows.Forms.Button btnPrzegladZakupu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cmsUstawienia_PomocZdalna;
        private System.Windows.Forms.Button btnZnajdzNarz;
        private System.Windows.Forms.Button btnStanWyp;
        private gnCommonControls.gnComboBoxCtrl cbMagazyn;
        private System.Windows.Forms.Label lblMag;
        private System.Windows.Forms.ContextMenuStrip mnuRokObrotowy;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnPrzegladLikwidacji;
        private lanroVio.DropDownButton btnRokObr;
        private System.Windows.Forms.ContextMenuStrip cmsPrint;
        private System.Windows.Forms.ToolStripMenuItem cmsPrint_ZestSzczDok;
        private System.Windows.Forms.ToolStripMenuItem cmsPrint_Likwidacja;
        private System.Windows.Forms.ToolStripMenuItem cmsPrint_Zakup;
        private System.Windows.Forms.ToolStripMenuItem cmsPrint_Pobranie;
        private System.Windows.Forms.ToolStripMenuItem cmsPrint_Zwrot;
        private System.Windows.Forms.ToolStripMenuItem cmsPrint_Wydanie;
        private System.Windows.Forms.ToolStripMenuItem cmsPrint_ZwrotZNaprawy;
    }
}
