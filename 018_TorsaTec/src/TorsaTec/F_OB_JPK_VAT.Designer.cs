namespace TorsaTec
{
    partial class F_OB_JPK_VAT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OB_JPK_VAT));
            this.gbTransmisjaRejestrow = new System.Windows.Forms.GroupBox();
            this.tbNrKorekty = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrKorekty = new System.Windows.Forms.Label();
            this.gbSprzedaz = new System.Windows.Forms.GroupBox();
            this.btnFindMag = new System.Windows.Forms.Button();
            this.btnRemoveMag = new System.Windows.Forms.Button();
            this.cbTypDok = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblTypDok = new System.Windows.Forms.Label();
            this.tbMagazyn = new gnCommonControls.gnTextBoxCtrl();
            this.lblMagazyn = new System.Windows.Forms.Label();
            this.rbKorekta = new System.Windows.Forms.RadioButton();
            this.rbZlozenie = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cbWersjaJPK = new gnCommonControls.gnComboBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDoDnia = new gnCommonControls.gnDateTimePicker();
            this.lblDoDnia = new System.Windows.Forms.Label();
            this.dtpOdDnia = new gnCommonControls.gnDateTimePicker();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveItDB = new System.Windows.Forms.Button();
            this.gbOgraniczenieKlientow = new System.Windows.Forms.GroupBox();
            this.lblZrzeszenie = new System.Windows.Forms.Label();
            this.cbZrzeszenie = new gnCommonControls.gnComboBoxCtrl();
            this.lblObszar = new System.Windows.Forms.Label();
            this.cbObszar = new gnCommonControls.gnComboBoxCtrl();
            this.lblKanal = new System.Windows.Forms.Label();
            this.cbKanal = new gnCommonControls.gnComboBoxCtrl();
            this.lblGrupa = new System.Windows.Forms.Label();
            this.cbGrupa = new gnCommonControls.gnComboBoxCtrl();
            this.tbAkronim = new gnCommonControls.gnTextBoxCtrl();
            this.lblAkronim = new System.Windows.Forms.Label();
            this.lblGwiazdkaInfo = new System.Windows.Forms.Label();
            this.gbTransmisjaRejestrow.SuspendLayout();
            this.gbSprzedaz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.gbOgraniczenieKlientow.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTransmisjaRejestrow
            // 
            this.gbTransmisjaRejestrow.Controls.Add(this.lblGwiazdkaInfo);
            this.gbTransmisjaRejestrow.Controls.Add(this.gbOgraniczenieKlientow);
            this.gbTransmisjaRejestrow.Controls.Add(this.tbNrKorekty);
            this.gbTransmisjaRejestrow.Controls.Add(this.lblNrKorekty);
            this.gbTransmisjaRejestrow.Controls.Add(this.gbSprzedaz);
            this.gbTransmisjaRejestrow.Controls.Add(this.rbKorekta);
            this.gbTransmisjaRejestrow.Controls.Add(this.rbZlozenie);
            this.gbTransmisjaRejestrow.Controls.Add(this.label2);
            this.gbTransmisjaRejestrow.Controls.Add(this.cbWersjaJPK);
            this.gbTransmisjaRejestrow.Controls.Add(this.label4);
            this.gbTransmisjaRejestrow.Controls.Add(this.dtpDoDnia);
            this.gbTransmisjaRejestrow.Controls.Add(this.lblDoDnia);
            this.gbTransmisjaRejestrow.Controls.Add(this.dtpOdDnia);
            this.gbTransmisjaRejestrow.Controls.Add(this.lblOdDnia);
            this.gbTransmisjaRejestrow.Location = new System.Drawing.Point(12, 12);
            this.gbTransmisjaRejestrow.Name = "gbTransmisjaRejestrow";
            this.gbTransmisjaRejestrow.Size = new System.Drawing.Size(565, 368);
            this.gbTransmisjaRejestrow.TabIndex = 0;
            this.gbTransmisjaRejestrow.TabStop = false;
            this.gbTransmisjaRejestrow.Text = " Transmisja rejestrów za okres";
            // 
            // tbNrKorekty
            // 
            this.tbNrKorekty.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrKorekty.AllowNegativeSign = false;
            this.tbNrKorekty.AutoSelectText = true;
            this.tbNrKorekty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrKorekty.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrKorekty.Location = new System.Drawing.Point(439, 58);
            this.tbNrKorekty.Name = "tbNrKorekty";
            this.tbNrKorekty.Size = new System.Drawing.Size(43, 21);
            this.tbNrKorekty.TabIndex = 6;
            this.tbNrKorekty.Text = "1";
            this.tbNrKorekty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNrKorekty.Visible = false;
            this.tbNrKorekty.Validating += new System.ComponentModel.CancelEventHandler(this.tbNrKorekty_Validating);
            this.tbNrKorekty.Validated += new System.EventHandler(this.tbNrKorekty_Validated);
            // 
            // lblNrKorekty
            // 
            this.lblNrKorekty.AutoSize = true;
            this.lblNrKorekty.Location = new System.Drawing.Point(364, 61);
            this.lblNrKorekty.Name = "lblNrKorekty";
            this.lblNrKorekty.Size = new System.Drawing.Size(69, 15);
            this.lblNrKorekty.TabIndex = 5;
            this.lblNrKorekty.Text = "- nr korekty:";
            this.lblNrKorekty.Visible = false;
            // 
            // gbSprzedaz
            // 
            this.gbSprzedaz.Controls.Add(this.btnFindMag);
            this.gbSprzedaz.Controls.Add(this.btnRemoveMag);
            this.gbSprzedaz.Controls.Add(this.cbTypDok);
            this.gbSprzedaz.Controls.Add(this.lblTypDok);
            this.gbSprzedaz.Controls.Add(this.tbMagazyn);
            this.gbSprzedaz.Controls.Add(this.lblMagazyn);
            this.gbSprzedaz.Location = new System.Drawing.Point(6, 111);
            this.gbSprzedaz.Name = "gbSprzedaz";
            this.gbSprzedaz.Size = new System.Drawing.Size(553, 82);
            this.gbSprzedaz.TabIndex = 11;
            this.gbSprzedaz.TabStop = false;
            this.gbSprzedaz.Text = "Dane o sprzedaży";
            // 
            // btnFindMag
            // 
            this.btnFindMag.CausesValidation = false;
            this.btnFindMag.FlatAppearance.BorderSize = 0;
            this.btnFindMag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindMag.Image = ((System.Drawing.Image)(resources.GetObject("btnFindMag.Image")));
            this.btnFindMag.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFindMag.Location = new System.Drawing.Point(482, 18);
            this.btnFindMag.Name = "btnFindMag";
            this.btnFindMag.Size = new System.Drawing.Size(24, 23);
            this.btnFindMag.TabIndex = 3;
            this.btnFindMag.TabStop = false;
            this.btnFindMag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFindMag.UseVisualStyleBackColor = true;
            this.btnFindMag.Click += new System.EventHandler(this.btnFindMag_Click);
            // 
            // btnRemoveMag
            // 
            this.btnRemoveMag.CausesValidation = false;
            this.btnRemoveMag.FlatAppearance.BorderSize = 0;
            this.btnRemoveMag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoveMag.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveMag.Image")));
            this.btnRemoveMag.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveMag.Location = new System.Drawing.Point(452, 18);
            this.btnRemoveMag.Name = "btnRemoveMag";
            this.btnRemoveMag.Size = new System.Drawing.Size(24, 23);
            this.btnRemoveMag.TabIndex = 2;
            this.btnRemoveMag.TabStop = false;
            this.btnRemoveMag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveMag.UseVisualStyleBackColor = true;
            this.btnRemoveMag.Click += new System.EventHandler(this.btnRemoveMag_Click);
            // 
            // cbTypDok
            // 
            this.cbTypDok.DisplayMemberColList = new string[0];
            this.cbTypDok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTypDok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTypDok.FormattingEnabled = true;
            this.cbTypDok.Location = new System.Drawing.Point(146, 48);
            this.cbTypDok.Name = "cbTypDok";
            this.cbTypDok.Size = new System.Drawing.Size(269, 22);
            this.cbTypDok.TabIndex = 5;
            // 
            // lblTypDok
            // 
            this.lblTypDok.AutoSize = true;
            this.lblTypDok.Location = new System.Drawing.Point(10, 51);
            this.lblTypDok.Name = "lblTypDok";
            this.lblTypDok.Size = new System.Drawing.Size(108, 15);
            this.lblTypDok.TabIndex = 4;
            this.lblTypDok.Text = "Typ dokumentów*:";
            // 
            // tbMagazyn
            // 
            this.tbMagazyn.AutoSelectText = false;
            this.tbMagazyn.BackColor = System.Drawing.SystemColors.Control;
            this.tbMagazyn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbMagazyn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbMagazyn.Location = new System.Drawing.Point(146, 20);
            this.tbMagazyn.Name = "tbMagazyn";
            this.tbMagazyn.ReadOnly = true;
            this.tbMagazyn.Size = new System.Drawing.Size(300, 21);
            this.tbMagazyn.TabIndex = 1;
            this.tbMagazyn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMagazyn_KeyDown);
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.AutoSize = true;
            this.lblMagazyn.Location = new System.Drawing.Point(10, 23);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(65, 15);
            this.lblMagazyn.TabIndex = 0;
            this.lblMagazyn.Text = "Magazyn*:";
            // 
            // rbKorekta
            // 
            this.rbKorekta.AutoSize = true;
            this.rbKorekta.Location = new System.Drawing.Point(293, 59);
            this.rbKorekta.Name = "rbKorekta";
            this.rbKorekta.Size = new System.Drawing.Size(65, 19);
            this.rbKorekta.TabIndex = 4;
            this.rbKorekta.Text = "korekta";
            this.rbKorekta.UseVisualStyleBackColor = true;
            this.rbKorekta.CheckedChanged += new System.EventHandler(this.rbKorekta_CheckedChanged);
            // 
            // rbZlozenie
            // 
            this.rbZlozenie.AutoSize = true;
            this.rbZlozenie.Checked = true;
            this.rbZlozenie.Location = new System.Drawing.Point(152, 59);
            this.rbZlozenie.Name = "rbZlozenie";
            this.rbZlozenie.Size = new System.Drawing.Size(71, 19);
            this.rbZlozenie.TabIndex = 3;
            this.rbZlozenie.TabStop = true;
            this.rbZlozenie.Text = "złożenie";
            this.rbZlozenie.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Cel złożenia";
            // 
            // cbWersjaJPK
            // 
            this.cbWersjaJPK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWersjaJPK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWersjaJPK.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWersjaJPK.FormattingEnabled = true;
            this.cbWersjaJPK.Items.AddRange(new object[] {
            "3"});
            this.cbWersjaJPK.Location = new System.Drawing.Point(152, 30);
            this.cbWersjaJPK.Name = "cbWersjaJPK";
            this.cbWersjaJPK.Size = new System.Drawing.Size(49, 23);
            this.cbWersjaJPK.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Wersja JPK-VAT";
            // 
            // dtpDoDnia
            // 
            this.dtpDoDnia.AllowNull = true;
            this.dtpDoDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDoDnia.Location = new System.Drawing.Point(331, 84);
            this.dtpDoDnia.Name = "dtpDoDnia";
            this.dtpDoDnia.ShowWeekNumbers = false;
            this.dtpDoDnia.Size = new System.Drawing.Size(106, 21);
            this.dtpDoDnia.TabIndex = 10;
            this.dtpDoDnia.Value = new System.DateTime(2020, 4, 3, 0, 0, 0, 0);
            this.dtpDoDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpDoDnia_Validating);
            this.dtpDoDnia.Validated += new System.EventHandler(this.dtpDoDnia_Validated);
            // 
            // lblDoDnia
            // 
            this.lblDoDnia.AutoSize = true;
            this.lblDoDnia.Location = new System.Drawing.Point(272, 88);
            this.lblDoDnia.Name = "lblDoDnia";
            this.lblDoDnia.Size = new System.Drawing.Size(53, 15);
            this.lblDoDnia.TabIndex = 9;
            this.lblDoDnia.Text = "Do dnia:";
            // 
            // dtpOdDnia
            // 
            this.dtpOdDnia.AllowNull = true;
            this.dtpOdDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpOdDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOdDnia.Location = new System.Drawing.Point(152, 84);
            this.dtpOdDnia.Name = "dtpOdDnia";
            this.dtpOdDnia.ShowWeekNumbers = false;
            this.dtpOdDnia.Size = new System.Drawing.Size(106, 21);
            this.dtpOdDnia.TabIndex = 8;
            this.dtpOdDnia.Value = new System.DateTime(2020, 4, 3, 0, 0, 0, 0);
            this.dtpOdDnia.Validating += new System.ComponentModel.CancelEventHandler(this.dtpOdDnia_Validating);
            this.dtpOdDnia.Validated += new System.EventHandler(this.dtpOdDnia_Validated);
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(16, 88);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(53, 15);
            this.lblOdDnia.TabIndex = 7;
            this.lblOdDnia.Text = "Od dnia:";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 386);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(713, 23);
            this.pbProgress.TabIndex = 1;
            this.pbProgress.Visible = false;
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
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(583, 82);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(142, 29);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(583, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(142, 29);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Zapisz do pliku";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveItDB
            // 
            this.btnSaveItDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveItDB.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveItDB.Image")));
            this.btnSaveItDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveItDB.Location = new System.Drawing.Point(583, 47);
            this.btnSaveItDB.Name = "btnSaveItDB";
            this.btnSaveItDB.Size = new System.Drawing.Size(142, 29);
            this.btnSaveItDB.TabIndex = 3;
            this.btnSaveItDB.Text = "Zapisz dla RENRONEX-JPK";
            this.btnSaveItDB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveItDB.UseVisualStyleBackColor = true;
            this.btnSaveItDB.Click += new System.EventHandler(this.btnSaveItDB_Click);
            // 
            // gbOgraniczenieKlientow
            // 
            this.gbOgraniczenieKlientow.Controls.Add(this.lblZrzeszenie);
            this.gbOgraniczenieKlientow.Controls.Add(this.cbZrzeszenie);
            this.gbOgraniczenieKlientow.Controls.Add(this.lblObszar);
            this.gbOgraniczenieKlientow.Controls.Add(this.cbObszar);
            this.gbOgraniczenieKlientow.Controls.Add(this.lblKanal);
            this.gbOgraniczenieKlientow.Controls.Add(this.cbKanal);
            this.gbOgraniczenieKlientow.Controls.Add(this.lblGrupa);
            this.gbOgraniczenieKlientow.Controls.Add(this.cbGrupa);
            this.gbOgraniczenieKlientow.Controls.Add(this.tbAkronim);
            this.gbOgraniczenieKlientow.Controls.Add(this.lblAkronim);
            this.gbOgraniczenieKlientow.Location = new System.Drawing.Point(6, 199);
            this.gbOgraniczenieKlientow.Name = "gbOgraniczenieKlientow";
            this.gbOgraniczenieKlientow.Size = new System.Drawing.Size(541, 122);
            this.gbOgraniczenieKlientow.TabIndex = 12;
            this.gbOgraniczenieKlientow.TabStop = false;
            this.gbOgraniczenieKlientow.Text = "Ograniczenie klientów*";
            // 
            // lblZrzeszenie
            // 
            this.lblZrzeszenie.AutoSize = true;
            this.lblZrzeszenie.Location = new System.Drawing.Point(261, 88);
            this.lblZrzeszenie.Name = "lblZrzeszenie";
            this.lblZrzeszenie.Size = new System.Drawing.Size(67, 15);
            this.lblZrzeszenie.TabIndex = 8;
            this.lblZrzeszenie.Text = "Zrzeszenie";
            // 
            // cbZrzeszenie
            // 
            this.cbZrzeszenie.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZrzeszenie.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZrzeszenie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZrzeszenie.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZrzeszenie.FormattingEnabled = true;
            this.cbZrzeszenie.Location = new System.Drawing.Point(361, 82);
            this.cbZrzeszenie.Name = "cbZrzeszenie";
            this.cbZrzeszenie.Size = new System.Drawing.Size(171, 23);
            this.cbZrzeszenie.TabIndex = 9;
            // 
            // lblObszar
            // 
            this.lblObszar.AutoSize = true;
            this.lblObszar.Location = new System.Drawing.Point(3, 85);
            this.lblObszar.Name = "lblObszar";
            this.lblObszar.Size = new System.Drawing.Size(46, 15);
            this.lblObszar.TabIndex = 6;
            this.lblObszar.Text = "Obszar";
            // 
            // cbObszar
            // 
            this.cbObszar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbObszar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbObszar.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbObszar.FocusedForeColor = System.Drawing.Color.Black;
            this.cbObszar.FormattingEnabled = true;
            this.cbObszar.Location = new System.Drawing.Point(81, 82);
            this.cbObszar.Name = "cbObszar";
            this.cbObszar.Size = new System.Drawing.Size(171, 23);
            this.cbObszar.TabIndex = 7;
            // 
            // lblKanal
            // 
            this.lblKanal.AutoSize = true;
            this.lblKanal.Location = new System.Drawing.Point(261, 59);
            this.lblKanal.Name = "lblKanal";
            this.lblKanal.Size = new System.Drawing.Size(39, 15);
            this.lblKanal.TabIndex = 4;
            this.lblKanal.Text = "Kanał";
            // 
            // cbKanal
            // 
            this.cbKanal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKanal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKanal.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKanal.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKanal.FormattingEnabled = true;
            this.cbKanal.Location = new System.Drawing.Point(361, 53);
            this.cbKanal.Name = "cbKanal";
            this.cbKanal.Size = new System.Drawing.Size(171, 23);
            this.cbKanal.TabIndex = 5;
            // 
            // lblGrupa
            // 
            this.lblGrupa.AutoSize = true;
            this.lblGrupa.Location = new System.Drawing.Point(3, 56);
            this.lblGrupa.Name = "lblGrupa";
            this.lblGrupa.Size = new System.Drawing.Size(41, 15);
            this.lblGrupa.TabIndex = 2;
            this.lblGrupa.Text = "Grupa";
            // 
            // cbGrupa
            // 
            this.cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupa.FormattingEnabled = true;
            this.cbGrupa.Location = new System.Drawing.Point(81, 53);
            this.cbGrupa.Name = "cbGrupa";
            this.cbGrupa.Size = new System.Drawing.Size(171, 23);
            this.cbGrupa.TabIndex = 3;
            // 
            // tbAkronim
            // 
            this.tbAkronim.AutoSelectText = false;
            this.tbAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAkronim.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAkronim.Location = new System.Drawing.Point(81, 23);
            this.tbAkronim.Name = "tbAkronim";
            this.tbAkronim.Size = new System.Drawing.Size(147, 21);
            this.tbAkronim.TabIndex = 1;
            // 
            // lblAkronim
            // 
            this.lblAkronim.AutoSize = true;
            this.lblAkronim.Location = new System.Drawing.Point(4, 26);
            this.lblAkronim.Name = "lblAkronim";
            this.lblAkronim.Size = new System.Drawing.Size(52, 15);
            this.lblAkronim.TabIndex = 0;
            this.lblAkronim.Text = "Akronim";
            // 
            // lblGwiazdkaInfo
            // 
            this.lblGwiazdkaInfo.AutoSize = true;
            this.lblGwiazdkaInfo.Location = new System.Drawing.Point(10, 334);
            this.lblGwiazdkaInfo.Name = "lblGwiazdkaInfo";
            this.lblGwiazdkaInfo.Size = new System.Drawing.Size(175, 15);
            this.lblGwiazdkaInfo.TabIndex = 13;
            this.lblGwiazdkaInfo.Text = "* puste pole oznacza wszystkie";
            // 
            // F_OB_JPK_VAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(737, 421);
            this.Controls.Add(this.btnSaveItDB);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.gbTransmisjaRejestrow);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_OB_JPK_VAT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transmisja rejestrów JPK-VAT";
            this.Load += new System.EventHandler(this.F_TransmisjaSprzedazy_Load);
            this.Shown += new System.EventHandler(this.F_TransmisjaSprzedazy_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransmisjaSprzedazy_KeyDown);
            this.gbTransmisjaRejestrow.ResumeLayout(false);
            this.gbTransmisjaRejestrow.PerformLayout();
            this.gbSprzedaz.ResumeLayout(false);
            this.gbSprzedaz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDoDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOdDnia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.gbOgraniczenieKlientow.ResumeLayout(false);
            this.gbOgraniczenieKlientow.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbTransmisjaRejestrow;
        private gnCommonControls.gnDateTimePicker dtpOdDnia;
        private System.Windows.Forms.Label lblOdDnia;
        private gnCommonControls.gnDateTimePicker dtpDoDnia;
        private System.Windows.Forms.Label lblDoDnia;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrl cbWersjaJPK;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbKorekta;
        private System.Windows.Forms.RadioButton rbZlozenie;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbSprzedaz;
        private System.Windows.Forms.Button btnFindMag;
        private System.Windows.Forms.Button btnRemoveMag;
        private gnCommonControls.gnComboBoxCtrlEx cbTypDok;
        private System.Windows.Forms.Label lblTypDok;
        private gnCommonControls.gnTextBoxCtrl tbMagazyn;
        private System.Windows.Forms.Label lblMagazyn;
        private System.Windows.Forms.Label lblNrKorekty;
        private gnCommonControls.gnTextBoxCtrl tbNrKorekty;
        private System.Windows.Forms.Button btnSaveItDB;
        private System.Windows.Forms.GroupBox gbOgraniczenieKlientow;
        private System.Windows.Forms.Label lblZrzeszenie;
        private gnCommonControls.gnComboBoxCtrl cbZrzeszenie;
        private System.Windows.Forms.Label lblObszar;
        private gnCommonControls.gnComboBoxCtrl cbObszar;
        private System.Windows.Forms.Label lblKanal;
        private gnCommonControls.gnComboBoxCtrl cbKanal;
        private System.Windows.Forms.Label lblGrupa;
        private gnCommonControls.gnComboBoxCtrl cbGrupa;
        private gnCommonControls.gnTextBoxCtrl tbAkronim;
        private System.Windows.Forms.Label lblAkronim;
        private System.Windows.Forms.Label lblGwiazdkaInfo;
    }
}
