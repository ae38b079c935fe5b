namespace SYRORIX
{
  partial class F_ZestW_Def_AddK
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.Label lblDataWprowadzenia;
      System.Windows.Forms.Label lblWprowadzil;
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ZestW_Def_AddK));
      this.lblNazwa = new System.Windows.Forms.Label();
      this.LWiersz = new System.Windows.Forms.Label();
      this.chBez = new System.Windows.Forms.CheckBox();
      this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
      this.btnExit = new System.Windows.Forms.Button();
      this.btnSave = new System.Windows.Forms.Button();
      this.LJedn = new System.Windows.Forms.Label();
      this.LOkr = new System.Windows.Forms.Label();
      this.LSpr = new System.Windows.Forms.Label();
      this.LKolumna = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.W3 = new System.Windows.Forms.RadioButton();
      this.W2 = new System.Windows.Forms.RadioButton();
      this.W1 = new System.Windows.Forms.RadioButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.Z2 = new System.Windows.Forms.RadioButton();
      this.Z1 = new System.Windows.Forms.RadioButton();
      this.cmsAlgorytm = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cmsAlg1 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg2 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg3 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg4 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg5 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg6 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg7 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg8 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg9 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg10 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg11 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg12 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.cmsAlg20 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg21 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg23 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg24 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg25 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg26 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg27 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg28 = new System.Windows.Forms.ToolStripMenuItem();
      this.scmsAlg29 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg30 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg31 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg32 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.cmsAlg33 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg34 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg35 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
      this.cmsAlg40 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg41 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg42 = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg43 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
      this.cmsAlg_SW = new System.Windows.Forms.ToolStripMenuItem();
      this.cmsAlg_SK = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
      this.możnaWpisaćZnakiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.okresPusteAktualnyOkresLiczbaUjemnanp4OkresWcześniejszyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.btnAlgorytm = new lanroVio.DropDownButton();
      this.tbAlg = new gnCommonControls.gnTextBoxCtrl();
      this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
      this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
      this.cmsAlg13 = new System.Windows.Forms.ToolStripMenuItem();
      lblDataWprowadzenia = new System.Windows.Forms.Label();
      lblWprowadzil = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.cmsAlgorytm.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblDataWprowadzenia
      // 
      lblDataWprowadzenia.AutoSize = true;
      lblDataWprowadzenia.Location = new System.Drawing.Point(386, 374);
      lblDataWprowadzenia.Name = "lblDataWprowadzenia";
      lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
      lblDataWprowadzenia.TabIndex = 11;
      lblDataWprowadzenia.Text = "Dnia:";
      // 
      // lblWprowadzil
      // 
      lblWprowadzil.AutoSize = true;
      lblWprowadzil.Location = new System.Drawing.Point(50, 374);
      lblWprowadzil.Name = "lblWprowadzil";
      lblWprowadzil.Size = new System.Drawing.Size(78, 15);
      lblWprowadzil.TabIndex = 9;
      lblWprowadzil.Text = "Aktualizował:";
      // 
      // lblNazwa
      // 
      this.lblNazwa.AutoSize = true;
      this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lblNazwa.Location = new System.Drawing.Point(20, 167);
      this.lblNazwa.Name = "lblNazwa";
      this.lblNazwa.Size = new System.Drawing.Size(63, 17);
      this.lblNazwa.TabIndex = 4;
      this.lblNazwa.Text = "Algorytm";
      // 
      // LWiersz
      // 
      this.LWiersz.AutoSize = true;
      this.LWiersz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LWiersz.Location = new System.Drawing.Point(15, 103);
      this.LWiersz.Name = "LWiersz";
      this.LWiersz.Size = new System.Drawing.Size(55, 17);
      this.LWiersz.TabIndex = 2;
      this.LWiersz.Text = "Wiersz:";
      // 
      // chBez
      // 
      this.chBez.AutoSize = true;
      this.chBez.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.chBez.Location = new System.Drawing.Point(120, 200);
      this.chBez.Name = "chBez";
      this.chBez.Size = new System.Drawing.Size(101, 21);
      this.chBez.TabIndex = 6;
      this.chBez.Text = "bez liczenia";
      this.chBez.UseVisualStyleBackColor = true;
      // 
      // errorProv
      // 
      this.errorProv.ContainerControl = this;
      // 
      // btnExit
      // 
      this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnExit.CausesValidation = false;
      this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
      this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnExit.Location = new System.Drawing.Point(650, 44);
      this.btnExit.Name = "btnExit";
      this.btnExit.Size = new System.Drawing.Size(94, 25);
      this.btnExit.TabIndex = 14;
      this.btnExit.Text = "Zakończ";
      this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnExit.UseVisualStyleBackColor = true;
      this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(650, 13);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(94, 25);
      this.btnSave.TabIndex = 13;
      this.btnSave.Text = "Zapisz";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // LJedn
      // 
      this.LJedn.AutoSize = true;
      this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LJedn.Location = new System.Drawing.Point(12, 9);
      this.LJedn.Name = "LJedn";
      this.LJedn.Size = new System.Drawing.Size(35, 15);
      this.LJedn.TabIndex = 0;
      this.LJedn.Text = "jedn";
      // 
      // LOkr
      // 
      this.LOkr.AutoSize = true;
      this.LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LOkr.Location = new System.Drawing.Point(12, 35);
      this.LOkr.Name = "LOkr";
      this.LOkr.Size = new System.Drawing.Size(27, 15);
      this.LOkr.TabIndex = 1;
      this.LOkr.Text = "rok";
      // 
      // LSpr
      // 
      this.LSpr.AutoSize = true;
      this.LSpr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LSpr.Location = new System.Drawing.Point(15, 71);
      this.LSpr.Name = "LSpr";
      this.LSpr.Size = new System.Drawing.Size(27, 15);
      this.LSpr.TabIndex = 15;
      this.LSpr.Text = "spr";
      // 
      // LKolumna
      // 
      this.LKolumna.AutoSize = true;
      this.LKolumna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.LKolumna.Location = new System.Drawing.Point(15, 131);
      this.LKolumna.Name = "LKolumna";
      this.LKolumna.Size = new System.Drawing.Size(67, 17);
      this.LKolumna.TabIndex = 16;
      this.LKolumna.Text = "Kolumna:";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.W3);
      this.groupBox1.Controls.Add(this.W2);
      this.groupBox1.Controls.Add(this.W1);
      this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.groupBox1.Location = new System.Drawing.Point(35, 236);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(297, 46);
      this.groupBox1.TabIndex = 17;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = " Wartość komórki ";
      // 
      // W3
      // 
      this.W3.AutoSize = true;
      this.W3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.W3.Location = new System.Drawing.Point(214, 19);
      this.W3.Name = "W3";
      this.W3.Size = new System.Drawing.Size(72, 21);
      this.W3.TabIndex = 2;
      this.W3.Text = "ujemna";
      this.W3.UseVisualStyleBackColor = true;
      // 
      // W2
      // 
      this.W2.AutoSize = true;
      this.W2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.W2.Location = new System.Drawing.Point(110, 19);
      this.W2.Name = "W2";
      this.W2.Size = new System.Drawing.Size(81, 21);
      this.W2.TabIndex = 1;
      this.W2.Text = "dodatnia";
      this.W2.UseVisualStyleBackColor = true;
      // 
      // W1
      // 
      this.W1.AutoSize = true;
      this.W1.Checked = true;
      this.W1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.W1.Location = new System.Drawing.Point(26, 19);
      this.W1.Name = "W1";
      this.W1.Size = new System.Drawing.Size(64, 21);
      this.W1.TabIndex = 0;
      this.W1.TabStop = true;
      this.W1.Text = "każda";
      this.W1.UseVisualStyleBackColor = true;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.Z2);
      this.groupBox2.Controls.Add(this.Z1);
      this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.groupBox2.Location = new System.Drawing.Point(399, 236);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(311, 46);
      this.groupBox2.TabIndex = 18;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Zaokrąglenia";
      // 
      // Z2
      // 
      this.Z2.AutoSize = true;
      this.Z2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Z2.Location = new System.Drawing.Point(165, 19);
      this.Z2.Name = "Z2";
      this.Z2.Size = new System.Drawing.Size(123, 21);
      this.Z2.TabIndex = 1;
      this.Z2.Text = "do pełnej kwoty";
      this.Z2.UseVisualStyleBackColor = true;
      // 
      // Z1
      // 
      this.Z1.AutoSize = true;
      this.Z1.Checked = true;
      this.Z1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Z1.Location = new System.Drawing.Point(26, 19);
      this.Z1.Name = "Z1";
      this.Z1.Size = new System.Drawing.Size(123, 21);
      this.Z1.TabIndex = 0;
      this.Z1.TabStop = true;
      this.Z1.Text = "bez zaokrągleń";
      this.Z1.UseVisualStyleBackColor = true;
      // 
      // cmsAlgorytm
      // 
      this.cmsAlgorytm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsAlg1,
            this.cmsAlg2,
            this.cmsAlg3,
            this.cmsAlg4,
            this.cmsAlg5,
            this.cmsAlg6,
            this.cmsAlg7,
            this.cmsAlg8,
            this.cmsAlg9,
            this.cmsAlg10,
            this.cmsAlg11,
            this.cmsAlg12,
            this.cmsAlg13,
            this.toolStripMenuItem1,
            this.cmsAlg20,
            this.cmsAlg21,
            this.cmsAlg23,
            this.cmsAlg24,
            this.cmsAlg25,
            this.cmsAlg26,
            this.cmsAlg27,
            this.cmsAlg28,
            this.scmsAlg29,
            this.cmsAlg30,
            this.cmsAlg31,
            this.cmsAlg32,
            this.toolStripMenuItem2,
            this.cmsAlg33,
            this.cmsAlg34,
            this.cmsAlg35,
            this.toolStripMenuItem7,
            this.toolStripMenuItem9,
            this.cmsAlg40,
            this.cmsAlg41,
            this.cmsAlg42,
            this.cmsAlg43,
            this.toolStripMenuItem5,
            this.cmsAlg_SW,
            this.cmsAlg_SK,
            this.toolStripMenuItem6,
            this.możnaWpisaćZnakiToolStripMenuItem,
            this.okresPusteAktualnyOkresLiczbaUjemnanp4OkresWcześniejszyToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
      this.cmsAlgorytm.Name = "cmsCeny";
      this.cmsAlgorytm.Size = new System.Drawing.Size(472, 892);
      this.cmsAlgorytm.Tag = "";
      // 
      // cmsAlg1
      // 
      this.cmsAlg1.Name = "cmsAlg1";
      this.cmsAlg1.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg1.Tag = "WnBO() ";
      this.cmsAlg1.Text = "WnBO(Maska konta,Maska OE,Okres) - Wn BO";
      this.cmsAlg1.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg2
      // 
      this.cmsAlg2.Name = "cmsAlg2";
      this.cmsAlg2.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg2.Tag = "MaBO() ";
      this.cmsAlg2.Text = "MaBO(Maska konta,Maska OE,Okres) - Ma BO";
      this.cmsAlg2.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg3
      // 
      this.cmsAlg3.Name = "cmsAlg3";
      this.cmsAlg3.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg3.Tag = "WnO() ";
      this.cmsAlg3.Text = "WnO(Maska konta,Maska OE,Okres)  - Wn okresu";
      this.cmsAlg3.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg4
      // 
      this.cmsAlg4.Name = "cmsAlg4";
      this.cmsAlg4.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg4.Tag = "MaO()";
      this.cmsAlg4.Text = "MaO(Maska konta,Maska OE,Okres) - Ma okresu";
      this.cmsAlg4.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg5
      // 
      this.cmsAlg5.Name = "cmsAlg5";
      this.cmsAlg5.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg5.Tag = "Wn()";
      this.cmsAlg5.Text = "Wn(Maska konta,Maska OE,Okres) - Wn narastająco";
      this.cmsAlg5.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg6
      // 
      this.cmsAlg6.Name = "cmsAlg6";
      this.cmsAlg6.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg6.Tag = "Ma() ";
      this.cmsAlg6.Text = "Ma(Maska konta,Maska OE,Okres) - Ma narastająco";
      this.cmsAlg6.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg7
      // 
      this.cmsAlg7.Name = "cmsAlg7";
      this.cmsAlg7.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg7.Tag = "SaldoWnBO()";
      this.cmsAlg7.Text = "SaldoWnBO(Maska konta,Maska OE,Okres) - saldo Wn BO";
      this.cmsAlg7.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg8
      // 
      this.cmsAlg8.Name = "cmsAlg8";
      this.cmsAlg8.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg8.Tag = "SaldoMaBO()";
      this.cmsAlg8.Text = "SaldoMaBO(Maska konta,Maska OE,Okres) - saldo Ma BO";
      this.cmsAlg8.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg9
      // 
      this.cmsAlg9.Name = "cmsAlg9";
      this.cmsAlg9.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg9.Tag = "SaldoWnO()";
      this.cmsAlg9.Text = "SaldoWnO(Maska konta,Maska OE,Okres) - saldo Wn okresu";
      this.cmsAlg9.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg10
      // 
      this.cmsAlg10.Name = "cmsAlg10";
      this.cmsAlg10.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg10.Tag = "SaldoMaO()";
      this.cmsAlg10.Text = "SaldoMaO(Maska konta,Maska OE,Okres) - saldo Ma okresu";
      this.cmsAlg10.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg11
      // 
      this.cmsAlg11.Name = "cmsAlg11";
      this.cmsAlg11.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg11.Tag = "SaldoWn()";
      this.cmsAlg11.Text = "SaldoWn(Maska konta,Maska OE,Okres) -saldo Wn narastająco";
      this.cmsAlg11.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg12
      // 
      this.cmsAlg12.Name = "cmsAlg12";
      this.cmsAlg12.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg12.Tag = "SaldoMa()";
      this.cmsAlg12.Text = "SaldoMa(Maska konta,Maska OE,Okres) - saldo Ma narastająco";
      this.cmsAlg12.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(468, 6);
      // 
      // cmsAlg20
      // 
      this.cmsAlg20.Name = "cmsAlg20";
      this.cmsAlg20.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg20.Tag = "WnJNBO()";
      this.cmsAlg20.Text = "WnJNBO(Maska konta,Maska OE,Okres) -  Wn BO - ilość JN";
      this.cmsAlg20.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg21
      // 
      this.cmsAlg21.Name = "cmsAlg21";
      this.cmsAlg21.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg21.Tag = "MaJNBO()";
      this.cmsAlg21.Text = "MaJNBO(Maska konta,Maska OE,Okres) - Ma BO - ilość JN";
      this.cmsAlg21.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg23
      // 
      this.cmsAlg23.Name = "cmsAlg23";
      this.cmsAlg23.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg23.Tag = "WnJNO()";
      this.cmsAlg23.Text = "WnJNO(Maska konta,Maska OE,Okres) - Wn okresu - ilość JN";
      this.cmsAlg23.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg24
      // 
      this.cmsAlg24.Name = "cmsAlg24";
      this.cmsAlg24.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg24.Tag = "MaJNO()";
      this.cmsAlg24.Text = "MaJNO(Maska konta,Maska OE,Okres) - Ma okresu - ilość JN";
      this.cmsAlg24.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg25
      // 
      this.cmsAlg25.Name = "cmsAlg25";
      this.cmsAlg25.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg25.Tag = "WnJN()";
      this.cmsAlg25.Text = "WnJN(Maska konta,Maska OE,Okres) - Wn narastjąco - ilość JN";
      this.cmsAlg25.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg26
      // 
      this.cmsAlg26.Name = "cmsAlg26";
      this.cmsAlg26.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg26.Tag = "MaJN()";
      this.cmsAlg26.Text = "MaJN(Maska konta,Maska OE,Okres) - Ma narastająco - ilość JN";
      this.cmsAlg26.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg27
      // 
      this.cmsAlg27.Name = "cmsAlg27";
      this.cmsAlg27.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg27.Tag = "SaldoJNWnBO() ";
      this.cmsAlg27.Text = "SaldoJNWnBO(Maska konta,Maska OE,Okres) - saldo Wn BO - ilość JN";
      this.cmsAlg27.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg28
      // 
      this.cmsAlg28.Name = "cmsAlg28";
      this.cmsAlg28.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg28.Tag = "SaldoJNMaBO()";
      this.cmsAlg28.Text = "SaldoJNMaBO(Maska konta,Maska OE,Okres) - saldo Ma BO - ilość JN";
      this.cmsAlg28.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // scmsAlg29
      // 
      this.scmsAlg29.Name = "scmsAlg29";
      this.scmsAlg29.Size = new System.Drawing.Size(471, 22);
      this.scmsAlg29.Tag = "SaldoJNWnO()";
      this.scmsAlg29.Text = "SaldoJNWnO(Maska konta,Maska OE,Okres) - saldo Wn okresu - ilość JN";
      this.scmsAlg29.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg30
      // 
      this.cmsAlg30.Name = "cmsAlg30";
      this.cmsAlg30.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg30.Tag = "SaldoJNMaO()";
      this.cmsAlg30.Text = "SaldoJNMaO(Maska konta,Maska OE,Okres) - saldo Ma okresu - ilość JN";
      this.cmsAlg30.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg31
      // 
      this.cmsAlg31.Name = "cmsAlg31";
      this.cmsAlg31.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg31.Tag = "SaldoJNWn()";
      this.cmsAlg31.Text = "SaldoJNWn(Maska konta,Maska OE,Okres) - saldo Wn narastająco - ilość JN";
      this.cmsAlg31.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg32
      // 
      this.cmsAlg32.Name = "cmsAlg32";
      this.cmsAlg32.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg32.Tag = "SaldoJNMa()";
      this.cmsAlg32.Text = "SaldoJNMa(Maska konta,Maska OE,Okres) - saldo Ma narastająco - ilość JN";
      this.cmsAlg32.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(468, 6);
      // 
      // cmsAlg33
      // 
      this.cmsAlg33.Name = "cmsAlg33";
      this.cmsAlg33.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg33.Tag = "SaldoSaldWn()";
      this.cmsAlg33.Text = "SaldoSaldWn(Maska kont,MaskaOE,Okres)";
      this.cmsAlg33.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg34
      // 
      this.cmsAlg34.Name = "cmsAlg34";
      this.cmsAlg34.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg34.Tag = "SaldoSaldMa()";
      this.cmsAlg34.Text = "SaldoSaldMa(Maska kont,MaskaOE,Okres)";
      this.cmsAlg34.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg35
      // 
      this.cmsAlg35.Name = "cmsAlg35";
      this.cmsAlg35.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg35.Tag = "SaldoSaldWnA()";
      this.cmsAlg35.Text = "SaldoSaldWnA(Maska kont,MaskaOE,Okres)";
      this.cmsAlg35.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // toolStripMenuItem7
      // 
      this.toolStripMenuItem7.Name = "toolStripMenuItem7";
      this.toolStripMenuItem7.Size = new System.Drawing.Size(471, 22);
      this.toolStripMenuItem7.Tag = "SaldoSaldMaA()";
      this.toolStripMenuItem7.Text = "SaldoSaldMaA(Maska kont,MaskaOE,Okres)";
      this.toolStripMenuItem7.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // toolStripMenuItem9
      // 
      this.toolStripMenuItem9.Name = "toolStripMenuItem9";
      this.toolStripMenuItem9.Size = new System.Drawing.Size(468, 6);
      // 
      // cmsAlg40
      // 
      this.cmsAlg40.Name = "cmsAlg40";
      this.cmsAlg40.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg40.Tag = "W(,)";
      this.cmsAlg40.Text = "W(Wiersz,Kolumna) - wiersz i kolumna aktualnego zestawienia";
      this.cmsAlg40.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg41
      // 
      this.cmsAlg41.Name = "cmsAlg41";
      this.cmsAlg41.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg41.Tag = "Z(,,)";
      this.cmsAlg41.Text = "Z(zestawienie,wiersz,kolumna,Okres) - wiersz i kolumna innego zestawienia";
      this.cmsAlg41.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // cmsAlg42
      // 
      this.cmsAlg42.Name = "cmsAlg42";
      this.cmsAlg42.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg42.Text = "   Okres: pusty - aktualny okres, 1 - BO roku, 12- ostatni okres z poprz.roku,";
      // 
      // cmsAlg43
      // 
      this.cmsAlg43.Name = "cmsAlg43";
      this.cmsAlg43.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg43.Text = "              liczba ujemna - okres odpowiednio wcześniejszy  od aktualnego ";
      // 
      // toolStripMenuItem5
      // 
      this.toolStripMenuItem5.Name = "toolStripMenuItem5";
      this.toolStripMenuItem5.Size = new System.Drawing.Size(468, 6);
      // 
      // cmsAlg_SW
      // 
      this.cmsAlg_SW.Name = "cmsAlg_SW";
      this.cmsAlg_SW.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg_SW.Text = "Suma wierszy";
      this.cmsAlg_SW.Click += new System.EventHandler(this.cmsAlg_SW_Click);
      // 
      // cmsAlg_SK
      // 
      this.cmsAlg_SK.Name = "cmsAlg_SK";
      this.cmsAlg_SK.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg_SK.Text = "Suma kolumn";
      this.cmsAlg_SK.Click += new System.EventHandler(this.cmsAlg_SK_Click);
      // 
      // toolStripMenuItem6
      // 
      this.toolStripMenuItem6.Name = "toolStripMenuItem6";
      this.toolStripMenuItem6.Size = new System.Drawing.Size(468, 6);
      // 
      // możnaWpisaćZnakiToolStripMenuItem
      // 
      this.możnaWpisaćZnakiToolStripMenuItem.Name = "możnaWpisaćZnakiToolStripMenuItem";
      this.możnaWpisaćZnakiToolStripMenuItem.Size = new System.Drawing.Size(471, 22);
      this.możnaWpisaćZnakiToolStripMenuItem.Text = "Można wpisać znaki:  + - * / ( ) ";
      // 
      // okresPusteAktualnyOkresLiczbaUjemnanp4OkresWcześniejszyToolStripMenuItem
      // 
      this.okresPusteAktualnyOkresLiczbaUjemnanp4OkresWcześniejszyToolStripMenuItem.Name = "okresPusteAktualnyOkresLiczbaUjemnanp4OkresWcześniejszyToolStripMenuItem";
      this.okresPusteAktualnyOkresLiczbaUjemnanp4OkresWcześniejszyToolStripMenuItem.Size = new System.Drawing.Size(471, 22);
      this.okresPusteAktualnyOkresLiczbaUjemnanp4OkresWcześniejszyToolStripMenuItem.Text = "Okres : puste - aktualny okres,  liczba ujemna (np -4) - okres wcześniejszy  ";
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(471, 22);
      this.toolStripMenuItem3.Text = ",Maska OE, Okres  - opcjonalne i może być pominięte np: Wn(20?-01*)";
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(471, 22);
      this.toolStripMenuItem4.Text = "przecinek przed ostatnim pominiętym parametrem też ma być pominięty";
      // 
      // btnAlgorytm
      // 
      this.btnAlgorytm.Location = new System.Drawing.Point(706, 162);
      this.btnAlgorytm.Menu = this.cmsAlgorytm;
      this.btnAlgorytm.Name = "btnAlgorytm";
      this.btnAlgorytm.Size = new System.Drawing.Size(54, 25);
      this.btnAlgorytm.TabIndex = 19;
      this.btnAlgorytm.Text = "<";
      this.btnAlgorytm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnAlgorytm.UseVisualStyleBackColor = true;
      // 
      // tbAlg
      // 
      this.tbAlg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbAlg.AutoSelectText = false;
      this.tbAlg.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAlg.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAlg.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbAlg.Location = new System.Drawing.Point(89, 161);
      this.tbAlg.Name = "tbAlg";
      this.tbAlg.Size = new System.Drawing.Size(611, 26);
      this.tbAlg.TabIndex = 5;
      // 
      // tbAktualizacja
      // 
      this.tbAktualizacja.AutoSelectText = false;
      this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
      this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      this.tbAktualizacja.Location = new System.Drawing.Point(428, 371);
      this.tbAktualizacja.Name = "tbAktualizacja";
      this.tbAktualizacja.ReadOnly = true;
      this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
      this.tbAktualizacja.TabIndex = 12;
      this.tbAktualizacja.TabStop = false;
      // 
      // tbUzytkownik
      // 
      this.tbUzytkownik.AutoSelectText = false;
      this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
      this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      this.tbUzytkownik.Location = new System.Drawing.Point(134, 371);
      this.tbUzytkownik.Name = "tbUzytkownik";
      this.tbUzytkownik.ReadOnly = true;
      this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
      this.tbUzytkownik.TabIndex = 10;
      this.tbUzytkownik.TabStop = false;
      // 
      // cmsAlg13
      // 
      this.cmsAlg13.Name = "cmsAlg13";
      this.cmsAlg13.Size = new System.Drawing.Size(471, 22);
      this.cmsAlg13.Tag = "ZmianaStanu()";
      this.cmsAlg13.Text = "ZmianaStanu(Maska konta,Maska OE,Okres) ";
      this.cmsAlg13.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
      // 
      // F_ZestW_Def_AddK
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.CancelButton = this.btnExit;
      this.ClientSize = new System.Drawing.Size(771, 404);
      this.Controls.Add(this.btnAlgorytm);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.LKolumna);
      this.Controls.Add(this.LSpr);
      this.Controls.Add(this.LOkr);
      this.Controls.Add(this.LJedn);
      this.Controls.Add(this.chBez);
      this.Controls.Add(this.tbAlg);
      this.Controls.Add(this.lblNazwa);
      this.Controls.Add(this.btnExit);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.tbAktualizacja);
      this.Controls.Add(lblDataWprowadzenia);
      this.Controls.Add(this.tbUzytkownik);
      this.Controls.Add(lblWprowadzil);
      this.Controls.Add(this.LWiersz);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "F_ZestW_Def_AddK";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Definiowanie  sprawozdań wielokolumnowych - Komórka";
      this.Load += new System.EventHandler(this.F_ZestW_Def_AddK_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ZestW_Def_AddK_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.cmsAlgorytm.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private gnCommonControls.gnTextBoxCtrl tbAlg;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private System.Windows.Forms.Label LWiersz;
    private System.Windows.Forms.CheckBox chBez;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label LOkr;
    private System.Windows.Forms.Label LJedn;
    private System.Windows.Forms.Label LSpr;
    private System.Windows.Forms.Label LKolumna;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.RadioButton Z2;
    private System.Windows.Forms.RadioButton Z1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton W3;
    private System.Windows.Forms.RadioButton W2;
    private System.Windows.Forms.RadioButton W1;
    private lanroVio.DropDownButton btnAlgorytm;
    private System.Windows.Forms.ContextMenuStrip cmsAlgorytm;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg1;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg2;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg3;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg4;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg5;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg6;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg7;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg8;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg9;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg10;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg11;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg12;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg20;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg21;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg23;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg24;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg25;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg26;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg27;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg28;
    private System.Windows.Forms.ToolStripMenuItem scmsAlg29;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg30;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg31;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg32;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg40;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg41;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg42;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg43;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg_SW;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg_SK;
    private System.Windows.Forms.ToolStripMenuItem możnaWpisaćZnakiToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem okresPusteAktualnyOkresLiczbaUjemnanp4OkresWcześniejszyToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg33;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg34;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg35;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem cmsAlg13;
  }
}
