namespace TellaTra
{
    partial class F_WyborOsob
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WyborOsob));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbZatrudnienie = new System.Windows.Forms.GroupBox();
            this.rbWszyscyPrac = new System.Windows.Forms.RadioButton();
            this.rbZwolnieni = new System.Windows.Forms.RadioButton();
            this.rbZatrudnieni = new System.Windows.Forms.RadioButton();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChoose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcPracownik = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcNrETO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwiskoImie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJednN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRodzajZatrudnienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSystemPlac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrListy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrPrzepustki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZatrudnienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypUmowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZwolnienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobZwolnienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNumerStan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStawka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypStawki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaEtatu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.panel1.SuspendLayout();
            this.gbZatrudnienie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbZatrudnienie);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1163, 71);
            this.panel1.TabIndex = 0;
            // 
            // gbZatrudnienie
            // 
            this.gbZatrudnienie.Controls.Add(this.rbWszyscyPrac);
            this.gbZatrudnienie.Controls.Add(this.rbZwolnieni);
            this.gbZatrudnienie.Controls.Add(this.rbZatrudnieni);
            this.gbZatrudnienie.Location = new System.Drawing.Point(12, 12);
            this.gbZatrudnienie.Name = "gbZatrudnienie";
            this.gbZatrudnienie.Size = new System.Drawing.Size(378, 47);
            this.gbZatrudnienie.TabIndex = 20;
            this.gbZatrudnienie.TabStop = false;
            this.gbZatrudnienie.Text = "Osoby";
            // 
            // rbWszyscyPrac
            // 
            this.rbWszyscyPrac.AutoSize = true;
            this.rbWszyscyPrac.Location = new System.Drawing.Point(264, 20);
            this.rbWszyscyPrac.Name = "rbWszyscyPrac";
            this.rbWszyscyPrac.Size = new System.Drawing.Size(77, 21);
            this.rbWszyscyPrac.TabIndex = 2;
            this.rbWszyscyPrac.Text = "wszyscy";
            this.rbWszyscyPrac.UseVisualStyleBackColor = true;
            this.rbWszyscyPrac.Click += new System.EventHandler(this.rbZatrudnieni_Click);
            // 
            // rbZwolnieni
            // 
            this.rbZwolnieni.AutoSize = true;
            this.rbZwolnieni.Location = new System.Drawing.Point(149, 20);
            this.rbZwolnieni.Name = "rbZwolnieni";
            this.rbZwolnieni.Size = new System.Drawing.Size(88, 21);
            this.rbZwolnieni.TabIndex = 1;
            this.rbZwolnieni.Text = "zwolnione";
            this.rbZwolnieni.UseVisualStyleBackColor = true;
            this.rbZwolnieni.Click += new System.EventHandler(this.rbZatrudnieni_Click);
            // 
            // rbZatrudnieni
            // 
            this.rbZatrudnieni.AutoSize = true;
            this.rbZatrudnieni.Checked = true;
            this.rbZatrudnieni.Location = new System.Drawing.Point(19, 20);
            this.rbZatrudnieni.Name = "rbZatrudnieni";
            this.rbZatrudnieni.Size = new System.Drawing.Size(101, 21);
            this.rbZatrudnieni.TabIndex = 0;
            this.rbZatrudnieni.TabStop = true;
            this.rbZatrudnieni.Text = "zatrudnione";
            this.rbZatrudnieni.UseVisualStyleBackColor = true;
            this.rbZatrudnieni.Click += new System.EventHandler(this.rbZatrudnieni_Click);
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.toolStripLabel3;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton23,
            this.toolStripSeparator13,
            this.toolStripButton24,
            this.toolStripTextBox3,
            this.toolStripLabel3,
            this.toolStripSeparator14,
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripSeparator15,
            this.btnFilter,
            this.btnExportToCSV,
            this.toolStripSeparator17,
            this.btnChoose,
            this.toolStripSeparator16,
            this.btnExit,
            this.toolStripSeparator18,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 71);
            this.bindingNavi.MoveFirstItem = this.toolStripButton23;
            this.bindingNavi.MoveLastItem = this.toolStripButton26;
            this.bindingNavi.MoveNextItem = this.toolStripButton25;
            this.bindingNavi.MovePreviousItem = this.toolStripButton24;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.toolStripTextBox3;
            this.bindingNavi.Size = new System.Drawing.Size(1163, 25);
            this.bindingNavi.TabIndex = 28;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel3.Text = "z {0}";
            this.toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.RightToLeftAutoMirrorImage = true;
            this.toolStripButton23.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton23.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.RightToLeftAutoMirrorImage = true;
            this.toolStripButton24.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton24.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.AccessibleName = "Position";
            this.toolStripTextBox3.AutoSize = false;
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(101, 23);
            this.toolStripTextBox3.Text = "0";
            this.toolStripTextBox3.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.RightToLeftAutoMirrorImage = true;
            this.toolStripButton25.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton25.Text = "Następny rekord";
            this.toolStripButton25.ToolTipText = "Następny rekord";
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.RightToLeftAutoMirrorImage = true;
            this.toolStripButton26.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton26.Text = "Ostatni rekord";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject("btnChoose.Image")));
            this.btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(69, 22);
            this.btnChoose.Text = "Wybierz";
            this.btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcPracownik,
            this.dgcNrETO,
            this.dgcNazwiskoImie,
            this.dgcKom,
            this.dgcJednN,
            this.dgcRodzajZatrudnienia,
            this.dgcSystemPlac,
            this.dgcNrListy,
            this.dgcNrPrzepustki,
            this.dgcDataZatrudnienia,
            this.dgcTypUmowy,
            this.dgcDataZwolnienia,
            this.dgcSposobZwolnienia,
            this.dgcNazwaStan,
            this.dgcNumerStan,
            this.dgcStawka,
            this.dgcTypStawki,
            this.dgcNazwaEtatu});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 96);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1163, 356);
            this.dgMain.TabIndex = 29;
            // 
            // dgcPracownik
            // 
            this.dgcPracownik.DataPropertyName = "Pracownik";
            this.dgcPracownik.HeaderText = "Pracownik";
            this.dgcPracownik.Name = "dgcPracownik";
            this.dgcPracownik.ReadOnly = true;
            this.dgcPracownik.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcPracownik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcPracownik.Width = 80;
            // 
            // dgcNrETO
            // 
            this.dgcNrETO.DataPropertyName = "NrETO";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrETO.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcNrETO.HeaderText = "Nr ETO";
            this.dgcNrETO.Name = "dgcNrETO";
            this.dgcNrETO.ReadOnly = true;
            this.dgcNrETO.Width = 70;
            // 
            // dgcNazwiskoImie
            // 
            this.dgcNazwiskoImie.DataPropertyName = "NazwiskoImie";
            this.dgcNazwiskoImie.HeaderText = "Nazwisko i imię";
            this.dgcNazwiskoImie.Name = "dgcNazwiskoImie";
            this.dgcNazwiskoImie.ReadOnly = true;
            this.dgcNazwiskoImie.Width = 250;
            // 
            // dgcKom
            // 
            this.dgcKom.DataPropertyName = "KomorkaN";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKom.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKom.HeaderText = "Komórka";
            this.dgcKom.Name = "dgcKom";
            this.dgcKom.ReadOnly = true;
            this.dgcKom.Width = 250;
            // 
            // dgcJednN
            // 
            this.dgcJednN.DataPropertyName = "Jedn";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcJednN.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcJednN.HeaderText = "Jednostka";
            this.dgcJednN.Name = "dgcJednN";
            this.dgcJednN.ReadOnly = true;
            this.dgcJednN.Width = 250;
            // 
            // dgcRodzajZatrudnienia
            // 
            this.dgcRodzajZatrudnienia.DataPropertyName = "RodzajZatrudnieniaN";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcRodzajZatrudnienia.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcRodzajZatrudnienia.HeaderText = "Rodzaj zatrudnienia";
            this.dgcRodzajZatrudnienia.Name = "dgcRodzajZatrudnienia";
            this.dgcRodzajZatrudnienia.ReadOnly = true;
            this.dgcRodzajZatrudnienia.Width = 200;
            // 
            // dgcSystemPlac
            // 
            this.dgcSystemPlac.DataPropertyName = "SystemPlacN";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcSystemPlac.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcSystemPlac.HeaderText = "System płac";
            this.dgcSystemPlac.Name = "dgcSystemPlac";
            this.dgcSystemPlac.ReadOnly = true;
            this.dgcSystemPlac.Width = 160;
            // 
            // dgcNrListy
            // 
            this.dgcNrListy.DataPropertyName = "NrListy";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrListy.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcNrListy.HeaderText = "Nr listy";
            this.dgcNrListy.Name = "dgcNrListy";
            this.dgcNrListy.ReadOnly = true;
            this.dgcNrListy.Width = 60;
            // 
            // dgcNrPrzepustki
            // 
            this.dgcNrPrzepustki.DataPropertyName = "NrPrzepustki";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNrPrzepustki.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcNrPrzepustki.HeaderText = "Nr przep.";
            this.dgcNrPrzepustki.Name = "dgcNrPrzepustki";
            this.dgcNrPrzepustki.ReadOnly = true;
            // 
            // dgcDataZatrudnienia
            // 
            this.dgcDataZatrudnienia.DataPropertyName = "DataZatrudnienia";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            this.dgcDataZatrudnienia.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcDataZatrudnienia.FillWeight = 90F;
            this.dgcDataZatrudnienia.HeaderText = "Data zatr.";
            this.dgcDataZatrudnienia.Name = "dgcDataZatrudnienia";
            this.dgcDataZatrudnienia.ReadOnly = true;
            this.dgcDataZatrudnienia.Width = 80;
            // 
            // dgcTypUmowy
            // 
            this.dgcTypUmowy.DataPropertyName = "TypUmowy";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypUmowy.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcTypUmowy.HeaderText = "Typ umowy";
            this.dgcTypUmowy.Name = "dgcTypUmowy";
            this.dgcTypUmowy.ReadOnly = true;
            this.dgcTypUmowy.Width = 200;
            // 
            // dgcDataZwolnienia
            // 
            this.dgcDataZwolnienia.DataPropertyName = "DataZwolnienia";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            this.dgcDataZwolnienia.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcDataZwolnienia.HeaderText = "Data zwoln.";
            this.dgcDataZwolnienia.Name = "dgcDataZwolnienia";
            this.dgcDataZwolnienia.ReadOnly = true;
            this.dgcDataZwolnienia.Width = 80;
            // 
            // dgcSposobZwolnienia
            // 
            this.dgcSposobZwolnienia.DataPropertyName = "SposobZwolnienia";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcSposobZwolnienia.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcSposobZwolnienia.HeaderText = "Sposób rozwiązania umowy";
            this.dgcSposobZwolnienia.Name = "dgcSposobZwolnienia";
            this.dgcSposobZwolnienia.ReadOnly = true;
            this.dgcSposobZwolnienia.Width = 200;
            // 
            // dgcNazwaStan
            // 
            this.dgcNazwaStan.DataPropertyName = "NazwaStan";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaStan.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcNazwaStan.HeaderText = "Stanowisko";
            this.dgcNazwaStan.Name = "dgcNazwaStan";
            this.dgcNazwaStan.ReadOnly = true;
            this.dgcNazwaStan.Width = 200;
            // 
            // dgcNumerStan
            // 
            this.dgcNumerStan.DataPropertyName = "NumerStan";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNumerStan.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcNumerStan.HeaderText = "Numer stanowiska";
            this.dgcNumerStan.Name = "dgcNumerStan";
            this.dgcNumerStan.ReadOnly = true;
            this.dgcNumerStan.Width = 80;
            // 
            // dgcStawka
            // 
            this.dgcStawka.DataPropertyName = "Stawka";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dgcStawka.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcStawka.HeaderText = "Stawka";
            this.dgcStawka.Name = "dgcStawka";
            this.dgcStawka.ReadOnly = true;
            this.dgcStawka.Width = 90;
            // 
            // dgcTypStawki
            // 
            this.dgcTypStawki.DataPropertyName = "TypStawki";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypStawki.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcTypStawki.HeaderText = "Typ stawki";
            this.dgcTypStawki.Name = "dgcTypStawki";
            this.dgcTypStawki.ReadOnly = true;
            this.dgcTypStawki.Width = 50;
            // 
            // dgcNazwaEtatu
            // 
            this.dgcNazwaEtatu.DataPropertyName = "NazwaEtatu";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaEtatu.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcNazwaEtatu.HeaderText = "Etat";
            this.dgcNazwaEtatu.Name = "dgcNazwaEtatu";
            this.dgcNazwaEtatu.ReadOnly = true;
            // 
            // F_WyborOsob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1163, 452);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 39);
            this.Name = "F_WyborOsob";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór osób";
            this.Load += new System.EventHandler(this.F_WyborOsob_Load);
            this.Shown += new System.EventHandler(this.F_WyborOsob_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WyborOsob_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.panel1.ResumeLayout(false);
            this.gbZatrudnienie.ResumeLayout(false);
            this.gbZatrudnienie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.GroupBox gbZatrudnienie;
        private System.Windows.Forms.RadioButton rbWszyscyPrac;
        private System.Windows.Forms.RadioButton rbZwolnieni;
        private System.Windows.Forms.RadioButton rbZatrudnieni;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcPracownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrETO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwiskoImie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJednN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRodzajZatrudnienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSystemPlac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrListy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrPrzepustki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZatrudnienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypUmowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZwolnienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposobZwolnienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumerStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStawka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypStawki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaEtatu;
        private System.Windows.Forms.ToolStripButton btnChoose;
    }
}
