namespace SYRORIX
{
    partial class F_SchematyKsSzcz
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SchematyKsSzcz));
            this.panTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.gbDokument = new System.Windows.Forms.GroupBox();
            this.chBezRejestruWW = new System.Windows.Forms.CheckBox();
            this.chSuma = new System.Windows.Forms.CheckBox();
            this.chBezRejestru = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbRejP = new gnCommonControls.gnComboBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.cbRej = new gnCommonControls.gnComboBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSymbol = new gnCommonControls.gnTextBoxCtrl();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcdetLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetStrona1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetAlg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetRozks = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetTresc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopDetail = new System.Windows.Forms.Panel();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.panTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbDokument.SuspendLayout();
            this.panKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panSzcz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(496, 6);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(41, 17);
            lblDataWprowadzenia.TabIndex = 28;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(53, 6);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(89, 17);
            lblWprowadzil.TabIndex = 26;
            lblWprowadzil.Text = "Aktualizował:";
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.panel1);
            this.panTop.Controls.Add(this.gbDokument);
            this.panTop.Controls.Add(this.panKeys);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(971, 229);
            this.panTop.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbAktualizacja);
            this.panel1.Controls.Add(lblDataWprowadzenia);
            this.panel1.Controls.Add(this.tbUzytkownik);
            this.panel1.Controls.Add(lblWprowadzil);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 190);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(856, 30);
            this.panel1.TabIndex = 12;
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
            this.tbAktualizacja.Location = new System.Drawing.Point(544, 3);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(228, 23);
            this.tbAktualizacja.TabIndex = 29;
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
            this.tbUzytkownik.Location = new System.Drawing.Point(144, 3);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(276, 23);
            this.tbUzytkownik.TabIndex = 27;
            this.tbUzytkownik.TabStop = false;
            // 
            // gbDokument
            // 
            this.gbDokument.Controls.Add(this.chBezRejestruWW);
            this.gbDokument.Controls.Add(this.chSuma);
            this.gbDokument.Controls.Add(this.chBezRejestru);
            this.gbDokument.Controls.Add(this.label4);
            this.gbDokument.Controls.Add(this.cbRejP);
            this.gbDokument.Controls.Add(this.label3);
            this.gbDokument.Controls.Add(this.cbRej);
            this.gbDokument.Controls.Add(this.label2);
            this.gbDokument.Controls.Add(this.label1);
            this.gbDokument.Controls.Add(this.tbSymbol);
            this.gbDokument.Controls.Add(this.tbNazwa);
            this.gbDokument.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDokument.Location = new System.Drawing.Point(0, 0);
            this.gbDokument.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDokument.Name = "gbDokument";
            this.gbDokument.Size = new System.Drawing.Size(856, 190);
            this.gbDokument.TabIndex = 3;
            this.gbDokument.TabStop = false;
            this.gbDokument.Text = "Shemat księgowań";
            // 
            // chBezRejestruWW
            // 
            this.chBezRejestruWW.AutoSize = true;
            this.chBezRejestruWW.Location = new System.Drawing.Point(140, 166);
            this.chBezRejestruWW.Name = "chBezRejestruWW";
            this.chBezRejestruWW.Size = new System.Drawing.Size(133, 21);
            this.chBezRejestruWW.TabIndex = 32;
            this.chBezRejestruWW.Text = "Bez rejestru WW";
            this.chBezRejestruWW.UseVisualStyleBackColor = true;
            // 
            // chSuma
            // 
            this.chSuma.AutoSize = true;
            this.chSuma.Location = new System.Drawing.Point(372, 139);
            this.chSuma.Name = "chSuma";
            this.chSuma.Size = new System.Drawing.Size(348, 21);
            this.chSuma.TabIndex = 33;
            this.chSuma.Text = "Sumować takie same pozycje (Konto,Strona,Treść)";
            this.chSuma.UseVisualStyleBackColor = true;
            // 
            // chBezRejestru
            // 
            this.chBezRejestru.AutoSize = true;
            this.chBezRejestru.Location = new System.Drawing.Point(140, 139);
            this.chBezRejestru.Name = "chBezRejestru";
            this.chBezRejestru.Size = new System.Drawing.Size(134, 21);
            this.chBezRejestru.TabIndex = 31;
            this.chBezRejestru.Text = "Bez rejestru VAT";
            this.chBezRejestru.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(12, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 17);
            this.label4.TabIndex = 29;
            this.label4.Text = "Rejestr powiązany";
            // 
            // cbRejP
            // 
            this.cbRejP.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRejP.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRejP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRejP.FormattingEnabled = true;
            this.cbRejP.Items.AddRange(new object[] {
            ""});
            this.cbRejP.Location = new System.Drawing.Point(140, 109);
            this.cbRejP.Name = "cbRejP";
            this.cbRejP.Size = new System.Drawing.Size(600, 24);
            this.cbRejP.TabIndex = 30;
            this.cbRejP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbRejP_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 17);
            this.label3.TabIndex = 27;
            this.label3.Text = "Rejestr VAT";
            // 
            // cbRej
            // 
            this.cbRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRej.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRej.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRej.FormattingEnabled = true;
            this.cbRej.Items.AddRange(new object[] {
            ""});
            this.cbRej.Location = new System.Drawing.Point(140, 79);
            this.cbRej.Name = "cbRej";
            this.cbRej.Size = new System.Drawing.Size(600, 24);
            this.cbRej.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Nazwa";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Symbol";
            // 
            // tbSymbol
            // 
            this.tbSymbol.AutoSelectText = false;
            this.tbSymbol.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbol.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbol.Hint = null;
            this.tbSymbol.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbSymbol, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbSymbol.Location = new System.Drawing.Point(140, 21);
            this.tbSymbol.MaxLength = 10;
            this.tbSymbol.Name = "tbSymbol";
            this.tbSymbol.Size = new System.Drawing.Size(261, 23);
            this.tbSymbol.TabIndex = 4;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.errorProv.SetIconAlignment(this.tbNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tbNazwa.Location = new System.Drawing.Point(140, 50);
            this.tbNazwa.MaxLength = 60;
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(600, 23);
            this.tbNazwa.TabIndex = 6;
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExitForm);
            this.panKeys.Controls.Add(this.btnSaveHdrData);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(856, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(115, 229);
            this.panKeys.TabIndex = 2;
            // 
            // btnExitForm
            // 
            this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitForm.CausesValidation = false;
            this.btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
            this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitForm.Location = new System.Drawing.Point(10, 39);
            this.btnExitForm.Name = "btnExitForm";
            this.btnExitForm.Size = new System.Drawing.Size(91, 27);
            this.btnExitForm.TabIndex = 29;
            this.btnExitForm.Text = "Zakończ";
            this.btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExitForm.UseVisualStyleBackColor = true;
            this.btnExitForm.Click += new System.EventHandler(this.btnExitForm_Click);
            // 
            // btnSaveHdrData
            // 
            this.btnSaveHdrData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveHdrData.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveHdrData.Image")));
            this.btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveHdrData.Location = new System.Drawing.Point(10, 6);
            this.btnSaveHdrData.Name = "btnSaveHdrData";
            this.btnSaveHdrData.Size = new System.Drawing.Size(91, 27);
            this.btnSaveHdrData.TabIndex = 1;
            this.btnSaveHdrData.Text = "Zapisz";
            this.btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveHdrData.UseVisualStyleBackColor = true;
            this.btnSaveHdrData.Click += new System.EventHandler(this.btnSaveHdrData_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panSzcz
            // 
            this.panSzcz.Controls.Add(this.dgMain);
            this.panSzcz.Controls.Add(this.panTopDetail);
            this.panSzcz.Controls.Add(this.bindingNavi);
            this.panSzcz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSzcz.Location = new System.Drawing.Point(0, 229);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(971, 314);
            this.panSzcz.TabIndex = 2;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcdetLP,
            this.Column1,
            this.dgcdetKonto,
            this.dgcdetNazwa,
            this.dgcdetStrona1,
            this.dgcOE,
            this.dgcdetAlg,
            this.dgcdetROR,
            this.dgcdetRozks,
            this.dgcdetTresc});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 70);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(971, 244);
            this.dgMain.TabIndex = 12;
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcdetLP
            // 
            this.dgcdetLP.DataPropertyName = "LP";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcdetLP.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcdetLP.HeaderText = "Lp";
            this.dgcdetLP.Name = "dgcdetLP";
            this.dgcdetLP.ReadOnly = true;
            this.dgcdetLP.Width = 40;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Wsk";
            this.Column1.HeaderText = "Zaznaczyć";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 80;
            // 
            // dgcdetKonto
            // 
            this.dgcdetKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetKonto.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdetKonto.HeaderText = "Konto";
            this.dgcdetKonto.Name = "dgcdetKonto";
            this.dgcdetKonto.ReadOnly = true;
            this.dgcdetKonto.Width = 160;
            // 
            // dgcdetNazwa
            // 
            this.dgcdetNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetNazwa.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdetNazwa.HeaderText = "Nazwa konta";
            this.dgcdetNazwa.Name = "dgcdetNazwa";
            this.dgcdetNazwa.ReadOnly = true;
            this.dgcdetNazwa.Width = 300;
            // 
            // dgcdetStrona1
            // 
            this.dgcdetStrona1.DataPropertyName = "Strona1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetStrona1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdetStrona1.HeaderText = "Strona";
            this.dgcdetStrona1.Name = "dgcdetStrona1";
            this.dgcdetStrona1.ReadOnly = true;
            this.dgcdetStrona1.Width = 55;
            // 
            // dgcOE
            // 
            this.dgcOE.DataPropertyName = "OE";
            this.dgcOE.HeaderText = "OE";
            this.dgcOE.Name = "dgcOE";
            this.dgcOE.ReadOnly = true;
            this.dgcOE.Width = 140;
            // 
            // dgcdetAlg
            // 
            this.dgcdetAlg.DataPropertyName = "Algorytm";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetAlg.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdetAlg.HeaderText = "Algorytm";
            this.dgcdetAlg.Name = "dgcdetAlg";
            this.dgcdetAlg.ReadOnly = true;
            this.dgcdetAlg.Width = 140;
            // 
            // dgcdetROR
            // 
            this.dgcdetROR.DataPropertyName = "ROR";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdetROR.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdetROR.HeaderText = "ROR";
            this.dgcdetROR.Name = "dgcdetROR";
            this.dgcdetROR.ReadOnly = true;
            this.dgcdetROR.Width = 55;
            // 
            // dgcdetRozks
            // 
            this.dgcdetRozks.DataPropertyName = "Rozks";
            this.dgcdetRozks.HeaderText = "Rozks.";
            this.dgcdetRozks.Name = "dgcdetRozks";
            this.dgcdetRozks.ReadOnly = true;
            this.dgcdetRozks.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetRozks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetRozks.Visible = false;
            this.dgcdetRozks.Width = 55;
            // 
            // dgcdetTresc
            // 
            this.dgcdetTresc.DataPropertyName = "Tresc";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcdetTresc.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcdetTresc.HeaderText = "Treść dekretu";
            this.dgcdetTresc.Name = "dgcdetTresc";
            this.dgcdetTresc.ReadOnly = true;
            this.dgcdetTresc.Width = 500;
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.lblSzczegoly);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 25);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(971, 45);
            this.panTopDetail.TabIndex = 11;
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(3, 10);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(217, 15);
            this.lblSzczegoly.TabIndex = 4;
            this.lblSzczegoly.Text = "Szczegóły schematu księgowań: ";
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.btnAdd,
            this.sep3,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator1});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(971, 25);
            this.bindingNavi.TabIndex = 10;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(66, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // F_SchematyKsSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(971, 543);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(987, 531);
            this.Name = "F_SchematyKsSzcz";
            this.Text = "Dodawanie/edycja schematu księgowań";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_SchematyKsSzcz_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SchematyKsSzcz_FormClosed);
            this.Load += new System.EventHandler(this.F_SchematyKsSzcz_Load);
            this.Shown += new System.EventHandler(this.F_SchematyKsSzcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematyKsSzcz_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbDokument.ResumeLayout(false);
            this.gbDokument.PerformLayout();
            this.panKeys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panSzcz.ResumeLayout(false);
            this.panSzcz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopDetail.ResumeLayout(false);
            this.panTopDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnExitForm;
        private System.Windows.Forms.Button btnSaveHdrData;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panSzcz;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.Label lblSzczegoly;
        private System.Windows.Forms.Panel panel1;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.GroupBox gbDokument;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbSymbol;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label label4;
        private gnCommonControls.gnComboBoxCtrl cbRejP;
        private System.Windows.Forms.Label label3;
        private gnCommonControls.gnComboBoxCtrl cbRej;
        private System.Windows.Forms.CheckBox chSuma;
        private System.Windows.Forms.CheckBox chBezRejestru;
        private System.Windows.Forms.CheckBox chBezRejestruWW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetLP;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKonto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetStrona1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetAlg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetROR;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetRozks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetTresc;
    }
}
