namespace SYRORIX
{
    partial class F_ParBanki_Add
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ParBanki_Add));
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.lblRoz = new System.Windows.Forms.Label();
            this.tbRoz = new gnCommonControls.gnTextBoxCtrl();
            this.cbKodowanie = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblKodowaniePolskichZnakow = new System.Windows.Forms.Label();
            this.cbWtyczka = new gnCommonControls.gnComboBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblWtyczka = new System.Windows.Forms.Label();
            this.cbWaluta = new gnCommonControls.gnComboBoxCtrl();
            this.lblBiezacySTan = new System.Windows.Forms.Label();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.x60F = new System.Windows.Forms.RadioButton();
            this.x20 = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.tbData_format = new gnCommonControls.gnTextBoxCtrl();
            this.lblData_Od = new System.Windows.Forms.Label();
            this.tbData_od = new gnCommonControls.gnTextBoxCtrl();
            this.gbParametry = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbRaW_ile = new gnCommonControls.gnTextBoxCtrl();
            this.label18 = new System.Windows.Forms.Label();
            this.tbRaW = new gnCommonControls.gnTextBoxCtrl();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tbKwota_od = new gnCommonControls.gnTextBoxCtrl();
            this.label14 = new System.Windows.Forms.Label();
            this.tbTyp_ile = new gnCommonControls.gnTextBoxCtrl();
            this.label13 = new System.Windows.Forms.Label();
            this.tbTyp_od = new gnCommonControls.gnTextBoxCtrl();
            this.label12 = new System.Windows.Forms.Label();
            this.tbOp4 = new gnCommonControls.gnTextBoxCtrl();
            this.tbKo4 = new gnCommonControls.gnTextBoxCtrl();
            this.tbOp3 = new gnCommonControls.gnTextBoxCtrl();
            this.tbKo3 = new gnCommonControls.gnTextBoxCtrl();
            this.tbOp2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbRa2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbKo2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbOp1 = new gnCommonControls.gnTextBoxCtrl();
            this.tbRa1 = new gnCommonControls.gnTextBoxCtrl();
            this.tbKo1 = new gnCommonControls.gnTextBoxCtrl();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbZnak = new gnCommonControls.gnTextBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.chBezSep = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbBezNrRachunku = new gnCommonControls.gnTextBoxCtrl();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbBezGVC = new gnCommonControls.gnTextBoxCtrl();
            this.lblBezGVC = new System.Windows.Forms.Label();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.flpHeader.SuspendLayout();
            this.gbDanePodstawowe.SuspendLayout();
            this.gbData.SuspendLayout();
            this.xPozycje.SuspendLayout();
            this.gbParametry.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panBottom.SuspendLayout();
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
            // flpHeader
            // 
            this.flpHeader.AutoScroll = true;
            this.flpHeader.Controls.Add(this.gbDanePodstawowe);
            this.flpHeader.Controls.Add(this.gbData);
            this.flpHeader.Controls.Add(this.gbParametry);
            this.flpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHeader.Location = new System.Drawing.Point(0, 0);
            this.flpHeader.Margin = new System.Windows.Forms.Padding(0);
            this.flpHeader.Name = "flpHeader";
            this.flpHeader.Size = new System.Drawing.Size(852, 638);
            this.flpHeader.TabIndex = 1;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Controls.Add(this.lblRoz);
            this.gbDanePodstawowe.Controls.Add(this.tbRoz);
            this.gbDanePodstawowe.Controls.Add(this.cbKodowanie);
            this.gbDanePodstawowe.Controls.Add(this.lblKodowaniePolskichZnakow);
            this.gbDanePodstawowe.Controls.Add(this.cbWtyczka);
            this.gbDanePodstawowe.Controls.Add(this.label1);
            this.gbDanePodstawowe.Controls.Add(this.cbTyp);
            this.gbDanePodstawowe.Controls.Add(this.lblWtyczka);
            this.gbDanePodstawowe.Controls.Add(this.cbWaluta);
            this.gbDanePodstawowe.Controls.Add(this.lblBiezacySTan);
            this.gbDanePodstawowe.Controls.Add(this.tbNazwa);
            this.gbDanePodstawowe.Controls.Add(this.label7);
            this.gbDanePodstawowe.Location = new System.Drawing.Point(1, 0);
            this.gbDanePodstawowe.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Size = new System.Drawing.Size(833, 169);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            this.gbDanePodstawowe.Text = " Sposób ";
            // 
            // lblRoz
            // 
            this.lblRoz.AutoSize = true;
            this.lblRoz.Location = new System.Drawing.Point(260, 142);
            this.lblRoz.Name = "lblRoz";
            this.lblRoz.Size = new System.Drawing.Size(170, 17);
            this.lblRoz.TabIndex = 10;
            this.lblRoz.Text = "Rozszerzenie nazwy pliku";
            this.lblRoz.Click += new System.EventHandler(this.label24_Click);
            // 
            // tbRoz
            // 
            this.tbRoz.AutoSelectText = false;
            this.tbRoz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRoz.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRoz.Hint = null;
            this.tbRoz.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbRoz, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbRoz.Location = new System.Drawing.Point(436, 139);
            this.tbRoz.Name = "tbRoz";
            this.tbRoz.Size = new System.Drawing.Size(77, 23);
            this.tbRoz.TabIndex = 11;
            this.tbRoz.TextChanged += new System.EventHandler(this.gnTextBoxCtrl1_TextChanged);
            // 
            // cbKodowanie
            // 
            this.cbKodowanie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cbKodowanie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodowanie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodowanie.DisplayMemberColList = new string[0];
            this.cbKodowanie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKodowanie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodowanie.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKodowanie.FormattingEnabled = true;
            this.cbKodowanie.Location = new System.Drawing.Point(436, 108);
            this.cbKodowanie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKodowanie.Name = "cbKodowanie";
            this.cbKodowanie.Size = new System.Drawing.Size(178, 27);
            this.cbKodowanie.TabIndex = 9;
            // 
            // lblKodowaniePolskichZnakow
            // 
            this.lblKodowaniePolskichZnakow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblKodowaniePolskichZnakow.AutoSize = true;
            this.lblKodowaniePolskichZnakow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKodowaniePolskichZnakow.Location = new System.Drawing.Point(243, 114);
            this.lblKodowaniePolskichZnakow.Name = "lblKodowaniePolskichZnakow";
            this.lblKodowaniePolskichZnakow.Size = new System.Drawing.Size(187, 17);
            this.lblKodowaniePolskichZnakow.TabIndex = 8;
            this.lblKodowaniePolskichZnakow.Text = " Kodowanie polskich znaków";
            // 
            // cbWtyczka
            // 
            this.cbWtyczka.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWtyczka.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWtyczka.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWtyczka.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWtyczka.FormattingEnabled = true;
            this.cbWtyczka.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbWtyczka.Location = new System.Drawing.Point(147, 81);
            this.cbWtyczka.Name = "cbWtyczka";
            this.cbWtyczka.Size = new System.Drawing.Size(468, 24);
            this.cbWtyczka.TabIndex = 5;
            this.cbWtyczka.SelectedIndexChanged += new System.EventHandler(this.cbWtyczka_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa";
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.DisplayMemberColList = new string[0];
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Items.AddRange(new object[] {
            "BILANSOWO",
            "KOSZTOWO",
            "INACZEJ"});
            this.cbTyp.Location = new System.Drawing.Point(147, 51);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(468, 24);
            this.cbTyp.TabIndex = 3;
            this.cbTyp.SelectedIndexChanged += new System.EventHandler(this.cbTyp_SelectedIndexChanged);
            this.cbTyp.Validating += new System.ComponentModel.CancelEventHandler(this.cbTyp_Validating);
            this.cbTyp.Validated += new System.EventHandler(this.cbTyp_Validated);
            // 
            // lblWtyczka
            // 
            this.lblWtyczka.AutoSize = true;
            this.lblWtyczka.Location = new System.Drawing.Point(16, 81);
            this.lblWtyczka.Name = "lblWtyczka";
            this.lblWtyczka.Size = new System.Drawing.Size(61, 17);
            this.lblWtyczka.TabIndex = 4;
            this.lblWtyczka.Text = "Wtyczka";
            // 
            // cbWaluta
            // 
            this.cbWaluta.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWaluta.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Items.AddRange(new object[] {
            "Wn",
            "Ma"});
            this.cbWaluta.Location = new System.Drawing.Point(147, 110);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(62, 24);
            this.cbWaluta.TabIndex = 7;
            this.cbWaluta.Leave += new System.EventHandler(this.cbWaluta_Leave);
            // 
            // lblBiezacySTan
            // 
            this.lblBiezacySTan.AutoSize = true;
            this.lblBiezacySTan.Location = new System.Drawing.Point(16, 114);
            this.lblBiezacySTan.Name = "lblBiezacySTan";
            this.lblBiezacySTan.Size = new System.Drawing.Size(52, 17);
            this.lblBiezacySTan.TabIndex = 6;
            this.lblBiezacySTan.Text = "Waluta";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbNazwa.Location = new System.Drawing.Point(147, 22);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(468, 23);
            this.tbNazwa.TabIndex = 1;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 17);
            this.label7.TabIndex = 2;
            this.label7.Text = "Typ";
            // 
            // gbData
            // 
            this.gbData.Controls.Add(this.xPozycje);
            this.gbData.Controls.Add(this.label21);
            this.gbData.Controls.Add(this.tbData_format);
            this.gbData.Controls.Add(this.lblData_Od);
            this.gbData.Controls.Add(this.tbData_od);
            this.gbData.Location = new System.Drawing.Point(1, 169);
            this.gbData.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(833, 64);
            this.gbData.TabIndex = 1;
            this.gbData.TabStop = false;
            this.gbData.Text = " Data wyciągu ";
            this.gbData.Visible = false;
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.x60F);
            this.xPozycje.Controls.Add(this.x20);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(110, 16);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(241, 41);
            this.xPozycje.TabIndex = 0;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = "w jakim polu";
            // 
            // x60F
            // 
            this.x60F.AutoSize = true;
            this.x60F.Location = new System.Drawing.Point(175, 9);
            this.x60F.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.x60F.Name = "x60F";
            this.x60F.Size = new System.Drawing.Size(58, 21);
            this.x60F.TabIndex = 1;
            this.x60F.Text = ":60F:";
            this.x60F.UseVisualStyleBackColor = true;
            // 
            // x20
            // 
            this.x20.AutoSize = true;
            this.x20.Checked = true;
            this.x20.Location = new System.Drawing.Point(102, 9);
            this.x20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.x20.Name = "x20";
            this.x20.Size = new System.Drawing.Size(50, 21);
            this.x20.TabIndex = 0;
            this.x20.TabStop = true;
            this.x20.Text = ":20:";
            this.x20.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(539, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 17);
            this.label21.TabIndex = 3;
            this.label21.Text = "Format";
            // 
            // tbData_format
            // 
            this.tbData_format.AutoSelectText = false;
            this.tbData_format.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbData_format.FocusedForeColor = System.Drawing.Color.Black;
            this.tbData_format.Hint = null;
            this.tbData_format.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbData_format, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbData_format.Location = new System.Drawing.Point(597, 25);
            this.tbData_format.MaxLength = 10;
            this.tbData_format.Name = "tbData_format";
            this.tbData_format.Size = new System.Drawing.Size(130, 23);
            this.tbData_format.TabIndex = 4;
            // 
            // lblData_Od
            // 
            this.lblData_Od.AutoSize = true;
            this.lblData_Od.Location = new System.Drawing.Point(386, 28);
            this.lblData_Od.Name = "lblData_Od";
            this.lblData_Od.Size = new System.Drawing.Size(69, 17);
            this.lblData_Od.TabIndex = 1;
            this.lblData_Od.Text = "Od znaku";
            // 
            // tbData_od
            // 
            this.tbData_od.AutoSelectText = false;
            this.tbData_od.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbData_od.FocusedForeColor = System.Drawing.Color.Black;
            this.tbData_od.Hint = null;
            this.tbData_od.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbData_od, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbData_od.Location = new System.Drawing.Point(461, 25);
            this.tbData_od.MaxLength = 1;
            this.tbData_od.Name = "tbData_od";
            this.tbData_od.Size = new System.Drawing.Size(47, 23);
            this.tbData_od.TabIndex = 2;
            // 
            // gbParametry
            // 
            this.gbParametry.Controls.Add(this.tbBezGVC);
            this.gbParametry.Controls.Add(this.lblBezGVC);
            this.gbParametry.Controls.Add(this.label23);
            this.gbParametry.Controls.Add(this.label20);
            this.gbParametry.Controls.Add(this.label19);
            this.gbParametry.Controls.Add(this.tbRaW_ile);
            this.gbParametry.Controls.Add(this.label18);
            this.gbParametry.Controls.Add(this.tbRaW);
            this.gbParametry.Controls.Add(this.label17);
            this.gbParametry.Controls.Add(this.label15);
            this.gbParametry.Controls.Add(this.tbKwota_od);
            this.gbParametry.Controls.Add(this.label14);
            this.gbParametry.Controls.Add(this.tbTyp_ile);
            this.gbParametry.Controls.Add(this.label13);
            this.gbParametry.Controls.Add(this.tbTyp_od);
            this.gbParametry.Controls.Add(this.label12);
            this.gbParametry.Controls.Add(this.tbOp4);
            this.gbParametry.Controls.Add(this.tbKo4);
            this.gbParametry.Controls.Add(this.tbOp3);
            this.gbParametry.Controls.Add(this.tbKo3);
            this.gbParametry.Controls.Add(this.tbOp2);
            this.gbParametry.Controls.Add(this.tbRa2);
            this.gbParametry.Controls.Add(this.tbKo2);
            this.gbParametry.Controls.Add(this.tbOp1);
            this.gbParametry.Controls.Add(this.tbRa1);
            this.gbParametry.Controls.Add(this.tbKo1);
            this.gbParametry.Controls.Add(this.label11);
            this.gbParametry.Controls.Add(this.label10);
            this.gbParametry.Controls.Add(this.label9);
            this.gbParametry.Controls.Add(this.label8);
            this.gbParametry.Controls.Add(this.label6);
            this.gbParametry.Controls.Add(this.tbZnak);
            this.gbParametry.Controls.Add(this.label5);
            this.gbParametry.Controls.Add(this.chBezSep);
            this.gbParametry.Controls.Add(this.label4);
            this.gbParametry.Controls.Add(this.label3);
            this.gbParametry.Controls.Add(this.tbBezNrRachunku);
            this.gbParametry.Location = new System.Drawing.Point(1, 233);
            this.gbParametry.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbParametry.Name = "gbParametry";
            this.gbParametry.Size = new System.Drawing.Size(833, 402);
            this.gbParametry.TabIndex = 2;
            this.gbParametry.TabStop = false;
            this.gbParametry.Text = " Parametry ";
            this.gbParametry.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(274, 350);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(299, 17);
            this.label23.TabIndex = 31;
            this.label23.Text = "znaki liczymy w całej linii wraz z symbolem :61:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(13, 330);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(154, 17);
            this.label20.TabIndex = 27;
            this.label20.Text = " KWOTA OPERACJI ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(18, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(123, 17);
            this.label19.TabIndex = 32;
            this.label19.Text = " OPIS OPEACJI ";
            // 
            // tbRaW_ile
            // 
            this.tbRaW_ile.AutoSelectText = false;
            this.tbRaW_ile.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRaW_ile.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRaW_ile.Hint = null;
            this.tbRaW_ile.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbRaW_ile, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbRaW_ile.Location = new System.Drawing.Point(677, 266);
            this.tbRaW_ile.MaxLength = 3;
            this.tbRaW_ile.Name = "tbRaW_ile";
            this.tbRaW_ile.Size = new System.Drawing.Size(50, 23);
            this.tbRaW_ile.TabIndex = 24;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(377, 269);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(281, 17);
            this.label18.TabIndex = 23;
            this.label18.Text = "Ile następnych subpól jako opis konrahenta\r\n";
            // 
            // tbRaW
            // 
            this.tbRaW.AutoSelectText = false;
            this.tbRaW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRaW.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRaW.Hint = null;
            this.tbRaW.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbRaW, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbRaW.Location = new System.Drawing.Point(92, 263);
            this.tbRaW.Name = "tbRaW";
            this.tbRaW.Size = new System.Drawing.Size(200, 23);
            this.tbRaW.TabIndex = 22;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(92, 243);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(145, 17);
            this.label17.TabIndex = 21;
            this.label17.Text = "Płatność własną kartą";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(313, 376);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(117, 17);
            this.label15.TabIndex = 34;
            this.label15.Text = "Kwota - od znaku";
            // 
            // tbKwota_od
            // 
            this.tbKwota_od.AutoSelectText = false;
            this.tbKwota_od.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota_od.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota_od.Hint = null;
            this.tbKwota_od.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKwota_od, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKwota_od.Location = new System.Drawing.Point(436, 373);
            this.tbKwota_od.MaxLength = 3;
            this.tbKwota_od.Name = "tbKwota_od";
            this.tbKwota_od.Size = new System.Drawing.Size(47, 23);
            this.tbKwota_od.TabIndex = 35;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(92, 376);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(114, 17);
            this.label14.TabIndex = 32;
            this.label14.Text = "Typ  - ile znaków";
            // 
            // tbTyp_ile
            // 
            this.tbTyp_ile.AutoSelectText = false;
            this.tbTyp_ile.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTyp_ile.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTyp_ile.Hint = null;
            this.tbTyp_ile.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbTyp_ile, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTyp_ile.Location = new System.Drawing.Point(212, 373);
            this.tbTyp_ile.MaxLength = 1;
            this.tbTyp_ile.Name = "tbTyp_ile";
            this.tbTyp_ile.Size = new System.Drawing.Size(47, 23);
            this.tbTyp_ile.TabIndex = 33;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(92, 350);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 17);
            this.label13.TabIndex = 29;
            this.label13.Text = "Typ  - od znaku";
            // 
            // tbTyp_od
            // 
            this.tbTyp_od.AutoSelectText = false;
            this.tbTyp_od.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTyp_od.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTyp_od.Hint = null;
            this.tbTyp_od.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbTyp_od, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbTyp_od.Location = new System.Drawing.Point(212, 347);
            this.tbTyp_od.MaxLength = 3;
            this.tbTyp_od.Name = "tbTyp_od";
            this.tbTyp_od.Size = new System.Drawing.Size(47, 23);
            this.tbTyp_od.TabIndex = 30;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(13, 350);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 17);
            this.label12.TabIndex = 28;
            this.label12.Text = "Pole :61:";
            // 
            // tbOp4
            // 
            this.tbOp4.AutoSelectText = false;
            this.tbOp4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOp4.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOp4.Hint = null;
            this.tbOp4.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbOp4, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOp4.Location = new System.Drawing.Point(527, 217);
            this.tbOp4.Name = "tbOp4";
            this.tbOp4.Size = new System.Drawing.Size(200, 23);
            this.tbOp4.TabIndex = 20;
            // 
            // tbKo4
            // 
            this.tbKo4.AutoSelectText = false;
            this.tbKo4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKo4.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKo4.Hint = null;
            this.tbKo4.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKo4, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKo4.Location = new System.Drawing.Point(92, 217);
            this.tbKo4.Name = "tbKo4";
            this.tbKo4.Size = new System.Drawing.Size(200, 23);
            this.tbKo4.TabIndex = 12;
            // 
            // tbOp3
            // 
            this.tbOp3.AutoSelectText = false;
            this.tbOp3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOp3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOp3.Hint = null;
            this.tbOp3.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbOp3, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOp3.Location = new System.Drawing.Point(527, 188);
            this.tbOp3.Name = "tbOp3";
            this.tbOp3.Size = new System.Drawing.Size(200, 23);
            this.tbOp3.TabIndex = 19;
            // 
            // tbKo3
            // 
            this.tbKo3.AutoSelectText = false;
            this.tbKo3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKo3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKo3.Hint = null;
            this.tbKo3.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKo3, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKo3.Location = new System.Drawing.Point(92, 188);
            this.tbKo3.Name = "tbKo3";
            this.tbKo3.Size = new System.Drawing.Size(200, 23);
            this.tbKo3.TabIndex = 11;
            // 
            // tbOp2
            // 
            this.tbOp2.AutoSelectText = false;
            this.tbOp2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOp2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOp2.Hint = null;
            this.tbOp2.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbOp2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOp2.Location = new System.Drawing.Point(527, 159);
            this.tbOp2.Name = "tbOp2";
            this.tbOp2.Size = new System.Drawing.Size(200, 23);
            this.tbOp2.TabIndex = 18;
            // 
            // tbRa2
            // 
            this.tbRa2.AutoSelectText = false;
            this.tbRa2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRa2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRa2.Hint = null;
            this.tbRa2.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbRa2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbRa2.Location = new System.Drawing.Point(307, 159);
            this.tbRa2.Name = "tbRa2";
            this.tbRa2.Size = new System.Drawing.Size(200, 23);
            this.tbRa2.TabIndex = 15;
            // 
            // tbKo2
            // 
            this.tbKo2.AutoSelectText = false;
            this.tbKo2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKo2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKo2.Hint = null;
            this.tbKo2.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKo2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKo2.Location = new System.Drawing.Point(92, 159);
            this.tbKo2.Name = "tbKo2";
            this.tbKo2.Size = new System.Drawing.Size(200, 23);
            this.tbKo2.TabIndex = 10;
            // 
            // tbOp1
            // 
            this.tbOp1.AutoSelectText = false;
            this.tbOp1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOp1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOp1.Hint = null;
            this.tbOp1.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbOp1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbOp1.Location = new System.Drawing.Point(527, 130);
            this.tbOp1.Name = "tbOp1";
            this.tbOp1.Size = new System.Drawing.Size(200, 23);
            this.tbOp1.TabIndex = 17;
            // 
            // tbRa1
            // 
            this.tbRa1.AutoSelectText = false;
            this.tbRa1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRa1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRa1.Hint = null;
            this.tbRa1.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbRa1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbRa1.Location = new System.Drawing.Point(307, 130);
            this.tbRa1.Name = "tbRa1";
            this.tbRa1.Size = new System.Drawing.Size(200, 23);
            this.tbRa1.TabIndex = 14;
            // 
            // tbKo1
            // 
            this.tbKo1.AutoSelectText = false;
            this.tbKo1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKo1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKo1.Hint = null;
            this.tbKo1.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbKo1, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbKo1.Location = new System.Drawing.Point(92, 130);
            this.tbKo1.Name = "tbKo1";
            this.tbKo1.Size = new System.Drawing.Size(200, 23);
            this.tbKo1.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(578, 110);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 17);
            this.label11.TabIndex = 16;
            this.label11.Text = "Opis operacji";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(331, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(152, 17);
            this.label10.TabIndex = 13;
            this.label10.Text = "Rachunek kontrahenta";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(155, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 17);
            this.label9.TabIndex = 8;
            this.label9.Text = "Kontrahent";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(16, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 17);
            this.label8.TabIndex = 7;
            this.label8.Text = "Pole :86:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(223, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "Separator subpól";
            // 
            // tbZnak
            // 
            this.tbZnak.AutoSelectText = false;
            this.tbZnak.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbZnak.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZnak.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZnak.Hint = null;
            this.tbZnak.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbZnak, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbZnak.Location = new System.Drawing.Point(346, 81);
            this.tbZnak.MaxLength = 3;
            this.tbZnak.Name = "tbZnak";
            this.tbZnak.Size = new System.Drawing.Size(47, 23);
            this.tbZnak.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(16, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(190, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "2. Z seperatorami subpól";
            // 
            // chBezSep
            // 
            this.chBezSep.AutoSize = true;
            this.chBezSep.Location = new System.Drawing.Point(380, 54);
            this.chBezSep.Name = "chBezSep";
            this.chBezSep.Size = new System.Drawing.Size(254, 21);
            this.chBezSep.TabIndex = 3;
            this.chBezSep.Text = "(jeżeli zaznaczone nie uwzglęnia 2.)";
            this.chBezSep.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(13, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(201, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "1. Bez seperatorów subpól";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(213, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(295, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = " Bez operacji z rachunku bankowego (maska)";
            // 
            // tbBezNrRachunku
            // 
            this.tbBezNrRachunku.AutoSelectText = false;
            this.tbBezNrRachunku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBezNrRachunku.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBezNrRachunku.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBezNrRachunku.Hint = null;
            this.tbBezNrRachunku.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbBezNrRachunku, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbBezNrRachunku.Location = new System.Drawing.Point(530, 16);
            this.tbBezNrRachunku.MaxLength = 30;
            this.tbBezNrRachunku.Name = "tbBezNrRachunku";
            this.tbBezNrRachunku.Size = new System.Drawing.Size(285, 23);
            this.tbBezNrRachunku.TabIndex = 1;
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExit);
            this.panKeys.Controls.Add(this.btnSave);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(852, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 668);
            this.panKeys.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.panBottom.Location = new System.Drawing.Point(0, 638);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(852, 30);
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
            // tbBezGVC
            // 
            this.tbBezGVC.AutoSelectText = false;
            this.tbBezGVC.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBezGVC.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBezGVC.Hint = null;
            this.tbBezGVC.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbBezGVC, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbBezGVC.Location = new System.Drawing.Point(677, 295);
            this.tbBezGVC.MaxLength = 3;
            this.tbBezGVC.Name = "tbBezGVC";
            this.tbBezGVC.Size = new System.Drawing.Size(50, 23);
            this.tbBezGVC.TabIndex = 26;
            // 
            // lblBezGVC
            // 
            this.lblBezGVC.AutoSize = true;
            this.lblBezGVC.Location = new System.Drawing.Point(377, 298);
            this.lblBezGVC.Name = "lblBezGVC";
            this.lblBezGVC.Size = new System.Drawing.Size(264, 17);
            this.lblBezGVC.TabIndex = 25;
            this.lblBezGVC.Text = "Pomijaj operacje z pola 86 o kodzie GVC";
            // 
            // F_ParBanki_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(967, 668);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.panKeys);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ParBanki_Add";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja wyciągów bankowych - wykaz sposobów przenoszenia  danych z pliku   dodawanie/edycja pozycji";
            this.Load += new System.EventHandler(this.F_ParBanki_Add_Load);
            this.Shown += new System.EventHandler(this.F_ParBanki_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ParBanki_Add_KeyDown);
            this.flpHeader.ResumeLayout(false);
            this.gbDanePodstawowe.ResumeLayout(false);
            this.gbDanePodstawowe.PerformLayout();
            this.gbData.ResumeLayout(false);
            this.gbData.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            this.gbParametry.ResumeLayout(false);
            this.gbParametry.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panBottom;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.GroupBox gbDanePodstawowe;
        private gnCommonControls.gnComboBoxCtrl cbWaluta;
        private System.Windows.Forms.Label lblBiezacySTan;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblWtyczka;
        private gnCommonControls.gnComboBoxCtrlEx cbTyp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbParametry;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnTextBoxCtrl tbBezNrRachunku;
        private System.Windows.Forms.CheckBox chBezSep;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnTextBoxCtrl tbOp4;
        private gnCommonControls.gnTextBoxCtrl tbKo4;
        private gnCommonControls.gnTextBoxCtrl tbOp3;
        private gnCommonControls.gnTextBoxCtrl tbKo3;
        private gnCommonControls.gnTextBoxCtrl tbOp2;
        private gnCommonControls.gnTextBoxCtrl tbRa2;
        private gnCommonControls.gnTextBoxCtrl tbKo2;
        private gnCommonControls.gnTextBoxCtrl tbOp1;
        private gnCommonControls.gnTextBoxCtrl tbRa1;
        private gnCommonControls.gnTextBoxCtrl tbKo1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private gnCommonControls.gnTextBoxCtrl tbZnak;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label13;
        private gnCommonControls.gnTextBoxCtrl tbTyp_od;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private gnCommonControls.gnTextBoxCtrl tbKwota_od;
        private System.Windows.Forms.Label label14;
        private gnCommonControls.gnTextBoxCtrl tbTyp_ile;
        private gnCommonControls.gnComboBoxCtrl cbWtyczka;
        private gnCommonControls.gnComboBoxCtrlEx cbKodowanie;
        private System.Windows.Forms.Label lblKodowaniePolskichZnakow;
        private gnCommonControls.gnTextBoxCtrl tbRaW_ile;
        private System.Windows.Forms.Label label18;
        private gnCommonControls.gnTextBoxCtrl tbRaW;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox gbData;
        private System.Windows.Forms.Label label21;
        private gnCommonControls.gnTextBoxCtrl tbData_format;
        private System.Windows.Forms.Label lblData_Od;
        private gnCommonControls.gnTextBoxCtrl tbData_od;
        private System.Windows.Forms.GroupBox xPozycje;
        private System.Windows.Forms.RadioButton x60F;
        private System.Windows.Forms.RadioButton x20;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblRoz;
        private gnCommonControls.gnTextBoxCtrl tbRoz;
        private gnCommonControls.gnTextBoxCtrl tbBezGVC;
        private System.Windows.Forms.Label lblBezGVC;
    }
}
