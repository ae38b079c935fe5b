using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
partial class F_ContrA_AddA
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
            System.Windows.Forms.Label labe5;
            System.Windows.Forms.Label labe8;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ContrA_AddA));
            this.lblNazwa = new System.Windows.Forms.Label();
            this.LWiersz = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.LJedn = new System.Windows.Forms.Label();
            this.LOkr = new System.Windows.Forms.Label();
            this.LSpr = new System.Windows.Forms.Label();
            this.LKolumna = new System.Windows.Forms.Label();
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
            this.cmsAlg40 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.możnaWpisaćZnakiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tbNumer = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.btnAlgorytm = new lanroVio.DropDownButton();
            this.tbAlg = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            labe5 = new System.Windows.Forms.Label();
            labe8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.cmsAlgorytm.SuspendLayout();
            this.SuspendLayout();
            // 
            // labe5
            // 
            labe5.AutoSize = true;
            labe5.Location = new System.Drawing.Point(387, 319);
            labe5.Name = "lblDataWprowadzenia";
            labe5.Size = new System.Drawing.Size(36, 15);
            labe5.TabIndex = 12;
            labe5.Text = "Dnia:";
            // 
            // labe8
            // 
            labe8.AutoSize = true;
            labe8.Location = new System.Drawing.Point(51, 319);
            labe8.Name = "lblWprowadzil";
            labe8.Size = new System.Drawing.Size(78, 15);
            labe8.TabIndex = 10;
            labe8.Text = "Aktualizował:";
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(14, 218);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(63, 17);
            this.lblNazwa.TabIndex = 7;
            this.lblNazwa.Text = "Algorytm";
            // 
            // LWiersz
            // 
            this.LWiersz.AutoSize = true;
            this.LWiersz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LWiersz.Location = new System.Drawing.Point(14, 154);
            this.LWiersz.Name = "LWiersz";
            this.LWiersz.Size = new System.Drawing.Size(28, 17);
            this.LWiersz.TabIndex = 3;
            this.LWiersz.Text = "Lp:";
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
            this.btnExit.Location = new System.Drawing.Point(723, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 15;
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
            this.btnSave.Location = new System.Drawing.Point(723, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 14;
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
            this.LSpr.Location = new System.Drawing.Point(15, 86);
            this.LSpr.Name = "LSpr";
            this.LSpr.Size = new System.Drawing.Size(27, 15);
            this.LSpr.TabIndex = 2;
            this.LSpr.Text = "spr";
            // 
            // LKolumna
            // 
            this.LKolumna.AutoSize = true;
            this.LKolumna.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LKolumna.Location = new System.Drawing.Point(11, 186);
            this.LKolumna.Name = "LKolumna";
            this.LKolumna.Size = new System.Drawing.Size(54, 17);
            this.LKolumna.TabIndex = 5;
            this.LKolumna.Text = "Nazwa:";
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
            this.cmsAlg40,
            this.toolStripMenuItem5,
            this.możnaWpisaćZnakiToolStripMenuItem,
            this.toolStripMenuItem3});
            this.cmsAlgorytm.Name = "cmsCeny";
            this.cmsAlgorytm.Size = new System.Drawing.Size(444, 638);
            this.cmsAlgorytm.Tag = "";
            // 
            // cmsAlg1
            // 
            this.cmsAlg1.Name = "cmsAlg1";
            this.cmsAlg1.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg1.Tag = "WnBO() ";
            this.cmsAlg1.Text = "WnBO(Maska konta,Maska OE,) - Wn BO";
            this.cmsAlg1.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg2
            // 
            this.cmsAlg2.Name = "cmsAlg2";
            this.cmsAlg2.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg2.Tag = "MaBO() ";
            this.cmsAlg2.Text = "MaBO(Maska konta,Maska OE) - Ma BO";
            this.cmsAlg2.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg3
            // 
            this.cmsAlg3.Name = "cmsAlg3";
            this.cmsAlg3.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg3.Tag = "WnO() ";
            this.cmsAlg3.Text = "WnO(Maska konta,Maska OE)  - Wn okresu";
            this.cmsAlg3.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg4
            // 
            this.cmsAlg4.Name = "cmsAlg4";
            this.cmsAlg4.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg4.Tag = "MaO()";
            this.cmsAlg4.Text = "MaO(Maska konta,Maska OE) - Ma okresu";
            this.cmsAlg4.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg5
            // 
            this.cmsAlg5.Name = "cmsAlg5";
            this.cmsAlg5.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg5.Tag = "Wn()";
            this.cmsAlg5.Text = "Wn(Maska konta,Maska OE) - Wn narastająco";
            this.cmsAlg5.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg6
            // 
            this.cmsAlg6.Name = "cmsAlg6";
            this.cmsAlg6.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg6.Tag = "Ma() ";
            this.cmsAlg6.Text = "Ma(Maska konta,Maska OE) - Ma narastająco";
            this.cmsAlg6.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg7
            // 
            this.cmsAlg7.Name = "cmsAlg7";
            this.cmsAlg7.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg7.Tag = "SaldoWnBO()";
            this.cmsAlg7.Text = "SaldoWnBO(Maska konta,Maska OE) - saldo Wn BO";
            this.cmsAlg7.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg8
            // 
            this.cmsAlg8.Name = "cmsAlg8";
            this.cmsAlg8.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg8.Tag = "SaldoMaBO()";
            this.cmsAlg8.Text = "SaldoMaBO(Maska konta,Maska OE) - saldo Ma BO";
            this.cmsAlg8.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg9
            // 
            this.cmsAlg9.Name = "cmsAlg9";
            this.cmsAlg9.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg9.Tag = "SaldoWnO()";
            this.cmsAlg9.Text = "SaldoWnO(Maska konta,Maska OE) - saldo Wn okresu";
            this.cmsAlg9.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg10
            // 
            this.cmsAlg10.Name = "cmsAlg10";
            this.cmsAlg10.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg10.Tag = "SaldoMaO()";
            this.cmsAlg10.Text = "SaldoMaO(Maska konta,Maska OE) - saldo Ma okresu";
            this.cmsAlg10.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg11
            // 
            this.cmsAlg11.Name = "cmsAlg11";
            this.cmsAlg11.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg11.Tag = "SaldoWn()";
            this.cmsAlg11.Text = "SaldoWn(Maska konta,Maska OE) -saldo Wn narastająco";
            this.cmsAlg11.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg12
            // 
            this.cmsAlg12.Name = "cmsAlg12";
            this.cmsAlg12.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg12.Tag = "SaldoMa()";
            this.cmsAlg12.Text = "SaldoMa(Maska konta,Maska OE) - saldo Ma narastająco";
            this.cmsAlg12.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(440, 6);
            // 
            // cmsAlg20
            // 
            this.cmsAlg20.Name = "cmsAlg20";
            this.cmsAlg20.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg20.Tag = "WnJNBO()";
            this.cmsAlg20.Text = "WnJNBO(Maska konta,Maska OE) -  Wn BO - ilość JN";
            this.cmsAlg20.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg21
            // 
            this.cmsAlg21.Name = "cmsAlg21";
            this.cmsAlg21.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg21.Tag = "MaJNBO()";
            this.cmsAlg21.Text = "MaJNBO(Maska konta,Maska OE) - Ma BO - ilość JN";
            this.cmsAlg21.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg23
            // 
            this.cmsAlg23.Name = "cmsAlg23";
            this.cmsAlg23.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg23.Tag = "WnJNO()";
            this.cmsAlg23.Text = "WnJNO(Maska konta,Maska OE) - Wn okresu - ilość JN";
            this.cmsAlg23.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg24
            // 
            this.cmsAlg24.Name = "cmsAlg24";
            this.cmsAlg24.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg24.Tag = "MaJNO()";
            this.cmsAlg24.Text = "MaJNO(Maska konta,Maska OE) - Ma okresu - ilość JN";
            this.cmsAlg24.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg25
            // 
            this.cmsAlg25.Name = "cmsAlg25";
            this.cmsAlg25.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg25.Tag = "WnJN()";
            this.cmsAlg25.Text = "WnJN(Maska konta,Maska OE) - Wn narastjąco - ilość JN";
            this.cmsAlg25.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg26
            // 
            this.cmsAlg26.Name = "cmsAlg26";
            this.cmsAlg26.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg26.Tag = "MaJN()";
            this.cmsAlg26.Text = "MaJN(Maska konta,Maska OE) - Ma narastająco - ilość JN";
            this.cmsAlg26.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg27
            // 
            this.cmsAlg27.Name = "cmsAlg27";
            this.cmsAlg27.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg27.Tag = "SaldoJNWnBO() ";
            this.cmsAlg27.Text = "SaldoJNWnBO(Maska konta,Maska OE) - saldo Wn BO - ilość JN";
            this.cmsAlg27.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg28
            // 
            this.cmsAlg28.Name = "cmsAlg28";
            this.cmsAlg28.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg28.Tag = "SaldoJNMaBO()";
            this.cmsAlg28.Text = "SaldoJNMaBO(Maska konta,Maska OE) - saldo Ma BO - ilość JN";
            this.cmsAlg28.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // scmsAlg29
            // 
            this.scmsAlg29.Name = "scmsAlg29";
            this.scmsAlg29.Size = new System.Drawing.Size(443, 22);
            this.scmsAlg29.Tag = "SaldoJNWnO()";
            this.scmsAlg29.Text = "SaldoJNWnO(Maska konta,Maska OE) - saldo Wn okresu - ilość JN";
            this.scmsAlg29.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg30
            // 
            this.cmsAlg30.Name = "cmsAlg30";
            this.cmsAlg30.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg30.Tag = "SaldoJNMaO()";
            this.cmsAlg30.Text = "SaldoJNMaO(Maska konta,Maska OE) - saldo Ma okresu - ilość JN";
            this.cmsAlg30.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg31
            // 
            this.cmsAlg31.Name = "cmsAlg31";
            this.cmsAlg31.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg31.Tag = "SaldoJNWn()";
            this.cmsAlg31.Text = "SaldoJNWn(Maska konta,Maska OE) - saldo Wn narastająco - ilość JN";
            this.cmsAlg31.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // cmsAlg32
            // 
            this.cmsAlg32.Name = "cmsAlg32";
            this.cmsAlg32.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg32.Tag = "SaldoJNMa()";
            this.cmsAlg32.Text = "SaldoJNMa(Maska konta,Maska OE) - saldo Ma narastająco - ilość JN";
            this.cmsAlg32.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(440, 6);
            // 
            // cmsAlg40
            // 
            this.cmsAlg40.Name = "cmsAlg40";
            this.cmsAlg40.Size = new System.Drawing.Size(443, 22);
            this.cmsAlg40.Tag = "W()";
            this.cmsAlg40.Text = "W(wiersz) - wiersz aktualnego zestawienia";
            this.cmsAlg40.Click += new System.EventHandler(this.cmsAlgorytm_Item_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(440, 6);
            // 
            // możnaWpisaćZnakiToolStripMenuItem
            // 
            this.możnaWpisaćZnakiToolStripMenuItem.Name = "możnaWpisaćZnakiToolStripMenuItem";
            this.możnaWpisaćZnakiToolStripMenuItem.Size = new System.Drawing.Size(443, 22);
            this.możnaWpisaćZnakiToolStripMenuItem.Text = "Można wpisać znaki:  + - * / ( ) ";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(443, 22);
            this.toolStripMenuItem3.Text = ",Maska OE, Okres  - opcjonalne i może być pominięte np: Wn(20?-01*)";
            // 
            // tbNumer
            // 
            this.tbNumer.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNumer.AllowNegativeSign = false;
            this.tbNumer.AutoSelectText = true;
            this.tbNumer.BackColor = System.Drawing.SystemColors.Window;
            this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNumer.Location = new System.Drawing.Point(88, 148);
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.Size = new System.Drawing.Size(66, 26);
            this.tbNumer.TabIndex = 4;
            this.tbNumer.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumer_Validating);
            this.tbNumer.Validated += new System.EventHandler(this.tbNumer_Validated);
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new System.Drawing.Point(88, 180);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(684, 26);
            this.tbNazwa.TabIndex = 6;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // btnAlgorytm
            // 
            this.btnAlgorytm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlgorytm.Location = new System.Drawing.Point(775, 213);
            this.btnAlgorytm.Menu = this.cmsAlgorytm;
            this.btnAlgorytm.Name = "btnAlgorytm";
            this.btnAlgorytm.Size = new System.Drawing.Size(54, 25);
            this.btnAlgorytm.TabIndex = 9;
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
            this.tbAlg.Location = new System.Drawing.Point(88, 212);
            this.tbAlg.Name = "tbAlg";
            this.tbAlg.Size = new System.Drawing.Size(684, 26);
            this.tbAlg.TabIndex = 8;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(429, 316);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 13;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(135, 316);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_ContrA_AddA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(844, 358);
            this.Controls.Add(this.tbNumer);
            this.Controls.Add(this.tbNazwa);
            this.Controls.Add(this.btnAlgorytm);
            this.Controls.Add(this.LKolumna);
            this.Controls.Add(this.LSpr);
            this.Controls.Add(this.LOkr);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.tbAlg);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(labe5);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(labe8);
            this.Controls.Add(this.LWiersz);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ContrA_AddA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Controlling - algorytmy   dodawanie  / edycja pozycji";
            this.Load += new System.EventHandler(this.F_ContrA_AddA_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ContrA_AddA_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.cmsAlgorytm.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private gnCommonControls.gnTextBoxCtrl tbAlg;
    private System.Windows.Forms.Label lblNazwa;
    private System.Windows.Forms.Button btnExit;
    private System.Windows.Forms.Button btnSave;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private System.Windows.Forms.Label LWiersz;
    private System.Windows.Forms.ErrorProvider errorProv;
    private System.Windows.Forms.Label LOkr;
    private System.Windows.Forms.Label LJedn;
    private System.Windows.Forms.Label LSpr;
    private System.Windows.Forms.Label LKolumna;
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
    private System.Windows.Forms.ToolStripMenuItem możnaWpisaćZnakiToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
    private gnCommonControls.gnTextBoxCtrl tbNazwa;
    private gnCommonControls.gnTextBoxCtrl tbNumer;

    /// <summary>
    /// Odczyt danych
    /// </summary>
    private void F_ContrA_AddA_Load(object sender, EventArgs e)
    {
        OpenData();
    }

    /// <summary>
    /// formularz - naciśnięto przycisk
    /// </summary>
    private void F_ContrA_AddA_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;
        lanroVio.AcceleratorKey AK = new lanroVio.AcceleratorKey(e.KeyData);

        if (lanroVio.Parametry.accelHash.ContainsKey(AK))
        {
            switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
            {
                case lanroVio.Accelerators.Exit:
                    this.Close();
                    break;
                case lanroVio.Accelerators.Save:
                    SaveData();
                    break;
                default:
                    break;
            }
            e.Handled = true;
        }

    }

    /// <summary>
    /// Zapis danych
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveData();
    }

    /// <summary>
    /// Wyjście z okna edycji
    /// </summary>
    private void btnExit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// w menu algorytmy w dodać - momat wybierze pozycje
    /// </summary>
    private void cmsAlgorytm_Item_Click(object sender, EventArgs e)
    {
        var str = (string)((ToolStripMenuItem)sender).Tag;

        // sparsowanie funkcji zawratającej integerna pozycji nawiasu
        var poz = str.LastIndexOf('(') + 1;

        int pos = 0;

        if (tbAlg.Text.Length == 0)
            tbAlg.Text = str;
        else
        {
            pos = tbAlg.SelectionStart;
            tbAlg.Text = tbAlg.Text.Insert(pos, str);
        }
        // i ustawienie kursora wewnatrz nawiasu
        this.tbAlg.Focus();
        this.tbAlg.SelectionStart = pos + poz;
        this.tbAlg.SelectionLength = 0;

        drv["Algorytm"] = this.tbAlg.Text;

        bs.ResetCurrentItem();

    }
    private void tbNumer_Validated(object sender, EventArgs e)
    {
        errorProv.SetError((Control)sender, string.Empty);
    }
    private void tbNumer_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = tbNumer.TextLength == 0;
        if (e.Cancel)
        {
            errorProv.SetError(sender as Control, "Lp musi być !!!");
        }
        else
        {
            var str = "SELECT il=count(*)" +
                      " FROM fkrZest" +
                      " WHERE (JK=@JK) AND (Zestawienie= @Zestawienie) AND (RokObr=@RokObr) AND (Lp=@Lp) AND (UID <>@UID)";

            decimal lp;
            DataTable dt = OpenSQLDataTableParams(str,
                new Microsoft.Data.SqlClient.SqlParameter("@JK", SqlDbType.SmallInt) { Value = _JK },
                new Microsoft.Data.SqlClient.SqlParameter("@Zestawienie", SqlDbType.Int) { Value = _Zestawienie },
                new Microsoft.Data.SqlClient.SqlParameter("@RokObr", SqlDbType.NVarChar) { Value = (object)_RokObr ?? DBNull.Value },
                new Microsoft.Data.SqlClient.SqlParameter("@Lp", SqlDbType.Decimal) { Value = decimal.TryParse(tbNumer.Text, out lp) ? (object)lp : DBNull.Value },
                new Microsoft.Data.SqlClient.SqlParameter("@UID", SqlDbType.UniqueIdentifier) { Value = _UID });
            if (dt.Rows.Count != 0 && ((int)dt.Rows[0]["il"]) > 0)
            {
                e.Cancel = true;
                errorProv.SetError(sender as Control, "Takie Lp już jest !!!");
            }
        }
    }
    private void tbNazwa_Validated(object sender, EventArgs e)
    {
        errorProv.SetError((Control)sender, string.Empty);
    }
    private void tbNazwa_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = tbNazwa.TextLength == 0;
        if (e.Cancel)
        {
            errorProv.SetError(sender as Control, "Nazwa musi być !!!");
        }
    }
}
}
