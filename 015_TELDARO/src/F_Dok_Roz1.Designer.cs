namespace TELDARO
{
    partial class F_Dok_Roz1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dok_Roz1));
            this.lblDataWystawienia = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblNrDok = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblDataRozchodu = new System.Windows.Forms.Label();
            this.gbOpis = new System.Windows.Forms.GroupBox();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.gbFaKor = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.tbUmorzenieA2 = new gnCommonControls.gnTextBoxCtrl();
            this.panel23 = new System.Windows.Forms.Panel();
            this.tbWartInwA2 = new gnCommonControls.gnTextBoxCtrl();
            this.panel20 = new System.Windows.Forms.Panel();
            this.tbUmorzenieA1 = new gnCommonControls.gnTextBoxCtrl();
            this.panel21 = new System.Windows.Forms.Panel();
            this.tbWartInwA1 = new gnCommonControls.gnTextBoxCtrl();
            this.panel19 = new System.Windows.Forms.Panel();
            this.tbUmorzenieA = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.tbWartInwA = new gnCommonControls.gnTextBoxCtrl();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lblInaczejA = new System.Windows.Forms.Label();
            this.lblKosztowoA = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lblNazwaSTW = new System.Windows.Forms.Label();
            this.tbNumer = new gnCommonControls.gnTextBoxCtrl();
            this.lblNumer = new System.Windows.Forms.Label();
            this.tbNrKolejny = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrKolejny = new System.Windows.Forms.Label();
            this.btnZnajdzSTW = new System.Windows.Forms.Button();
            this.cbRodzaj = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.gbZmiany = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbUmorzenie2 = new gnCommonControls.gnTextBoxCtrl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbWartInw2 = new gnCommonControls.gnTextBoxCtrl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbUmorzenie1 = new gnCommonControls.gnTextBoxCtrl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tbWartInw1 = new gnCommonControls.gnTextBoxCtrl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tbUmorzenie = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tbWartInw = new gnCommonControls.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.lblInaczej = new System.Windows.Forms.Label();
            this.lblKosztowo = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpDataRozchodu = new gnCommonControls.gnDateTimePicker();
            this.dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            this.tbNrDok = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbOpis.SuspendLayout();
            this.gbFaKor.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.gbZmiany.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRozchodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(361, 557);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 12;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(26, 557);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 10;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.AutoSize = true;
            this.lblDataWystawienia.Location = new System.Drawing.Point(412, 12);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(98, 15);
            this.lblDataWystawienia.TabIndex = 2;
            this.lblDataWystawienia.Text = "Data dokumentu";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(785, 43);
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
            this.btnSave.Location = new System.Drawing.Point(785, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblNrDok
            // 
            this.lblNrDok.AutoSize = true;
            this.lblNrDok.Location = new System.Drawing.Point(13, 14);
            this.lblNrDok.Name = "lblNrDok";
            this.lblNrDok.Size = new System.Drawing.Size(110, 15);
            this.lblNrDok.TabIndex = 0;
            this.lblNrDok.Text = "Numer dokumentu";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblDataRozchodu
            // 
            this.lblDataRozchodu.AutoSize = true;
            this.lblDataRozchodu.Location = new System.Drawing.Point(419, 39);
            this.lblDataRozchodu.Name = "lblDataRozchodu";
            this.lblDataRozchodu.Size = new System.Drawing.Size(80, 15);
            this.lblDataRozchodu.TabIndex = 4;
            this.lblDataRozchodu.Text = "Data operacji";
            // 
            // gbOpis
            // 
            this.gbOpis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOpis.Controls.Add(this.tbOpis);
            this.gbOpis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbOpis.Location = new System.Drawing.Point(12, 418);
            this.gbOpis.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbOpis.Name = "gbOpis";
            this.gbOpis.Size = new System.Drawing.Size(852, 113);
            this.gbOpis.TabIndex = 9;
            this.gbOpis.TabStop = false;
            this.gbOpis.Text = "Opis dokumentu";
            // 
            // tbOpis
            // 
            this.tbOpis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Hint = null;
            this.tbOpis.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpis.Location = new System.Drawing.Point(6, 20);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(840, 87);
            this.tbOpis.TabIndex = 0;
            // 
            // gbFaKor
            // 
            this.gbFaKor.Controls.Add(this.label7);
            this.gbFaKor.Controls.Add(this.panel22);
            this.gbFaKor.Controls.Add(this.panel23);
            this.gbFaKor.Controls.Add(this.panel20);
            this.gbFaKor.Controls.Add(this.panel21);
            this.gbFaKor.Controls.Add(this.panel19);
            this.gbFaKor.Controls.Add(this.panel18);
            this.gbFaKor.Controls.Add(this.lblInaczejA);
            this.gbFaKor.Controls.Add(this.lblKosztowoA);
            this.gbFaKor.Controls.Add(this.lbl4);
            this.gbFaKor.Controls.Add(this.lblNazwaSTW);
            this.gbFaKor.Controls.Add(this.tbNumer);
            this.gbFaKor.Controls.Add(this.lblNumer);
            this.gbFaKor.Controls.Add(this.tbNrKolejny);
            this.gbFaKor.Controls.Add(this.lblNrKolejny);
            this.gbFaKor.Controls.Add(this.btnZnajdzSTW);
            this.gbFaKor.Controls.Add(this.cbRodzaj);
            this.gbFaKor.Controls.Add(this.lblRodzaj);
            this.gbFaKor.Location = new System.Drawing.Point(11, 74);
            this.gbFaKor.Name = "gbFaKor";
            this.gbFaKor.Size = new System.Drawing.Size(852, 204);
            this.gbFaKor.TabIndex = 6;
            this.gbFaKor.TabStop = false;
            this.gbFaKor.Text = "Śrokek trwały";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(6, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(213, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "Stan na koniec miesiąca daty operacji";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.tbUmorzenieA2);
            this.panel22.Location = new System.Drawing.Point(584, 162);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(200, 28);
            this.panel22.TabIndex = 17;
            // 
            // tbUmorzenieA2
            // 
            this.tbUmorzenieA2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUmorzenieA2.AutoSelectText = false;
            this.tbUmorzenieA2.BackColor = System.Drawing.SystemColors.Control;
            this.tbUmorzenieA2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUmorzenieA2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUmorzenieA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUmorzenieA2.Hint = null;
            this.tbUmorzenieA2.HintForeColor = System.Drawing.Color.Gray;
            this.tbUmorzenieA2.Location = new System.Drawing.Point(3, 0);
            this.tbUmorzenieA2.MaxLength = 10;
            this.tbUmorzenieA2.Name = "tbUmorzenieA2";
            this.tbUmorzenieA2.ReadOnly = true;
            this.tbUmorzenieA2.Size = new System.Drawing.Size(174, 23);
            this.tbUmorzenieA2.TabIndex = 1;
            this.tbUmorzenieA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUmorzenieA2.Visible = false;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.tbWartInwA2);
            this.panel23.Location = new System.Drawing.Point(584, 131);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(200, 28);
            this.panel23.TabIndex = 16;
            // 
            // tbWartInwA2
            // 
            this.tbWartInwA2.AutoSelectText = false;
            this.tbWartInwA2.BackColor = System.Drawing.SystemColors.Control;
            this.tbWartInwA2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartInwA2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartInwA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartInwA2.Hint = null;
            this.tbWartInwA2.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartInwA2.Location = new System.Drawing.Point(3, 1);
            this.tbWartInwA2.MaxLength = 10;
            this.tbWartInwA2.Name = "tbWartInwA2";
            this.tbWartInwA2.ReadOnly = true;
            this.tbWartInwA2.Size = new System.Drawing.Size(174, 23);
            this.tbWartInwA2.TabIndex = 1;
            this.tbWartInwA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWartInwA2.Visible = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.tbUmorzenieA1);
            this.panel20.Location = new System.Drawing.Point(380, 162);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(200, 28);
            this.panel20.TabIndex = 15;
            // 
            // tbUmorzenieA1
            // 
            this.tbUmorzenieA1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUmorzenieA1.AutoSelectText = false;
            this.tbUmorzenieA1.BackColor = System.Drawing.SystemColors.Control;
            this.tbUmorzenieA1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUmorzenieA1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUmorzenieA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUmorzenieA1.Hint = null;
            this.tbUmorzenieA1.HintForeColor = System.Drawing.Color.Gray;
            this.tbUmorzenieA1.Location = new System.Drawing.Point(3, 0);
            this.tbUmorzenieA1.MaxLength = 10;
            this.tbUmorzenieA1.Name = "tbUmorzenieA1";
            this.tbUmorzenieA1.ReadOnly = true;
            this.tbUmorzenieA1.Size = new System.Drawing.Size(174, 23);
            this.tbUmorzenieA1.TabIndex = 1;
            this.tbUmorzenieA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUmorzenieA1.Visible = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.tbWartInwA1);
            this.panel21.Location = new System.Drawing.Point(380, 131);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(200, 28);
            this.panel21.TabIndex = 14;
            // 
            // tbWartInwA1
            // 
            this.tbWartInwA1.AutoSelectText = false;
            this.tbWartInwA1.BackColor = System.Drawing.SystemColors.Control;
            this.tbWartInwA1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartInwA1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartInwA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartInwA1.Hint = null;
            this.tbWartInwA1.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartInwA1.Location = new System.Drawing.Point(3, 1);
            this.tbWartInwA1.MaxLength = 10;
            this.tbWartInwA1.Name = "tbWartInwA1";
            this.tbWartInwA1.ReadOnly = true;
            this.tbWartInwA1.Size = new System.Drawing.Size(174, 23);
            this.tbWartInwA1.TabIndex = 1;
            this.tbWartInwA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWartInwA1.Visible = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.tbUmorzenieA);
            this.panel19.Controls.Add(this.label1);
            this.panel19.Location = new System.Drawing.Point(24, 162);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(350, 28);
            this.panel19.TabIndex = 13;
            // 
            // tbUmorzenieA
            // 
            this.tbUmorzenieA.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUmorzenieA.AutoSelectText = false;
            this.tbUmorzenieA.BackColor = System.Drawing.SystemColors.Control;
            this.tbUmorzenieA.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUmorzenieA.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUmorzenieA.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUmorzenieA.Hint = null;
            this.tbUmorzenieA.HintForeColor = System.Drawing.Color.Gray;
            this.tbUmorzenieA.Location = new System.Drawing.Point(156, 1);
            this.tbUmorzenieA.MaxLength = 10;
            this.tbUmorzenieA.Name = "tbUmorzenieA";
            this.tbUmorzenieA.ReadOnly = true;
            this.tbUmorzenieA.Size = new System.Drawing.Size(174, 23);
            this.tbUmorzenieA.TabIndex = 1;
            this.tbUmorzenieA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Umorzenie";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.tbWartInwA);
            this.panel18.Controls.Add(this.lbl6);
            this.panel18.Location = new System.Drawing.Point(24, 131);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(350, 28);
            this.panel18.TabIndex = 12;
            // 
            // tbWartInwA
            // 
            this.tbWartInwA.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWartInwA.AutoSelectText = false;
            this.tbWartInwA.BackColor = System.Drawing.SystemColors.Control;
            this.tbWartInwA.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartInwA.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartInwA.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartInwA.Hint = null;
            this.tbWartInwA.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartInwA.Location = new System.Drawing.Point(156, 1);
            this.tbWartInwA.MaxLength = 10;
            this.tbWartInwA.Name = "tbWartInwA";
            this.tbWartInwA.ReadOnly = true;
            this.tbWartInwA.Size = new System.Drawing.Size(174, 23);
            this.tbWartInwA.TabIndex = 1;
            this.tbWartInwA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Location = new System.Drawing.Point(10, 6);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(130, 15);
            this.lbl6.TabIndex = 0;
            this.lbl6.Text = "Wartość inwentarzowa";
            // 
            // lblInaczejA
            // 
            this.lblInaczejA.AutoSize = true;
            this.lblInaczejA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInaczejA.Location = new System.Drawing.Point(665, 110);
            this.lblInaczejA.Name = "lblInaczejA";
            this.lblInaczejA.Size = new System.Drawing.Size(55, 15);
            this.lblInaczejA.TabIndex = 11;
            this.lblInaczejA.Text = "INACZEJ";
            this.lblInaczejA.Visible = false;
            // 
            // lblKosztowoA
            // 
            this.lblKosztowoA.AutoSize = true;
            this.lblKosztowoA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKosztowoA.Location = new System.Drawing.Point(439, 110);
            this.lblKosztowoA.Name = "lblKosztowoA";
            this.lblKosztowoA.Size = new System.Drawing.Size(75, 15);
            this.lblKosztowoA.TabIndex = 10;
            this.lblKosztowoA.Text = "KOSZTOWO";
            this.lblKosztowoA.Visible = false;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl4.Location = new System.Drawing.Point(242, 110);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(78, 15);
            this.lbl4.TabIndex = 9;
            this.lbl4.Text = "BILANSOWO";
            // 
            // lblNazwaSTW
            // 
            this.lblNazwaSTW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazwaSTW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaSTW.Location = new System.Drawing.Point(9, 75);
            this.lblNazwaSTW.Name = "lblNazwaSTW";
            this.lblNazwaSTW.Size = new System.Drawing.Size(822, 25);
            this.lblNazwaSTW.TabIndex = 7;
            this.lblNazwaSTW.Text = "....";
            // 
            // tbNumer
            // 
            this.tbNumer.AutoSelectText = false;
            this.tbNumer.BackColor = System.Drawing.SystemColors.Control;
            this.tbNumer.Enabled = false;
            this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNumer.Hint = null;
            this.tbNumer.HintForeColor = System.Drawing.Color.Gray;
            this.tbNumer.Location = new System.Drawing.Point(458, 45);
            this.tbNumer.MaxLength = 10;
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.ReadOnly = true;
            this.tbNumer.Size = new System.Drawing.Size(180, 23);
            this.tbNumer.TabIndex = 6;
            // 
            // lblNumer
            // 
            this.lblNumer.AutoSize = true;
            this.lblNumer.Location = new System.Drawing.Point(330, 48);
            this.lblNumer.Name = "lblNumer";
            this.lblNumer.Size = new System.Drawing.Size(122, 15);
            this.lblNumer.TabIndex = 5;
            this.lblNumer.Text = "Numer inwentarzowy";
            // 
            // tbNrKolejny
            // 
            this.tbNrKolejny.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrKolejny.AutoSelectText = false;
            this.tbNrKolejny.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrKolejny.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrKolejny.Hint = null;
            this.tbNrKolejny.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrKolejny.Location = new System.Drawing.Point(458, 17);
            this.tbNrKolejny.Name = "tbNrKolejny";
            this.tbNrKolejny.Size = new System.Drawing.Size(180, 23);
            this.tbNrKolejny.TabIndex = 4;
            this.tbNrKolejny.Leave += new System.EventHandler(this.tbNrKolejny_Leave);
            this.tbNrKolejny.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrKolejny_Validating);
            this.tbNrKolejny.Validated += new System.EventHandler(this.tbNrKolejny_Validated);
            // 
            // lblNrKolejny
            // 
            this.lblNrKolejny.AutoSize = true;
            this.lblNrKolejny.Location = new System.Drawing.Point(391, 18);
            this.lblNrKolejny.Name = "lblNrKolejny";
            this.lblNrKolejny.Size = new System.Drawing.Size(61, 15);
            this.lblNrKolejny.TabIndex = 3;
            this.lblNrKolejny.Text = "Nr kolejny";
            // 
            // btnZnajdzSTW
            // 
            this.btnZnajdzSTW.CausesValidation = false;
            this.btnZnajdzSTW.FlatAppearance.BorderSize = 0;
            this.btnZnajdzSTW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZnajdzSTW.Image = ((System.Drawing.Image)(resources.GetObject("btnZnajdzSTW.Image")));
            this.btnZnajdzSTW.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZnajdzSTW.Location = new System.Drawing.Point(7, 15);
            this.btnZnajdzSTW.Name = "btnZnajdzSTW";
            this.btnZnajdzSTW.Size = new System.Drawing.Size(151, 23);
            this.btnZnajdzSTW.TabIndex = 0;
            this.btnZnajdzSTW.Text = "Znajdź środek trwały";
            this.btnZnajdzSTW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZnajdzSTW.UseVisualStyleBackColor = true;
            this.btnZnajdzSTW.Click += new System.EventHandler(this.btnZnajdzSTW_Click);
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.DisplayMemberColList = new string[] {
        "Rodzaj",
        "Nazwa"};
            this.cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Location = new System.Drawing.Point(245, 17);
            this.cbRodzaj.MaxDropDownItems = 20;
            this.cbRodzaj.MaxLength = 3;
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(75, 24);
            this.cbRodzaj.TabIndex = 2;
            this.cbRodzaj.SelectedIndexChanged += new System.EventHandler(this.cbRodzaj_SelectedIndexChanged);
            this.cbRodzaj.Validating += new System.ComponentModel.CancelEventHandler(this.cbRodzaj_Validating);
            this.cbRodzaj.Validated += new System.EventHandler(this.cbRodzaj_Validated);
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(193, 20);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(46, 15);
            this.lblRodzaj.TabIndex = 1;
            this.lblRodzaj.Text = "Rodzaj";
            // 
            // gbZmiany
            // 
            this.gbZmiany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZmiany.Controls.Add(this.panel1);
            this.gbZmiany.Controls.Add(this.panel2);
            this.gbZmiany.Controls.Add(this.panel3);
            this.gbZmiany.Controls.Add(this.panel4);
            this.gbZmiany.Controls.Add(this.panel5);
            this.gbZmiany.Controls.Add(this.panel6);
            this.gbZmiany.Controls.Add(this.lblInaczej);
            this.gbZmiany.Controls.Add(this.lblKosztowo);
            this.gbZmiany.Controls.Add(this.label6);
            this.gbZmiany.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbZmiany.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbZmiany.Location = new System.Drawing.Point(11, 293);
            this.gbZmiany.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbZmiany.Name = "gbZmiany";
            this.gbZmiany.Size = new System.Drawing.Size(852, 113);
            this.gbZmiany.TabIndex = 8;
            this.gbZmiany.TabStop = false;
            this.gbZmiany.Text = "Zmienić wartości o podane kwoty";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbUmorzenie2);
            this.panel1.Location = new System.Drawing.Point(584, 69);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 28);
            this.panel1.TabIndex = 6;
            // 
            // tbUmorzenie2
            // 
            this.tbUmorzenie2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUmorzenie2.AutoSelectText = false;
            this.tbUmorzenie2.BackColor = System.Drawing.SystemColors.Window;
            this.tbUmorzenie2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUmorzenie2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUmorzenie2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUmorzenie2.Hint = null;
            this.tbUmorzenie2.HintForeColor = System.Drawing.Color.Gray;
            this.tbUmorzenie2.Location = new System.Drawing.Point(3, 0);
            this.tbUmorzenie2.MaxLength = 12;
            this.tbUmorzenie2.Name = "tbUmorzenie2";
            this.tbUmorzenie2.Size = new System.Drawing.Size(174, 23);
            this.tbUmorzenie2.TabIndex = 1;
            this.tbUmorzenie2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUmorzenie2.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbWartInw2);
            this.panel2.Location = new System.Drawing.Point(584, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 28);
            this.panel2.TabIndex = 5;
            // 
            // tbWartInw2
            // 
            this.tbWartInw2.AutoSelectText = false;
            this.tbWartInw2.BackColor = System.Drawing.SystemColors.Window;
            this.tbWartInw2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartInw2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartInw2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartInw2.Hint = null;
            this.tbWartInw2.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartInw2.Location = new System.Drawing.Point(3, 1);
            this.tbWartInw2.MaxLength = 12;
            this.tbWartInw2.Name = "tbWartInw2";
            this.tbWartInw2.Size = new System.Drawing.Size(174, 23);
            this.tbWartInw2.TabIndex = 1;
            this.tbWartInw2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWartInw2.Visible = false;
            this.tbWartInw2.Validating += new System.ComponentModel.CancelEventHandler(this.tbWartInw2_Validating);
            this.tbWartInw2.Validated += new System.EventHandler(this.tbWartInw2_Validated);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbUmorzenie1);
            this.panel3.Location = new System.Drawing.Point(380, 69);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 28);
            this.panel3.TabIndex = 4;
            // 
            // tbUmorzenie1
            // 
            this.tbUmorzenie1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUmorzenie1.AutoSelectText = false;
            this.tbUmorzenie1.BackColor = System.Drawing.SystemColors.Window;
            this.tbUmorzenie1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUmorzenie1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUmorzenie1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUmorzenie1.Hint = null;
            this.tbUmorzenie1.HintForeColor = System.Drawing.Color.Gray;
            this.tbUmorzenie1.Location = new System.Drawing.Point(3, 0);
            this.tbUmorzenie1.MaxLength = 12;
            this.tbUmorzenie1.Name = "tbUmorzenie1";
            this.tbUmorzenie1.Size = new System.Drawing.Size(174, 23);
            this.tbUmorzenie1.TabIndex = 1;
            this.tbUmorzenie1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbUmorzenie1.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tbWartInw1);
            this.panel4.Location = new System.Drawing.Point(380, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 28);
            this.panel4.TabIndex = 3;
            // 
            // tbWartInw1
            // 
            this.tbWartInw1.AutoSelectText = false;
            this.tbWartInw1.BackColor = System.Drawing.SystemColors.Window;
            this.tbWartInw1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartInw1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartInw1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartInw1.Hint = null;
            this.tbWartInw1.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartInw1.Location = new System.Drawing.Point(3, 1);
            this.tbWartInw1.MaxLength = 12;
            this.tbWartInw1.Name = "tbWartInw1";
            this.tbWartInw1.Size = new System.Drawing.Size(174, 23);
            this.tbWartInw1.TabIndex = 1;
            this.tbWartInw1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWartInw1.Visible = false;
            this.tbWartInw1.Validating += new System.ComponentModel.CancelEventHandler(this.tbWartInw1_Validating);
            this.tbWartInw1.Validated += new System.EventHandler(this.tbWartInw1_Validated);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tbUmorzenie);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Location = new System.Drawing.Point(24, 69);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(350, 28);
            this.panel5.TabIndex = 2;
            // 
            // tbUmorzenie
            // 
            this.tbUmorzenie.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUmorzenie.AutoSelectText = false;
            this.tbUmorzenie.BackColor = System.Drawing.SystemColors.Window;
            this.tbUmorzenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUmorzenie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUmorzenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUmorzenie.Hint = null;
            this.tbUmorzenie.HintForeColor = System.Drawing.Color.Gray;
            this.tbUmorzenie.Location = new System.Drawing.Point(156, 1);
            this.tbUmorzenie.MaxLength = 12;
            this.tbUmorzenie.Name = "tbUmorzenie";
            this.tbUmorzenie.Size = new System.Drawing.Size(174, 23);
            this.tbUmorzenie.TabIndex = 1;
            this.tbUmorzenie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(10, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Umorzenie";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tbWartInw);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Location = new System.Drawing.Point(24, 38);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(350, 28);
            this.panel6.TabIndex = 1;
            // 
            // tbWartInw
            // 
            this.tbWartInw.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWartInw.AutoSelectText = false;
            this.tbWartInw.BackColor = System.Drawing.SystemColors.Window;
            this.tbWartInw.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWartInw.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWartInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWartInw.Hint = null;
            this.tbWartInw.HintForeColor = System.Drawing.Color.Gray;
            this.tbWartInw.Location = new System.Drawing.Point(156, 1);
            this.tbWartInw.MaxLength = 12;
            this.tbWartInw.Name = "tbWartInw";
            this.tbWartInw.Size = new System.Drawing.Size(174, 23);
            this.tbWartInw.TabIndex = 1;
            this.tbWartInw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWartInw.Validating += new System.ComponentModel.CancelEventHandler(this.tbWartInw_Validating);
            this.tbWartInw.Validated += new System.EventHandler(this.tbWartInw_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(10, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Wartość inwentarzowa";
            // 
            // lblInaczej
            // 
            this.lblInaczej.AutoSize = true;
            this.lblInaczej.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInaczej.Location = new System.Drawing.Point(665, 17);
            this.lblInaczej.Name = "lblInaczej";
            this.lblInaczej.Size = new System.Drawing.Size(62, 15);
            this.lblInaczej.TabIndex = 5;
            this.lblInaczej.Text = "INACZEJ";
            this.lblInaczej.Visible = false;
            // 
            // lblKosztowo
            // 
            this.lblKosztowo.AutoSize = true;
            this.lblKosztowo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKosztowo.Location = new System.Drawing.Point(439, 17);
            this.lblKosztowo.Name = "lblKosztowo";
            this.lblKosztowo.Size = new System.Drawing.Size(83, 15);
            this.lblKosztowo.TabIndex = 2;
            this.lblKosztowo.Text = "KOSZTOWO";
            this.lblKosztowo.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(242, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 15);
            this.label6.TabIndex = 0;
            this.label6.Text = "BILANSOWO";
            // 
            // dtpDataRozchodu
            // 
            this.dtpDataRozchodu.AllowNull = false;
            this.dtpDataRozchodu.CustomFormat = "dd-MM-yyyy";
            this.dtpDataRozchodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataRozchodu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataRozchodu.Location = new System.Drawing.Point(517, 34);
            this.dtpDataRozchodu.Name = "dtpDataRozchodu";
            this.dtpDataRozchodu.ShowWeekNumbers = false;
            this.dtpDataRozchodu.Size = new System.Drawing.Size(104, 23);
            this.dtpDataRozchodu.TabIndex = 5;
            this.dtpDataRozchodu.Value = new System.DateTime(2021, 9, 7, 0, 0, 0, 0);
            this.dtpDataRozchodu.Leave += new System.EventHandler(this.dtpDataRozchodu_Leave);
            this.dtpDataRozchodu.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataRozchodu_Validating);
            this.dtpDataRozchodu.Validated += new System.EventHandler(this.dtpDataRozchodu_Validated);
            // 
            // dtpDataWystawienia
            // 
            this.dtpDataWystawienia.AllowNull = false;
            this.dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            this.dtpDataWystawienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataWystawienia.Location = new System.Drawing.Point(517, 7);
            this.dtpDataWystawienia.Name = "dtpDataWystawienia";
            this.dtpDataWystawienia.ShowWeekNumbers = false;
            this.dtpDataWystawienia.Size = new System.Drawing.Size(104, 23);
            this.dtpDataWystawienia.TabIndex = 3;
            this.dtpDataWystawienia.Value = new System.DateTime(2021, 9, 7, 0, 0, 0, 0);
            // 
            // tbNrDok
            // 
            this.tbNrDok.AllowNegativeSign = false;
            this.tbNrDok.AutoSelectText = false;
            this.tbNrDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrDok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrDok.Hint = null;
            this.tbNrDok.HintForeColor = System.Drawing.Color.Gray;
            this.tbNrDok.Location = new System.Drawing.Point(129, 11);
            this.tbNrDok.Name = "tbNrDok";
            this.tbNrDok.Size = new System.Drawing.Size(202, 23);
            this.tbNrDok.TabIndex = 1;
            this.tbNrDok.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrDok_Validating);
            this.tbNrDok.Validated += new System.EventHandler(this.tbNrDok_Validated);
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
            this.tbAktualizacja.Location = new System.Drawing.Point(403, 554);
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
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(109, 554);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 11;
            this.tbUzytkownik.TabStop = false;
            // 
            // F_Dok_Roz1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(891, 587);
            this.Controls.Add(this.gbZmiany);
            this.Controls.Add(this.gbFaKor);
            this.Controls.Add(this.gbOpis);
            this.Controls.Add(this.dtpDataRozchodu);
            this.Controls.Add(this.lblDataRozchodu);
            this.Controls.Add(this.dtpDataWystawienia);
            this.Controls.Add(this.tbNrDok);
            this.Controls.Add(this.lblNrDok);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.lblDataWystawienia);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(763, 453);
            this.Name = "F_Dok_Roz1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozchód środka trwałego    dodawanie/edycja";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Dok_Roz1_FormClosing);
            this.Load += new System.EventHandler(this.F_Dok_Roz_Load);
            this.Shown += new System.EventHandler(this.F_Dok_Roz1_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dok_Roz_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbOpis.ResumeLayout(false);
            this.gbOpis.PerformLayout();
            this.gbFaKor.ResumeLayout(false);
            this.gbFaKor.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.gbZmiany.ResumeLayout(false);
            this.gbZmiany.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataRozchodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataWystawienia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Label lblDataWystawienia;
        private gnCommonControls.gnTextBoxCtrl tbNrDok;
        private System.Windows.Forms.Label lblNrDok;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnDateTimePicker dtpDataRozchodu;
        private System.Windows.Forms.Label lblDataRozchodu;
        private gnCommonControls.gnDateTimePicker dtpDataWystawienia;
        private System.Windows.Forms.GroupBox gbOpis;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private System.Windows.Forms.GroupBox gbFaKor;
        private System.Windows.Forms.Label lblNazwaSTW;
        private gnCommonControls.gnTextBoxCtrl tbNumer;
        private System.Windows.Forms.Label lblNumer;
        private gnCommonControls.gnTextBoxCtrl tbNrKolejny;
        private System.Windows.Forms.Label lblNrKolejny;
        private System.Windows.Forms.Button btnZnajdzSTW;
        private System.Windows.Forms.Label lblRodzaj;
        private gnCommonControls.gnComboBoxCtrlEx cbRodzaj;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel22;
        private gnCommonControls.gnTextBoxCtrl tbUmorzenieA2;
        private System.Windows.Forms.Panel panel23;
        private gnCommonControls.gnTextBoxCtrl tbWartInwA2;
        private System.Windows.Forms.Panel panel20;
        private gnCommonControls.gnTextBoxCtrl tbUmorzenieA1;
        private System.Windows.Forms.Panel panel21;
        private gnCommonControls.gnTextBoxCtrl tbWartInwA1;
        private System.Windows.Forms.Panel panel19;
        private gnCommonControls.gnTextBoxCtrl tbUmorzenieA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel18;
        private gnCommonControls.gnTextBoxCtrl tbWartInwA;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label lblInaczejA;
        private System.Windows.Forms.Label lblKosztowoA;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.GroupBox gbZmiany;
        private System.Windows.Forms.Panel panel1;
        private gnCommonControls.gnTextBoxCtrl tbUmorzenie2;
        private System.Windows.Forms.Panel panel2;
        private gnCommonControls.gnTextBoxCtrl tbWartInw2;
        private System.Windows.Forms.Panel panel3;
        private gnCommonControls.gnTextBoxCtrl tbUmorzenie1;
        private System.Windows.Forms.Panel panel4;
        private gnCommonControls.gnTextBoxCtrl tbWartInw1;
        private System.Windows.Forms.Panel panel5;
        private gnCommonControls.gnTextBoxCtrl tbUmorzenie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel6;
        private gnCommonControls.gnTextBoxCtrl tbWartInw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblInaczej;
        private System.Windows.Forms.Label lblKosztowo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
