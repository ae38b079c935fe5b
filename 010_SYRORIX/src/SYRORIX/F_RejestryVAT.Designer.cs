using System;
using System.Windows.Forms;
using gnCommonControls;
using System.Runtime.CompilerServices;
using System.Transactions;
using System.Collections.Generic;
using System.Resources;

namespace SYRORIX
{
    public partial class F_RejestryVAT : Form
    {
        /// <summary>
        /// Grid is added first so its Fill docking takes the space left by the panel and navigator.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::SYRORIX.F_RejestryVAT));
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new global::System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new global::System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new global::System.Windows.Forms.ToolStripButton();
            this.sep1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new global::System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new global::System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new global::System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new global::System.Windows.Forms.ToolStripButton();
            this.sep3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new global::System.Windows.Forms.ToolStripButton();
            this.btnEdit = new global::System.Windows.Forms.ToolStripButton();
            this.btnDelete = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnSearch = new global::System.Windows.Forms.ToolStripButton();
            this.btnFilter = new global::System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnGridSetting = new global::System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrint = new global::System.Windows.Forms.ToolStripDropDownButton();
            this.btnPrintZS = new global::System.Windows.Forms.ToolStripMenuItem();
            this.btnPrintSS = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnPrintZZ = new global::System.Windows.Forms.ToolStripMenuItem();
            this.btnPrntSZ = new global::System.Windows.Forms.ToolStripMenuItem();
            this.sep5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new global::System.Windows.Forms.ToolStripButton();
            this.sep6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new global::System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new global::System.Windows.Forms.ToolStripButton();
            this.dgMain = new global::System.Windows.Forms.DataGridView();
            this.dgcFaktura = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOznKSefSymbol = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrKSEF = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPP1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDKontrahenta = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontrahent = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNIP = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawienia = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDostawy = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDowodu = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrPaczki = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFakturaK = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPow = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaW = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDWaluty = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTerminZaplaty = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSposobZaplaty = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKosztyM = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcClo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPodatekI = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkcyza = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMP = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcTyp = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOdK = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataDoK = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataWystawieniaK = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataSprzedazyK = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcW2 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcTypZw = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpisZw = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNRej = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVatOkrSpr = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTypJPKn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcGTU_01 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_02 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_03 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_04 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_05 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_06 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_07 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_08 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_09 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_10 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_11 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_12 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcGTU_13 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcSW = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcEE = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcTP = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcTT_WNT = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcTT_D = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcMR_T = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcMR_UZ = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcI42 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcI63 = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcB_SPV = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcB_SPV_DOSTAWA = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcB_MPV_PROWIZJA = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcMPP = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcIMP = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcKorP = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgcAktualizacja = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new global::System.Windows.Forms.Panel();
            this.lblSkad = new global::System.Windows.Forms.Label();
            this.xOkr = new global::System.Windows.Forms.GroupBox();
            this.xO = new global::System.Windows.Forms.RadioButton();
            this.xW = new global::System.Windows.Forms.RadioButton();
            this.xP = new global::System.Windows.Forms.RadioButton();
            this.cbWykazRej = new gnCommonControls.gnComboBoxCtrlEx();
            this.label2 = new global::System.Windows.Forms.Label();
            this.lBlokada = new global::System.Windows.Forms.Label();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new global::System.Windows.Forms.Label();
            this.imgList = new global::System.Windows.Forms.ImageList(this.components);
            this.cmsOpcje_PodwF = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Kopia = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_OkrDataZapl = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_KorF = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_DowKsN = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_Dow = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_PokazWizualizacjęKSeF = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_ZamienWartosciWPolu = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.cmsOpcje_SprawdzWKAS = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_PokazXMLKseF = new global::System.Windows.Forms.ToolStripMenuItem();
            ((global::System.ComponentModel.ISupportInitialize)this.bindingNavi).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.dgMain).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.xOkr.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new global::System.Drawing.Font("Segoe UI", 12f);
            this.bindingNavi.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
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
                this.toolStripSeparator2,
                this.btnSearch,
                this.btnFilter,
                this.btnExportToCSV,
                this.toolStripSeparator1,
                this.btnGridSetting,
                this.btnPrint,
                this.sep5,
                this.btnExit,
                this.sep6,
                this.lFiltr,
                this.btnRefresh
            });
            this.bindingNavi.Location = new global::System.Drawing.Point(0, 110);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new global::System.Drawing.Size(1636, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new global::System.Drawing.Size(40, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            this.bindingNaviMoveFirst.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("bindingNaviMoveFirst.Image");
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new global::System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            this.sep1.Name = "sep1";
            this.sep1.Size = new global::System.Drawing.Size(6, 25);
            this.bindingNaviMovePrevious.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("bindingNaviMovePrevious.Image");
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new global::System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new global::System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            this.sep2.Name = "sep2";
            this.sep2.Size = new global::System.Drawing.Size(6, 25);
            this.bindingNaviMoveNext.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("bindingNaviMoveNext.Image");
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new global::System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            this.bindingNavigatorMoveLastItem.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("bindingNavigatorMoveLastItem.Image");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new global::System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            this.sep3.Name = "sep3";
            this.sep3.Size = new global::System.Drawing.Size(6, 25);
            this.btnAdd.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnAdd.Image");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new global::System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new global::System.EventHandler(this.btnAdd_Click);
            this.btnEdit.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new global::System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new global::System.EventHandler(this.btnEdit_Click);
            this.btnDelete.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnDelete.Image");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new global::System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new global::System.EventHandler(this.btnDelete_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(6, 25);
            this.btnSearch.CheckOnClick = true;
            this.btnSearch.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnSearch.Image");
            this.btnSearch.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new global::System.Drawing.Size(23, 22);
            this.btnSearch.Text = "Szukaj";
            this.btnSearch.Click += new global::System.EventHandler(this.btnSearch_Click);
            this.btnFilter.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnFilter.Image");
            this.btnFilter.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new global::System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new global::System.EventHandler(this.btnFilter_Click);
            this.btnExportToCSV.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnExportToCSV.Image");
            this.btnExportToCSV.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new global::System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new global::System.EventHandler(this.btnExportToCSV_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 25);
            this.btnGridSetting.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnGridSetting.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnGridSetting.Image");
            this.btnGridSetting.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnGridSetting.Name = "btnGridSetting";
            this.btnGridSetting.Size = new global::System.Drawing.Size(29, 22);
            this.btnGridSetting.Text = "Ukryj/pokaż kolumny";
            this.btnPrint.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.btnPrintZS,
                this.btnPrintSS,
                this.toolStripMenuItem2,
                this.btnPrintZZ,
                this.btnPrntSZ
            });
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new global::System.Drawing.Size(29, 22);
            this.btnPrint.Text = "Wydruk dokumentu";
            this.btnPrintZS.Name = "btnPrintZS";
            this.btnPrintZS.Size = new global::System.Drawing.Size(260, 26);
            this.btnPrintZS.Text = "Zbiorczy rejestr sprzedaży";
            this.btnPrintZS.Click += new global::System.EventHandler(this.btnPrintZS_Click);
            this.btnPrintSS.Name = "btnPrintSS";
            this.btnPrintSS.Size = new global::System.Drawing.Size(260, 26);
            this.btnPrintSS.Text = "Rejestr sprzedaży";
            this.btnPrintSS.Click += new global::System.EventHandler(this.btnPrintSS_Click);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new global::System.Drawing.Size(257, 6);
            this.btnPrintZZ.Name = "btnPrintZZ";
            this.btnPrintZZ.Size = new global::System.Drawing.Size(260, 26);
            this.btnPrintZZ.Text = "Zbiorczy rejestr zakupu";
            this.btnPrintZZ.Click += new global::System.EventHandler(this.btnPrintZZ_Click);
            this.btnPrntSZ.Name = "btnPrntSZ";
            this.btnPrntSZ.Size = new global::System.Drawing.Size(260, 26);
            this.btnPrntSZ.Text = "Rejestr zakupu";
            this.btnPrntSZ.Click += new global::System.EventHandler(this.btnPrintSZ_Click);
            this.sep5.Name = "sep5";
            this.sep5.Size = new global::System.Drawing.Size(6, 25);
            this.btnExit.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnExit.Image");
            this.btnExit.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new global::System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new global::System.EventHandler(this.btnExit_Click);
            this.sep6.Name = "sep6";
            this.sep6.Size = new global::System.Drawing.Size(6, 25);
            this.lFiltr.ActiveLinkColor = global::System.Drawing.Color.Black;
            this.lFiltr.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new global::System.Drawing.Size(0, 22);
            this.btnRefresh.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("btnRefresh.Image");
            this.btnRefresh.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new global::System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new global::System.EventHandler(this.btnRefresh_Click);
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
            {
                this.dgcFaktura,
                this.dgcOznKSefSymbol,
                this.dgcNrKSEF,
                this.dgcPP1,
                this.dgcIDKontrahenta,
                this.dgcKontrahent,
                this.dgcNIP,
                this.dgcDataWystawienia,
                this.dgcDataDostawy,
                this.dgcKwota,
                this.dgcNrDowodu,
                this.dgcNrPaczki,
                this.dgcFakturaK,
                this.dgcPow,
                this.dgcKwotaW,
                this.dgcIDWaluty,
                this.dgcTerminZaplaty,
                this.dgcSposobZaplaty,
                this.dgcKosztyM,
                this.dgcClo,
                this.dgcPodatekI,
                this.dgcAkcyza,
                this.dgcMP,
                this.dgcTyp,
                this.dgcDataOdK,
                this.dgcDataDoK,
                this.dgcDataWystawieniaK,
                this.dgcDataSprzedazyK,
                this.dgcW2,
                this.dgcTypZw,
                this.dgcOpisZw,
                this.dgcNRej,
                this.dgcVatOkrSpr,
                this.dgcTypJPKn,
                this.dgcGTU_01,
                this.dgcGTU_02,
                this.dgcGTU_03,
                this.dgcGTU_04,
                this.dgcGTU_05,
                this.dgcGTU_06,
                this.dgcGTU_07,
                this.dgcGTU_08,
                this.dgcGTU_09,
                this.dgcGTU_10,
                this.dgcGTU_11,
                this.dgcGTU_12,
                this.dgcGTU_13,
                this.dgcSW,
                this.dgcEE,
                this.dgcTP,
                this.dgcTT_WNT,
                this.dgcTT_D,
                this.dgcMR_T,
                this.dgcMR_UZ,
                this.dgcI42,
                this.dgcI63,
                this.dgcB_SPV,
                this.dgcB_SPV_DOSTAWA,
                this.dgcB_MPV_PROWIZJA,
                this.dgcMPP,
                this.dgcIMP,
                this.dgcKorP,
                this.dgcAktualizacja,
                this.dgcUzytkownik
            });
            this.dgMain.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new global::System.Drawing.Point(0, 135);
            this.dgMain.Margin = new global::System.Windows.Forms.Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new global::System.Drawing.Size(1636, 619);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 2;
            this.dgMain.CellFormatting += new global::System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.CellMouseDown += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.DoubleClick += new global::System.EventHandler(this.dgMain_DoubleClick);
            this.dgcFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle.Format = "N2";
            dataGridViewCellStyle.NullValue = null;
            this.dgcFaktura.DefaultCellStyle = dataGridViewCellStyle;
            this.dgcFaktura.HeaderText = "Faktura";
            this.dgcFaktura.MinimumWidth = 80;
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            this.dgcFaktura.Width = 160;
            this.dgcOznKSefSymbol.DataPropertyName = "OznKSeFSymbol";
            this.dgcOznKSefSymbol.HeaderText = "Ozn. KSEF";
            this.dgcOznKSefSymbol.Name = "dgcOznKSefSymbol";
            this.dgcOznKSefSymbol.ReadOnly = true;
            this.dgcOznKSefSymbol.Width = 55;
            this.dgcNrKSEF.DataPropertyName = "NrKSEF";
            this.dgcNrKSEF.HeaderText = "Nr KSeF";
            this.dgcNrKSEF.Name = "dgcNrKSEF";
            this.dgcNrKSEF.ReadOnly = true;
            this.dgcNrKSEF.Width = 330;
            this.dgcPP1.DataPropertyName = "PP1";
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcPP1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcPP1.HeaderText = "PP";
            this.dgcPP1.Name = "dgcPP1";
            this.dgcPP1.ReadOnly = true;
            this.dgcPP1.Width = 40;
            this.dgcIDKontrahenta.DataPropertyName = "IDKontrahenta";
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgcIDKontrahenta.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcIDKontrahenta.HeaderText = "ID Kontrahenta";
            this.dgcIDKontrahenta.Name = "dgcIDKontrahenta";
            this.dgcIDKontrahenta.ReadOnly = true;
            this.dgcKontrahent.DataPropertyName = "Kontrahent";
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle4.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcKontrahent.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcKontrahent.HeaderText = "Kontrahent";
            this.dgcKontrahent.Name = "dgcKontrahent";
            this.dgcKontrahent.ReadOnly = true;
            this.dgcKontrahent.Width = 300;
            this.dgcNIP.DataPropertyName = "NIP";
            dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNIP.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcNIP.HeaderText = "NIP";
            this.dgcNIP.Name = "dgcNIP";
            this.dgcNIP.ReadOnly = true;
            this.dgcNIP.Width = 120;
            this.dgcDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcDataWystawienia.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcDataWystawienia.HeaderText = "Data wystawienia";
            this.dgcDataWystawienia.Name = "dgcDataWystawienia";
            this.dgcDataWystawienia.ReadOnly = true;
            this.dgcDataDostawy.DataPropertyName = "DataDostawy";
            dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcDataDostawy.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDataDostawy.HeaderText = "Data dostawy/usługi";
            this.dgcDataDostawy.Name = "dgcDataDostawy";
            this.dgcDataDostawy.ReadOnly = true;
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            this.dgcNrDowodu.DataPropertyName = "NrDowodu";
            this.dgcNrDowodu.HeaderText = "Dowód ksiegowy";
            this.dgcNrDowodu.Name = "dgcNrDowodu";
            this.dgcNrDowodu.ReadOnly = true;
            this.dgcNrPaczki.DataPropertyName = "NrPaczki";
            dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNrPaczki.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcNrPaczki.HeaderText = "Numer paczki";
            this.dgcNrPaczki.Name = "dgcNrPaczki";
            this.dgcNrPaczki.ReadOnly = true;
            this.dgcNrPaczki.Width = 60;
            this.dgcFakturaK.DataPropertyName = "FakturaK";
            this.dgcFakturaK.HeaderText = "Faktura korygowana";
            this.dgcFakturaK.Name = "dgcFakturaK";
            this.dgcFakturaK.ReadOnly = true;
            this.dgcPow.DataPropertyName = "pow";
            this.dgcPow.HeaderText = "Rejestr pow.";
            this.dgcPow.Name = "dgcPow";
            this.dgcPow.ReadOnly = true;
            this.dgcPow.Width = 60;
            this.dgcKwotaW.DataPropertyName = "KwotaW";
            dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcKwotaW.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcKwotaW.HeaderText = "Kwota waluty";
            this.dgcKwotaW.Name = "dgcKwotaW";
            this.dgcKwotaW.ReadOnly = true;
            this.dgcIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle11.NullValue = null;
            this.dgcIDWaluty.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcIDWaluty.HeaderText = "Waluta";
            this.dgcIDWaluty.Name = "dgcIDWaluty";
            this.dgcIDWaluty.ReadOnly = true;
            this.dgcIDWaluty.Width = 60;
            this.dgcTerminZaplaty.DataPropertyName = "TerminZaplaty";
            dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcTerminZaplaty.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcTerminZaplaty.HeaderText = "Termin zapłaty";
            this.dgcTerminZaplaty.Name = "dgcTerminZaplaty";
            this.dgcTerminZaplaty.ReadOnly = true;
            this.dgcSposobZaplaty.DataPropertyName = "SposobZaplaty";
            dataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle13.NullValue = null;
            this.dgcSposobZaplaty.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcSposobZaplaty.FillWeight = 50f;
            this.dgcSposobZaplaty.HeaderText = "Sposób zapłaty";
            this.dgcSposobZaplaty.MinimumWidth = 50;
            this.dgcSposobZaplaty.Name = "dgcSposobZaplaty";
            this.dgcSposobZaplaty.ReadOnly = true;
            this.dgcKosztyM.DataPropertyName = "KosztyM";
            dataGridViewCellStyle14.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcKosztyM.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcKosztyM.HeaderText = "Koszty mapipulacyjne";
            this.dgcKosztyM.Name = "dgcKosztyM";
            this.dgcKosztyM.ReadOnly = true;
            this.dgcClo.DataPropertyName = "Clo";
            dataGridViewCellStyle15.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcClo.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcClo.HeaderText = "Cło";
            this.dgcClo.Name = "dgcClo";
            this.dgcClo.ReadOnly = true;
            this.dgcPodatekI.DataPropertyName = "PodatekI";
            dataGridViewCellStyle16.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.dgcPodatekI.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcPodatekI.HeaderText = "Podatek importowy";
            this.dgcPodatekI.Name = "dgcPodatekI";
            this.dgcPodatekI.ReadOnly = true;
            this.dgcAkcyza.DataPropertyName = "Akcyza";
            dataGridViewCellStyle17.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcAkcyza.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcAkcyza.HeaderText = "Akcyza";
            this.dgcAkcyza.Name = "dgcAkcyza";
            this.dgcAkcyza.ReadOnly = true;
            this.dgcMP.DataPropertyName = "MP";
            this.dgcMP.HeaderText = "Metoda kasowa";
            this.dgcMP.Name = "dgcMP";
            this.dgcMP.ReadOnly = true;
            this.dgcMP.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcMP.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTyp.DataPropertyName = "Typ";
            this.dgcTyp.HeaderText = "Typ";
            this.dgcTyp.Name = "dgcTyp";
            this.dgcTyp.ReadOnly = true;
            this.dgcDataOdK.DataPropertyName = "DataOdK";
            dataGridViewCellStyle18.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcDataOdK.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcDataOdK.HeaderText = "Korygowane za okres od";
            this.dgcDataOdK.Name = "dgcDataOdK";
            this.dgcDataOdK.ReadOnly = true;
            this.dgcDataDoK.DataPropertyName = "DataDoK";
            dataGridViewCellStyle19.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "d";
            dataGridViewCellStyle19.NullValue = null;
            this.dgcDataDoK.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcDataDoK.HeaderText = "Korygowane za okres do";
            this.dgcDataDoK.Name = "dgcDataDoK";
            this.dgcDataDoK.ReadOnly = true;
            this.dgcDataWystawieniaK.DataPropertyName = "DataWystawieniaK";
            dataGridViewCellStyle20.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "d";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcDataWystawieniaK.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcDataWystawieniaK.HeaderText = "Data wyst. fakt. korygowanej";
            this.dgcDataWystawieniaK.Name = "dgcDataWystawieniaK";
            this.dgcDataWystawieniaK.ReadOnly = true;
            this.dgcDataSprzedazyK.DataPropertyName = "DataSprzedazyK";
            dataGridViewCellStyle21.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "d";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcDataSprzedazyK.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcDataSprzedazyK.HeaderText = "Data dost./usługi fakt. korygowanej";
            this.dgcDataSprzedazyK.Name = "dgcDataSprzedazyK";
            this.dgcDataSprzedazyK.ReadOnly = true;
            this.dgcW2.DataPropertyName = "W2";
            this.dgcW2.HeaderText = "W/W 2";
            this.dgcW2.Name = "dgcW2";
            this.dgcW2.ReadOnly = true;
            this.dgcW2.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcW2.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTypZw.DataPropertyName = "TypZw";
            this.dgcTypZw.HeaderText = "Typ zw";
            this.dgcTypZw.Name = "dgcTypZw";
            this.dgcTypZw.ReadOnly = true;
            this.dgcOpisZw.DataPropertyName = "OpisZw";
            this.dgcOpisZw.HeaderText = "Opiz zw";
            this.dgcOpisZw.Name = "dgcOpisZw";
            this.dgcOpisZw.ReadOnly = true;
            this.dgcNRej.DataPropertyName = "NRej";
            dataGridViewCellStyle22.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNRej.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcNRej.HeaderText = "Numer rejestru";
            this.dgcNRej.Name = "dgcNRej";
            this.dgcNRej.ReadOnly = true;
            this.dgcNRej.Width = 70;
            this.dgcVatOkrSpr.DataPropertyName = "VatOkrSpr";
            this.dgcVatOkrSpr.HeaderText = "Okres sprawozd.";
            this.dgcVatOkrSpr.MinimumWidth = 80;
            this.dgcVatOkrSpr.Name = "dgcVatOkrSpr";
            this.dgcVatOkrSpr.ReadOnly = true;
            this.dgcVatOkrSpr.Width = 300;
            this.dgcTypJPKn.DataPropertyName = "TypJPKn";
            dataGridViewCellStyle23.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypJPKn.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcTypJPKn.HeaderText = "JPK -> Typ dow.";
            this.dgcTypJPKn.Name = "dgcTypJPKn";
            this.dgcTypJPKn.ReadOnly = true;
            this.dgcTypJPKn.Width = 60;
            this.dgcGTU_01.DataPropertyName = "GTU_01";
            this.dgcGTU_01.HeaderText = "GTU_01";
            this.dgcGTU_01.Name = "dgcGTU_01";
            this.dgcGTU_01.ReadOnly = true;
            this.dgcGTU_01.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_01.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_01.Width = 60;
            this.dgcGTU_02.DataPropertyName = "GTU_02";
            this.dgcGTU_02.HeaderText = "GTU_02";
            this.dgcGTU_02.Name = "dgcGTU_02";
            this.dgcGTU_02.ReadOnly = true;
            this.dgcGTU_02.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_02.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_02.Width = 60;
            this.dgcGTU_03.DataPropertyName = "GTU_03";
            this.dgcGTU_03.HeaderText = "GTU_03";
            this.dgcGTU_03.Name = "dgcGTU_03";
            this.dgcGTU_03.ReadOnly = true;
            this.dgcGTU_03.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_03.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_03.Width = 60;
            this.dgcGTU_04.DataPropertyName = "GTU_04";
            this.dgcGTU_04.HeaderText = "GTU_04";
            this.dgcGTU_04.Name = "dgcGTU_04";
            this.dgcGTU_04.ReadOnly = true;
            this.dgcGTU_04.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_04.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_04.Width = 60;
            this.dgcGTU_05.DataPropertyName = "GTU_05";
            this.dgcGTU_05.HeaderText = "GTU_05";
            this.dgcGTU_05.Name = "dgcGTU_05";
            this.dgcGTU_05.ReadOnly = true;
            this.dgcGTU_05.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_05.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_05.Width = 60;
            this.dgcGTU_06.DataPropertyName = "GTU_06";
            this.dgcGTU_06.HeaderText = "GTU_06";
            this.dgcGTU_06.Name = "dgcGTU_06";
            this.dgcGTU_06.ReadOnly = true;
            this.dgcGTU_06.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_06.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_06.Width = 60;
            this.dgcGTU_07.DataPropertyName = "GTU_07";
            this.dgcGTU_07.HeaderText = "GTU_07";
            this.dgcGTU_07.Name = "dgcGTU_07";
            this.dgcGTU_07.ReadOnly = true;
            this.dgcGTU_07.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_07.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_07.Width = 60;
            this.dgcGTU_08.DataPropertyName = "GTU_08";
            this.dgcGTU_08.HeaderText = "GTU_08";
            this.dgcGTU_08.Name = "dgcGTU_08";
            this.dgcGTU_08.ReadOnly = true;
            this.dgcGTU_08.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_08.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_08.Width = 60;
            this.dgcGTU_09.DataPropertyName = "GTU_09";
            this.dgcGTU_09.HeaderText = "GTU_09";
            this.dgcGTU_09.Name = "dgcGTU_09";
            this.dgcGTU_09.ReadOnly = true;
            this.dgcGTU_09.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_09.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_09.Width = 60;
            this.dgcGTU_10.DataPropertyName = "GTU_10";
            this.dgcGTU_10.HeaderText = "GTU_10";
            this.dgcGTU_10.Name = "dgcGTU_10";
            this.dgcGTU_10.ReadOnly = true;
            this.dgcGTU_10.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_10.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_10.Width = 60;
            this.dgcGTU_11.DataPropertyName = "GTU_11";
            this.dgcGTU_11.HeaderText = "GTU_11";
            this.dgcGTU_11.Name = "dgcGTU_11";
            this.dgcGTU_11.ReadOnly = true;
            this.dgcGTU_11.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_11.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_11.Width = 60;
            this.dgcGTU_12.DataPropertyName = "GTU_12";
            this.dgcGTU_12.HeaderText = "GTU_12";
            this.dgcGTU_12.Name = "dgcGTU_12";
            this.dgcGTU_12.ReadOnly = true;
            this.dgcGTU_12.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_12.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_12.Width = 60;
            this.dgcGTU_13.DataPropertyName = "GTU_13";
            this.dgcGTU_13.HeaderText = "GTU_13";
            this.dgcGTU_13.Name = "dgcGTU_13";
            this.dgcGTU_13.ReadOnly = true;
            this.dgcGTU_13.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcGTU_13.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcGTU_13.Width = 60;
            this.dgcSW.DataPropertyName = "SW";
            this.dgcSW.HeaderText = "SW";
            this.dgcSW.Name = "dgcSW";
            this.dgcSW.ReadOnly = true;
            this.dgcSW.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcSW.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcSW.Width = 50;
            this.dgcEE.DataPropertyName = "EE";
            this.dgcEE.HeaderText = "EE";
            this.dgcEE.Name = "dgcEE";
            this.dgcEE.ReadOnly = true;
            this.dgcEE.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcEE.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcEE.Width = 50;
            this.dgcTP.DataPropertyName = "TP";
            this.dgcTP.HeaderText = "TP";
            this.dgcTP.Name = "dgcTP";
            this.dgcTP.ReadOnly = true;
            this.dgcTP.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTP.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTP.Width = 50;
            this.dgcTT_WNT.DataPropertyName = "TT_WNT";
            this.dgcTT_WNT.HeaderText = "TT_WNT";
            this.dgcTT_WNT.Name = "dgcTT_WNT";
            this.dgcTT_WNT.ReadOnly = true;
            this.dgcTT_WNT.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTT_WNT.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTT_WNT.Width = 65;
            this.dgcTT_D.DataPropertyName = "TT_D";
            this.dgcTT_D.HeaderText = "TT_D";
            this.dgcTT_D.Name = "dgcTT_D";
            this.dgcTT_D.ReadOnly = true;
            this.dgcTT_D.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcTT_D.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcTT_D.Width = 60;
            this.dgcMR_T.DataPropertyName = "MR_T";
            this.dgcMR_T.HeaderText = "MR_T";
            this.dgcMR_T.Name = "dgcMR_T";
            this.dgcMR_T.ReadOnly = true;
            this.dgcMR_T.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcMR_T.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcMR_T.Width = 60;
            this.dgcMR_UZ.DataPropertyName = "MR_UZ";
            this.dgcMR_UZ.HeaderText = "MR_UZ";
            this.dgcMR_UZ.Name = "dgcMR_UZ";
            this.dgcMR_UZ.ReadOnly = true;
            this.dgcMR_UZ.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcMR_UZ.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcMR_UZ.Width = 60;
            this.dgcI42.DataPropertyName = "I42";
            this.dgcI42.HeaderText = "I_42";
            this.dgcI42.Name = "dgcI42";
            this.dgcI42.ReadOnly = true;
            this.dgcI42.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcI42.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcI42.Width = 50;
            this.dgcI63.DataPropertyName = "I63";
            this.dgcI63.HeaderText = "I_63";
            this.dgcI63.Name = "dgcI63";
            this.dgcI63.ReadOnly = true;
            this.dgcI63.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcI63.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcI63.Width = 50;
            this.dgcB_SPV.DataPropertyName = "B_SPV";
            this.dgcB_SPV.HeaderText = "B_SPV";
            this.dgcB_SPV.Name = "dgcB_SPV";
            this.dgcB_SPV.ReadOnly = true;
            this.dgcB_SPV.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcB_SPV.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcB_SPV.Width = 60;
            this.dgcB_SPV_DOSTAWA.DataPropertyName = "B_SPV_DOSTAWA";
            this.dgcB_SPV_DOSTAWA.HeaderText = "B_SPV_DOSTAWA";
            this.dgcB_SPV_DOSTAWA.Name = "dgcB_SPV_DOSTAWA";
            this.dgcB_SPV_DOSTAWA.ReadOnly = true;
            this.dgcB_SPV_DOSTAWA.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcB_SPV_DOSTAWA.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcB_SPV_DOSTAWA.Width = 130;
            this.dgcB_MPV_PROWIZJA.DataPropertyName = "B_MPV_PROWIZJA";
            this.dgcB_MPV_PROWIZJA.HeaderText = "B_MPV_PROWIZJA";
            this.dgcB_MPV_PROWIZJA.Name = "dgcB_MPV_PROWIZJA";
            this.dgcB_MPV_PROWIZJA.ReadOnly = true;
            this.dgcB_MPV_PROWIZJA.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcB_MPV_PROWIZJA.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcB_MPV_PROWIZJA.Width = 140;
            this.dgcMPP.DataPropertyName = "MPP";
            this.dgcMPP.HeaderText = "MPP";
            this.dgcMPP.Name = "dgcMPP";
            this.dgcMPP.ReadOnly = true;
            this.dgcMPP.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcMPP.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcMPP.Width = 50;
            this.dgcIMP.DataPropertyName = "IMP";
            this.dgcIMP.HeaderText = "IMP";
            this.dgcIMP.Name = "dgcIMP";
            this.dgcIMP.ReadOnly = true;
            this.dgcIMP.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcIMP.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcIMP.Width = 50;
            this.dgcKorP.DataPropertyName = "KorP";
            this.dgcKorP.HeaderText = "KorektaPodstawyOpodt";
            this.dgcKorP.Name = "dgcKorP";
            this.dgcKorP.ReadOnly = true;
            this.dgcKorP.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dgcKorP.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcKorP.Width = 160;
            this.dgcAktualizacja.DataPropertyName = "Aktualizacja";
            dataGridViewCellStyle24.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "d";
            dataGridViewCellStyle24.NullValue = null;
            this.dgcAktualizacja.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcAktualizacja.HeaderText = "Aktuazlizacja";
            this.dgcAktualizacja.Name = "dgcAktualizacja";
            this.dgcAktualizacja.ReadOnly = true;
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 150;
            this.panTopInfo.BackColor = global::System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblSkad);
            this.panTopInfo.Controls.Add(this.xOkr);
            this.panTopInfo.Controls.Add(this.cbWykazRej);
            this.panTopInfo.Controls.Add(this.label2);
            this.panTopInfo.Controls.Add(this.lBlokada);
            this.panTopInfo.Controls.Add(this.cbOkres);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.lblMiesiac);
            this.panTopInfo.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new global::System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new global::System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new global::System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new global::System.Drawing.Size(1636, 110);
            this.panTopInfo.TabIndex = 0;
            this.lblSkad.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.lblSkad.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.lblSkad.ForeColor = global::System.Drawing.Color.Red;
            this.lblSkad.Location = new global::System.Drawing.Point(1170, 84);
            this.lblSkad.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSkad.Name = "lblSkad";
            this.lblSkad.Size = new global::System.Drawing.Size(437, 22);
            this.lblSkad.TabIndex = 6;
            this.lblSkad.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.xOkr.Controls.Add(this.xO);
            this.xOkr.Controls.Add(this.xW);
            this.xOkr.Controls.Add(this.xP);
            this.xOkr.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.xOkr.Location = new global::System.Drawing.Point(87, 48);
            this.xOkr.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xOkr.Name = "xOkr";
            this.xOkr.Padding = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xOkr.Size = new global::System.Drawing.Size(356, 53);
            this.xOkr.TabIndex = 4;
            this.xOkr.TabStop = false;
            this.xOkr.Text = "Okres sprawozdaczy dla VAT";
            this.xOkr.Leave += new global::System.EventHandler(this.xOkr_Leave);
            this.xO.AutoSize = true;
            this.xO.Checked = true;
            this.xO.Location = new global::System.Drawing.Point(213, 20);
            this.xO.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xO.Name = "xO";
            this.xO.Size = new global::System.Drawing.Size(129, 21);
            this.xO.TabIndex = 2;
            this.xO.TabStop = true;
            this.xO.Text = "podany okres ->";
            this.xO.UseVisualStyleBackColor = true;
            this.xO.Click += new global::System.EventHandler(this.xOkr_Leave);
            this.xW.AutoSize = true;
            this.xW.Location = new global::System.Drawing.Point(111, 20);
            this.xW.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xW.Name = "xW";
            this.xW.Size = new global::System.Drawing.Size(85, 21);
            this.xW.TabIndex = 1;
            this.xW.Text = "wszystkie";
            this.xW.UseVisualStyleBackColor = true;
            this.xW.Click += new global::System.EventHandler(this.xOkr_Leave);
            this.xP.AutoSize = true;
            this.xP.Location = new global::System.Drawing.Point(28, 20);
            this.xP.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xP.Name = "xP";
            this.xP.Size = new global::System.Drawing.Size(60, 21);
            this.xP.TabIndex = 0;
            this.xP.Text = "pusty";
            this.xP.UseVisualStyleBackColor = true;
            this.xP.Click += new global::System.EventHandler(this.xOkr_Leave);
            this.cbWykazRej.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWykazRej.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWykazRej.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWykazRej.FocusedBackColor = global::System.Drawing.Color.LemonChiffon;
            this.cbWykazRej.FocusedForeColor = global::System.Drawing.Color.Black;
            this.cbWykazRej.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.cbWykazRej.FormattingEnabled = true;
            this.cbWykazRej.Location = new global::System.Drawing.Point(664, 15);
            this.cbWykazRej.Margin = new global::System.Windows.Forms.Padding(4);
            this.cbWykazRej.MaxDropDownItems = 20;
            this.cbWykazRej.MaxLength = 3;
            this.cbWykazRej.Name = "cbWykazRej";
            this.cbWykazRej.Size = new global::System.Drawing.Size(425, 24);
            this.cbWykazRej.TabIndex = 3;
            this.cbWykazRej.SelectedIndexChanged += new global::System.EventHandler(this.cbWykazRej_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.label2.Location = new global::System.Drawing.Point(571, 19);
            this.label2.Margin = new global::System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(84, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Rejestr VAT";
            this.lBlokada.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.lBlokada.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            this.lBlokada.ForeColor = global::System.Drawing.Color.IndianRed;
            this.lBlokada.Location = new global::System.Drawing.Point(1428, 69);
            this.lBlokada.Name = "lBlokada";
            this.lBlokada.Size = new global::System.Drawing.Size(194, 20);
            this.lBlokada.TabIndex = 7;
            this.lBlokada.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.cbOkres.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkres.FocusedBackColor = global::System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = global::System.Drawing.Color.Black;
            this.cbOkres.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new global::System.Drawing.Point(450, 69);
            this.cbOkres.Margin = new global::System.Windows.Forms.Padding(4);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new global::System.Drawing.Size(273, 24);
            this.cbOkres.TabIndex = 5;
            this.cbOkres.SelectedIndexChanged += new global::System.EventHandler(this.cbOkres_SelectedIndexChanged);
            this.cbJedn.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = global::System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = global::System.Drawing.Color.Black;
            this.cbJedn.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new global::System.Drawing.Point(87, 13);
            this.cbJedn.Margin = new global::System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new global::System.Drawing.Size(425, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new global::System.EventHandler(this.cbJedn_SelectedIndexChanged);
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            this.lblMiesiac.Location = new global::System.Drawing.Point(5, 15);
            this.lblMiesiac.Margin = new global::System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new global::System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            this.imgList.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageStream = (global::System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imgList.ImageStream");
            this.imgList.TransparentColor = global::System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            this.cmsOpcje_PodwF.Name = "cmsOpcje_PodwF";
            this.cmsOpcje_PodwF.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_PodwF.Text = "Pokaż podwójne faktury";
            this.cmsOpcje_PodwF.Click += new global::System.EventHandler(this.cmsOpcje_PodwF_Click);
            this.cmsOpcje_Kopia.Name = "cmsOpcje_Kopia";
            this.cmsOpcje_Kopia.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_Kopia.Text = "Kopiuj pozycje do innego rejestru";
            this.cmsOpcje_Kopia.Click += new global::System.EventHandler(this.cmsOpcje_Kopia_Click);
            this.cmsOpcje_OkrDataZapl.Name = "cmsOpcje_OkrDataZapl";
            this.cmsOpcje_OkrDataZapl.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_OkrDataZapl.Text = "Wpisz okresy sprawozdwacze dla VAT wg dat zapłaty";
            this.cmsOpcje_OkrDataZapl.Click += new global::System.EventHandler(this.cmsOpcje_OkrDataZapl_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new global::System.Drawing.Size(396, 6);
            this.cmsOpcje_KorF.Name = "cmsOpcje_KorF";
            this.cmsOpcje_KorF.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_KorF.Text = "Pokaż korekty do danej faktury";
            this.cmsOpcje_KorF.Click += new global::System.EventHandler(this.cmsOpcje_KorF_Click);
            this.cmsOpcje_DowKsN.Name = "cmsOpcje_DowKsN";
            this.cmsOpcje_DowKsN.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_DowKsN.Text = "Pokaż korekty";
            this.cmsOpcje_DowKsN.Visible = false;
            this.cmsOpcje_DowKsN.Click += new global::System.EventHandler(this.cmsOpcje_DowKsN_Click_1);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new global::System.Drawing.Size(396, 6);
            this.cmsOpcje_Dow.Name = "cmsOpcje_Dow";
            this.cmsOpcje_Dow.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_Dow.Text = "Przypisz pozycje rejestru do dowodu księgowego";
            this.cmsOpcje_Dow.Click += new global::System.EventHandler(this.cmsOpcje_Dow_Click);
            this.cmsOpcje.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
            {
                this.cmsOpcje_PokazWizualizacjęKSeF,
                this.cmsOpcje_PokazXMLKseF,
                this.toolStripMenuItem6,
                this.cmsOpcje_PodwF,
                this.cmsOpcje_Kopia,
                this.cmsOpcje_OkrDataZapl,
                this.toolStripMenuItem1,
                this.cmsOpcje_KorF,
                this.cmsOpcje_DowKsN,
                this.toolStripMenuItem4,
                this.cmsOpcje_Dow,
                this.toolStripMenuItem3,
                this.cmsOpcje_ZamienWartosciWPolu,
                this.toolStripMenuItem5,
                this.cmsOpcje_SprawdzWKAS
            });
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new global::System.Drawing.Size(400, 296);
            this.cmsOpcje.Opening += new global::System.ComponentModel.CancelEventHandler(this.cmsOpcje_Opening);
            this.cmsOpcje_PokazWizualizacjęKSeF.Name = "cmsOpcje_PokazWizualizacjęKSeF";
            this.cmsOpcje_PokazWizualizacjęKSeF.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_PokazWizualizacjęKSeF.Text = "Pokaż wizualizację KSeF";
            this.cmsOpcje_PokazWizualizacjęKSeF.Click += new global::System.EventHandler(this.cmsOpcje_PokazWizualizacjęKSeF_Click);
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new global::System.Drawing.Size(396, 6);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new global::System.Drawing.Size(396, 6);
            this.cmsOpcje_ZamienWartosciWPolu.Name = "cmsOpcje_ZamienWartosciWPolu";
            this.cmsOpcje_ZamienWartosciWPolu.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_ZamienWartosciWPolu.Text = "Zmień wartość w polu";
            this.cmsOpcje_ZamienWartosciWPolu.Click += new global::System.EventHandler(this.cmsOpcje_ZamienWartosciWPolu_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new global::System.Drawing.Size(396, 6);
            this.cmsOpcje_SprawdzWKAS.Name = "cmsOpcje_SprawdzWKAS";
            this.cmsOpcje_SprawdzWKAS.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_SprawdzWKAS.Text = "Sprawdź zaznaczone w KAS wg daty wystawienia";
            this.cmsOpcje_SprawdzWKAS.Click += new global::System.EventHandler(this.cmsOpcje_SprawdzWKAS_Click);
            this.cmsOpcje_PokazXMLKseF.Name = "cmsOpcje_PokazXMLKseF";
            this.cmsOpcje_PokazXMLKseF.Size = new global::System.Drawing.Size(399, 24);
            this.cmsOpcje_PokazXMLKseF.Text = "Pokaż wizualizację XML faktury KSeF";
            this.cmsOpcje_PokazXMLKseF.Click += new global::System.EventHandler(this.cmsOpcje_PokazXMLKseF_Click);
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(9f, 20f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(1636, 754);
            base.Controls.Add(this.dgMain);
            base.Controls.Add(this.bindingNavi);
            base.Controls.Add(this.panTopInfo);
            this.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Margin = new global::System.Windows.Forms.Padding(4);
            base.Name = "F_RejestryVAT";
            this.Text = "Rejestry VAT";
            base.Activated += new global::System.EventHandler(this.F_RejestryVAT_Activated);
            base.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.F_RejestryVAT_FormClosed);
            base.Load += new global::System.EventHandler(this.F_RejestryVAT_Load);
            base.Shown += new global::System.EventHandler(this.F_RejestryVAT_Shown);
            base.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.F_RejestryVAT_KeyDown);
            ((global::System.ComponentModel.ISupportInitialize)this.bindingNavi).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.dgMain).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.xOkr.ResumeLayout(false);
            this.xOkr.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
