namespace TorsaTec
{
    public partial class F_Zamowienia
    {

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Zamowienia));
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
            tbImportXML = new System.Windows.Forms.ToolStripSplitButton();
            tbImportXML_EDI = new System.Windows.Forms.ToolStripMenuItem();
            btnImport_P88XML = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            tbImport_Wtyczka = new System.Windows.Forms.ToolStripMenuItem();
            tbImportXML_Allegro = new System.Windows.Forms.ToolStripMenuItem();
            btnExport = new System.Windows.Forms.ToolStripSplitButton();
            btnExport_RENRONEX = new System.Windows.Forms.ToolStripMenuItem();
            sep4 = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnSearch = new System.Windows.Forms.ToolStripButton();
            btnView = new System.Windows.Forms.ToolStripButton();
            btnExportTo = new System.Windows.Forms.ToolStripSplitButton();
            btnExportTo_CSV = new System.Windows.Forms.ToolStripMenuItem();
            btnExportTo_XLSX = new System.Windows.Forms.ToolStripMenuItem();
            btnGridSetting = new System.Windows.Forms.ToolStripDropDownButton();
            btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            btnPrint_DrukujBiezZam = new System.Windows.Forms.ToolStripMenuItem();
            btnPrint_WykazZamowien = new System.Windows.Forms.ToolStripMenuItem();
            btnPrint_WykazZamDoReal = new System.Windows.Forms.ToolStripMenuItem();
            btnPrint_WykazZamDoRealNaDzien = new System.Windows.Forms.ToolStripMenuItem();
            btnPrint_ZamowieniaIndeksami = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            btnPrint_AnalizaCzasuReal = new System.Windows.Forms.ToolStripMenuItem();
            btnWeight = new System.Windows.Forms.ToolStripButton();
            sep5 = new System.Windows.Forms.ToolStripSeparator();
            btnExit = new System.Windows.Forms.ToolStripButton();
            sep6 = new System.Windows.Forms.ToolStripSeparator();
            btnOpcje = new System.Windows.Forms.ToolStripSplitButton();
            btnOpcje_ZmienStatusNaZreal = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            btnOpcje_NaniesWydanieZZamowienia = new System.Windows.Forms.ToolStripMenuItem();
            btnOpcje_NaliczWydanieZWz = new System.Windows.Forms.ToolStripMenuItem();
            btn_NaliczWydanieZWZZlecenia = new System.Windows.Forms.ToolStripMenuItem();
            btnOpcje_NaliczWydanieZFa = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            btnOpcje_ZrobWZZZamowienia = new System.Windows.Forms.ToolStripMenuItem();
            btnOpcje_ZrobWZZZamowieniaBuf = new System.Windows.Forms.ToolStripMenuItem();
            btnOpcje_ZrobFakturęZZamowienia = new System.Windows.Forms.ToolStripMenuItem();
            btnOpcje_ZrobProforme = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            btnOpcje_DodajDoPP = new System.Windows.Forms.ToolStripMenuItem();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            btnSettings = new System.Windows.Forms.ToolStripDropDownButton();
            btnSettings_WlaczWysylajPowiadomienia = new System.Windows.Forms.ToolStripMenuItem();
            btnSettings_EditTemplate = new System.Windows.Forms.ToolStripMenuItem();
            btnSettings_SetRules = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            btnSettings_UwagiNaFa = new System.Windows.Forms.ToolStripMenuItem();
            btnSaveColumnOrder = new System.Windows.Forms.ToolStripSplitButton();
            btnSaveColumnOrder_Save = new System.Windows.Forms.ToolStripMenuItem();
            btnSaveColumnOrder_Reset = new System.Windows.Forms.ToolStripMenuItem();
            dtpCurrentDate = new System.Windows.Forms.DateTimePicker();
            dlgOpen = new System.Windows.Forms.OpenFileDialog();
            splitCont = new System.Windows.Forms.SplitContainer();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrZamKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcStatusNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDPlatnika = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcPlatnik_Akronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWymFakt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa_Firmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcOdbiorca_Akronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcOdbiorca_Ulica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTrasa_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDMiejscaDost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMiejDost_Akronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMiejDost_Region = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMiejDost_Miasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcMiejDost_Obszar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcSymbWl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcSpedytor_Akronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcTerminReal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataPotwReal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataZak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWartNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscPalet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWaga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgDetail = new System.Windows.Forms.DataGridView();
            dgcdet_Nr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcd_NrZamKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcd_NazwaStatusu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcd_DataZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcd_Akronim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcd_NazwaFirmy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcPozZam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscZamawiana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscZrealizowana = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeksKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIloscKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcCenaZbytuNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUpustProcent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcCenaRealNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWartoscNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWartoscBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetTerminRealizacji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdetPotwDataReal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdWaga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdKodDok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cmsdgDetail = new System.Windows.Forms.ContextMenuStrip(components);
            cmsdgMain_ZapotrzebowanieNaWyrob = new System.Windows.Forms.ToolStripMenuItem();
            cmsdgDetail_ZapotrzMatRec = new System.Windows.Forms.ToolStripMenuItem();
            panSuma = new System.Windows.Forms.Panel();
            panInfo = new System.Windows.Forms.Panel();
            lblNrZam = new System.Windows.Forms.Label();
            lblSzczegolyZamowienia = new System.Windows.Forms.Label();
            imgList = new System.Windows.Forms.ImageList(components);
            cmsdgMain = new System.Windows.Forms.ContextMenuStrip(components);
            cmsdgMain_PokazWBuforze = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            cmsdgMain_ZmienStatus = new System.Windows.Forms.ToolStripMenuItem();
            cmsdgMain_ZmienStatus_Anuluj = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            panTopMain = new System.Windows.Forms.Panel();
            cbStanZamowienia = new gnCommonControls.gnComboBoxCtrl();
            lblPokaz = new System.Windows.Forms.Label();
            lblWindowsInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitCont).BeginInit();
            splitCont.Panel1.SuspendLayout();
            splitCont.Panel2.SuspendLayout();
            splitCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
            cmsdgDetail.SuspendLayout();
            panInfo.SuspendLayout();
            cmsdgMain.SuspendLayout();
            panTopMain.SuspendLayout();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, tbImportXML, btnExport, sep4, btnFilter, btnSearch, btnView, btnExportTo, btnGridSetting, btnPrint, btnWeight, sep5, btnExit, sep6, btnOpcje, btnRefresh, btnSettings, btnSaveColumnOrder });
            bindingNavi.Location = new System.Drawing.Point(0, 37);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1066, 26);
            bindingNavi.TabIndex = 1;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(35, 23);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 23);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 23);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(50, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 26);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 23);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 23);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 26);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(23, 23);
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
            btnEdit.Size = new System.Drawing.Size(23, 23);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 23);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // tbImportXML
            // 
            tbImportXML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tbImportXML.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tbImportXML_EDI, btnImport_P88XML, toolStripMenuItem5, tbImport_Wtyczka, tbImportXML_Allegro });
            tbImportXML.Image = (System.Drawing.Image)resources.GetObject("tbImportXML.Image");
            tbImportXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbImportXML.Name = "tbImportXML";
            tbImportXML.Size = new System.Drawing.Size(32, 23);
            tbImportXML.Text = "Import XML Edi";
            // 
            // tbImportXML_EDI
            // 
            tbImportXML_EDI.Name = "tbImportXML_EDI";
            tbImportXML_EDI.Size = new System.Drawing.Size(201, 24);
            tbImportXML_EDI.Text = "Import EDI XML";
            tbImportXML_EDI.Click += tbImportXML_EDI_Click;
            // 
            // btnImport_P88XML
            // 
            btnImport_P88XML.Name = "btnImport_P88XML";
            btnImport_P88XML.Size = new System.Drawing.Size(201, 24);
            btnImport_P88XML.Text = "Import RENRONEX XML";
            btnImport_P88XML.Click += btnImport_P88XML_Click;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(198, 6);
            // 
            // tbImport_Wtyczka
            // 
            tbImport_Wtyczka.Name = "tbImport_Wtyczka";
            tbImport_Wtyczka.Size = new System.Drawing.Size(201, 24);
            tbImport_Wtyczka.Text = "Zewnętrzna wtyczka";
            // 
            // tbImportXML_Allegro
            // 
            tbImportXML_Allegro.Name = "tbImportXML_Allegro";
            tbImportXML_Allegro.Size = new System.Drawing.Size(201, 24);
            tbImportXML_Allegro.Text = "Import Allegro";
            tbImportXML_Allegro.Visible = false;
            tbImportXML_Allegro.Click += tbImportXML_Allegro_Click;
            // 
            // btnExport
            // 
            btnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnExport_RENRONEX });
            btnExport.Image = (System.Drawing.Image)resources.GetObject("btnExport.Image");
            btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(32, 23);
            btnExport.Text = "Export ";
            btnExport.MouseEnter += btnExport_MouseEnter;
            // 
            // btnExport_RENRONEX
            // 
            btnExport_RENRONEX.Name = "btnExport_RENRONEX";
            btnExport_RENRONEX.Size = new System.Drawing.Size(184, 24);
            btnExport_RENRONEX.Text = "Eksport RENRONEX XML";
            btnExport_RENRONEX.Click += btnExport_RENRONEX_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 26);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 23);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnSearch
            // 
            btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearch.Image = (System.Drawing.Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(23, 23);
            btnSearch.Text = "Wyszukaj w szczegółach";
            btnSearch.Click += btnSearch_Click;
            // 
            // btnView
            // 
            btnView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnView.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnView.Name = "btnView";
            btnView.Size = new System.Drawing.Size(23, 23);
            btnView.Text = "Widok";
            btnView.Click += btnView_Click;
            // 
            // btnExportTo
            // 
            btnExportTo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnExportTo_CSV, btnExportTo_XLSX });
            btnExportTo.Image = (System.Drawing.Image)resources.GetObject("btnExportTo.Image");
            btnExportTo.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportTo.Name = "btnExportTo";
            btnExportTo.Size = new System.Drawing.Size(32, 23);
            btnExportTo.Text = "Eksportuj dane do CSV";
            btnExportTo.MouseHover += btnExportTo_MouseHover;
            // 
            // btnExportTo_CSV
            // 
            btnExportTo_CSV.Name = "btnExportTo_CSV";
            btnExportTo_CSV.Size = new System.Drawing.Size(180, 24);
            btnExportTo_CSV.Text = "Do CSV";
            btnExportTo_CSV.Click += btnExportTo_CSV_Click;
            // 
            // btnExportTo_XLSX
            // 
            btnExportTo_XLSX.Name = "btnExportTo_XLSX";
            btnExportTo_XLSX.Size = new System.Drawing.Size(180, 24);
            btnExportTo_XLSX.Text = "Do Excel (xlsx)";
            btnExportTo_XLSX.Visible = false;
            btnExportTo_XLSX.Click += btnExportTo_XLSX_Click;
            // 
            // btnGridSetting
            // 
            btnGridSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnGridSetting.Image = (System.Drawing.Image)resources.GetObject("btnGridSetting.Image");
            btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnGridSetting.Name = "btnGridSetting";
            btnGridSetting.Size = new System.Drawing.Size(29, 23);
            btnGridSetting.Text = "Ukryj/pokaż kolumny";
            btnGridSetting.MouseEnter += btnGridSetting_MouseEnter;
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrint_DrukujBiezZam, btnPrint_WykazZamowien, btnPrint_WykazZamDoReal, btnPrint_WykazZamDoRealNaDzien, btnPrint_ZamowieniaIndeksami, toolStripMenuItem3, btnPrint_AnalizaCzasuReal });
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(32, 23);
            btnPrint.Text = "Drukuj";
            btnPrint.MouseEnter += btnPrint_MouseEnter;
            // 
            // btnPrint_DrukujBiezZam
            // 
            btnPrint_DrukujBiezZam.Name = "btnPrint_DrukujBiezZam";
            btnPrint_DrukujBiezZam.Size = new System.Drawing.Size(401, 24);
            btnPrint_DrukujBiezZam.Text = "Drukuj bieżące zamówienie";
            btnPrint_DrukujBiezZam.Click += btnPrint_DrukujBiezZam_Click;
            // 
            // btnPrint_WykazZamowien
            // 
            btnPrint_WykazZamowien.Name = "btnPrint_WykazZamowien";
            btnPrint_WykazZamowien.Size = new System.Drawing.Size(401, 24);
            btnPrint_WykazZamowien.Text = "Wykaz zamówień wg terminu realizacji";
            btnPrint_WykazZamowien.Click += btnPrint_WykazZamowien_Click;
            // 
            // btnPrint_WykazZamDoReal
            // 
            btnPrint_WykazZamDoReal.Name = "btnPrint_WykazZamDoReal";
            btnPrint_WykazZamDoReal.Size = new System.Drawing.Size(401, 24);
            btnPrint_WykazZamDoReal.Text = "Wykaz zamówień oczekujących do realizacji w okresie";
            btnPrint_WykazZamDoReal.Click += btnPrint_WykazZamDoReal_Click;
            // 
            // btnPrint_WykazZamDoRealNaDzien
            // 
            btnPrint_WykazZamDoRealNaDzien.Name = "btnPrint_WykazZamDoRealNaDzien";
            btnPrint_WykazZamDoRealNaDzien.Size = new System.Drawing.Size(401, 24);
            btnPrint_WykazZamDoRealNaDzien.Text = "Wykaz zamówień do realizacji";
            btnPrint_WykazZamDoRealNaDzien.Click += btnPrint_WykazZamDoRealNaDzien_Click;
            // 
            // btnPrint_ZamowieniaIndeksami
            // 
            btnPrint_ZamowieniaIndeksami.Name = "btnPrint_ZamowieniaIndeksami";
            btnPrint_ZamowieniaIndeksami.Size = new System.Drawing.Size(401, 24);
            btnPrint_ZamowieniaIndeksami.Text = "Zamówienia indeksami w okresie";
            btnPrint_ZamowieniaIndeksami.Click += btnPrint_ZamowieniaIndeksami_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(398, 6);
            // 
            // btnPrint_AnalizaCzasuReal
            // 
            btnPrint_AnalizaCzasuReal.Name = "btnPrint_AnalizaCzasuReal";
            btnPrint_AnalizaCzasuReal.Size = new System.Drawing.Size(401, 24);
            btnPrint_AnalizaCzasuReal.Text = "Analiza czasu realizacji";
            btnPrint_AnalizaCzasuReal.Click += btnPrint_AnalizaCzasuReal_Click;
            // 
            // btnWeight
            // 
            btnWeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnWeight.Image = (System.Drawing.Image)resources.GetObject("btnWeight.Image");
            btnWeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnWeight.Name = "btnWeight";
            btnWeight.Size = new System.Drawing.Size(23, 23);
            btnWeight.Text = "Waga pozycji";
            btnWeight.Click += btnWeight_Click;
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new System.Drawing.Size(6, 26);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 23);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 26);
            // 
            // btnOpcje
            // 
            btnOpcje.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            btnOpcje.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnOpcje_ZmienStatusNaZreal, toolStripMenuItem1, btnOpcje_NaniesWydanieZZamowienia, btnOpcje_NaliczWydanieZWz, btn_NaliczWydanieZWZZlecenia, btnOpcje_NaliczWydanieZFa, toolStripMenuItem2, btnOpcje_ZrobWZZZamowienia, btnOpcje_ZrobWZZZamowieniaBuf, btnOpcje_ZrobFakturęZZamowienia, btnOpcje_ZrobProforme, toolStripMenuItem6, btnOpcje_DodajDoPP });
            btnOpcje.Image = (System.Drawing.Image)resources.GetObject("btnOpcje.Image");
            btnOpcje.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnOpcje.Name = "btnOpcje";
            btnOpcje.Size = new System.Drawing.Size(60, 23);
            btnOpcje.Text = "Opcje";
            btnOpcje.DropDownOpening += btnOpcje_DropDownOpening;
            btnOpcje.MouseEnter += btnOpcje_MouseEnter;
            // 
            // btnOpcje_ZmienStatusNaZreal
            // 
            btnOpcje_ZmienStatusNaZreal.Name = "btnOpcje_ZmienStatusNaZreal";
            btnOpcje_ZmienStatusNaZreal.Size = new System.Drawing.Size(583, 24);
            btnOpcje_ZmienStatusNaZreal.Text = "Zmień status na zrealizowane dla ilość zam. = ilość zreal.";
            btnOpcje_ZmienStatusNaZreal.Click += btnOpcje_ZmienStatusNaZreal_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(580, 6);
            // 
            // btnOpcje_NaniesWydanieZZamowienia
            // 
            btnOpcje_NaniesWydanieZZamowienia.Name = "btnOpcje_NaniesWydanieZZamowienia";
            btnOpcje_NaniesWydanieZZamowienia.Size = new System.Drawing.Size(583, 24);
            btnOpcje_NaniesWydanieZZamowienia.Text = "Nanieś wydanie = ilość zamówiona dla zaznaczonych";
            btnOpcje_NaniesWydanieZZamowienia.Click += btnOpcje_NaniesWydanieZZamowienia_Click;
            // 
            // btnOpcje_NaliczWydanieZWz
            // 
            btnOpcje_NaliczWydanieZWz.Name = "btnOpcje_NaliczWydanieZWz";
            btnOpcje_NaliczWydanieZWz.Size = new System.Drawing.Size(583, 24);
            btnOpcje_NaliczWydanieZWz.Text = "Nalicz wydania z dokumentów WZ z numerem zamówienia dla zaznaczonych";
            btnOpcje_NaliczWydanieZWz.Click += btnOpcje_NaliczWydanieZWz_Click;
            // 
            // btn_NaliczWydanieZWZZlecenia
            // 
            btn_NaliczWydanieZWZZlecenia.Name = "btn_NaliczWydanieZWZZlecenia";
            btn_NaliczWydanieZWZZlecenia.Size = new System.Drawing.Size(583, 24);
            btn_NaliczWydanieZWZZlecenia.Text = "Nalicz wydania z dokumentów WZ z nr zlecenia = nr zamówienia";
            btn_NaliczWydanieZWZZlecenia.Click += btn_NaliczWydanieZWZZlecenia_Click;
            // 
            // btnOpcje_NaliczWydanieZFa
            // 
            btnOpcje_NaliczWydanieZFa.Name = "btnOpcje_NaliczWydanieZFa";
            btnOpcje_NaliczWydanieZFa.Size = new System.Drawing.Size(583, 24);
            btnOpcje_NaliczWydanieZFa.Text = "Nalicz wydania z dokumentów sprzedaży z numerem zamówienia dla zaznaczonych";
            btnOpcje_NaliczWydanieZFa.Click += btnOpcje_NaliczWydanieZFa_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(580, 6);
            // 
            // btnOpcje_ZrobWZZZamowienia
            // 
            btnOpcje_ZrobWZZZamowienia.Name = "btnOpcje_ZrobWZZZamowienia";
            btnOpcje_ZrobWZZZamowienia.Size = new System.Drawing.Size(583, 24);
            btnOpcje_ZrobWZZZamowienia.Text = "Zrób WZ z zamówienia";
            btnOpcje_ZrobWZZZamowienia.Click += btnOpcje_ZrobWZZZamowienia_Click;
            // 
            // btnOpcje_ZrobWZZZamowieniaBuf
            // 
            btnOpcje_ZrobWZZZamowieniaBuf.Name = "btnOpcje_ZrobWZZZamowieniaBuf";
            btnOpcje_ZrobWZZZamowieniaBuf.Size = new System.Drawing.Size(583, 24);
            btnOpcje_ZrobWZZZamowieniaBuf.Text = "Zrób WZ z zamówienia na podstawie danych w buforze";
            btnOpcje_ZrobWZZZamowieniaBuf.Click += btnOpcje_ZrobWZZZamowieniaBuf_Click;
            // 
            // btnOpcje_ZrobFakturęZZamowienia
            // 
            btnOpcje_ZrobFakturęZZamowienia.Name = "btnOpcje_ZrobFakturęZZamowienia";
            btnOpcje_ZrobFakturęZZamowienia.Size = new System.Drawing.Size(583, 24);
            btnOpcje_ZrobFakturęZZamowienia.Text = "Zrób fakturę/paragon z zamówienia w bieżącym magazynie";
            btnOpcje_ZrobFakturęZZamowienia.Click += btnOpcje_ZrobFakturęZZamowienia_Click;
            // 
            // btnOpcje_ZrobProforme
            // 
            btnOpcje_ZrobProforme.Name = "btnOpcje_ZrobProforme";
            btnOpcje_ZrobProforme.Size = new System.Drawing.Size(583, 24);
            btnOpcje_ZrobProforme.Text = "Zrób fakturę PROFORMA w bieżącym magazynie";
            btnOpcje_ZrobProforme.Click += btnOpcje_ZrobProforme_Click;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(580, 6);
            // 
            // btnOpcje_DodajDoPP
            // 
            btnOpcje_DodajDoPP.Name = "btnOpcje_DodajDoPP";
            btnOpcje_DodajDoPP.Size = new System.Drawing.Size(583, 24);
            btnOpcje_DodajDoPP.Text = "Dodaj do planu produkcji";
            btnOpcje_DodajDoPP.Click += btnOpcje_DodajDoPP_Click;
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
            // btnSettings
            // 
            btnSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnSettings_WlaczWysylajPowiadomienia, btnSettings_EditTemplate, btnSettings_SetRules, toolStripMenuItem8, btnSettings_UwagiNaFa });
            btnSettings.Image = (System.Drawing.Image)resources.GetObject("btnSettings.Image");
            btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSettings.Name = "btnSettings";
            btnSettings.Size = new System.Drawing.Size(29, 23);
            btnSettings.Text = "Ustawienia";
            btnSettings.MouseEnter += btnSettings_MouseEnter;
            // 
            // btnSettings_WlaczWysylajPowiadomienia
            // 
            btnSettings_WlaczWysylajPowiadomienia.CheckOnClick = true;
            btnSettings_WlaczWysylajPowiadomienia.Name = "btnSettings_WlaczWysylajPowiadomienia";
            btnSettings_WlaczWysylajPowiadomienia.Size = new System.Drawing.Size(384, 24);
            btnSettings_WlaczWysylajPowiadomienia.Tag = "optNoAddW";
            btnSettings_WlaczWysylajPowiadomienia.Text = "Włącz wysyłanie powiadomień o zamówieniu";
            btnSettings_WlaczWysylajPowiadomienia.Click += btnSettings_WlaczWysylajPowiadomienia_Click;
            // 
            // btnSettings_EditTemplate
            // 
            btnSettings_EditTemplate.Name = "btnSettings_EditTemplate";
            btnSettings_EditTemplate.Size = new System.Drawing.Size(384, 24);
            btnSettings_EditTemplate.Text = "Edytuj szablon";
            btnSettings_EditTemplate.Click += btnSettings_EditTemplate_Click;
            // 
            // btnSettings_SetRules
            // 
            btnSettings_SetRules.Name = "btnSettings_SetRules";
            btnSettings_SetRules.Size = new System.Drawing.Size(384, 24);
            btnSettings_SetRules.Text = "Ustaw dodatkowe warunki wysyłki powiadomienia";
            btnSettings_SetRules.Click += btnSettings_SetRules_Click;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(381, 6);
            // 
            // btnSettings_UwagiNaFa
            // 
            btnSettings_UwagiNaFa.CheckOnClick = true;
            btnSettings_UwagiNaFa.Name = "btnSettings_UwagiNaFa";
            btnSettings_UwagiNaFa.Size = new System.Drawing.Size(384, 24);
            btnSettings_UwagiNaFa.Text = "Przenoś uwagi na opis faktury";
            btnSettings_UwagiNaFa.Click += btnSettings_UwagiNaFa_Click;
            // 
            // btnSaveColumnOrder
            // 
            btnSaveColumnOrder.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnSaveColumnOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSaveColumnOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnSaveColumnOrder_Save, btnSaveColumnOrder_Reset });
            btnSaveColumnOrder.Image = (System.Drawing.Image)resources.GetObject("btnSaveColumnOrder.Image");
            btnSaveColumnOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSaveColumnOrder.Name = "btnSaveColumnOrder";
            btnSaveColumnOrder.Size = new System.Drawing.Size(32, 23);
            btnSaveColumnOrder.Text = "Zapisz kolejność i szerokość kolumn";
            btnSaveColumnOrder.ToolTipText = "Zapamiętaj szerokość i kolejność";
            // 
            // btnSaveColumnOrder_Save
            // 
            btnSaveColumnOrder_Save.Name = "btnSaveColumnOrder_Save";
            btnSaveColumnOrder_Save.Size = new System.Drawing.Size(275, 24);
            btnSaveColumnOrder_Save.Text = "Zapamiętaj kolejność i szerokość";
            btnSaveColumnOrder_Save.Click += btnSaveColumnOrder_Save_Click;
            // 
            // btnSaveColumnOrder_Reset
            // 
            btnSaveColumnOrder_Reset.Name = "btnSaveColumnOrder_Reset";
            btnSaveColumnOrder_Reset.Size = new System.Drawing.Size(275, 24);
            btnSaveColumnOrder_Reset.Text = "Resetuj kolejność";
            btnSaveColumnOrder_Reset.Click += btnSaveColumnOrder_Reset_Click;
            // 
            // dtpCurrentDate
            // 
            dtpCurrentDate.CustomFormat = "dd-MM-yyyy";
            dtpCurrentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            dtpCurrentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpCurrentDate.Location = new System.Drawing.Point(248, 8);
            dtpCurrentDate.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            dtpCurrentDate.Name = "dtpCurrentDate";
            dtpCurrentDate.Size = new System.Drawing.Size(115, 21);
            dtpCurrentDate.TabIndex = 1;
            dtpCurrentDate.KeyDown += dtpCurrentDate_KeyDown;
            dtpCurrentDate.Leave += dtpCurrentDate_Leave;
            // 
            // dlgOpen
            // 
            dlgOpen.FileOk += dlgOpen_FileOk;
            // 
            // splitCont
            // 
            splitCont.Dock = System.Windows.Forms.DockStyle.Fill;
            splitCont.Location = new System.Drawing.Point(0, 63);
            splitCont.Name = "splitCont";
            splitCont.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitCont.Panel1
            // 
            splitCont.Panel1.Controls.Add(dgMain);
            splitCont.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitCont.Panel2
            // 
            splitCont.Panel2.Controls.Add(dgDetail);
            splitCont.Panel2.Controls.Add(panSuma);
            splitCont.Panel2.Controls.Add(panInfo);
            splitCont.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            splitCont.Size = new System.Drawing.Size(1066, 475);
            splitCont.SplitterDistance = 244;
            splitCont.SplitterWidth = 5;
            splitCont.TabIndex = 5;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.AllowUserToOrderColumns = true;
            dgMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcUID, dgcNr, dgcNrZamKlienta, dgcStatusNazwa, dgcIDPlatnika, dgcPlatnik_Akronim, dgcWymFakt, dgcIDOdbiorcy, dgcNazwa_Firmy, dgcOdbiorca_Akronim, dgcOdbiorca_Ulica, dgcMiasto, dgcTrasa_Nazwa, dgcIDMiejscaDost, dgcMiejDost_Akronim, dgcMiejDost_Region, dgcMiejDost_Miasto, dgcMiejDost_Obszar, dgcSymbWl, dgcSpedytor_Akronim, dgcData, dgcTerminReal, dgcDataPotwReal, dgcDataZak, dgcWartNetto, dgcIloscPalet, dgcWaga });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 0);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1066, 244);
            dgMain.StandardTab = true;
            dgMain.TabIndex = 0;
            dgMain.CellMouseDown += dgMain_CellMouseDown;
            dgMain.ColumnHeaderMouseClick += dgMain_ColumnHeaderMouseClick;
            dgMain.DataBindingComplete += dgMain_DataBindingComplete;
            dgMain.RowPrePaint += dgMain_RowPrePaint;
            dgMain.DoubleClick += dgMain_DoubleClick;
            // 
            // dgcUID
            // 
            dgcUID.DataPropertyName = "UID";
            dgcUID.HeaderText = "UID";
            dgcUID.Name = "dgcUID";
            dgcUID.ReadOnly = true;
            dgcUID.Visible = false;
            // 
            // dgcNr
            // 
            dgcNr.DataPropertyName = "Nr";
            dgcNr.HeaderText = "Nr zam.";
            dgcNr.Name = "dgcNr";
            dgcNr.ReadOnly = true;
            // 
            // dgcNrZamKlienta
            // 
            dgcNrZamKlienta.DataPropertyName = "NrZamKlienta";
            dgcNrZamKlienta.HeaderText = "Nr zam. klienta";
            dgcNrZamKlienta.Name = "dgcNrZamKlienta";
            dgcNrZamKlienta.ReadOnly = true;
            dgcNrZamKlienta.Width = 110;
            // 
            // dgcStatusNazwa
            // 
            dgcStatusNazwa.DataPropertyName = "StatusNazwa";
            dgcStatusNazwa.HeaderText = "Nazwa statusu";
            dgcStatusNazwa.Name = "dgcStatusNazwa";
            dgcStatusNazwa.ReadOnly = true;
            dgcStatusNazwa.Width = 110;
            // 
            // dgcIDPlatnika
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcIDPlatnika.DefaultCellStyle = dataGridViewCellStyle1;
            dgcIDPlatnika.DataPropertyName = "IDPlatnika";
            dgcIDPlatnika.HeaderText = "ID Płatnika";
            dgcIDPlatnika.MinimumWidth = 75;
            dgcIDPlatnika.Name = "dgcIDPlatnika";
            dgcIDPlatnika.ReadOnly = true;
            dgcIDPlatnika.Width = 75;
            // 
            // dgcPlatnik_Akronim
            // 
            dgcPlatnik_Akronim.DataPropertyName = "Platnik_Akronim";
            dgcPlatnik_Akronim.FillWeight = 150F;
            dgcPlatnik_Akronim.HeaderText = "Akronim plat.";
            dgcPlatnik_Akronim.MinimumWidth = 150;
            dgcPlatnik_Akronim.Name = "dgcPlatnik_Akronim";
            dgcPlatnik_Akronim.ReadOnly = true;
            dgcPlatnik_Akronim.Width = 150;
            // 
            // dgcWymFakt
            // 
            dgcWymFakt.DataPropertyName = "Faktura";
            dgcWymFakt.HeaderText = "Wym. FV";
            dgcWymFakt.Name = "dgcWymFakt";
            dgcWymFakt.ReadOnly = true;
            dgcWymFakt.Width = 50;
            // 
            // dgcIDOdbiorcy
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle2;
            dgcIDOdbiorcy.DataPropertyName = "IDODbiorcy";
            dgcIDOdbiorcy.FillWeight = 60F;
            dgcIDOdbiorcy.HeaderText = "ID Odbiorcy";
            dgcIDOdbiorcy.MinimumWidth = 75;
            dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            dgcIDOdbiorcy.ReadOnly = true;
            dgcIDOdbiorcy.Width = 75;
            // 
            // dgcNazwa_Firmy
            // 
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgcNazwa_Firmy.DefaultCellStyle = dataGridViewCellStyle3;
            dgcNazwa_Firmy.DataPropertyName = "Nazwa_Firmy";
            dgcNazwa_Firmy.FillWeight = 250F;
            dgcNazwa_Firmy.HeaderText = "Nazwa firmy";
            dgcNazwa_Firmy.MinimumWidth = 250;
            dgcNazwa_Firmy.Name = "dgcNazwa_Firmy";
            dgcNazwa_Firmy.ReadOnly = true;
            dgcNazwa_Firmy.Width = 250;
            // 
            // dgcOdbiorca_Akronim
            // 
            dgcOdbiorca_Akronim.DataPropertyName = "Odbiorca_Akronim";
            dgcOdbiorca_Akronim.FillWeight = 150F;
            dgcOdbiorca_Akronim.HeaderText = "Akronim odb.";
            dgcOdbiorca_Akronim.MinimumWidth = 150;
            dgcOdbiorca_Akronim.Name = "dgcOdbiorca_Akronim";
            dgcOdbiorca_Akronim.ReadOnly = true;
            dgcOdbiorca_Akronim.Width = 150;
            // 
            // dgcOdbiorca_Ulica
            // 
            dgcOdbiorca_Ulica.DataPropertyName = "Odbiorca_Ulica";
            dgcOdbiorca_Ulica.HeaderText = "Ulica odbiorcy";
            dgcOdbiorca_Ulica.Name = "dgcOdbiorca_Ulica";
            dgcOdbiorca_Ulica.ReadOnly = true;
            dgcOdbiorca_Ulica.Width = 150;
            // 
            // dgcMiasto
            // 
            dgcMiasto.DataPropertyName = "Miasto";
            dgcMiasto.FillWeight = 120F;
            dgcMiasto.HeaderText = "Miasto";
            dgcMiasto.MinimumWidth = 120;
            dgcMiasto.Name = "dgcMiasto";
            dgcMiasto.ReadOnly = true;
            dgcMiasto.Width = 120;
            // 
            // dgcTrasa_Nazwa
            // 
            dgcTrasa_Nazwa.DataPropertyName = "Trasa_Nazwa";
            dgcTrasa_Nazwa.HeaderText = "Trasa";
            dgcTrasa_Nazwa.MinimumWidth = 100;
            dgcTrasa_Nazwa.Name = "dgcTrasa_Nazwa";
            dgcTrasa_Nazwa.ReadOnly = true;
            dgcTrasa_Nazwa.Width = 120;
            // 
            // dgcIDMiejscaDost
            // 
            dgcIDMiejscaDost.DataPropertyName = "IDMiejscaDost";
            dgcIDMiejscaDost.HeaderText = "ID Miej. dost.";
            dgcIDMiejscaDost.MinimumWidth = 10;
            dgcIDMiejscaDost.Name = "dgcIDMiejscaDost";
            dgcIDMiejscaDost.ReadOnly = true;
            dgcIDMiejscaDost.Width = 60;
            // 
            // dgcMiejDost_Akronim
            // 
            dgcMiejDost_Akronim.DataPropertyName = "MiejDost_Akronim";
            dgcMiejDost_Akronim.FillWeight = 150F;
            dgcMiejDost_Akronim.HeaderText = "Akronim m.dost.";
            dgcMiejDost_Akronim.MinimumWidth = 150;
            dgcMiejDost_Akronim.Name = "dgcMiejDost_Akronim";
            dgcMiejDost_Akronim.ReadOnly = true;
            dgcMiejDost_Akronim.Width = 150;
            // 
            // dgcMiejDost_Region
            // 
            dgcMiejDost_Region.DataPropertyName = "MiejDost_Region";
            dgcMiejDost_Region.FillWeight = 80F;
            dgcMiejDost_Region.HeaderText = "Region dostawy";
            dgcMiejDost_Region.MinimumWidth = 80;
            dgcMiejDost_Region.Name = "dgcMiejDost_Region";
            dgcMiejDost_Region.ReadOnly = true;
            dgcMiejDost_Region.Width = 80;
            // 
            // dgcMiejDost_Miasto
            // 
            dgcMiejDost_Miasto.DataPropertyName = "MiejDost_Miasto";
            dgcMiejDost_Miasto.HeaderText = "Miasto dostawy";
            dgcMiejDost_Miasto.MinimumWidth = 100;
            dgcMiejDost_Miasto.Name = "dgcMiejDost_Miasto";
            dgcMiejDost_Miasto.ReadOnly = true;
            // 
            // dgcMiejDost_Obszar
            // 
            dgcMiejDost_Obszar.DataPropertyName = "MiejDost_Obszar";
            dgcMiejDost_Obszar.FillWeight = 80F;
            dgcMiejDost_Obszar.HeaderText = "Obszar dost.";
            dgcMiejDost_Obszar.MinimumWidth = 80;
            dgcMiejDost_Obszar.Name = "dgcMiejDost_Obszar";
            dgcMiejDost_Obszar.ReadOnly = true;
            dgcMiejDost_Obszar.Width = 80;
            // 
            // dgcSymbWl
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcSymbWl.DefaultCellStyle = dataGridViewCellStyle4;
            dgcSymbWl.DataPropertyName = "SymbWl";
            dgcSymbWl.HeaderText = "Symb. wł.";
            dgcSymbWl.MinimumWidth = 40;
            dgcSymbWl.Name = "dgcSymbWl";
            dgcSymbWl.ReadOnly = true;
            dgcSymbWl.Width = 40;
            // 
            // dgcSpedytor_Akronim
            // 
            dgcSpedytor_Akronim.DataPropertyName = "Spedytor_Akronim";
            dgcSpedytor_Akronim.HeaderText = "Spedytor";
            dgcSpedytor_Akronim.MinimumWidth = 50;
            dgcSpedytor_Akronim.Name = "dgcSpedytor_Akronim";
            dgcSpedytor_Akronim.ReadOnly = true;
            dgcSpedytor_Akronim.Width = 120;
            // 
            // dgcData
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            dgcData.DefaultCellStyle = dataGridViewCellStyle5;
            dgcData.DataPropertyName = "Data";
            dgcData.FillWeight = 80F;
            dgcData.HeaderText = "Data złożenia";
            dgcData.Name = "dgcData";
            dgcData.ReadOnly = true;
            dgcData.Width = 80;
            // 
            // dgcTerminReal
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dgcTerminReal.DefaultCellStyle = dataGridViewCellStyle6;
            dgcTerminReal.DataPropertyName = "TerminReal";
            dgcTerminReal.FillWeight = 80F;
            dgcTerminReal.HeaderText = "Termin real.";
            dgcTerminReal.Name = "dgcTerminReal";
            dgcTerminReal.ReadOnly = true;
            dgcTerminReal.Width = 80;
            // 
            // dgcDataPotwReal
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dgcDataPotwReal.DefaultCellStyle = dataGridViewCellStyle7;
            dgcDataPotwReal.DataPropertyName = "DataPotwReal";
            dgcDataPotwReal.FillWeight = 80F;
            dgcDataPotwReal.HeaderText = "Potw. data real.";
            dgcDataPotwReal.Name = "dgcDataPotwReal";
            dgcDataPotwReal.ReadOnly = true;
            dgcDataPotwReal.Width = 80;
            // 
            // dgcDataZak
            // 
            dataGridViewCellStyle8.Format = "d";
            dgcDataZak.DefaultCellStyle = dataGridViewCellStyle8;
            dgcDataZak.DataPropertyName = "DataZak";
            dgcDataZak.HeaderText = "Data zak. real.";
            dgcDataZak.MinimumWidth = 80;
            dgcDataZak.Name = "dgcDataZak";
            dgcDataZak.ReadOnly = true;
            dgcDataZak.Width = 80;
            // 
            // dgcWartNetto
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dgcWartNetto.DefaultCellStyle = dataGridViewCellStyle9;
            dgcWartNetto.DataPropertyName = "WartoscNetto";
            dgcWartNetto.HeaderText = "Wartość netto";
            dgcWartNetto.Name = "dgcWartNetto";
            dgcWartNetto.ReadOnly = true;
            dgcWartNetto.Width = 90;
            // 
            // dgcIloscPalet
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dgcIloscPalet.DefaultCellStyle = dataGridViewCellStyle10;
            dgcIloscPalet.DataPropertyName = "IloscPalet";
            dgcIloscPalet.HeaderText = "Ilość palet";
            dgcIloscPalet.Name = "dgcIloscPalet";
            dgcIloscPalet.ReadOnly = true;
            dgcIloscPalet.Width = 60;
            // 
            // dgcWaga
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            dgcWaga.DefaultCellStyle = dataGridViewCellStyle11;
            dgcWaga.DataPropertyName = "Waga";
            dgcWaga.HeaderText = "Waga";
            dgcWaga.Name = "dgcWaga";
            dgcWaga.ReadOnly = true;
            dgcWaga.Width = 80;
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcdet_Nr, dgcd_NrZamKlienta, dgcd_NazwaStatusu, dgcd_DataZam, dgcdetIDOdbiorcy, dgcd_Akronim, dgcd_NazwaFirmy, dgcPozZam, dgcWK, dgcIndeks, dgcNazwa, dgcIloscZamawiana, dgcJM, dgcIloscZrealizowana, dgcIndeksKlienta, dgcIloscKlienta, dgcCenaZbytuNetto, dgcUpustProcent, dgcCenaRealNetto, dgcWartoscNetto, dgcVAT, dgcWartoscBrutto, dgcdetTerminRealizacji, dgcdetPotwDataReal, dgcdWaga, dgcdKodDok });
            dgDetail.ContextMenuStrip = cmsdgDetail;
            dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail.Location = new System.Drawing.Point(0, 27);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgDetail.Size = new System.Drawing.Size(1066, 167);
            dgDetail.StandardTab = true;
            dgDetail.TabIndex = 1;
            dgDetail.Paint += dgDetail_Paint;
            // 
            // dgcdet_Nr
            // 
            dgcdet_Nr.DataPropertyName = "Nr";
            dgcdet_Nr.HeaderText = "Nr zam.";
            dgcdet_Nr.Name = "dgcdet_Nr";
            dgcdet_Nr.ReadOnly = true;
            // 
            // dgcd_NrZamKlienta
            // 
            dgcd_NrZamKlienta.DataPropertyName = "NrZamKlienta";
            dgcd_NrZamKlienta.HeaderText = "Nr zam. klienta";
            dgcd_NrZamKlienta.Name = "dgcd_NrZamKlienta";
            dgcd_NrZamKlienta.ReadOnly = true;
            dgcd_NrZamKlienta.Width = 110;
            // 
            // dgcd_NazwaStatusu
            // 
            dgcd_NazwaStatusu.DataPropertyName = "StatusNazwa";
            dgcd_NazwaStatusu.HeaderText = "Nazwa statusu";
            dgcd_NazwaStatusu.Name = "dgcd_NazwaStatusu";
            dgcd_NazwaStatusu.ReadOnly = true;
            dgcd_NazwaStatusu.Width = 120;
            // 
            // dgcd_DataZam
            // 
            dataGridViewCellStyle13.Format = "d";
            dgcd_DataZam.DefaultCellStyle = dataGridViewCellStyle13;
            dgcd_DataZam.DataPropertyName = "Data";
            dgcd_DataZam.HeaderText = "Data zam.";
            dgcd_DataZam.Name = "dgcd_DataZam";
            dgcd_DataZam.ReadOnly = true;
            dgcd_DataZam.Width = 80;
            // 
            // dgcdetIDOdbiorcy
            // 
            dgcdetIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dgcdetIDOdbiorcy.FillWeight = 70F;
            dgcdetIDOdbiorcy.HeaderText = "ID Odbiorcy";
            dgcdetIDOdbiorcy.Name = "dgcdetIDOdbiorcy";
            dgcdetIDOdbiorcy.ReadOnly = true;
            dgcdetIDOdbiorcy.Width = 70;
            // 
            // dgcd_Akronim
            // 
            dgcd_Akronim.DataPropertyName = "Odbiorca_Akronim";
            dgcd_Akronim.HeaderText = "Akronim";
            dgcd_Akronim.MinimumWidth = 150;
            dgcd_Akronim.Name = "dgcd_Akronim";
            dgcd_Akronim.ReadOnly = true;
            dgcd_Akronim.Width = 150;
            // 
            // dgcd_NazwaFirmy
            // 
            dgcd_NazwaFirmy.DataPropertyName = "Odbiorca_NazwaFirmy";
            dgcd_NazwaFirmy.HeaderText = "Nazwa frmy";
            dgcd_NazwaFirmy.MinimumWidth = 200;
            dgcd_NazwaFirmy.Name = "dgcd_NazwaFirmy";
            dgcd_NazwaFirmy.ReadOnly = true;
            dgcd_NazwaFirmy.Width = 250;
            // 
            // dgcPozZam
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcPozZam.DefaultCellStyle = dataGridViewCellStyle14;
            dgcPozZam.DataPropertyName = "PozZam";
            dgcPozZam.FillWeight = 60F;
            dgcPozZam.HeaderText = "Poz.";
            dgcPozZam.Name = "dgcPozZam";
            dgcPozZam.ReadOnly = true;
            dgcPozZam.Width = 60;
            // 
            // dgcWK
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcWK.DefaultCellStyle = dataGridViewCellStyle15;
            dgcWK.DataPropertyName = "WK";
            dgcWK.FillWeight = 40F;
            dgcWK.HeaderText = "WK";
            dgcWK.Name = "dgcWK";
            dgcWK.ReadOnly = true;
            dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            dgcIndeks.DataPropertyName = "Indeks";
            dgcIndeks.FillWeight = 110F;
            dgcIndeks.HeaderText = "Indeks";
            dgcIndeks.MinimumWidth = 120;
            dgcIndeks.Name = "dgcIndeks";
            dgcIndeks.ReadOnly = true;
            dgcIndeks.Width = 120;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.FillWeight = 120F;
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.MinimumWidth = 200;
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcIloscZamawiana
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N3";
            dgcIloscZamawiana.DefaultCellStyle = dataGridViewCellStyle16;
            dgcIloscZamawiana.DataPropertyName = "IloscZamawiana";
            dgcIloscZamawiana.FillWeight = 80F;
            dgcIloscZamawiana.HeaderText = "Zamówiono";
            dgcIloscZamawiana.MinimumWidth = 50;
            dgcIloscZamawiana.Name = "dgcIloscZamawiana";
            dgcIloscZamawiana.ReadOnly = true;
            dgcIloscZamawiana.Width = 80;
            // 
            // dgcJM
            // 
            dgcJM.DataPropertyName = "JM";
            dgcJM.FillWeight = 50F;
            dgcJM.HeaderText = "JM";
            dgcJM.Name = "dgcJM";
            dgcJM.ReadOnly = true;
            dgcJM.Width = 50;
            // 
            // dgcIloscZrealizowana
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N3";
            dgcIloscZrealizowana.DefaultCellStyle = dataGridViewCellStyle17;
            dgcIloscZrealizowana.DataPropertyName = "IloscZrealizowana";
            dgcIloscZrealizowana.FillWeight = 80F;
            dgcIloscZrealizowana.HeaderText = "Zrealizow.";
            dgcIloscZrealizowana.Name = "dgcIloscZrealizowana";
            dgcIloscZrealizowana.ReadOnly = true;
            dgcIloscZrealizowana.Width = 80;
            // 
            // dgcIndeksKlienta
            // 
            dgcIndeksKlienta.DataPropertyName = "IndeksKlienta";
            dgcIndeksKlienta.HeaderText = "Indeks obcy";
            dgcIndeksKlienta.Name = "dgcIndeksKlienta";
            dgcIndeksKlienta.ReadOnly = true;
            // 
            // dgcIloscKlienta
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N3";
            dgcIloscKlienta.DefaultCellStyle = dataGridViewCellStyle18;
            dgcIloscKlienta.DataPropertyName = "IloscKlienta";
            dgcIloscKlienta.FillWeight = 80F;
            dgcIloscKlienta.HeaderText = "Ilość obca";
            dgcIloscKlienta.Name = "dgcIloscKlienta";
            dgcIloscKlienta.ReadOnly = true;
            dgcIloscKlienta.Width = 80;
            // 
            // dgcCenaZbytuNetto
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dgcCenaZbytuNetto.DefaultCellStyle = dataGridViewCellStyle19;
            dgcCenaZbytuNetto.DataPropertyName = "CenaZbytuNetto";
            dgcCenaZbytuNetto.FillWeight = 80F;
            dgcCenaZbytuNetto.HeaderText = "Cena netto";
            dgcCenaZbytuNetto.Name = "dgcCenaZbytuNetto";
            dgcCenaZbytuNetto.ReadOnly = true;
            dgcCenaZbytuNetto.Width = 80;
            // 
            // dgcUpustProcent
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcUpustProcent.DefaultCellStyle = dataGridViewCellStyle20;
            dgcUpustProcent.DataPropertyName = "UpustProcent";
            dgcUpustProcent.FillWeight = 50F;
            dgcUpustProcent.HeaderText = "UP %";
            dgcUpustProcent.Name = "dgcUpustProcent";
            dgcUpustProcent.ReadOnly = true;
            dgcUpustProcent.Width = 50;
            // 
            // dgcCenaRealNetto
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dgcCenaRealNetto.DefaultCellStyle = dataGridViewCellStyle21;
            dgcCenaRealNetto.DataPropertyName = "CenaRealNetto";
            dgcCenaRealNetto.HeaderText = "Cena real. netto";
            dgcCenaRealNetto.Name = "dgcCenaRealNetto";
            dgcCenaRealNetto.ReadOnly = true;
            dgcCenaRealNetto.Width = 80;
            // 
            // dgcWartoscNetto
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dgcWartoscNetto.DefaultCellStyle = dataGridViewCellStyle22;
            dgcWartoscNetto.DataPropertyName = "WartoscNetto";
            dgcWartoscNetto.FillWeight = 95F;
            dgcWartoscNetto.HeaderText = "Wartość netto";
            dgcWartoscNetto.Name = "dgcWartoscNetto";
            dgcWartoscNetto.ReadOnly = true;
            dgcWartoscNetto.Width = 95;
            // 
            // dgcVAT
            // 
            dgcVAT.DataPropertyName = "VAT";
            dgcVAT.HeaderText = "VAT";
            dgcVAT.Name = "dgcVAT";
            dgcVAT.ReadOnly = true;
            dgcVAT.Width = 40;
            // 
            // dgcWartoscBrutto
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dgcWartoscBrutto.DefaultCellStyle = dataGridViewCellStyle23;
            dgcWartoscBrutto.DataPropertyName = "WartoscBrutto";
            dgcWartoscBrutto.FillWeight = 95F;
            dgcWartoscBrutto.HeaderText = "Wartość brutto";
            dgcWartoscBrutto.Name = "dgcWartoscBrutto";
            dgcWartoscBrutto.ReadOnly = true;
            dgcWartoscBrutto.Width = 95;
            // 
            // dgcdetTerminRealizacji
            // 
            dataGridViewCellStyle24.Format = "d";
            dgcdetTerminRealizacji.DefaultCellStyle = dataGridViewCellStyle24;
            dgcdetTerminRealizacji.DataPropertyName = "TerminRealizacji";
            dgcdetTerminRealizacji.HeaderText = "Termin real.";
            dgcdetTerminRealizacji.Name = "dgcdetTerminRealizacji";
            dgcdetTerminRealizacji.ReadOnly = true;
            dgcdetTerminRealizacji.Width = 80;
            // 
            // dgcdetPotwDataReal
            // 
            dataGridViewCellStyle25.Format = "d";
            dgcdetPotwDataReal.DefaultCellStyle = dataGridViewCellStyle25;
            dgcdetPotwDataReal.DataPropertyName = "DataPotwReal";
            dgcdetPotwDataReal.HeaderText = "Potw. data real.";
            dgcdetPotwDataReal.Name = "dgcdetPotwDataReal";
            dgcdetPotwDataReal.ReadOnly = true;
            dgcdetPotwDataReal.Width = 80;
            // 
            // dgcdWaga
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N3";
            dgcdWaga.DefaultCellStyle = dataGridViewCellStyle26;
            dgcdWaga.DataPropertyName = "Waga";
            dgcdWaga.HeaderText = "Waga";
            dgcdWaga.Name = "dgcdWaga";
            dgcdWaga.ReadOnly = true;
            dgcdWaga.Width = 90;
            // 
            // dgcdKodDok
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N0";
            dgcdKodDok.DefaultCellStyle = dataGridViewCellStyle27;
            dgcdKodDok.DataPropertyName = "KodDok";
            dgcdKodDok.HeaderText = "Kod dok.";
            dgcdKodDok.Name = "dgcdKodDok";
            dgcdKodDok.ReadOnly = true;
            dgcdKodDok.Width = 40;
            // 
            // cmsdgDetail
            // 
            cmsdgDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsdgMain_ZapotrzebowanieNaWyrob, cmsdgDetail_ZapotrzMatRec });
            cmsdgDetail.Name = "cmsdgDetail";
            cmsdgDetail.Size = new System.Drawing.Size(364, 52);
            cmsdgDetail.Opening += cmsdgDetail_Opening;
            // 
            // cmsdgMain_ZapotrzebowanieNaWyrob
            // 
            cmsdgMain_ZapotrzebowanieNaWyrob.Name = "cmsdgMain_ZapotrzebowanieNaWyrob";
            cmsdgMain_ZapotrzebowanieNaWyrob.Size = new System.Drawing.Size(363, 24);
            cmsdgMain_ZapotrzebowanieNaWyrob.Text = "Wylicz zapotrzebowanie materiałowe na wyrób";
            cmsdgMain_ZapotrzebowanieNaWyrob.Click += cmsdgMain_ZapotrzebowanieNaWyrob_Click;
            // 
            // cmsdgDetail_ZapotrzMatRec
            // 
            cmsdgDetail_ZapotrzMatRec.Name = "cmsdgDetail_ZapotrzMatRec";
            cmsdgDetail_ZapotrzMatRec.Size = new System.Drawing.Size(363, 24);
            cmsdgDetail_ZapotrzMatRec.Text = "Drukuj zestawienie materiałów wg receptury";
            cmsdgDetail_ZapotrzMatRec.Click += cmsdgDetail_ZapotrzMatRec_Click;
            // 
            // panSuma
            // 
            panSuma.Dock = System.Windows.Forms.DockStyle.Bottom;
            panSuma.Location = new System.Drawing.Point(0, 194);
            panSuma.Name = "panSuma";
            panSuma.Size = new System.Drawing.Size(1066, 32);
            panSuma.TabIndex = 2;
            // 
            // panInfo
            // 
            panInfo.BackColor = System.Drawing.Color.PapayaWhip;
            panInfo.Controls.Add(lblNrZam);
            panInfo.Controls.Add(lblSzczegolyZamowienia);
            panInfo.Dock = System.Windows.Forms.DockStyle.Top;
            panInfo.Location = new System.Drawing.Point(0, 0);
            panInfo.Name = "panInfo";
            panInfo.Size = new System.Drawing.Size(1066, 27);
            panInfo.TabIndex = 0;
            // 
            // lblNrZam
            // 
            lblNrZam.AutoSize = true;
            lblNrZam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNrZam.Location = new System.Drawing.Point(168, 6);
            lblNrZam.Name = "lblNrZam";
            lblNrZam.Size = new System.Drawing.Size(11, 15);
            lblNrZam.TabIndex = 1;
            lblNrZam.Text = ".";
            // 
            // lblSzczegolyZamowienia
            // 
            lblSzczegolyZamowienia.AutoSize = true;
            lblSzczegolyZamowienia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSzczegolyZamowienia.Location = new System.Drawing.Point(11, 6);
            lblSzczegolyZamowienia.Name = "lblSzczegolyZamowienia";
            lblSzczegolyZamowienia.Size = new System.Drawing.Size(160, 15);
            lblSzczegolyZamowienia.TabIndex = 0;
            lblSzczegolyZamowienia.Text = "Szczegóły zamówienia: ";
            // 
            // imgList
            // 
            imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "DetailView");
            imgList.Images.SetKeyName(1, "NormalView");
            // 
            // cmsdgMain
            // 
            cmsdgMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsdgMain_PokazWBuforze, toolStripMenuItem7, cmsdgMain_ZmienStatus });
            cmsdgMain.Name = "cmsListaDokWZ";
            cmsdgMain.Size = new System.Drawing.Size(178, 58);
            cmsdgMain.Opening += cmsdgMain_Opening;
            // 
            // cmsdgMain_PokazWBuforze
            // 
            cmsdgMain_PokazWBuforze.Name = "cmsdgMain_PokazWBuforze";
            cmsdgMain_PokazWBuforze.Size = new System.Drawing.Size(177, 24);
            cmsdgMain_PokazWBuforze.Text = "Pokaż w buforze";
            cmsdgMain_PokazWBuforze.Click += cmsdgMain_PokazWBuforze_Click;
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(174, 6);
            // 
            // cmsdgMain_ZmienStatus
            // 
            cmsdgMain_ZmienStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsdgMain_ZmienStatus_Anuluj, toolStripMenuItem4 });
            cmsdgMain_ZmienStatus.Name = "cmsdgMain_ZmienStatus";
            cmsdgMain_ZmienStatus.Size = new System.Drawing.Size(177, 24);
            cmsdgMain_ZmienStatus.Text = "Zmień status";
            cmsdgMain_ZmienStatus.DropDownOpening += cmsdgMain_ZmienStatus_DropDownOpening;
            // 
            // cmsdgMain_ZmienStatus_Anuluj
            // 
            cmsdgMain_ZmienStatus_Anuluj.Name = "cmsdgMain_ZmienStatus_Anuluj";
            cmsdgMain_ZmienStatus_Anuluj.Size = new System.Drawing.Size(192, 24);
            cmsdgMain_ZmienStatus_Anuluj.Tag = "0";
            cmsdgMain_ZmienStatus_Anuluj.Text = "Anuluj zamówienie";
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(189, 6);
            // 
            // panTopMain
            // 
            panTopMain.BackColor = System.Drawing.Color.Honeydew;
            panTopMain.Controls.Add(cbStanZamowienia);
            panTopMain.Controls.Add(lblPokaz);
            panTopMain.Controls.Add(dtpCurrentDate);
            panTopMain.Controls.Add(lblWindowsInfo);
            panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            panTopMain.Location = new System.Drawing.Point(0, 0);
            panTopMain.Name = "panTopMain";
            panTopMain.Size = new System.Drawing.Size(1066, 37);
            panTopMain.TabIndex = 0;
            // 
            // cbStanZamowienia
            // 
            cbStanZamowienia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbStanZamowienia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbStanZamowienia.FocusedForeColor = System.Drawing.Color.Black;
            cbStanZamowienia.FormattingEnabled = true;
            cbStanZamowienia.Location = new System.Drawing.Point(446, 6);
            cbStanZamowienia.Name = "cbStanZamowienia";
            cbStanZamowienia.Size = new System.Drawing.Size(178, 23);
            cbStanZamowienia.TabIndex = 3;
            cbStanZamowienia.SelectedIndexChanged += cbStanZamowienia_SelectedIndexChanged;
            // 
            // lblPokaz
            // 
            lblPokaz.AutoSize = true;
            lblPokaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblPokaz.ForeColor = System.Drawing.Color.Navy;
            lblPokaz.Location = new System.Drawing.Point(367, 9);
            lblPokaz.Name = "lblPokaz";
            lblPokaz.Size = new System.Drawing.Size(73, 20);
            lblPokaz.TabIndex = 2;
            lblPokaz.Text = "- pokaż:";
            // 
            // lblWindowsInfo
            // 
            lblWindowsInfo.AutoSize = true;
            lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            lblWindowsInfo.Location = new System.Drawing.Point(6, 9);
            lblWindowsInfo.Name = "lblWindowsInfo";
            lblWindowsInfo.Size = new System.Drawing.Size(238, 20);
            lblWindowsInfo.TabIndex = 0;
            lblWindowsInfo.Text = "Zamówienia klientów od &dnia";
            // 
            // F_Zamowienia
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1066, 538);
            Controls.Add(splitCont);
            Controls.Add(bindingNavi);
            Controls.Add(panTopMain);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_Zamowienia";
            Text = "Zamówienia od klientów";
            FormClosed += F_Zamowienia_FormClosed;
            Load += F_Zamowienia_Load;
            Shown += F_Zamowienia_Shown;
            KeyDown += F_Zamowienia_KeyDown;
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            splitCont.Panel1.ResumeLayout(false);
            splitCont.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitCont).EndInit();
            splitCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
            cmsdgDetail.ResumeLayout(false);
            panInfo.ResumeLayout(false);
            panInfo.PerformLayout();
            cmsdgMain.ResumeLayout(false);
            panTopMain.ResumeLayout(false);
            panTopMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        // The fields of the controls InitializeComponent creates (the Designer came without them).
        private System.ComponentModel.Container components;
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
        private System.Windows.Forms.ToolStripSplitButton tbImportXML;
        private System.Windows.Forms.ToolStripMenuItem tbImportXML_EDI;
        private System.Windows.Forms.ToolStripMenuItem btnImport_P88XML;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem tbImport_Wtyczka;
        private System.Windows.Forms.ToolStripMenuItem tbImportXML_Allegro;
        private System.Windows.Forms.ToolStripSplitButton btnExport;
        private System.Windows.Forms.ToolStripMenuItem btnExport_RENRONEX;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripButton btnView;
        private System.Windows.Forms.ToolStripSplitButton btnExportTo;
        private System.Windows.Forms.ToolStripMenuItem btnExportTo_CSV;
        private System.Windows.Forms.ToolStripMenuItem btnExportTo_XLSX;
        private System.Windows.Forms.ToolStripDropDownButton btnGridSetting;
        private System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_DrukujBiezZam;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_WykazZamowien;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_WykazZamDoReal;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_WykazZamDoRealNaDzien;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_ZamowieniaIndeksami;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem btnPrint_AnalizaCzasuReal;
        private System.Windows.Forms.ToolStripButton btnWeight;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.ToolStripSplitButton btnOpcje;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_ZmienStatusNaZreal;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_NaniesWydanieZZamowienia;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_NaliczWydanieZWz;
        private System.Windows.Forms.ToolStripMenuItem btn_NaliczWydanieZWZZlecenia;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_NaliczWydanieZFa;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_ZrobWZZZamowienia;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_ZrobWZZZamowieniaBuf;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_ZrobFakturęZZamowienia;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_ZrobProforme;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem btnOpcje_DodajDoPP;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripDropDownButton btnSettings;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_WlaczWysylajPowiadomienia;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_EditTemplate;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_SetRules;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem btnSettings_UwagiNaFa;
        private System.Windows.Forms.ToolStripSplitButton btnSaveColumnOrder;
        private System.Windows.Forms.ToolStripMenuItem btnSaveColumnOrder_Save;
        private System.Windows.Forms.ToolStripMenuItem btnSaveColumnOrder_Reset;
        private System.Windows.Forms.DateTimePicker dtpCurrentDate;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.SplitContainer splitCont;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrZamKlienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStatusNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDPlatnika;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPlatnik_Akronim;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcWymFakt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa_Firmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOdbiorca_Akronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOdbiorca_Ulica;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTrasa_Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDMiejscaDost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiejDost_Akronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiejDost_Region;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiejDost_Miasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcMiejDost_Obszar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbWl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSpedytor_Akronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcData;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTerminReal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPotwReal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataZak;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscPalet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWaga;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdet_Nr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcd_NrZamKlienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcd_NazwaStatusu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcd_DataZam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcd_Akronim;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcd_NazwaFirmy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPozZam;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscZamawiana;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscZrealizowana;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeksKlienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIloscKlienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaZbytuNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUpustProcent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCenaRealNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartoscNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWartoscBrutto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetTerminRealizacji;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdetPotwDataReal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdWaga;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdKodDok;
        private System.Windows.Forms.ContextMenuStrip cmsdgDetail;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_ZapotrzebowanieNaWyrob;
        private System.Windows.Forms.ToolStripMenuItem cmsdgDetail_ZapotrzMatRec;
        private System.Windows.Forms.Panel panSuma;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Label lblNrZam;
        private System.Windows.Forms.Label lblSzczegolyZamowienia;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ContextMenuStrip cmsdgMain;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_PokazWBuforze;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_ZmienStatus;
        private System.Windows.Forms.ToolStripMenuItem cmsdgMain_ZmienStatus_Anuluj;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.Panel panTopMain;
        private gnCommonControls.gnComboBoxCtrl cbStanZamowienia;
        private System.Windows.Forms.Label lblPokaz;
        private System.Windows.Forms.Label lblWindowsInfo;
    }
}
