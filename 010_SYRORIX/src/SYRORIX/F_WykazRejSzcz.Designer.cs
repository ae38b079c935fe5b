namespace SYRORIX
{
    partial class F_WykazRejSzcz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WykazRejSzcz));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            this.gbDokument = new System.Windows.Forms.GroupBox();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblSprawozdawczosc = new System.Windows.Forms.Label();
            this.chbWskVat = new System.Windows.Forms.CheckBox();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbGRej = new gnCommonControls.gnTextBoxCtrl();
            this.lblIDKraju = new System.Windows.Forms.Label();
            this.panKeys = new System.Windows.Forms.Panel();
            this.btnExitForm = new System.Windows.Forms.Button();
            this.btnSaveHdrData = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panSzcz = new System.Windows.Forms.Panel();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcNRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetVatZapl = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetSA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetOO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetZal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcdetStawkaVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdetGrupyVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            lblDataWprowadzenia.Location = new System.Drawing.Point(378, 6);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(36, 15);
            lblDataWprowadzenia.TabIndex = 28;
            lblDataWprowadzenia.Text = "Dnia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(46, 6);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(78, 15);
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
            this.panTop.Size = new System.Drawing.Size(850, 188);
            this.panTop.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbAktualizacja);
            this.panel1.Controls.Add(lblDataWprowadzenia);
            this.panel1.Controls.Add(this.tbUzytkownik);
            this.panel1.Controls.Add(lblWprowadzil);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 148);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(749, 28);
            this.panel1.TabIndex = 12;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Location = new System.Drawing.Point(420, 3);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(200, 21);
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
            this.tbUzytkownik.Location = new System.Drawing.Point(126, 3);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 27;
            this.tbUzytkownik.TabStop = false;
            // 
            // gbDokument
            // 
            this.gbDokument.Controls.Add(this.cbTyp);
            this.gbDokument.Controls.Add(this.lblSprawozdawczosc);
            this.gbDokument.Controls.Add(this.chbWskVat);
            this.gbDokument.Controls.Add(this.tbNazwa);
            this.gbDokument.Controls.Add(this.lblNazwa);
            this.gbDokument.Controls.Add(this.tbGRej);
            this.gbDokument.Controls.Add(this.lblIDKraju);
            this.gbDokument.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDokument.Location = new System.Drawing.Point(0, 0);
            this.gbDokument.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.gbDokument.Name = "gbDokument";
            this.gbDokument.Size = new System.Drawing.Size(749, 148);
            this.gbDokument.TabIndex = 3;
            this.gbDokument.TabStop = false;
            this.gbDokument.Text = "Grupa rejestrów VAT";
            // 
            // cbTyp
            // 
            this.cbTyp.DisplayMemberColList = new string[0];
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTyp.FormattingEnabled = true;
            this.cbTyp.Location = new System.Drawing.Point(101, 81);
            this.cbTyp.MaxDropDownItems = 20;
            this.cbTyp.MaxLength = 3;
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(470, 22);
            this.cbTyp.TabIndex = 14;
            this.cbTyp.Validating += new System.ComponentModel.CancelEventHandler(this.cbTyp_Validating);
            this.cbTyp.Validated += new System.EventHandler(this.cbTyp_Validated);
            // 
            // lblSprawozdawczosc
            // 
            this.lblSprawozdawczosc.AutoSize = true;
            this.lblSprawozdawczosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSprawozdawczosc.Location = new System.Drawing.Point(18, 84);
            this.lblSprawozdawczosc.Name = "lblSprawozdawczosc";
            this.lblSprawozdawczosc.Size = new System.Drawing.Size(26, 15);
            this.lblSprawozdawczosc.TabIndex = 13;
            this.lblSprawozdawczosc.Text = "Typ";
            // 
            // chbWskVat
            // 
            this.chbWskVat.AutoSize = true;
            this.chbWskVat.Location = new System.Drawing.Point(101, 109);
            this.chbWskVat.Name = "chbWskVat";
            this.chbWskVat.Size = new System.Drawing.Size(163, 19);
            this.chbWskVat.TabIndex = 15;
            this.chbWskVat.Text = "Prowadzi rozliczenie VAT";
            this.chbWskVat.UseVisualStyleBackColor = true;
            // 
            // tbNazwa
            // 
            this.tbNazwa.AllowNegativeSign = false;
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Location = new System.Drawing.Point(101, 54);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(470, 21);
            this.tbNazwa.TabIndex = 12;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Location = new System.Drawing.Point(18, 57);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(45, 15);
            this.lblNazwa.TabIndex = 11;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbGRej
            // 
            this.tbGRej.AllowNegativeSign = false;
            this.tbGRej.AutoSelectText = true;
            this.tbGRej.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbGRej.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGRej.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGRej.Location = new System.Drawing.Point(101, 27);
            this.tbGRej.Name = "tbGRej";
            this.tbGRej.Size = new System.Drawing.Size(35, 21);
            this.tbGRej.TabIndex = 10;
            this.tbGRej.Validating += new System.ComponentModel.CancelEventHandler(this.tbGRej_Validating);
            this.tbGRej.Validated += new System.EventHandler(this.tbGRej_Validated);
            // 
            // lblIDKraju
            // 
            this.lblIDKraju.AutoSize = true;
            this.lblIDKraju.Location = new System.Drawing.Point(18, 27);
            this.lblIDKraju.Name = "lblIDKraju";
            this.lblIDKraju.Size = new System.Drawing.Size(48, 15);
            this.lblIDKraju.TabIndex = 9;
            this.lblIDKraju.Text = "Symbol";
            // 
            // panKeys
            // 
            this.panKeys.Controls.Add(this.btnExitForm);
            this.panKeys.Controls.Add(this.btnSaveHdrData);
            this.panKeys.Dock = System.Windows.Forms.DockStyle.Right;
            this.panKeys.Location = new System.Drawing.Point(749, 0);
            this.panKeys.Name = "panKeys";
            this.panKeys.Size = new System.Drawing.Size(101, 188);
            this.panKeys.TabIndex = 2;
            // 
            // btnExitForm
            // 
            this.btnExitForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExitForm.CausesValidation = false;
            this.btnExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExitForm.Image = ((System.Drawing.Image)(resources.GetObject("btnExitForm.Image")));
            this.btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitForm.Location = new System.Drawing.Point(9, 37);
            this.btnExitForm.Name = "btnExitForm";
            this.btnExitForm.Size = new System.Drawing.Size(80, 25);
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
            this.btnSaveHdrData.Location = new System.Drawing.Point(9, 6);
            this.btnSaveHdrData.Name = "btnSaveHdrData";
            this.btnSaveHdrData.Size = new System.Drawing.Size(80, 25);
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
            this.panSzcz.Location = new System.Drawing.Point(0, 188);
            this.panSzcz.Name = "panSzcz";
            this.panSzcz.Size = new System.Drawing.Size(850, 321);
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
            this.dgcNRej,
            this.dgcdetNazwa,
            this.dgcdetVatZapl,
            this.dgcdetSA,
            this.dgcdetOO,
            this.dgcdetZal,
            this.dgcdetStawkaVAT,
            this.dgcdetGrupyVAT});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 67);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(850, 254);
            this.dgMain.TabIndex = 12;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            // 
            // dgcNRej
            // 
            this.dgcNRej.DataPropertyName = "NRej";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNRej.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNRej.HeaderText = "Rejestr";
            this.dgcNRej.Name = "dgcNRej";
            this.dgcNRej.ReadOnly = true;
            this.dgcNRej.Width = 55;
            // 
            // dgcdetNazwa
            // 
            this.dgcdetNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdetNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcdetNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcdetNazwa.HeaderText = "Nazwa rejestru";
            this.dgcdetNazwa.Name = "dgcdetNazwa";
            this.dgcdetNazwa.ReadOnly = true;
            // 
            // dgcdetVatZapl
            // 
            this.dgcdetVatZapl.DataPropertyName = "VatZapl";
            this.dgcdetVatZapl.HeaderText = "Okres spr. dla VAT wg. daty zapłaty";
            this.dgcdetVatZapl.Name = "dgcdetVatZapl";
            this.dgcdetVatZapl.ReadOnly = true;
            this.dgcdetVatZapl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetVatZapl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetVatZapl.Width = 140;
            // 
            // dgcdetSA
            // 
            this.dgcdetSA.DataPropertyName = "SA";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle4.NullValue = false;
            this.dgcdetSA.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcdetSA.HeaderText = "SA";
            this.dgcdetSA.Name = "dgcdetSA";
            this.dgcdetSA.ReadOnly = true;
            this.dgcdetSA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetSA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetSA.Width = 44;
            // 
            // dgcdetOO
            // 
            this.dgcdetOO.DataPropertyName = "OO";
            this.dgcdetOO.HeaderText = "OO";
            this.dgcdetOO.Name = "dgcdetOO";
            this.dgcdetOO.ReadOnly = true;
            this.dgcdetOO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetOO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetOO.Width = 44;
            // 
            // dgcdetZal
            // 
            this.dgcdetZal.DataPropertyName = "Zal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = false;
            this.dgcdetZal.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcdetZal.HeaderText = "Zal";
            this.dgcdetZal.Name = "dgcdetZal";
            this.dgcdetZal.ReadOnly = true;
            this.dgcdetZal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcdetZal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcdetZal.Width = 44;
            // 
            // dgcdetStawkaVAT
            // 
            this.dgcdetStawkaVAT.DataPropertyName = "StawkaVAT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.NullValue = null;
            this.dgcdetStawkaVAT.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcdetStawkaVAT.HeaderText = "Stawka VAT";
            this.dgcdetStawkaVAT.Name = "dgcdetStawkaVAT";
            this.dgcdetStawkaVAT.ReadOnly = true;
            this.dgcdetStawkaVAT.Width = 60;
            // 
            // dgcdetGrupyVAT
            // 
            this.dgcdetGrupyVAT.DataPropertyName = "GrupyVAT";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "####";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcdetGrupyVAT.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcdetGrupyVAT.HeaderText = "Grupy VAT";
            this.dgcdetGrupyVAT.Name = "dgcdetGrupyVAT";
            this.dgcdetGrupyVAT.ReadOnly = true;
            // 
            // panTopDetail
            // 
            this.panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopDetail.Controls.Add(this.lblSzczegoly);
            this.panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopDetail.Location = new System.Drawing.Point(0, 25);
            this.panTopDetail.Name = "panTopDetail";
            this.panTopDetail.Size = new System.Drawing.Size(850, 42);
            this.panTopDetail.TabIndex = 11;
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(3, 9);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(205, 15);
            this.lblSzczegoly.TabIndex = 4;
            this.lblSzczegoly.Text = "Wykaz rejestrów VAT w grupie: ";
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
            this.bindingNavi.Size = new System.Drawing.Size(850, 25);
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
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
            // F_WykazRejSzcz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(850, 509);
            this.Controls.Add(this.panSzcz);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(866, 500);
            this.Name = "F_WykazRejSzcz";
            this.Text = "Dodawanie/edycja rejestrów VAT";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SchematySzcz_FormClosed);
            this.Load += new System.EventHandler(this.F_SchematySzcz_Load);
            this.Shown += new System.EventHandler(this.F_SchematySzcz_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SchematySzcz_KeyDown);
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
        private gnCommonControls.gnComboBoxCtrlEx cbTyp;
        private System.Windows.Forms.Label lblSprawozdawczosc;
        private System.Windows.Forms.CheckBox chbWskVat;
        private gnCommonControls.gnTextBoxCtrl tbNazwa;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbGRej;
        private System.Windows.Forms.Label lblIDKraju;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetNazwa;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetVatZapl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetSA;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetOO;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcdetZal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetStawkaVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetGrupyVAT;
    }
}
