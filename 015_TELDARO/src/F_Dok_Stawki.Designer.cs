using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELDARO
{
    partial class F_Dok_Stawki
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnExit;
        private Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private Label lblDataWystawienia;
        private ErrorProvider errorProv;
        private gnCommonControls.gnDateTimePicker dtpDataA;
        private GroupBox gbFaKor;
        private Label lblNazwaSTW;
        private gnCommonControls.gnTextBoxCtrl tbNumer;
        private Label lblNumer;
        private gnCommonControls.gnTextBoxCtrl tbNrKolejny;
        private Label lblNrKolejny;
        private Button btnZnajdzSTW;
        private Label lblRodzaj;
        private gnCommonControls.gnComboBoxCtrlEx cbRodzaj;
        private Panel panel7;
        private Label lblInaczej;
        private Panel panInaczej;
        private Panel panel38;
        private gnCommonControls.gnComboBoxCtrlEx cbKod2;
        private Panel panel39;
        private gnCommonControls.gnTextBoxCtrl tbWsk2;
        private Panel panel40;
        private Panel panel41;
        private CheckBox chISA2;
        private gnCommonControls.gnTextBoxCtrl tbStawka2;
        private Label lblKosztowo;
        private Label lbl4;
        private Label lbl3;
        private Panel panKosztowo;
        private Panel panel48;
        private Panel panel78;
        private gnCommonControls.gnComboBoxCtrlEx cbKod1;
        private Panel panel68;
        private gnCommonControls.gnTextBoxCtrl tbWsk1;
        private Panel panel8;
        private Panel panel14;
        private gnCommonControls.gnComboBoxCtrlEx cbSposob;
        private Label lbl11;
        private Panel panel13;
        private gnCommonControls.gnComboBoxCtrlEx cbKod;
        private Label lbl10;
        private Panel panel12;
        private gnCommonControls.gnTextBoxCtrl tbWsk;
        private Label lbl9;
        private Panel panel11;
        private Label lbl8;
        private gnCommonControls.gnTextBoxCtrl tbStawka;
        private Label label13;
        private Panel panel57;
        private gnCommonControls.gnTextBoxCtrl tbStawka1;
        private gnCommonControls.gnComboBoxCtrlEx cbSposob1;
        private Panel panel33;
        private gnCommonControls.gnComboBoxCtrlEx cbSposob2;
        private Panel panel34;
        private Panel panel35;
        private Label label5;
        private Panel panel36;
        private CheckBox chISA1;
        private CheckBox chISA;
        private GroupBox groupBox1;
        private CheckBox chM12;
        private CheckBox chM11;
        private CheckBox chM10;
        private CheckBox chM9;
        private CheckBox chM8;
        private CheckBox chM7;
        private CheckBox chM6;
        private CheckBox chM5;
        private CheckBox chM4;
        private CheckBox chM3;
        private CheckBox chM2;
        private CheckBox chM1;
        private Label label1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dok_Stawki));
            this.lblDataWystawienia = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbFaKor = new System.Windows.Forms.GroupBox();
            this.lblNazwaSTW = new System.Windows.Forms.Label();
            this.tbNumer = new gnCommonControls.gnTextBoxCtrl();
            this.lblNumer = new System.Windows.Forms.Label();
            this.tbNrKolejny = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrKolejny = new System.Windows.Forms.Label();
            this.btnZnajdzSTW = new System.Windows.Forms.Button();
            this.cbRodzaj = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblInaczej = new System.Windows.Forms.Label();
            this.panInaczej = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.cbSposob2 = new gnCommonControls.gnComboBoxCtrlEx();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.cbKod2 = new gnCommonControls.gnComboBoxCtrlEx();
            this.panel39 = new System.Windows.Forms.Panel();
            this.tbWsk2 = new gnCommonControls.gnTextBoxCtrl();
            this.panel40 = new System.Windows.Forms.Panel();
            this.panel41 = new System.Windows.Forms.Panel();
            this.chISA2 = new System.Windows.Forms.CheckBox();
            this.tbStawka2 = new gnCommonControls.gnTextBoxCtrl();
            this.lblKosztowo = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.panKosztowo = new System.Windows.Forms.Panel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.cbSposob1 = new gnCommonControls.gnComboBoxCtrlEx();
            this.panel78 = new System.Windows.Forms.Panel();
            this.cbKod1 = new gnCommonControls.gnComboBoxCtrlEx();
            this.panel68 = new System.Windows.Forms.Panel();
            this.tbWsk1 = new gnCommonControls.gnTextBoxCtrl();
            this.panel57 = new System.Windows.Forms.Panel();
            this.chISA1 = new System.Windows.Forms.CheckBox();
            this.tbStawka1 = new gnCommonControls.gnTextBoxCtrl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cbSposob = new gnCommonControls.gnComboBoxCtrlEx();
            this.lbl11 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cbKod = new gnCommonControls.gnComboBoxCtrlEx();
            this.lbl10 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tbWsk = new gnCommonControls.gnTextBoxCtrl();
            this.lbl9 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.chISA = new System.Windows.Forms.CheckBox();
            this.lbl8 = new System.Windows.Forms.Label();
            this.tbStawka = new gnCommonControls.gnTextBoxCtrl();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpDataA = new gnCommonControls.gnDateTimePicker();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            System.Windows.Forms.Label lblWprowadzil = new System.Windows.Forms.Label();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            System.Windows.Forms.Label lblDataWprowadzenia = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chM12 = new System.Windows.Forms.CheckBox();
            this.chM11 = new System.Windows.Forms.CheckBox();
            this.chM10 = new System.Windows.Forms.CheckBox();
            this.chM9 = new System.Windows.Forms.CheckBox();
            this.chM8 = new System.Windows.Forms.CheckBox();
            this.chM7 = new System.Windows.Forms.CheckBox();
            this.chM6 = new System.Windows.Forms.CheckBox();
            this.chM5 = new System.Windows.Forms.CheckBox();
            this.chM4 = new System.Windows.Forms.CheckBox();
            this.chM3 = new System.Windows.Forms.CheckBox();
            this.chM2 = new System.Windows.Forms.CheckBox();
            this.chM1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbFaKor.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panInaczej.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panKosztowo.SuspendLayout();
            this.panel48.SuspendLayout();
            this.panel78.SuspendLayout();
            this.panel68.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataA)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWystawienia
            // 
            this.lblDataWystawienia.AutoSize = true;
            this.lblDataWystawienia.Location = new System.Drawing.Point(377, 18);
            this.lblDataWystawienia.Name = "lblDataWystawienia";
            this.lblDataWystawienia.Size = new System.Drawing.Size(116, 15);
            this.lblDataWystawienia.TabIndex = 0;
            this.lblDataWystawienia.Text = "Obowiązuje od dnia";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(1074, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(1074, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // gbFaKor
            // 
            this.gbFaKor.Controls.Add(this.lblNazwaSTW);
            this.gbFaKor.Controls.Add(this.tbNumer);
            this.gbFaKor.Controls.Add(this.lblNumer);
            this.gbFaKor.Controls.Add(this.tbNrKolejny);
            this.gbFaKor.Controls.Add(this.lblNrKolejny);
            this.gbFaKor.Controls.Add(this.btnZnajdzSTW);
            this.gbFaKor.Controls.Add(this.cbRodzaj);
            this.gbFaKor.Controls.Add(this.lblRodzaj);
            this.gbFaKor.Location = new System.Drawing.Point(19, 43);
            this.gbFaKor.Name = "gbFaKor";
            this.gbFaKor.Size = new System.Drawing.Size(808, 110);
            this.gbFaKor.TabIndex = 2;
            this.gbFaKor.TabStop = false;
            this.gbFaKor.Text = "Środek trwały";
            // 
            // lblNazwaSTW
            // 
            this.lblNazwaSTW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazwaSTW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaSTW.Location = new System.Drawing.Point(9, 75);
            this.lblNazwaSTW.Name = "lblNazwaSTW";
            this.lblNazwaSTW.Size = new System.Drawing.Size(778, 25);
            this.lblNazwaSTW.TabIndex = 7;
            this.lblNazwaSTW.Text = "....";
            // 
            // tbNumer
            // 
            this.tbNumer.AutoSelectText = false;
            this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNumer.Location = new System.Drawing.Point(456, 45);
            this.tbNumer.MaxLength = 10;
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.Size = new System.Drawing.Size(180, 23);
            this.tbNumer.TabIndex = 6;
            this.tbNumer.Leave += new System.EventHandler(this.tbNumer_Leave);
            this.tbNumer.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumer_Validating);
            this.tbNumer.Validated += new System.EventHandler(this.tbNumer_Validated);
            // 
            // lblNumer
            // 
            this.lblNumer.AutoSize = true;
            this.lblNumer.Location = new System.Drawing.Point(328, 50);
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
            this.tbNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrKolejny.Location = new System.Drawing.Point(456, 17);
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
            this.lblNrKolejny.Location = new System.Drawing.Point(389, 22);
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
            this.cbRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            // panel7
            // 
            this.panel7.Controls.Add(this.lblInaczej);
            this.panel7.Controls.Add(this.panInaczej);
            this.panel7.Controls.Add(this.lblKosztowo);
            this.panel7.Controls.Add(this.lbl4);
            this.panel7.Controls.Add(this.lbl3);
            this.panel7.Controls.Add(this.panKosztowo);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Location = new System.Drawing.Point(10, 173);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1175, 181);
            this.panel7.TabIndex = 3;
            // 
            // lblInaczej
            // 
            this.lblInaczej.AutoSize = true;
            this.lblInaczej.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInaczej.Location = new System.Drawing.Point(1072, 23);
            this.lblInaczej.Name = "lblInaczej";
            this.lblInaczej.Size = new System.Drawing.Size(62, 15);
            this.lblInaczej.TabIndex = 3;
            this.lblInaczej.Text = "INACZEJ";
            this.lblInaczej.Visible = false;
            // 
            // panInaczej
            // 
            this.panInaczej.Controls.Add(this.panel33);
            this.panInaczej.Controls.Add(this.panel38);
            this.panInaczej.Controls.Add(this.panel39);
            this.panInaczej.Controls.Add(this.panel41);
            this.panInaczej.Location = new System.Drawing.Point(820, 40);
            this.panInaczej.Name = "panInaczej";
            this.panInaczej.Size = new System.Drawing.Size(345, 129);
            this.panInaczej.TabIndex = 6;
            this.panInaczej.Visible = false;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.cbSposob2);
            this.panel33.Controls.Add(this.panel34);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Location = new System.Drawing.Point(0, 84);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(345, 28);
            this.panel33.TabIndex = 3;
            // 
            // cbSposob2
            // 
            this.cbSposob2.DisplayMemberColList = new string[0];
            this.cbSposob2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSposob2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposob2.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposob2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposob2.FormattingEnabled = true;
            this.cbSposob2.Location = new System.Drawing.Point(107, 3);
            this.cbSposob2.MaxDropDownItems = 20;
            this.cbSposob2.MaxLength = 3;
            this.cbSposob2.Name = "cbSposob2";
            this.cbSposob2.Size = new System.Drawing.Size(209, 24);
            this.cbSposob2.TabIndex = 0;
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.panel35);
            this.panel34.Controls.Add(this.panel36);
            this.panel34.Location = new System.Drawing.Point(555, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(548, 223);
            this.panel34.TabIndex = 17;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label5);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel35.Location = new System.Drawing.Point(0, 28);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(548, 28);
            this.panel35.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 27);
            this.label5.TabIndex = 0;
            // 
            // panel36
            // 
            this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel36.Location = new System.Drawing.Point(0, 0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(548, 28);
            this.panel36.TabIndex = 5;
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.cbKod2);
            this.panel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel38.Location = new System.Drawing.Point(0, 56);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(345, 28);
            this.panel38.TabIndex = 2;
            // 
            // cbKod2
            // 
            this.cbKod2.DisplayMemberColList = new string[0];
            this.cbKod2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKod2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKod2.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKod2.FormattingEnabled = true;
            this.cbKod2.Location = new System.Drawing.Point(2, 2);
            this.cbKod2.MaxDropDownItems = 20;
            this.cbKod2.MaxLength = 3;
            this.cbKod2.Name = "cbKod2";
            this.cbKod2.Size = new System.Drawing.Size(314, 24);
            this.cbKod2.TabIndex = 0;
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.tbWsk2);
            this.panel39.Controls.Add(this.panel40);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel39.Location = new System.Drawing.Point(0, 28);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(345, 28);
            this.panel39.TabIndex = 1;
            // 
            // tbWsk2
            // 
            this.tbWsk2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWsk2.AutoSelectText = false;
            this.tbWsk2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWsk2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWsk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWsk2.Location = new System.Drawing.Point(157, 2);
            this.tbWsk2.MaxLength = 10;
            this.tbWsk2.Name = "tbWsk2";
            this.tbWsk2.Size = new System.Drawing.Size(159, 23);
            this.tbWsk2.TabIndex = 0;
            this.tbWsk2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel40
            // 
            this.panel40.Location = new System.Drawing.Point(555, 0);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(548, 223);
            this.panel40.TabIndex = 17;
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.chISA2);
            this.panel41.Controls.Add(this.tbStawka2);
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Location = new System.Drawing.Point(0, 0);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(345, 28);
            this.panel41.TabIndex = 0;
            // 
            // chISA2
            // 
            this.chISA2.AutoSize = true;
            this.chISA2.Location = new System.Drawing.Point(53, 5);
            this.chISA2.Name = "chISA2";
            this.chISA2.Size = new System.Drawing.Size(98, 19);
            this.chISA2.TabIndex = 0;
            this.chISA2.Text = "indywidualna";
            this.chISA2.UseVisualStyleBackColor = true;
            // 
            // tbStawka2
            // 
            this.tbStawka2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbStawka2.AutoSelectText = false;
            this.tbStawka2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStawka2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStawka2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStawka2.Location = new System.Drawing.Point(157, 2);
            this.tbStawka2.MaxLength = 10;
            this.tbStawka2.Name = "tbStawka2";
            this.tbStawka2.Size = new System.Drawing.Size(159, 23);
            this.tbStawka2.TabIndex = 1;
            this.tbStawka2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKosztowo
            // 
            this.lblKosztowo.AutoSize = true;
            this.lblKosztowo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKosztowo.Location = new System.Drawing.Point(708, 20);
            this.lblKosztowo.Name = "lblKosztowo";
            this.lblKosztowo.Size = new System.Drawing.Size(83, 15);
            this.lblKosztowo.TabIndex = 2;
            this.lblKosztowo.Text = "KOSZTOWO";
            this.lblKosztowo.Visible = false;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl4.Location = new System.Drawing.Point(367, 20);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(87, 15);
            this.lbl4.TabIndex = 1;
            this.lbl4.Text = "BILANSOWO";
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl3.Location = new System.Drawing.Point(38, 20);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(164, 15);
            this.lbl3.TabIndex = 0;
            this.lbl3.Text = "Amortyzacja i umorzenie";
            // 
            // panKosztowo
            // 
            this.panKosztowo.Controls.Add(this.panel48);
            this.panKosztowo.Controls.Add(this.panel78);
            this.panKosztowo.Controls.Add(this.panel68);
            this.panKosztowo.Controls.Add(this.panel57);
            this.panKosztowo.Location = new System.Drawing.Point(475, 40);
            this.panKosztowo.Name = "panKosztowo";
            this.panKosztowo.Size = new System.Drawing.Size(345, 131);
            this.panKosztowo.TabIndex = 5;
            this.panKosztowo.Visible = false;
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.cbSposob1);
            this.panel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel48.Location = new System.Drawing.Point(0, 84);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(345, 28);
            this.panel48.TabIndex = 3;
            // 
            // cbSposob1
            // 
            this.cbSposob1.DisplayMemberColList = new string[0];
            this.cbSposob1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSposob1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposob1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposob1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposob1.FormattingEnabled = true;
            this.cbSposob1.Location = new System.Drawing.Point(107, 3);
            this.cbSposob1.MaxDropDownItems = 20;
            this.cbSposob1.MaxLength = 3;
            this.cbSposob1.Name = "cbSposob1";
            this.cbSposob1.Size = new System.Drawing.Size(209, 24);
            this.cbSposob1.TabIndex = 0;
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.cbKod1);
            this.panel78.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel78.Location = new System.Drawing.Point(0, 56);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(345, 28);
            this.panel78.TabIndex = 2;
            // 
            // cbKod1
            // 
            this.cbKod1.DisplayMemberColList = new string[0];
            this.cbKod1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKod1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKod1.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKod1.FormattingEnabled = true;
            this.cbKod1.Location = new System.Drawing.Point(2, 2);
            this.cbKod1.MaxDropDownItems = 20;
            this.cbKod1.MaxLength = 3;
            this.cbKod1.Name = "cbKod1";
            this.cbKod1.Size = new System.Drawing.Size(314, 24);
            this.cbKod1.TabIndex = 0;
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.tbWsk1);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel68.Location = new System.Drawing.Point(0, 28);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(345, 28);
            this.panel68.TabIndex = 1;
            // 
            // tbWsk1
            // 
            this.tbWsk1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWsk1.AutoSelectText = false;
            this.tbWsk1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWsk1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWsk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWsk1.Location = new System.Drawing.Point(157, 2);
            this.tbWsk1.MaxLength = 10;
            this.tbWsk1.Name = "tbWsk1";
            this.tbWsk1.Size = new System.Drawing.Size(159, 23);
            this.tbWsk1.TabIndex = 0;
            this.tbWsk1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.chISA1);
            this.panel57.Controls.Add(this.tbStawka1);
            this.panel57.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel57.Location = new System.Drawing.Point(0, 0);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(345, 28);
            this.panel57.TabIndex = 0;
            // 
            // chISA1
            // 
            this.chISA1.AutoSize = true;
            this.chISA1.Location = new System.Drawing.Point(53, 5);
            this.chISA1.Name = "chISA1";
            this.chISA1.Size = new System.Drawing.Size(98, 19);
            this.chISA1.TabIndex = 0;
            this.chISA1.Text = "indywidualna";
            this.chISA1.UseVisualStyleBackColor = true;
            // 
            // tbStawka1
            // 
            this.tbStawka1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbStawka1.AutoSelectText = false;
            this.tbStawka1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStawka1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStawka1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStawka1.Location = new System.Drawing.Point(157, 2);
            this.tbStawka1.MaxLength = 10;
            this.tbStawka1.Name = "tbStawka1";
            this.tbStawka1.Size = new System.Drawing.Size(159, 23);
            this.tbStawka1.TabIndex = 1;
            this.tbStawka1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel14);
            this.panel8.Controls.Add(this.panel13);
            this.panel8.Controls.Add(this.panel12);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Location = new System.Drawing.Point(5, 40);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(470, 133);
            this.panel8.TabIndex = 4;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.cbSposob);
            this.panel14.Controls.Add(this.lbl11);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 84);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(470, 28);
            this.panel14.TabIndex = 3;
            // 
            // cbSposob
            // 
            this.cbSposob.DisplayMemberColList = new string[0];
            this.cbSposob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSposob.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposob.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposob.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSposob.FormattingEnabled = true;
            this.cbSposob.Location = new System.Drawing.Point(240, 3);
            this.cbSposob.MaxDropDownItems = 20;
            this.cbSposob.MaxLength = 3;
            this.cbSposob.Name = "cbSposob";
            this.cbSposob.Size = new System.Drawing.Size(209, 24);
            this.cbSposob.TabIndex = 1;
            // 
            // lbl11
            // 
            this.lbl11.AutoSize = true;
            this.lbl11.Location = new System.Drawing.Point(12, 3);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(114, 15);
            this.lbl11.TabIndex = 0;
            this.lbl11.Text = "Sposób amortyzacji";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.cbKod);
            this.panel13.Controls.Add(this.lbl10);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 56);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(470, 28);
            this.panel13.TabIndex = 2;
            // 
            // cbKod
            // 
            this.cbKod.DisplayMemberColList = new string[0];
            this.cbKod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKod.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKod.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKod.FormattingEnabled = true;
            this.cbKod.Location = new System.Drawing.Point(135, 2);
            this.cbKod.MaxDropDownItems = 20;
            this.cbKod.MaxLength = 3;
            this.cbKod.Name = "cbKod";
            this.cbKod.Size = new System.Drawing.Size(314, 24);
            this.cbKod.TabIndex = 1;
            // 
            // lbl10
            // 
            this.lbl10.AutoSize = true;
            this.lbl10.Location = new System.Drawing.Point(12, 3);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(94, 15);
            this.lbl10.TabIndex = 0;
            this.lbl10.Text = "Kod amortyzacji";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.tbWsk);
            this.panel12.Controls.Add(this.lbl9);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 28);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(470, 28);
            this.panel12.TabIndex = 1;
            // 
            // tbWsk
            // 
            this.tbWsk.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbWsk.AutoSelectText = false;
            this.tbWsk.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWsk.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWsk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbWsk.Location = new System.Drawing.Point(290, 2);
            this.tbWsk.MaxLength = 10;
            this.tbWsk.Name = "tbWsk";
            this.tbWsk.Size = new System.Drawing.Size(159, 23);
            this.tbWsk.TabIndex = 1;
            this.tbWsk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbl9
            // 
            this.lbl9.AutoSize = true;
            this.lbl9.Location = new System.Drawing.Point(12, 3);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(166, 15);
            this.lbl9.TabIndex = 0;
            this.lbl9.Text = "Wskaźnik zwiększenia stawki";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.chISA);
            this.panel11.Controls.Add(this.lbl8);
            this.panel11.Controls.Add(this.tbStawka);
            this.panel11.Controls.Add(this.label13);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(470, 28);
            this.panel11.TabIndex = 0;
            // 
            // chISA
            // 
            this.chISA.AutoSize = true;
            this.chISA.Location = new System.Drawing.Point(186, 5);
            this.chISA.Name = "chISA";
            this.chISA.Size = new System.Drawing.Size(98, 19);
            this.chISA.TabIndex = 1;
            this.chISA.Text = "indywidualna";
            this.chISA.UseVisualStyleBackColor = true;
            // 
            // lbl8
            // 
            this.lbl8.AutoSize = true;
            this.lbl8.Location = new System.Drawing.Point(13, 3);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(131, 15);
            this.lbl8.TabIndex = 0;
            this.lbl8.Text = "Stawka amortyzacji(%)";
            // 
            // tbStawka
            // 
            this.tbStawka.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbStawka.AutoSelectText = false;
            this.tbStawka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStawka.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStawka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStawka.Location = new System.Drawing.Point(290, 2);
            this.tbStawka.MaxLength = 10;
            this.tbStawka.Name = "tbStawka";
            this.tbStawka.Size = new System.Drawing.Size(159, 23);
            this.tbStawka.TabIndex = 2;
            this.tbStawka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 15);
            this.label13.TabIndex = 21;
            // 
            // dtpDataA
            // 
            this.dtpDataA.AllowNull = false;
            this.dtpDataA.CustomFormat = "dd-MM-yyyy";
            this.dtpDataA.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dtpDataA.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataA.Location = new System.Drawing.Point(499, 14);
            this.dtpDataA.Name = "dtpDataA";
            this.dtpDataA.ShowWeekNumbers = false;
            this.dtpDataA.Size = new System.Drawing.Size(104, 23);
            this.dtpDataA.TabIndex = 1;
            this.dtpDataA.Value = new System.DateTime(2019, 2, 12, 0, 0, 0, 0);
            this.dtpDataA.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDataA_Validating);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(422, 472);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
            this.tbAktualizacja.TabIndex = 8;
            this.tbAktualizacja.TabStop = false;
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(45, 475);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
            lblWprowadzil.TabIndex = 5;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(128, 472);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 6;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(380, 475);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 7;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chM12);
            this.groupBox1.Controls.Add(this.chM11);
            this.groupBox1.Controls.Add(this.chM10);
            this.groupBox1.Controls.Add(this.chM9);
            this.groupBox1.Controls.Add(this.chM8);
            this.groupBox1.Controls.Add(this.chM7);
            this.groupBox1.Controls.Add(this.chM6);
            this.groupBox1.Controls.Add(this.chM5);
            this.groupBox1.Controls.Add(this.chM4);
            this.groupBox1.Controls.Add(this.chM3);
            this.groupBox1.Controls.Add(this.chM2);
            this.groupBox1.Controls.Add(this.chM1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(19, 360);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(859, 83);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Za jakie miesiące naliczać";
            // 
            // chM12
            // 
            this.chM12.Location = new System.Drawing.Point(727, 20);
            this.chM12.Name = "chM12";
            this.chM12.Size = new System.Drawing.Size(49, 28);
            this.chM12.TabIndex = 11;
            this.chM12.Text = "XII";
            this.chM12.UseVisualStyleBackColor = true;
            // 
            // chM11
            // 
            this.chM11.Location = new System.Drawing.Point(667, 20);
            this.chM11.Name = "chM11";
            this.chM11.Size = new System.Drawing.Size(43, 28);
            this.chM11.TabIndex = 10;
            this.chM11.Text = "XI";
            this.chM11.UseVisualStyleBackColor = true;
            // 
            // chM10
            // 
            this.chM10.Location = new System.Drawing.Point(615, 20);
            this.chM10.Name = "chM10";
            this.chM10.Size = new System.Drawing.Size(45, 28);
            this.chM10.TabIndex = 9;
            this.chM10.Text = "X";
            this.chM10.UseVisualStyleBackColor = true;
            // 
            // chM9
            // 
            this.chM9.Location = new System.Drawing.Point(560, 20);
            this.chM9.Name = "chM9";
            this.chM9.Size = new System.Drawing.Size(49, 28);
            this.chM9.TabIndex = 8;
            this.chM9.Text = "IX";
            // 
            // chM8
            // 
            this.chM8.Location = new System.Drawing.Point(503, 20);
            this.chM8.Name = "chM8";
            this.chM8.Size = new System.Drawing.Size(49, 28);
            this.chM8.TabIndex = 7;
            this.chM8.Text = "VIII";
            this.chM8.UseVisualStyleBackColor = true;
            // 
            // chM7
            // 
            this.chM7.Location = new System.Drawing.Point(450, 20);
            this.chM7.Name = "chM7";
            this.chM7.Size = new System.Drawing.Size(47, 28);
            this.chM7.TabIndex = 6;
            this.chM7.Text = "VII";
            this.chM7.UseVisualStyleBackColor = true;
            // 
            // chM6
            // 
            this.chM6.Location = new System.Drawing.Point(402, 20);
            this.chM6.Name = "chM6";
            this.chM6.Size = new System.Drawing.Size(44, 28);
            this.chM6.TabIndex = 5;
            this.chM6.Text = "VI";
            this.chM6.UseVisualStyleBackColor = true;
            // 
            // chM5
            // 
            this.chM5.Location = new System.Drawing.Point(353, 20);
            this.chM5.Name = "chM5";
            this.chM5.Size = new System.Drawing.Size(42, 28);
            this.chM5.TabIndex = 4;
            this.chM5.Text = "V";
            this.chM5.UseVisualStyleBackColor = true;
            // 
            // chM4
            // 
            this.chM4.Location = new System.Drawing.Point(298, 20);
            this.chM4.Name = "chM4";
            this.chM4.Size = new System.Drawing.Size(49, 28);
            this.chM4.TabIndex = 3;
            this.chM4.Text = "IV";
            this.chM4.UseVisualStyleBackColor = true;
            // 
            // chM3
            // 
            this.chM3.Location = new System.Drawing.Point(244, 20);
            this.chM3.Name = "chM3";
            this.chM3.Size = new System.Drawing.Size(49, 28);
            this.chM3.TabIndex = 2;
            this.chM3.Text = "III";
            this.chM3.UseVisualStyleBackColor = true;
            // 
            // chM2
            // 
            this.chM2.Location = new System.Drawing.Point(198, 20);
            this.chM2.Name = "chM2";
            this.chM2.Size = new System.Drawing.Size(38, 28);
            this.chM2.TabIndex = 1;
            this.chM2.Text = "II";
            this.chM2.UseVisualStyleBackColor = true;
            // 
            // chM1
            // 
            this.chM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chM1.Location = new System.Drawing.Point(160, 20);
            this.chM1.Name = "chM1";
            this.chM1.Size = new System.Drawing.Size(36, 28);
            this.chM1.TabIndex = 0;
            this.chM1.Text = "I";
            this.chM1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(87, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(748, 22);
            this.label1.TabIndex = 7;
            this.label1.Text = "ODZNACZAĆ TYLKO W SYTUACJI UŻYWANIA ŚRODKA TRWAŁEGO SEZONOWO\r\n";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // F_Dok_Stawki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(1180, 515);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.gbFaKor);
            this.Controls.Add(this.dtpDataA);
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
            this.Name = "F_Dok_Stawki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sposób licznia amortyzacji i umorzenia środka trwałego    dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Dok_Stawki_Load);
            this.Shown += new System.EventHandler(this.F_Dok_Stawki_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dok_Stawki_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbFaKor.ResumeLayout(false);
            this.gbFaKor.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panInaczej.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
            this.panKosztowo.ResumeLayout(false);
            this.panel48.ResumeLayout(false);
            this.panel78.ResumeLayout(false);
            this.panel68.ResumeLayout(false);
            this.panel68.PerformLayout();
            this.panel57.ResumeLayout(false);
            this.panel57.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataA)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
