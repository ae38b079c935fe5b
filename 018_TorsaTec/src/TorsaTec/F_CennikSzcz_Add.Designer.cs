namespace TorsaTec
{
    partial class F_CennikSzcz_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbCenaZakupu;
        private System.Windows.Forms.GroupBox gbCenaZbytu;
        private gnCommonControls.gnTextBoxCtrl tbCenaDostawy;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbCenaMax;
        private gnCommonControls.gnTextBoxCtrl tbCenaMax;
        private System.Windows.Forms.Label lblCenaMax;
        private System.Windows.Forms.RadioButton rbCenaAvg;
        private gnCommonControls.gnTextBoxCtrl tbCenaAvg;
        private System.Windows.Forms.Label lblCenaAvg;
        private System.Windows.Forms.RadioButton rbCenaMin;
        private gnCommonControls.gnTextBoxCtrl tbCenaMin;
        private System.Windows.Forms.Label lblCenaMin;
        private gnCommonControls.gnComboBoxCtrl cbTypCennika;
        private System.Windows.Forms.Label lblTypCennika;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnComboBoxCtrl cbWK;
        private System.Windows.Forms.Label lblWK;
        private System.Windows.Forms.Label lblNazwa;
        private System.Windows.Forms.Button btnIndeks;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnComboBoxCtrl cbWaluta;
        private System.Windows.Forms.Label lblWaluta;
        private gnCommonControls.gnTextBoxCtrl tbCenaBrutto;
        private gnCommonControls.gnTextBoxCtrl tbCenaNetto;
        private gnCommonControls.gnComboBoxCtrl cbPromocja;
        private gnCommonControls.gnComboBoxCtrl cbSegment;
        private gnCommonControls.gnComboBoxCtrl cbMagazyn;
        private gnCommonControls.gnTextBoxCtrl tbKlient;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.Label lblPromocja;
        private System.Windows.Forms.Label lblSegmentRynku;
        private System.Windows.Forms.Label lblMagazyn;
        private gnCommonControls.gnTextBoxCtrl tbMarza;
        private gnCommonControls.gnDateTimePicker dtpDoDnia;
        private gnCommonControls.gnDateTimePicker dtpOdDnia;
        private gnCommonControls.gnComboBoxCtrl cbMarza;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVATInfo;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.ErrorProvider errorProv;

        private int currTypCennnika = 4;
        private System.Windows.Forms.Label lblJM;
        private System.Windows.Forms.Label lblJMInfo;
        private System.Windows.Forms.Button btnKlientAdd;
        private System.Windows.Forms.Label lblKlientNazwa;
        private System.Windows.Forms.Button btnAddIndeks;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label lblDostawyInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDostawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaEwid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.RadioButton rbCenaBiez;
        private gnCommonControls.gnTextBoxCtrl tbCenaBiez;
        private System.Windows.Forms.Label label3;
        private lanroVio.DropDownButton btnSettings;
        private System.Windows.Forms.ContextMenuStrip cmsSettings;
        private System.Windows.Forms.ToolStripMenuItem cmsSettings_ZmieniajDate;
        private System.Windows.Forms.ToolStripMenuItem cmsSettings_PrzeliczajMarze;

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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.Label lblCenaBrutto;
            System.Windows.Forms.Label lblCenaNetto;
            System.Windows.Forms.Label lblOdDnia;
            System.Windows.Forms.Label lblDoDnia;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CennikSzcz_Add));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            gbCenaZakupu = new System.Windows.Forms.GroupBox();
            this.rbCenaBiez = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rbCenaMax = new System.Windows.Forms.RadioButton();
            this.lblCenaMax = new System.Windows.Forms.Label();
            this.rbCenaAvg = new System.Windows.Forms.RadioButton();
            this.lblCenaAvg = new System.Windows.Forms.Label();
            this.rbCenaMin = new System.Windows.Forms.RadioButton();
            this.lblCenaMin = new System.Windows.Forms.Label();
            gbCenaZbytu = new System.Windows.Forms.GroupBox();
            lblKlientNazwa = new System.Windows.Forms.Label();
            btnKlientAdd = new System.Windows.Forms.Button();
            lblJM = new System.Windows.Forms.Label();
            lblJMInfo = new System.Windows.Forms.Label();
            lblVAT = new System.Windows.Forms.Label();
            lblVATInfo = new System.Windows.Forms.Label();
            lblPromocja = new System.Windows.Forms.Label();
            lblSegmentRynku = new System.Windows.Forms.Label();
            lblMagazyn = new System.Windows.Forms.Label();
            btnKlient = new System.Windows.Forms.Button();
            lblWaluta = new System.Windows.Forms.Label();
            lblTypCennika = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            lblWK = new System.Windows.Forms.Label();
            lblNazwa = new System.Windows.Forms.Label();
            btnIndeks = new System.Windows.Forms.Button();
            errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            btnAddIndeks = new System.Windows.Forms.Button();
            lblDostawyInfo = new System.Windows.Forms.Label();
            dgMain = new System.Windows.Forms.DataGridView();
            this.dgcDataDostawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCenaEwid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cmsSettings = new System.Windows.Forms.ContextMenuStrip(this.components);
            cmsSettings_ZmieniajDate = new System.Windows.Forms.ToolStripMenuItem();
            cmsSettings_PrzeliczajMarze = new System.Windows.Forms.ToolStripMenuItem();
            btnSettings = new lanroVio.DropDownButton();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            cbWK = new gnCommonControls.gnComboBoxCtrl();
            dtpDoDnia = new gnCommonControls.gnDateTimePicker();
            dtpOdDnia = new gnCommonControls.gnDateTimePicker();
            cbPromocja = new gnCommonControls.gnComboBoxCtrl();
            cbSegment = new gnCommonControls.gnComboBoxCtrl();
            cbMagazyn = new gnCommonControls.gnComboBoxCtrl();
            tbKlient = new gnCommonControls.gnTextBoxCtrl();
            tbCenaBrutto = new gnCommonControls.gnTextBoxCtrl();
            tbCenaNetto = new gnCommonControls.gnTextBoxCtrl();
            cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            cbTypCennika = new gnCommonControls.gnComboBoxCtrl();
            this.tbCenaBiez = new gnCommonControls.gnTextBoxCtrl();
            this.cbMarza = new gnCommonControls.gnComboBoxCtrl();
            this.tbMarza = new gnCommonControls.gnTextBoxCtrl();
            this.tbCenaDostawy = new gnCommonControls.gnTextBoxCtrl();
            this.tbCenaMax = new gnCommonControls.gnTextBoxCtrl();
            this.tbCenaAvg = new gnCommonControls.gnTextBoxCtrl();
            this.tbCenaMin = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            lblCenaBrutto = new System.Windows.Forms.Label();
            lblCenaNetto = new System.Windows.Forms.Label();
            lblOdDnia = new System.Windows.Forms.Label();
            lblDoDnia = new System.Windows.Forms.Label();
            gbCenaZakupu.SuspendLayout();
            gbCenaZbytu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).BeginInit();
            cmsSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtpDoDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOdDnia)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(378, 562);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(100, 15);
            lblDataWprowadzenia.TabIndex = 10;
            lblDataWprowadzenia.Text = "Data aktualizacji:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(11, 562);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 8;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblCenaBrutto
            // 
            lblCenaBrutto.AutoSize = true;
            lblCenaBrutto.Location = new System.Drawing.Point(236, 50);
            lblCenaBrutto.Name = "lblCenaBrutto";
            lblCenaBrutto.Size = new System.Drawing.Size(73, 15);
            lblCenaBrutto.TabIndex = 7;
            lblCenaBrutto.Text = "Cena brutto:";
            // 
            // lblCenaNetto
            // 
            lblCenaNetto.AutoSize = true;
            lblCenaNetto.Location = new System.Drawing.Point(5, 53);
            lblCenaNetto.Name = "lblCenaNetto";
            lblCenaNetto.Size = new System.Drawing.Size(69, 15);
            lblCenaNetto.TabIndex = 5;
            lblCenaNetto.Text = "Cena netto:";
            // 
            // lblOdDnia
            // 
            lblOdDnia.AutoSize = true;
            lblOdDnia.Location = new System.Drawing.Point(5, 80);
            lblOdDnia.Name = "lblOdDnia";
            lblOdDnia.Size = new System.Drawing.Size(92, 15);
            lblOdDnia.TabIndex = 9;
            lblOdDnia.Text = "Obowiązuje od:";
            // 
            // lblDoDnia
            // 
            lblDoDnia.AutoSize = true;
            lblDoDnia.Location = new System.Drawing.Point(242, 80);
            lblDoDnia.Name = "lblDoDnia";
            lblDoDnia.Size = new System.Drawing.Size(24, 15);
            lblDoDnia.TabIndex = 11;
            lblDoDnia.Text = "do:";
            // 
            // gbCenaZakupu
            // 
            gbCenaZakupu.Controls.Add(this.rbCenaBiez);
            gbCenaZakupu.Controls.Add(this.tbCenaBiez);
            gbCenaZakupu.Controls.Add(this.label3);
            gbCenaZakupu.Controls.Add(this.label2);
            gbCenaZakupu.Controls.Add(this.cbMarza);
            gbCenaZakupu.Controls.Add(this.tbMarza);
            gbCenaZakupu.Controls.Add(this.tbCenaDostawy);
            gbCenaZakupu.Controls.Add(this.label1);
            gbCenaZakupu.Controls.Add(this.rbCenaMax);
            gbCenaZakupu.Controls.Add(this.tbCenaMax);
            gbCenaZakupu.Controls.Add(this.lblCenaMax);
            gbCenaZakupu.Controls.Add(this.rbCenaAvg);
            gbCenaZakupu.Controls.Add(this.tbCenaAvg);
            gbCenaZakupu.Controls.Add(this.lblCenaAvg);
            gbCenaZakupu.Controls.Add(this.rbCenaMin);
            gbCenaZakupu.Controls.Add(this.tbCenaMin);
            gbCenaZakupu.Controls.Add(this.lblCenaMin);
            gbCenaZakupu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            gbCenaZakupu.Location = new System.Drawing.Point(12, 68);
            gbCenaZakupu.Name = "gbCenaZakupu";
            gbCenaZakupu.Size = new System.Drawing.Size(818, 78);
            gbCenaZakupu.TabIndex = 6;
            gbCenaZakupu.TabStop = false;
            gbCenaZakupu.Text = "Cena zakupu/dostawy z bieżących dostaw";
            // 
            // rbCenaBiez
            // 
            this.rbCenaBiez.AutoSize = true;
            this.rbCenaBiez.Location = new System.Drawing.Point(787, 24);
            this.rbCenaBiez.Name = "rbCenaBiez";
            this.rbCenaBiez.Size = new System.Drawing.Size(14, 13);
            this.rbCenaBiez.TabIndex = 17;
            this.rbCenaBiez.UseVisualStyleBackColor = true;
            this.rbCenaBiez.CheckedChanged += new System.EventHandler(this.rbCenaBiez_CheckedChanged);
            // 
            // tbCenaBiez
            // 
            this.tbCenaBiez.AutoSelectText = false;
            this.tbCenaBiez.BackColor = System.Drawing.SystemColors.Control;
            this.tbCenaBiez.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaBiez.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaBiez.Hint = null;
            this.tbCenaBiez.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaBiez.Location = new System.Drawing.Point(681, 21);
            this.tbCenaBiez.Name = "tbCenaBiez";
            this.tbCenaBiez.ReadOnly = true;
            this.tbCenaBiez.Size = new System.Drawing.Size(100, 21);
            this.tbCenaBiez.TabIndex = 16;
            this.tbCenaBiez.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(594, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 15);
            this.label3.TabIndex = 15;
            this.label3.Text = "Cena bieżąca:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(315, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 15);
            this.label2.TabIndex = 14;
            this.label2.Text = "Dodaj [%]:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "Cena dostawy do kalkulacji:";
            // 
            // rbCenaMax
            // 
            this.rbCenaMax.AutoSize = true;
            this.rbCenaMax.Location = new System.Drawing.Point(574, 24);
            this.rbCenaMax.Name = "rbCenaMax";
            this.rbCenaMax.Size = new System.Drawing.Size(14, 13);
            this.rbCenaMax.TabIndex = 8;
            this.rbCenaMax.UseVisualStyleBackColor = true;
            this.rbCenaMax.CheckedChanged += new System.EventHandler(this.rbCenaMax_CheckedChanged);
            // 
            // lblCenaMax
            // 
            this.lblCenaMax.AutoSize = true;
            this.lblCenaMax.Location = new System.Drawing.Point(396, 24);
            this.lblCenaMax.Name = "lblCenaMax";
            this.lblCenaMax.Size = new System.Drawing.Size(75, 15);
            this.lblCenaMax.TabIndex = 6;
            this.lblCenaMax.Text = "Cena maks.:";
            // 
            // rbCenaAvg
            // 
            this.rbCenaAvg.AutoSize = true;
            this.rbCenaAvg.Checked = true;
            this.rbCenaAvg.Location = new System.Drawing.Point(378, 24);
            this.rbCenaAvg.Name = "rbCenaAvg";
            this.rbCenaAvg.Size = new System.Drawing.Size(14, 13);
            this.rbCenaAvg.TabIndex = 5;
            this.rbCenaAvg.TabStop = true;
            this.rbCenaAvg.UseVisualStyleBackColor = true;
            this.rbCenaAvg.CheckedChanged += new System.EventHandler(this.rbCenaAvg_CheckedChanged);
            // 
            // lblCenaAvg
            // 
            this.lblCenaAvg.AutoSize = true;
            this.lblCenaAvg.Location = new System.Drawing.Point(200, 24);
            this.lblCenaAvg.Name = "lblCenaAvg";
            this.lblCenaAvg.Size = new System.Drawing.Size(69, 15);
            this.lblCenaAvg.TabIndex = 3;
            this.lblCenaAvg.Text = "Cena śred.:";
            // 
            // rbCenaMin
            // 
            this.rbCenaMin.AutoSize = true;
            this.rbCenaMin.Location = new System.Drawing.Point(184, 24);
            this.rbCenaMin.Name = "rbCenaMin";
            this.rbCenaMin.Size = new System.Drawing.Size(14, 13);
            this.rbCenaMin.TabIndex = 2;
            this.rbCenaMin.UseVisualStyleBackColor = true;
            this.rbCenaMin.CheckedChanged += new System.EventHandler(this.rbCenaMin_CheckedChanged);
            // 
            // lblCenaMin
            // 
            this.lblCenaMin.AutoSize = true;
            this.lblCenaMin.Location = new System.Drawing.Point(6, 24);
            this.lblCenaMin.Name = "lblCenaMin";
            this.lblCenaMin.Size = new System.Drawing.Size(66, 15);
            this.lblCenaMin.TabIndex = 0;
            this.lblCenaMin.Text = "Cena min.:";
            // 
            // gbCenaZbytu
            // 
            gbCenaZbytu.BackColor = System.Drawing.Color.PapayaWhip;
            gbCenaZbytu.Controls.Add(lblKlientNazwa);
            gbCenaZbytu.Controls.Add(btnKlientAdd);
            gbCenaZbytu.Controls.Add(lblJM);
            gbCenaZbytu.Controls.Add(lblJMInfo);
            gbCenaZbytu.Controls.Add(lblVAT);
            gbCenaZbytu.Controls.Add(lblVATInfo);
            gbCenaZbytu.Controls.Add(dtpDoDnia);
            gbCenaZbytu.Controls.Add(lblDoDnia);
            gbCenaZbytu.Controls.Add(dtpOdDnia);
            gbCenaZbytu.Controls.Add(lblOdDnia);
            gbCenaZbytu.Controls.Add(lblPromocja);
            gbCenaZbytu.Controls.Add(lblSegmentRynku);
            gbCenaZbytu.Controls.Add(lblMagazyn);
            gbCenaZbytu.Controls.Add(cbPromocja);
            gbCenaZbytu.Controls.Add(cbSegment);
            gbCenaZbytu.Controls.Add(cbMagazyn);
            gbCenaZbytu.Controls.Add(tbKlient);
            gbCenaZbytu.Controls.Add(btnKlient);
            gbCenaZbytu.Controls.Add(lblCenaBrutto);
            gbCenaZbytu.Controls.Add(tbCenaBrutto);
            gbCenaZbytu.Controls.Add(lblCenaNetto);
            gbCenaZbytu.Controls.Add(tbCenaNetto);
            gbCenaZbytu.Controls.Add(cbWaluta);
            gbCenaZbytu.Controls.Add(lblWaluta);
            gbCenaZbytu.Controls.Add(cbTypCennika);
            gbCenaZbytu.Controls.Add(lblTypCennika);
            gbCenaZbytu.Location = new System.Drawing.Point(12, 152);
            gbCenaZbytu.Name = "gbCenaZbytu";
            gbCenaZbytu.Size = new System.Drawing.Size(637, 221);
            gbCenaZbytu.TabIndex = 7;
            gbCenaZbytu.TabStop = false;
            gbCenaZbytu.Text = "Cena zbytu";
            // 
            // lblKlientNazwa
            // 
            lblKlientNazwa.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblKlientNazwa.Location = new System.Drawing.Point(208, 102);
            lblKlientNazwa.Name = "lblKlientNazwa";
            lblKlientNazwa.Size = new System.Drawing.Size(411, 20);
            lblKlientNazwa.TabIndex = 27;
            lblKlientNazwa.Text = "...";
            // 
            // btnKlientAdd
            // 
            btnKlientAdd.CausesValidation = false;
            btnKlientAdd.FlatAppearance.BorderSize = 0;
            btnKlientAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlientAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKlientAdd.Image")));
            btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlientAdd.Location = new System.Drawing.Point(95, 100);
            btnKlientAdd.Name = "btnKlientAdd";
            btnKlientAdd.Size = new System.Drawing.Size(24, 23);
            btnKlientAdd.TabIndex = 26;
            btnKlientAdd.TabStop = false;
            btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlientAdd.UseVisualStyleBackColor = true;
            btnKlientAdd.Click += new System.EventHandler(this.btnKlientAdd_Click);
            // 
            // lblJM
            // 
            lblJM.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblJM.Location = new System.Drawing.Point(574, 47);
            lblJM.Name = "lblJM";
            lblJM.Size = new System.Drawing.Size(38, 20);
            lblJM.TabIndex = 24;
            lblJM.Text = "...";
            // 
            // lblJMInfo
            // 
            lblJMInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblJMInfo.Location = new System.Drawing.Point(531, 47);
            lblJMInfo.Name = "lblJMInfo";
            lblJMInfo.Size = new System.Drawing.Size(37, 20);
            lblJMInfo.TabIndex = 23;
            lblJMInfo.Text = "JM:";
            // 
            // lblVAT
            // 
            lblVAT.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblVAT.Location = new System.Drawing.Point(475, 47);
            lblVAT.Name = "lblVAT";
            lblVAT.Size = new System.Drawing.Size(38, 20);
            lblVAT.TabIndex = 22;
            lblVAT.Text = "...";
            // 
            // lblVATInfo
            // 
            lblVATInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblVATInfo.Location = new System.Drawing.Point(432, 48);
            lblVATInfo.Name = "lblVATInfo";
            lblVATInfo.Size = new System.Drawing.Size(37, 20);
            lblVATInfo.TabIndex = 21;
            lblVATInfo.Text = "VAT:";
            // 
            // lblPromocja
            // 
            lblPromocja.AutoSize = true;
            lblPromocja.Location = new System.Drawing.Point(5, 192);
            lblPromocja.Name = "lblPromocja";
            lblPromocja.Size = new System.Drawing.Size(63, 15);
            lblPromocja.TabIndex = 20;
            lblPromocja.Text = "Promocja:";
            // 
            // lblSegmentRynku
            // 
            lblSegmentRynku.AutoSize = true;
            lblSegmentRynku.Location = new System.Drawing.Point(5, 163);
            lblSegmentRynku.Name = "lblSegmentRynku";
            lblSegmentRynku.Size = new System.Drawing.Size(92, 15);
            lblSegmentRynku.TabIndex = 18;
            lblSegmentRynku.Text = "Segment rynku:";
            // 
            // lblMagazyn
            // 
            lblMagazyn.AutoSize = true;
            lblMagazyn.Location = new System.Drawing.Point(5, 134);
            lblMagazyn.Name = "lblMagazyn";
            lblMagazyn.Size = new System.Drawing.Size(60, 15);
            lblMagazyn.TabIndex = 16;
            lblMagazyn.Text = "Magazyn:";
            // 
            // btnKlient
            // 
            btnKlient.CausesValidation = false;
            btnKlient.FlatAppearance.BorderSize = 0;
            btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlient.Image = ((System.Drawing.Image)(resources.GetObject("btnKlient.Image")));
            btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlient.Location = new System.Drawing.Point(2, 102);
            btnKlient.Name = "btnKlient";
            btnKlient.Size = new System.Drawing.Size(87, 23);
            btnKlient.TabIndex = 13;
            btnKlient.TabStop = false;
            btnKlient.Text = "&Płatnik";
            btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlient.UseVisualStyleBackColor = true;
            btnKlient.Click += new System.EventHandler(this.btnKlient_Click);
            // 
            // lblWaluta
            // 
            lblWaluta.AutoSize = true;
            lblWaluta.Location = new System.Drawing.Point(353, 20);
            lblWaluta.Name = "lblWaluta";
            lblWaluta.Size = new System.Drawing.Size(48, 15);
            lblWaluta.TabIndex = 3;
            lblWaluta.Text = "Waluta:";
            // 
            // lblTypCennika
            // 
            lblTypCennika.AutoSize = true;
            lblTypCennika.Location = new System.Drawing.Point(5, 23);
            lblTypCennika.Name = "lblTypCennika";
            lblTypCennika.Size = new System.Drawing.Size(75, 15);
            lblTypCennika.TabIndex = 1;
            lblTypCennika.Text = "Typ cennika:";
            // 
            // btnExit
            // 
            btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(754, 185);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(85, 29);
            btnExit.TabIndex = 9;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(754, 150);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(85, 29);
            btnSave.TabIndex = 8;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(18, 15);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(29, 15);
            lblWK.TabIndex = 0;
            lblWK.Text = "WK:";
            // 
            // lblNazwa
            // 
            lblNazwa.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblNazwa.Location = new System.Drawing.Point(299, 44);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(465, 20);
            lblNazwa.TabIndex = 5;
            lblNazwa.Text = "...";
            // 
            // btnIndeks
            // 
            btnIndeks.CausesValidation = false;
            btnIndeks.FlatAppearance.BorderSize = 0;
            btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnIndeks.Image")));
            btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnIndeks.Location = new System.Drawing.Point(13, 38);
            btnIndeks.Name = "btnIndeks";
            btnIndeks.Size = new System.Drawing.Size(71, 27);
            btnIndeks.TabIndex = 2;
            btnIndeks.TabStop = false;
            btnIndeks.Text = "&Indeks";
            btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnIndeks.UseVisualStyleBackColor = true;
            btnIndeks.Click += new System.EventHandler(this.btnIndeks_Click);
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // btnAddIndeks
            // 
            btnAddIndeks.CausesValidation = false;
            btnAddIndeks.FlatAppearance.BorderSize = 0;
            btnAddIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddIndeks.Image = ((System.Drawing.Image)(resources.GetObject("btnAddIndeks.Image")));
            btnAddIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddIndeks.Location = new System.Drawing.Point(90, 40);
            btnAddIndeks.Name = "btnAddIndeks";
            btnAddIndeks.Size = new System.Drawing.Size(24, 23);
            btnAddIndeks.TabIndex = 3;
            btnAddIndeks.TabStop = false;
            btnAddIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddIndeks.UseVisualStyleBackColor = true;
            btnAddIndeks.Click += new System.EventHandler(this.btnAddIndeks_Click);
            // 
            // lblDostawyInfo
            // 
            lblDostawyInfo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            lblDostawyInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblDostawyInfo.Location = new System.Drawing.Point(6, 376);
            lblDostawyInfo.Name = "lblDostawyInfo";
            lblDostawyInfo.Size = new System.Drawing.Size(787, 20);
            lblDostawyInfo.TabIndex = 12;
            lblDostawyInfo.Text = "Dostawy na stanie z bieżącego magazynu";
            lblDostawyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDataDostawy,
            this.dgcKodDok,
            this.dgcNrDokum,
            this.dgcStan,
            this.dgcCenaEwid,
            this.dgcIDOdbiorcy,
            this.dgcNazwa_Firmy});
            dgMain.Location = new System.Drawing.Point(6, 399);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.RowHeadersWidth = 25;
            dgMain.Size = new System.Drawing.Size(787, 154);
            dgMain.TabIndex = 13;
            // 
            // dgcDataDostawy
            // 
            this.dgcDataDostawy.DataPropertyName = "DataDostawy";
            dataGridViewCellStyle1.Format = "d";
            this.dgcDataDostawy.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcDataDostawy.HeaderText = "Data dost.";
            this.dgcDataDostawy.Name = "dgcDataDostawy";
            this.dgcDataDostawy.ReadOnly = true;
            this.dgcDataDostawy.Width = 90;
            // 
            // dgcKodDok
            // 
            this.dgcKodDok.DataPropertyName = "KodDok";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKodDok.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcKodDok.HeaderText = "Kod";
            this.dgcKodDok.Name = "dgcKodDok";
            this.dgcKodDok.ReadOnly = true;
            this.dgcKodDok.Width = 40;
            // 
            // dgcNrDokum
            // 
            this.dgcNrDokum.DataPropertyName = "NrDokum";
            this.dgcNrDokum.HeaderText = "Nr dokum.";
            this.dgcNrDokum.MinimumWidth = 150;
            this.dgcNrDokum.Name = "dgcNrDokum";
            this.dgcNrDokum.ReadOnly = true;
            this.dgcNrDokum.Width = 150;
            // 
            // dgcStan
            // 
            this.dgcStan.DataPropertyName = "Stan";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N3";
            this.dgcStan.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcStan.HeaderText = "Stan";
            this.dgcStan.Name = "dgcStan";
            this.dgcStan.ReadOnly = true;
            this.dgcStan.Width = 90;
            // 
            // dgcCenaEwid
            // 
            this.dgcCenaEwid.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.dgcCenaEwid.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcCenaEwid.HeaderText = "Cena ewid.";
            this.dgcCenaEwid.Name = "dgcCenaEwid";
            this.dgcCenaEwid.ReadOnly = true;
            this.dgcCenaEwid.Width = 80;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDODbiorcy";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcIDOdbiorcy.HeaderText = "ID Klienta";
            this.dgcIDOdbiorcy.MinimumWidth = 90;
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 90;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.HeaderText = "Nazwa";
            this.dgcNazwa_Firmy.MinimumWidth = 200;
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            this.dgcNazwa_Firmy.Width = 200;
            // 
            // cmsSettings
            // 
            cmsSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            cmsSettings_ZmieniajDate,
            cmsSettings_PrzeliczajMarze});
            cmsSettings.Name = "cmsSettings";
            cmsSettings.Size = new System.Drawing.Size(409, 70);
            // 
            // cmsSettings_ZmieniajDate
            // 
            cmsSettings_ZmieniajDate.CheckOnClick = true;
            cmsSettings_ZmieniajDate.Name = "cmsSettings_ZmieniajDate";
            cmsSettings_ZmieniajDate.Size = new System.Drawing.Size(408, 22);
            cmsSettings_ZmieniajDate.Text = "Przy poprawie zmieniaj datę na bieżącą";
            cmsSettings_ZmieniajDate.CheckedChanged += new System.EventHandler(this.cmsSettings_ZmieniajDate_CheckedChanged);
            // 
            // cmsSettings_PrzeliczajMarze
            // 
            cmsSettings_PrzeliczajMarze.CheckOnClick = true;
            cmsSettings_PrzeliczajMarze.Name = "cmsSettings_PrzeliczajMarze";
            cmsSettings_PrzeliczajMarze.Size = new System.Drawing.Size(408, 22);
            cmsSettings_PrzeliczajMarze.Text = "Przy zmianie ceny dostawy do kalkulacji przeliczaj marżę/narzut";
            cmsSettings_PrzeliczajMarze.CheckedChanged += new System.EventHandler(this.cmsSettings_PrzeliczajMarze_CheckedChanged);
            // 
            // btnSettings
            // 
            btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            btnSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSettings.Location = new System.Drawing.Point(799, 7);
            btnSettings.Menu = cmsSettings;
            btnSettings.Name = "btnSettings";
            btnSettings.Size = new System.Drawing.Size(44, 28);
            btnSettings.TabIndex = 14;
            btnSettings.UseVisualStyleBackColor = true;
            btnSettings.MouseEnter += new System.EventHandler(this.btnSettings_MouseEnter);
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
            tbAktualizacja.Location = new System.Drawing.Point(503, 559);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new System.Drawing.Size(247, 21);
            tbAktualizacja.TabIndex = 11;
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
            tbUzytkownik.Location = new System.Drawing.Point(90, 559);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new System.Drawing.Size(282, 21);
            tbUzytkownik.TabIndex = 9;
            tbUzytkownik.TabStop = false;
            // 
            // tbIndeks
            // 
            tbIndeks.AutoSelectText = false;
            tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            tbIndeks.Hint = null;
            tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            tbIndeks.Location = new System.Drawing.Point(117, 41);
            tbIndeks.Name = "tbIndeks";
            tbIndeks.Size = new System.Drawing.Size(180, 21);
            tbIndeks.TabIndex = 4;
            tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
            tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
            // 
            // cbWK
            // 
            cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWK.FocusedForeColor = System.Drawing.Color.Black;
            cbWK.FormattingEnabled = true;
            cbWK.Location = new System.Drawing.Point(117, 12);
            cbWK.Name = "cbWK";
            cbWK.Size = new System.Drawing.Size(209, 23);
            cbWK.TabIndex = 1;
            cbWK.SelectedIndexChanged += new System.EventHandler(this.cbWK_SelectedIndexChanged);
            cbWK.Validating += new System.ComponentModel.CancelEventHandler(this.cbWK_Validating);
            cbWK.Validated += new System.EventHandler(this.cbWK_Validated);
            // 
            // dtpDoDnia
            // 
            dtpDoDnia.AllowNull = true;
            dtpDoDnia.Checked = false;
            dtpDoDnia.CustomFormat = "dd-MM-yyyy";
            dtpDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDoDnia.Location = new System.Drawing.Point(272, 75);
            dtpDoDnia.Name = "dtpDoDnia";
            dtpDoDnia.ShowWeekNumbers = false;
            dtpDoDnia.Size = new System.Drawing.Size(109, 21);
            dtpDoDnia.TabIndex = 12;
            dtpDoDnia.Value = new System.DateTime(2023, 10, 16, 0, 0, 0, 0);
            dtpDoDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDoDnia_Validating);
            dtpDoDnia.Validated += new System.EventHandler(this.dtpDoDnia_Validated);
            // 
            // dtpOdDnia
            // 
            dtpOdDnia.AllowNull = false;
            dtpOdDnia.CustomFormat = "dd-MM-yyyy";
            dtpOdDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpOdDnia.Location = new System.Drawing.Point(125, 75);
            dtpOdDnia.Name = "dtpOdDnia";
            dtpOdDnia.ShowWeekNumbers = false;
            dtpOdDnia.Size = new System.Drawing.Size(109, 21);
            dtpOdDnia.TabIndex = 10;
            dtpOdDnia.Value = new System.DateTime(2023, 10, 16, 0, 0, 0, 0);
            dtpOdDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpOdDnia_Validating);
            dtpOdDnia.Validated += new System.EventHandler(this.dtpOdDnia_Validated);
            // 
            // cbPromocja
            // 
            cbPromocja.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbPromocja.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbPromocja.DisplayMember = "IDODbiorcy";
            cbPromocja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbPromocja.FocusedForeColor = System.Drawing.Color.Black;
            cbPromocja.FormattingEnabled = true;
            cbPromocja.Location = new System.Drawing.Point(125, 189);
            cbPromocja.Name = "cbPromocja";
            cbPromocja.Size = new System.Drawing.Size(367, 23);
            cbPromocja.TabIndex = 0;
            cbPromocja.ValueMember = "IDODbiorcy";
            // 
            // cbSegment
            // 
            cbSegment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbSegment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSegment.DisplayMember = "IDODbiorcy";
            cbSegment.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSegment.FocusedForeColor = System.Drawing.Color.Black;
            cbSegment.FormattingEnabled = true;
            cbSegment.Location = new System.Drawing.Point(125, 160);
            cbSegment.Name = "cbSegment";
            cbSegment.Size = new System.Drawing.Size(209, 23);
            cbSegment.TabIndex = 19;
            cbSegment.ValueMember = "IDODbiorcy";
            cbSegment.Validating += new System.ComponentModel.CancelEventHandler(this.cbSegment_Validating);
            cbSegment.Validated += new System.EventHandler(this.cbSegment_Validated);
            // 
            // cbMagazyn
            // 
            cbMagazyn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbMagazyn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbMagazyn.DisplayMember = "IDODbiorcy";
            cbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            cbMagazyn.FormattingEnabled = true;
            cbMagazyn.Location = new System.Drawing.Point(125, 131);
            cbMagazyn.Name = "cbMagazyn";
            cbMagazyn.Size = new System.Drawing.Size(367, 23);
            cbMagazyn.TabIndex = 17;
            cbMagazyn.ValueMember = "IDODbiorcy";
            cbMagazyn.Validating += new System.ComponentModel.CancelEventHandler(this.cbMagazyn_Validating);
            cbMagazyn.Validated += new System.EventHandler(this.cbMagazyn_Validated);
            // 
            // tbKlient
            // 
            tbKlient.AutoSelectText = false;
            tbKlient.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKlient.FocusedForeColor = System.Drawing.Color.Black;
            tbKlient.Hint = null;
            tbKlient.HintForeColor = System.Drawing.Color.Gray;
            tbKlient.Location = new System.Drawing.Point(125, 102);
            tbKlient.Name = "tbKlient";
            tbKlient.Size = new System.Drawing.Size(79, 21);
            tbKlient.TabIndex = 15;
            tbKlient.Validating += new System.ComponentModel.CancelEventHandler(this.tbKlient_Validating);
            tbKlient.Validated += new System.EventHandler(this.tbKlient_Validated);
            // 
            // tbCenaBrutto
            // 
            tbCenaBrutto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbCenaBrutto.AllowNegativeSign = false;
            tbCenaBrutto.AutoSelectText = false;
            tbCenaBrutto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbCenaBrutto.FocusedForeColor = System.Drawing.Color.Black;
            tbCenaBrutto.Hint = null;
            tbCenaBrutto.HintForeColor = System.Drawing.Color.Gray;
            tbCenaBrutto.Location = new System.Drawing.Point(317, 47);
            tbCenaBrutto.Name = "tbCenaBrutto";
            tbCenaBrutto.Size = new System.Drawing.Size(109, 21);
            tbCenaBrutto.TabIndex = 8;
            tbCenaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbCenaBrutto.TextChanged += new System.EventHandler(this.tbCenaBrutto_TextChanged);
            // 
            // tbCenaNetto
            // 
            tbCenaNetto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbCenaNetto.AllowNegativeSign = false;
            tbCenaNetto.AutoSelectText = false;
            tbCenaNetto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbCenaNetto.FocusedForeColor = System.Drawing.Color.Black;
            tbCenaNetto.Hint = null;
            tbCenaNetto.HintForeColor = System.Drawing.Color.Gray;
            tbCenaNetto.Location = new System.Drawing.Point(125, 47);
            tbCenaNetto.Name = "tbCenaNetto";
            tbCenaNetto.Size = new System.Drawing.Size(109, 21);
            tbCenaNetto.TabIndex = 6;
            tbCenaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbCenaNetto.TextChanged += new System.EventHandler(this.tbCenaNetto_TextChanged);
            tbCenaNetto.Validating += new System.ComponentModel.CancelEventHandler(this.tbCenaNetto_Validating);
            tbCenaNetto.Validated += new System.EventHandler(this.tbCenaNetto_Validated);
            // 
            // cbWaluta
            // 
            cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            cbWaluta.FormattingEnabled = true;
            cbWaluta.Location = new System.Drawing.Point(407, 17);
            cbWaluta.Name = "cbWaluta";
            cbWaluta.Size = new System.Drawing.Size(66, 23);
            cbWaluta.TabIndex = 4;
            // 
            // cbTypCennika
            // 
            cbTypCennika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTypCennika.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypCennika.FocusedForeColor = System.Drawing.Color.Black;
            cbTypCennika.FormattingEnabled = true;
            cbTypCennika.Location = new System.Drawing.Point(125, 17);
            cbTypCennika.Name = "cbTypCennika";
            cbTypCennika.Size = new System.Drawing.Size(209, 23);
            cbTypCennika.TabIndex = 2;
            cbTypCennika.SelectionChangeCommitted += new System.EventHandler(this.cbTypCennika_SelectionChangeCommitted);
            // 
            // cbMarza
            // 
            this.cbMarza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMarza.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbMarza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMarza.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMarza.FormattingEnabled = true;
            this.cbMarza.Items.AddRange(new object[] {
            "Narzut",
            "Marżę"});
            this.cbMarza.Location = new System.Drawing.Point(394, 48);
            this.cbMarza.Name = "cbMarza";
            this.cbMarza.Size = new System.Drawing.Size(99, 23);
            this.cbMarza.TabIndex = 13;
            this.cbMarza.SelectedIndexChanged += new System.EventHandler(this.cbMarza_SelectedIndexChanged);
            // 
            // tbMarza
            // 
            this.tbMarza.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMarza.AllowNegativeSign = false;
            this.tbMarza.AutoSelectText = false;
            this.tbMarza.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMarza.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMarza.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMarza.Hint = null;
            this.tbMarza.HintForeColor = System.Drawing.Color.Gray;
            this.tbMarza.Location = new System.Drawing.Point(500, 48);
            this.tbMarza.MaxLength = 6;
            this.tbMarza.Name = "tbMarza";
            this.tbMarza.Size = new System.Drawing.Size(100, 21);
            this.tbMarza.TabIndex = 12;
            this.tbMarza.TextChanged += new System.EventHandler(this.tbMarza_TextChanged);
            // 
            // tbCenaDostawy
            // 
            this.tbCenaDostawy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbCenaDostawy.AllowNegativeSign = false;
            this.tbCenaDostawy.AutoSelectText = false;
            this.tbCenaDostawy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaDostawy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaDostawy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCenaDostawy.Hint = null;
            this.tbCenaDostawy.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaDostawy.Location = new System.Drawing.Point(196, 48);
            this.tbCenaDostawy.MaxLength = 12;
            this.tbCenaDostawy.Name = "tbCenaDostawy";
            this.tbCenaDostawy.Size = new System.Drawing.Size(100, 21);
            this.tbCenaDostawy.TabIndex = 10;
            this.tbCenaDostawy.TextChanged += new System.EventHandler(this.tbCenaDostawy_TextChanged);
            // 
            // tbCenaMax
            // 
            this.tbCenaMax.AutoSelectText = false;
            this.tbCenaMax.BackColor = System.Drawing.SystemColors.Control;
            this.tbCenaMax.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaMax.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaMax.Hint = null;
            this.tbCenaMax.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaMax.Location = new System.Drawing.Point(468, 21);
            this.tbCenaMax.Name = "tbCenaMax";
            this.tbCenaMax.ReadOnly = true;
            this.tbCenaMax.Size = new System.Drawing.Size(100, 21);
            this.tbCenaMax.TabIndex = 7;
            this.tbCenaMax.TabStop = false;
            // 
            // tbCenaAvg
            // 
            this.tbCenaAvg.AutoSelectText = false;
            this.tbCenaAvg.BackColor = System.Drawing.SystemColors.Control;
            this.tbCenaAvg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaAvg.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaAvg.Hint = null;
            this.tbCenaAvg.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaAvg.Location = new System.Drawing.Point(272, 21);
            this.tbCenaAvg.Name = "tbCenaAvg";
            this.tbCenaAvg.ReadOnly = true;
            this.tbCenaAvg.Size = new System.Drawing.Size(100, 21);
            this.tbCenaAvg.TabIndex = 4;
            this.tbCenaAvg.TabStop = false;
            // 
            // tbCenaMin
            // 
            this.tbCenaMin.AutoSelectText = false;
            this.tbCenaMin.BackColor = System.Drawing.SystemColors.Control;
            this.tbCenaMin.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbCenaMin.FocusedForeColor = System.Drawing.Color.Black;
            this.tbCenaMin.Hint = null;
            this.tbCenaMin.HintForeColor = System.Drawing.Color.Gray;
            this.tbCenaMin.Location = new System.Drawing.Point(78, 21);
            this.tbCenaMin.Name = "tbCenaMin";
            this.tbCenaMin.ReadOnly = true;
            this.tbCenaMin.Size = new System.Drawing.Size(100, 21);
            this.tbCenaMin.TabIndex = 1;
            this.tbCenaMin.TabStop = false;
            // 
            // F_CennikSzcz_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = btnExit;
            this.ClientSize = new System.Drawing.Size(855, 592);
            this.Controls.Add(btnSettings);
            this.Controls.Add(dgMain);
            this.Controls.Add(lblDostawyInfo);
            this.Controls.Add(btnAddIndeks);
            this.Controls.Add(tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(lblNazwa);
            this.Controls.Add(btnIndeks);
            this.Controls.Add(tbIndeks);
            this.Controls.Add(cbWK);
            this.Controls.Add(lblWK);
            this.Controls.Add(btnExit);
            this.Controls.Add(btnSave);
            this.Controls.Add(gbCenaZbytu);
            this.Controls.Add(gbCenaZakupu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_CennikSzcz_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja / poprawianie / kalkulacja ceny";
            this.Load += new System.EventHandler(this.F_CennikSzcz_Add_Load);
            this.Shown += new System.EventHandler(this.F_CennikSzcz_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_CennikSzcz_Add_KeyDown);
            gbCenaZakupu.ResumeLayout(false);
            gbCenaZakupu.PerformLayout();
            gbCenaZbytu.ResumeLayout(false);
            gbCenaZbytu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgMain)).EndInit();
            cmsSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtpDoDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtpOdDnia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
