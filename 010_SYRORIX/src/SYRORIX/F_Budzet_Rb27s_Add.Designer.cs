namespace SYRORIX
{
    partial class F_Budzet_Rb27s_Add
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
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Budzet_Rb27s_Add));
            this.LNrPaczki = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.brnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.chSS = new System.Windows.Forms.CheckBox();
            this.LJedn = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LOkr = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblP8 = new System.Windows.Forms.Label();
            this.lblP9 = new System.Windows.Forms.Label();
            this.lblP10 = new System.Windows.Forms.Label();
            this.lblP14 = new System.Windows.Forms.Label();
            this.lblP15 = new System.Windows.Forms.Label();
            this.lblP12 = new System.Windows.Forms.Label();
            this.lblP11 = new System.Windows.Forms.Label();
            this.lblP13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tbMM = new gnCommonControls.gnTextBoxCtrl();
            this.tbP13 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP12 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP11 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP15 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP14 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP10 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP9 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP8 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP7 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP6 = new gnCommonControls.gnTextBoxCtrl();
            this.tbP5 = new gnCommonControls.gnTextBoxCtrl();
            this.tbParagraf = new gnCommonControls.gnTextBoxCtrl();
            this.tbRozdzial = new gnCommonControls.gnTextBoxCtrl();
            this.tbP4 = new gnCommonControls.gnTextBoxCtrl();
            this.tbDzial = new gnCommonControls.gnTextBoxCtrl();
            this.cbZadanie = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(495, 538);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 40;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(163, 538);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 38;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // LNrPaczki
            // 
            this.LNrPaczki.AutoSize = true;
            this.LNrPaczki.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LNrPaczki.Location = new System.Drawing.Point(15, 79);
            this.LNrPaczki.Name = "LNrPaczki";
            this.LNrPaczki.Size = new System.Drawing.Size(39, 17);
            this.LNrPaczki.TabIndex = 2;
            this.LNrPaczki.Text = "Dział";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // brnExit
            // 
            this.brnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.brnExit.CausesValidation = false;
            this.brnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.brnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.brnExit.Image = ((System.Drawing.Image)(resources.GetObject("brnExit.Image")));
            this.brnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.brnExit.Location = new System.Drawing.Point(795, 44);
            this.brnExit.Name = "brnExit";
            this.brnExit.Size = new System.Drawing.Size(94, 25);
            this.brnExit.TabIndex = 43;
            this.brnExit.Text = "Zakończ";
            this.brnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.brnExit.UseVisualStyleBackColor = true;
            this.brnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(795, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 42;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chSS
            // 
            this.chSS.AutoSize = true;
            this.chSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chSS.Location = new System.Drawing.Point(15, 450);
            this.chSS.Name = "chSS";
            this.chSS.Size = new System.Drawing.Size(129, 21);
            this.chSS.TabIndex = 33;
            this.chSS.Text = "środki specjalne";
            this.chSS.UseVisualStyleBackColor = true;
            // 
            // LJedn
            // 
            this.LJedn.AutoSize = true;
            this.LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LJedn.Location = new System.Drawing.Point(12, 23);
            this.LJedn.Name = "LJedn";
            this.LJedn.Size = new System.Drawing.Size(35, 15);
            this.LJedn.TabIndex = 0;
            this.LJedn.Text = "jedn";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(15, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "Plan (4)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(178, 454);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 17);
            this.label3.TabIndex = 34;
            this.label3.Text = "Zadanie";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(151, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Rozdział";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(451, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "Paragraf";
            // 
            // LOkr
            // 
            this.LOkr.AutoSize = true;
            this.LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LOkr.Location = new System.Drawing.Point(14, 48);
            this.LOkr.Name = "LOkr";
            this.LOkr.Size = new System.Drawing.Size(27, 15);
            this.LOkr.TabIndex = 1;
            this.LOkr.Text = "okr";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(15, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "Należności (5)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(15, 167);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "Potrącenia (6)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(15, 195);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(131, 15);
            this.label6.TabIndex = 14;
            this.label6.Text = "Dochody wykonane (7)";
            // 
            // lblP8
            // 
            this.lblP8.AutoSize = true;
            this.lblP8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP8.Location = new System.Drawing.Point(15, 223);
            this.lblP8.Name = "lblP8";
            this.lblP8.Size = new System.Drawing.Size(133, 15);
            this.lblP8.TabIndex = 16;
            this.lblP8.Text = "Dochody otrzymane (8)";
            // 
            // lblP9
            // 
            this.lblP9.AutoSize = true;
            this.lblP9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP9.Location = new System.Drawing.Point(15, 251);
            this.lblP9.Name = "lblP9";
            this.lblP9.Size = new System.Drawing.Size(208, 15);
            this.lblP9.TabIndex = 18;
            this.lblP9.Tag = "";
            this.lblP9.Text = " Saldo końcowe - ogółem należności";
            // 
            // lblP10
            // 
            this.lblP10.AutoSize = true;
            this.lblP10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP10.Location = new System.Drawing.Point(474, 251);
            this.lblP10.Name = "lblP10";
            this.lblP10.Size = new System.Drawing.Size(126, 15);
            this.lblP10.TabIndex = 20;
            this.lblP10.Tag = "";
            this.lblP10.Text = "w tym zaległości netto";
            // 
            // lblP14
            // 
            this.lblP14.AutoSize = true;
            this.lblP14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP14.Location = new System.Drawing.Point(34, 391);
            this.lblP14.Name = "lblP14";
            this.lblP14.Size = new System.Drawing.Size(200, 15);
            this.lblP14.TabIndex = 29;
            this.lblP14.Tag = "";
            this.lblP14.Text = "Umorzenie zaległości podatkowych";
            // 
            // lblP15
            // 
            this.lblP15.AutoSize = true;
            this.lblP15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP15.Location = new System.Drawing.Point(34, 421);
            this.lblP15.Name = "lblP15";
            this.lblP15.Size = new System.Drawing.Size(579, 15);
            this.lblP15.TabIndex = 31;
            this.lblP15.Tag = "";
            this.lblP15.Text = "Rozłożenie na raty, odroczenie terminu płatności, zwolnienie z obowiążku pobrania" +
    ", ograniczenie poboru";
            // 
            // lblP12
            // 
            this.lblP12.AutoSize = true;
            this.lblP12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP12.Location = new System.Drawing.Point(15, 307);
            this.lblP12.Name = "lblP12";
            this.lblP12.Size = new System.Drawing.Size(437, 15);
            this.lblP12.TabIndex = 24;
            this.lblP12.Tag = "";
            this.lblP12.Text = " Skutki obniżenia górnych stawek podatków obliczone za okres sprawozdawczy";
            // 
            // lblP11
            // 
            this.lblP11.AutoSize = true;
            this.lblP11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP11.Location = new System.Drawing.Point(15, 279);
            this.lblP11.Name = "lblP11";
            this.lblP11.Size = new System.Drawing.Size(175, 15);
            this.lblP11.TabIndex = 22;
            this.lblP11.Tag = " Saldo końcowe - nadpłaty";
            this.lblP11.Text = " Saldo końcowe - nadpłaty (11)";
            // 
            // lblP13
            // 
            this.lblP13.AutoSize = true;
            this.lblP13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblP13.Location = new System.Drawing.Point(15, 335);
            this.lblP13.Name = "lblP13";
            this.lblP13.Size = new System.Drawing.Size(484, 15);
            this.lblP13.TabIndex = 26;
            this.lblP13.Tag = "";
            this.lblP13.Text = " Skutki udzelenia ulg i zwolnień obliczone za okres spr. (bez ulg i zwolnień ustaw" +
    "owych)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(15, 367);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(706, 15);
            this.label16.TabIndex = 28;
            this.label16.Text = " Skutki decyzji wydanych przez organ podatkowy na podstawie ustawy - Ordynacja Po" +
    "datkowa, obliczone za okres spawozdawczy";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(15, 489);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(180, 15);
            this.label17.TabIndex = 36;
            this.label17.Text = "Dochody wykonane (7) za okres";
            // 
            // tbMM
            // 
            this.tbMM.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbMM.AllowNegativeSign = false;
            this.tbMM.AutoSelectText = false;
            this.tbMM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMM.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMM.Hint = null;
            this.tbMM.HintForeColor = System.Drawing.Color.Gray;
            this.tbMM.Location = new System.Drawing.Point(244, 483);
            this.tbMM.Name = "tbMM";
            this.tbMM.Size = new System.Drawing.Size(188, 26);
            this.tbMM.TabIndex = 37;
            // 
            // tbP13
            // 
            this.tbP13.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP13.AllowNegativeSign = false;
            this.tbP13.AutoSelectText = false;
            this.tbP13.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP13.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP13.Hint = null;
            this.tbP13.HintForeColor = System.Drawing.Color.Gray;
            this.tbP13.Location = new System.Drawing.Point(647, 329);
            this.tbP13.Name = "tbP13";
            this.tbP13.Size = new System.Drawing.Size(188, 26);
            this.tbP13.TabIndex = 27;
            // 
            // tbP12
            // 
            this.tbP12.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP12.AllowNegativeSign = false;
            this.tbP12.AutoSelectText = false;
            this.tbP12.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP12.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP12.Hint = null;
            this.tbP12.HintForeColor = System.Drawing.Color.Gray;
            this.tbP12.Location = new System.Drawing.Point(647, 301);
            this.tbP12.Name = "tbP12";
            this.tbP12.Size = new System.Drawing.Size(188, 26);
            this.tbP12.TabIndex = 25;
            // 
            // tbP11
            // 
            this.tbP11.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP11.AllowNegativeSign = false;
            this.tbP11.AutoSelectText = false;
            this.tbP11.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP11.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP11.Hint = null;
            this.tbP11.HintForeColor = System.Drawing.Color.Gray;
            this.tbP11.Location = new System.Drawing.Point(244, 273);
            this.tbP11.Name = "tbP11";
            this.tbP11.Size = new System.Drawing.Size(188, 26);
            this.tbP11.TabIndex = 23;
            // 
            // tbP15
            // 
            this.tbP15.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP15.AllowNegativeSign = false;
            this.tbP15.AutoSelectText = false;
            this.tbP15.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP15.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP15.Hint = null;
            this.tbP15.HintForeColor = System.Drawing.Color.Gray;
            this.tbP15.Location = new System.Drawing.Point(647, 415);
            this.tbP15.Name = "tbP15";
            this.tbP15.Size = new System.Drawing.Size(188, 26);
            this.tbP15.TabIndex = 32;
            // 
            // tbP14
            // 
            this.tbP14.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP14.AllowNegativeSign = false;
            this.tbP14.AutoSelectText = false;
            this.tbP14.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP14.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP14.Hint = null;
            this.tbP14.HintForeColor = System.Drawing.Color.Gray;
            this.tbP14.Location = new System.Drawing.Point(647, 385);
            this.tbP14.Name = "tbP14";
            this.tbP14.Size = new System.Drawing.Size(188, 26);
            this.tbP14.TabIndex = 30;
            // 
            // tbP10
            // 
            this.tbP10.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP10.AllowNegativeSign = false;
            this.tbP10.AutoSelectText = false;
            this.tbP10.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP10.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP10.Hint = null;
            this.tbP10.HintForeColor = System.Drawing.Color.Gray;
            this.tbP10.Location = new System.Drawing.Point(647, 245);
            this.tbP10.Name = "tbP10";
            this.tbP10.Size = new System.Drawing.Size(188, 26);
            this.tbP10.TabIndex = 21;
            // 
            // tbP9
            // 
            this.tbP9.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP9.AllowNegativeSign = false;
            this.tbP9.AutoSelectText = false;
            this.tbP9.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP9.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP9.Hint = null;
            this.tbP9.HintForeColor = System.Drawing.Color.Gray;
            this.tbP9.Location = new System.Drawing.Point(244, 245);
            this.tbP9.Name = "tbP9";
            this.tbP9.Size = new System.Drawing.Size(189, 26);
            this.tbP9.TabIndex = 19;
            // 
            // tbP8
            // 
            this.tbP8.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP8.AllowNegativeSign = false;
            this.tbP8.AutoSelectText = false;
            this.tbP8.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP8.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP8.Hint = null;
            this.tbP8.HintForeColor = System.Drawing.Color.Gray;
            this.tbP8.Location = new System.Drawing.Point(244, 217);
            this.tbP8.Name = "tbP8";
            this.tbP8.Size = new System.Drawing.Size(188, 26);
            this.tbP8.TabIndex = 17;
            // 
            // tbP7
            // 
            this.tbP7.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP7.AllowNegativeSign = false;
            this.tbP7.AutoSelectText = false;
            this.tbP7.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP7.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP7.Hint = null;
            this.tbP7.HintForeColor = System.Drawing.Color.Gray;
            this.tbP7.Location = new System.Drawing.Point(244, 189);
            this.tbP7.Name = "tbP7";
            this.tbP7.Size = new System.Drawing.Size(188, 26);
            this.tbP7.TabIndex = 15;
            // 
            // tbP6
            // 
            this.tbP6.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP6.AllowNegativeSign = false;
            this.tbP6.AutoSelectText = false;
            this.tbP6.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP6.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP6.Hint = null;
            this.tbP6.HintForeColor = System.Drawing.Color.Gray;
            this.tbP6.Location = new System.Drawing.Point(244, 161);
            this.tbP6.Name = "tbP6";
            this.tbP6.Size = new System.Drawing.Size(188, 26);
            this.tbP6.TabIndex = 13;
            // 
            // tbP5
            // 
            this.tbP5.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP5.AllowNegativeSign = false;
            this.tbP5.AutoSelectText = false;
            this.tbP5.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP5.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP5.Hint = null;
            this.tbP5.HintForeColor = System.Drawing.Color.Gray;
            this.tbP5.Location = new System.Drawing.Point(244, 133);
            this.tbP5.Name = "tbP5";
            this.tbP5.Size = new System.Drawing.Size(188, 26);
            this.tbP5.TabIndex = 11;
            // 
            // tbParagraf
            // 
            this.tbParagraf.AllowNegativeSign = false;
            this.tbParagraf.AutoSelectText = false;
            this.tbParagraf.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbParagraf.FocusedForeColor = System.Drawing.Color.Black;
            this.tbParagraf.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbParagraf.Hint = null;
            this.tbParagraf.HintForeColor = System.Drawing.Color.Gray;
            this.tbParagraf.Location = new System.Drawing.Point(524, 70);
            this.tbParagraf.Name = "tbParagraf";
            this.tbParagraf.Size = new System.Drawing.Size(213, 26);
            this.tbParagraf.TabIndex = 7;
            this.tbParagraf.Validated += new System.EventHandler(this.tbParagraf_Validated);
            this.tbParagraf.Validating += new System.ComponentModel.CancelEventHandler(this.tbParagraf_Validating);
            // 
            // tbRozdzial
            // 
            this.tbRozdzial.AllowNegativeSign = false;
            this.tbRozdzial.AutoSelectText = false;
            this.tbRozdzial.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRozdzial.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRozdzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRozdzial.Hint = null;
            this.tbRozdzial.HintForeColor = System.Drawing.Color.Gray;
            this.tbRozdzial.Location = new System.Drawing.Point(219, 73);
            this.tbRozdzial.Name = "tbRozdzial";
            this.tbRozdzial.Size = new System.Drawing.Size(213, 26);
            this.tbRozdzial.TabIndex = 5;
            this.tbRozdzial.Validated += new System.EventHandler(this.tbRozdzial_Validated);
            this.tbRozdzial.Validating += new System.ComponentModel.CancelEventHandler(this.tbRozdzial_Validating);
            // 
            // tbP4
            // 
            this.tbP4.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbP4.AllowNegativeSign = false;
            this.tbP4.AutoSelectText = false;
            this.tbP4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbP4.FocusedForeColor = System.Drawing.Color.Black;
            this.tbP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbP4.Hint = null;
            this.tbP4.HintForeColor = System.Drawing.Color.Gray;
            this.tbP4.Location = new System.Drawing.Point(244, 105);
            this.tbP4.Name = "tbP4";
            this.tbP4.Size = new System.Drawing.Size(188, 26);
            this.tbP4.TabIndex = 9;
            // 
            // tbDzial
            // 
            this.tbDzial.AllowNegativeSign = false;
            this.tbDzial.AutoSelectText = false;
            this.tbDzial.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDzial.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDzial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbDzial.Hint = null;
            this.tbDzial.HintForeColor = System.Drawing.Color.Gray;
            this.tbDzial.Location = new System.Drawing.Point(60, 73);
            this.tbDzial.Name = "tbDzial";
            this.tbDzial.Size = new System.Drawing.Size(78, 26);
            this.tbDzial.TabIndex = 3;
            this.tbDzial.Validated += new System.EventHandler(this.tbDzial_Validated);
            this.tbDzial.Validating += new System.ComponentModel.CancelEventHandler(this.tbDzial_Validating);
            // 
            // cbZadanie
            // 
            this.cbZadanie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZadanie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZadanie.BackColor = System.Drawing.SystemColors.Window;
            this.cbZadanie.DisplayMemberColList = new string[0];
            this.cbZadanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZadanie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZadanie.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZadanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZadanie.FormattingEnabled = true;
            this.cbZadanie.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbZadanie.Location = new System.Drawing.Point(244, 448);
            this.cbZadanie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbZadanie.Name = "cbZadanie";
            this.cbZadanie.Size = new System.Drawing.Size(591, 27);
            this.cbZadanie.TabIndex = 35;
            this.cbZadanie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbZadanie_KeyDown);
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
            this.tbAktualizacja.Location = new System.Drawing.Point(537, 535);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 41;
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
            this.tbUzytkownik.Location = new System.Drawing.Point(243, 535);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 39;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_Budzet_Rb27s_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.brnExit;
            this.ClientSize = new System.Drawing.Size(916, 568);
            this.Controls.Add(this.tbMM);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tbP13);
            this.Controls.Add(this.lblP13);
            this.Controls.Add(this.tbP12);
            this.Controls.Add(this.lblP12);
            this.Controls.Add(this.tbP11);
            this.Controls.Add(this.lblP11);
            this.Controls.Add(this.tbP15);
            this.Controls.Add(this.lblP15);
            this.Controls.Add(this.tbP14);
            this.Controls.Add(this.lblP14);
            this.Controls.Add(this.tbP10);
            this.Controls.Add(this.lblP10);
            this.Controls.Add(this.tbP9);
            this.Controls.Add(this.lblP9);
            this.Controls.Add(this.tbP8);
            this.Controls.Add(this.lblP8);
            this.Controls.Add(this.tbP7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbP6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbP5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LOkr);
            this.Controls.Add(this.tbParagraf);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbRozdzial);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbP4);
            this.Controls.Add(this.tbDzial);
            this.Controls.Add(this.cbZadanie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LJedn);
            this.Controls.Add(this.chSS);
            this.Controls.Add(this.brnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.LNrPaczki);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Budzet_Rb27s_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sprawozdanie Rb27s    dodawanie / edycja pozycji";
            this.Shown += new System.EventHandler(this.F_Budzet_Rb27s_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Budzet_Rb27s_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button brnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label LNrPaczki;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chSS;
        private System.Windows.Forms.Label LJedn;
        private gnCommonControls.gnComboBoxCtrlEx cbZadanie;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbP4;
        private gnCommonControls.gnTextBoxCtrl tbDzial;
        private gnCommonControls.gnTextBoxCtrl tbParagraf;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnTextBoxCtrl tbRozdzial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LOkr;
        private gnCommonControls.gnTextBoxCtrl tbP6;
        private System.Windows.Forms.Label label5;
        private gnCommonControls.gnTextBoxCtrl tbP5;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbP7;
        private System.Windows.Forms.Label label6;
        private gnCommonControls.gnTextBoxCtrl tbP8;
        private System.Windows.Forms.Label lblP8;
        private gnCommonControls.gnTextBoxCtrl tbP15;
        private System.Windows.Forms.Label lblP15;
        private gnCommonControls.gnTextBoxCtrl tbP14;
        private System.Windows.Forms.Label lblP14;
        private gnCommonControls.gnTextBoxCtrl tbP10;
        private System.Windows.Forms.Label lblP10;
        private gnCommonControls.gnTextBoxCtrl tbP9;
        private System.Windows.Forms.Label lblP9;
        private gnCommonControls.gnTextBoxCtrl tbP12;
        private System.Windows.Forms.Label lblP12;
        private gnCommonControls.gnTextBoxCtrl tbP11;
        private System.Windows.Forms.Label lblP11;
        private gnCommonControls.gnTextBoxCtrl tbP13;
        private System.Windows.Forms.Label lblP13;
        private System.Windows.Forms.Label label16;
        private gnCommonControls.gnTextBoxCtrl tbMM;
        private System.Windows.Forms.Label label17;

    }
}
