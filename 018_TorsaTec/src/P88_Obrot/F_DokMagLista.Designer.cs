namespace ElteTec
{
    partial class F_DokMagLista
    {
        /// <summary>
        /// Builds the designer layout; the form's handlers and tool strips attach here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokMagLista));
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
            this.panTop = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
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
            this.btnAdd = new System.Windows.Forms.ToolStripSplitButton();
            this.btnAddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddNewCurClient = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddFromOwnOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddFromCustOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddFromMM = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddFromBuffer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddFromP88XML = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddFromExtPlugin = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddFromRejestZak = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExport_EDI_DESADV = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport_XMLP88 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExport_ParametrEDI = new System.Windows.Forms.ToolStripMenuItem();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint_DrukujDokument = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_DrukujSpecyfikacje = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_HDI = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint_DrukujCennikDoPozDok = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint_ZestDokBezZal = new System.Windows.Forms.ToolStripMenuItem();
            this.btnWeight = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDokSprzedazy = new System.Windows.Forms.ToolStripSplitButton();
            this.btnDokSprzedazy_BiezaceWZ = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDokSprzedazy_WieleWZ = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDokSprzedazy_DoloczDoFA = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSprzedaz_PokazDokFa = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcSts = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcZatw = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcFakt = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcID_PlanProd = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcWysMail = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcDruk = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.dgcNr_Dokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcData_Wystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcWaluta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMiejDost_Akronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcZamowienie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrZamKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrAwizo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSpedytor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNr_Faktury = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrWZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMM_Nr_Mag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMM_NrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcMM_DataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwaOE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsdgMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsdgMain_StworzFaBiezaceWZ = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_StorzFaktureWieleWZMag = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_DolaczWZDoFaktury = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_OdlaczWZ = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_PokazFakture = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_PokazZalObrazy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_SepTworzenieFaktur = new System.Windows.Forms.ToolStripSeparator();
            this.cmsdgMain_PokazRejestr = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_ZaksiegujWRejestrze = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsdgMain_RozlaczDokMM = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_PolaczDokMM = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_AktualizujCenyMM = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_PrzeniesDokument = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgMain_KorektaDokumentu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsdgMain_PokazPlanProd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsdgMain_AktualizujKartotekeOfert = new System.Windows.Forms.ToolStripMenuItem();
            this.dgDetail = new System.Windows.Forms.DataGridView();
            this.dgcsLP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdIloscBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCenaPoUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWartoscCenaDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWartoscZVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdCenaEw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdWartoscEw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrPartii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcdNrZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsdgDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsdgDetail_PokazStany = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgDetail_ZmienDostawe = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgDetail_RozbijDostawe = new System.Windows.Forms.ToolStripMenuItem();
            this.panSzczegolyTop = new System.Windows.Forms.Panel();
            this.lblNrDokum = new System.Windows.Forms.Label();
            this.lblSzczegoly = new System.Windows.Forms.Label();
            this.panSuma = new System.Windows.Forms.Panel();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.gnDataGridViewCheckBoxColumn1 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.gnDataGridViewCheckBoxColumn2 = new gnCommonControls.gnDataGridViewCheckBoxColumn();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.cmsdgMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.cmsdgDetail.SuspendLayout();
            this.panSzczegolyTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.BackColor = System.Drawing.Color.LightCyan;
            this.panTop.Controls.Add(this.lblInfo);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1168, 31);
            this.panTop.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(31, 15);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Info";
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
            this.btnExport,
            this.sep4,
            this.btnFilter,
            this.btnSearch,
            this.btnExportToCSV,
            this.btnPrint,
            this.btnWeight,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.btnDokSprzedazy,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 31);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1168, 25);
            this.bindingNavi.TabIndex = 8;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(33, 22);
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
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddNew,
            this.btnAddNewCurClient,
            this.btnAddFromOwnOrder,
            this.btnAddFromCustOrder,
            this.btnAddFromMM,
            this.btnAddFromBuffer,
            this.btnAddFromRejestZak,
            this.toolStripMenuItem5,
            this.btnAddFromP88XML,
            this.btnAddFromExtPlugin});
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 22);
            this.btnAdd.Text = "Dodaj";
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnAdd_MouseEnter);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(351, 22);
            this.btnAddNew.Text = "Dodaj nowy";
            this.btnAddNew.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddNewCurClient
            // 
            this.btnAddNewCurClient.Name = "btnAddNewCurClient";
            this.btnAddNewCurClient.Size = new System.Drawing.Size(351, 22);
            this.btnAddNewCurClient.Text = "Dodaj nowy dla klienta z bieżącego dokumentu";
            this.btnAddNewCurClient.Click += new System.EventHandler(this.btnAddNewCurClient_Click);
            // 
            // btnAddFromOwnOrder
            // 
            this.btnAddFromOwnOrder.Name = "btnAddFromOwnOrder";
            this.btnAddFromOwnOrder.Size = new System.Drawing.Size(351, 22);
            this.btnAddFromOwnOrder.Text = "Dodaj nowy z zamówienia do dostawcy";
            this.btnAddFromOwnOrder.Click += new System.EventHandler(this.btnAddFromOwnOrder_Click);
            // 
            // btnAddFromCustOrder
            // 
            this.btnAddFromCustOrder.Name = "btnAddFromCustOrder";
            this.btnAddFromCustOrder.Size = new System.Drawing.Size(351, 22);
            this.btnAddFromCustOrder.Text = "Dodaj nowy z zamówienia od odbiorcy";
            this.btnAddFromCustOrder.Click += new System.EventHandler(this.btnAddFromCustOrder_Click);
            // 
            // btnAddFromMM
            // 
            this.btnAddFromMM.Name = "btnAddFromMM";
            this.btnAddFromMM.Size = new System.Drawing.Size(351, 22);
            this.btnAddFromMM.Text = "Dodaj nowy z dokumentu MM";
            this.btnAddFromMM.Click += new System.EventHandler(this.btnAddFromMM_Click);

            // 
            // btnAddFromBuffer
            // 
            this.btnAddFromBuffer.Name = "btnAddFromBuffer";
            this.btnAddFromBuffer.Size = new System.Drawing.Size(351, 22);
            this.btnAddFromBuffer.Text = "Dodaj z bufora";
            this.btnAddFromBuffer.Click += new System.EventHandler(this.btnAddFromBuffer_Click);

            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(348, 6);
            // 
            // btnAddFromP88XML
            // 
            this.btnAddFromP88XML.Name = "btnAddFromP88XML";
            this.btnAddFromP88XML.Size = new System.Drawing.Size(351, 22);
            this.btnAddFromP88XML.Text = "Importuj dokumenty P88_XML";
            this.btnAddFromP88XML.Click += new System.EventHandler(this.btnAddFromP88XML_Click);
            // 
            // btnAddFromExtPlugin
            // 
            this.btnAddFromExtPlugin.Name = "btnAddFromExtPlugin";
            this.btnAddFromExtPlugin.Size = new System.Drawing.Size(351, 22);
            this.btnAddFromExtPlugin.Text = "Importuj z innych systemów";
            this.btnAddFromExtPlugin.Click += new System.EventHandler(this.btnAddFromExtPlugin_Click);
            // 
            // btnAddFromRejestZak
            // 
            this.btnAddFromRejestZak.Name = "btnAddFromRejestZak";
            this.btnAddFromRejestZak.Size = new System.Drawing.Size(351, 22);
            this.btnAddFromRejestZak.Text = "Dodaj z rejestru zakupu";
            this.btnAddFromRejestZak.Click += new System.EventHandler(this.btnAddFromRejestZak_Click);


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
            // btnExport
            // 
            this.btnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExport_EDI_DESADV,
            this.btnExport_XMLP88,
            this.toolStripMenuItem6,
            this.btnExport_ParametrEDI});
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(32, 22);
            this.btnExport.Text = "Export EDI";
            this.btnExport.MouseEnter += new System.EventHandler(this.btnExport_MouseEnter);
            // 
            // btnExport_EDI_DESADV
            // 
            this.btnExport_EDI_DESADV.Name = "btnExport_EDI_DESADV";
            this.btnExport_EDI_DESADV.Size = new System.Drawing.Size(310, 22);
            this.btnExport_EDI_DESADV.Text = "Eksport EDI (DESADV Infinite XML)";
            this.btnExport_EDI_DESADV.Click += new System.EventHandler(this.btnExport_EDI_DESADV_Click);
            // 
            // btnExport_XMLP88
            // 
            this.btnExport_XMLP88.Name = "btnExport_XMLP88";
            this.btnExport_XMLP88.Size = new System.Drawing.Size(310, 22);
            this.btnExport_XMLP88.Text = "Eksport XML (P88)";
            this.btnExport_XMLP88.Click += new System.EventHandler(this.btnExport_XMLP88_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(307, 6);
            // 
            // btnExport_ParametrEDI
            // 
            this.btnExport_ParametrEDI.Name = "btnExport_ParametrEDI";
            this.btnExport_ParametrEDI.Size = new System.Drawing.Size(310, 22);
            this.btnExport_ParametrEDI.Text = "Ustaw parametr eksportu EDI dla klienta";
            this.btnExport_ParametrEDI.Click += new System.EventHandler(this.btnExport_ParametrEDI_Click);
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
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(23, 22);
            this.btnSearch.Text = "Wyszukaj w szczegółach";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint_DrukujDokument,
            this.btnPrint_DrukujSpecyfikacje,
            this.btnPrint_HDI,
            this.btnPrint_DrukujCennikDoPozDok,
            this.toolStripMenuItem7,
            this.btnPrint_ZestDokBezZal});
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // btnPrint_DrukujDokument
            // 
            this.btnPrint_DrukujDokument.Name = "btnPrint_DrukujDokument";
            this.btnPrint_DrukujDokument.Size = new System.Drawing.Size(319, 22);
            this.btnPrint_DrukujDokument.Text = "Drukuj dokument";
            this.btnPrint_DrukujDokument.Click += new System.EventHandler(this.btnPrint_DrukujDokument_Click);
            // 
            // btnPrint_DrukujSpecyfikacje
            // 
            this.btnPrint_DrukujSpecyfikacje.Name = "btnPrint_DrukujSpecyfikacje";
            this.btnPrint_DrukujSpecyfikacje.Size = new System.Drawing.Size(319, 22);
            this.btnPrint_DrukujSpecyfikacje.Text = "Drukuj specyfikację ilościową";
            this.btnPrint_DrukujSpecyfikacje.Click += new System.EventHandler(this.btnPrint_DrukujSpecyfikacje_Click);
            // 
            // btnPrint_HDI
            // 
            this.btnPrint_HDI.Name = "btnPrint_HDI";
            this.btnPrint_HDI.Size = new System.Drawing.Size(319, 22);
            this.btnPrint_HDI.Text = "Drukuj HDI/ŚJ";
            this.btnPrint_HDI.Click += new System.EventHandler(this.btnPrint_HDI_Click);
            // 
            // btnPrint_DrukujCennikDoPozDok
            // 
            this.btnPrint_DrukujCennikDoPozDok.Name = "btnPrint_DrukujCennikDoPozDok";
            this.btnPrint_DrukujCennikDoPozDok.Size = new System.Drawing.Size(319, 22);
            this.btnPrint_DrukujCennikDoPozDok.Text = "Drukuj cennik do pozycji dokumentu";
            this.btnPrint_DrukujCennikDoPozDok.Click += new System.EventHandler(this.btnPrint_DrukujCennikDoPozDok_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(316, 6);
            // 
            // btnPrint_ZestDokBezZal
            // 
            this.btnPrint_ZestDokBezZal.Name = "btnPrint_ZestDokBezZal";
            this.btnPrint_ZestDokBezZal.Size = new System.Drawing.Size(319, 22);
            this.btnPrint_ZestDokBezZal.Text = "Zestawienie dokumentów bez załączników";
            this.btnPrint_ZestDokBezZal.Click += new System.EventHandler(this.btnPrint_ZestDokBezZal_Click);
            // 
            // btnWeight
            // 
            this.btnWeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWeight.Image = ((System.Drawing.Image)(resources.GetObject("btnWeight.Image")));
            this.btnWeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWeight.Name = "btnWeight";
            this.btnWeight.Size = new System.Drawing.Size(23, 22);
            this.btnWeight.Text = "Waga pozycji";
            this.btnWeight.Click += new System.EventHandler(this.btnWeight_Click);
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
            // btnDokSprzedazy
            // 
            this.btnDokSprzedazy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDokSprzedazy_BiezaceWZ,
            this.btnDokSprzedazy_WieleWZ,
            this.btnDokSprzedazy_DoloczDoFA,
            this.toolStripMenuItem1,
            this.btnSprzedaz_PokazDokFa});
            this.btnDokSprzedazy.Image = ((System.Drawing.Image)(resources.GetObject("btnDokSprzedazy.Image")));
            this.btnDokSprzedazy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDokSprzedazy.Name = "btnDokSprzedazy";
            this.btnDokSprzedazy.Size = new System.Drawing.Size(246, 22);
            this.btnDokSprzedazy.Text = "Zrób / otwórz dokument sprzedaży";
            this.btnDokSprzedazy.Click += new System.EventHandler(this.btnDokSprzedazy_Click);
            this.btnDokSprzedazy.MouseEnter += new System.EventHandler(this.btnDokSprzedazy_MouseEnter);
            // 
            // btnDokSprzedazy_BiezaceWZ
            // 
            this.btnDokSprzedazy_BiezaceWZ.Name = "btnDokSprzedazy_BiezaceWZ";
            this.btnDokSprzedazy_BiezaceWZ.Size = new System.Drawing.Size(321, 22);
            this.btnDokSprzedazy_BiezaceWZ.Text = "Z bieżących WZ zaznaczonych w liście";
            this.btnDokSprzedazy_BiezaceWZ.Click += new System.EventHandler(this.btnDokSprzedazy_BiezaceWZ_Click);
            // 
            // btnDokSprzedazy_WieleWZ
            // 
            this.btnDokSprzedazy_WieleWZ.Name = "btnDokSprzedazy_WieleWZ";
            this.btnDokSprzedazy_WieleWZ.Size = new System.Drawing.Size(321, 22);
            this.btnDokSprzedazy_WieleWZ.Text = "Z wielu WZ z różnych kodów i magazynów";
            this.btnDokSprzedazy_WieleWZ.Click += new System.EventHandler(this.btnDokSprzedazy_WieleWZ_Click);
            // 
            // btnDokSprzedazy_DoloczDoFA
            // 
            this.btnDokSprzedazy_DoloczDoFA.Name = "btnDokSprzedazy_DoloczDoFA";
            this.btnDokSprzedazy_DoloczDoFA.Size = new System.Drawing.Size(321, 22);
            this.btnDokSprzedazy_DoloczDoFA.Text = "Dołącz do istniejącej faktury / paragonu";
            this.btnDokSprzedazy_DoloczDoFA.Click += new System.EventHandler(this.btnDokSprzedazy_DoloczDoFA_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(318, 6);
            // 
            // btnSprzedaz_PokazDokFa
            // 
            this.btnSprzedaz_PokazDokFa.Name = "btnSprzedaz_PokazDokFa";
            this.btnSprzedaz_PokazDokFa.Size = new System.Drawing.Size(321, 22);
            this.btnSprzedaz_PokazDokFa.Text = "Pokaż fakturę / paragon";
            this.btnSprzedaz_PokazDokFa.Click += new System.EventHandler(this.btnSprzedaz_PokazDokFa_Click);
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
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 56);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dgMain);
            this.splitContainer.Panel1.Enter += new System.EventHandler(this.splitContainer1_Panel1_Enter);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgDetail);
            this.splitContainer.Panel2.Controls.Add(this.panSzczegolyTop);
            this.splitContainer.Panel2.Controls.Add(this.panSuma);
            this.splitContainer.Panel2.Enter += new System.EventHandler(this.splitContainer1_Panel2_Enter);
            this.splitContainer.Size = new System.Drawing.Size(1168, 348);
            this.splitContainer.SplitterDistance = 159;
            this.splitContainer.TabIndex = 9;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcSts,
            this.dgcZatw,
            this.dgcFakt,
            this.dgcID_PlanProd,
            this.dgcWysMail,
            this.dgcDruk,
            this.dgcNr_Dokum,
            this.dgcData_Wystawienia,
            this.dgcIDPlatnika,
            this.dgcIDOdbiorcy,
            this.dgcNazwa_Firmy,
            this.dgcOpis,
            this.dgcWaluta,
            this.dgcMiejDost_Akronim,
            this.dgcKurs,
            this.dgcZamowienie,
            this.dgcNrZamKlienta,
            this.dgcNrAwizo,
            this.dgcSpedytor,
            this.dgcNr_Faktury,
            this.dgcNrWZ,
            this.dgcMM_Nr_Mag,
            this.dgcMM_NrDokum,
            this.dgcMM_DataWystawienia,
            this.dgcNazwaOE});
            this.dgMain.ContextMenuStrip = this.cmsdgMain;
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1168, 159);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 0;
            this.dgMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgMain_CellContentClick);
            this.dgMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgMain_CellFormatting);
            this.dgMain.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_ColumnHeaderMouseClick);
            this.dgMain.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgMain_DataBindingComplete);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcSts
            // 
            this.dgcSts.HeaderText = "Sts";
            this.dgcSts.MinimumWidth = 30;
            this.dgcSts.Name = "dgcSts";
            this.dgcSts.ReadOnly = true;
            this.dgcSts.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcSts.Width = 30;
            // 
            // dgcZatw
            // 
            this.dgcZatw.FillWeight = 30F;
            this.dgcZatw.HeaderText = "FK";
            this.dgcZatw.Name = "dgcZatw";
            this.dgcZatw.ReadOnly = true;
            this.dgcZatw.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcZatw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcZatw.Width = 30;
            // 
            // dgcFakt
            // 
            this.dgcFakt.FillWeight = 40F;
            this.dgcFakt.HeaderText = "F-a";
            this.dgcFakt.Name = "dgcFakt";
            this.dgcFakt.ReadOnly = true;
            this.dgcFakt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcFakt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcFakt.Width = 30;
            // 
            // dgcID_PlanProd
            // 
            this.dgcID_PlanProd.FillWeight = 40F;
            this.dgcID_PlanProd.HeaderText = "PP";
            this.dgcID_PlanProd.Name = "dgcID_PlanProd";
            this.dgcID_PlanProd.ReadOnly = true;
            this.dgcID_PlanProd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcID_PlanProd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgcID_PlanProd.Width = 30;
            // 
            // dgcWysMail
            // 
            this.dgcWysMail.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcWysMail.CheckedImage")));
            this.dgcWysMail.DataPropertyName = "WysMail";
            this.dgcWysMail.HeaderText = "M";
            this.dgcWysMail.Name = "dgcWysMail";
            this.dgcWysMail.NullValueImage = null;
            this.dgcWysMail.ReadOnly = true;
            this.dgcWysMail.UncheckedImage = null;
            this.dgcWysMail.Width = 30;
            // 
            // dgcDruk
            // 
            this.dgcDruk.CheckedImage = ((System.Drawing.Image)(resources.GetObject("dgcDruk.CheckedImage")));
            this.dgcDruk.DataPropertyName = "Druk";
            this.dgcDruk.HeaderText = "Dr";
            this.dgcDruk.Name = "dgcDruk";
            this.dgcDruk.NullValueImage = null;
            this.dgcDruk.ReadOnly = true;
            this.dgcDruk.UncheckedImage = null;
            this.dgcDruk.Width = 30;
            // 
            // dgcNr_Dokum
            // 
            this.dgcNr_Dokum.DataPropertyName = "NrDokum";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcNr_Dokum.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcNr_Dokum.FillWeight = 90F;
            this.dgcNr_Dokum.HeaderText = "Nr dokum.";
            this.dgcNr_Dokum.MinimumWidth = 100;
            this.dgcNr_Dokum.Name = "dgcNr_Dokum";
            this.dgcNr_Dokum.ReadOnly = true;
            this.dgcNr_Dokum.Width = 120;
            // 
            // dgcData_Wystawienia
            // 
            this.dgcData_Wystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            this.dgcData_Wystawienia.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcData_Wystawienia.FillWeight = 90F;
            this.dgcData_Wystawienia.HeaderText = "Data wyst.";
            this.dgcData_Wystawienia.MinimumWidth = 90;
            this.dgcData_Wystawienia.Name = "dgcData_Wystawienia";
            this.dgcData_Wystawienia.ReadOnly = true;
            this.dgcData_Wystawienia.Width = 90;
            // 
            // dgcIDPlatnika
            // 
            this.dgcIDPlatnika.DataPropertyName = "IDPlatnika";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDPlatnika.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcIDPlatnika.FillWeight = 90F;
            this.dgcIDPlatnika.HeaderText = "ID Płatnika";
            this.dgcIDPlatnika.MinimumWidth = 90;
            this.dgcIDPlatnika.Name = "dgcIDPlatnika";
            this.dgcIDPlatnika.ReadOnly = true;
            this.dgcIDPlatnika.Width = 90;
            // 
            // dgcIDOdbiorcy
            // 
            this.dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcIDOdbiorcy.FillWeight = 90F;
            this.dgcIDOdbiorcy.HeaderText = "ID Klienta";
            this.dgcIDOdbiorcy.MinimumWidth = 90;
            this.dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            this.dgcIDOdbiorcy.ReadOnly = true;
            this.dgcIDOdbiorcy.Width = 90;
            // 
            // dgcNazwa_Firmy
            // 
            this.dgcNazwa_Firmy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            this.dgcNazwa_Firmy.FillWeight = 150F;
            this.dgcNazwa_Firmy.HeaderText = "Nazwa klienta";
            this.dgcNazwa_Firmy.MinimumWidth = 150;
            this.dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            this.dgcNazwa_Firmy.ReadOnly = true;
            // 
            // dgcOpis
            // 
            this.dgcOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcOpis.DataPropertyName = "Opis";
            this.dgcOpis.FillWeight = 120F;
            this.dgcOpis.HeaderText = "Opis";
            this.dgcOpis.MinimumWidth = 150;
            this.dgcOpis.Name = "dgcOpis";
            this.dgcOpis.ReadOnly = true;
            // 
            // dgcWaluta
            // 
            this.dgcWaluta.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcWaluta.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcWaluta.FillWeight = 40F;
            this.dgcWaluta.HeaderText = "Wal.";
            this.dgcWaluta.Name = "dgcWaluta";
            this.dgcWaluta.ReadOnly = true;
            this.dgcWaluta.Width = 40;
            // 
            // dgcMiejDost_Akronim
            // 
            this.dgcMiejDost_Akronim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcMiejDost_Akronim.DataPropertyName = "MiejDost_Akronim";
            this.dgcMiejDost_Akronim.HeaderText = "Akronim miej. dost.";
            this.dgcMiejDost_Akronim.MinimumWidth = 100;
            this.dgcMiejDost_Akronim.Name = "dgcMiejDost_Akronim";
            this.dgcMiejDost_Akronim.ReadOnly = true;
            // 
            // dgcKurs
            // 
            this.dgcKurs.DataPropertyName = "Kurs";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            this.dgcKurs.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcKurs.FillWeight = 70F;
            this.dgcKurs.HeaderText = "Kurs";
            this.dgcKurs.Name = "dgcKurs";
            this.dgcKurs.ReadOnly = true;
            this.dgcKurs.Width = 70;
            // 
            // dgcZamowienie
            // 
            this.dgcZamowienie.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcZamowienie.DataPropertyName = "Nr";
            this.dgcZamowienie.FillWeight = 80F;
            this.dgcZamowienie.HeaderText = "Zamówienie";
            this.dgcZamowienie.MinimumWidth = 80;
            this.dgcZamowienie.Name = "dgcZamowienie";
            this.dgcZamowienie.ReadOnly = true;
            // 
            // dgcNrZamKlienta
            // 
            this.dgcNrZamKlienta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNrZamKlienta.DataPropertyName = "NrZamKlienta";
            this.dgcNrZamKlienta.HeaderText = "Nr zam. klienta";
            this.dgcNrZamKlienta.MinimumWidth = 80;
            this.dgcNrZamKlienta.Name = "dgcNrZamKlienta";
            this.dgcNrZamKlienta.ReadOnly = true;
            // 
            // dgcNrAwizo
            // 
            this.dgcNrAwizo.DataPropertyName = "NrAwizo";
            this.dgcNrAwizo.HeaderText = "Nr awizo";
            this.dgcNrAwizo.Name = "dgcNrAwizo";
            this.dgcNrAwizo.ReadOnly = true;
            this.dgcNrAwizo.Width = 140;
            // 
            // dgcSpedytor
            // 
            this.dgcSpedytor.DataPropertyName = "Spedytor_Akronim";
            this.dgcSpedytor.HeaderText = "Spedytor";
            this.dgcSpedytor.Name = "dgcSpedytor";
            this.dgcSpedytor.ReadOnly = true;
            // 
            // dgcNr_Faktury
            // 
            this.dgcNr_Faktury.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNr_Faktury.DataPropertyName = "NrFaktury";
            this.dgcNr_Faktury.FillWeight = 80F;
            this.dgcNr_Faktury.HeaderText = "Nr faktury";
            this.dgcNr_Faktury.MinimumWidth = 120;
            this.dgcNr_Faktury.Name = "dgcNr_Faktury";
            this.dgcNr_Faktury.ReadOnly = true;
            // 
            // dgcNrWZ
            // 
            this.dgcNrWZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNrWZ.DataPropertyName = "NrWZ";
            this.dgcNrWZ.FillWeight = 80F;
            this.dgcNrWZ.HeaderText = "Nr WZ dost.";
            this.dgcNrWZ.MinimumWidth = 120;
            this.dgcNrWZ.Name = "dgcNrWZ";
            this.dgcNrWZ.ReadOnly = true;
            // 
            // dgcMM_Nr_Mag
            // 
            this.dgcMM_Nr_Mag.DataPropertyName = "Nr_MagMM";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcMM_Nr_Mag.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcMM_Nr_Mag.HeaderText = "MM Nr mag.";
            this.dgcMM_Nr_Mag.Name = "dgcMM_Nr_Mag";
            this.dgcMM_Nr_Mag.ReadOnly = true;
            this.dgcMM_Nr_Mag.Width = 80;
            // 
            // dgcMM_NrDokum
            // 
            this.dgcMM_NrDokum.DataPropertyName = "NrDokumMM";
            this.dgcMM_NrDokum.HeaderText = "MM Nr dokum.";
            this.dgcMM_NrDokum.MinimumWidth = 120;
            this.dgcMM_NrDokum.Name = "dgcMM_NrDokum";
            this.dgcMM_NrDokum.ReadOnly = true;
            this.dgcMM_NrDokum.Width = 120;
            // 
            // dgcMM_DataWystawienia
            // 
            this.dgcMM_DataWystawienia.DataPropertyName = "DataWystawieniaMM";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcMM_DataWystawienia.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcMM_DataWystawienia.HeaderText = "MM Data wyst.";
            this.dgcMM_DataWystawienia.MinimumWidth = 90;
            this.dgcMM_DataWystawienia.Name = "dgcMM_DataWystawienia";
            this.dgcMM_DataWystawienia.ReadOnly = true;
            this.dgcMM_DataWystawienia.Width = 90;
            // 
            // dgcNazwaOE
            // 
            this.dgcNazwaOE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwaOE.DataPropertyName = "NazwaOE";
            this.dgcNazwaOE.HeaderText = "Nazwa OE";
            this.dgcNazwaOE.MinimumWidth = 120;
            this.dgcNazwaOE.Name = "dgcNazwaOE";
            this.dgcNazwaOE.ReadOnly = true;
            // 
            // cmsdgMain
            // 
            this.cmsdgMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsdgMain_StworzFaBiezaceWZ,
            this.cmsdgMain_StorzFaktureWieleWZMag,
            this.cmsdgMain_DolaczWZDoFaktury,
            this.cmsdgMain_OdlaczWZ,
            this.cmsdgMain_PokazFakture,
            this.cmsdgMain_PokazZalObrazy,
            this.cmsdgMain_SepTworzenieFaktur,
            this.cmsdgMain_PokazRejestr,
            this.cmsdgMain_ZaksiegujWRejestrze,
            this.toolStripMenuItem2,
            this.cmsdgMain_RozlaczDokMM,
            this.cmsdgMain_PolaczDokMM,
            this.cmsdgMain_AktualizujCenyMM,
            this.cmsdgMain_PrzeniesDokument,
            this.cmsdgMain_KorektaDokumentu,
            this.toolStripMenuItem3,
            this.cmsdgMain_PokazPlanProd,
            this.toolStripMenuItem4,
            this.cmsdgMain_AktualizujKartotekeOfert});
            this.cmsdgMain.Name = "cmsdgMain";
            this.cmsdgMain.Size = new System.Drawing.Size(396, 358);
            this.cmsdgMain.Opening += new System.ComponentModel.CancelEventHandler(this.cmsdgMain_Opening);
            // 
            // cmsdgMain_StworzFaBiezaceWZ
            // 
            this.cmsdgMain_StworzFaBiezaceWZ.Name = "cmsdgMain_StworzFaBiezaceWZ";
            this.cmsdgMain_StworzFaBiezaceWZ.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_StworzFaBiezaceWZ.Text = "Stwórz fakturę/paragon z bieżących zaznaczonych WZ ";
            this.cmsdgMain_StworzFaBiezaceWZ.Click += new System.EventHandler(this.cmsdgMain_StworzFaBiezaceWZ_Click);
            // 
            // cmsdgMain_StorzFaktureWieleWZMag
            // 
            this.cmsdgMain_StorzFaktureWieleWZMag.Name = "cmsdgMain_StorzFaktureWieleWZMag";
            this.cmsdgMain_StorzFaktureWieleWZMag.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_StorzFaktureWieleWZMag.Text = "Stwórz fakturę/paragon z wielu WZ / wielu magazynów";
            this.cmsdgMain_StorzFaktureWieleWZMag.Click += new System.EventHandler(this.cmsdgMain_StorzFaktureWieleWZMag_Click);
            // 
            // cmsdgMain_DolaczWZDoFaktury
            // 
            this.cmsdgMain_DolaczWZDoFaktury.Name = "cmsdgMain_DolaczWZDoFaktury";
            this.cmsdgMain_DolaczWZDoFaktury.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_DolaczWZDoFaktury.Text = "Dołącz WZ do istniejącej faktury/paragonu";
            this.cmsdgMain_DolaczWZDoFaktury.Click += new System.EventHandler(this.cmsdgMain_DolaczWZDoFaktury_Click);
            // 
            // cmsdgMain_OdlaczWZ
            // 
            this.cmsdgMain_OdlaczWZ.Name = "cmsdgMain_OdlaczWZ";
            this.cmsdgMain_OdlaczWZ.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_OdlaczWZ.Text = "Odłącz WZ od faktury/paragonu";
            this.cmsdgMain_OdlaczWZ.Click += new System.EventHandler(this.cmsdgMain_OdlaczWZ_Click);
            // 
            // cmsdgMain_PokazFakture
            // 
            this.cmsdgMain_PokazFakture.Enabled = false;
            this.cmsdgMain_PokazFakture.Name = "cmsdgMain_PokazFakture";
            this.cmsdgMain_PokazFakture.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_PokazFakture.Text = "Pokaż fakturę/paragon";
            this.cmsdgMain_PokazFakture.Click += new System.EventHandler(this.cmsdgMain_PokazFakture_Click);
            // 
            // cmsdgMain_PokazZalObrazy
            // 
            this.cmsdgMain_PokazZalObrazy.Name = "cmsdgMain_PokazZalObrazy";
            this.cmsdgMain_PokazZalObrazy.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_PokazZalObrazy.Text = "Pokaż załaczone obrazy";
            this.cmsdgMain_PokazZalObrazy.Click += new System.EventHandler(this.cmsdgMain_PokazZalObrazy_Click);
            // 
            // cmsdgMain_SepTworzenieFaktur
            // 
            this.cmsdgMain_SepTworzenieFaktur.Name = "cmsdgMain_SepTworzenieFaktur";
            this.cmsdgMain_SepTworzenieFaktur.Size = new System.Drawing.Size(392, 6);
            // 
            // cmsdgMain_PokazRejestr
            // 
            this.cmsdgMain_PokazRejestr.Enabled = false;
            this.cmsdgMain_PokazRejestr.Name = "cmsdgMain_PokazRejestr";
            this.cmsdgMain_PokazRejestr.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_PokazRejestr.Text = "Pokaż w rejestrze";
            this.cmsdgMain_PokazRejestr.Click += new System.EventHandler(this.cmsdgMain_PokazRejestr_Click);
            // 
            // cmsdgMain_ZaksiegujWRejestrze
            // 
            this.cmsdgMain_ZaksiegujWRejestrze.Enabled = false;
            this.cmsdgMain_ZaksiegujWRejestrze.Name = "cmsdgMain_ZaksiegujWRejestrze";
            this.cmsdgMain_ZaksiegujWRejestrze.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_ZaksiegujWRejestrze.Text = "Zaksięguj w rejestrze";
            this.cmsdgMain_ZaksiegujWRejestrze.Click += new System.EventHandler(this.cmsdgMain_ZaksiegujWRejestrze_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(392, 6);
            // 
            // cmsdgMain_RozlaczDokMM
            // 
            this.cmsdgMain_RozlaczDokMM.Enabled = false;
            this.cmsdgMain_RozlaczDokMM.Name = "cmsdgMain_RozlaczDokMM";
            this.cmsdgMain_RozlaczDokMM.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_RozlaczDokMM.Text = "Rozłącz dokumenty MM";
            this.cmsdgMain_RozlaczDokMM.Click += new System.EventHandler(this.cmsdgMain_RozlaczDokMM_Click);
            // 
            // cmsdgMain_PolaczDokMM
            // 
            this.cmsdgMain_PolaczDokMM.Enabled = false;
            this.cmsdgMain_PolaczDokMM.Name = "cmsdgMain_PolaczDokMM";
            this.cmsdgMain_PolaczDokMM.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_PolaczDokMM.Text = "Połącz dokumenty MM";
            this.cmsdgMain_PolaczDokMM.Click += new System.EventHandler(this.cmsdgMain_PolaczDokMM_Click);
            // 
            // cmsdgMain_AktualizujCenyMM
            // 
            this.cmsdgMain_AktualizujCenyMM.Enabled = false;
            this.cmsdgMain_AktualizujCenyMM.Name = "cmsdgMain_AktualizujCenyMM";
            this.cmsdgMain_AktualizujCenyMM.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_AktualizujCenyMM.Text = "Zaktualizuj ceny MM przychodowego";
            this.cmsdgMain_AktualizujCenyMM.Click += new System.EventHandler(this.cmsdgMain_AktualizujCenyMM_Click);
            // 
            // cmsdgMain_PrzeniesDokument
            // 
            this.cmsdgMain_PrzeniesDokument.Enabled = false;
            this.cmsdgMain_PrzeniesDokument.Name = "cmsdgMain_PrzeniesDokument";
            this.cmsdgMain_PrzeniesDokument.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_PrzeniesDokument.Text = "Przenieś dokument";
            this.cmsdgMain_PrzeniesDokument.Click += new System.EventHandler(this.cmsdgMain_PrzeniesDokument_Click);
            // 
            // cmsdgMain_KorektaDokumentu
            // 
            this.cmsdgMain_KorektaDokumentu.Name = "cmsdgMain_KorektaDokumentu";
            this.cmsdgMain_KorektaDokumentu.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_KorektaDokumentu.Text = "Zrób korektę dokumentu";
            this.cmsdgMain_KorektaDokumentu.Click += new System.EventHandler(this.cmsdgMain_KorektaDokumentu_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(392, 6);
            // 
            // cmsdgMain_PokazPlanProd
            // 
            this.cmsdgMain_PokazPlanProd.Enabled = false;
            this.cmsdgMain_PokazPlanProd.Name = "cmsdgMain_PokazPlanProd";
            this.cmsdgMain_PokazPlanProd.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_PokazPlanProd.Text = "Otwórz plan produkcji";
            this.cmsdgMain_PokazPlanProd.Click += new System.EventHandler(this.cmsdgMain_PokazPlanProd_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(392, 6);
            // 
            // cmsdgMain_AktualizujKartotekeOfert
            // 
            this.cmsdgMain_AktualizujKartotekeOfert.Enabled = false;
            this.cmsdgMain_AktualizujKartotekeOfert.Name = "cmsdgMain_AktualizujKartotekeOfert";
            this.cmsdgMain_AktualizujKartotekeOfert.Size = new System.Drawing.Size(395, 22);
            this.cmsdgMain_AktualizujKartotekeOfert.Text = "Zaktualizuj kartotekę ofert cenowych";
            this.cmsdgMain_AktualizujKartotekeOfert.Click += new System.EventHandler(this.cmsdgMain_AktualizujKartotekeOfert_Click);
            // 
            // dgDetail
            // 
            this.dgDetail.AllowUserToAddRows = false;
            this.dgDetail.AllowUserToDeleteRows = false;
            this.dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcsLP,
            this.dgcdWK,
            this.dgcdIndeks,
            this.dgcdNazwa,
            this.dgcdIloscBrutto,
            this.dgcdJM,
            this.dgcdVAT,
            this.dgcdCena,
            this.dgcdUpust,
            this.dgcdCenaPoUp,
            this.dgcdWartoscCenaDok,
            this.dgcdWartoscZVAT,
            this.dgcdCenaEw,
            this.dgcdWartoscEw,
            this.dgcdNrPartii,
            this.dgcdNrZlecenia});
            this.dgDetail.ContextMenuStrip = this.cmsdgDetail;
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.Location = new System.Drawing.Point(0, 26);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDetail.Size = new System.Drawing.Size(1168, 132);
            this.dgDetail.StandardTab = true;
            this.dgDetail.TabIndex = 2;
            this.dgDetail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgDetail_CellPainting);
            // 
            // dgcsLP
            // 
            this.dgcsLP.DataPropertyName = "LP";
            this.dgcsLP.HeaderText = "L.p.";
            this.dgcsLP.Name = "dgcsLP";
            this.dgcsLP.ReadOnly = true;
            this.dgcsLP.Width = 40;
            // 
            // dgcdWK
            // 
            this.dgcdWK.DataPropertyName = "WK";
            this.dgcdWK.FillWeight = 40F;
            this.dgcdWK.HeaderText = "WK";
            this.dgcdWK.Name = "dgcdWK";
            this.dgcdWK.ReadOnly = true;
            this.dgcdWK.Width = 40;
            // 
            // dgcdIndeks
            // 
            this.dgcdIndeks.DataPropertyName = "Indeks";
            this.dgcdIndeks.FillWeight = 120F;
            this.dgcdIndeks.HeaderText = "Indeks";
            this.dgcdIndeks.Name = "dgcdIndeks";
            this.dgcdIndeks.ReadOnly = true;
            this.dgcdIndeks.Width = 120;
            // 
            // dgcdNazwa
            // 
            this.dgcdNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcdNazwa.DataPropertyName = "Nazwa";
            this.dgcdNazwa.FillWeight = 150F;
            this.dgcdNazwa.HeaderText = "Nazwa";
            this.dgcdNazwa.MinimumWidth = 200;
            this.dgcdNazwa.Name = "dgcdNazwa";
            this.dgcdNazwa.ReadOnly = true;
            // 
            // dgcdIloscBrutto
            // 
            this.dgcdIloscBrutto.DataPropertyName = "Ilosc";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.dgcdIloscBrutto.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcdIloscBrutto.FillWeight = 90F;
            this.dgcdIloscBrutto.HeaderText = "Ilość";
            this.dgcdIloscBrutto.Name = "dgcdIloscBrutto";
            this.dgcdIloscBrutto.ReadOnly = true;
            this.dgcdIloscBrutto.Width = 90;
            // 
            // dgcdJM
            // 
            this.dgcdJM.DataPropertyName = "JM";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdJM.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcdJM.HeaderText = "JM";
            this.dgcdJM.Name = "dgcdJM";
            this.dgcdJM.ReadOnly = true;
            this.dgcdJM.Width = 45;
            // 
            // dgcdVAT
            // 
            this.dgcdVAT.DataPropertyName = "VAT";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcdVAT.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcdVAT.HeaderText = "VAT";
            this.dgcdVAT.Name = "dgcdVAT";
            this.dgcdVAT.ReadOnly = true;
            this.dgcdVAT.Width = 40;
            // 
            // dgcdCena
            // 
            this.dgcdCena.DataPropertyName = "CenaDok";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.dgcdCena.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcdCena.HeaderText = "Cena";
            this.dgcdCena.Name = "dgcdCena";
            this.dgcdCena.ReadOnly = true;
            this.dgcdCena.Width = 80;
            // 
            // dgcdUpust
            // 
            this.dgcdUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.dgcdUpust.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcdUpust.HeaderText = "Up %";
            this.dgcdUpust.Name = "dgcdUpust";
            this.dgcdUpust.ReadOnly = true;
            this.dgcdUpust.Width = 60;
            // 
            // dgcdCenaPoUp
            // 
            this.dgcdCenaPoUp.DataPropertyName = "CenaDokPoUp";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.dgcdCenaPoUp.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcdCenaPoUp.HeaderText = "Cena po up.";
            this.dgcdCenaPoUp.Name = "dgcdCenaPoUp";
            this.dgcdCenaPoUp.ReadOnly = true;
            this.dgcdCenaPoUp.Width = 80;
            // 
            // dgcdWartoscCenaDok
            // 
            this.dgcdWartoscCenaDok.DataPropertyName = "Wartosc";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.dgcdWartoscCenaDok.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcdWartoscCenaDok.HeaderText = "Wartość ";
            this.dgcdWartoscCenaDok.Name = "dgcdWartoscCenaDok";
            this.dgcdWartoscCenaDok.ReadOnly = true;
            this.dgcdWartoscCenaDok.Width = 90;
            // 
            // dgcdWartoscZVAT
            // 
            this.dgcdWartoscZVAT.DataPropertyName = "WartoscZVAT";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.dgcdWartoscZVAT.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcdWartoscZVAT.HeaderText = "Wartość";
            this.dgcdWartoscZVAT.Name = "dgcdWartoscZVAT";
            this.dgcdWartoscZVAT.ReadOnly = true;
            this.dgcdWartoscZVAT.Width = 90;
            // 
            // dgcdCenaEw
            // 
            this.dgcdCenaEw.DataPropertyName = "CenaEwid";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.dgcdCenaEw.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcdCenaEw.HeaderText = "Cena ew.";
            this.dgcdCenaEw.Name = "dgcdCenaEw";
            this.dgcdCenaEw.ReadOnly = true;
            this.dgcdCenaEw.Width = 80;
            // 
            // dgcdWartoscEw
            // 
            this.dgcdWartoscEw.DataPropertyName = "WartoscEwid";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.dgcdWartoscEw.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcdWartoscEw.HeaderText = "Wartość ew.";
            this.dgcdWartoscEw.Name = "dgcdWartoscEw";
            this.dgcdWartoscEw.ReadOnly = true;
            this.dgcdWartoscEw.Width = 90;
            // 
            // dgcdNrPartii
            // 
            this.dgcdNrPartii.DataPropertyName = "NrPartii";
            this.dgcdNrPartii.HeaderText = "Nr partii";
            this.dgcdNrPartii.Name = "dgcdNrPartii";
            this.dgcdNrPartii.ReadOnly = true;
            // 
            // dgcdNrZlecenia
            // 
            this.dgcdNrZlecenia.DataPropertyName = "NrZlecenia";
            this.dgcdNrZlecenia.HeaderText = "Nr zlecenia";
            this.dgcdNrZlecenia.Name = "dgcdNrZlecenia";
            this.dgcdNrZlecenia.ReadOnly = true;
            // 
            // cmsdgDetail
            // 
            this.cmsdgDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsdgDetail_PokazStany,
            this.cmsdgDetail_ZmienDostawe,
            this.cmsdgDetail_RozbijDostawe});
            this.cmsdgDetail.Name = "cmsdgDetail";
            this.cmsdgDetail.Size = new System.Drawing.Size(243, 70);
            this.cmsdgDetail.Opening += new System.ComponentModel.CancelEventHandler(this.cmsdgDetail_Opening);
            // 
            // cmsdgDetail_PokazStany
            // 
            this.cmsdgDetail_PokazStany.Name = "cmsdgDetail_PokazStany";
            this.cmsdgDetail_PokazStany.Size = new System.Drawing.Size(242, 22);
            this.cmsdgDetail_PokazStany.Text = "Pokaż stany i obroty indeksu";
            this.cmsdgDetail_PokazStany.Click += new System.EventHandler(this.cmsdgDetail_PokazStany_Click);
            // 
            // cmsdgDetail_ZmienDostawe
            // 
            this.cmsdgDetail_ZmienDostawe.Name = "cmsdgDetail_ZmienDostawe";
            this.cmsdgDetail_ZmienDostawe.Size = new System.Drawing.Size(242, 22);
            this.cmsdgDetail_ZmienDostawe.Text = "Zmień dostawę";
            this.cmsdgDetail_ZmienDostawe.Click += new System.EventHandler(this.cmsdgDetail_ZmienDostawe_Click);
            // 
            // cmsdgDetail_RozbijDostawe
            // 
            this.cmsdgDetail_RozbijDostawe.Name = "cmsdgDetail_RozbijDostawe";
            this.cmsdgDetail_RozbijDostawe.Size = new System.Drawing.Size(242, 22);
            this.cmsdgDetail_RozbijDostawe.Text = "Rozbij dostawę";
            this.cmsdgDetail_RozbijDostawe.Click += new System.EventHandler(this.cmsdgDetail_RozbijDostawe_Click);
            // 
            // panSzczegolyTop
            // 
            this.panSzczegolyTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panSzczegolyTop.Controls.Add(this.lblNrDokum);
            this.panSzczegolyTop.Controls.Add(this.lblSzczegoly);
            this.panSzczegolyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSzczegolyTop.Location = new System.Drawing.Point(0, 0);
            this.panSzczegolyTop.Name = "panSzczegolyTop";
            this.panSzczegolyTop.Size = new System.Drawing.Size(1168, 26);
            this.panSzczegolyTop.TabIndex = 1;
            // 
            // lblNrDokum
            // 
            this.lblNrDokum.AutoSize = true;
            this.lblNrDokum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNrDokum.Location = new System.Drawing.Point(160, 8);
            this.lblNrDokum.Name = "lblNrDokum";
            this.lblNrDokum.Size = new System.Drawing.Size(11, 15);
            this.lblNrDokum.TabIndex = 3;
            this.lblNrDokum.Text = ".";
            // 
            // lblSzczegoly
            // 
            this.lblSzczegoly.AutoSize = true;
            this.lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSzczegoly.Location = new System.Drawing.Point(3, 8);
            this.lblSzczegoly.Name = "lblSzczegoly";
            this.lblSzczegoly.Size = new System.Drawing.Size(154, 15);
            this.lblSzczegoly.TabIndex = 2;
            this.lblSzczegoly.Text = "Szczegóły dokumentu: ";
            // 
            // panSuma
            // 
            this.panSuma.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSuma.Location = new System.Drawing.Point(0, 158);
            this.panSuma.Margin = new System.Windows.Forms.Padding(0);
            this.panSuma.Name = "panSuma";
            this.panSuma.Size = new System.Drawing.Size(1168, 27);
            this.panSuma.TabIndex = 3;
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Empty");
            this.imgList.Images.SetKeyName(1, "Link");
            this.imgList.Images.SetKeyName(2, "LinkBreak");
            this.imgList.Images.SetKeyName(3, "Lock");
            this.imgList.Images.SetKeyName(4, "RedMark");
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            this.gnDataGridViewCheckBoxColumn1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn1.DataPropertyName = "WysMail";
            this.gnDataGridViewCheckBoxColumn1.HeaderText = "M";
            this.gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            this.gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn1.UncheckedImage = null;
            this.gnDataGridViewCheckBoxColumn1.Width = 30;
            // 
            // gnDataGridViewCheckBoxColumn2
            // 
            this.gnDataGridViewCheckBoxColumn2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("gnDataGridViewCheckBoxColumn2.CheckedImage")));
            this.gnDataGridViewCheckBoxColumn2.DataPropertyName = "Druk";
            this.gnDataGridViewCheckBoxColumn2.HeaderText = "Dr";
            this.gnDataGridViewCheckBoxColumn2.Name = "gnDataGridViewCheckBoxColumn2";
            this.gnDataGridViewCheckBoxColumn2.NullValueImage = null;
            this.gnDataGridViewCheckBoxColumn2.UncheckedImage = null;
            this.gnDataGridViewCheckBoxColumn2.Width = 30;
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(32, 19);
            // 
            // F_DokMagLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1168, 404);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_DokMagLista";
            this.Text = "Lista dokumentów magazynowych";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_DokMagLista_FormClosed);
            this.Load += new System.EventHandler(this.F_DokMagLista_Load);
            this.Shown += new System.EventHandler(this.F_DokMagLista_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_DokMagLista_KeyDown);
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.cmsdgMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.cmsdgDetail.ResumeLayout(false);
            this.panSzczegolyTop.ResumeLayout(false);
            this.panSzczegolyTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
