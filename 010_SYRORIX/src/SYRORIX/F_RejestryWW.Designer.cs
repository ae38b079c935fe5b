namespace SYRORIX
{
    partial class F_RejestryWW
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana przez Projektanta — nie należy modyfikować
        /// jej zawartość w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestryWW));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            splitContainer = new System.Windows.Forms.SplitContainer();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcWpN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTypN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDKontrahenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDKraju = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKodWarunkowDostaw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKodTransakcjiWew = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKodRodzajuTransportu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcRR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcVatOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcPaczka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcAktualizacja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            sep4 = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            btnZapisz = new System.Windows.Forms.ToolStripDropDownButton();
            btnCSV = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnExit = new System.Windows.Forms.ToolStripButton();
            sep6 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            panTopMain = new System.Windows.Forms.Panel();
            lBlokada = new System.Windows.Forms.Label();
            xCo = new System.Windows.Forms.GroupBox();
            xCo2 = new System.Windows.Forms.RadioButton();
            xCo1 = new System.Windows.Forms.RadioButton();
            xCo0 = new System.Windows.Forms.RadioButton();
            xWP = new System.Windows.Forms.GroupBox();
            xWP1 = new System.Windows.Forms.RadioButton();
            xWP0 = new System.Windows.Forms.RadioButton();
            xOkr = new System.Windows.Forms.GroupBox();
            xO = new System.Windows.Forms.RadioButton();
            xW = new System.Windows.Forms.RadioButton();
            cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            lblMiesiac = new System.Windows.Forms.Label();
            dgDetail = new System.Windows.Forms.DataGridView();
            dgcdetLpD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetKodPCN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetIDKrajuPochTowaru = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetIloscKg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetIloscJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetWartoscF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetWartoscS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetAktualizacja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNaviD = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            btnAddD = new System.Windows.Forms.ToolStripButton();
            btnEditD = new System.Windows.Forms.ToolStripButton();
            btnDeleteD = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            btnExportToCSVD = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            btnExitD = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            panTopDetail = new System.Windows.Forms.Panel();
            lDowKs = new System.Windows.Forms.Label();
            lblDowod = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            panTopMain.SuspendLayout();
            xCo.SuspendLayout();
            xWP.SuspendLayout();
            xOkr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNaviD).BeginInit();
            bindingNaviD.SuspendLayout();
            panTopDetail.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer
            // 
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.Location = new System.Drawing.Point(0, 0);
            splitContainer.Margin = new System.Windows.Forms.Padding(4);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(dgMain);
            splitContainer.Panel1.Controls.Add(bindingNavi);
            splitContainer.Panel1.Controls.Add(panTopMain);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(dgDetail);
            splitContainer.Panel2.Controls.Add(bindingNaviD);
            splitContainer.Panel2.Controls.Add(panTopDetail);
            splitContainer.Size = new System.Drawing.Size(1175, 701);
            splitContainer.SplitterDistance = 373;
            splitContainer.SplitterWidth = 7;
            splitContainer.TabIndex = 8;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcWpN, dgcTypN, dgcTT, dgcFaktura, dgcIDKontrahenta, dgcKontrahent, dgcNIP, dgcIDKraju, dgcDataWystawienia, dgcKodWarunkowDostaw, dgcKodTransakcjiWew, dgcKodRodzajuTransportu, dgcMM, dgcRR, dgcVatOkrSpr, dgcNrDow, dgcPaczka, dgcAktualizacja, dgcUzytkownik });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 189);
            dgMain.Margin = new System.Windows.Forms.Padding(4);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgMain.Size = new System.Drawing.Size(1175, 184);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 3;
            // 
            // dgcWpN
            // 
            dgcWpN.DataPropertyName = "WpN";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcWpN.DefaultCellStyle = dataGridViewCellStyle8;
            dgcWpN.HeaderText = "Typ";
            dgcWpN.Name = "dgcWpN";
            dgcWpN.ReadOnly = true;
            // 
            // dgcTypN
            // 
            dgcTypN.DataPropertyName = "TypN";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcTypN.DefaultCellStyle = dataGridViewCellStyle9;
            dgcTypN.HeaderText = "Towar/Usługa";
            dgcTypN.Name = "dgcTypN";
            dgcTypN.ReadOnly = true;
            // 
            // dgcTT
            // 
            dgcTT.DataPropertyName = "TT";
            dgcTT.HeaderText = "TT";
            dgcTT.Name = "dgcTT";
            dgcTT.ReadOnly = true;
            dgcTT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgcTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dgcTT.Width = 30;
            // 
            // dgcFaktura
            // 
            dgcFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.NullValue = null;
            dgcFaktura.DefaultCellStyle = dataGridViewCellStyle10;
            dgcFaktura.HeaderText = "Faktura";
            dgcFaktura.MinimumWidth = 80;
            dgcFaktura.Name = "dgcFaktura";
            dgcFaktura.ReadOnly = true;
            dgcFaktura.Width = 160;
            // 
            // dgcIDKontrahenta
            // 
            dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle11;
            dgcIDKontrahenta.HeaderText = "ID Kontrahenta";
            dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            dgcIDKontrahenta.ReadOnly = true;
            dgcIDKontrahenta.Width = 90;
            // 
            // dgcKontrahent
            // 
            dgcKontrahent.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcKontrahent.DefaultCellStyle = dataGridViewCellStyle12;
            dgcKontrahent.HeaderText = "Kontrahent";
            dgcKontrahent.Name = "dgcKontrahent";
            dgcKontrahent.ReadOnly = true;
            dgcKontrahent.Width = 300;
            // 
            // dgcNIP
            // 
            dgcNIP.DataPropertyName = "NIP";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcNIP.DefaultCellStyle = dataGridViewCellStyle13;
            dgcNIP.HeaderText = "NIP";
            dgcNIP.Name = "dgcNIP";
            dgcNIP.ReadOnly = true;
            dgcNIP.Width = 120;
            // 
            // dgcIDKraju
            // 
            dgcIDKraju.DataPropertyName = "IDKraju";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcIDKraju.DefaultCellStyle = dataGridViewCellStyle14;
            dgcIDKraju.HeaderText = "IDKraju";
            dgcIDKraju.Name = "dgcIDKraju";
            dgcIDKraju.ReadOnly = true;
            dgcIDKraju.Width = 60;
            // 
            // dgcDataWystawienia
            // 
            dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "d";
            dataGridViewCellStyle15.NullValue = null;
            dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle15;
            dgcDataWystawienia.HeaderText = "Data wystawienia";
            dgcDataWystawienia.Name = "dgcDataWystawienia";
            dgcDataWystawienia.ReadOnly = true;
            // 
            // dgcKodWarunkowDostaw
            // 
            dgcKodWarunkowDostaw.DataPropertyName = "KodWarunkowDostaw";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcKodWarunkowDostaw.DefaultCellStyle = dataGridViewCellStyle16;
            dgcKodWarunkowDostaw.HeaderText = "Kod warunków dostaw";
            dgcKodWarunkowDostaw.Name = "dgcKodWarunkowDostaw";
            dgcKodWarunkowDostaw.ReadOnly = true;
            dgcKodWarunkowDostaw.Width = 90;
            // 
            // dgcKodTransakcjiWew
            // 
            dgcKodTransakcjiWew.DataPropertyName = "KodTransakcjiWew";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.NullValue = null;
            dgcKodTransakcjiWew.DefaultCellStyle = dataGridViewCellStyle17;
            dgcKodTransakcjiWew.FillWeight = 50F;
            dgcKodTransakcjiWew.HeaderText = "Kod transakcji wew.";
            dgcKodTransakcjiWew.MinimumWidth = 50;
            dgcKodTransakcjiWew.Name = "dgcKodTransakcjiWew";
            dgcKodTransakcjiWew.ReadOnly = true;
            dgcKodTransakcjiWew.Width = 90;
            // 
            // dgcKodRodzajuTransportu
            // 
            dgcKodRodzajuTransportu.DataPropertyName = "KodRodzajuTransportu";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.NullValue = null;
            dgcKodRodzajuTransportu.DefaultCellStyle = dataGridViewCellStyle18;
            dgcKodRodzajuTransportu.HeaderText = "Kod rodzaju transportu";
            dgcKodRodzajuTransportu.Name = "dgcKodRodzajuTransportu";
            dgcKodRodzajuTransportu.ReadOnly = true;
            dgcKodRodzajuTransportu.Width = 90;
            // 
            // dgcMM
            // 
            dgcMM.DataPropertyName = "MM";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcMM.DefaultCellStyle = dataGridViewCellStyle19;
            dgcMM.HeaderText = "MM";
            dgcMM.Name = "dgcMM";
            dgcMM.ReadOnly = true;
            dgcMM.Width = 40;
            // 
            // dgcRR
            // 
            dgcRR.DataPropertyName = "RR";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcRR.DefaultCellStyle = dataGridViewCellStyle20;
            dgcRR.HeaderText = "RR";
            dgcRR.Name = "dgcRR";
            dgcRR.ReadOnly = true;
            dgcRR.Width = 40;
            // 
            // dgcVatOkrSpr
            // 
            dgcVatOkrSpr.DataPropertyName = "OkrSpr";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcVatOkrSpr.DefaultCellStyle = dataGridViewCellStyle21;
            dgcVatOkrSpr.HeaderText = "Okres sprawozd.";
            dgcVatOkrSpr.MinimumWidth = 80;
            dgcVatOkrSpr.Name = "dgcVatOkrSpr";
            dgcVatOkrSpr.ReadOnly = true;
            dgcVatOkrSpr.Width = 300;
            // 
            // dgcNrDow
            // 
            dgcNrDow.DataPropertyName = "NrDow";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcNrDow.DefaultCellStyle = dataGridViewCellStyle22;
            dgcNrDow.HeaderText = "Dowód ksiegowy";
            dgcNrDow.Name = "dgcNrDow";
            dgcNrDow.ReadOnly = true;
            dgcNrDow.Width = 110;
            // 
            // dgcPaczka
            // 
            dgcPaczka.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcPaczka.DefaultCellStyle = dataGridViewCellStyle23;
            dgcPaczka.HeaderText = "Numer paczki";
            dgcPaczka.Name = "dgcPaczka";
            dgcPaczka.ReadOnly = true;
            dgcPaczka.Width = 60;
            // 
            // dgcAktualizacja
            // 
            dgcAktualizacja.DataPropertyName = "Aktualizacja";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            dgcAktualizacja.DefaultCellStyle = dataGridViewCellStyle1;
            dgcAktualizacja.HeaderText = "Aktualizacja";
            dgcAktualizacja.Name = "dgcAktualizacja";
            dgcAktualizacja.ReadOnly = true;
            // 
            // dgcUzytkownik
            // 
            dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle2;
            dgcUzytkownik.HeaderText = "Użytkownik";
            dgcUzytkownik.Name = "dgcUzytkownik";
            dgcUzytkownik.ReadOnly = true;
            dgcUzytkownik.Width = 150;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.DeleteItem = null;
            bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, sep4, btnFilter, btnExportToCSV, btnPrint, btnZapisz, toolStripSeparator1, btnExit, sep6, btnRefresh });
            bindingNavi.Location = new System.Drawing.Point(0, 164);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1175, 25);
            bindingNavi.TabIndex = 1;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(40, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Image = Properties.Resources.Print;
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(23, 22);
            btnPrint.Text = "Wydruk dokumentu";
            btnPrint.Click += btnPrint_Click;
            // 
            // btnZapisz
            // 
            btnZapisz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnZapisz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnCSV });
            btnZapisz.Image = (System.Drawing.Image)resources.GetObject("btnZapisz.Image");
            btnZapisz.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnZapisz.Name = "btnZapisz";
            btnZapisz.Size = new System.Drawing.Size(29, 22);
            btnZapisz.Text = "doXML";
            btnZapisz.ToolTipText = "Zapisz do pliku";
            // 
            // btnCSV
            // 
            btnCSV.Name = "btnCSV";
            btnCSV.Size = new System.Drawing.Size(138, 26);
            btnCSV.Text = "Plik CSV";
            btnCSV.Click += btnCSV_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // panTopMain
            // 
            panTopMain.BackColor = System.Drawing.Color.LemonChiffon;
            panTopMain.Controls.Add(lBlokada);
            panTopMain.Controls.Add(xCo);
            panTopMain.Controls.Add(xWP);
            panTopMain.Controls.Add(xOkr);
            panTopMain.Controls.Add(cbOkres);
            panTopMain.Controls.Add(cbJedn);
            panTopMain.Controls.Add(lblMiesiac);
            panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            panTopMain.Location = new System.Drawing.Point(0, 0);
            panTopMain.Margin = new System.Windows.Forms.Padding(4);
            panTopMain.Name = "panTopMain";
            panTopMain.Size = new System.Drawing.Size(1175, 164);
            panTopMain.TabIndex = 0;
            // 
            // lBlokada
            // 
            lBlokada.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lBlokada.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xEE);
            lBlokada.ForeColor = System.Drawing.Color.IndianRed;
            lBlokada.Location = new System.Drawing.Point(992, 15);
            lBlokada.Name = "lBlokada";
            lBlokada.Size = new System.Drawing.Size(128, 20);
            lBlokada.TabIndex = 20;
            lBlokada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xCo
            // 
            xCo.Controls.Add(xCo2);
            xCo.Controls.Add(xCo1);
            xCo.Controls.Add(xCo0);
            xCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xEE);
            xCo.Location = new System.Drawing.Point(251, 106);
            xCo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xCo.Name = "xCo";
            xCo.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xCo.Size = new System.Drawing.Size(580, 53);
            xCo.TabIndex = 19;
            xCo.TabStop = false;
            xCo.Text = " Pokazać ";
            xCo.Leave += xOkr_Leave;
            // 
            // xCo2
            // 
            xCo2.AutoSize = true;
            xCo2.Location = new System.Drawing.Point(358, 20);
            xCo2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xCo2.Name = "xCo2";
            xCo2.Size = new System.Drawing.Size(189, 21);
            xCo2.TabIndex = 3;
            xCo2.Text = "bez operacji trójstronnych";
            xCo2.UseVisualStyleBackColor = true;
            xCo2.Click += xOkr_Leave;
            // 
            // xCo1
            // 
            xCo1.AutoSize = true;
            xCo1.Location = new System.Drawing.Point(181, 20);
            xCo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xCo1.Name = "xCo1";
            xCo1.Size = new System.Drawing.Size(153, 21);
            xCo1.TabIndex = 2;
            xCo1.Text = "operacje trójstronne";
            xCo1.UseVisualStyleBackColor = true;
            xCo1.Click += xOkr_Leave;
            // 
            // xCo0
            // 
            xCo0.AutoSize = true;
            xCo0.Checked = true;
            xCo0.Location = new System.Drawing.Point(19, 20);
            xCo0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xCo0.Name = "xCo0";
            xCo0.Size = new System.Drawing.Size(137, 21);
            xCo0.TabIndex = 1;
            xCo0.TabStop = true;
            xCo0.Text = "wszystkie pozycje";
            xCo0.UseVisualStyleBackColor = true;
            xCo0.Click += xOkr_Leave;
            // 
            // xWP
            // 
            xWP.Controls.Add(xWP1);
            xWP.Controls.Add(xWP0);
            xWP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xEE);
            xWP.Location = new System.Drawing.Point(12, 4);
            xWP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xWP.Name = "xWP";
            xWP.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xWP.Size = new System.Drawing.Size(125, 82);
            xWP.TabIndex = 18;
            xWP.TabStop = false;
            xWP.Leave += xWP_Leave;
            // 
            // xWP1
            // 
            xWP1.AutoSize = true;
            xWP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xEE);
            xWP1.Location = new System.Drawing.Point(19, 49);
            xWP1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xWP1.Name = "xWP1";
            xWP1.Size = new System.Drawing.Size(103, 21);
            xWP1.TabIndex = 2;
            xWP1.Text = "PRZYWÓZ";
            xWP1.UseVisualStyleBackColor = true;
            xWP1.Click += xOkr_Leave;
            // 
            // xWP0
            // 
            xWP0.AutoSize = true;
            xWP0.Checked = true;
            xWP0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xEE);
            xWP0.Location = new System.Drawing.Point(19, 20);
            xWP0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xWP0.Name = "xWP0";
            xWP0.Size = new System.Drawing.Size(86, 21);
            xWP0.TabIndex = 1;
            xWP0.TabStop = true;
            xWP0.Text = "WYWÓZ";
            xWP0.UseVisualStyleBackColor = true;
            xWP0.Click += xOkr_Leave;
            // 
            // xOkr
            // 
            xOkr.Controls.Add(xO);
            xOkr.Controls.Add(xW);
            xOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xEE);
            xOkr.Location = new System.Drawing.Point(251, 45);
            xOkr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xOkr.Name = "xOkr";
            xOkr.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xOkr.Size = new System.Drawing.Size(278, 53);
            xOkr.TabIndex = 17;
            xOkr.TabStop = false;
            xOkr.Text = "Okres sprawozdaczy ";
            xOkr.Leave += xOkr_Leave;
            // 
            // xO
            // 
            xO.AutoSize = true;
            xO.Checked = true;
            xO.Location = new System.Drawing.Point(119, 20);
            xO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xO.Name = "xO";
            xO.Size = new System.Drawing.Size(129, 21);
            xO.TabIndex = 2;
            xO.TabStop = true;
            xO.Text = "podany okres ->";
            xO.UseVisualStyleBackColor = true;
            xO.Click += xOkr_Leave;
            // 
            // xW
            // 
            xW.AutoSize = true;
            xW.Location = new System.Drawing.Point(19, 20);
            xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xW.Name = "xW";
            xW.Size = new System.Drawing.Size(85, 21);
            xW.TabIndex = 1;
            xW.Text = "wszystkie";
            xW.UseVisualStyleBackColor = true;
            xW.Click += xOkr_Leave;
            // 
            // cbOkres
            // 
            cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbOkres.DisplayMemberColList = new string[0];
            cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xEE);
            cbOkres.FormattingEnabled = true;
            cbOkres.Location = new System.Drawing.Point(558, 62);
            cbOkres.Margin = new System.Windows.Forms.Padding(4);
            cbOkres.MaxDropDownItems = 20;
            cbOkres.MaxLength = 3;
            cbOkres.Name = "cbOkres";
            cbOkres.Size = new System.Drawing.Size(273, 24);
            cbOkres.TabIndex = 16;
            cbOkres.SelectedIndexChanged += cbOkres_SelectedIndexChanged;
            // 
            // cbJedn
            // 
            cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbJedn.DisplayMemberColList = new string[0];
            cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xEE);
            cbJedn.FormattingEnabled = true;
            cbJedn.Location = new System.Drawing.Point(251, 13);
            cbJedn.Margin = new System.Windows.Forms.Padding(4);
            cbJedn.MaxDropDownItems = 20;
            cbJedn.MaxLength = 3;
            cbJedn.Name = "cbJedn";
            cbJedn.Size = new System.Drawing.Size(425, 24);
            cbJedn.TabIndex = 15;
            cbJedn.SelectedIndexChanged += cbJedn_SelectedIndexChanged;
            // 
            // lblMiesiac
            // 
            lblMiesiac.AutoSize = true;
            lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xEE);
            lblMiesiac.Location = new System.Drawing.Point(169, 15);
            lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lblMiesiac.Name = "lblMiesiac";
            lblMiesiac.Size = new System.Drawing.Size(73, 17);
            lblMiesiac.TabIndex = 14;
            lblMiesiac.Text = "Jednostka";
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcdetLpD, dgcdetKodPCN, dgcdetOpis, dgcdetIDKrajuPochTowaru, dgcdetIloscKg, dgcdetJm, dgcdetIloscJm, dgcdetWartoscF, dgcdetWartoscS, dgcdetAktualizacja, dgcdetUzytkownik });
            dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail.Location = new System.Drawing.Point(0, 61);
            dgDetail.Margin = new System.Windows.Forms.Padding(4);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgDetail.Size = new System.Drawing.Size(1175, 260);
            dgDetail.TabIndex = 1;
            dgDetail.CellMouseDown += dgDetail_CellMouseDown;
            // 
            // dgcdetLpD
            // 
            dgcdetLpD.DataPropertyName = "LpD";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcdetLpD.DefaultCellStyle = dataGridViewCellStyle4;
            dgcdetLpD.Frozen = true;
            dgcdetLpD.HeaderText = "Lp";
            dgcdetLpD.Name = "dgcdetLpD";
            dgcdetLpD.ReadOnly = true;
            dgcdetLpD.Width = 40;
            // 
            // dgcdetKodPCN
            // 
            dgcdetKodPCN.DataPropertyName = "KodPCN";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dgcdetKodPCN.DefaultCellStyle = dataGridViewCellStyle5;
            dgcdetKodPCN.Frozen = true;
            dgcdetKodPCN.HeaderText = "Kod towaru ";
            dgcdetKodPCN.Name = "dgcdetKodPCN";
            dgcdetKodPCN.ReadOnly = true;
            // 
            // dgcdetOpis
            // 
            dgcdetOpis.DataPropertyName = "Opis";
            dgcdetOpis.HeaderText = "Opis";
            dgcdetOpis.Name = "dgcdetOpis";
            dgcdetOpis.ReadOnly = true;
            dgcdetOpis.Width = 240;
            // 
            // dgcdetIDKrajuPochTowaru
            // 
            dgcdetIDKrajuPochTowaru.DataPropertyName = "IDKrajuPochTowaru";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcdetIDKrajuPochTowaru.DefaultCellStyle = dataGridViewCellStyle6;
            dgcdetIDKrajuPochTowaru.HeaderText = "ID kraju poch.towaru";
            dgcdetIDKrajuPochTowaru.Name = "dgcdetIDKrajuPochTowaru";
            dgcdetIDKrajuPochTowaru.ReadOnly = true;
            // 
            // dgcdetIloscKg
            // 
            dgcdetIloscKg.DataPropertyName = "IloscKg";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = null;
            dgcdetIloscKg.DefaultCellStyle = dataGridViewCellStyle7;
            dgcdetIloscKg.HeaderText = "Ilosc kg";
            dgcdetIloscKg.Name = "dgcdetIloscKg";
            dgcdetIloscKg.ReadOnly = true;
            // 
            // dgcdetJm
            // 
            dgcdetJm.DataPropertyName = "Jm";
            dgcdetJm.HeaderText = "Jm";
            dgcdetJm.Name = "dgcdetJm";
            dgcdetJm.ReadOnly = true;
            dgcdetJm.Width = 50;
            // 
            // dgcdetIloscJm
            // 
            dgcdetIloscJm.DataPropertyName = "IloscJm";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N3";
            dataGridViewCellStyle24.NullValue = null;
            dgcdetIloscJm.DefaultCellStyle = dataGridViewCellStyle24;
            dgcdetIloscJm.HeaderText = "Ilość w jm.";
            dgcdetIloscJm.Name = "dgcdetIloscJm";
            dgcdetIloscJm.ReadOnly = true;
            // 
            // dgcdetWartoscF
            // 
            dgcdetWartoscF.DataPropertyName = "WartoscF";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            dgcdetWartoscF.DefaultCellStyle = dataGridViewCellStyle25;
            dgcdetWartoscF.HeaderText = "Wartosc faktury";
            dgcdetWartoscF.Name = "dgcdetWartoscF";
            dgcdetWartoscF.ReadOnly = true;
            // 
            // dgcdetWartoscS
            // 
            dgcdetWartoscS.DataPropertyName = "WartoscS";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            dgcdetWartoscS.DefaultCellStyle = dataGridViewCellStyle26;
            dgcdetWartoscS.HeaderText = "Wartość statyst.";
            dgcdetWartoscS.Name = "dgcdetWartoscS";
            dgcdetWartoscS.ReadOnly = true;
            // 
            // dgcdetAktualizacja
            // 
            dgcdetAktualizacja.DataPropertyName = "Aktualizacja";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle27.Format = "d";
            dataGridViewCellStyle27.NullValue = null;
            dgcdetAktualizacja.DefaultCellStyle = dataGridViewCellStyle27;
            dgcdetAktualizacja.HeaderText = "Aktualizacja";
            dgcdetAktualizacja.Name = "dgcdetAktualizacja";
            dgcdetAktualizacja.ReadOnly = true;
            // 
            // dgcdetUzytkownik
            // 
            dgcdetUzytkownik.DataPropertyName = "Uzytkownik";
            dgcdetUzytkownik.HeaderText = "Użytkownik";
            dgcdetUzytkownik.Name = "dgcdetUzytkownik";
            dgcdetUzytkownik.ReadOnly = true;
            dgcdetUzytkownik.Width = 150;
            // 
            // bindingNaviD
            // 
            bindingNaviD.AddNewItem = null;
            bindingNaviD.CountItem = toolStripLabel1;
            bindingNaviD.DeleteItem = null;
            bindingNaviD.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNaviD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton1, toolStripSeparator2, toolStripButton2, toolStripTextBox1, toolStripLabel1, toolStripSeparator3, toolStripButton3, toolStripButton4, toolStripSeparator4, btnAddD, btnEditD, btnDeleteD, toolStripSeparator5, btnExportToCSVD, toolStripSeparator6, btnExitD, toolStripSeparator7, toolStripButton12 });
            bindingNaviD.Location = new System.Drawing.Point(0, 36);
            bindingNaviD.MoveFirstItem = toolStripButton1;
            bindingNaviD.MoveLastItem = toolStripButton4;
            bindingNaviD.MoveNextItem = toolStripButton3;
            bindingNaviD.MovePreviousItem = toolStripButton2;
            bindingNaviD.Name = "bindingNaviD";
            bindingNaviD.PositionItem = toolStripTextBox1;
            bindingNaviD.Size = new System.Drawing.Size(1175, 25);
            bindingNaviD.TabIndex = 2;
            bindingNaviD.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(40, 22);
            toolStripLabel1.Text = "z {0}";
            toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.RightToLeftAutoMirrorImage = true;
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.RightToLeftAutoMirrorImage = true;
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.AccessibleName = "Position";
            toolStripTextBox1.AutoSize = false;
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new System.Drawing.Size(85, 23);
            toolStripTextBox1.Text = "0";
            toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.RightToLeftAutoMirrorImage = true;
            toolStripButton3.Size = new System.Drawing.Size(23, 22);
            toolStripButton3.Text = "Następny rekord";
            toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = (System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.RightToLeftAutoMirrorImage = true;
            toolStripButton4.Size = new System.Drawing.Size(23, 22);
            toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAddD
            // 
            btnAddD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAddD.Image = (System.Drawing.Image)resources.GetObject("btnAddD.Image");
            btnAddD.Name = "btnAddD";
            btnAddD.RightToLeftAutoMirrorImage = true;
            btnAddD.Size = new System.Drawing.Size(23, 22);
            btnAddD.Text = "Dodaj nowy";
            btnAddD.ToolTipText = "Dodaj nowy";
            btnAddD.Click += btnAddD_Click;
            // 
            // btnEditD
            // 
            btnEditD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEditD.Image = (System.Drawing.Image)resources.GetObject("btnEditD.Image");
            btnEditD.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEditD.Name = "btnEditD";
            btnEditD.Size = new System.Drawing.Size(23, 22);
            btnEditD.Text = "Edycja pozycji";
            btnEditD.Click += btnEditD_Click;
            // 
            // btnDeleteD
            // 
            btnDeleteD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDeleteD.Image = (System.Drawing.Image)resources.GetObject("btnDeleteD.Image");
            btnDeleteD.Name = "btnDeleteD";
            btnDeleteD.RightToLeftAutoMirrorImage = true;
            btnDeleteD.Size = new System.Drawing.Size(23, 22);
            btnDeleteD.Text = "Usuń";
            btnDeleteD.Click += btnDeleteD_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSVD
            // 
            btnExportToCSVD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSVD.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSVD.Image");
            btnExportToCSVD.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSVD.Name = "btnExportToCSVD";
            btnExportToCSVD.Size = new System.Drawing.Size(23, 22);
            btnExportToCSVD.Text = "Eksportuj dane do CSV";
            btnExportToCSVD.Click += btnExportToCSVD_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExitD
            // 
            btnExitD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExitD.Image = (System.Drawing.Image)resources.GetObject("btnExitD.Image");
            btnExitD.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExitD.Name = "btnExitD";
            btnExitD.Size = new System.Drawing.Size(23, 22);
            btnExitD.Text = "Zamknij okno";
            btnExitD.Click += btnExit_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton12
            // 
            toolStripButton12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton12.Image = (System.Drawing.Image)resources.GetObject("toolStripButton12.Image");
            toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton12.Name = "toolStripButton12";
            toolStripButton12.Size = new System.Drawing.Size(23, 22);
            toolStripButton12.Text = "Odśwież";
            toolStripButton12.ToolTipText = "F6 - Odśwież";
            // 
            // panTopDetail
            // 
            panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopDetail.Controls.Add(lDowKs);
            panTopDetail.Controls.Add(lblDowod);
            panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            panTopDetail.Location = new System.Drawing.Point(0, 0);
            panTopDetail.Margin = new System.Windows.Forms.Padding(4);
            panTopDetail.Name = "panTopDetail";
            panTopDetail.Size = new System.Drawing.Size(1175, 36);
            panTopDetail.TabIndex = 0;
            // 
            // lDowKs
            // 
            lDowKs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lDowKs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xEE);
            lDowKs.Location = new System.Drawing.Point(700, 8);
            lDowKs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lDowKs.Name = "lDowKs";
            lDowKs.Size = new System.Drawing.Size(460, 20);
            lDowKs.TabIndex = 5;
            lDowKs.Text = "dowód księgowy";
            lDowKs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDowod
            // 
            lblDowod.AutoSize = true;
            lblDowod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xEE);
            lblDowod.Location = new System.Drawing.Point(4, 12);
            lblDowod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDowod.Name = "lblDowod";
            lblDowod.Size = new System.Drawing.Size(151, 20);
            lblDowod.TabIndex = 4;
            lblDowod.Text = "Szczegóły faktury";
            // 
            // F_RejestryWW
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1175, 701);
            Controls.Add(splitContainer);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0xEE);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "F_RejestryWW";
            Text = "Transakcje wewnątrzwspólnotowe";
            FormClosed += F_RejestryWW_FormClosed;
            Load += F_RejestryWW_Load;
            Shown += F_RejestryWW_Shown;
            KeyDown += F_RejestryWW_KeyDown;
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            panTopMain.ResumeLayout(false);
            panTopMain.PerformLayout();
            xCo.ResumeLayout(false);
            xCo.PerformLayout();
            xWP.ResumeLayout(false);
            xWP.PerformLayout();
            xOkr.ResumeLayout(false);
            xOkr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNaviD).EndInit();
            bindingNaviD.ResumeLayout(false);
            bindingNaviD.PerformLayout();
            panTopDetail.ResumeLayout(false);
            panTopDetail.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        //***************Deklaracja pozostałych zmiennych***************

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panTopDetail;
        private System.Windows.Forms.Panel panTopMain;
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
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;        
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.Label lblDowod;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.GroupBox xOkr;
        private System.Windows.Forms.RadioButton xO;
        private System.Windows.Forms.RadioButton xW;
        private gnCommonControls.gnComboBoxCtrlEx cbOkres;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.GroupBox xCo;
        private System.Windows.Forms.RadioButton xCo2;
        private System.Windows.Forms.RadioButton xCo1;
        private System.Windows.Forms.RadioButton xCo0;
        private System.Windows.Forms.GroupBox xWP;
        private System.Windows.Forms.RadioButton xWP1;
        private System.Windows.Forms.RadioButton xWP0;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetLpD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetKodPCN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetOpis;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDKrajuPochTowaru;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIloscKg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetJm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIloscJm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWartoscF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetWartoscS;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetAktualizacja;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetUzytkownik;
        private System.Windows.Forms.BindingNavigator bindingNaviD;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnAddD;
        private System.Windows.Forms.ToolStripButton btnEditD;
        private System.Windows.Forms.ToolStripButton btnDeleteD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnExportToCSVD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnExitD;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.Label lBlokada;
        private System.Windows.Forms.Label lDowKs;
        private System.Windows.Forms.ToolStripDropDownButton btnZapisz;
        private System.Windows.Forms.ToolStripMenuItem btnCSV;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWpN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTypN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcFaktura;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKontrahenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDKraju;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodWarunkowDostaw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodTransakcjiWew;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodRodzajuTransportu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVatOkrSpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDow;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPaczka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAktualizacja;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
    }
}
