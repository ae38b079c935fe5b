namespace SYRORIX
{
    partial class F_NalZob_Kontr
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_NalZob_Kontr));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint3 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrnt2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnO = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnF = new System.Windows.Forms.ToolStripButton();
            this.btnSekr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbtnR = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnM = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKonto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.btnSaveColumnOrder = new System.Windows.Forms.ToolStripSplitButton();
            this.btnSaveColumnOrder_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveCOlumnOrder_Reset = new System.Windows.Forms.ToolStripMenuItem();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcWSK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWskN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDokSekr = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataZaplaty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVatSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWnW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMaW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataTabeli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWaluta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFakturaK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawieniaK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrPaczki = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZatw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.xLiczOds = new System.Windows.Forms.CheckBox();
            this.panKontrahent = new System.Windows.Forms.Panel();
            this.lblSaldoWnMa = new System.Windows.Forms.Label();
            this.tbSaldoWnMa = new gnCommonControls.gnTextBoxCtrl();
            this.btnP = new System.Windows.Forms.Button();
            this.btnN = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSumaMa = new gnCommonControls.gnTextBoxCtrl();
            this.tbSumaWn = new gnCommonControls.gnTextBoxCtrl();
            this.lblNIP = new System.Windows.Forms.Label();
            this.lblKontr = new System.Windows.Forms.Label();
            this.tbKontr = new gnCommonControls.gnTextBoxCtrl();
            this.btnKontrahent = new System.Windows.Forms.Button();
            this.xZawszeU = new System.Windows.Forms.CheckBox();
            this.cbTabOdsU = new gnCommonControls.gnComboBoxCtrlEx();
            this.lbTabOdsU = new System.Windows.Forms.Label();
            this.xPozycje = new System.Windows.Forms.GroupBox();
            this.xNw = new System.Windows.Forms.RadioButton();
            this.xN = new System.Windows.Forms.RadioButton();
            this.xA = new System.Windows.Forms.RadioButton();
            this.xR = new System.Windows.Forms.RadioButton();
            this.xW = new System.Windows.Forms.RadioButton();
            this.cbTabOds = new gnCommonControls.gnComboBoxCtrlEx();
            this.lbTabOds = new System.Windows.Forms.Label();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_Przeks = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_PrzeksKontr = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_PrzeksKonto = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_PoprD = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_DowKs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_KompensataN = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Kompensata = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Faktoring = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_Z1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Z2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sep_Sekr = new System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_AddDokSekr = new System.Windows.Forms.ToolStripMenuItem();
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.panKontrahent.SuspendLayout();
            this.xPozycje.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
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
            this.btnSearch,
            this.btnExportToCSV,
            this.toolStripSeparator1,
            this.btnPrint,
            this.sep5,
            this.lFiltr,
            this.btnRefresh,
            this.btnO,
            this.toolStripSeparator6,
            this.btnF,
            this.btnSekr,
            this.toolStripSeparator2,
            this.tbtnR,
            this.toolStripSeparator4,
            this.btnM,
            this.toolStripSeparator5,
            this.btnKonto,
            this.toolStripSeparator3,
            this.btnExit,
            this.btnSaveColumnOrder});
            this.bindingNavi.Location = new System.Drawing.Point(0, 181);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1055, 28);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 25);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnSearch
            // 
            this.btnSearch.CheckOnClick = true;
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 25);
            this.btnSearch.Text = "Szukaj pozycję";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint1,
            this.btnPrint3,
            this.btnPrint4,
            this.toolStripMenuItem7,
            this.btnPrnt2});
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeftAutoMirrorImage = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 25);
            this.btnPrint.Text = "Zestawienia";
            this.btnPrint.ToolTipText = "Zestawienia";
            // 
            // btnPrint1
            // 
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(378, 26);
            this.btnPrint1.Text = "Wezwanie do potwierdzenia sald (zł)";
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // btnPrint3
            // 
            this.btnPrint3.Name = "btnPrint3";
            this.btnPrint3.Size = new System.Drawing.Size(378, 26);
            this.btnPrint3.Text = "Wezwanie do potwierdzenia sald (waluta)";
            this.btnPrint3.Click += new System.EventHandler(this.btnPrint3_Click);
            // 
            // btnPrint4
            // 
            this.btnPrint4.Name = "btnPrint4";
            this.btnPrint4.Size = new System.Drawing.Size(378, 26);
            this.btnPrint4.Text = "Zestawienie wezwań do potwierdzenia sald";
            this.btnPrint4.Click += new System.EventHandler(this.btnPrint4_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(375, 6);
            // 
            // btnPrnt2
            // 
            this.btnPrnt2.Name = "btnPrnt2";
            this.btnPrnt2.Size = new System.Drawing.Size(378, 26);
            this.btnPrnt2.Text = "Zapisy księgowe kontrahenta";
            this.btnPrnt2.Click += new System.EventHandler(this.btnPrnt2_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 28);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnO
            // 
            this.btnO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnO.Image = ((System.Drawing.Image)(resources.GetObject("btnO.Image")));
            this.btnO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnO.Name = "btnO";
            this.btnO.Size = new System.Drawing.Size(26, 25);
            this.btnO.Text = "O";
            this.btnO.ToolTipText = "Obroty kontrahenta (na podstawie rejestrów VAT)";
            this.btnO.Click += new System.EventHandler(this.btnO_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 28);
            // 
            // btnF
            // 
            this.btnF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnF.Image = ((System.Drawing.Image)(resources.GetObject("btnF.Image")));
            this.btnF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnF.Name = "btnF";
            this.btnF.Size = new System.Drawing.Size(23, 25);
            this.btnF.Text = "F";
            this.btnF.ToolTipText = "Szczegóły faktury";
            this.btnF.Click += new System.EventHandler(this.btnF_Click);
            // 
            // btnSekr
            // 
            this.btnSekr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSekr.Image = ((System.Drawing.Image)(resources.GetObject("btnSekr.Image")));
            this.btnSekr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSekr.Name = "btnSekr";
            this.btnSekr.Size = new System.Drawing.Size(23, 25);
            this.btnSekr.Text = "S";
            this.btnSekr.ToolTipText = "Podgląd dokumentu z sekretariatu";
            this.btnSekr.Click += new System.EventHandler(this.btnSekr_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // tbtnR
            // 
            this.tbtnR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnR.Image = ((System.Drawing.Image)(resources.GetObject("tbtnR.Image")));
            this.tbtnR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnR.Name = "tbtnR";
            this.tbtnR.Size = new System.Drawing.Size(24, 25);
            this.tbtnR.Text = "R";
            this.tbtnR.ToolTipText = "Rejestr faktur";
            this.tbtnR.Click += new System.EventHandler(this.tbtnR_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 28);
            // 
            // btnM
            // 
            this.btnM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnM.Image = ((System.Drawing.Image)(resources.GetObject("btnM.Image")));
            this.btnM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnM.Name = "btnM";
            this.btnM.Size = new System.Drawing.Size(28, 25);
            this.btnM.Text = "M";
            this.btnM.ToolTipText = "Monity, noty odsetkowe";
            this.btnM.Click += new System.EventHandler(this.btnM_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 28);
            // 
            // btnKonto
            // 
            this.btnKonto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnKonto.Image = ((System.Drawing.Image)(resources.GetObject("btnKonto.Image")));
            this.btnKonto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKonto.Name = "btnKonto";
            this.btnKonto.Size = new System.Drawing.Size(94, 25);
            this.btnKonto.Text = "&Tylko konto";
            this.btnKonto.Click += new System.EventHandler(this.btnKonto_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 25);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSaveColumnOrder
            // 
            this.btnSaveColumnOrder.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSaveColumnOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveColumnOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSaveColumnOrder_Save,
            this.btnSaveCOlumnOrder_Reset});
            this.btnSaveColumnOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveColumnOrder.Image")));
            this.btnSaveColumnOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveColumnOrder.Name = "btnSaveColumnOrder";
            this.btnSaveColumnOrder.Size = new System.Drawing.Size(32, 25);
            this.btnSaveColumnOrder.Text = "Zapisz kolejność kolumn";
            // 
            // btnSaveColumnOrder_Save
            // 
            this.btnSaveColumnOrder_Save.Name = "btnSaveColumnOrder_Save";
            this.btnSaveColumnOrder_Save.Size = new System.Drawing.Size(157, 26);
            this.btnSaveColumnOrder_Save.Text = "Zapamiętaj";
            this.btnSaveColumnOrder_Save.Click += new System.EventHandler(this.btnSaveColumnOrder_Save_Click);
            // 
            // btnSaveCOlumnOrder_Reset
            // 
            this.btnSaveCOlumnOrder_Reset.Name = "btnSaveCOlumnOrder_Reset";
            this.btnSaveCOlumnOrder_Reset.Size = new System.Drawing.Size(157, 26);
            this.btnSaveCOlumnOrder_Reset.Text = "Resetuj";
            this.btnSaveCOlumnOrder_Reset.Click += new System.EventHandler(this.btnSaveCOlumnOrder_Reset_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.AllowUserToOrderColumns = true;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcWSK,
            this.dgcZZ,
            this.dgcWskN,
            this.dgcDokSekr,
            this.dgcFaktura,
            this.dgcDataWystawienia,
            this.dgcTerminZaplaty,
            this.dgcDataZaplaty,
            this.dgcWn,
            this.dgcMa,
            this.dgcVat,
            this.dgcVatSP,
            this.dgcPP,
            this.dgcKonto,
            this.dgcWnW,
            this.dgcMaW,
            this.dgcKurs,
            this.dgcNrTabeli,
            this.dgcDataTabeli,
            this.dgcWaluta,
            this.dgcFakturaK,
            this.dgcDataWystawieniaK,
            this.dgcTyp,
            this.dgcNrDow,
            this.dgcNrPaczki,
            this.dgcDataDow,
            this.dgcDataKs,
            this.dgcZatw,
            this.dgcNazwaK,
            this.dgcNazwaROR});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 209);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new System.Drawing.Size(1055, 645);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
            this.dgMain.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgMain_RowPrePaint);
            // 
            // dgcWSK
            // 
            this.dgcWSK.DataPropertyName = "WSK";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.dgcWSK.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcWSK.HeaderText = "..";
            this.dgcWSK.Name = "dgcWSK";
            this.dgcWSK.ReadOnly = true;
            this.dgcWSK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcWSK.Width = 30;
            // 
            // dgcZZ
            // 
            this.dgcZZ.DataPropertyName = "ZZ";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcZZ.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcZZ.HeaderText = "Z";
            this.dgcZZ.Name = "dgcZZ";
            this.dgcZZ.ReadOnly = true;
            this.dgcZZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcZZ.Width = 30;
            // 
            // dgcWskN
            // 
            this.dgcWskN.DataPropertyName = "WskN";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle5.NullValue = null;
            this.dgcWskN.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcWskN.HeaderText = "N";
            this.dgcWskN.Name = "dgcWskN";
            this.dgcWskN.ReadOnly = true;
            this.dgcWskN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcWskN.Width = 30;
            // 
            // dgcDokSekr
            // 
            this.dgcDokSekr.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcDokSekr.CheckedImage")));
            this.dgcDokSekr.DataPropertyName = "DokSekr";
            this.dgcDokSekr.HeaderText = "S";
            this.dgcDokSekr.MinimumWidth = 30;
            this.dgcDokSekr.Name = "dgcDokSekr";
            this.dgcDokSekr.NullValueImage = null;
            this.dgcDokSekr.ReadOnly = true;
            this.dgcDokSekr.UncheckedImage = null;
            this.dgcDokSekr.Width = 30;
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcFaktura.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcFaktura.HeaderText = "Faktura";
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            this.dgcFaktura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcFaktura.Width = 200;
            // 
            // dgcDataWystawienia
            // 
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDataWystawienia.HeaderText = "Data wyst.";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataWystawienia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcTerminZaplaty
            // 
            this.dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcTerminZaplaty.HeaderText = "Termin zapł.";
            this.dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            this.dgcTerminZaplaty.ReadOnly = true;
            this.dgcTerminZaplaty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcDataZaplaty
            // 
            this.dgcDataZaplaty.DataPropertyName = "DataZaplaty";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcDataZaplaty.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcDataZaplaty.HeaderText = "Data zapł.";
            this.dgcDataZaplaty.Name = "dgcDataZaplaty";
            this.dgcDataZaplaty.ReadOnly = true;
            this.dgcDataZaplaty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcWn
            // 
            this.dgcWn.DataPropertyName = "Wn";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcWn.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcWn.HeaderText = "Wn (zł)";
            this.dgcWn.Name = "dgcWn";
            this.dgcWn.ReadOnly = true;
            this.dgcWn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcWn.Width = 120;
            // 
            // dgcMa
            // 
            this.dgcMa.DataPropertyName = "Ma";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcMa.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcMa.HeaderText = "Ma (zł)";
            this.dgcMa.Name = "dgcMa";
            this.dgcMa.ReadOnly = true;
            this.dgcMa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcMa.Width = 120;
            // 
            // dgcVat
            // 
            this.dgcVat.DataPropertyName = "Vat";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcVat.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcVat.HeaderText = "Vat (zł)";
            this.dgcVat.Name = "dgcVat";
            this.dgcVat.ReadOnly = true;
            this.dgcVat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcVatSP
            // 
            this.dgcVatSP.DataPropertyName = "VatSP";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcVatSP.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcVatSP.HeaderText = "Vat SP (zł)";
            this.dgcVatSP.Name = "dgcVatSP";
            this.dgcVatSP.ReadOnly = true;
            this.dgcVatSP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcPP
            // 
            this.dgcPP.DataPropertyName = "PP";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcPP.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcPP.HeaderText = "PP";
            this.dgcPP.Name = "dgcPP";
            this.dgcPP.ReadOnly = true;
            this.dgcPP.Width = 40;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            this.dgcKonto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcKonto.Width = 120;
            // 
            // dgcWnW
            // 
            this.dgcWnW.DataPropertyName = "WnW";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcWnW.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcWnW.HeaderText = "Wn (waluta)";
            this.dgcWnW.Name = "dgcWnW";
            this.dgcWnW.ReadOnly = true;
            this.dgcWnW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcMaW
            // 
            this.dgcMaW.DataPropertyName = "MaW";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.dgcMaW.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcMaW.HeaderText = "Ma (waluta)";
            this.dgcMaW.Name = "dgcMaW";
            this.dgcMaW.ReadOnly = true;
            this.dgcMaW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcKurs
            // 
            this.dgcKurs.DataPropertyName = "Kurs";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N4";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcKurs.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcKurs.HeaderText = "Kurs";
            this.dgcKurs.Name = "dgcKurs";
            this.dgcKurs.ReadOnly = true;
            this.dgcKurs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcNrTabeli
            // 
            this.dgcNrTabeli.DataPropertyName = "NrTabeli";
            this.dgcNrTabeli.HeaderText = "Nt tabeli";
            this.dgcNrTabeli.Name = "dgcNrTabeli";
            this.dgcNrTabeli.ReadOnly = true;
            this.dgcNrTabeli.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcDataTabeli
            // 
            this.dgcDataTabeli.DataPropertyName = "DataTabeli";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcDataTabeli.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcDataTabeli.HeaderText = "Data tabeli";
            this.dgcDataTabeli.Name = "dgcDataTabeli";
            this.dgcDataTabeli.ReadOnly = true;
            // 
            // dgcWaluta
            // 
            this.dgcWaluta.DataPropertyName = "Waluta";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWaluta.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcWaluta.HeaderText = "...";
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcWaluta.Width = 60;
            // 
            // dgcFakturaK
            // 
            this.dgcFakturaK.DataPropertyName = "FakturaK";
            this.dgcFakturaK.HeaderText = "Fakt.korygowana";
            this.dgcFakturaK.Name = "dgcFakturaK";
            this.dgcFakturaK.ReadOnly = true;
            this.dgcFakturaK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcFakturaK.Width = 180;
            // 
            // dgcDataWystawieniaK
            // 
            this.dgcDataWystawieniaK.DataPropertyName = "DataWystawieniaK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcDataWystawieniaK.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDataWystawieniaK.HeaderText = "Data wyst.f.kor.";
            this.dgcDataWystawieniaK.Name = "dgcDataWystawieniaK";
            this.dgcDataWystawieniaK.ReadOnly = true;
            this.dgcDataWystawieniaK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcTyp
            // 
            this.dgcTyp.DataPropertyName = "Typ";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcTyp.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcTyp.HeaderText = "..";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcTyp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcTyp.Width = 30;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "NrDow";
            this.dgcNrDow.HeaderText = "Nr dowodu";
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
            this.dgcNrDow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcNrPaczki
            // 
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcNrPaczki.HeaderText = "Nr paczki";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNrPaczki.Width = 80;
            // 
            // dgcDataDow
            // 
            this.dgcDataDow.DataPropertyName = "DataDow";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcDataDow.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcDataDow.HeaderText = "Data dow.";
            this.dgcDataDow.Name = "dgcDataDow";
            this.dgcDataDow.ReadOnly = true;
            this.dgcDataDow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcDataKs
            // 
            this.dgcDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "d";
            dataGridViewCellStyle22.NullValue = null;
            this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcDataKs.HeaderText = "Data ks.";
            this.dgcDataKs.Name = "dgcDataKs";
            this.dgcDataKs.ReadOnly = true;
            this.dgcDataKs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgcZatw
            // 
            this.dgcZatw.DataPropertyName = "Zatw";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.NullValue = null;
            this.dgcZatw.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcZatw.HeaderText = "Zatw";
            this.dgcZatw.Name = "dgcZatw";
            this.dgcZatw.ReadOnly = true;
            this.dgcZatw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcZatw.Width = 30;
            // 
            // dgcNazwaK
            // 
            this.dgcNazwaK.DataPropertyName = "NazwaK";
            this.dgcNazwaK.HeaderText = "Nazwa konta";
            this.dgcNazwaK.Name = "dgcNazwaK";
            this.dgcNazwaK.ReadOnly = true;
            this.dgcNazwaK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNazwaK.Width = 300;
            // 
            // dgcNazwaROR
            // 
            this.dgcNazwaROR.DataPropertyName = "NazwaROR";
            this.dgcNazwaROR.HeaderText = "Nazwa rozrachunku";
            this.dgcNazwaROR.Name = "dgcNazwaROR";
            this.dgcNazwaROR.ReadOnly = true;
            this.dgcNazwaROR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgcNazwaROR.Width = 300;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.xLiczOds);
            this.panTopInfo.Controls.Add(this.panKontrahent);
            this.panTopInfo.Controls.Add(this.xZawszeU);
            this.panTopInfo.Controls.Add(this.cbTabOdsU);
            this.panTopInfo.Controls.Add(this.lbTabOdsU);
            this.panTopInfo.Controls.Add(this.xPozycje);
            this.panTopInfo.Controls.Add(this.cbTabOds);
            this.panTopInfo.Controls.Add(this.lbTabOds);
            this.panTopInfo.Controls.Add(this.cbRok);
            this.panTopInfo.Controls.Add(this.label1);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.lblMiesiac);
            this.panTopInfo.Controls.Add(this.xZatw);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1055, 181);
            this.panTopInfo.TabIndex = 0;
            // 
            // xLiczOds
            // 
            this.xLiczOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xLiczOds.AutoSize = true;
            this.xLiczOds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xLiczOds.Location = new System.Drawing.Point(932, 74);
            this.xLiczOds.Name = "xLiczOds";
            this.xLiczOds.Size = new System.Drawing.Size(101, 19);
            this.xLiczOds.TabIndex = 26;
            this.xLiczOds.Text = "Liczyć odsetki";
            this.xLiczOds.UseVisualStyleBackColor = true;
            this.xLiczOds.Click += new System.EventHandler(this.xLiczOds_Click);
            // 
            // panKontrahent
            // 
            this.panKontrahent.Controls.Add(this.lblSaldoWnMa);
            this.panKontrahent.Controls.Add(this.tbSaldoWnMa);
            this.panKontrahent.Controls.Add(this.btnP);
            this.panKontrahent.Controls.Add(this.btnN);
            this.panKontrahent.Controls.Add(this.label7);
            this.panKontrahent.Controls.Add(this.label3);
            this.panKontrahent.Controls.Add(this.tbSumaMa);
            this.panKontrahent.Controls.Add(this.tbSumaWn);
            this.panKontrahent.Controls.Add(this.lblNIP);
            this.panKontrahent.Controls.Add(this.lblKontr);
            this.panKontrahent.Controls.Add(this.tbKontr);
            this.panKontrahent.Controls.Add(this.btnKontrahent);
            this.panKontrahent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panKontrahent.Location = new System.Drawing.Point(0, 112);
            this.panKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panKontrahent.Name = "panKontrahent";
            this.panKontrahent.Size = new System.Drawing.Size(1051, 65);
            this.panKontrahent.TabIndex = 25;
            // 
            // lblSaldoWnMa
            // 
            this.lblSaldoWnMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaldoWnMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSaldoWnMa.Location = new System.Drawing.Point(762, 35);
            this.lblSaldoWnMa.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSaldoWnMa.Name = "lblSaldoWnMa";
            this.lblSaldoWnMa.Size = new System.Drawing.Size(157, 19);
            this.lblSaldoWnMa.TabIndex = 51;
            this.lblSaldoWnMa.Text = "Saldo (Wn-Ma)";
            this.lblSaldoWnMa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSaldoWnMa
            // 
            this.tbSaldoWnMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaldoWnMa.AutoSelectText = false;
            this.tbSaldoWnMa.BackColor = System.Drawing.SystemColors.Control;
            this.tbSaldoWnMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSaldoWnMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSaldoWnMa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSaldoWnMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSaldoWnMa.Hint = null;
            this.tbSaldoWnMa.HintForeColor = System.Drawing.Color.Gray;
            this.tbSaldoWnMa.Location = new System.Drawing.Point(927, 32);
            this.tbSaldoWnMa.Margin = new System.Windows.Forms.Padding(4);
            this.tbSaldoWnMa.Name = "tbSaldoWnMa";
            this.tbSaldoWnMa.ReadOnly = true;
            this.tbSaldoWnMa.Size = new System.Drawing.Size(120, 23);
            this.tbSaldoWnMa.TabIndex = 50;
            this.tbSaldoWnMa.TabStop = false;
            this.tbSaldoWnMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnP
            // 
            this.btnP.Image = ((System.Drawing.Image)(resources.GetObject("btnP.Image")));
            this.btnP.Location = new System.Drawing.Point(17, 31);
            this.btnP.Name = "btnP";
            this.btnP.Size = new System.Drawing.Size(22, 23);
            this.btnP.TabIndex = 48;
            this.btnP.UseVisualStyleBackColor = true;
            this.btnP.Click += new System.EventHandler(this.btnP_Click);
            // 
            // btnN
            // 
            this.btnN.Image = ((System.Drawing.Image)(resources.GetObject("btnN.Image")));
            this.btnN.Location = new System.Drawing.Point(45, 31);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(22, 23);
            this.btnN.TabIndex = 49;
            this.btnN.UseVisualStyleBackColor = true;
            this.btnN.Click += new System.EventHandler(this.btnN_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(890, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 19);
            this.label7.TabIndex = 47;
            this.label7.Text = "Ma";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(625, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 21);
            this.label3.TabIndex = 46;
            this.label3.Text = "zaznaczone ->Wn";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSumaMa
            // 
            this.tbSumaMa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumaMa.AutoSelectText = false;
            this.tbSumaMa.BackColor = System.Drawing.SystemColors.Control;
            this.tbSumaMa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSumaMa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSumaMa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSumaMa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSumaMa.Hint = null;
            this.tbSumaMa.HintForeColor = System.Drawing.Color.Gray;
            this.tbSumaMa.Location = new System.Drawing.Point(927, 6);
            this.tbSumaMa.Margin = new System.Windows.Forms.Padding(4);
            this.tbSumaMa.Name = "tbSumaMa";
            this.tbSumaMa.ReadOnly = true;
            this.tbSumaMa.Size = new System.Drawing.Size(120, 23);
            this.tbSumaMa.TabIndex = 45;
            this.tbSumaMa.TabStop = false;
            this.tbSumaMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSumaWn
            // 
            this.tbSumaWn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumaWn.AutoSelectText = false;
            this.tbSumaWn.BackColor = System.Drawing.SystemColors.Control;
            this.tbSumaWn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSumaWn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSumaWn.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSumaWn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbSumaWn.Hint = null;
            this.tbSumaWn.HintForeColor = System.Drawing.Color.Gray;
            this.tbSumaWn.Location = new System.Drawing.Point(762, 6);
            this.tbSumaWn.Margin = new System.Windows.Forms.Padding(4);
            this.tbSumaWn.Name = "tbSumaWn";
            this.tbSumaWn.ReadOnly = true;
            this.tbSumaWn.Size = new System.Drawing.Size(120, 23);
            this.tbSumaWn.TabIndex = 44;
            this.tbSumaWn.TabStop = false;
            this.tbSumaWn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNIP
            // 
            this.lblNIP.AutoSize = true;
            this.lblNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNIP.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblNIP.Location = new System.Drawing.Point(466, 9);
            this.lblNIP.Name = "lblNIP";
            this.lblNIP.Size = new System.Drawing.Size(30, 17);
            this.lblNIP.TabIndex = 3;
            this.lblNIP.Text = "NIP";
            // 
            // lblKontr
            // 
            this.lblKontr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKontr.AutoEllipsis = true;
            this.lblKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKontr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblKontr.Location = new System.Drawing.Point(143, 35);
            this.lblKontr.Name = "lblKontr";
            this.lblKontr.Size = new System.Drawing.Size(715, 25);
            this.lblKontr.TabIndex = 4;
            this.lblKontr.Text = "nazwa kontrahenta";
            // 
            // tbKontr
            // 
            this.tbKontr.AutoSelectText = false;
            this.tbKontr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbKontr.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKontr.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKontr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbKontr.Hint = null;
            this.tbKontr.HintForeColor = System.Drawing.Color.Gray;
            this.tbKontr.Location = new System.Drawing.Point(143, 3);
            this.tbKontr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(316, 26);
            this.tbKontr.TabIndex = 2;
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            // 
            // btnKontrahent
            // 
            this.btnKontrahent.CausesValidation = false;
            this.btnKontrahent.FlatAppearance.BorderSize = 0;
            this.btnKontrahent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontrahent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnKontrahent.Image = ((System.Drawing.Image)(resources.GetObject("btnKontrahent.Image")));
            this.btnKontrahent.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontrahent.Location = new System.Drawing.Point(2, 3);
            this.btnKontrahent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnKontrahent.Name = "btnKontrahent";
            this.btnKontrahent.Size = new System.Drawing.Size(110, 28);
            this.btnKontrahent.TabIndex = 0;
            this.btnKontrahent.TabStop = false;
            this.btnKontrahent.Text = "&Kontrahent";
            this.btnKontrahent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontrahent.UseVisualStyleBackColor = true;
            this.btnKontrahent.Click += new System.EventHandler(this.btnKontrahent_Click);
            // 
            // xZawszeU
            // 
            this.xZawszeU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xZawszeU.AutoSize = true;
            this.xZawszeU.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.xZawszeU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZawszeU.Location = new System.Drawing.Point(649, 35);
            this.xZawszeU.Name = "xZawszeU";
            this.xZawszeU.Size = new System.Drawing.Size(100, 19);
            this.xZawszeU.TabIndex = 23;
            this.xZawszeU.Text = "Zawsze liczyć";
            this.xZawszeU.UseVisualStyleBackColor = true;
            this.xZawszeU.Click += new System.EventHandler(this.xZawszeU_Click);
            // 
            // cbTabOdsU
            // 
            this.cbTabOdsU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTabOdsU.DisplayMemberColList = new string[0];
            this.cbTabOdsU.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTabOdsU.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTabOdsU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTabOdsU.FormattingEnabled = true;
            this.cbTabOdsU.Location = new System.Drawing.Point(941, 33);
            this.cbTabOdsU.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTabOdsU.Name = "cbTabOdsU";
            this.cbTabOdsU.Size = new System.Drawing.Size(92, 22);
            this.cbTabOdsU.TabIndex = 22;
            this.cbTabOdsU.SelectedIndexChanged += new System.EventHandler(this.cbTabOdsU_SelectedIndexChanged);
            // 
            // lbTabOdsU
            // 
            this.lbTabOdsU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTabOdsU.AutoSize = true;
            this.lbTabOdsU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTabOdsU.Location = new System.Drawing.Point(759, 36);
            this.lbTabOdsU.Name = "lbTabOdsU";
            this.lbTabOdsU.Size = new System.Drawing.Size(160, 15);
            this.lbTabOdsU.TabIndex = 21;
            this.lbTabOdsU.Text = "Tabela odsetek ustawowych";
            // 
            // xPozycje
            // 
            this.xPozycje.Controls.Add(this.xNw);
            this.xPozycje.Controls.Add(this.xN);
            this.xPozycje.Controls.Add(this.xA);
            this.xPozycje.Controls.Add(this.xR);
            this.xPozycje.Controls.Add(this.xW);
            this.xPozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xPozycje.Location = new System.Drawing.Point(6, 56);
            this.xPozycje.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Name = "xPozycje";
            this.xPozycje.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xPozycje.Size = new System.Drawing.Size(852, 48);
            this.xPozycje.TabIndex = 18;
            this.xPozycje.TabStop = false;
            this.xPozycje.Text = " Pozycje";
            // 
            // xNw
            // 
            this.xNw.AutoSize = true;
            this.xNw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xNw.Location = new System.Drawing.Point(653, 17);
            this.xNw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xNw.Name = "xNw";
            this.xNw.Size = new System.Drawing.Size(159, 19);
            this.xNw.TabIndex = 4;
            this.xNw.Text = "Tylko niepokryte (waluta)";
            this.xNw.UseVisualStyleBackColor = true;
            this.xNw.Click += new System.EventHandler(this.xW_Click);
            this.xNw.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xN
            // 
            this.xN.AutoSize = true;
            this.xN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xN.Location = new System.Drawing.Point(505, 18);
            this.xN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xN.Name = "xN";
            this.xN.Size = new System.Drawing.Size(132, 19);
            this.xN.TabIndex = 3;
            this.xN.Text = "Tylko niepokryte (zł)";
            this.xN.UseVisualStyleBackColor = true;
            this.xN.Click += new System.EventHandler(this.xW_Click);
            this.xN.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xA
            // 
            this.xA.AutoSize = true;
            this.xA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xA.Location = new System.Drawing.Point(339, 18);
            this.xA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xA.Name = "xA";
            this.xA.Size = new System.Drawing.Size(151, 19);
            this.xA.TabIndex = 2;
            this.xA.Text = "Archiwum (rok bieżący)";
            this.xA.UseVisualStyleBackColor = true;
            this.xA.Click += new System.EventHandler(this.xW_Click);
            this.xA.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xR
            // 
            this.xR.AutoSize = true;
            this.xR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xR.Location = new System.Drawing.Point(112, 18);
            this.xR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xR.Name = "xR";
            this.xR.Size = new System.Drawing.Size(212, 19);
            this.xR.TabIndex = 1;
            this.xR.Text = "Kartoteka robocza (bez archiwum)";
            this.xR.UseVisualStyleBackColor = true;
            this.xR.Click += new System.EventHandler(this.xW_Click);
            this.xR.Leave += new System.EventHandler(this.xW_Click);
            // 
            // xW
            // 
            this.xW.AutoSize = true;
            this.xW.Checked = true;
            this.xW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xW.Location = new System.Drawing.Point(28, 18);
            this.xW.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new System.Drawing.Size(78, 19);
            this.xW.TabIndex = 0;
            this.xW.TabStop = true;
            this.xW.Text = "Wszystkie";
            this.xW.UseVisualStyleBackColor = true;
            this.xW.Click += new System.EventHandler(this.xW_Click);
            this.xW.Leave += new System.EventHandler(this.xW_Click);
            // 
            // cbTabOds
            // 
            this.cbTabOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTabOds.DisplayMemberColList = new string[0];
            this.cbTabOds.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTabOds.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTabOds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTabOds.FormattingEnabled = true;
            this.cbTabOds.Location = new System.Drawing.Point(941, 6);
            this.cbTabOds.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTabOds.Name = "cbTabOds";
            this.cbTabOds.Size = new System.Drawing.Size(92, 22);
            this.cbTabOds.TabIndex = 20;
            this.cbTabOds.SelectedIndexChanged += new System.EventHandler(this.cbTabOds_SelectedIndexChanged);
            // 
            // lbTabOds
            // 
            this.lbTabOds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTabOds.AutoSize = true;
            this.lbTabOds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbTabOds.Location = new System.Drawing.Point(787, 9);
            this.lbTabOds.Name = "lbTabOds";
            this.lbTabOds.Size = new System.Drawing.Size(148, 15);
            this.lbTabOds.TabIndex = 19;
            this.lbTabOds.Text = "Tabela odsetek za zwłoke";
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(569, 3);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 17;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(468, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "Rok obrotowy";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(94, 3);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 15;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(14, 6);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 14;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xZatw.Location = new System.Drawing.Point(94, 35);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(193, 19);
            this.xZatw.TabIndex = 24;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.Click += new System.EventHandler(this.xZatw_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_1,
            this.cmsOpcje_2,
            this.cmsOpcje_3,
            this.cmsOpcje_4,
            this.cmsOpcje_5,
            this.toolStripMenuItem4,
            this.cmsOpcje_6,
            this.cmsOpcje_7,
            this.cmsOpcje_8,
            this.toolStripMenuItem2,
            this.cmsOpcje_9,
            this.cmsOpcje_10,
            this.toolStripMenuItem3,
            this.cmsOpcje_11,
            this.toolStripMenuItem1,
            this.cmsOpcje_Przeks,
            this.cmsOpcje_PrzeksKontr,
            this.cmsOpcje_PrzeksKonto,
            this.cmsOpcje_PoprD,
            this.cmsOpcje_DowKs,
            this.toolStripMenuItem5,
            this.cmsOpcje_KompensataN,
            this.cmsOpcje_Kompensata,
            this.cmsOpcje_Faktoring,
            this.toolStripMenuItem6,
            this.cmsOpcje_Z1,
            this.cmsOpcje_Z2,
            this.sep_Sekr,
            this.cmsOpcje_AddDokSekr});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(354, 530);
            this.cmsOpcje.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpcje_Opening);
            // 
            // cmsOpcje_1
            // 
            this.cmsOpcje_1.Name = "cmsOpcje_1";
            this.cmsOpcje_1.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_1.Text = "Dołącz zaznaczone pozycje do aktualnego połączenia";
            this.cmsOpcje_1.Click += new System.EventHandler(this.cmsOpcje_1_Click);
            // 
            // cmsOpcje_2
            // 
            this.cmsOpcje_2.Name = "cmsOpcje_2";
            this.cmsOpcje_2.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_2.Text = "Połącz zaznaczone pozycje";
            this.cmsOpcje_2.Click += new System.EventHandler(this.cmsOpcje_2_Click);
            // 
            // cmsOpcje_3
            // 
            this.cmsOpcje_3.Name = "cmsOpcje_3";
            this.cmsOpcje_3.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_3.Text = "Odłącz zaznaczone pozycje";
            this.cmsOpcje_3.Click += new System.EventHandler(this.cmsOpcje_3_Click);
            // 
            // cmsOpcje_4
            // 
            this.cmsOpcje_4.Name = "cmsOpcje_4";
            this.cmsOpcje_4.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_4.Text = "Zaznacz wszystkie pozycje";
            this.cmsOpcje_4.Click += new System.EventHandler(this.cmsOpcje_4_Click);
            // 
            // cmsOpcje_5
            // 
            this.cmsOpcje_5.Name = "cmsOpcje_5";
            this.cmsOpcje_5.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_5.Text = "Cofnij zaznaczenie wszystkich pozycji";
            this.cmsOpcje_5.Click += new System.EventHandler(this.cmsOpcje_5_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(350, 6);
            // 
            // cmsOpcje_6
            // 
            this.cmsOpcje_6.Name = "cmsOpcje_6";
            this.cmsOpcje_6.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_6.Text = "Cofnij z archiwum aktualne połączenie";
            this.cmsOpcje_6.Click += new System.EventHandler(this.cmsOpcje_6_Click);
            // 
            // cmsOpcje_7
            // 
            this.cmsOpcje_7.Name = "cmsOpcje_7";
            this.cmsOpcje_7.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_7.Text = "Przenieś do archiwum aktualne połączenie";
            this.cmsOpcje_7.Click += new System.EventHandler(this.cmsOpcje_7_Click);
            // 
            // cmsOpcje_8
            // 
            this.cmsOpcje_8.Name = "cmsOpcje_8";
            this.cmsOpcje_8.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_8.Text = "Przenieś do archiwum uzgodnione";
            this.cmsOpcje_8.Click += new System.EventHandler(this.cmsOpcje_8_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(350, 6);
            // 
            // cmsOpcje_9
            // 
            this.cmsOpcje_9.Name = "cmsOpcje_9";
            this.cmsOpcje_9.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_9.Text = "Połącz automatycznie (fakturami)";
            this.cmsOpcje_9.Click += new System.EventHandler(this.cmsOpcje_9_Click);
            // 
            // cmsOpcje_10
            // 
            this.cmsOpcje_10.Name = "cmsOpcje_10";
            this.cmsOpcje_10.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_10.Text = "Połącz automatycznie (kwotami)";
            this.cmsOpcje_10.Click += new System.EventHandler(this.cmsOpcje_10_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(350, 6);
            // 
            // cmsOpcje_11
            // 
            this.cmsOpcje_11.Name = "cmsOpcje_11";
            this.cmsOpcje_11.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_11.Text = "Rozłącz automatycznie wszystkie niepokryte pozycje";
            this.cmsOpcje_11.Click += new System.EventHandler(this.cmsOpcje_11_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(350, 6);
            // 
            // cmsOpcje_Przeks
            // 
            this.cmsOpcje_Przeks.Name = "cmsOpcje_Przeks";
            this.cmsOpcje_Przeks.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_Przeks.Text = "Automatyczne przeksięgowania";
            this.cmsOpcje_Przeks.Click += new System.EventHandler(this.cmsOpcje_Przeks_Click);
            // 
            // cmsOpcje_PrzeksKontr
            // 
            this.cmsOpcje_PrzeksKontr.Name = "cmsOpcje_PrzeksKontr";
            this.cmsOpcje_PrzeksKontr.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_PrzeksKontr.Text = "Przeksięgowanie na innego kontrahenta";
            this.cmsOpcje_PrzeksKontr.Click += new System.EventHandler(this.cmsOpcje_PrzeksKontr_Click);
            // 
            // cmsOpcje_PrzeksKonto
            // 
            this.cmsOpcje_PrzeksKonto.Name = "cmsOpcje_PrzeksKonto";
            this.cmsOpcje_PrzeksKonto.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_PrzeksKonto.Text = "Przeksięgowanie na inne konto";
            this.cmsOpcje_PrzeksKonto.Click += new System.EventHandler(this.cmsOpcje_PrzeksKonto_Click);
            // 
            // cmsOpcje_PoprD
            // 
            this.cmsOpcje_PoprD.Name = "cmsOpcje_PoprD";
            this.cmsOpcje_PoprD.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_PoprD.Text = "Poprawa niektórych danych";
            this.cmsOpcje_PoprD.Click += new System.EventHandler(this.cmsOpcje_PoprD_Click);
            // 
            // cmsOpcje_DowKs
            // 
            this.cmsOpcje_DowKs.Name = "cmsOpcje_DowKs";
            this.cmsOpcje_DowKs.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_DowKs.Text = "Dowód księgowy";
            this.cmsOpcje_DowKs.Click += new System.EventHandler(this.cmsOpcje_DowKs_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(350, 6);
            // 
            // cmsOpcje_KompensataN
            // 
            this.cmsOpcje_KompensataN.Name = "cmsOpcje_KompensataN";
            this.cmsOpcje_KompensataN.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_KompensataN.Text = "Nowa kompensata";
            this.cmsOpcje_KompensataN.Click += new System.EventHandler(this.cmsOpcje_KompensataN_Click);
            // 
            // cmsOpcje_Kompensata
            // 
            this.cmsOpcje_Kompensata.Name = "cmsOpcje_Kompensata";
            this.cmsOpcje_Kompensata.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_Kompensata.Text = "Kompensaty";
            this.cmsOpcje_Kompensata.Click += new System.EventHandler(this.cmsOpcje_Kompensata_Click);
            // 
            // cmsOpcje_Faktoring
            // 
            this.cmsOpcje_Faktoring.Name = "cmsOpcje_Faktoring";
            this.cmsOpcje_Faktoring.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_Faktoring.Text = "Faktoring";
            this.cmsOpcje_Faktoring.Click += new System.EventHandler(this.cmsOpcje_Faktoring_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(350, 6);
            // 
            // cmsOpcje_Z1
            // 
            this.cmsOpcje_Z1.Name = "cmsOpcje_Z1";
            this.cmsOpcje_Z1.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_Z1.Text = "Znacznik: Zapłacone odsetki";
            this.cmsOpcje_Z1.Click += new System.EventHandler(this.cmsOpcje_Z1_Click);
            // 
            // cmsOpcje_Z2
            // 
            this.cmsOpcje_Z2.Name = "cmsOpcje_Z2";
            this.cmsOpcje_Z2.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_Z2.Text = "Z: zaznacz / odznacz  (przeterminowane)";
            this.cmsOpcje_Z2.Click += new System.EventHandler(this.cmsOpcje_Z2_Click);
            // 
            // sep_Sekr
            // 
            this.sep_Sekr.Name = "sep_Sekr";
            this.sep_Sekr.Size = new System.Drawing.Size(350, 6);
            // 
            // cmsOpcje_AddDokSekr
            // 
            this.cmsOpcje_AddDokSekr.Name = "cmsOpcje_AddDokSekr";
            this.cmsOpcje_AddDokSekr.Size = new System.Drawing.Size(353, 22);
            this.cmsOpcje_AddDokSekr.Text = "Dołącz dokument z sekretariatu";
            this.cmsOpcje_AddDokSekr.Click += new System.EventHandler(this.cmsOpcje_AddDokSekr_Click);
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            this.gnDataGridViewCheckBoxColumn1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.DataPropertyName = "DokSekr";
            this.gnDataGridViewCheckBoxColumn1.HeaderText = "S";
            this.gnDataGridViewCheckBoxColumn1.MinimumWidth = 30;
            this.gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            this.gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn1.UncheckedImage = null;
            this.gnDataGridViewCheckBoxColumn1.Width = 30;
            // 
            // F_NalZob_Kontr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 854);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "F_NalZob_Kontr";
            this.Text = "Należności i zobowiązania - kontrahent szczegłowo";
            this.Activated += new System.EventHandler(this.F_NalZob_Kontr_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_NalZob_Kontr_FormClosed);
            this.Shown += new System.EventHandler(this.F_NalZob_Kontr_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_NalZob_Kontr_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.panKontrahent.ResumeLayout(false);
            this.panKontrahent.PerformLayout();
            this.xPozycje.ResumeLayout(false);
            this.xPozycje.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
