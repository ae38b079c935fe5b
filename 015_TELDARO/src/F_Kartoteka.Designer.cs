namespace TELDARO
{
    partial class F_Kartoteka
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Kartoteka));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripSplitButton();
            this.cmsRozDel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsRozDel_Rozchod = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRozDel_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrintLabel = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrintLabel_WydrukNaDrukarceEt = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrintLabel_WydrukNaDrukZwyklej = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrintLabel_EksportCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_Rozchod = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_CRozchod = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Modernizacja = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Korekta = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_ZminaUz = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Dzierzawa = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_SK = new System.Windows.Forms.ToolStripMenuItem();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblKartoteka = new System.Windows.Forms.Label();
            this.rbWMP = new System.Windows.Forms.RadioButton();
            this.rbKST = new System.Windows.Forms.RadioButton();
            this.lblPokaz = new System.Windows.Forms.Label();
            this.cbPokaz = new gnCommonControls.gnComboBoxCtrl();
            this.chbBezRozchodowanych = new System.Windows.Forms.CheckBox();
            this.lblOstN = new System.Windows.Forms.Label();
            this.tbRok = new gnCommonControls.gnTextBoxCtrl();
            this.cbMiesiac = new gnCommonControls.gnComboBoxCtrl();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.lblRok = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcStan = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcNazwaM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaSTW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRodzaj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrKolejny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaRodzaju = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAktInw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPrUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStawkaA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWskZwStawki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAmM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAmN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaSK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGrupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaGrupy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPodgrupa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaPodgrupy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNFabr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcCharakterystyka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataProdukcji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataPrzychodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDokPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDokPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpisPrz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaZF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaRW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataRozchodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDokRoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDokRoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpisRoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaSR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWartoscZakupu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcInwStartu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAktUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKodA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaKodA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcISA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaSposobA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUmM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUmN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUmStartu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUmStartuDegr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataUm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaUz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataUz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOsobaOdp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcLokalizacja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpisSTW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.cmsRozDel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsOpcje.SuspendLayout();
            this.panTopInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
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
            this.sep3,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrintLabel,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnGridSetting,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 58);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(931, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCount.Text = "z {0}";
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
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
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
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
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
            this.btnDelete.DropDown = this.cmsRozDel;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(32, 22);
            this.btnDelete.Text = "Rozchoduj /Usuń";
            this.btnDelete.ButtonClick += new System.EventHandler(this.cmsRozDel_Rozchod_Click);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnDelete_MouseEnter);
            // 
            // cmsRozDel
            // 
            this.cmsRozDel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsRozDel_Rozchod,
            this.cmsRozDel_Del});
            this.cmsRozDel.Name = "cmsRozDel";
            this.cmsRozDel.OwnerItem = this.btnDelete;
            this.cmsRozDel.Size = new System.Drawing.Size(201, 52);
            // 
            // cmsRozDel_Rozchod
            // 
            this.cmsRozDel_Rozchod.Name = "cmsRozDel_Rozchod";
            this.cmsRozDel_Rozchod.Size = new System.Drawing.Size(200, 24);
            this.cmsRozDel_Rozchod.Tag = "1";
            this.cmsRozDel_Rozchod.Text = "Rozchód";
            this.cmsRozDel_Rozchod.Click += new System.EventHandler(this.cmsRozDel_Rozchod_Click);
            // 
            // cmsRozDel_Del
            // 
            this.cmsRozDel_Del.Name = "cmsRozDel_Del";
            this.cmsRozDel_Del.Size = new System.Drawing.Size(200, 24);
            this.cmsRozDel_Del.Tag = "0";
            this.cmsRozDel_Del.Text = "Kasowanie kartoteki";
            this.cmsRozDel_Del.Click += new System.EventHandler(this.cmsRozDel_Del_Click);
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
            // btnPrintLabel
            // 
            this.btnPrintLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrintLabel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrintLabel_WydrukNaDrukarceEt,
            this.btnPrintLabel_WydrukNaDrukZwyklej,
            this.toolStripMenuItem1,
            this.btnPrintLabel_EksportCSV});
            this.btnPrintLabel.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintLabel.Image")));
            this.btnPrintLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(32, 22);
            this.btnPrintLabel.Text = "Drukuj kod kreskowy";
            this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btnPrintLabel_MouseEnter);
            // 
            // btnPrintLabel_WydrukNaDrukarceEt
            // 
            this.btnPrintLabel_WydrukNaDrukarceEt.Name = "btnPrintLabel_WydrukNaDrukarceEt";
            this.btnPrintLabel_WydrukNaDrukarceEt.Size = new System.Drawing.Size(371, 24);
            this.btnPrintLabel_WydrukNaDrukarceEt.Text = "Wydruk na drukarce etykiet";
            this.btnPrintLabel_WydrukNaDrukarceEt.Click += new System.EventHandler(this.btnPrintLabel_WydrukNaDrukarceEt_Click);
            // 
            // btnPrintLabel_WydrukNaDrukZwyklej
            // 
            this.btnPrintLabel_WydrukNaDrukZwyklej.Name = "btnPrintLabel_WydrukNaDrukZwyklej";
            this.btnPrintLabel_WydrukNaDrukZwyklej.Size = new System.Drawing.Size(371, 24);
            this.btnPrintLabel_WydrukNaDrukZwyklej.Text = "Wydruk na drukarce zwykłej (papier naklejkowy)";
            this.btnPrintLabel_WydrukNaDrukZwyklej.Click += new System.EventHandler(this.btnPrintLabel_WydrukNaDrukZwyklej_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(368, 6);
            // 
            // btnPrintLabel_EksportCSV
            // 
            this.btnPrintLabel_EksportCSV.Name = "btnPrintLabel_EksportCSV";
            this.btnPrintLabel_EksportCSV.Size = new System.Drawing.Size(371, 24);
            this.btnPrintLabel_EksportCSV.Text = "Eksport do pliku tekstowego";
            this.btnPrintLabel_EksportCSV.Click += new System.EventHandler(this.btnPrintLabel_EksportCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::TELDARO.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk kartoteki ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnGridSetting
            // 
            this.btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = ((System.Drawing.Image)(resources.GetObject("btnGridSetting.Image")));
            this.btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new System.Drawing.Size(29, 22);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 25);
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
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcStan,
            this.dgcNazwaM,
            this.dgcNazwaSTW,
            this.dgcRodzaj,
            this.dgcNrKolejny,
            this.dgcNumer,
            this.dgcNazwaRodzaju,
            this.dgcOE,
            this.dgcAktInw,
            this.dgcPrUm,
            this.dgcStawkaA,
            this.dgcWskZwStawki,
            this.dgcAmM,
            this.dgcAmN,
            this.dgcSK,
            this.dgcNazwaSK,
            this.dgcGrupa,
            this.dgcNazwaGrupy,
            this.dgcPodgrupa,
            this.dgcNazwaPodgrupy,
            this.dgcNFabr,
            this.dgcCharakterystyka,
            this.dgcDataProdukcji,
            this.dgcDataPrzychodu,
            this.dgcDokPrz,
            this.dgcDataDokPrz,
            this.dgcOpisPrz,
            this.dgcSP,
            this.dgcNazwaSP,
            this.dgcZF,
            this.dgcNazwaZF,
            this.dgcRW,
            this.dgcNazwaRW,
            this.dgcDataRozchodu,
            this.dgcDokRoz,
            this.dgcDataDokRoz,
            this.dgcOpisRoz,
            this.dgcSR,
            this.dgcNazwaSR,
            this.dgcWartoscZakupu,
            this.dgcInwStartu,
            this.dgcAktUm,
            this.dgcNetto,
            this.dgcKodA,
            this.dgcNazwaKodA,
            this.dgcISA,
            this.dgcSposobA,
            this.dgcNazwaSposobA,
            this.dgcUmM,
            this.dgcUmN,
            this.dgcUmStartu,
            this.dgcUmStartuDegr,
            this.dgcDataUm,
            this.dgcUz,
            this.dgcNazwaUz,
            this.dgcDataUz,
            this.dgcOsobaOdp,
            this.dgcLokalizacja,
            this.dgcOpisSTW});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 83);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(931, 396);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_Rozchod,
            this.cmsOpcje_CRozchod,
            this.cmsOpcje_Modernizacja,
            this.cmsOpcje_Korekta,
            this.cmsOpcje_ZminaUz,
            this.cmsOpcje_Dzierzawa,
            this.cmsOpcje_Sep1,
            this.cmsOpcje_SK});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(252, 178);
            // 
            // cmsOpcje_Rozchod
            // 
            this.cmsOpcje_Rozchod.Name = "cmsOpcje_Rozchod";
            this.cmsOpcje_Rozchod.Size = new System.Drawing.Size(251, 24);
            this.cmsOpcje_Rozchod.Text = "Rozchód";
            this.cmsOpcje_Rozchod.Click += new System.EventHandler(this.cmsOpcje_Rozchod_Click);
            // 
            // cmsOpcje_CRozchod
            // 
            this.cmsOpcje_CRozchod.Name = "cmsOpcje_CRozchod";
            this.cmsOpcje_CRozchod.Size = new System.Drawing.Size(251, 24);
            this.cmsOpcje_CRozchod.Text = "Częściowy rozchód";
            this.cmsOpcje_CRozchod.Click += new System.EventHandler(this.cmsOpcje_CRozchod_Click);
            // 
            // cmsOpcje_Modernizacja
            // 
            this.cmsOpcje_Modernizacja.Name = "cmsOpcje_Modernizacja";
            this.cmsOpcje_Modernizacja.Size = new System.Drawing.Size(251, 24);
            this.cmsOpcje_Modernizacja.Text = "Modernizacja";
            this.cmsOpcje_Modernizacja.Click += new System.EventHandler(this.cmsOpcje_Modernizacja_Click);
            // 
            // cmsOpcje_Korekta
            // 
            this.cmsOpcje_Korekta.Name = "cmsOpcje_Korekta";
            this.cmsOpcje_Korekta.Size = new System.Drawing.Size(251, 24);
            this.cmsOpcje_Korekta.Text = "Korekta wartości";
            this.cmsOpcje_Korekta.Click += new System.EventHandler(this.cmsOpcje_Korekta_Click);
            // 
            // cmsOpcje_ZminaUz
            // 
            this.cmsOpcje_ZminaUz.Name = "cmsOpcje_ZminaUz";
            this.cmsOpcje_ZminaUz.Size = new System.Drawing.Size(251, 24);
            this.cmsOpcje_ZminaUz.Text = "Zmiana miejsca uzytkowania";
            this.cmsOpcje_ZminaUz.Click += new System.EventHandler(this.cmsOpcje_ZminaUz_Click);
            // 
            // cmsOpcje_Dzierzawa
            // 
            this.cmsOpcje_Dzierzawa.Name = "cmsOpcje_Dzierzawa";
            this.cmsOpcje_Dzierzawa.Size = new System.Drawing.Size(251, 24);
            this.cmsOpcje_Dzierzawa.Text = "Dzierżawa";
            this.cmsOpcje_Dzierzawa.Click += new System.EventHandler(this.cmsOpcje_Dzierzawa_Click);
            // 
            // cmsOpcje_Sep1
            // 
            this.cmsOpcje_Sep1.Name = "cmsOpcje_Sep1";
            this.cmsOpcje_Sep1.Size = new System.Drawing.Size(248, 6);
            // 
            // cmsOpcje_SK
            // 
            this.cmsOpcje_SK.Name = "cmsOpcje_SK";
            this.cmsOpcje_SK.Size = new System.Drawing.Size(251, 24);
            this.cmsOpcje_SK.Text = "Schemat księgowań";
            this.cmsOpcje_SK.Click += new System.EventHandler(this.cmsOpcje_SK_Click);
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblKartoteka);
            this.panTopInfo.Controls.Add(this.rbWMP);
            this.panTopInfo.Controls.Add(this.rbKST);
            this.panTopInfo.Controls.Add(this.lblPokaz);
            this.panTopInfo.Controls.Add(this.cbPokaz);
            this.panTopInfo.Controls.Add(this.chbBezRozchodowanych);
            this.panTopInfo.Controls.Add(this.lblOstN);
            this.panTopInfo.Controls.Add(this.tbRok);
            this.panTopInfo.Controls.Add(this.cbMiesiac);
            this.panTopInfo.Controls.Add(this.lblMiesiac);
            this.panTopInfo.Controls.Add(this.lblRok);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(931, 58);
            this.panTopInfo.TabIndex = 0;
            // 
            // lblKartoteka
            // 
            this.lblKartoteka.AutoSize = true;
            this.lblKartoteka.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKartoteka.Location = new System.Drawing.Point(3, 15);
            this.lblKartoteka.Name = "lblKartoteka";
            this.lblKartoteka.Size = new System.Drawing.Size(81, 18);
            this.lblKartoteka.TabIndex = 12;
            this.lblKartoteka.Text = "Kartoteka";
            // 
            // rbWMP
            // 
            this.rbWMP.AutoSize = true;
            this.rbWMP.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbWMP.Location = new System.Drawing.Point(90, 31);
            this.rbWMP.Name = "rbWMP";
            this.rbWMP.Size = new System.Drawing.Size(232, 22);
            this.rbWMP.TabIndex = 11;
            this.rbWMP.Text = "wartości niematerialne i prawne";
            this.rbWMP.UseVisualStyleBackColor = true;
            this.rbWMP.CheckedChanged += new System.EventHandler(this.rbWMP_CheckedChanged);
            // 
            // rbKST
            // 
            this.rbKST.AutoSize = true;
            this.rbKST.Checked = true;
            this.rbKST.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbKST.Location = new System.Drawing.Point(90, 7);
            this.rbKST.Name = "rbKST";
            this.rbKST.Size = new System.Drawing.Size(110, 22);
            this.rbKST.TabIndex = 10;
            this.rbKST.TabStop = true;
            this.rbKST.Text = "środki trwałe";
            this.rbKST.UseVisualStyleBackColor = true;
            this.rbKST.CheckedChanged += new System.EventHandler(this.rbKST_CheckedChanged);
            // 
            // lblPokaz
            // 
            this.lblPokaz.AutoSize = true;
            this.lblPokaz.Location = new System.Drawing.Point(331, 32);
            this.lblPokaz.Name = "lblPokaz";
            this.lblPokaz.Size = new System.Drawing.Size(41, 15);
            this.lblPokaz.TabIndex = 9;
            this.lblPokaz.Text = "Pokaż";
            // 
            // cbPokaz
            // 
            this.cbPokaz.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPokaz.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPokaz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbPokaz.FocusedForeColor = System.Drawing.Color.Black;
            this.cbPokaz.FormattingEnabled = true;
            this.cbPokaz.Location = new System.Drawing.Point(378, 28);
            this.cbPokaz.Name = "cbPokaz";
            this.cbPokaz.Size = new System.Drawing.Size(231, 23);
            this.cbPokaz.TabIndex = 8;
            this.cbPokaz.SelectedIndexChanged += new System.EventHandler(this.cbPokaz_SelectedIndexChanged);
            // 
            // chbBezRozchodowanych
            // 
            this.chbBezRozchodowanych.AutoSize = true;
            this.chbBezRozchodowanych.Checked = true;
            this.chbBezRozchodowanych.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBezRozchodowanych.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chbBezRozchodowanych.Location = new System.Drawing.Point(378, 6);
            this.chbBezRozchodowanych.Name = "chbBezRozchodowanych";
            this.chbBezRozchodowanych.Size = new System.Drawing.Size(169, 22);
            this.chbBezRozchodowanych.TabIndex = 7;
            this.chbBezRozchodowanych.Text = "bez rozchodowanych";
            this.chbBezRozchodowanych.UseVisualStyleBackColor = true;
            this.chbBezRozchodowanych.CheckedChanged += new System.EventHandler(this.chbBezRozchodowanych_CheckedChanged);
            // 
            // lblOstN
            // 
            this.lblOstN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOstN.Location = new System.Drawing.Point(479, 32);
            this.lblOstN.Name = "lblOstN";
            this.lblOstN.Size = new System.Drawing.Size(398, 15);
            this.lblOstN.TabIndex = 6;
            this.lblOstN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRok
            // 
            this.tbRok.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRok.AllowNegativeSign = false;
            this.tbRok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRok.AutoSelectText = true;
            this.tbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRok.Hint = null;
            this.tbRok.HintForeColor = System.Drawing.Color.Gray;
            this.tbRok.Location = new System.Drawing.Point(642, 6);
            this.tbRok.Name = "tbRok";
            this.tbRok.Size = new System.Drawing.Size(66, 23);
            this.tbRok.TabIndex = 5;
            this.tbRok.Leave += new System.EventHandler(this.tbRok_Leave);
            // 
            // cbMiesiac
            // 
            this.cbMiesiac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMiesiac.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMiesiac.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMiesiac.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMiesiac.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMiesiac.FormattingEnabled = true;
            this.cbMiesiac.Items.AddRange(new object[] {
            "styczeń",
            "luty",
            "marzec",
            "kwiecień",
            "maj",
            "czerwiec",
            "lipiec",
            "sierpień",
            "wrzesień",
            "październik",
            "listopad",
            "grudzień"});
            this.cbMiesiac.Location = new System.Drawing.Point(783, 6);
            this.cbMiesiac.Name = "cbMiesiac";
            this.cbMiesiac.Size = new System.Drawing.Size(142, 24);
            this.cbMiesiac.TabIndex = 4;
            this.cbMiesiac.SelectedIndexChanged += new System.EventHandler(this.cbMiesiac_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Location = new System.Drawing.Point(727, 12);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(50, 15);
            this.lblMiesiac.TabIndex = 3;
            this.lblMiesiac.Text = "Miesiąc";
            // 
            // lblRok
            // 
            this.lblRok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRok.AutoSize = true;
            this.lblRok.Location = new System.Drawing.Point(607, 10);
            this.lblRok.Name = "lblRok";
            this.lblRok.Size = new System.Drawing.Size(29, 15);
            this.lblRok.TabIndex = 1;
            this.lblRok.Text = "Rok";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            this.gnDataGridViewCheckBoxColumn1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.DataPropertyName = "Stan";
            this.gnDataGridViewCheckBoxColumn1.Frozen = true;
            this.gnDataGridViewCheckBoxColumn1.HeaderText = "R";
            this.gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            this.gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn1.UncheckedImage = null;
            this.gnDataGridViewCheckBoxColumn1.Width = 30;
            // 
            // dgcStan
            // 
            this.dgcStan.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcStan.CheckedImage")));
            this.dgcStan.DataPropertyName = "Stan";
            this.dgcStan.Frozen = true;
            this.dgcStan.HeaderText = "R";
            this.dgcStan.Name = "dgcStan";
            this.dgcStan.NullValueImage = null;
            this.dgcStan.ReadOnly = true;
            this.dgcStan.UncheckedImage = null;
            this.dgcStan.Width = 30;
            // 
            // dgcNazwaM
            // 
            this.dgcNazwaM.DataPropertyName = "NazwaM";
            this.dgcNazwaM.Frozen = true;
            this.dgcNazwaM.HeaderText = "Metoda";
            this.dgcNazwaM.Name = "dgcNazwaM";
            this.dgcNazwaM.ReadOnly = true;
            this.dgcNazwaM.Width = 80;
            // 
            // dgcNazwaSTW
            // 
            this.dgcNazwaSTW.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcNazwaSTW.DataPropertyName = "Nazwa";
            this.dgcNazwaSTW.Frozen = true;
            this.dgcNazwaSTW.HeaderText = "Nazwa";
            this.dgcNazwaSTW.MinimumWidth = 100;
            this.dgcNazwaSTW.Name = "dgcNazwaSTW";
            this.dgcNazwaSTW.ReadOnly = true;
            this.dgcNazwaSTW.Width = 360;
            // 
            // dgcRodzaj
            // 
            this.dgcRodzaj.DataPropertyName = "Rodzaj";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcRodzaj.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcRodzaj.HeaderText = "Rodzaj";
            this.dgcRodzaj.MaxInputLength = 3;
            this.dgcRodzaj.MinimumWidth = 10;
            this.dgcRodzaj.Name = "dgcRodzaj";
            this.dgcRodzaj.ReadOnly = true;
            this.dgcRodzaj.Width = 50;
            // 
            // dgcNrKolejny
            // 
            this.dgcNrKolejny.DataPropertyName = "NrKolejny";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrKolejny.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNrKolejny.HeaderText = "Numer kolejny";
            this.dgcNrKolejny.Name = "dgcNrKolejny";
            this.dgcNrKolejny.ReadOnly = true;
            this.dgcNrKolejny.Width = 60;
            // 
            // dgcNumer
            // 
            this.dgcNumer.DataPropertyName = "Numer";
            this.dgcNumer.HeaderText = "Numer inwentarzowy";
            this.dgcNumer.MinimumWidth = 100;
            this.dgcNumer.Name = "dgcNumer";
            this.dgcNumer.ReadOnly = true;
            // 
            // dgcNazwaRodzaju
            // 
            this.dgcNazwaRodzaju.DataPropertyName = "NazwaRodzaju";
            this.dgcNazwaRodzaju.HeaderText = "Nazwa rodzaju";
            this.dgcNazwaRodzaju.Name = "dgcNazwaRodzaju";
            this.dgcNazwaRodzaju.ReadOnly = true;
            this.dgcNazwaRodzaju.Width = 200;
            // 
            // dgcOE
            // 
            this.dgcOE.DataPropertyName = "OE";
            this.dgcOE.HeaderText = "OE";
            this.dgcOE.Name = "dgcOE";
            this.dgcOE.ReadOnly = true;
            this.dgcOE.Width = 50;
            // 
            // dgcAktInw
            // 
            this.dgcAktInw.DataPropertyName = "AktInw";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcAktInw.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcAktInw.HeaderText = "Wart. inwentarzowa";
            this.dgcAktInw.Name = "dgcAktInw";
            this.dgcAktInw.ReadOnly = true;
            this.dgcAktInw.Width = 90;
            // 
            // dgcPrUm
            // 
            this.dgcPrUm.DataPropertyName = "PrUm";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcPrUm.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcPrUm.HeaderText = "% um.";
            this.dgcPrUm.Name = "dgcPrUm";
            this.dgcPrUm.ReadOnly = true;
            this.dgcPrUm.Width = 50;
            // 
            // dgcStawkaA
            // 
            this.dgcStawkaA.DataPropertyName = "StawkaA";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcStawkaA.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcStawkaA.HeaderText = "Stawka amortyzacji";
            this.dgcStawkaA.Name = "dgcStawkaA";
            this.dgcStawkaA.ReadOnly = true;
            this.dgcStawkaA.Width = 80;
            // 
            // dgcWskZwStawki
            // 
            this.dgcWskZwStawki.DataPropertyName = "WskZwStawki";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcWskZwStawki.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcWskZwStawki.HeaderText = "Wskaźnik zw. stawki";
            this.dgcWskZwStawki.Name = "dgcWskZwStawki";
            this.dgcWskZwStawki.ReadOnly = true;
            this.dgcWskZwStawki.Width = 70;
            // 
            // dgcAmM
            // 
            this.dgcAmM.DataPropertyName = "AmM";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcAmM.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcAmM.HeaderText = "Amortyzacja miesięczna";
            this.dgcAmM.Name = "dgcAmM";
            this.dgcAmM.ReadOnly = true;
            this.dgcAmM.Width = 90;
            // 
            // dgcAmN
            // 
            this.dgcAmN.DataPropertyName = "AmN";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcAmN.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcAmN.HeaderText = "Amortyzacja narastająco";
            this.dgcAmN.Name = "dgcAmN";
            this.dgcAmN.ReadOnly = true;
            this.dgcAmN.Width = 90;
            // 
            // dgcSK
            // 
            this.dgcSK.DataPropertyName = "SK";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcSK.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcSK.HeaderText = "SK";
            this.dgcSK.Name = "dgcSK";
            this.dgcSK.ReadOnly = true;
            this.dgcSK.Width = 50;
            // 
            // dgcNazwaSK
            // 
            this.dgcNazwaSK.DataPropertyName = "NazwaSK";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwaSK.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcNazwaSK.HeaderText = "Schemat księgowań";
            this.dgcNazwaSK.Name = "dgcNazwaSK";
            this.dgcNazwaSK.ReadOnly = true;
            this.dgcNazwaSK.Width = 200;
            // 
            // dgcGrupa
            // 
            this.dgcGrupa.DataPropertyName = "Grupa";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcGrupa.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcGrupa.HeaderText = "Grupa";
            this.dgcGrupa.Name = "dgcGrupa";
            this.dgcGrupa.ReadOnly = true;
            this.dgcGrupa.Width = 50;
            // 
            // dgcNazwaGrupy
            // 
            this.dgcNazwaGrupy.DataPropertyName = "NazwaGrupy";
            this.dgcNazwaGrupy.HeaderText = "Nazwa grupy";
            this.dgcNazwaGrupy.Name = "dgcNazwaGrupy";
            this.dgcNazwaGrupy.ReadOnly = true;
            this.dgcNazwaGrupy.Width = 200;
            // 
            // dgcPodgrupa
            // 
            this.dgcPodgrupa.DataPropertyName = "Podgrupa";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcPodgrupa.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcPodgrupa.HeaderText = "Podgrupa";
            this.dgcPodgrupa.Name = "dgcPodgrupa";
            this.dgcPodgrupa.ReadOnly = true;
            this.dgcPodgrupa.Width = 70;
            // 
            // dgcNazwaPodgrupy
            // 
            this.dgcNazwaPodgrupy.DataPropertyName = "NazwaPodgrupy";
            this.dgcNazwaPodgrupy.HeaderText = "Nazwa podgrupy";
            this.dgcNazwaPodgrupy.Name = "dgcNazwaPodgrupy";
            this.dgcNazwaPodgrupy.ReadOnly = true;
            this.dgcNazwaPodgrupy.Width = 200;
            // 
            // dgcNFabr
            // 
            this.dgcNFabr.DataPropertyName = "NFabr";
            this.dgcNFabr.HeaderText = "Numer fabryczny";
            this.dgcNFabr.Name = "dgcNFabr";
            this.dgcNFabr.ReadOnly = true;
            // 
            // dgcCharakterystyka
            // 
            this.dgcCharakterystyka.DataPropertyName = "Charakterystyka";
            this.dgcCharakterystyka.HeaderText = "Charakterystyka";
            this.dgcCharakterystyka.MinimumWidth = 80;
            this.dgcCharakterystyka.Name = "dgcCharakterystyka";
            this.dgcCharakterystyka.ReadOnly = true;
            // 
            // dgcDataProdukcji
            // 
            this.dgcDataProdukcji.DataPropertyName = "DataProdukcji";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataProdukcji.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcDataProdukcji.HeaderText = "Data produkcji";
            this.dgcDataProdukcji.Name = "dgcDataProdukcji";
            this.dgcDataProdukcji.ReadOnly = true;
            this.dgcDataProdukcji.Width = 80;
            // 
            // dgcDataPrzychodu
            // 
            this.dgcDataPrzychodu.DataPropertyName = "DataPrzychodu";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataPrzychodu.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcDataPrzychodu.HeaderText = "Data przychodu";
            this.dgcDataPrzychodu.Name = "dgcDataPrzychodu";
            this.dgcDataPrzychodu.ReadOnly = true;
            this.dgcDataPrzychodu.Width = 80;
            // 
            // dgcDokPrz
            // 
            this.dgcDokPrz.DataPropertyName = "DokPrz";
            this.dgcDokPrz.HeaderText = "Dok. przychodu";
            this.dgcDokPrz.Name = "dgcDokPrz";
            this.dgcDokPrz.ReadOnly = true;
            this.dgcDokPrz.Width = 90;
            // 
            // dgcDataDokPrz
            // 
            this.dgcDataDokPrz.DataPropertyName = "DataDokPrz";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataDokPrz.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcDataDokPrz.HeaderText = "Data dok. przychodu";
            this.dgcDataDokPrz.Name = "dgcDataDokPrz";
            this.dgcDataDokPrz.ReadOnly = true;
            this.dgcDataDokPrz.Width = 80;
            // 
            // dgcOpisPrz
            // 
            this.dgcOpisPrz.DataPropertyName = "OpisPrz";
            this.dgcOpisPrz.HeaderText = "Opis przychodu";
            this.dgcOpisPrz.Name = "dgcOpisPrz";
            this.dgcOpisPrz.ReadOnly = true;
            // 
            // dgcSP
            // 
            this.dgcSP.DataPropertyName = "SP";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcSP.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcSP.HeaderText = "SP";
            this.dgcSP.Name = "dgcSP";
            this.dgcSP.ReadOnly = true;
            this.dgcSP.Width = 30;
            // 
            // dgcNazwaSP
            // 
            this.dgcNazwaSP.DataPropertyName = "NazwaSP";
            this.dgcNazwaSP.HeaderText = "Sposób przychodu";
            this.dgcNazwaSP.Name = "dgcNazwaSP";
            this.dgcNazwaSP.ReadOnly = true;
            this.dgcNazwaSP.Width = 200;
            // 
            // dgcZF
            // 
            this.dgcZF.DataPropertyName = "ZF";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcZF.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcZF.HeaderText = "ZF";
            this.dgcZF.Name = "dgcZF";
            this.dgcZF.ReadOnly = true;
            this.dgcZF.Width = 30;
            // 
            // dgcNazwaZF
            // 
            this.dgcNazwaZF.DataPropertyName = "NazwaZF";
            this.dgcNazwaZF.HeaderText = "Źródło finansowania";
            this.dgcNazwaZF.Name = "dgcNazwaZF";
            this.dgcNazwaZF.ReadOnly = true;
            this.dgcNazwaZF.Width = 200;
            // 
            // dgcRW
            // 
            this.dgcRW.DataPropertyName = "RW";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcRW.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcRW.HeaderText = "RW";
            this.dgcRW.Name = "dgcRW";
            this.dgcRW.ReadOnly = true;
            this.dgcRW.Width = 30;
            // 
            // dgcNazwaRW
            // 
            this.dgcNazwaRW.DataPropertyName = "NazwaRW";
            this.dgcNazwaRW.HeaderText = "Rodzaj własności";
            this.dgcNazwaRW.Name = "dgcNazwaRW";
            this.dgcNazwaRW.ReadOnly = true;
            this.dgcNazwaRW.Width = 200;
            // 
            // dgcDataRozchodu
            // 
            this.dgcDataRozchodu.DataPropertyName = "DataRozchodu";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "d";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcDataRozchodu.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcDataRozchodu.HeaderText = "Data rozchodu";
            this.dgcDataRozchodu.Name = "dgcDataRozchodu";
            this.dgcDataRozchodu.ReadOnly = true;
            this.dgcDataRozchodu.Width = 80;
            // 
            // dgcDokRoz
            // 
            this.dgcDokRoz.DataPropertyName = "DokRoz";
            this.dgcDokRoz.HeaderText = "Dok. rozchodu";
            this.dgcDokRoz.Name = "dgcDokRoz";
            this.dgcDokRoz.ReadOnly = true;
            this.dgcDokRoz.Width = 90;
            // 
            // dgcDataDokRoz
            // 
            this.dgcDataDokRoz.DataPropertyName = "DataDokRoz";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcDataDokRoz.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcDataDokRoz.HeaderText = "Data dok. rozchodu";
            this.dgcDataDokRoz.Name = "dgcDataDokRoz";
            this.dgcDataDokRoz.ReadOnly = true;
            // 
            // dgcOpisRoz
            // 
            this.dgcOpisRoz.DataPropertyName = "OpisRoz";
            this.dgcOpisRoz.HeaderText = "Opis rozchodu";
            this.dgcOpisRoz.Name = "dgcOpisRoz";
            this.dgcOpisRoz.ReadOnly = true;
            // 
            // dgcSR
            // 
            this.dgcSR.DataPropertyName = "SR";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcSR.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcSR.HeaderText = "SR";
            this.dgcSR.Name = "dgcSR";
            this.dgcSR.ReadOnly = true;
            this.dgcSR.Width = 30;
            // 
            // dgcNazwaSR
            // 
            this.dgcNazwaSR.DataPropertyName = "NazwaSR";
            this.dgcNazwaSR.HeaderText = "Sposób rozchodu";
            this.dgcNazwaSR.Name = "dgcNazwaSR";
            this.dgcNazwaSR.ReadOnly = true;
            this.dgcNazwaSR.Width = 200;
            // 
            // dgcWartoscZakupu
            // 
            this.dgcWartoscZakupu.DataPropertyName = "WartoscZakupu";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcWartoscZakupu.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcWartoscZakupu.HeaderText = "Wartość zakupu";
            this.dgcWartoscZakupu.Name = "dgcWartoscZakupu";
            this.dgcWartoscZakupu.ReadOnly = true;
            this.dgcWartoscZakupu.Width = 90;
            // 
            // dgcInwStartu
            // 
            this.dgcInwStartu.DataPropertyName = "InwStartu";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            this.dgcInwStartu.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcInwStartu.HeaderText = "Wart. inw.  startu";
            this.dgcInwStartu.Name = "dgcInwStartu";
            this.dgcInwStartu.ReadOnly = true;
            // 
            // dgcAktUm
            // 
            this.dgcAktUm.DataPropertyName = "AktUm";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.dgcAktUm.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcAktUm.HeaderText = "Umorzenie";
            this.dgcAktUm.Name = "dgcAktUm";
            this.dgcAktUm.ReadOnly = true;
            this.dgcAktUm.Width = 90;
            // 
            // dgcNetto
            // 
            this.dgcNetto.DataPropertyName = "Netto";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.dgcNetto.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgcNetto.HeaderText = "Netto";
            this.dgcNetto.Name = "dgcNetto";
            this.dgcNetto.ReadOnly = true;
            this.dgcNetto.Width = 90;
            // 
            // dgcKodA
            // 
            this.dgcKodA.DataPropertyName = "KodA";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKodA.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgcKodA.HeaderText = "KodA";
            this.dgcKodA.Name = "dgcKodA";
            this.dgcKodA.ReadOnly = true;
            this.dgcKodA.Width = 50;
            // 
            // dgcNazwaKodA
            // 
            this.dgcNazwaKodA.DataPropertyName = "NazwaKodA";
            this.dgcNazwaKodA.HeaderText = "Kod amortyzacji";
            this.dgcNazwaKodA.Name = "dgcNazwaKodA";
            this.dgcNazwaKodA.ReadOnly = true;
            this.dgcNazwaKodA.Width = 300;
            // 
            // dgcISA
            // 
            this.dgcISA.DataPropertyName = "IndStA";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.dgcISA.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcISA.HeaderText = "Indywidualna stawka";
            this.dgcISA.Name = "dgcISA";
            this.dgcISA.ReadOnly = true;
            this.dgcISA.Width = 80;
            // 
            // dgcSposobA
            // 
            this.dgcSposobA.DataPropertyName = "SposobA";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcSposobA.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcSposobA.HeaderText = "SposóbA";
            this.dgcSposobA.Name = "dgcSposobA";
            this.dgcSposobA.ReadOnly = true;
            this.dgcSposobA.Width = 60;
            // 
            // dgcNazwaSposobA
            // 
            this.dgcNazwaSposobA.DataPropertyName = "NazwaSposobA";
            this.dgcNazwaSposobA.HeaderText = "Sposób amortyzacji";
            this.dgcNazwaSposobA.Name = "dgcNazwaSposobA";
            this.dgcNazwaSposobA.ReadOnly = true;
            this.dgcNazwaSposobA.Width = 90;
            // 
            // dgcUmM
            // 
            this.dgcUmM.DataPropertyName = "UmM";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = null;
            this.dgcUmM.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcUmM.HeaderText = "Umorzenie miesięczne";
            this.dgcUmM.Name = "dgcUmM";
            this.dgcUmM.ReadOnly = true;
            this.dgcUmM.Width = 90;
            // 
            // dgcUmN
            // 
            this.dgcUmN.DataPropertyName = "UmN";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = null;
            this.dgcUmN.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcUmN.HeaderText = "Umorzenie narastająco";
            this.dgcUmN.Name = "dgcUmN";
            this.dgcUmN.ReadOnly = true;
            this.dgcUmN.Width = 90;
            // 
            // dgcUmStartu
            // 
            this.dgcUmStartu.DataPropertyName = "UmStartu";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.dgcUmStartu.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgcUmStartu.HeaderText = "Umorzenie startu";
            this.dgcUmStartu.Name = "dgcUmStartu";
            this.dgcUmStartu.ReadOnly = true;
            this.dgcUmStartu.Width = 90;
            // 
            // dgcUmStartuDegr
            // 
            this.dgcUmStartuDegr.DataPropertyName = "UmStartuDegr";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            this.dgcUmStartuDegr.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgcUmStartuDegr.HeaderText = "Umorzenie startu degr.";
            this.dgcUmStartuDegr.Name = "dgcUmStartuDegr";
            this.dgcUmStartuDegr.ReadOnly = true;
            this.dgcUmStartuDegr.Width = 90;
            // 
            // dgcDataUm
            // 
            this.dgcDataUm.DataPropertyName = "DataUm";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataUm.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgcDataUm.HeaderText = "Data umorzenia";
            this.dgcDataUm.Name = "dgcDataUm";
            this.dgcDataUm.ReadOnly = true;
            // 
            // dgcUz
            // 
            this.dgcUz.DataPropertyName = "Uz";
            this.dgcUz.HeaderText = "Uz";
            this.dgcUz.Name = "dgcUz";
            this.dgcUz.ReadOnly = true;
            this.dgcUz.Width = 50;
            // 
            // dgcNazwaUz
            // 
            this.dgcNazwaUz.DataPropertyName = "NazwaUz";
            this.dgcNazwaUz.HeaderText = "Użytkownik ";
            this.dgcNazwaUz.Name = "dgcNazwaUz";
            this.dgcNazwaUz.ReadOnly = true;
            this.dgcNazwaUz.Width = 200;
            // 
            // dgcDataUz
            // 
            this.dgcDataUz.DataPropertyName = "DataUz";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataUz.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgcDataUz.HeaderText = "Od dnia";
            this.dgcDataUz.Name = "dgcDataUz";
            this.dgcDataUz.ReadOnly = true;
            this.dgcDataUz.Width = 80;
            // 
            // dgcOsobaOdp
            // 
            this.dgcOsobaOdp.DataPropertyName = "OsobaOdp";
            this.dgcOsobaOdp.HeaderText = "Osoba odpowiedzialna";
            this.dgcOsobaOdp.Name = "dgcOsobaOdp";
            this.dgcOsobaOdp.ReadOnly = true;
            this.dgcOsobaOdp.Width = 200;
            // 
            // dgcLokalizacja
            // 
            this.dgcLokalizacja.DataPropertyName = "Lokalizacja";
            this.dgcLokalizacja.HeaderText = "Lokalizacja";
            this.dgcLokalizacja.Name = "dgcLokalizacja";
            this.dgcLokalizacja.ReadOnly = true;
            // 
            // dgcOpisSTW
            // 
            this.dgcOpisSTW.DataPropertyName = "Opis";
            this.dgcOpisSTW.HeaderText = "Opis";
            this.dgcOpisSTW.Name = "dgcOpisSTW";
            this.dgcOpisSTW.ReadOnly = true;
            this.dgcOpisSTW.Width = 300;
            // 
            // F_Kartoteka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 479);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_Kartoteka";
            this.Text = "Kartoteka srodków trwałych / wartości niematerialnych i prawnych";
            this.Activated += new System.EventHandler(this.F_Kartoteka_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Kartoteka_FormClosed);
            this.Load += new System.EventHandler(this.F_Kartoteka_Load);
            this.Shown += new System.EventHandler(this.F_Kartoteka_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Kartoteka_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.cmsRozDel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsOpcje.ResumeLayout(false);
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.ToolStripSplitButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_ZminaUz;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Modernizacja;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Korekta;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Rozchod;
        private System.Windows.Forms.ToolStripSeparator cmsOpcje_Sep1;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_CRozchod;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblRok;
        private gnCommonControls.gnComboBoxCtrl cbMiesiac;
        private System.Windows.Forms.Label lblMiesiac;
        private gnCommonControls.gnTextBoxCtrl tbRok;
        private System.Windows.Forms.Label lblOstN;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Dzierzawa;
        private System.Windows.Forms.ContextMenuStrip cmsRozDel;
        private System.Windows.Forms.ToolStripMenuItem cmsRozDel_Rozchod;
        private System.Windows.Forms.ToolStripMenuItem cmsRozDel_Del;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_SK;
        private System.Windows.Forms.CheckBox chbBezRozchodowanych;
        private gnCommonControls.gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripSplitButton btnPrintLabel;
        private System.Windows.Forms.ToolStripMenuItem btnPrintLabel_WydrukNaDrukarceEt;
        private System.Windows.Forms.ToolStripMenuItem btnPrintLabel_EksportCSV;
        private System.Windows.Forms.ToolStripMenuItem btnPrintLabel_WydrukNaDrukZwyklej;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Label lblPokaz;
        private gnCommonControls.gnComboBoxCtrl cbPokaz;
        private System.Windows.Forms.RadioButton rbWMP;
        private System.Windows.Forms.RadioButton rbKST;
        private System.Windows.Forms.Label lblKartoteka;
        private gnCommonControls.gnDataGridViewCheckBoxColumn dgcStan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaSTW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRodzaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrKolejny;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaRodzaju;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAktInw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPrUm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStawkaA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWskZwStawki;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAmM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAmN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaSK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcGrupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaGrupy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPodgrupa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaPodgrupy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNFabr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCharakterystyka;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataProdukcji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrzychodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokPrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDokPrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpisPrz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcZF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaZF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaRW;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataRozchodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDokRoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataDokRoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpisRoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaSR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartoscZakupu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcInwStartu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcAktUm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKodA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaKodA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcISA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSposobA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaSposobA;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUmM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUmN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUmStartu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUmStartuDegr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataUm;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwaUz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataUz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOsobaOdp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLokalizacja;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOpisSTW;
    }
}
