namespace SYRORIX;

using System;
using System.Drawing;
using System.Windows.Forms;

partial class F_RozlMiesPrzeks1_Add
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RozlMiesPrzeks1_Add));
        pan1 = new Panel();
        btnExit = new Button();
        btnSave = new Button();
        errorProv = new ErrorProvider(components);
        toolTip = new ToolTip(components);
        panBottom = new Panel();
        panel1 = new Panel();
        groupC = new GroupBox();
        C2 = new RadioButton();
        C1 = new RadioButton();
        C0 = new RadioButton();
        groupK = new GroupBox();
        K3 = new RadioButton();
        K2 = new RadioButton();
        K1 = new RadioButton();
        K0 = new RadioButton();
        label4 = new Label();
        panel2 = new Panel();
        chAP = new CheckBox();
        btnKontoA = new Button();
        panel3 = new Panel();
        label6 = new Label();
        label5 = new Label();
        chAP2 = new CheckBox();
        label3 = new Label();
        btnKonto2 = new Button();
        label2 = new Label();
        label1 = new Label();
        lblTrescP = new Label();
        lblStronaP = new Label();
        btnKonto1 = new Button();
        tbKod = new gnCommonControls.gnTextBoxCtrl();
        tbMag = new gnCommonControls.gnTextBoxCtrl();
        tbTresc2 = new gnCommonControls.gnTextBoxCtrl();
        tbKonto2 = new gnCommonControls.gnTextBoxCtrl();
        tbTresc1 = new gnCommonControls.gnTextBoxCtrl();
        cbStrona1 = new gnCommonControls.gnComboBoxCtrl();
        tbKonto1 = new gnCommonControls.gnTextBoxCtrl();
        tbKontoA = new gnCommonControls.gnTextBoxCtrl();
        tbLp = new gnCommonControls.gnTextBoxCtrl();
        tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
        tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
        Label lblDataWprowadzenia = new Label();
        Label lblWprowadzil = new Label();

        pan1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
        panBottom.SuspendLayout();
        panel1.SuspendLayout();
        groupC.SuspendLayout();
        groupK.SuspendLayout();
        panel2.SuspendLayout();
        panel3.SuspendLayout();
        SuspendLayout();

        // lblDataWprowadzenia
        lblDataWprowadzenia.AutoSize = true;
        lblDataWprowadzenia.Location = new Point(394, 4);
        lblDataWprowadzenia.Name = "lblDataWprowadzenia";
        lblDataWprowadzenia.Size = new Size(41, 17);
        lblDataWprowadzenia.TabIndex = 2;
        lblDataWprowadzenia.Text = "Dnia:";

        // lblWprowadzil
        lblWprowadzil.AutoSize = true;
        lblWprowadzil.Location = new Point(14, 7);
        lblWprowadzil.Name = "lblWprowadzil";
        lblWprowadzil.Size = new Size(89, 17);
        lblWprowadzil.TabIndex = 0;
        lblWprowadzil.Text = "Aktualizował:";

        // pan1
        pan1.Controls.Add(btnExit);
        pan1.Controls.Add(btnSave);
        pan1.Dock = DockStyle.Right;
        pan1.Location = new Point(795, 0);
        pan1.Name = "pan1";
        pan1.Size = new Size(115, 558);
        pan1.TabIndex = 0;

        // btnExit
        btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnExit.CausesValidation = false;
        btnExit.DialogResult = DialogResult.Cancel;
        btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
        btnExit.ImageAlign = ContentAlignment.MiddleLeft;
        btnExit.Location = new Point(10, 39);
        btnExit.Name = "btnExit";
        btnExit.Size = new Size(91, 27);
        btnExit.TabIndex = 1;
        btnExit.Text = "Zakończ";
        btnExit.TextAlign = ContentAlignment.MiddleRight;
        btnExit.UseVisualStyleBackColor = true;
        btnExit.Click += new EventHandler(btnExit_Click);

        // btnSave
        btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
        btnSave.ImageAlign = ContentAlignment.MiddleLeft;
        btnSave.Location = new Point(10, 6);
        btnSave.Name = "btnSave";
        btnSave.Size = new Size(91, 27);
        btnSave.TabIndex = 0;
        btnSave.Text = "Zapisz";
        btnSave.TextAlign = ContentAlignment.MiddleRight;
        btnSave.UseVisualStyleBackColor = true;
        btnSave.Click += new EventHandler(btnSave_Click);

        // errorProv
        errorProv.ContainerControl = this;

        // panBottom
        panBottom.BackColor = SystemColors.Control;
        panBottom.Controls.Add(tbAktualizacja);
        panBottom.Controls.Add(lblDataWprowadzenia);
        panBottom.Controls.Add(tbUzytkownik);
        panBottom.Controls.Add(lblWprowadzil);
        panBottom.Dock = DockStyle.Bottom;
        panBottom.Location = new Point(0, 528);
        panBottom.Name = "panBottom";
        panBottom.Size = new Size(795, 30);
        panBottom.TabIndex = 10;

        // panel1
        panel1.Controls.Add(groupC);
        panel1.Controls.Add(groupK);
        panel1.Controls.Add(label4);
        panel1.Controls.Add(tbLp);
        panel1.Dock = DockStyle.Top;
        panel1.Location = new Point(0, 0);
        panel1.Name = "panel1";
        panel1.Size = new Size(795, 151);
        panel1.TabIndex = 0;

        // groupC
        groupC.Controls.Add(C2);
        groupC.Controls.Add(C1);
        groupC.Controls.Add(C0);
        groupC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        groupC.Location = new Point(10, 83);
        groupC.Name = "groupC";
        groupC.Size = new Size(451, 62);
        groupC.TabIndex = 21;
        groupC.TabStop = false;
        groupC.Text = "Pobierz";

        // C2
        C2.AutoSize = true;
        C2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        C2.Location = new Point(250, 22);
        C2.Name = "C2";
        C2.Size = new Size(92, 21);
        C2.TabIndex = 2;
        C2.Text = "Ma okresu";
        C2.UseVisualStyleBackColor = true;
        C2.Click += new EventHandler(C2_Click);
        C2.Leave += new EventHandler(C2_Click);

        // C1
        C1.AutoSize = true;
        C1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        C1.Location = new Point(140, 22);
        C1.Name = "C1";
        C1.Size = new Size(94, 21);
        C1.TabIndex = 1;
        C1.Text = "Wn okresu";
        C1.UseVisualStyleBackColor = true;
        C1.Click += new EventHandler(C1_Click);
        C1.Leave += new EventHandler(C1_Click);

        // C0
        C0.AutoSize = true;
        C0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        C0.Location = new Point(6, 22);
        C0.Name = "C0";
        C0.Size = new Size(125, 21);
        C0.TabIndex = 0;
        C0.Text = "Saldo  (Wn-Ma)";
        C0.UseVisualStyleBackColor = true;
        C0.Click += new EventHandler(CO_Click);
        C0.Leave += new EventHandler(CO_Click);

        // groupK
        groupK.Controls.Add(K3);
        groupK.Controls.Add(K2);
        groupK.Controls.Add(K1);
        groupK.Controls.Add(K0);
        groupK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        groupK.Location = new Point(10, 12);
        groupK.Name = "groupK";
        groupK.Size = new Size(451, 54);
        groupK.TabIndex = 20;
        groupK.TabStop = false;
        groupK.Text = " Kolejność wykonania ";

        // K3
        K3.AutoSize = true;
        K3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        K3.Location = new Point(350, 19);
        K3.Name = "K3";
        K3.Size = new Size(84, 21);
        K3.TabIndex = 3;
        K3.Text = "na końcu";
        K3.UseVisualStyleBackColor = true;
        K3.Click += new EventHandler(K3_Click);
        K3.Leave += new EventHandler(K3_Click);

        // K2
        K2.AutoSize = true;
        K2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        K2.Location = new Point(246, 19);
        K2.Name = "K2";
        K2.Size = new Size(86, 21);
        K2.TabIndex = 2;
        K2.Text = "po OCEM";
        K2.UseVisualStyleBackColor = true;
        K2.Click += new EventHandler(K2_Click);
        K2.Leave += new EventHandler(K2_Click);

        // K1
        K1.AutoSize = true;
        K1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        K1.Location = new Point(139, 19);
        K1.Name = "K1";
        K1.Size = new Size(84, 21);
        K1.TabIndex = 1;
        K1.Text = "po OCET";
        K1.UseVisualStyleBackColor = true;
        K1.Click += new EventHandler(K1_Click);
        K1.Leave += new EventHandler(K1_Click);

        // K0
        K0.AutoSize = true;
        K0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        K0.Location = new Point(26, 19);
        K0.Name = "K0";
        K0.Size = new Size(107, 21);
        K0.TabIndex = 0;
        K0.Text = "na poczatku ";
        K0.UseVisualStyleBackColor = true;
        K0.Click += new EventHandler(K0_Click);
        K0.Leave += new EventHandler(K0_Click);

        // label4
        label4.AutoSize = true;
        label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        label4.Location = new Point(527, 39);
        label4.Name = "label4";
        label4.Size = new Size(24, 17);
        label4.TabIndex = 1;
        label4.Text = "Lp";

        // panel2
        panel2.Controls.Add(chAP);
        panel2.Controls.Add(tbKontoA);
        panel2.Controls.Add(btnKontoA);
        panel2.Dock = DockStyle.Top;
        panel2.Location = new Point(0, 151);
        panel2.Name = "panel2";
        panel2.Size = new Size(795, 50);
        panel2.TabIndex = 1;

        // chAP
        chAP.AutoSize = true;
        chAP.Location = new Point(558, 12);
        chAP.Name = "chAP";
        chAP.Size = new Size(207, 21);
        chAP.TabIndex = 2;
        chAP.Text = "ANALITYKA PRODUKTOWA";
        chAP.UseVisualStyleBackColor = true;

        // btnKontoA
        btnKontoA.CausesValidation = false;
        btnKontoA.FlatAppearance.BorderSize = 0;
        btnKontoA.FlatStyle = FlatStyle.Flat;
        btnKontoA.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
        btnKontoA.Image = ((System.Drawing.Image)(resources.GetObject("btnKontoA.Image")));
        btnKontoA.ImageAlign = ContentAlignment.MiddleRight;
        btnKontoA.Location = new Point(3, 7);
        btnKontoA.Margin = new Padding(3, 4, 3, 4);
        btnKontoA.Name = "btnKontoA";
        btnKontoA.Size = new Size(100, 28);
        btnKontoA.TabIndex = 0;
        btnKontoA.TabStop = false;
        btnKontoA.Text = "Konto ";
        btnKontoA.TextAlign = ContentAlignment.MiddleLeft;
        btnKontoA.UseVisualStyleBackColor = true;
        btnKontoA.Click += new EventHandler(btnKontoA_Click);

        // panel3
        panel3.Controls.Add(tbKod);
        panel3.Controls.Add(label6);
        panel3.Controls.Add(tbMag);
        panel3.Controls.Add(label5);
        panel3.Controls.Add(chAP2);
        panel3.Controls.Add(tbTresc2);
        panel3.Controls.Add(label3);
        panel3.Controls.Add(tbKonto2);
        panel3.Controls.Add(btnKonto2);
        panel3.Controls.Add(label2);
        panel3.Controls.Add(label1);
        panel3.Controls.Add(tbTresc1);
        panel3.Controls.Add(lblTrescP);
        panel3.Controls.Add(cbStrona1);
        panel3.Controls.Add(lblStronaP);
        panel3.Controls.Add(tbKonto1);
        panel3.Controls.Add(btnKonto1);
        panel3.Dock = DockStyle.Top;
        panel3.Location = new Point(0, 201);
        panel3.Name = "panel3";
        panel3.Size = new Size(795, 296);
        panel3.TabIndex = 2;

        // label6
        label6.AutoSize = true;
        label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        label6.Location = new Point(7, 250);
        label6.Name = "label6";
        label6.Size = new Size(123, 17);
        label6.TabIndex = 15;
        label6.Text = "Kody dokumentów";

        // label5
        label5.AutoSize = true;
        label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        label5.Location = new Point(7, 223);
        label5.Name = "label5";
        label5.Size = new Size(72, 17);
        label5.TabIndex = 13;
        label5.Text = "Magazyny";

        // chAP2
        chAP2.AutoSize = true;
        chAP2.Location = new Point(136, 189);
        chAP2.Name = "chAP2";
        chAP2.Size = new Size(291, 21);
        chAP2.TabIndex = 12;
        chAP2.Text = "ANALITYKA PRODUKTOWA (dla konta 2)\r\n";
        chAP2.UseVisualStyleBackColor = true;

        // label3
        label3.AutoSize = true;
        label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        label3.Location = new Point(7, 162);
        label3.Name = "label3";
        label3.Size = new Size(96, 17);
        label3.TabIndex = 10;
        label3.Text = "Treśc dekretu";

        // btnKonto2
        btnKonto2.CausesValidation = false;
        btnKonto2.FlatAppearance.BorderSize = 0;
        btnKonto2.FlatStyle = FlatStyle.Flat;
        btnKonto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        btnKonto2.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto2.Image")));
        btnKonto2.ImageAlign = ContentAlignment.MiddleRight;
        btnKonto2.Location = new Point(3, 130);
        btnKonto2.Margin = new Padding(3, 4, 3, 4);
        btnKonto2.Name = "btnKonto2";
        btnKonto2.Size = new Size(100, 28);
        btnKonto2.TabIndex = 8;
        btnKonto2.TabStop = false;
        btnKonto2.Text = "Konto  2";
        btnKonto2.TextAlign = ContentAlignment.MiddleLeft;
        btnKonto2.UseVisualStyleBackColor = true;
        btnKonto2.Click += new EventHandler(btnKonto2_Click);

        // label2
        label2.AutoSize = true;
        label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        label2.Location = new Point(112, 101);
        label2.Name = "label2";
        label2.Size = new Size(392, 17);
        label2.TabIndex = 7;
        label2.Text = "Konto 1 puste -> księgowania na Konto po przeciwnej stronie";

        // label1
        label1.AutoSize = true;
        label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
        label1.Location = new Point(12, 10);
        label1.Name = "label1";
        label1.Size = new Size(111, 20);
        label1.TabIndex = 6;
        label1.Text = "Zaksieguj na";

        // lblTrescP
        lblTrescP.AutoSize = true;
        lblTrescP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        lblTrescP.Location = new Point(7, 77);
        lblTrescP.Name = "lblTrescP";
        lblTrescP.Size = new Size(96, 17);
        lblTrescP.TabIndex = 4;
        lblTrescP.Text = "Treśc dekretu";

        // lblStronaP
        lblStronaP.AutoSize = true;
        lblStronaP.Location = new Point(574, 51);
        lblStronaP.Name = "lblStronaP";
        lblStronaP.Size = new Size(50, 17);
        lblStronaP.TabIndex = 2;
        lblStronaP.Text = "Strona";

        // btnKonto1
        btnKonto1.CausesValidation = false;
        btnKonto1.FlatAppearance.BorderSize = 0;
        btnKonto1.FlatStyle = FlatStyle.Flat;
        btnKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        btnKonto1.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto1.Image")));
        btnKonto1.ImageAlign = ContentAlignment.MiddleRight;
        btnKonto1.Location = new Point(3, 45);
        btnKonto1.Margin = new Padding(3, 4, 3, 4);
        btnKonto1.Name = "btnKonto1";
        btnKonto1.Size = new Size(100, 28);
        btnKonto1.TabIndex = 0;
        btnKonto1.TabStop = false;
        btnKonto1.Text = "Konto  1";
        btnKonto1.TextAlign = ContentAlignment.MiddleLeft;
        btnKonto1.UseVisualStyleBackColor = true;
        btnKonto1.Click += new EventHandler(btnKonto1_Click);

        // tbKod
        tbKod.AutoSelectText = false;
        tbKod.FocusedBackColor = Color.LemonChiffon;
        tbKod.FocusedForeColor = Color.Black;
        tbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        errorProv.SetIconAlignment(tbKod, ErrorIconAlignment.MiddleLeft);
        tbKod.Location = new Point(136, 244);
        tbKod.Margin = new Padding(3, 4, 3, 4);
        tbKod.Name = "tbKod";
        tbKod.Size = new Size(572, 26);
        tbKod.TabIndex = 16;

        // tbMag
        tbMag.AutoSelectText = false;
        tbMag.FocusedBackColor = Color.LemonChiffon;
        tbMag.FocusedForeColor = Color.Black;
        tbMag.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        errorProv.SetIconAlignment(tbMag, ErrorIconAlignment.MiddleLeft);
        tbMag.Location = new Point(136, 217);
        tbMag.Margin = new Padding(3, 4, 3, 4);
        tbMag.Name = "tbMag";
        tbMag.Size = new Size(572, 26);
        tbMag.TabIndex = 14;

        // tbTresc2
        tbTresc2.AutoSelectText = false;
        tbTresc2.FocusedBackColor = Color.LemonChiffon;
        tbTresc2.FocusedForeColor = Color.Black;
        tbTresc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        errorProv.SetIconAlignment(tbTresc2, ErrorIconAlignment.MiddleLeft);
        tbTresc2.Location = new Point(115, 156);
        tbTresc2.Margin = new Padding(3, 4, 3, 4);
        tbTresc2.Name = "tbTresc2";
        tbTresc2.Size = new Size(593, 26);
        tbTresc2.TabIndex = 11;

        // tbKonto2
        tbKonto2.AutoSelectText = false;
        tbKonto2.FocusedBackColor = Color.LemonChiffon;
        tbKonto2.FocusedForeColor = Color.Black;
        tbKonto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        errorProv.SetIconAlignment(tbKonto2, ErrorIconAlignment.MiddleLeft);
        tbKonto2.Location = new Point(115, 130);
        tbKonto2.Margin = new Padding(3, 4, 3, 4);
        tbKonto2.Name = "tbKonto2";
        tbKonto2.Size = new Size(425, 26);
        tbKonto2.TabIndex = 9;
        tbKonto2.Leave += new EventHandler(tbKonto2_Leave);

        // tbTresc1
        tbTresc1.AutoSelectText = false;
        tbTresc1.FocusedBackColor = Color.LemonChiffon;
        tbTresc1.FocusedForeColor = Color.Black;
        tbTresc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        errorProv.SetIconAlignment(tbTresc1, ErrorIconAlignment.MiddleLeft);
        tbTresc1.Location = new Point(115, 71);
        tbTresc1.Margin = new Padding(3, 4, 3, 4);
        tbTresc1.Name = "tbTresc1";
        tbTresc1.Size = new Size(593, 26);
        tbTresc1.TabIndex = 5;

        // cbStrona1
        cbStrona1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        cbStrona1.AutoCompleteSource = AutoCompleteSource.ListItems;
        cbStrona1.FocusedBackColor = Color.LemonChiffon;
        cbStrona1.FocusedForeColor = Color.Black;
        cbStrona1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        cbStrona1.FormattingEnabled = true;
        cbStrona1.Items.AddRange(new object[] { "Wn", "Ma" });
        cbStrona1.Location = new Point(639, 45);
        cbStrona1.Margin = new Padding(3, 4, 3, 4);
        cbStrona1.Name = "cbStrona1";
        cbStrona1.Size = new Size(69, 28);
        cbStrona1.TabIndex = 3;

        // tbKonto1
        tbKonto1.AutoSelectText = false;
        tbKonto1.FocusedBackColor = Color.LemonChiffon;
        tbKonto1.FocusedForeColor = Color.Black;
        tbKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        errorProv.SetIconAlignment(tbKonto1, ErrorIconAlignment.MiddleLeft);
        tbKonto1.Location = new Point(115, 45);
        tbKonto1.Margin = new Padding(3, 4, 3, 4);
        tbKonto1.Name = "tbKonto1";
        tbKonto1.Size = new Size(425, 26);
        tbKonto1.TabIndex = 1;
        tbKonto1.Leave += new EventHandler(tbKonto1_Leave);

        // tbKontoA
        tbKontoA.AutoSelectText = false;
        tbKontoA.FocusedBackColor = Color.LemonChiffon;
        tbKontoA.FocusedForeColor = Color.Black;
        tbKontoA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
        errorProv.SetIconAlignment(tbKontoA, ErrorIconAlignment.MiddleLeft);
        tbKontoA.Location = new Point(115, 7);
        tbKontoA.Margin = new Padding(3, 4, 3, 4);
        tbKontoA.Name = "tbKontoA";
        tbKontoA.Size = new Size(425, 26);
        tbKontoA.TabIndex = 1;
        tbKontoA.Leave += new EventHandler(tbKontoA_Leave);
        tbKontoA.Validating += new System.ComponentModel.CancelEventHandler(tbKontoA_Validating);
        tbKontoA.Validated += new EventHandler(tbKontoA_Validated);

        // tbLp
        tbLp.AutoSelectText = false;
        tbLp.FocusedBackColor = Color.LemonChiffon;
        tbLp.FocusedForeColor = Color.Black;
        errorProv.SetIconAlignment(tbLp, ErrorIconAlignment.MiddleLeft);
        tbLp.Location = new Point(558, 36);
        tbLp.Name = "tbLp";
        tbLp.Size = new Size(86, 23);
        tbLp.TabIndex = 2;
        tbLp.Validating += new System.ComponentModel.CancelEventHandler(tbLp_Validating);
        tbLp.Validated += new EventHandler(tbLp_Validated);

        // tbAktualizacja
        tbAktualizacja.AutoSelectText = false;
        tbAktualizacja.BackColor = SystemColors.Control;
        tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
        tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
        tbAktualizacja.FocusedForeColor = Color.Black;
        tbAktualizacja.Location = new Point(442, 4);
        tbAktualizacja.Name = "tbAktualizacja";
        tbAktualizacja.ReadOnly = true;
        tbAktualizacja.Size = new Size(228, 23);
        tbAktualizacja.TabIndex = 3;
        tbAktualizacja.TabStop = false;

        // tbUzytkownik
        tbUzytkownik.AutoSelectText = false;
        tbUzytkownik.BackColor = SystemColors.Control;
        tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
        tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
        tbUzytkownik.FocusedForeColor = Color.Black;
        tbUzytkownik.Location = new Point(106, 4);
        tbUzytkownik.Name = "tbUzytkownik";
        tbUzytkownik.ReadOnly = true;
        tbUzytkownik.Size = new Size(276, 23);
        tbUzytkownik.TabIndex = 1;
        tbUzytkownik.TabStop = false;
		
        // F_RozlMiesPrzeks1_Add
        AutoScaleDimensions = new SizeF(8F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        AutoValidate = AutoValidate.EnableAllowFocusChange;
        CancelButton = btnExit;
        ClientSize = new Size(910, 558);
        Controls.Add(panel3);
        Controls.Add(panel2);
        Controls.Add(panel1);
        Controls.Add(panBottom);
        Controls.Add(pan1);
        Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "F_RozlMiesPrzeks1_Add";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Algorytmy przeksiegowania kont    - dodawanie/edycja pozycji";
        Load += new EventHandler(F_RozlMiesPrzeks1_Add_Load);
        Shown += new EventHandler(F_RozlMiesPrzeks1_Add_Shown);
        KeyDown += new KeyEventHandler(F_RozlMiesPrzeks1_Add_KeyDown);

        pan1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
        panBottom.ResumeLayout(false);
        panBottom.PerformLayout();
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        groupC.ResumeLayout(false);
        groupC.PerformLayout();
        groupK.ResumeLayout(false);
        groupK.PerformLayout();
        panel2.ResumeLayout(false);
        panel2.PerformLayout();
        panel3.ResumeLayout(false);
        panel3.PerformLayout();
        ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components;
    private Panel pan1;
    private Button btnExit;
    private Button btnSave;
    private ErrorProvider errorProv;
    private ToolTip toolTip;
    private Panel panBottom;
    private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
    private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
    private Panel panel1;
    private Label label4;
    private gnCommonControls.gnTextBoxCtrl tbLp;
    private Panel panel2;
    private gnCommonControls.gnTextBoxCtrl tbKontoA;
    private Button btnKontoA;
    private Panel panel3;
    private gnCommonControls.gnTextBoxCtrl tbTresc1;
    private Label lblTrescP;
    private gnCommonControls.gnComboBoxCtrl cbStrona1;
    private Label lblStronaP;
    private gnCommonControls.gnTextBoxCtrl tbKonto1;
    private Button btnKonto1;
    private Label label1;
    private GroupBox groupC;
    private RadioButton C2;
    private RadioButton C1;
    private RadioButton C0;
    private GroupBox groupK;
    private RadioButton K3;
    private RadioButton K2;
    private RadioButton K1;
    private RadioButton K0;
    private gnCommonControls.gnTextBoxCtrl tbKod;
    private Label label6;
    private gnCommonControls.gnTextBoxCtrl tbMag;
    private Label label5;
    private CheckBox chAP2;
    private gnCommonControls.gnTextBoxCtrl tbTresc2;
    private Label label3;
    private gnCommonControls.gnTextBoxCtrl tbKonto2;
    private Button btnKonto2;
    private Label label2;
    private CheckBox chAP;
}
