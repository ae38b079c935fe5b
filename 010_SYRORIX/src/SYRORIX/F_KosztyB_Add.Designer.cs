#nullable disable

namespace SYRORIX {
    partial class F_KosztyB_Add {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblUzytkownik;
            System.Windows.Forms.Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyB_Add));
            this.panKl = new System.Windows.Forms.Panel();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panKoszt = new System.Windows.Forms.Panel();
            this.lblBud = new System.Windows.Forms.Label();
            this.tbBud = new gnCommonControls.gnTextBoxCtrl();
            this.btnBud = new System.Windows.Forms.Button();
            this.tbKwotaVat = new gnCommonControls.gnTextBoxCtrl();
            this.tbStawkaVat = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.cbKoszt = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new System.Windows.Forms.Label();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panIns = new System.Windows.Forms.Panel();
            this.cbPar = new gnCommonControls.gnComboBoxCtrlEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cbGrupa = new gnCommonControls.gnComboBoxCtrlEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cbTypW = new gnCommonControls.gnComboBoxCtrlEx();
            this.label5 = new System.Windows.Forms.Label();
            this.cbRejon = new gnCommonControls.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            lblUzytkownik = new System.Windows.Forms.Label();
            lblAktualizacja = new System.Windows.Forms.Label();
            this.panKl.SuspendLayout();
            this.panKoszt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panIns.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new System.Drawing.Point(305, 436);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new System.Drawing.Size(35, 13);
            lblUzytkownik.TabIndex = 9;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new System.Drawing.Point(50, 436);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new System.Drawing.Size(67, 13);
            lblAktualizacja.TabIndex = 7;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // panKl
            // 
            this.panKl.Controls.Add(this.lbl3);
            this.panKl.Controls.Add(this.lbl2);
            this.panKl.Controls.Add(this.lbl1);
            this.panKl.Controls.Add(this.btnExit);
            this.panKl.Controls.Add(this.btnSave);
            this.panKl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKl.Location = new System.Drawing.Point(0, 0);
            this.panKl.Name = "panKl";
            this.panKl.Size = new System.Drawing.Size(754, 95);
            this.panKl.TabIndex = 11;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl3.Location = new System.Drawing.Point(12, 66);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(27, 15);
            this.lbl3.TabIndex = 4;
            this.lbl3.Text = "lbl3";
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl2.Location = new System.Drawing.Point(12, 39);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(27, 15);
            this.lbl2.TabIndex = 1;
            this.lbl2.Text = "lbl2";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl1.Location = new System.Drawing.Point(12, 13);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(27, 15);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "lbl1";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(646, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 25);
            this.btnExit.TabIndex = 3;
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
            this.btnSave.Location = new System.Drawing.Point(646, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panKoszt
            // 
            this.panKoszt.Controls.Add(this.lblBud);
            this.panKoszt.Controls.Add(this.tbBud);
            this.panKoszt.Controls.Add(this.btnBud);
            this.panKoszt.Controls.Add(this.tbKwotaVat);
            this.panKoszt.Controls.Add(this.tbStawkaVat);
            this.panKoszt.Controls.Add(this.label1);
            this.panKoszt.Controls.Add(this.tbKwota);
            this.panKoszt.Controls.Add(this.lblNazwa);
            this.panKoszt.Controls.Add(this.cbKoszt);
            this.panKoszt.Controls.Add(this.label2);
            this.panKoszt.Dock = System.Windows.Forms.DockStyle.Top;
            this.panKoszt.Location = new System.Drawing.Point(0, 95);
            this.panKoszt.Name = "panKoszt";
            this.panKoszt.Size = new System.Drawing.Size(754, 156);
            this.panKoszt.TabIndex = 1;
            // 
            // lblBud
            // 
            this.lblBud.AutoSize = true;
            this.lblBud.Location = new System.Drawing.Point(195, 125);
            this.lblBud.Name = "lblBud";
            this.lblBud.Size = new System.Drawing.Size(0, 13);
            this.lblBud.TabIndex = 9;
            // 
            // tbBud
            // 
            this.tbBud.AutoSelectText = false;
            this.tbBud.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBud.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbBud.FocusedForeColor = System.Drawing.Color.Black;
            this.tbBud.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbBud.Location = new System.Drawing.Point(198, 98);
            this.tbBud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbBud.Name = "tbBud";
            this.tbBud.Size = new System.Drawing.Size(132, 23);
            this.tbBud.TabIndex = 8;
            this.tbBud.Leave += new System.EventHandler(this.tbBud_Leave);
            this.tbBud.Validating += new System.ComponentModel.CancelEventHandler(this.tbBud_Validating);
            this.tbBud.Validated += new System.EventHandler(this.tbBud_Validated);
            // 
            // btnBud
            // 
            this.btnBud.CausesValidation = false;
            this.btnBud.FlatAppearance.BorderSize = 0;
            this.btnBud.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBud.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnBud.Image = ((System.Drawing.Image)(resources.GetObject("btnBud.Image")));
            this.btnBud.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBud.Location = new System.Drawing.Point(8, 94);
            this.btnBud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBud.Name = "btnBud";
            this.btnBud.Size = new System.Drawing.Size(166, 28);
            this.btnBud.TabIndex = 7;
            this.btnBud.TabStop = false;
            this.btnBud.Text = "&Budynek";
            this.btnBud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBud.UseVisualStyleBackColor = true;
            this.btnBud.Click += new System.EventHandler(this.btnBud_Click);
            // 
            // tbKwotaVat
            // 
            this.tbKwotaVat.AutoSelectText = false;
            this.tbKwotaVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaVat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwotaVat.Location = new System.Drawing.Point(198, 69);
            this.tbKwotaVat.Name = "tbKwotaVat";
            this.tbKwotaVat.Size = new System.Drawing.Size(132, 23);
            this.tbKwotaVat.TabIndex = 6;
            this.tbKwotaVat.Leave += new System.EventHandler(this.tbKwotaVat_Leave);
            // 
            // tbStawkaVat
            // 
            this.tbStawkaVat.AutoSelectText = false;
            this.tbStawkaVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbStawkaVat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbStawkaVat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbStawkaVat.Location = new System.Drawing.Point(132, 69);
            this.tbStawkaVat.Name = "tbStawkaVat";
            this.tbStawkaVat.Size = new System.Drawing.Size(49, 23);
            this.tbStawkaVat.TabIndex = 5;
            this.tbStawkaVat.Leave += new System.EventHandler(this.tbStawkaVat_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Stawka / Kwota VAT";
            // 
            // tbKwota
            // 
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKwota.Location = new System.Drawing.Point(198, 39);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(132, 23);
            this.tbKwota.TabIndex = 3;
            this.tbKwota.Leave += new System.EventHandler(this.tbKwota_Leave);
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwota_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwota_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(12, 47);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(71, 15);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Kwota netto";
            // 
            // cbKoszt
            // 
            this.cbKoszt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKoszt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKoszt.DisplayMemberColList = new string[0];
            this.cbKoszt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKoszt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKoszt.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKoszt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKoszt.FormattingEnabled = true;
            this.cbKoszt.Location = new System.Drawing.Point(198, 11);
            this.cbKoszt.Margin = new System.Windows.Forms.Padding(4);
            this.cbKoszt.MaxDropDownItems = 20;
            this.cbKoszt.MaxLength = (short)3;
            this.cbKoszt.Name = "cbKoszt";
            this.cbKoszt.Size = new System.Drawing.Size(425, 24);
            this.cbKoszt.TabIndex = 1;
            this.cbKoszt.Leave += new System.EventHandler(this.cbKoszt_Leave);
            this.cbKoszt.Validating += new System.ComponentModel.CancelEventHandler(this.cbKoszt_Validating);
            this.cbKoszt.Validated += new System.EventHandler(this.cbKoszt_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(12, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Koszt";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Location = new System.Drawing.Point(351, 433);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(256, 20);
            this.tbUzytkownik.TabIndex = 10;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(131, 433);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new System.Drawing.Size(168, 20);
            this.tbAktualizacja.TabIndex = 8;
            this.tbAktualizacja.TabStop = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panIns
            // 
            this.panIns.Controls.Add(this.cbPar);
            this.panIns.Controls.Add(this.label7);
            this.panIns.Controls.Add(this.cbGrupa);
            this.panIns.Controls.Add(this.label6);
            this.panIns.Controls.Add(this.cbTypW);
            this.panIns.Controls.Add(this.label5);
            this.panIns.Controls.Add(this.cbRejon);
            this.panIns.Controls.Add(this.label3);
            this.panIns.Dock = System.Windows.Forms.DockStyle.Top;
            this.panIns.Location = new System.Drawing.Point(0, 251);
            this.panIns.Name = "panIns";
            this.panIns.Size = new System.Drawing.Size(754, 152);
            this.panIns.TabIndex = 2;
            this.panIns.Visible = false;
            // 
            // cbPar
            // 
            this.cbPar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPar.DisplayMemberColList = new string[0];
            this.cbPar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPar.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPar.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPar.FormattingEnabled = true;
            this.cbPar.Items.AddRange(new object[] {
            "0 - ilość osób",
            "1 - pow.użytkowa",
            "2 - pow.mieszkalna",
            "3 - pow.ogrzewcza",
            "4 - pow.użytkowa gminy"});
            this.cbPar.Location = new System.Drawing.Point(198, 103);
            this.cbPar.Margin = new System.Windows.Forms.Padding(4);
            this.cbPar.MaxDropDownItems = 20;
            this.cbPar.MaxLength = (short)3;
            this.cbPar.Name = "cbPar";
            this.cbPar.Size = new System.Drawing.Size(425, 24);
            this.cbPar.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(12, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "wg parametrów";
            // 
            // cbGrupa
            // 
            this.cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupa.DisplayMemberColList = new string[0];
            this.cbGrupa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbGrupa.FormattingEnabled = true;
            this.cbGrupa.Location = new System.Drawing.Point(198, 71);
            this.cbGrupa.Margin = new System.Windows.Forms.Padding(4);
            this.cbGrupa.MaxDropDownItems = 20;
            this.cbGrupa.MaxLength = (short)3;
            this.cbGrupa.Name = "cbGrupa";
            this.cbGrupa.Size = new System.Drawing.Size(425, 24);
            this.cbGrupa.TabIndex = 7;
            this.cbGrupa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbGrupa_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(12, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "Grupa budynków";
            // 
            // cbTypW
            // 
            this.cbTypW.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTypW.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypW.DisplayMemberColList = new string[0];
            this.cbTypW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypW.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypW.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTypW.FormattingEnabled = true;
            this.cbTypW.Location = new System.Drawing.Point(198, 39);
            this.cbTypW.Margin = new System.Windows.Forms.Padding(4);
            this.cbTypW.MaxDropDownItems = 20;
            this.cbTypW.MaxLength = (short)3;
            this.cbTypW.Name = "cbTypW";
            this.cbTypW.Size = new System.Drawing.Size(425, 24);
            this.cbTypW.TabIndex = 5;
            this.cbTypW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbTypW_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(12, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 15);
            this.label5.TabIndex = 4;
            this.label5.Text = "Typ własności";
            // 
            // cbRejon
            // 
            this.cbRejon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRejon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRejon.DisplayMemberColList = new string[0];
            this.cbRejon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRejon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRejon.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRejon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRejon.FormattingEnabled = true;
            this.cbRejon.Location = new System.Drawing.Point(198, 7);
            this.cbRejon.Margin = new System.Windows.Forms.Padding(4);
            this.cbRejon.MaxDropDownItems = 20;
            this.cbRejon.MaxLength = (short)3;
            this.cbRejon.Name = "cbRejon";
            this.cbRejon.Size = new System.Drawing.Size(425, 24);
            this.cbRejon.TabIndex = 3;
            this.cbRejon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRejon_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(12, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Rejon";
            // 
            // F_KosztyB_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 461);
            this.Controls.Add(this.panIns);
            this.Controls.Add(this.panKoszt);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.panKl);
            this.Name = "F_KosztyB_Add";
            this.Text = "Ewidencja kosztów na budynkach  dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_KosztyB_Add_Load);
            this.Shown += new System.EventHandler(this.F_KosztyB_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_KosztyB_Add_KeyDown);
            this.panKl.ResumeLayout(false);
            this.panKl.PerformLayout();
            this.panKoszt.ResumeLayout(false);
            this.panKoszt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panIns.ResumeLayout(false);
            this.panIns.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panKl;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private System.Windows.Forms.Panel panKoszt;
        private gnCommonControls.gnComboBoxCtrlEx cbKoszt;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnTextBoxCtrl tbKwota;
        private System.Windows.Forms.Label lblNazwa;
        private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private readonly System.Data.DataTable dt = new System.Data.DataTable();
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label lbl3;
        private gnCommonControls.gnTextBoxCtrl tbBud;
        private System.Windows.Forms.Button btnBud;
        private gnCommonControls.gnTextBoxCtrl tbKwotaVat;
        private gnCommonControls.gnTextBoxCtrl tbStawkaVat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBud;
        private System.Windows.Forms.Panel panIns;
        private gnCommonControls.gnComboBoxCtrlEx cbPar;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnComboBoxCtrlEx cbGrupa;
        private System.Windows.Forms.Label label6;
        private gnCommonControls.gnComboBoxCtrlEx cbTypW;
        private System.Windows.Forms.Label label5;
        private gnCommonControls.gnComboBoxCtrlEx cbRejon;
        private System.Windows.Forms.Label label3;
    }
}
