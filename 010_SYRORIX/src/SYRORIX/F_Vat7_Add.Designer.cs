namespace SYRORIX
{
    partial class F_Vat7_Add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Vat7_Add));
            this.panOE = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chF7 = new System.Windows.Forms.CheckBox();
            this.chF6 = new System.Windows.Forms.CheckBox();
            this.chF5 = new System.Windows.Forms.CheckBox();
            this.chF4 = new System.Windows.Forms.CheckBox();
            this.chF3 = new System.Windows.Forms.CheckBox();
            this.xTyp = new System.Windows.Forms.GroupBox();
            this.x7K = new System.Windows.Forms.RadioButton();
            this.x7 = new System.Windows.Forms.RadioButton();
            this.chF1 = new System.Windows.Forms.CheckBox();
            this.chF2 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cel2 = new System.Windows.Forms.RadioButton();
            this.cel1 = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panKl = new System.Windows.Forms.Panel();
            this.panUwagi = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.cbOkrDo = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbOkrOd = new gnCommonControls.gnComboBoxCtrlEx();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.tbKw = new gnCommonControls.gnTextBoxCtrl();
            this.tbMies = new gnCommonControls.gnTextBoxCtrl();
            this.panOE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel3.SuspendLayout();
            this.xTyp.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panKl.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOE
            // 
            this.panOE.Controls.Add(this.cbOkrDo);
            this.panOE.Controls.Add(this.label1);
            this.panOE.Controls.Add(this.cbOkrOd);
            this.panOE.Controls.Add(this.label7);
            this.panOE.Controls.Add(this.label9);
            this.panOE.Dock = System.Windows.Forms.DockStyle.Top;
            this.panOE.Location = new System.Drawing.Point(0, 302);
            this.panOE.Margin = new System.Windows.Forms.Padding(4);
            this.panOE.Name = "panOE";
            this.panOE.Size = new System.Drawing.Size(860, 105);
            this.panOE.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(34, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "do";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(34, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 17);
            this.label7.TabIndex = 1;
            this.label7.Text = "od";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(5, 4);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(372, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Okresy sprawozdawcze rejestrów do przeniesienia";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.chF7);
            this.panel3.Controls.Add(this.chF6);
            this.panel3.Controls.Add(this.chF5);
            this.panel3.Controls.Add(this.chF4);
            this.panel3.Controls.Add(this.chF3);
            this.panel3.Controls.Add(this.xTyp);
            this.panel3.Controls.Add(this.chF1);
            this.panel3.Controls.Add(this.chF2);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.tbRok);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.tbKw);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.tbMies);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(860, 302);
            this.panel3.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(45, 255);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(637, 17);
            this.label5.TabIndex = 19;
            this.label5.Text = "Podatnik wystawił  w okresie rozliczeniowym fakturę, o krórej mowa w art. 106e ust. 1 pkt 18a ustawy";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(45, 228);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(485, 17);
            this.label4.TabIndex = 17;
            this.label4.Text = "Podatnik wnioskuje o zwrot podatku na rachunek VAT (wykazany w poz. 58)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(45, 201);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(604, 17);
            this.label3.TabIndex = 15;
            this.label3.Text = "Podatnik korzysta z obniżenia zobowiązania opodatkowego, o którym mowa w art. 108d ustawy";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(22, 127);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(693, 17);
            this.label2.TabIndex = 10;
            this.label2.Text = "F. Podatnik wykonywał w okresie rozliczeniowym czynności, o ktorych mowa w (zaznaczyć właściwe kwadraty)";
            // 
            // chF7
            // 
            this.chF7.AutoSize = true;
            this.chF7.Location = new System.Drawing.Point(694, 255);
            this.chF7.Name = "chF7";
            this.chF7.Size = new System.Drawing.Size(62, 21);
            this.chF7.TabIndex = 20;
            this.chF7.Text = "1. tak";
            this.chF7.UseVisualStyleBackColor = true;
            // 
            // chF6
            // 
            this.chF6.AutoSize = true;
            this.chF6.Location = new System.Drawing.Point(694, 227);
            this.chF6.Name = "chF6";
            this.chF6.Size = new System.Drawing.Size(62, 21);
            this.chF6.TabIndex = 18;
            this.chF6.Text = "1. tak";
            this.chF6.UseVisualStyleBackColor = true;
            // 
            // chF5
            // 
            this.chF5.AutoSize = true;
            this.chF5.Location = new System.Drawing.Point(694, 197);
            this.chF5.Name = "chF5";
            this.chF5.Size = new System.Drawing.Size(62, 21);
            this.chF5.TabIndex = 16;
            this.chF5.Text = "1. tak";
            this.chF5.UseVisualStyleBackColor = true;
            // 
            // chF4
            // 
            this.chF4.AutoSize = true;
            this.chF4.Location = new System.Drawing.Point(664, 158);
            this.chF4.Name = "chF4";
            this.chF4.Size = new System.Drawing.Size(147, 21);
            this.chF4.TabIndex = 14;
            this.chF4.Text = "66. art. 136 ustawy";
            this.chF4.UseVisualStyleBackColor = true;
            // 
            // chF3
            // 
            this.chF3.AutoSize = true;
            this.chF3.Location = new System.Drawing.Point(486, 158);
            this.chF3.Name = "chF3";
            this.chF3.Size = new System.Drawing.Size(147, 21);
            this.chF3.TabIndex = 13;
            this.chF3.Text = "65. art. 122 ustawy";
            this.chF3.UseVisualStyleBackColor = true;
            // 
            // xTyp
            // 
            this.xTyp.Controls.Add(this.x7K);
            this.xTyp.Controls.Add(this.x7);
            this.xTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xTyp.Location = new System.Drawing.Point(37, 12);
            this.xTyp.Name = "xTyp";
            this.xTyp.Size = new System.Drawing.Size(220, 46);
            this.xTyp.TabIndex = 0;
            this.xTyp.TabStop = false;
            this.xTyp.Text = "Typ deklaracji";
            // 
            // x7K
            // 
            this.x7K.AutoSize = true;
            this.x7K.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.x7K.Location = new System.Drawing.Point(113, 13);
            this.x7K.Name = "x7K";
            this.x7K.Size = new System.Drawing.Size(75, 21);
            this.x7K.TabIndex = 1;
            this.x7K.Text = "VAT-7K";
            this.x7K.UseVisualStyleBackColor = true;
            this.x7K.Click += new System.EventHandler(this.x7_Click);
            // 
            // x7
            // 
            this.x7.AutoSize = true;
            this.x7.Checked = true;
            this.x7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.x7.Location = new System.Drawing.Point(25, 14);
            this.x7.Name = "x7";
            this.x7.Size = new System.Drawing.Size(66, 21);
            this.x7.TabIndex = 0;
            this.x7.TabStop = true;
            this.x7.Text = "VAT-7";
            this.x7.UseVisualStyleBackColor = true;
            this.x7.Click += new System.EventHandler(this.x7_Click);
            // 
            // chF1
            // 
            this.chF1.AutoSize = true;
            this.chF1.Location = new System.Drawing.Point(48, 158);
            this.chF1.Name = "chF1";
            this.chF1.Size = new System.Drawing.Size(147, 21);
            this.chF1.TabIndex = 11;
            this.chF1.Text = "63. art. 119 ustawy";
            this.chF1.UseVisualStyleBackColor = true;
            // 
            // chF2
            // 
            this.chF2.AutoSize = true;
            this.chF2.Location = new System.Drawing.Point(227, 158);
            this.chF2.Name = "chF2";
            this.chF2.Size = new System.Drawing.Size(221, 21);
            this.chF2.TabIndex = 12;
            this.chF2.Text = "64. art. 120 ust. 4 lub 5 ustawy";
            this.chF2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cel2);
            this.groupBox1.Controls.Add(this.cel1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(300, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(456, 46);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "A.7 Cel złożenia";
            // 
            // cel2
            // 
            this.cel2.AutoSize = true;
            this.cel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cel2.Location = new System.Drawing.Point(205, 14);
            this.cel2.Name = "cel2";
            this.cel2.Size = new System.Drawing.Size(153, 21);
            this.cel2.TabIndex = 1;
            this.cel2.Text = "2. korekta deklaracji";
            this.cel2.UseVisualStyleBackColor = true;
            // 
            // cel1
            // 
            this.cel1.AutoSize = true;
            this.cel1.Checked = true;
            this.cel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cel1.Location = new System.Drawing.Point(25, 14);
            this.cel1.Name = "cel1";
            this.cel1.Size = new System.Drawing.Size(158, 21);
            this.cel1.TabIndex = 0;
            this.cel1.TabStop = true;
            this.cel1.Text = "1. złozenie deklaracji";
            this.cel1.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(324, 72);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 17);
            this.label16.TabIndex = 6;
            this.label16.Text = "Rok";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(180, 71);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 17);
            this.label18.TabIndex = 4;
            this.label18.Text = "Kwartał";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(40, 71);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 17);
            this.label19.TabIndex = 2;
            this.label19.Text = "Miesiąc";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(16, 27);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(16, 65);
            this.btnExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 31);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKl.Location = new System.Drawing.Point(860, 0);
            this.panKl.Margin = new System.Windows.Forms.Padding(4);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(144, 488);
            this.panKl.TabIndex = 4;
            // 
            // panUwagi
            // 
            this.panUwagi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panUwagi.Location = new System.Drawing.Point(0, 463);
            this.panUwagi.Name = "panUwagi";
            this.panUwagi.Size = new System.Drawing.Size(860, 25);
            this.panUwagi.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbKwota);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 407);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 40);
            this.panel1.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(5, 13);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(324, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "D.1. Kwota nadyżki z poprzedniej deklaracji";
            // 
            // tbKwota
            // 
            this.tbKwota.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Location = new System.Drawing.Point(354, 7);
            this.tbKwota.Margin = new System.Windows.Forms.Padding(4);
            this.tbKwota.MaxLength = 15;
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(166, 26);
            this.tbKwota.TabIndex = 2;
            // 
            // cbOkrDo
            // 
            this.cbOkrDo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkrDo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkrDo.DisplayMemberColList = new string[0];
            this.cbOkrDo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkrDo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkrDo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkrDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkrDo.FormattingEnabled = true;
            this.cbOkrDo.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbOkrDo.Location = new System.Drawing.Point(77, 67);
            this.cbOkrDo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkrDo.Name = "cbOkrDo";
            this.cbOkrDo.Size = new System.Drawing.Size(470, 27);
            this.cbOkrDo.TabIndex = 4;
            // 
            // cbOkrOd
            // 
            this.cbOkrOd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkrOd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkrOd.DisplayMemberColList = new string[0];
            this.cbOkrOd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkrOd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkrOd.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkrOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkrOd.FormattingEnabled = true;
            this.cbOkrOd.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbOkrOd.Location = new System.Drawing.Point(77, 32);
            this.cbOkrOd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbOkrOd.Name = "cbOkrOd";
            this.cbOkrOd.Size = new System.Drawing.Size(470, 27);
            this.cbOkrOd.TabIndex = 2;
            // 
            // tbRok
            // 
            this.tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.AutoSelectText = false;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRok.Location = new System.Drawing.Point(365, 70);
            this.tbRok.Margin = new System.Windows.Forms.Padding(4);
            this.tbRok.MaxLength = 4;
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(64, 26);
            this.tbRok.TabIndex = 7;
            this.tbRok.Leave += new System.EventHandler(this.tbRok_Leave);
            this.tbRok.Validating += new System.ComponentModel.CancelEventHandler(this.tbRok_Validating);
            this.tbRok.Validated += new System.EventHandler(this.tbRok_Validated);
            // 
            // tbKw
            // 
            this.tbKw.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKw.AutoSelectText = false;
            this.tbKw.Enabled = false;
            this.tbKw.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKw.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKw.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKw.Location = new System.Drawing.Point(242, 69);
            this.tbKw.Margin = new System.Windows.Forms.Padding(4);
            this.tbKw.MaxLength = 1;
            this.tbKw.Name = "tbKw";
            this.tbKw.Size = new System.Drawing.Size(33, 26);
            this.tbKw.TabIndex = 5;
            this.tbKw.Leave += new System.EventHandler(this.tbKw_Leave);
            this.tbKw.Validating += new System.ComponentModel.CancelEventHandler(this.tbKw_Validating);
            this.tbKw.Validated += new System.EventHandler(this.tbKw_Validated);
            // 
            // tbMies
            // 
            this.tbMies.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbMies.AutoSelectText = false;
            this.tbMies.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMies.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMies.Location = new System.Drawing.Point(103, 68);
            this.tbMies.Margin = new System.Windows.Forms.Padding(4);
            this.tbMies.MaxLength = 2;
            this.tbMies.Name = "tbMies";
            this.tbMies.Size = new System.Drawing.Size(35, 26);
            this.tbMies.TabIndex = 3;
            this.tbMies.Leave += new System.EventHandler(this.tbMies_Leave);
            this.tbMies.Validating += new System.ComponentModel.CancelEventHandler(this.tbMies_Validating);
            this.tbMies.Validated += new System.EventHandler(this.tbMies_Validated);
            // 
            // F_Vat7_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 488);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panUwagi);
            this.Controls.Add(this.panOE);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panKl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_Vat7_Add";
            this.Text = "Nowa deklaracja  VAT-7 (wersja 20) / VAT-7K  (wersja 14)      ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Vat7_Add_FormClosed);
            this.Shown += new System.EventHandler(this.F_Vat7_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Vat7_Add_KeyDown);
            this.panOE.ResumeLayout(false);
            this.panOE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.xTyp.ResumeLayout(false);
            this.xTyp.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panKl.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panOE;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chF1;
        private System.Windows.Forms.CheckBox chF2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton cel2;
        private System.Windows.Forms.RadioButton cel1;
        private gnCommonControls.gnTextBoxCtrl tbRok;
        private System.Windows.Forms.Label label16;
        private gnCommonControls.gnTextBoxCtrl tbKw;
        private System.Windows.Forms.Label label18;
        private gnCommonControls.gnTextBoxCtrl tbMies;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox xTyp;
        private System.Windows.Forms.RadioButton x7K;
        private System.Windows.Forms.RadioButton x7;
        private gnCommonControls.gnComboBoxCtrlEx cbOkrDo;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbOkrOd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chF7;
        private System.Windows.Forms.CheckBox chF6;
        private System.Windows.Forms.CheckBox chF5;
        private System.Windows.Forms.CheckBox chF4;
        private System.Windows.Forms.CheckBox chF3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panUwagi;
        private System.Windows.Forms.Panel panel1;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label label6;
    }
}
