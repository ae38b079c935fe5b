namespace SYRORIX
{
    using gnCommonControls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class F_Vat7Alg_Add
    {
        private IContainer components;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private Panel panOE;
        private ErrorProvider errorProv;
        private gnComboBoxCtrl cbGrupyVAT;
        private gnTextBoxCtrl tbGrupyVAT;
        private gnTextBoxCtrl tbStawkiVAT;
        private gnComboBoxCtrl cbRejestry;
        private gnTextBoxCtrl tbRejestry;
        private gnComboBoxCtrl cbTypyRej;
        private gnTextBoxCtrl tbTypyRej;
        private Label label8;
        private Label label1;
        private Label label12;
        private Label label11;
        private Label label7;
        private gnComboBoxCtrl cbGrupyRej;
        private gnTextBoxCtrl tbGrupyRej;
        private Label label9;
        private Panel panel2;
        private CheckBox chZP;
        private Label label13;
        private Panel panel1;
        private Label label10;
        private Label label17;
        private gnTextBoxCtrl tbSuma;
        private Panel panel3;
        private CheckBox chDoP;
        private Label label14;
        private CheckBox chDodatnia;
        private GroupBox groupBox1;
        private RadioButton x2;
        private RadioButton x1;
        private RadioButton x0;
        private gnTextBoxCtrl tbNazwa;
        private Label label15;
        private gnTextBoxCtrl tbV;
        private Label label16;
        private gnTextBoxCtrl tbK;
        private Label label18;
        private gnTextBoxCtrl tbLp;
        private Label label19;
        private Panel panKl;
        private Button btnExit;
        private Button btnSave;
        private gnComboBoxCtrl cbStawkiVAT;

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
            this.components = new Container();
            Label lblUzytkownik;
            Label lblAktualizacja;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_Vat7Alg_Add));
            this.panOE = new Panel();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label1 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label7 = new Label();
            this.errorProv = new ErrorProvider(this.components);
            this.panel1 = new Panel();
            this.label10 = new Label();
            this.label17 = new Label();
            this.panel2 = new Panel();
            this.chZP = new CheckBox();
            this.label13 = new Label();
            this.panel3 = new Panel();
            this.chDoP = new CheckBox();
            this.label14 = new Label();
            this.chDodatnia = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.x2 = new RadioButton();
            this.x1 = new RadioButton();
            this.x0 = new RadioButton();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.btnSave = new Button();
            this.btnExit = new Button();
            this.panKl = new Panel();
            this.tbSuma = new gnTextBoxCtrl();
            this.tbUzytkownik = new gnTextBoxCtrl();
            this.tbAktualizacja = new gnTextBoxCtrl();
            this.cbStawkiVAT = new gnComboBoxCtrl();
            this.cbGrupyVAT = new gnComboBoxCtrl();
            this.tbGrupyVAT = new gnTextBoxCtrl();
            this.tbStawkiVAT = new gnTextBoxCtrl();
            this.cbRejestry = new gnComboBoxCtrl();
            this.tbRejestry = new gnTextBoxCtrl();
            this.cbTypyRej = new gnComboBoxCtrl();
            this.tbTypyRej = new gnTextBoxCtrl();
            this.cbGrupyRej = new gnComboBoxCtrl();
            this.tbGrupyRej = new gnTextBoxCtrl();
            this.tbNazwa = new gnTextBoxCtrl();
            this.tbV = new gnTextBoxCtrl();
            this.tbK = new gnTextBoxCtrl();
            this.tbLp = new gnTextBoxCtrl();
            lblUzytkownik = new Label();
            lblAktualizacja = new Label();
            this.panOE.SuspendLayout();
            ((ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panKl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblUzytkownik.Location = new Point(379, 506);
            lblUzytkownik.Margin = new Padding(4, 0, 4, 0);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new Size(40, 15);
            lblUzytkownik.TabIndex = 6;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblAktualizacja.Location = new Point(39, 506);
            lblAktualizacja.Margin = new Padding(4, 0, 4, 0);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new Size(75, 15);
            lblAktualizacja.TabIndex = 4;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // panOE
            // 
            this.panOE.Controls.Add(this.cbStawkiVAT);
            this.panOE.Controls.Add(this.label9);
            this.panOE.Controls.Add(this.cbGrupyVAT);
            this.panOE.Controls.Add(this.tbGrupyVAT);
            this.panOE.Controls.Add(this.tbStawkiVAT);
            this.panOE.Controls.Add(this.cbRejestry);
            this.panOE.Controls.Add(this.tbRejestry);
            this.panOE.Controls.Add(this.cbTypyRej);
            this.panOE.Controls.Add(this.tbTypyRej);
            this.panOE.Controls.Add(this.label8);
            this.panOE.Controls.Add(this.label1);
            this.panOE.Controls.Add(this.label12);
            this.panOE.Controls.Add(this.label11);
            this.panOE.Controls.Add(this.label7);
            this.panOE.Controls.Add(this.cbGrupyRej);
            this.panOE.Controls.Add(this.tbGrupyRej);
            this.panOE.Dock = DockStyle.Top;
            this.panOE.Location = new Point(0, 194);
            this.panOE.Margin = new Padding(4);
            this.panOE.Name = "panOE";
            this.panOE.Size = new Size(860, 180);
            this.panOE.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new Point(5, 4);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(602, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = " 1. Jakie pozycje z rejestrów wybrać do danego wiersza (rozdzielone przecinkami)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new Point(22, 144);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(130, 17);
            this.label8.TabIndex = 13;
            this.label8.Text = "Grupy VAT (zakup)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(21, 116);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 17);
            this.label1.TabIndex = 10;
            this.label1.Text = "Stawki VAT";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new Point(20, 87);
            this.label12.Margin = new Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(118, 17);
            this.label12.TabIndex = 7;
            this.label12.Text = "Numery rejestrów";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new Point(20, 58);
            this.label11.Margin = new Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 17);
            this.label11.TabIndex = 4;
            this.label11.Text = "Typy rejestrów";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new Point(20, 31);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(108, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "Grupy rejestrów";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.tbSuma);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 374);
            this.panel1.Margin = new Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(860, 62);
            this.panel1.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new Point(5, 4);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(365, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = " 2. W danym wierszu suma z innych wierszy (+ - )";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new Point(20, 31);
            this.label17.Margin = new Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(124, 17);
            this.label17.TabIndex = 1;
            this.label17.Text = "Suma wierszy (Lp)";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chZP);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 436);
            this.panel2.Margin = new Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(860, 42);
            this.panel2.TabIndex = 3;
            // 
            // chZP
            // 
            this.chZP.AutoSize = true;
            this.chZP.Location = new Point(388, 7);
            this.chZP.Name = "chZP";
            this.chZP.Size = new Size(79, 21);
            this.chZP.TabIndex = 1;
            this.chZP.Text = "Podatek";
            this.chZP.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new Point(5, 4);
            this.label13.Margin = new Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(353, 17);
            this.label13.TabIndex = 0;
            this.label13.Text = " 3. Kwoty  przeniesione z poprzedniego okresu ";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chDoP);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.chDodatnia);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.tbNazwa);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.tbV);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.tbK);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.tbLp);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Margin = new Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(860, 194);
            this.panel3.TabIndex = 0;
            // 
            // chDoP
            // 
            this.chDoP.AutoSize = true;
            this.chDoP.Location = new Point(505, 165);
            this.chDoP.Name = "chDoP";
            this.chDoP.Size = new Size(79, 21);
            this.chDoP.TabIndex = 11;
            this.chDoP.Text = "Podatek";
            this.chDoP.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new Point(259, 166);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(239, 17);
            this.label14.TabIndex = 10;
            this.label14.Text = "Do przeniesienia  na następny okres";
            // 
            // chDodatnia
            // 
            this.chDodatnia.AutoSize = true;
            this.chDodatnia.Location = new Point(505, 126);
            this.chDodatnia.Name = "chDodatnia";
            this.chDodatnia.Size = new Size(172, 21);
            this.chDodatnia.TabIndex = 9;
            this.chDodatnia.Text = "Tylko wartość dodatnia";
            this.chDodatnia.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.x2);
            this.groupBox1.Controls.Add(this.x1);
            this.groupBox1.Controls.Add(this.x0);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new Point(12, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(456, 46);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pokazywać wartości";
            // 
            // x2
            // 
            this.x2.AutoSize = true;
            this.x2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.x2.Location = new Point(331, 14);
            this.x2.Name = "x2";
            this.x2.Size = new Size(117, 21);
            this.x2.TabIndex = 2;
            this.x2.Text = "tylko VAT (V..)";
            this.x2.UseVisualStyleBackColor = true;
            this.x2.Click += new System.EventHandler(this.x0_Click);
            // 
            // x1
            // 
            this.x1.AutoSize = true;
            this.x1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.x1.Location = new Point(158, 14);
            this.x1.Name = "x1";
            this.x1.Size = new Size(150, 21);
            this.x1.TabIndex = 1;
            this.x1.Text = "tylko podstawa (K..)";
            this.x1.UseVisualStyleBackColor = true;
            this.x1.Click += new System.EventHandler(this.x0_Click);
            // 
            // x0
            // 
            this.x0.AutoSize = true;
            this.x0.Checked = true;
            this.x0.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.x0.Location = new Point(25, 14);
            this.x0.Name = "x0";
            this.x0.Size = new Size(92, 21);
            this.x0.TabIndex = 0;
            this.x0.TabStop = true;
            this.x0.Text = "obie kwoty";
            this.x0.UseVisualStyleBackColor = true;
            this.x0.Click += new System.EventHandler(this.x0_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new Point(8, 64);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(50, 17);
            this.label15.TabIndex = 6;
            this.label15.Text = "Nazwa";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new Point(295, 27);
            this.label16.Margin = new Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(67, 17);
            this.label16.TabIndex = 4;
            this.label16.Text = "Poz. VAT";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new Point(119, 27);
            this.label18.Margin = new Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(99, 17);
            this.label18.TabIndex = 2;
            this.label18.Text = "Poz. podstawy";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new Point(13, 27);
            this.label19.Margin = new Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(24, 17);
            this.label19.TabIndex = 0;
            this.label19.Text = "Lp";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(16, 27);
            this.btnSave.Margin = new Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(115, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(16, 65);
            this.btnExit.Margin = new Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(115, 31);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = DockStyle.Right;
            this.panKl.Location = new Point(860, 0);
            this.panKl.Margin = new Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new Size(144, 532);
            this.panKl.TabIndex = 8;
            // 
            // tbSuma
            // 
            this.tbSuma.AutoSelectText = false;
            this.tbSuma.FocusedBackColor = Color.LemonChiffon;
            this.tbSuma.FocusedForeColor = Color.Black;
            this.tbSuma.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbSuma.Location = new Point(148, 28);
            this.tbSuma.Margin = new Padding(3, 4, 3, 4);
            this.tbSuma.Name = "tbSuma";
            this.tbSuma.Size = new Size(590, 23);
            this.tbSuma.TabIndex = 2;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = Color.Black;
            this.tbUzytkownik.Location = new Point(440, 502);
            this.tbUzytkownik.Margin = new Padding(4);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new Size(340, 23);
            this.tbUzytkownik.TabIndex = 7;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = Color.Black;
            this.tbAktualizacja.Location = new Point(147, 502);
            this.tbAktualizacja.Margin = new Padding(4);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new Size(223, 23);
            this.tbAktualizacja.TabIndex = 5;
            this.tbAktualizacja.TabStop = false;
            // 
            // cbStawkiVAT
            // 
            this.cbStawkiVAT.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbStawkiVAT.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbStawkiVAT.AutoWidthDropDown = true;
            this.cbStawkiVAT.Cursor = Cursors.Default;
            this.cbStawkiVAT.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbStawkiVAT.DropDownHeight = 200;
            this.cbStawkiVAT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStawkiVAT.DropDownWidth = 300;
            this.cbStawkiVAT.FocusedBackColor = Color.LemonChiffon;
            this.cbStawkiVAT.FocusedForeColor = Color.Black;
            this.cbStawkiVAT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbStawkiVAT.FormattingEnabled = true;
            this.cbStawkiVAT.IntegralHeight = false;
            this.cbStawkiVAT.Location = new Point(745, 112);
            this.cbStawkiVAT.Margin = new Padding(3, 4, 3, 4);
            this.cbStawkiVAT.Name = "cbStawkiVAT";
            this.cbStawkiVAT.Size = new Size(23, 24);
            this.cbStawkiVAT.TabIndex = 16;
            this.cbStawkiVAT.SelectedIndexChanged += new System.EventHandler(this.cbStawkiVAT_SelectedIndexChanged);
            // 
            // cbGrupyVAT
            // 
            this.cbGrupyVAT.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbGrupyVAT.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbGrupyVAT.AutoWidthDropDown = true;
            this.cbGrupyVAT.Cursor = Cursors.Default;
            this.cbGrupyVAT.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbGrupyVAT.DropDownHeight = 200;
            this.cbGrupyVAT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGrupyVAT.DropDownWidth = 300;
            this.cbGrupyVAT.FocusedBackColor = Color.LemonChiffon;
            this.cbGrupyVAT.FocusedForeColor = Color.Black;
            this.cbGrupyVAT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbGrupyVAT.FormattingEnabled = true;
            this.cbGrupyVAT.IntegralHeight = false;
            this.cbGrupyVAT.Location = new Point(745, 141);
            this.cbGrupyVAT.Margin = new Padding(3, 4, 3, 4);
            this.cbGrupyVAT.Name = "cbGrupyVAT";
            this.cbGrupyVAT.Size = new Size(23, 24);
            this.cbGrupyVAT.TabIndex = 15;
            this.cbGrupyVAT.SelectedIndexChanged += new System.EventHandler(this.cbGrupyVAT_SelectedIndexChanged);
            // 
            // tbGrupyVAT
            // 
            this.tbGrupyVAT.AutoSelectText = false;
            this.tbGrupyVAT.CharacterCasing = CharacterCasing.Upper;
            this.tbGrupyVAT.FocusedBackColor = Color.LemonChiffon;
            this.tbGrupyVAT.FocusedForeColor = Color.Black;
            this.tbGrupyVAT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbGrupyVAT.Location = new Point(155, 141);
            this.tbGrupyVAT.Margin = new Padding(3, 4, 3, 4);
            this.tbGrupyVAT.Name = "tbGrupyVAT";
            this.tbGrupyVAT.Size = new Size(590, 23);
            this.tbGrupyVAT.TabIndex = 14;
            // 
            // tbStawkiVAT
            // 
            this.tbStawkiVAT.AutoSelectText = false;
            this.tbStawkiVAT.CharacterCasing = CharacterCasing.Upper;
            this.tbStawkiVAT.FocusedBackColor = Color.LemonChiffon;
            this.tbStawkiVAT.FocusedForeColor = Color.Black;
            this.tbStawkiVAT.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbStawkiVAT.Location = new Point(155, 113);
            this.tbStawkiVAT.Margin = new Padding(3, 4, 3, 4);
            this.tbStawkiVAT.Name = "tbStawkiVAT";
            this.tbStawkiVAT.Size = new Size(590, 23);
            this.tbStawkiVAT.TabIndex = 11;
            // 
            // cbRejestry
            // 
            this.cbRejestry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbRejestry.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbRejestry.AutoWidthDropDown = true;
            this.cbRejestry.Cursor = Cursors.Default;
            this.cbRejestry.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbRejestry.DropDownHeight = 200;
            this.cbRejestry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRejestry.DropDownWidth = 300;
            this.cbRejestry.FocusedBackColor = Color.LemonChiffon;
            this.cbRejestry.FocusedForeColor = Color.Black;
            this.cbRejestry.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbRejestry.FormattingEnabled = true;
            this.cbRejestry.IntegralHeight = false;
            this.cbRejestry.Location = new Point(745, 84);
            this.cbRejestry.Margin = new Padding(3, 4, 3, 4);
            this.cbRejestry.Name = "cbRejestry";
            this.cbRejestry.Size = new Size(23, 24);
            this.cbRejestry.TabIndex = 9;
            this.cbRejestry.SelectedIndexChanged += new System.EventHandler(this.cbRejestry_SelectedIndexChanged);
            // 
            // tbRejestry
            // 
            this.tbRejestry.AutoSelectText = false;
            this.tbRejestry.CharacterCasing = CharacterCasing.Upper;
            this.tbRejestry.FocusedBackColor = Color.LemonChiffon;
            this.tbRejestry.FocusedForeColor = Color.Black;
            this.tbRejestry.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbRejestry.Location = new Point(155, 84);
            this.tbRejestry.Margin = new Padding(3, 4, 3, 4);
            this.tbRejestry.Name = "tbRejestry";
            this.tbRejestry.Size = new Size(590, 23);
            this.tbRejestry.TabIndex = 8;
            // 
            // cbTypyRej
            // 
            this.cbTypyRej.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbTypyRej.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbTypyRej.AutoWidthDropDown = true;
            this.cbTypyRej.Cursor = Cursors.Default;
            this.cbTypyRej.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbTypyRej.DropDownHeight = 200;
            this.cbTypyRej.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTypyRej.DropDownWidth = 300;
            this.cbTypyRej.FocusedBackColor = Color.LemonChiffon;
            this.cbTypyRej.FocusedForeColor = Color.Black;
            this.cbTypyRej.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbTypyRej.FormattingEnabled = true;
            this.cbTypyRej.IntegralHeight = false;
            this.cbTypyRej.Location = new Point(745, 55);
            this.cbTypyRej.Margin = new Padding(3, 4, 3, 4);
            this.cbTypyRej.Name = "cbTypyRej";
            this.cbTypyRej.Size = new Size(23, 24);
            this.cbTypyRej.TabIndex = 6;
            this.cbTypyRej.SelectedIndexChanged += new System.EventHandler(this.cbTypyRej_SelectedIndexChanged);
            // 
            // tbTypyRej
            // 
            this.tbTypyRej.AutoSelectText = false;
            this.tbTypyRej.CharacterCasing = CharacterCasing.Upper;
            this.tbTypyRej.FocusedBackColor = Color.LemonChiffon;
            this.tbTypyRej.FocusedForeColor = Color.Black;
            this.tbTypyRej.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbTypyRej.Location = new Point(155, 55);
            this.tbTypyRej.Margin = new Padding(3, 4, 3, 4);
            this.tbTypyRej.Name = "tbTypyRej";
            this.tbTypyRej.Size = new Size(590, 23);
            this.tbTypyRej.TabIndex = 5;
            // 
            // cbGrupyRej
            // 
            this.cbGrupyRej.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbGrupyRej.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbGrupyRej.AutoWidthDropDown = true;
            this.cbGrupyRej.Cursor = Cursors.Default;
            this.cbGrupyRej.DropDownAlignment = gnComboBoxCtrl.DropDownAlignments.Right;
            this.cbGrupyRej.DropDownHeight = 200;
            this.cbGrupyRej.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGrupyRej.DropDownWidth = 300;
            this.cbGrupyRej.FocusedBackColor = Color.LemonChiffon;
            this.cbGrupyRej.FocusedForeColor = Color.Black;
            this.cbGrupyRej.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbGrupyRej.FormattingEnabled = true;
            this.cbGrupyRej.IntegralHeight = false;
            this.cbGrupyRej.Location = new Point(745, 28);
            this.cbGrupyRej.Margin = new Padding(3, 4, 3, 4);
            this.cbGrupyRej.Name = "cbGrupyRej";
            this.cbGrupyRej.Size = new Size(23, 24);
            this.cbGrupyRej.TabIndex = 3;
            this.cbGrupyRej.SelectedIndexChanged += new System.EventHandler(this.cbGrupyRej_SelectedIndexChanged);
            // 
            // tbGrupyRej
            // 
            this.tbGrupyRej.AutoSelectText = false;
            this.tbGrupyRej.CharacterCasing = CharacterCasing.Upper;
            this.tbGrupyRej.FocusedBackColor = Color.LemonChiffon;
            this.tbGrupyRej.FocusedForeColor = Color.Black;
            this.tbGrupyRej.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbGrupyRej.Location = new Point(155, 28);
            this.tbGrupyRej.Margin = new Padding(3, 4, 3, 4);
            this.tbGrupyRej.Name = "tbGrupyRej";
            this.tbGrupyRej.Size = new Size(590, 23);
            this.tbGrupyRej.TabIndex = 2;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = Color.Black;
            this.tbNazwa.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbNazwa.Location = new Point(11, 82);
            this.tbNazwa.Margin = new Padding(4);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new Size(844, 23);
            this.tbNazwa.TabIndex = 7;
            this.tbNazwa.Validating += new CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // tbV
            // 
            this.tbV.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbV.AutoSelectText = false;
            this.tbV.FocusedBackColor = Color.LemonChiffon;
            this.tbV.FocusedForeColor = Color.Black;
            this.tbV.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbV.Location = new Point(370, 24);
            this.tbV.Margin = new Padding(4);
            this.tbV.Name = "tbV";
            this.tbV.Size = new Size(50, 23);
            this.tbV.TabIndex = 5;
            // 
            // tbK
            // 
            this.tbK.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbK.AutoSelectText = false;
            this.tbK.FocusedBackColor = Color.LemonChiffon;
            this.tbK.FocusedForeColor = Color.Black;
            this.tbK.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbK.Location = new Point(225, 24);
            this.tbK.Margin = new Padding(4);
            this.tbK.Name = "tbK";
            this.tbK.Size = new Size(50, 23);
            this.tbK.TabIndex = 3;
            // 
            // tbLp
            // 
            this.tbLp.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLp.AutoSelectText = false;
            this.tbLp.FocusedBackColor = Color.LemonChiffon;
            this.tbLp.FocusedForeColor = Color.Black;
            this.tbLp.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.tbLp.Location = new Point(50, 26);
            this.tbLp.Margin = new Padding(4);
            this.tbLp.Name = "tbLp";
            this.tbLp.Size = new Size(50, 23);
            this.tbLp.TabIndex = 1;
            this.tbLp.Validating += new CancelEventHandler(this.tbLp_Validating);
            this.tbLp.Validated += new System.EventHandler(this.tbLp_Validated);
            // 
            // F_Vat7Alg_Add
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1004, 532);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.panOE);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panKl);
            this.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Margin = new Padding(4);
            this.Name = "F_Vat7Alg_Add";
            this.Text = "Algorytmy przenoszenia VAT-7 / VAT-7K       dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Vat7Alg_Add_Load);
            this.Shown += new System.EventHandler(this.F_Vat7Alg_Add_Shown);
            this.KeyDown += new KeyEventHandler(this.F_Vat7Alg_Add_KeyDown);
            this.panOE.ResumeLayout(false);
            this.panOE.PerformLayout();
            ((ISupportInitialize)(this.errorProv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panKl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
