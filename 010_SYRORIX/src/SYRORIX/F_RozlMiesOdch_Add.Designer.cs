namespace SYRORIX
{
    partial class F_RozlMiesOdch_Add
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozlMiesOdch_Add));
            this.pan1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTrescO = new System.Windows.Forms.Label();
            this.lblStronaO = new System.Windows.Forms.Label();
            this.btnKontoO = new System.Windows.Forms.Button();
            this.panOE = new System.Windows.Forms.Panel();
            this.lblOE = new System.Windows.Forms.Label();
            this.btnOE = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTrescP = new System.Windows.Forms.Label();
            this.lblStronaP = new System.Windows.Forms.Label();
            this.btnKontoP = new System.Windows.Forms.Button();
            this.panPrz = new System.Windows.Forms.Panel();
            this.lblDekret = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panKonto1 = new System.Windows.Forms.Panel();
            this.lblKonto1 = new System.Windows.Forms.Label();
            this.btnKonto1 = new System.Windows.Forms.Button();
            this.panKonto2 = new System.Windows.Forms.Panel();
            this.lblKonto2 = new System.Windows.Forms.Label();
            this.btnKonto2 = new System.Windows.Forms.Button();
            this.panKontoR = new System.Windows.Forms.Panel();
            this.lblKontoR = new System.Windows.Forms.Label();
            this.btnKontoR = new System.Windows.Forms.Button();
            this.panKontoZ = new System.Windows.Forms.Panel();
            this.lblKontoZ = new System.Windows.Forms.Label();
            this.btnKontoZ = new System.Windows.Forms.Button();
            this.tbKontoZ = new gnCommonControls.gnTextBoxCtrl();
            this.cbJak = new gnCommonControls.gnComboBoxCtrl();
            this.tbKontoR = new gnCommonControls.gnTextBoxCtrl();
            this.tbKonto2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbKonto1 = new gnCommonControls.gnTextBoxCtrl();
            this.tbOE = new gnCommonControls.gnTextBoxCtrl();
            this.tbTrescP = new gnCommonControls.gnTextBoxCtrl();
            this.cbStronaP = new gnCommonControls.gnComboBoxCtrl();
            this.tbKontoP = new gnCommonControls.gnTextBoxCtrl();
            this.tbTrescO = new gnCommonControls.gnTextBoxCtrl();
            this.cbStronaO = new gnCommonControls.gnComboBoxCtrl();
            this.tbKontoO = new gnCommonControls.gnTextBoxCtrl();
            this.tbLp = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panOE.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panPrz.SuspendLayout();
            this.panKonto1.SuspendLayout();
            this.panKonto2.SuspendLayout();
            this.panKontoR.SuspendLayout();
            this.panKontoZ.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(394, 4);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 2;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(14, 7);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 0;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.btnExit);
            this.pan1.Controls.Add(this.btnSave);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan1.Location = new System.Drawing.Point(795, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(115, 506);
            this.pan1.TabIndex = 0;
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
            this.panBottom.Controls.Add(lblDataWprowadzenia);
            this.panBottom.Controls.Add(this.tbUzytkownik);
            this.panBottom.Controls.Add(lblWprowadzil);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 476);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(795, 30);
            this.panBottom.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbLp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(795, 41);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(25, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Księgowania";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(317, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Lp";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbTrescO);
            this.panel2.Controls.Add(this.lblTrescO);
            this.panel2.Controls.Add(this.cbStronaO);
            this.panel2.Controls.Add(this.lblStronaO);
            this.panel2.Controls.Add(this.tbKontoO);
            this.panel2.Controls.Add(this.btnKontoO);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(795, 68);
            this.panel2.TabIndex = 1;
            // 
            // lblTrescO
            // 
            this.lblTrescO.AutoSize = true;
            this.lblTrescO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTrescO.Location = new System.Drawing.Point(73, 40);
            this.lblTrescO.Name = "lblTrescO";
            this.lblTrescO.Size = new System.Drawing.Size(96, 17);
            this.lblTrescO.TabIndex = 4;
            this.lblTrescO.Text = "Treśc dekretu";
            // 
            // lblStronaO
            // 
            this.lblStronaO.AutoSize = true;
            this.lblStronaO.Location = new System.Drawing.Point(639, 13);
            this.lblStronaO.Name = "lblStronaO";
            this.lblStronaO.Size = new System.Drawing.Size(50, 17);
            this.lblStronaO.TabIndex = 2;
            this.lblStronaO.Text = "Strona";
            // 
            // btnKontoO
            // 
            this.btnKontoO.CausesValidation = false;
            this.btnKontoO.FlatAppearance.BorderSize = 0;
            this.btnKontoO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoO.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoO.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoO.Image")));
            this.btnKontoO.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoO.Location = new System.Drawing.Point(3, 7);
            this.btnKontoO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoO.Name = "btnKontoO";
            this.btnKontoO.Size = new System.Drawing.Size(166, 28);
            this.btnKontoO.TabIndex = 0;
            this.btnKontoO.TabStop = false;
            this.btnKontoO.Text = "Konto odchyleń";
            this.btnKontoO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoO.UseVisualStyleBackColor = true;
            this.btnKontoO.Click += new System.EventHandler(this.btnKontoO_Click);
            // 
            // panOE
            // 
            this.panOE.Controls.Add(this.lblOE);
            this.panOE.Controls.Add(this.tbOE);
            this.panOE.Controls.Add(this.btnOE);
            this.panOE.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOE.Location = new System.Drawing.Point(0, 174);
            this.panOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panOE.Name = "panOE";
            this.panOE.Size = new System.Drawing.Size(795, 32);
            this.panOE.TabIndex = 3;
            this.panOE.Visible = false;
            // 
            // lblOE
            // 
            this.lblOE.AutoSize = true;
            this.lblOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOE.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblOE.Location = new System.Drawing.Point(326, 10);
            this.lblOE.Name = "lblOE";
            this.lblOE.Size = new System.Drawing.Size(218, 17);
            this.lblOE.TabIndex = 2;
            this.lblOE.Text = "(domyślne OE dla konta kosztów)";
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
            this.btnOE.Size = new System.Drawing.Size(161, 23);
            this.btnOE.TabIndex = 0;
            this.btnOE.TabStop = false;
            this.btnOE.Text = "Obiekt ewidencyjny";
            this.btnOE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOE.UseVisualStyleBackColor = true;
            this.btnOE.Click += new System.EventHandler(this.btnOE_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbTrescP);
            this.panel3.Controls.Add(this.lblTrescP);
            this.panel3.Controls.Add(this.cbStronaP);
            this.panel3.Controls.Add(this.lblStronaP);
            this.panel3.Controls.Add(this.tbKontoP);
            this.panel3.Controls.Add(this.btnKontoP);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 109);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(795, 65);
            this.panel3.TabIndex = 2;
            // 
            // lblTrescP
            // 
            this.lblTrescP.AutoSize = true;
            this.lblTrescP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTrescP.Location = new System.Drawing.Point(73, 39);
            this.lblTrescP.Name = "lblTrescP";
            this.lblTrescP.Size = new System.Drawing.Size(96, 17);
            this.lblTrescP.TabIndex = 4;
            this.lblTrescP.Text = "Treśc dekretu";
            // 
            // lblStronaP
            // 
            this.lblStronaP.AutoSize = true;
            this.lblStronaP.Location = new System.Drawing.Point(639, 13);
            this.lblStronaP.Name = "lblStronaP";
            this.lblStronaP.Size = new System.Drawing.Size(50, 17);
            this.lblStronaP.TabIndex = 2;
            this.lblStronaP.Text = "Strona";
            // 
            // btnKontoP
            // 
            this.btnKontoP.CausesValidation = false;
            this.btnKontoP.FlatAppearance.BorderSize = 0;
            this.btnKontoP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoP.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoP.Image")));
            this.btnKontoP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoP.Location = new System.Drawing.Point(3, 7);
            this.btnKontoP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoP.Name = "btnKontoP";
            this.btnKontoP.Size = new System.Drawing.Size(166, 28);
            this.btnKontoP.TabIndex = 0;
            this.btnKontoP.TabStop = false;
            this.btnKontoP.Text = "Konto przeciwstawne";
            this.btnKontoP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontoP.UseVisualStyleBackColor = true;
            this.btnKontoP.Click += new System.EventHandler(this.btnKontoP_Click);
            // 
            // panPrz
            // 
            this.panPrz.Controls.Add(this.lblDekret);
            this.panPrz.Controls.Add(this.label6);
            this.panPrz.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPrz.Location = new System.Drawing.Point(0, 206);
            this.panPrz.Name = "panPrz";
            this.panPrz.Size = new System.Drawing.Size(795, 51);
            this.panPrz.TabIndex = 4;
            // 
            // lblDekret
            // 
            this.lblDekret.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDekret.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDekret.ForeColor = System.Drawing.Color.Navy;
            this.lblDekret.Location = new System.Drawing.Point(444, 24);
            this.lblDekret.Name = "lblDekret";
            this.lblDekret.Size = new System.Drawing.Size(325, 20);
            this.lblDekret.TabIndex = 0;
            this.lblDekret.Text = "dekret:  O-Ork*O/(RK+S)";
            this.lblDekret.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(25, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "Przeliczane konta";
            // 
            // panKonto1
            // 
            this.panKonto1.Controls.Add(this.lblKonto1);
            this.panKonto1.Controls.Add(this.tbKonto1);
            this.panKonto1.Controls.Add(this.btnKonto1);
            this.panKonto1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKonto1.Location = new System.Drawing.Point(0, 257);
            this.panKonto1.Name = "panKonto1";
            this.panKonto1.Size = new System.Drawing.Size(795, 40);
            this.panKonto1.TabIndex = 5;
            // 
            // lblKonto1
            // 
            this.lblKonto1.AutoSize = true;
            this.lblKonto1.Location = new System.Drawing.Point(620, 13);
            this.lblKonto1.Name = "lblKonto1";
            this.lblKonto1.Size = new System.Drawing.Size(149, 17);
            this.lblKonto1.TabIndex = 2;
            this.lblKonto1.Text = "(Ma - Wn narastająco)";
            // 
            // btnKonto1
            // 
            this.btnKonto1.CausesValidation = false;
            this.btnKonto1.FlatAppearance.BorderSize = 0;
            this.btnKonto1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKonto1.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto1.Image")));
            this.btnKonto1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto1.Location = new System.Drawing.Point(3, 7);
            this.btnKonto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto1.Name = "btnKonto1";
            this.btnKonto1.Size = new System.Drawing.Size(166, 28);
            this.btnKonto1.TabIndex = 0;
            this.btnKonto1.TabStop = false;
            this.btnKonto1.Text = "O";
            this.btnKonto1.UseVisualStyleBackColor = true;
            this.btnKonto1.Click += new System.EventHandler(this.btnKonto1_Click);
            // 
            // panKonto2
            // 
            this.panKonto2.Controls.Add(this.lblKonto2);
            this.panKonto2.Controls.Add(this.tbKonto2);
            this.panKonto2.Controls.Add(this.btnKonto2);
            this.panKonto2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKonto2.Location = new System.Drawing.Point(0, 297);
            this.panKonto2.Name = "panKonto2";
            this.panKonto2.Size = new System.Drawing.Size(795, 40);
            this.panKonto2.TabIndex = 6;
            // 
            // lblKonto2
            // 
            this.lblKonto2.AutoSize = true;
            this.lblKonto2.Location = new System.Drawing.Point(620, 13);
            this.lblKonto2.Name = "lblKonto2";
            this.lblKonto2.Size = new System.Drawing.Size(84, 17);
            this.lblKonto2.TabIndex = 2;
            this.lblKonto2.Text = "(Ma okresu)";
            // 
            // btnKonto2
            // 
            this.btnKonto2.CausesValidation = false;
            this.btnKonto2.FlatAppearance.BorderSize = 0;
            this.btnKonto2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKonto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKonto2.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto2.Image")));
            this.btnKonto2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKonto2.Location = new System.Drawing.Point(3, 7);
            this.btnKonto2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKonto2.Name = "btnKonto2";
            this.btnKonto2.Size = new System.Drawing.Size(166, 28);
            this.btnKonto2.TabIndex = 0;
            this.btnKonto2.TabStop = false;
            this.btnKonto2.Text = "S";
            this.btnKonto2.UseVisualStyleBackColor = true;
            this.btnKonto2.Click += new System.EventHandler(this.btnKonto2_Click);
            // 
            // panKontoR
            // 
            this.panKontoR.Controls.Add(this.cbJak);
            this.panKontoR.Controls.Add(this.lblKontoR);
            this.panKontoR.Controls.Add(this.tbKontoR);
            this.panKontoR.Controls.Add(this.btnKontoR);
            this.panKontoR.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKontoR.Location = new System.Drawing.Point(0, 337);
            this.panKontoR.Name = "panKontoR";
            this.panKontoR.Size = new System.Drawing.Size(795, 40);
            this.panKontoR.TabIndex = 7;
            // 
            // lblKontoR
            // 
            this.lblKontoR.AutoSize = true;
            this.lblKontoR.Location = new System.Drawing.Point(620, 13);
            this.lblKontoR.Name = "lblKontoR";
            this.lblKontoR.Size = new System.Drawing.Size(92, 17);
            this.lblKontoR.TabIndex = 3;
            this.lblKontoR.Text = "(narastająco)";
            // 
            // btnKontoR
            // 
            this.btnKontoR.CausesValidation = false;
            this.btnKontoR.FlatAppearance.BorderSize = 0;
            this.btnKontoR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoR.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoR.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoR.Image")));
            this.btnKontoR.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoR.Location = new System.Drawing.Point(3, 7);
            this.btnKontoR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoR.Name = "btnKontoR";
            this.btnKontoR.Size = new System.Drawing.Size(166, 28);
            this.btnKontoR.TabIndex = 0;
            this.btnKontoR.TabStop = false;
            this.btnKontoR.Text = "Ork";
            this.btnKontoR.UseVisualStyleBackColor = true;
            this.btnKontoR.Click += new System.EventHandler(this.btnKontoR_Click);
            // 
            // panKontoZ
            // 
            this.panKontoZ.Controls.Add(this.lblKontoZ);
            this.panKontoZ.Controls.Add(this.tbKontoZ);
            this.panKontoZ.Controls.Add(this.btnKontoZ);
            this.panKontoZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKontoZ.Location = new System.Drawing.Point(0, 377);
            this.panKontoZ.Name = "panKontoZ";
            this.panKontoZ.Size = new System.Drawing.Size(795, 40);
            this.panKontoZ.TabIndex = 9;
            // 
            // lblKontoZ
            // 
            this.lblKontoZ.AutoSize = true;
            this.lblKontoZ.Location = new System.Drawing.Point(620, 13);
            this.lblKontoZ.Name = "lblKontoZ";
            this.lblKontoZ.Size = new System.Drawing.Size(149, 17);
            this.lblKontoZ.TabIndex = 6;
            this.lblKontoZ.Text = "(Wn - Ma narastająco)";
            // 
            // btnKontoZ
            // 
            this.btnKontoZ.CausesValidation = false;
            this.btnKontoZ.FlatAppearance.BorderSize = 0;
            this.btnKontoZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontoZ.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoZ.Image")));
            this.btnKontoZ.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontoZ.Location = new System.Drawing.Point(3, 7);
            this.btnKontoZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontoZ.Name = "btnKontoZ";
            this.btnKontoZ.Size = new System.Drawing.Size(166, 28);
            this.btnKontoZ.TabIndex = 0;
            this.btnKontoZ.TabStop = false;
            this.btnKontoZ.Text = "RK";
            this.btnKontoZ.UseVisualStyleBackColor = true;
            this.btnKontoZ.Click += new System.EventHandler(this.btnKontoZ_Click);
            // 
            // tbKontoZ
            // 
            this.tbKontoZ.AutoSelectText = false;
            this.tbKontoZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoZ.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoZ, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbKontoZ.Location = new System.Drawing.Point(175, 7);
            this.tbKontoZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoZ.Name = "tbKontoZ";
            this.tbKontoZ.Size = new System.Drawing.Size(425, 26);
            this.tbKontoZ.TabIndex = 1;
            this.tbKontoZ.Leave += new System.EventHandler(this.tbKontoZ_Leave);
            // 
            // cbJak
            // 
            this.cbJak.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJak.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJak.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJak.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJak.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJak.FormattingEnabled = true;
            this.cbJak.Items.AddRange(new object[] {
            "Wn",
            "Ma",
            "Wn-Ma",
            "Ma-Wn"});
            this.cbJak.Location = new System.Drawing.Point(531, 7);
            this.cbJak.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbJak.Name = "cbJak";
            this.cbJak.Size = new System.Drawing.Size(69, 28);
            this.cbJak.TabIndex = 2;
            // 
            // tbKontoR
            // 
            this.tbKontoR.AutoSelectText = false;
            this.tbKontoR.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoR.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoR.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoR, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbKontoR.Location = new System.Drawing.Point(175, 7);
            this.tbKontoR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoR.Name = "tbKontoR";
            this.tbKontoR.Size = new System.Drawing.Size(321, 26);
            this.tbKontoR.TabIndex = 1;
            this.tbKontoR.Leave += new System.EventHandler(this.tbKontoR_Leave);
            // 
            // tbKonto2
            // 
            this.tbKonto2.AutoSelectText = false;
            this.tbKonto2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto2, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbKonto2.Location = new System.Drawing.Point(175, 7);
            this.tbKonto2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto2.Name = "tbKonto2";
            this.tbKonto2.Size = new System.Drawing.Size(425, 26);
            this.tbKonto2.TabIndex = 1;
            // 
            // tbKonto1
            // 
            this.tbKonto1.AutoSelectText = false;
            this.tbKonto1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKonto1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKonto1, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbKonto1.Location = new System.Drawing.Point(175, 7);
            this.tbKonto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKonto1.Name = "tbKonto1";
            this.tbKonto1.Size = new System.Drawing.Size(425, 26);
            this.tbKonto1.TabIndex = 1;
            // 
            // tbOE
            // 
            this.tbOE.AutoSelectText = false;
            this.tbOE.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOE.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbOE, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbOE.Location = new System.Drawing.Point(175, 4);
            this.tbOE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbOE.Name = "tbOE";
            this.tbOE.Size = new System.Drawing.Size(145, 26);
            this.tbOE.TabIndex = 1;
            // 
            // tbTrescP
            // 
            this.tbTrescP.AutoSelectText = false;
            this.tbTrescP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTrescP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTrescP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbTrescP, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbTrescP.Location = new System.Drawing.Point(175, 34);
            this.tbTrescP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTrescP.Name = "tbTrescP";
            this.tbTrescP.Size = new System.Drawing.Size(593, 26);
            this.tbTrescP.TabIndex = 5;
            // 
            // cbStronaP
            // 
            this.cbStronaP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStronaP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStronaP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStronaP.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStronaP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStronaP.FormattingEnabled = true;
            this.cbStronaP.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbStronaP.Location = new System.Drawing.Point(699, 7);
            this.cbStronaP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStronaP.Name = "cbStronaP";
            this.cbStronaP.Size = new System.Drawing.Size(69, 28);
            this.cbStronaP.TabIndex = 3;
            // 
            // tbKontoP
            // 
            this.tbKontoP.AutoSelectText = false;
            this.tbKontoP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoP.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoP, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbKontoP.Location = new System.Drawing.Point(175, 7);
            this.tbKontoP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoP.Name = "tbKontoP";
            this.tbKontoP.Size = new System.Drawing.Size(425, 26);
            this.tbKontoP.TabIndex = 1;
            this.tbKontoP.Leave += new System.EventHandler(this.tbKontoP_Leave);
            this.tbKontoP.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoP_Validating);
            this.tbKontoP.Validated += new System.EventHandler(this.tbKontoP_Validated);
            // 
            // tbTrescO
            // 
            this.tbTrescO.AutoSelectText = false;
            this.tbTrescO.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTrescO.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTrescO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbTrescO, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbTrescO.Location = new System.Drawing.Point(175, 34);
            this.tbTrescO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbTrescO.Name = "tbTrescO";
            this.tbTrescO.Size = new System.Drawing.Size(593, 26);
            this.tbTrescO.TabIndex = 5;
            // 
            // cbStronaO
            // 
            this.cbStronaO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStronaO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStronaO.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStronaO.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStronaO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStronaO.FormattingEnabled = true;
            this.cbStronaO.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbStronaO.Location = new System.Drawing.Point(699, 7);
            this.cbStronaO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStronaO.Name = "cbStronaO";
            this.cbStronaO.Size = new System.Drawing.Size(69, 28);
            this.cbStronaO.TabIndex = 3;
            // 
            // tbKontoO
            // 
            this.tbKontoO.AutoSelectText = false;
            this.tbKontoO.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontoO.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontoO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.errorProv.SetIconAlignment(this.tbKontoO, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbKontoO.Location = new System.Drawing.Point(175, 7);
            this.tbKontoO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontoO.Name = "tbKontoO";
            this.tbKontoO.Size = new System.Drawing.Size(425, 26);
            this.tbKontoO.TabIndex = 1;
            this.tbKontoO.Leave += new System.EventHandler(this.tbKontoO_Leave);
            this.tbKontoO.Validating += new System.ComponentModel.CancelEventHandler(this.tbKontoO_Validating);
            this.tbKontoO.Validated += new System.EventHandler(this.tbKontoO_Validated);
            // 
            // tbLp
            // 
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLp.FocusedForeColor = System.Drawing.Color.Black;
            this.errorProv.SetIconAlignment(this.tbLp, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.tbLp.Location = new System.Drawing.Point(391, 9);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new System.Drawing.Size(86, 23);
            this.tbLp.TabIndex = 2;
            this.tbLp.Validating += new System.ComponentModel.CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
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
            this.tbUzytkownik.Location = new System.Drawing.Point(106, 4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 1;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_RozlMiesOdch_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(910, 506);
            this.Controls.Add(this.panKontoZ);
            this.Controls.Add(this.panKontoR);
            this.Controls.Add(this.panKonto2);
            this.Controls.Add(this.panKonto1);
            this.Controls.Add(this.panPrz);
            this.Controls.Add(this.panOE);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.pan1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RozlMiesOdch_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Algorytmy OCET - Odchylenia od cen ewidencyjnych towarów    - dodawanie/edycja pozycji";
            this.Load += new System.EventHandler(this.F_RozlMiesOdch_Add_Load);
            this.Shown += new System.EventHandler(this.F_RozlMiesOdch_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RozlMiesOdch_Add_KeyDown);
            this.pan1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panOE.ResumeLayout(false);
            this.panOE.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panPrz.ResumeLayout(false);
            this.panPrz.PerformLayout();
            this.panKonto1.ResumeLayout(false);
            this.panKonto1.PerformLayout();
            this.panKonto2.ResumeLayout(false);
            this.panKonto2.PerformLayout();
            this.panKontoR.ResumeLayout(false);
            this.panKontoR.PerformLayout();
            this.panKontoZ.ResumeLayout(false);
            this.panKontoZ.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnTextBoxCtrl tbLp;
        private System.Windows.Forms.Panel panel2;
        private gnCommonControls.gnTextBoxCtrl tbKontoO;
        private System.Windows.Forms.Button btnKontoO;
        private gnCommonControls.gnComboBoxCtrl cbStronaO;
        private System.Windows.Forms.Label lblStronaO;
        private System.Windows.Forms.Panel panOE;
        private System.Windows.Forms.Label lblOE;
        private gnCommonControls.gnTextBoxCtrl tbOE;
        private System.Windows.Forms.Button btnOE;
        private gnCommonControls.gnTextBoxCtrl tbTrescO;
        private System.Windows.Forms.Label lblTrescO;
        private System.Windows.Forms.Panel panel3;
        private gnCommonControls.gnTextBoxCtrl tbTrescP;
        private System.Windows.Forms.Label lblTrescP;
        private gnCommonControls.gnComboBoxCtrl cbStronaP;
        private System.Windows.Forms.Label lblStronaP;
        private gnCommonControls.gnTextBoxCtrl tbKontoP;
        private System.Windows.Forms.Button btnKontoP;
        private System.Windows.Forms.Panel panKonto1;
        private System.Windows.Forms.Label lblKonto1;
        private gnCommonControls.gnTextBoxCtrl tbKonto1;
        private System.Windows.Forms.Button btnKonto1;
        private System.Windows.Forms.Panel panPrz;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDekret;
        private System.Windows.Forms.Panel panKontoZ;
        private System.Windows.Forms.Label lblKontoZ;
        private gnCommonControls.gnTextBoxCtrl tbKontoZ;
        private System.Windows.Forms.Button btnKontoZ;
        private System.Windows.Forms.Panel panKontoR;
        private System.Windows.Forms.Label lblKontoR;
        private gnCommonControls.gnTextBoxCtrl tbKontoR;
        private System.Windows.Forms.Button btnKontoR;
        private System.Windows.Forms.Panel panKonto2;
        private System.Windows.Forms.Label lblKonto2;
        private gnCommonControls.gnTextBoxCtrl tbKonto2;
        private System.Windows.Forms.Button btnKonto2;
        private gnCommonControls.gnComboBoxCtrl cbJak;
    }
}
