namespace SYRORIX
{
    partial class F_TransPlaceRozdzAlg_Add
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.GroupBox gbDanePodstawowe;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnComboBoxCtrlEx cbKomorka;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbWersja;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbKomorka;
        private gnCommonControls.gnTextBoxCtrl tbAlgorytm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblKonto;
        private gnCommonControls.gnComboBoxCtrl tbStrona;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbKonto;
        private System.Windows.Forms.Button btnKonto;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Label label5;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.Label label12;
        private lanroVio.DropDownButton btnTresc;
        private System.Windows.Forms.ContextMenuStrip cmsTresc;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_1;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_2;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_3;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_4;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_5;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_6;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_7;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_8;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_9;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_10;
        private lanroVio.DropDownButton btnAlg;
        private System.Windows.Forms.ContextMenuStrip cmsAlg;
        private System.Windows.Forms.ToolStripMenuItem cmsAlg_1;
        private System.Windows.Forms.ToolStripMenuItem cmsAlg_2;
        private System.Windows.Forms.ToolStripMenuItem cmsAlg_3;
        private System.Windows.Forms.ToolStripMenuItem cmsAlg_4;
        private System.Windows.Forms.ToolStripMenuItem cmsAlg_5;
        private System.Windows.Forms.ToolStripMenuItem cmsAlg_6;
        private System.Windows.Forms.ToolStripMenuItem cmsAlg_7;
        private System.Windows.Forms.ToolStripMenuItem cmsAlg_8;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_11;
        private System.Windows.Forms.Panel panOE;
        private System.Windows.Forms.Label lblOE;
        private System.Windows.Forms.Button btnAddOE;
        private gnCommonControls.gnTextBoxCtrl tbOE;
        private System.Windows.Forms.Button btnOE;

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
            System.Windows.Forms.Label label42;
            System.Windows.Forms.Label label55;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransPlaceRozdzAlg_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.cbKomorka = new gnCommonControls.gnComboBoxCtrlEx();
            this.btnAlg = new lanroVio.DropDownButton();
            this.cmsAlg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsAlg_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAlg_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAlg_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAlg_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAlg_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAlg_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAlg_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAlg_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.tbKomorka = new gnCommonControls.gnTextBoxCtrl();
            this.tbAlgorytm = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbWersja = new gnCommonControls.gnTextBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnTresc = new lanroVio.DropDownButton();
            this.cmsTresc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTresc_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTresc_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.label12 = new System.Windows.Forms.Label();
            this.lblKonto = new System.Windows.Forms.Label();
            this.tbStrona = new gnCommonControls.gnComboBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.tbKonto = new gnCommonControls.gnTextBoxCtrl();
            this.btnKonto = new System.Windows.Forms.Button();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.panOE = new System.Windows.Forms.Panel();
            this.lblOE = new System.Windows.Forms.Label();
            this.btnAddOE = new System.Windows.Forms.Button();
            this.tbOE = new gnCommonControls.gnTextBoxCtrl();
            this.btnOE = new System.Windows.Forms.Button();
            label42 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.gbDanePodstawowe.SuspendLayout();
            this.cmsAlg.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.cmsTresc.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.panOE.SuspendLayout();
            this.SuspendLayout();
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(394, 4);
            label42.Name = "lblDataWprowadzenia";
            label42.Size = new System.Drawing.Size(41, 17);
            label42.TabIndex = 2;
            label42.Text = "Dnia:";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(14, 7);
            label55.Name = "lblWprowadzil";
            label55.Size = new System.Drawing.Size(89, 17);
            label55.TabIndex = 0;
            label55.Text = "Aktualizował:";
            // 
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.gbDanePodstawowe);
            this.flpHeader.Controls.Add(this.groupBox1);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(795, 346);
            this.flpHeader.TabIndex = 1;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Controls.Add(this.cbKomorka);
            this.gbDanePodstawowe.Controls.Add(this.btnAlg);
            this.gbDanePodstawowe.Controls.Add(this.label5);
            this.gbDanePodstawowe.Controls.Add(this.label4);
            this.gbDanePodstawowe.Controls.Add(this.tbLp);
            this.gbDanePodstawowe.Controls.Add(this.tbKomorka);
            this.gbDanePodstawowe.Controls.Add(this.tbAlgorytm);
            this.gbDanePodstawowe.Controls.Add(this.label1);
            this.gbDanePodstawowe.Controls.Add(this.label2);
            this.gbDanePodstawowe.Controls.Add(this.tbWersja);
            this.gbDanePodstawowe.Controls.Add(this.label7);
            this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
            this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Size = new System.Drawing.Size(764, 130);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            // 
            // cbKomorka
            // 
            this.cbKomorka.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKomorka.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKomorka.DisplayMemberColList = new string[0];
            this.cbKomorka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKomorka.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKomorka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKomorka.FormattingEnabled = true;
            this.cbKomorka.Location = new System.Drawing.Point(348, 83);
            this.cbKomorka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKomorka.Name = "cbKomorka";
            this.cbKomorka.Size = new System.Drawing.Size(22, 24);
            this.cbKomorka.TabIndex = 9;
            this.cbKomorka.SelectedIndexChanged += new System.EventHandler(this.cbKomorka_SelectedIndexChanged);
            // 
            // btnAlg
            // 
            this.btnAlg.Location = new System.Drawing.Point(707, 54);
            this.btnAlg.Menu = this.cmsAlg;
            this.btnAlg.Name = "btnAlg";
            this.btnAlg.Size = new System.Drawing.Size(47, 23);
            this.btnAlg.TabIndex = 6;
            this.btnAlg.Text = "<";
            this.btnAlg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlg.UseVisualStyleBackColor = true;
            // 
            // cmsAlg
            // 
            this.cmsAlg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsAlg_1,
            this.cmsAlg_2,
            this.cmsAlg_3,
            this.cmsAlg_4,
            this.cmsAlg_5,
            this.cmsAlg_6,
            this.cmsAlg_7,
            this.cmsAlg_8});
            this.cmsAlg.Name = "cmsCeny";
            this.cmsAlg.Size = new System.Drawing.Size(563, 180);
            // 
            // cmsAlg_1
            // 
            this.cmsAlg_1.Name = "cmsAlg_1";
            this.cmsAlg_1.Size = new System.Drawing.Size(562, 22);
            this.cmsAlg_1.Tag = "sklK()";
            this.cmsAlg_1.Text = "sklK(składnik płac, typ podatku, numer listy) - wartość składnika";
            this.cmsAlg_1.Click += new System.EventHandler(this.cmsAlg_1_Click);
            // 
            // cmsAlg_2
            // 
            this.cmsAlg_2.Name = "cmsAlg_2";
            this.cmsAlg_2.Size = new System.Drawing.Size(562, 22);
            this.cmsAlg_2.Tag = "sklS()";
            this.cmsAlg_2.Text = "sklS(typ składników płac, typ podastku, numer listy) - wartość sumy składników d" +
    "anego typu";
            this.cmsAlg_2.Click += new System.EventHandler(this.cmsAlg_1_Click);
            // 
            // cmsAlg_3
            // 
            this.cmsAlg_3.Name = "cmsAlg_3";
            this.cmsAlg_3.Size = new System.Drawing.Size(562, 22);
            this.cmsAlg_3.Tag = "sklE()";
            this.cmsAlg_3.Text = "sklE(składnik płac, numer pracownika) - wartość składnika dla podanej psoby";
            this.cmsAlg_3.Click += new System.EventHandler(this.cmsAlg_1_Click);
            // 
            // cmsAlg_4
            // 
            this.cmsAlg_4.Name = "cmsAlg_4";
            this.cmsAlg_4.Size = new System.Drawing.Size(562, 22);
            this.cmsAlg_4.Tag = "sklP()";
            this.cmsAlg_4.Text = "sklP(zmienna, typ podatku, numer listy) - wartość zmiennej";
            this.cmsAlg_4.Click += new System.EventHandler(this.cmsAlg_1_Click);
            // 
            // cmsAlg_5
            // 
            this.cmsAlg_5.Name = "cmsAlg_5";
            this.cmsAlg_5.Size = new System.Drawing.Size(562, 22);
            this.cmsAlg_5.Tag = "par()";
            this.cmsAlg_5.Text = "par(parametr) - wartość parametru";
            this.cmsAlg_5.Click += new System.EventHandler(this.cmsAlg_1_Click);
            // 
            // cmsAlg_6
            // 
            this.cmsAlg_6.Name = "cmsAlg_6";
            this.cmsAlg_6.Size = new System.Drawing.Size(562, 22);
            this.cmsAlg_6.Tag = "ilOs()";
            this.cmsAlg_6.Text = "ilOs(typ podatku) - ilośc osób z list z podanym typem podatku";
            this.cmsAlg_6.Click += new System.EventHandler(this.cmsAlg_1_Click);
            // 
            // cmsAlg_7
            // 
            this.cmsAlg_7.Name = "cmsAlg_7";
            this.cmsAlg_7.Size = new System.Drawing.Size(562, 22);
            this.cmsAlg_7.Text = " - oraz liczby i znaki operacjji matematycznych ( + - /  * )";
            // 
            // cmsAlg_8
            // 
            this.cmsAlg_8.Name = "cmsAlg_8";
            this.cmsAlg_8.Size = new System.Drawing.Size(562, 22);
            this.cmsAlg_8.Text = " - typ podatku: spacja - podstawowy(ustawowo), puste - wszystkie typy";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(393, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(263, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "(puste - ze wszystkich komórek kosztów)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(333, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Lp";
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLp.Hint = null;
            this.tbLp.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbLp.Location = new System.Drawing.Point(374, 22);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(86, 23);
            this.tbLp.TabIndex = 3;
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            // 
            // tbKomorka
            // 
            this.tbKomorka.AutoSelectText = false;
            this.tbKomorka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKomorka.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKomorka.Hint = null;
            this.tbKomorka.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKomorka, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKomorka.Location = new System.Drawing.Point(211, 83);
            this.tbKomorka.MaxLength = 30;
            this.tbKomorka.Name = "tbKomorka";
            this.tbKomorka.Size = new System.Drawing.Size(131, 23);
            this.tbKomorka.TabIndex = 8;
            // 
            // tbAlgorytm
            // 
            this.tbAlgorytm.AutoSelectText = false;
            this.tbAlgorytm.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAlgorytm.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAlgorytm.Hint = null;
            this.tbAlgorytm.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbAlgorytm, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbAlgorytm.Location = new System.Drawing.Point(211, 54);
            this.tbAlgorytm.MaxLength = 30;
            this.tbAlgorytm.Name = "tbAlgorytm";
            this.tbAlgorytm.Size = new System.Drawing.Size(490, 23);
            this.tbAlgorytm.TabIndex = 5;
            this.tbAlgorytm.Validated += new System.EventHandler(this.tbAlgorytm_Validated);
            this.tbAlgorytm.Validating += new System.ComponentModel.CancelEventHandler(this.tbAlgorytm_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Wersja";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Komórka kosztów (maska)";
            // 
            // tbWersja
            // 
            this.tbWersja.AutoSelectText = false;
            this.tbWersja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWersja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWersja.Hint = null;
            this.tbWersja.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbWersja, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbWersja.Location = new System.Drawing.Point(212, 22);
            this.tbWersja.Name = "tbWersja";
            this.tbWersja.Size = new System.Drawing.Size(86, 23);
            this.tbWersja.TabIndex = 1;
            this.tbWersja.Validated += new System.EventHandler(this.tbWersja_Validated);
            this.tbWersja.Validating += new System.ComponentModel.CancelEventHandler(this.tbWersja_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 17);
            this.label7.TabIndex = 4;
            this.label7.Text = "Algorytm";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(1, 130);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 169);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panOE);
            this.panel1.Controls.Add(this.btnTresc);
            this.panel1.Controls.Add(this.tbOpis);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.lblKonto);
            this.panel1.Controls.Add(this.tbStrona);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tbKonto);
            this.panel1.Controls.Add(this.btnKonto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(754, 143);
            this.panel1.TabIndex = 0;
            // 
            // btnTresc
            // 
            this.btnTresc.Location = new System.Drawing.Point(704, 105);
            this.btnTresc.Menu = this.cmsTresc;
            this.btnTresc.Name = "btnTresc";
            this.btnTresc.Size = new System.Drawing.Size(47, 23);
            this.btnTresc.TabIndex = 8;
            this.btnTresc.Text = "<";
            this.btnTresc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTresc.UseVisualStyleBackColor = true;
            // 
            // cmsTresc
            // 
            this.cmsTresc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTresc_1,
            this.cmsTresc_2,
            this.cmsTresc_3,
            this.cmsTresc_4,
            this.cmsTresc_5,
            this.cmsTresc_6,
            this.cmsTresc_7,
            this.cmsTresc_8,
            this.cmsTresc_9,
            this.cmsTresc_10,
            this.cmsTresc_11});
            this.cmsTresc.Name = "cmsCeny";
            this.cmsTresc.Size = new System.Drawing.Size(240, 246);
            // 
            // cmsTresc_1
            // 
            this.cmsTresc_1.Name = "cmsTresc_1";
            this.cmsTresc_1.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_1.Tag = "%Mko";
            this.cmsTresc_1.Text = "%Mko - miesiąc księgowy od";
            this.cmsTresc_1.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_2
            // 
            this.cmsTresc_2.Name = "cmsTresc_2";
            this.cmsTresc_2.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_2.Tag = "%Rko";
            this.cmsTresc_2.Text = "%Rko - rok księgowy od";
            this.cmsTresc_2.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_3
            // 
            this.cmsTresc_3.Name = "cmsTresc_3";
            this.cmsTresc_3.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_3.Tag = "%Mkd";
            this.cmsTresc_3.Text = "%Mkd - miesiąc księgowy do";
            this.cmsTresc_3.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_4
            // 
            this.cmsTresc_4.Name = "cmsTresc_4";
            this.cmsTresc_4.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_4.Tag = "%Rkd";
            this.cmsTresc_4.Text = "%Rkd - rok księgowy do";
            this.cmsTresc_4.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_5
            // 
            this.cmsTresc_5.Name = "cmsTresc_5";
            this.cmsTresc_5.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_5.Tag = "%Mpo";
            this.cmsTresc_5.Text = "%Mpo - miesiąc podatkowy od";
            this.cmsTresc_5.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_6
            // 
            this.cmsTresc_6.Name = "cmsTresc_6";
            this.cmsTresc_6.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_6.Tag = "%Rpo";
            this.cmsTresc_6.Text = "%Rpo - rok podatkowy od";
            this.cmsTresc_6.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_7
            // 
            this.cmsTresc_7.Name = "cmsTresc_7";
            this.cmsTresc_7.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_7.Tag = "%Mpd";
            this.cmsTresc_7.Text = "%Mpd - miesiąc podatkowy do";
            this.cmsTresc_7.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_8
            // 
            this.cmsTresc_8.Name = "cmsTresc_8";
            this.cmsTresc_8.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_8.Tag = "%Rpd";
            this.cmsTresc_8.Text = "%Rpd - rok podatkowy do";
            this.cmsTresc_8.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_9
            // 
            this.cmsTresc_9.Name = "cmsTresc_9";
            this.cmsTresc_9.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_9.Tag = "%Dwo";
            this.cmsTresc_9.Text = "%Dwo - data wypłaty od";
            this.cmsTresc_9.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_10
            // 
            this.cmsTresc_10.Name = "cmsTresc_10";
            this.cmsTresc_10.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_10.Tag = "%Dwd";
            this.cmsTresc_10.Text = "%Dwd - data wypłaty do";
            this.cmsTresc_10.Click += new System.EventHandler(this.cmsTresc_1_Click);
            // 
            // cmsTresc_11
            // 
            this.cmsTresc_11.Name = "cmsTresc_11";
            this.cmsTresc_11.Size = new System.Drawing.Size(239, 22);
            this.cmsTresc_11.Text = "oraz dowolny tekst";
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOpis.Hint = null;
            this.tbOpis.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbOpis, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOpis.Location = new System.Drawing.Point(117, 102);
            this.tbOpis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(583, 26);
            this.tbOpis.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(9, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 17);
            this.label12.TabIndex = 6;
            this.label12.Text = "Treśc dekretu";
            // 
            // lblKonto
            // 
            this.lblKonto.AutoSize = true;
            this.lblKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKonto.Location = new System.Drawing.Point(85, 36);
            this.lblKonto.Name = "lblKonto";
            this.lblKonto.Size = new System.Drawing.Size(87, 17);
            this.lblKonto.TabIndex = 5;
            this.lblKonto.Text = "nazwa konta";
            // 
            // tbStrona
            // 
            this.tbStrona.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbStrona.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tbStrona.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStrona.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStrona.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStrona.FormattingEnabled = true;
            this.tbStrona.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.tbStrona.Location = new System.Drawing.Point(645, 4);
            this.tbStrona.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbStrona.Name = "tbStrona";
            this.tbStrona.Size = new System.Drawing.Size(69, 28);
            this.tbStrona.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(589, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Strona";
            // 
            // tbKonto
            // 
            this.tbKonto.AutoSelectText = false;
            this.tbKonto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKonto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKonto.Hint = null;
            this.tbKonto.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKonto, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKonto.Location = new System.Drawing.Point(117, 4);
            this.tbKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto.Name = "tbKonto";
            this.tbKonto.Size = new System.Drawing.Size(444, 26);
            this.tbKonto.TabIndex = 2;
            this.tbKonto.Leave += new System.EventHandler(this.tbKonto_Leave);
            this.tbKonto.Validated += new System.EventHandler(this.tbKonto_Validated);
            this.tbKonto.Validating += new System.ComponentModel.CancelEventHandler(this.tbKonto_Validating);
            // 
            // btnKonto
            // 
            this.btnKonto.CausesValidation = false;
            this.btnKonto.FlatAppearance.BorderSize = 0;
            this.btnKonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto.Location = new System.Drawing.Point(3, 2);
            this.btnKonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(80, 28);
            this.btnKonto.TabIndex = 1;
            this.btnKonto.TabStop = false;
            this.btnKonto.Text = "&Konto";
            this.btnKonto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKonto.UseVisualStyleBackColor = true;
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(795, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 376);
            this.panKeys.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(10, 39);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 27);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(10, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(91, 27);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.SystemColors.Control;
            this.panBottom.Controls.Add(this.tbAktualizacja);
            this.panBottom.Controls.Add(label42);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(label55);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 346);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(795, 30);
            this.panBottom.TabIndex = 0;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(442, 4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 3;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // panOE
            // 
            this.panOE.Controls.Add(this.lblOE);
            this.panOE.Controls.Add(this.btnAddOE);
            this.panOE.Controls.Add(this.tbOE);
            this.panOE.Controls.Add(this.btnOE);
            this.panOE.Location = new System.Drawing.Point(3, 55);
            this.panOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panOE.Name = "panOE";
            this.panOE.Size = new System.Drawing.Size(748, 32);
            this.panOE.TabIndex = 5;
            // 
            // lblOE
            // 
            this.lblOE.AutoSize = true;
            this.lblOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOE.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblOE.Location = new System.Drawing.Point(273, 9);
            this.lblOE.Name = "lblOE";
            this.lblOE.Size = new System.Drawing.Size(72, 17);
            this.lblOE.TabIndex = 3;
            this.lblOE.Text = "nazwa OE";
            // 
            // btnAddOE
            // 
            this.btnAddOE.CausesValidation = false;
            this.btnAddOE.FlatAppearance.BorderSize = 0;
            this.btnAddOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddOE.Image = ((System.Drawing.Image)(resources.GetObject("btnAddOE.Image")));
            this.btnAddOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddOE.Location = new System.Drawing.Point(84, 3);
            this.btnAddOE.Name = "btnAddOE";
            this.btnAddOE.Size = new System.Drawing.Size(24, 23);
            this.btnAddOE.TabIndex = 1;
            this.btnAddOE.TabStop = false;
            this.btnAddOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddOE.UseVisualStyleBackColor = true;
            this.btnAddOE.Click += new System.EventHandler(this.btnAddOE_Click);
            // 
            // tbOE
            // 
            this.tbOE.AutoSelectText = false;
            this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbOE.Hint = null;
            this.tbOE.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOE.Location = new System.Drawing.Point(114, 3);
            this.tbOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbOE.Name = "tbOE";
            this.tbOE.Size = new System.Drawing.Size(145, 26);
            this.tbOE.TabIndex = 2;
            this.tbOE.Leave += new System.EventHandler(this.tbOE_Leave);
            // 
            // btnOE
            // 
            this.btnOE.CausesValidation = false;
            this.btnOE.FlatAppearance.BorderSize = 0;
            this.btnOE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOE.Image = ((System.Drawing.Image)(resources.GetObject("btnOE.Image")));
            this.btnOE.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOE.Location = new System.Drawing.Point(8, 3);
            this.btnOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOE.Name = "btnOE";
            this.btnOE.Size = new System.Drawing.Size(72, 23);
            this.btnOE.TabIndex = 0;
            this.btnOE.TabStop = false;
            this.btnOE.Text = "&OE";
            this.btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOE.UseVisualStyleBackColor = true;
            this.btnOE.Click += new System.EventHandler(this.btnOE_Click);
            // 
            // F_TransPlaceRozdzAlg_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(910, 376);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_TransPlaceRozdzAlg_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy transmisji rozdzielnika płac  - dodawanie/edycja pozycji";
            this.Load += new System.EventHandler(this.F_TransPlaceRozdzAlg_Add_Load);
            this.Shown += new System.EventHandler(this.F_TransPlaceRozdzAlg_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransPlaceRozdzAlg_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.gbDanePodstawowe.ResumeLayout(false);
            this.gbDanePodstawowe.PerformLayout();
            this.cmsAlg.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cmsTresc.ResumeLayout(false);
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.panOE.ResumeLayout(false);
            this.panOE.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
