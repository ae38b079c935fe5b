using gnCommonControls;

namespace ObroNo
{
    partial class F_RejestrP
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrP));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            btnPrevious = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnNext = new System.Windows.Forms.ToolStripButton();
            btnLast = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd = new System.Windows.Forms.ToolStripSplitButton();
            btnAdd_Add = new System.Windows.Forms.ToolStripMenuItem();
            btnAdd_FromKSEFFile = new System.Windows.Forms.ToolStripMenuItem();
            btnAdd_FromKSEFDekl = new System.Windows.Forms.ToolStripMenuItem();
            btnAdd_FromKSEFGate = new System.Windows.Forms.ToolStripMenuItem();
            btnImport = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            btnClone = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            tsbWyszukajWUwagach = new System.Windows.Forms.ToolStripButton();
            tbExportCSV = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            btnExit = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            tslOkresSpraw = new System.Windows.Forms.ToolStripLabel();
            tscbOkresSpraw = new System.Windows.Forms.ToolStripComboBox();
            tsbArch = new System.Windows.Forms.ToolStripButton();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcPozDz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKSEF = new gnDataGridViewCheckBoxColumn();
            dgcDataRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrSprawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDoKogo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKontrahent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcAkronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDotyczy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKlas_Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDniOdp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcOczDataOdp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDokument = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDokWych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataDokWych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUzytkownik_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUzytkownik_DataOtrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            mnuPopUp = new System.Windows.Forms.ContextMenuStrip(components);
            mnuPopUp_Arch = new System.Windows.Forms.ToolStripMenuItem();
            mnuPopUp_CofnijArch = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            mnuPopUp_NaniesWplate = new System.Windows.Forms.ToolStripMenuItem();
            mnuPopUp_PokazWplaty = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            mnuPopUp_PokazDokOdp = new System.Windows.Forms.ToolStripMenuItem();
            mnuPopUp_PokazZalaczoneObrazy = new System.Windows.Forms.ToolStripMenuItem();
            mnuPopUp_PokazWizualizacjeKSEF = new System.Windows.Forms.ToolStripMenuItem();
            mnuPopUp_PokazKSEFXML = new System.Windows.Forms.ToolStripMenuItem();
            mnuPopUp_PrzekazDokument = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            mnuPopUp_PokazHistorie = new System.Windows.Forms.ToolStripMenuItem();
            panTopInfo = new System.Windows.Forms.Panel();
            lblWindowInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            mnuPopUp.SuspendLayout();
            panTopInfo.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCountItem;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrevious, bindingNavigatorSeparator, bindingNavigatorPositionItem, bindingNavigatorCountItem, bindingNavigatorSeparator1, btnNext, btnLast, bindingNavigatorSeparator2, btnAdd, btnImport, btnEdit, btnDelete, btnClone, toolStripSeparator2, btnFilter, tsbWyszukajWUwagach, tbExportCSV, btnPrint, toolStripSeparator1, btnGridSetting, toolStripSeparator4, btnExit, toolStripSeparator3, tslOkresSpraw, tscbOkresSpraw, tsbArch, btnRefresh });
            bindingNavi.Location = new System.Drawing.Point(0, 38);
            bindingNavi.MoveFirstItem = null;
            bindingNavi.MoveLastItem = btnLast;
            bindingNavi.MoveNextItem = btnNext;
            bindingNavi.MovePreviousItem = btnPrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNavigatorPositionItem;
            bindingNavi.Size = new System.Drawing.Size(1391, 26);
            bindingNavi.TabIndex = 4;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCountItem
            // 
            bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 23);
            bindingNavigatorCountItem.Text = "z {0}";
            bindingNavigatorCountItem.ToolTipText = "Całkowita liczba elementów";
            // 
            // btnPrevious
            // 
            btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrevious.Image = (System.Drawing.Image)resources.GetObject("btnPrevious.Image");
            btnPrevious.Name = "btnPrevious";
            btnPrevious.RightToLeftAutoMirrorImage = true;
            btnPrevious.Size = new System.Drawing.Size(23, 23);
            btnPrevious.Text = "Poprzedni";
            // 
            // bindingNavigatorSeparator
            // 
            bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNavigatorPositionItem
            // 
            bindingNavigatorPositionItem.AccessibleName = "Position";
            bindingNavigatorPositionItem.AutoSize = false;
            bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            bindingNavigatorPositionItem.Size = new System.Drawing.Size(58, 23);
            bindingNavigatorPositionItem.Text = "0";
            bindingNavigatorPositionItem.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // btnNext
            // 
            btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnNext.Image = (System.Drawing.Image)resources.GetObject("btnNext.Image");
            btnNext.Name = "btnNext";
            btnNext.RightToLeftAutoMirrorImage = true;
            btnNext.Size = new System.Drawing.Size(23, 23);
            btnNext.Text = "Następny";
            // 
            // btnLast
            // 
            btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnLast.Image = (System.Drawing.Image)resources.GetObject("btnLast.Image");
            btnLast.Name = "btnLast";
            btnLast.RightToLeftAutoMirrorImage = true;
            btnLast.Size = new System.Drawing.Size(23, 23);
            btnLast.Text = "Ostatni";
            // 
            // bindingNavigatorSeparator2
            // 
            bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnAdd_Add, btnAdd_FromKSEFFile, btnAdd_FromKSEFDekl, btnAdd_FromKSEFGate });
            btnAdd.Image = Properties.Resources.add_yellow;
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(32, 23);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ButtonClick += btnAdd_Click;
            btnAdd.MouseEnter += btnAdd_MouseEnter;
            // 
            // btnAdd_Add
            // 
            btnAdd_Add.Name = "btnAdd_Add";
            btnAdd_Add.Size = new System.Drawing.Size(318, 24);
            btnAdd_Add.Text = "Dodaj";
            btnAdd_Add.Click += btnAdd_Click;
            // 
            // btnAdd_FromKSEFFile
            // 
            btnAdd_FromKSEFFile.Name = "btnAdd_FromKSEFFile";
            btnAdd_FromKSEFFile.Size = new System.Drawing.Size(318, 24);
            btnAdd_FromKSEFFile.Text = "Dodaj fakturę z pliku KSeF";
            btnAdd_FromKSEFFile.Click += btnAdd_FromKSEFFile_Click;
            // 
            // btnAdd_FromKSEFDekl
            // 
            btnAdd_FromKSEFDekl.Name = "btnAdd_FromKSEFDekl";
            btnAdd_FromKSEFDekl.Size = new System.Drawing.Size(318, 24);
            btnAdd_FromKSEFDekl.Text = "Podstaw pobraną z KSeF przez RENRONEX-JPK";
            btnAdd_FromKSEFDekl.Click += btnAdd_FromKSEFDekl_Click;
            // 
            // btnAdd_FromKSEFGate
            // 
            btnAdd_FromKSEFGate.Name = "btnAdd_FromKSEFGate";
            btnAdd_FromKSEFGate.Size = new System.Drawing.Size(318, 24);
            btnAdd_FromKSEFGate.Text = "Pobierz z KSEF";
            btnAdd_FromKSEFGate.Click += btnAdd_FromKSEFGate_Click;
            // 
            // btnImport
            // 
            btnImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnImport.Image = (System.Drawing.Image)resources.GetObject("btnImport.Image");
            btnImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(23, 23);
            btnImport.Text = "Import faktur RR";
            btnImport.Click += btnImport_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = Properties.Resources.Modify;
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 23);
            btnEdit.Text = "Popraw / Zobacz";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = Properties.Resources.Erase;
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 23);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnClone
            // 
            btnClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnClone.Image = (System.Drawing.Image)resources.GetObject("btnClone.Image");
            btnClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClone.Name = "btnClone";
            btnClone.Size = new System.Drawing.Size(23, 23);
            btnClone.Text = "Klonuj pozycję";
            btnClone.ToolTipText = "Klonuj pozycję dziennika";
            btnClone.Click += btnClone_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = Properties.Resources.Filter;
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 23);
            btnFilter.Text = "Włącz filtrowanie";
            btnFilter.Click += btnFilter_Click;
            // 
            // tsbWyszukajWUwagach
            // 
            tsbWyszukajWUwagach.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbWyszukajWUwagach.Image = (System.Drawing.Image)resources.GetObject("tsbWyszukajWUwagach.Image");
            tsbWyszukajWUwagach.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbWyszukajWUwagach.Name = "tsbWyszukajWUwagach";
            tsbWyszukajWUwagach.Size = new System.Drawing.Size(23, 23);
            tsbWyszukajWUwagach.Text = "Wyszukaj w uwagach";
            tsbWyszukajWUwagach.Click += tsbWyszukajWUwagach_Click;
            // 
            // tbExportCSV
            // 
            tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbExportCSV.Image = Properties.Resources.doc_excel_csv;
            tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbExportCSV.Name = "tbExportCSV";
            tbExportCSV.Size = new System.Drawing.Size(23, 23);
            tbExportCSV.Text = "Export do CSV";
            tbExportCSV.Click += tbExportCSV_Click;
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.Image = Properties.Resources.Print;
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(23, 23);
            btnPrint.Text = "Drukuj";
            btnPrint.Click += btnPrint_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // btnGridSetting
            // 
            btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnGridSetting.Image = (System.Drawing.Image)resources.GetObject("btnGridSetting.Image");
            btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnGridSetting.Name = "btnGridSetting";
            btnGridSetting.Size = new System.Drawing.Size(29, 23);
            btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = Properties.Resources.Exit;
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 23);
            btnExit.Text = "Wyjdź";
            btnExit.Click += btnExit_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // tslOkresSpraw
            // 
            tslOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            tslOkresSpraw.Name = "tslOkresSpraw";
            tslOkresSpraw.Size = new System.Drawing.Size(176, 23);
            tslOkresSpraw.Text = "Bieżący okres sprawozdawczy:";
            // 
            // tscbOkresSpraw
            // 
            tscbOkresSpraw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            tscbOkresSpraw.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            tscbOkresSpraw.Name = "tscbOkresSpraw";
            tscbOkresSpraw.Size = new System.Drawing.Size(121, 26);
            tscbOkresSpraw.SelectedIndexChanged += tscbOkresSpraw_SelectedIndexChanged;
            // 
            // tsbArch
            // 
            tsbArch.CheckOnClick = true;
            tsbArch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbArch.Image = (System.Drawing.Image)resources.GetObject("tsbArch.Image");
            tsbArch.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbArch.Name = "tsbArch";
            tsbArch.Size = new System.Drawing.Size(133, 23);
            tsbArch.Text = "Dokumenty bieżące";
            tsbArch.CheckedChanged += tsbArch_CheckedChanged;
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 23);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle34;
            dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcPozDz, dgcDataPrz, dgcKSEF, dgcDataRej, dgcNrSprawy, dgcDoKogo, dgcKontrahent, dgcNazwa, dgcAkronim, dgcNIP, dgcUlica, dgcMiasto, dgcDotyczy, dgcSymbol, dgcKlas_Symbol, dgcDniOdp, dgcOczDataOdp, dgcDokument, dgcDataDok, dgcDokWych, dgcDataDokWych, dgcUzytkownik_Nazwa, dgcUzytkownik_DataOtrz });
            dgMain.ContextMenuStrip = mnuPopUp;
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 64);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new System.Drawing.Size(1391, 581);
            dgMain.TabIndex = 5;
            dgMain.CellDoubleClick += dgMain_CellDoubleClick;
            // 
            // dgcPozDz
            // 
            dgcPozDz.DataPropertyName = "PozDz";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcPozDz.DefaultCellStyle = dataGridViewCellStyle35;
            dgcPozDz.FillWeight = 70F;
            dgcPozDz.HeaderText = "Poz. dz.";
            dgcPozDz.Name = "dgcPozDz";
            dgcPozDz.ReadOnly = true;
            dgcPozDz.Width = 70;
            // 
            // dgcDataPrz
            // 
            dgcDataPrz.DataPropertyName = "DataPrz";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Format = "d";
            dgcDataPrz.DefaultCellStyle = dataGridViewCellStyle36;
            dgcDataPrz.FillWeight = 80F;
            dgcDataPrz.HeaderText = "Data wpł.";
            dgcDataPrz.Name = "dgcDataPrz";
            dgcDataPrz.ReadOnly = true;
            dgcDataPrz.Width = 80;
            // 
            // dgcKSEF
            // 
            dgcKSEF.CheckedImage = (System.Drawing.Image)resources.GetObject("dgcKSEF.CheckedImage");
            dgcKSEF.DataPropertyName = "CzyKSeF";
            dgcKSEF.HeaderText = "KSeF";
            dgcKSEF.Name = "dgcKSEF";
            dgcKSEF.NullValueImage = null;
            dgcKSEF.ReadOnly = true;
            dgcKSEF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgcKSEF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dgcKSEF.UncheckedImage = null;
            dgcKSEF.Width = 40;
            // 
            // dgcDataRej
            // 
            dgcDataRej.DataPropertyName = "DataRej";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "d";
            dgcDataRej.DefaultCellStyle = dataGridViewCellStyle37;
            dgcDataRej.HeaderText = "Data rej.";
            dgcDataRej.Name = "dgcDataRej";
            dgcDataRej.ReadOnly = true;
            dgcDataRej.Width = 80;
            // 
            // dgcNrSprawy
            // 
            dgcNrSprawy.DataPropertyName = "NrSprawy";
            dgcNrSprawy.HeaderText = "Nr sprawy";
            dgcNrSprawy.MinimumWidth = 120;
            dgcNrSprawy.Name = "dgcNrSprawy";
            dgcNrSprawy.ReadOnly = true;
            dgcNrSprawy.Width = 120;
            // 
            // dgcDoKogo
            // 
            dgcDoKogo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcDoKogo.DataPropertyName = "DoKogo";
            dgcDoKogo.HeaderText = "Do kogo";
            dgcDoKogo.MinimumWidth = 120;
            dgcDoKogo.Name = "dgcDoKogo";
            dgcDoKogo.ReadOnly = true;
            // 
            // dgcKontrahent
            // 
            dgcKontrahent.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcKontrahent.DefaultCellStyle = dataGridViewCellStyle38;
            dgcKontrahent.FillWeight = 70F;
            dgcKontrahent.HeaderText = "ID klienta";
            dgcKontrahent.Name = "dgcKontrahent";
            dgcKontrahent.ReadOnly = true;
            dgcKontrahent.Width = 70;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgcNazwa.DefaultCellStyle = dataGridViewCellStyle39;
            dgcNazwa.FillWeight = 170F;
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.MinimumWidth = 170;
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcAkronim
            // 
            dgcAkronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcAkronim.DataPropertyName = "Akronim";
            dgcAkronim.HeaderText = "Akronim";
            dgcAkronim.MinimumWidth = 120;
            dgcAkronim.Name = "dgcAkronim";
            dgcAkronim.ReadOnly = true;
            // 
            // dgcNIP
            // 
            dgcNIP.DataPropertyName = "NIP_BEZ";
            dgcNIP.HeaderText = "NIP";
            dgcNIP.MinimumWidth = 100;
            dgcNIP.Name = "dgcNIP";
            dgcNIP.ReadOnly = true;
            // 
            // dgcUlica
            // 
            dgcUlica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcUlica.DataPropertyName = "Ulica";
            dgcUlica.FillWeight = 140F;
            dgcUlica.HeaderText = "Ulica";
            dgcUlica.MinimumWidth = 100;
            dgcUlica.Name = "dgcUlica";
            dgcUlica.ReadOnly = true;
            // 
            // dgcMiasto
            // 
            dgcMiasto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcMiasto.DataPropertyName = "Miasto";
            dgcMiasto.FillWeight = 120F;
            dgcMiasto.HeaderText = "Miasto";
            dgcMiasto.MinimumWidth = 100;
            dgcMiasto.Name = "dgcMiasto";
            dgcMiasto.ReadOnly = true;
            // 
            // dgcDotyczy
            // 
            dgcDotyczy.DataPropertyName = "Dotyczy";
            dgcDotyczy.FillWeight = 120F;
            dgcDotyczy.HeaderText = "Dotyczy";
            dgcDotyczy.MinimumWidth = 120;
            dgcDotyczy.Name = "dgcDotyczy";
            dgcDotyczy.ReadOnly = true;
            dgcDotyczy.Width = 120;
            // 
            // dgcSymbol
            // 
            dgcSymbol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcSymbol.DataPropertyName = "Symbol";
            dgcSymbol.FillWeight = 50F;
            dgcSymbol.HeaderText = "Symb. dok.";
            dgcSymbol.MinimumWidth = 60;
            dgcSymbol.Name = "dgcSymbol";
            dgcSymbol.ReadOnly = true;
            // 
            // dgcKlas_Symbol
            // 
            dgcKlas_Symbol.DataPropertyName = "Klas_Symbol";
            dgcKlas_Symbol.HeaderText = "Symb. klas.";
            dgcKlas_Symbol.MinimumWidth = 60;
            dgcKlas_Symbol.Name = "dgcKlas_Symbol";
            dgcKlas_Symbol.ReadOnly = true;
            dgcKlas_Symbol.Width = 60;
            // 
            // dgcDniOdp
            // 
            dgcDniOdp.DataPropertyName = "DniOdp";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcDniOdp.DefaultCellStyle = dataGridViewCellStyle40;
            dgcDniOdp.FillWeight = 50F;
            dgcDniOdp.HeaderText = "Dni na odp.";
            dgcDniOdp.Name = "dgcDniOdp";
            dgcDniOdp.ReadOnly = true;
            dgcDniOdp.Width = 50;
            // 
            // dgcOczDataOdp
            // 
            dgcOczDataOdp.DataPropertyName = "OczDataOdp";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.Format = "d";
            dgcOczDataOdp.DefaultCellStyle = dataGridViewCellStyle41;
            dgcOczDataOdp.HeaderText = "Oczek. data odp.";
            dgcOczDataOdp.Name = "dgcOczDataOdp";
            dgcOczDataOdp.ReadOnly = true;
            dgcOczDataOdp.Width = 80;
            // 
            // dgcDokument
            // 
            dgcDokument.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcDokument.DataPropertyName = "Dokument";
            dgcDokument.FillWeight = 120F;
            dgcDokument.HeaderText = "Dokument";
            dgcDokument.MinimumWidth = 120;
            dgcDokument.Name = "dgcDokument";
            dgcDokument.ReadOnly = true;
            // 
            // dgcDataDok
            // 
            dgcDataDok.DataPropertyName = "DataDok";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.Format = "d";
            dgcDataDok.DefaultCellStyle = dataGridViewCellStyle42;
            dgcDataDok.FillWeight = 80F;
            dgcDataDok.HeaderText = "Data dok.";
            dgcDataDok.Name = "dgcDataDok";
            dgcDataDok.ReadOnly = true;
            dgcDataDok.Width = 80;
            // 
            // dgcDokWych
            // 
            dgcDokWych.DataPropertyName = "DokWych";
            dgcDokWych.HeaderText = "Dok. odp.";
            dgcDokWych.Name = "dgcDokWych";
            dgcDokWych.ReadOnly = true;
            // 
            // dgcDataDokWych
            // 
            dgcDataDokWych.DataPropertyName = "DataDokWych";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.Format = "d";
            dataGridViewCellStyle43.NullValue = null;
            dgcDataDokWych.DefaultCellStyle = dataGridViewCellStyle43;
            dgcDataDokWych.FillWeight = 80F;
            dgcDataDokWych.HeaderText = "Data odp.";
            dgcDataDokWych.Name = "dgcDataDokWych";
            dgcDataDokWych.ReadOnly = true;
            dgcDataDokWych.Width = 80;
            // 
            // dgcUzytkownik_Nazwa
            // 
            dgcUzytkownik_Nazwa.DataPropertyName = "Uzytkownik_Nazwa";
            dgcUzytkownik_Nazwa.HeaderText = "Przekazane do:";
            dgcUzytkownik_Nazwa.MinimumWidth = 150;
            dgcUzytkownik_Nazwa.Name = "dgcUzytkownik_Nazwa";
            dgcUzytkownik_Nazwa.ReadOnly = true;
            dgcUzytkownik_Nazwa.Width = 180;
            // 
            // dgcUzytkownik_DataOtrz
            // 
            dgcUzytkownik_DataOtrz.DataPropertyName = "Uzytkownik_DataOtrz";
            dataGridViewCellStyle44.Format = "g";
            dataGridViewCellStyle44.NullValue = null;
            dgcUzytkownik_DataOtrz.DefaultCellStyle = dataGridViewCellStyle44;
            dgcUzytkownik_DataOtrz.HeaderText = "Data otrz. dok.:";
            dgcUzytkownik_DataOtrz.MinimumWidth = 100;
            dgcUzytkownik_DataOtrz.Name = "dgcUzytkownik_DataOtrz";
            dgcUzytkownik_DataOtrz.ReadOnly = true;
            dgcUzytkownik_DataOtrz.Width = 115;
            // 
            // mnuPopUp
            // 
            mnuPopUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuPopUp_Arch, mnuPopUp_CofnijArch, toolStripMenuItem1, mnuPopUp_NaniesWplate, mnuPopUp_PokazWplaty, toolStripMenuItem2, mnuPopUp_PokazDokOdp, mnuPopUp_PokazZalaczoneObrazy, mnuPopUp_PokazWizualizacjeKSEF, mnuPopUp_PokazKSEFXML, mnuPopUp_PrzekazDokument, toolStripMenuItem3, mnuPopUp_PokazHistorie });
            mnuPopUp.Name = "mnuPopUp";
            mnuPopUp.Size = new System.Drawing.Size(299, 262);
            mnuPopUp.Opening += mnuPopUp_Opening;
            // 
            // mnuPopUp_Arch
            // 
            mnuPopUp_Arch.Name = "mnuPopUp_Arch";
            mnuPopUp_Arch.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_Arch.Text = "Przenieś do archiwum zaznaczone";
            mnuPopUp_Arch.Click += mnuPopUp_Arch_Click;
            // 
            // mnuPopUp_CofnijArch
            // 
            mnuPopUp_CofnijArch.Name = "mnuPopUp_CofnijArch";
            mnuPopUp_CofnijArch.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_CofnijArch.Text = "Cofnij z archiwum zaznaczone";
            mnuPopUp_CofnijArch.Click += mnuPopUp_CofnijArch_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(295, 6);
            // 
            // mnuPopUp_NaniesWplate
            // 
            mnuPopUp_NaniesWplate.Name = "mnuPopUp_NaniesWplate";
            mnuPopUp_NaniesWplate.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_NaniesWplate.Text = "Nanieś wpłatę";
            mnuPopUp_NaniesWplate.Click += mnuPopUp_NaniesWplate_Click;
            // 
            // mnuPopUp_PokazWplaty
            // 
            mnuPopUp_PokazWplaty.Name = "mnuPopUp_PokazWplaty";
            mnuPopUp_PokazWplaty.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_PokazWplaty.Text = "Pokaż wpłaty";
            mnuPopUp_PokazWplaty.Click += mnuPopUp_PokazWplaty_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(295, 6);
            // 
            // mnuPopUp_PokazDokOdp
            // 
            mnuPopUp_PokazDokOdp.Name = "mnuPopUp_PokazDokOdp";
            mnuPopUp_PokazDokOdp.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_PokazDokOdp.Text = "Pokaż dokument odpowiedzi";
            mnuPopUp_PokazDokOdp.Click += mnuPopUp_PokazDokOdp_Click;
            // 
            // mnuPopUp_PokazZalaczoneObrazy
            // 
            mnuPopUp_PokazZalaczoneObrazy.Name = "mnuPopUp_PokazZalaczoneObrazy";
            mnuPopUp_PokazZalaczoneObrazy.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_PokazZalaczoneObrazy.Text = "Pokaż załączone obrazy";
            mnuPopUp_PokazZalaczoneObrazy.Click += mnuPopUp_PokazZalaczoneObrazy_Click;
            // 
            // mnuPopUp_PokazWizualizacjeKSEF
            // 
            mnuPopUp_PokazWizualizacjeKSEF.Name = "mnuPopUp_PokazWizualizacjeKSEF";
            mnuPopUp_PokazWizualizacjeKSEF.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_PokazWizualizacjeKSEF.Text = "Pokaż wizualizację graficzna KSEF";
            mnuPopUp_PokazWizualizacjeKSEF.Click += mnuPopUp_PokazWizualizacjeKSEF_Click;
            // 
            // mnuPopUp_PokazKSEFXML
            // 
            mnuPopUp_PokazKSEFXML.Name = "mnuPopUp_PokazKSEFXML";
            mnuPopUp_PokazKSEFXML.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_PokazKSEFXML.Text = "Pokaż wizualizację XML faktury KSEF";
            mnuPopUp_PokazKSEFXML.Click += mnuPopUp_PokazKSEFXML_Click;
            // 
            // mnuPopUp_PrzekazDokument
            // 
            mnuPopUp_PrzekazDokument.Name = "mnuPopUp_PrzekazDokument";
            mnuPopUp_PrzekazDokument.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_PrzekazDokument.Text = "Przekaż dokument";
            mnuPopUp_PrzekazDokument.Click += mnuPopUp_PrzekazDokument_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(295, 6);
            // 
            // mnuPopUp_PokazHistorie
            // 
            mnuPopUp_PokazHistorie.Name = "mnuPopUp_PokazHistorie";
            mnuPopUp_PokazHistorie.Size = new System.Drawing.Size(298, 24);
            mnuPopUp_PokazHistorie.Text = "Pokaż historię obiegu";
            mnuPopUp_PokazHistorie.Click += mnuPopUp_PokazHistorie_Click;
            // 
            // panTopInfo
            // 
            panTopInfo.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            panTopInfo.Controls.Add(lblWindowInfo);
            panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            panTopInfo.Location = new System.Drawing.Point(0, 0);
            panTopInfo.Name = "panTopInfo";
            panTopInfo.Size = new System.Drawing.Size(1391, 38);
            panTopInfo.TabIndex = 9;
            // 
            // lblWindowInfo
            // 
            lblWindowInfo.AutoSize = true;
            lblWindowInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblWindowInfo.ForeColor = System.Drawing.Color.DarkBlue;
            lblWindowInfo.Location = new System.Drawing.Point(12, 9);
            lblWindowInfo.Name = "lblWindowInfo";
            lblWindowInfo.Size = new System.Drawing.Size(276, 20);
            lblWindowInfo.TabIndex = 0;
            lblWindowInfo.Text = "Rejestr korespondencji przychodzącej";
            // 
            // F_RejestrP
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1391, 645);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Controls.Add(panTopInfo);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_RejestrP";
            Text = "Rejestr korespondencji przychodzącej";
            FormClosed += F_RejestrP_FormClosed;
            Load += F_RejestrP_Load;
            Shown += F_RejestrP_Shown;
            KeyDown += F_RejestrP_KeyDown;
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            mnuPopUp.ResumeLayout(false);
            panTopInfo.ResumeLayout(false);
            panTopInfo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripSplitButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslOkresSpraw;
        private System.Windows.Forms.ToolStripComboBox tscbOkresSpraw;
        private System.Windows.Forms.ToolStripButton tsbArch;
        private System.Windows.Forms.ContextMenuStrip mnuPopUp;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_Arch;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_CofnijArch;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_NaniesWplate;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazDokOdp;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazZalaczoneObrazy;
        private System.Windows.Forms.ToolStripButton btnClone;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton tsbWyszukajWUwagach;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowInfo;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazWplaty;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PrzekazDokument;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazHistorie;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_Add;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_FromKSEFFile;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazKSEFXML;
        private System.Windows.Forms.ToolStripMenuItem mnuPopUp_PokazWizualizacjeKSEF;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_FromKSEFDekl;
        private System.Windows.Forms.ToolStripMenuItem btnAdd_FromKSEFGate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozDz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrz;
        private gnDataGridViewCheckBoxColumn dgcKSEF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataRej;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrSprawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDoKogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontrahent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAkronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDotyczy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKlas_Symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDniOdp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOczDataOdp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokument;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDok;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokWych;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDokWych;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik_Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik_DataOtrz;
    }
}
