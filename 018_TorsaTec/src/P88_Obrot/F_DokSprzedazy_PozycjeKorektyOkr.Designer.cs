namespace ElteTec
{
    partial class F_DokSprzedazy_PozycjeKorektyOkr
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_DokSprzedazy_PozycjeKorektyOkr));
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
            btnFilter = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnGeneruj = new System.Windows.Forms.ToolStripSplitButton();
            btnGeneruj_Dodaj = new System.Windows.Forms.ToolStripMenuItem();
            btnGeneruj_DopiszKolejne = new System.Windows.Forms.ToolStripMenuItem();
            btnRozpiszKwote = new System.Windows.Forms.ToolStripSplitButton();
            btnRozpiszKwote_DoCen = new System.Windows.Forms.ToolStripMenuItem();
            btnRozpiszKwote_DoCenSelectedRows = new System.Windows.Forms.ToolStripMenuItem();
            btnRozpiszKwote_DoIlosci = new System.Windows.Forms.ToolStripMenuItem();
            btnRozpiszKwote_DoIlosciSelectedRows = new System.Windows.Forms.ToolStripMenuItem();
            btnRozpiszKwote_StalaKwota = new System.Windows.Forms.ToolStripMenuItem();
            btnRozpiszKwote_StalaKwotaSelectedRows = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            btnRozpiszKwote_Reset = new System.Windows.Forms.ToolStripMenuItem();
            btnRabat = new System.Windows.Forms.ToolStripSplitButton();
            btnAddRabat = new System.Windows.Forms.ToolStripMenuItem();
            btnAddRabatSelected = new System.Windows.Forms.ToolStripMenuItem();
            btnAddRabatKaskadowo = new System.Windows.Forms.ToolStripMenuItem();
            btnAddRabatKaskadowoSelected = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btnZresetujRabat = new System.Windows.Forms.ToolStripMenuItem();
            btnChoose = new System.Windows.Forms.ToolStripSplitButton();
            btnChooseAll = new System.Windows.Forms.ToolStripMenuItem();
            btnChooseSelected = new System.Windows.Forms.ToolStripMenuItem();
            btnExit = new System.Windows.Forms.ToolStripButton();
            dgMain = new System.Windows.Forms.DataGridView();
            dgcZmienione = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dgcNrDokum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataWYstawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDOdbiorcy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcWK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIndeksKlienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcPoziom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNrDokK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panParams = new System.Windows.Forms.Panel();
            chbPelnyObrot = new System.Windows.Forms.CheckBox();
            lblKlasPoz2 = new System.Windows.Forms.Label();
            cbTypKlasPozycji2 = new gnCommonControls.gnComboBoxCtrlEx();
            lblROznKwotyKalk = new System.Windows.Forms.Label();
            tbRoznicaKwotyKalk = new gnCommonControls.gnTextBoxCtrl();
            lblProcent = new System.Windows.Forms.Label();
            tbProcent = new gnCommonControls.gnTextBoxCtrl();
            lblKwotaKorekty = new System.Windows.Forms.Label();
            tbKwotaKorekty = new gnCommonControls.gnTextBoxCtrl();
            tbAkronim = new gnCommonControls.gnTextBoxCtrl();
            lblAkronimy = new System.Windows.Forms.Label();
            gbPrzynaleznosc = new System.Windows.Forms.GroupBox();
            cbStatusTowaru = new gnCommonControls.gnComboBoxCtrl();
            lblStatusTowaru = new System.Windows.Forms.Label();
            cbRodzaj = new gnCommonControls.gnComboBoxCtrl();
            lblRodzaj = new System.Windows.Forms.Label();
            cbTyp = new gnCommonControls.gnComboBoxCtrl();
            lblTyp = new System.Windows.Forms.Label();
            cbGrupa = new gnCommonControls.gnComboBoxCtrl();
            label12 = new System.Windows.Forms.Label();
            chbUwzgledniajWszystkichOdb = new System.Windows.Forms.CheckBox();
            chbMore = new System.Windows.Forms.CheckBox();
            imgList = new System.Windows.Forms.ImageList(components);
            lblRoznica = new System.Windows.Forms.Label();
            tbRoznica = new gnCommonControls.gnTextBoxCtrl();
            lblWartoscPoKor = new System.Windows.Forms.Label();
            tbWartoscPoKor = new gnCommonControls.gnTextBoxCtrl();
            lblWartoscPrzedKor = new System.Windows.Forms.Label();
            tbWartoscPrzedKor = new gnCommonControls.gnTextBoxCtrl();
            cbWK = new gnCommonControls.gnComboBoxCtrlEx();
            lblWK = new System.Windows.Forms.Label();
            btnIndeks = new System.Windows.Forms.Button();
            lblNazwa = new System.Windows.Forms.Label();
            tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            panKlientInfo = new System.Windows.Forms.Panel();
            chbDopiszListeKorekt = new System.Windows.Forms.CheckBox();
            chbDolaczNrFa = new System.Windows.Forms.CheckBox();
            chbWyrownajDoFa = new System.Windows.Forms.CheckBox();
            lblTypKlas = new System.Windows.Forms.Label();
            cbTypKlasPozycji = new gnCommonControls.gnComboBoxCtrlEx();
            gbOpis = new System.Windows.Forms.GroupBox();
            tbOpis = new gnCommonControls.gnTextBoxCtrl();
            cbPrzyczynaKorekty = new gnCommonControls.gnComboBoxCtrl();
            lblPrzyczynaKorekty = new System.Windows.Forms.Label();
            tbDniZapl = new gnCommonControls.gnTextBoxCtrl();
            lblTerminDni = new System.Windows.Forms.Label();
            cbSposobZaplaty = new gnCommonControls.gnComboBoxCtrl();
            lblSposobZaplaty = new System.Windows.Forms.Label();
            dtpOkresDo = new gnCommonControls.gnDateTimePicker();
            lblDataDostKor = new System.Windows.Forms.Label();
            dtpOkresOd = new gnCommonControls.gnDateTimePicker();
            lblDataWystKor = new System.Windows.Forms.Label();
            dtpDataDostawy = new gnCommonControls.gnDateTimePicker();
            lblDataDostawy = new System.Windows.Forms.Label();
            dtpDataWystawienia = new gnCommonControls.gnDateTimePicker();
            lblDataWystawienia = new System.Windows.Forms.Label();
            lblIDODbiorcyInfo = new System.Windows.Forms.Label();
            tbIDOdbiorcy = new gnCommonControls.gnTextBoxCtrl();
            btnIDOdbiorcy = new System.Windows.Forms.Button();
            lblNazwaFirmy = new System.Windows.Forms.Label();
            tbIDPlatnika = new gnCommonControls.gnTextBoxCtrl();
            btnKlient = new System.Windows.Forms.Button();
            toolTip = new System.Windows.Forms.ToolTip(components);
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panDetail = new System.Windows.Forms.Panel();
            dgDetail = new System.Windows.Forms.DataGridView();
            bindingNaviDetail = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            lblInfo = new System.Windows.Forms.Label();
            cmsMnu = new System.Windows.Forms.ContextMenuStrip(components);
            cmsMnu_PokazHistorieZmian = new System.Windows.Forms.ToolStripMenuItem();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            dgcdPoziom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdDokK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdDataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdIloscBylo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdCenaBylo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdUpustBylo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdVATBylo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdUpust = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            panParams.SuspendLayout();
            gbPrzynaleznosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            panKlientInfo.SuspendLayout();
            gbOpis.SuspendLayout();
            panDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNaviDetail).BeginInit();
            bindingNaviDetail.SuspendLayout();
            cmsMnu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpOkresDo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpOkresOd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataDostawy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataWystawienia).BeginInit();
            SuspendLayout();
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnFilter, toolStripSeparator1, btnDelete, btnGeneruj, btnRozpiszKwote, btnRabat, btnChoose, btnExit });
            bindingNavi.Location = new System.Drawing.Point(0, 449);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1174, 25);
            bindingNavi.TabIndex = 1;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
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
            bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 9F);
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(77, 23);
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
            bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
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
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnGeneruj
            // 
            btnGeneruj.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnGeneruj_Dodaj, btnGeneruj_DopiszKolejne });
            btnGeneruj.Image = (System.Drawing.Image)resources.GetObject("btnGeneruj.Image");
            btnGeneruj.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnGeneruj.Name = "btnGeneruj";
            btnGeneruj.Size = new System.Drawing.Size(123, 22);
            btnGeneruj.Text = "Generuj pozycje";
            btnGeneruj.ToolTipText = "Generuje faktury cykliczne";
            btnGeneruj.ButtonClick += btnGeneruj_ButtonClick;
            btnGeneruj.MouseEnter += btnGeneruj_MouseEnter;
            // 
            // btnGeneruj_Dodaj
            // 
            btnGeneruj_Dodaj.Name = "btnGeneruj_Dodaj";
            btnGeneruj_Dodaj.Size = new System.Drawing.Size(222, 22);
            btnGeneruj_Dodaj.Text = "Wyszyść i wygeneruj nowe";
            btnGeneruj_Dodaj.Click += btnGeneruj_Dodaj_Click;
            // 
            // btnGeneruj_DopiszKolejne
            // 
            btnGeneruj_DopiszKolejne.Name = "btnGeneruj_DopiszKolejne";
            btnGeneruj_DopiszKolejne.Size = new System.Drawing.Size(222, 22);
            btnGeneruj_DopiszKolejne.Text = "Dopisz do wygenerowanych";
            btnGeneruj_DopiszKolejne.Click += btnGeneruj_DopiszKolejne_Click;
            // 
            // btnRozpiszKwote
            // 
            btnRozpiszKwote.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRozpiszKwote.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnRozpiszKwote_DoCen, btnRozpiszKwote_DoCenSelectedRows, btnRozpiszKwote_DoIlosci, btnRozpiszKwote_DoIlosciSelectedRows, btnRozpiszKwote_StalaKwota, btnRozpiszKwote_StalaKwotaSelectedRows, toolStripMenuItem1, btnRozpiszKwote_Reset });
            btnRozpiszKwote.Image = (System.Drawing.Image)resources.GetObject("btnRozpiszKwote.Image");
            btnRozpiszKwote.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRozpiszKwote.Name = "btnRozpiszKwote";
            btnRozpiszKwote.Size = new System.Drawing.Size(32, 22);
            btnRozpiszKwote.Text = "Rozpisz kwotę na pozycje";
            btnRozpiszKwote.ButtonClick += btnRozpiszKwote_ButtonClick;
            btnRozpiszKwote.MouseEnter += btnRozpiszKwote_MouseEnter;
            // 
            // btnRozpiszKwote_DoCen
            // 
            btnRozpiszKwote_DoCen.Name = "btnRozpiszKwote_DoCen";
            btnRozpiszKwote_DoCen.Size = new System.Drawing.Size(318, 22);
            btnRozpiszKwote_DoCen.Text = "Proporcjonalnie do cen każdej pozycji";
            btnRozpiszKwote_DoCen.Click += btnRozpiszKwote_DoCen_Click;
            // 
            // btnRozpiszKwote_DoCenSelectedRows
            // 
            btnRozpiszKwote_DoCenSelectedRows.Name = "btnRozpiszKwote_DoCenSelectedRows";
            btnRozpiszKwote_DoCenSelectedRows.Size = new System.Drawing.Size(318, 22);
            btnRozpiszKwote_DoCenSelectedRows.Text = "Proporcjonalnie do cen zaznaczonych pozycji";
            btnRozpiszKwote_DoCenSelectedRows.Click += btnRozpiszKwote_DoCenSelectedRows_Click;
            // 
            // btnRozpiszKwote_DoIlosci
            // 
            btnRozpiszKwote_DoIlosci.Name = "btnRozpiszKwote_DoIlosci";
            btnRozpiszKwote_DoIlosci.Size = new System.Drawing.Size(318, 22);
            btnRozpiszKwote_DoIlosci.Text = "Proporcjonalnie do ilości każdej pozycji";
            btnRozpiszKwote_DoIlosci.Click += btnRozpiszKwote_DoIlosci_Click;
            // 
            // btnRozpiszKwote_DoIlosciSelectedRows
            // 
            btnRozpiszKwote_DoIlosciSelectedRows.Name = "btnRozpiszKwote_DoIlosciSelectedRows";
            btnRozpiszKwote_DoIlosciSelectedRows.Size = new System.Drawing.Size(318, 22);
            btnRozpiszKwote_DoIlosciSelectedRows.Text = "Proporcjonalnie do ilość zaznaczonych pozycji";
            btnRozpiszKwote_DoIlosciSelectedRows.Click += btnRozpiszKwote_DoIlosciSelectedRows_Click;
            // 
            // btnRozpiszKwote_StalaKwota
            // 
            btnRozpiszKwote_StalaKwota.Name = "btnRozpiszKwote_StalaKwota";
            btnRozpiszKwote_StalaKwota.Size = new System.Drawing.Size(318, 22);
            btnRozpiszKwote_StalaKwota.Text = "O stałą kwotę do każdej pozycji";
            btnRozpiszKwote_StalaKwota.Click += btnRozpiszKwote_StalaKwota_Click;
            // 
            // btnRozpiszKwote_StalaKwotaSelectedRows
            // 
            btnRozpiszKwote_StalaKwotaSelectedRows.Name = "btnRozpiszKwote_StalaKwotaSelectedRows";
            btnRozpiszKwote_StalaKwotaSelectedRows.Size = new System.Drawing.Size(318, 22);
            btnRozpiszKwote_StalaKwotaSelectedRows.Text = "O stałą kwotę do zaznaczonych pozycji";
            btnRozpiszKwote_StalaKwotaSelectedRows.Click += btnRozpiszKwote_StalaKwotaSelectedRows_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(315, 6);
            // 
            // btnRozpiszKwote_Reset
            // 
            btnRozpiszKwote_Reset.Name = "btnRozpiszKwote_Reset";
            btnRozpiszKwote_Reset.Size = new System.Drawing.Size(318, 22);
            btnRozpiszKwote_Reset.Text = "Zresetuj do cen sprzed korekty";
            btnRozpiszKwote_Reset.Click += btnRozpiszKwote_Reset_Click;
            // 
            // btnRabat
            // 
            btnRabat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRabat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnAddRabat, btnAddRabatSelected, btnAddRabatKaskadowo, btnAddRabatKaskadowoSelected, toolStripSeparator2, btnZresetujRabat });
            btnRabat.Image = (System.Drawing.Image)resources.GetObject("btnRabat.Image");
            btnRabat.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRabat.Name = "btnRabat";
            btnRabat.Size = new System.Drawing.Size(32, 22);
            btnRabat.Text = "Dodaj rabat";
            btnRabat.MouseEnter += btnRabat_MouseEnter;
            // 
            // btnAddRabat
            // 
            btnAddRabat.Name = "btnAddRabat";
            btnAddRabat.Size = new System.Drawing.Size(330, 22);
            btnAddRabat.Text = "Dodaj rabat do kazdej pozycji";
            btnAddRabat.Click += btnAddRabat_Click;
            // 
            // btnAddRabatSelected
            // 
            btnAddRabatSelected.Name = "btnAddRabatSelected";
            btnAddRabatSelected.Size = new System.Drawing.Size(330, 22);
            btnAddRabatSelected.Text = "Dodaj rabat do zaznaczonych pozycji";
            btnAddRabatSelected.Click += btnAddRabatSelected_Click;
            // 
            // btnAddRabatKaskadowo
            // 
            btnAddRabatKaskadowo.Name = "btnAddRabatKaskadowo";
            btnAddRabatKaskadowo.Size = new System.Drawing.Size(330, 22);
            btnAddRabatKaskadowo.Text = "Dodaj rabat kaskadowo do każdej pozycji";
            btnAddRabatKaskadowo.Click += btnAddRabatKaskadowo_Click;
            // 
            // btnAddRabatKaskadowoSelected
            // 
            btnAddRabatKaskadowoSelected.Name = "btnAddRabatKaskadowoSelected";
            btnAddRabatKaskadowoSelected.Size = new System.Drawing.Size(330, 22);
            btnAddRabatKaskadowoSelected.Text = "Dodaj rabat kaskadowo do zaznaczonych pozycji";
            btnAddRabatKaskadowoSelected.Click += btnAddRabatKaskadowoSelected_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(327, 6);
            // 
            // btnZresetujRabat
            // 
            btnZresetujRabat.Name = "btnZresetujRabat";
            btnZresetujRabat.Size = new System.Drawing.Size(330, 22);
            btnZresetujRabat.Text = "Zresetuj do rabatów sprzed korekty";
            btnZresetujRabat.Click += btnZresetujRabat_Click;
            // 
            // btnChoose
            // 
            btnChoose.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnChooseAll, btnChooseSelected });
            btnChoose.Image = (System.Drawing.Image)resources.GetObject("btnChoose.Image");
            btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new System.Drawing.Size(202, 22);
            btnChoose.Text = "Przenieś pozycje na dokument ";
            btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera ";
            btnChoose.ButtonClick += btnChoose_ButtonClick;
            btnChoose.MouseEnter += btnChoose_MouseEnter;
            // 
            // btnChooseAll
            // 
            btnChooseAll.Name = "btnChooseAll";
            btnChooseAll.Size = new System.Drawing.Size(136, 22);
            btnChooseAll.Text = "Wszystkie";
            btnChooseAll.Click += btnChooseAll_Click;
            // 
            // btnChooseSelected
            // 
            btnChooseSelected.Name = "btnChooseSelected";
            btnChooseSelected.Size = new System.Drawing.Size(136, 22);
            btnChooseSelected.Text = "Zaznaczone";
            btnChooseSelected.Click += btnChooseSelected_Click;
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
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcZmienione, dgcNrDokum, dgcDataWYstawienia, dgcIDOdbiorcy, dgcWK, dgcIndeks, dgcIndeksKlienta, dgcNazwa, dgcIlosc, dgcJM, dgcCena, dgcUpust, dgcVAT, dgcPoziom, dgcNrDokK });
            dgMain.ContextMenuStrip = cmsMnu;
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 474);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.RowHeadersWidth = 30;
            dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1174, 175);
            dgMain.TabIndex = 2;
            dgMain.CellFormatting += dgMain_CellFormatting;
            dgMain.DataBindingComplete += dgMain_DataBindingComplete;
            // 
            // dgcZmienione
            // 
            dgcZmienione.DataPropertyName = "Zmienione";
            dgcZmienione.HeaderText = "ZM";
            dgcZmienione.Name = "dgcZmienione";
            dgcZmienione.ReadOnly = true;
            dgcZmienione.Width = 30;
            // 
            // dgcNrDokum
            // 
            dgcNrDokum.DataPropertyName = "NrDokum";
            dgcNrDokum.HeaderText = "Nr dokum.";
            dgcNrDokum.MinimumWidth = 150;
            dgcNrDokum.Name = "dgcNrDokum";
            dgcNrDokum.ReadOnly = true;
            dgcNrDokum.Width = 150;
            // 
            // dgcDataWYstawienia
            // 
            dgcDataWYstawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle1.Format = "d";
            dgcDataWYstawienia.DefaultCellStyle = dataGridViewCellStyle1;
            dgcDataWYstawienia.HeaderText = "Data wyst.";
            dgcDataWYstawienia.Name = "dgcDataWYstawienia";
            dgcDataWYstawienia.ReadOnly = true;
            dgcDataWYstawienia.Width = 90;
            // 
            // dgcIDOdbiorcy
            // 
            dgcIDOdbiorcy.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcIDOdbiorcy.DefaultCellStyle = dataGridViewCellStyle2;
            dgcIDOdbiorcy.HeaderText = "ID Odb.";
            dgcIDOdbiorcy.Name = "dgcIDOdbiorcy";
            dgcIDOdbiorcy.ReadOnly = true;
            dgcIDOdbiorcy.Width = 90;
            // 
            // dgcWK
            // 
            dgcWK.DataPropertyName = "WK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcWK.DefaultCellStyle = dataGridViewCellStyle3;
            dgcWK.HeaderText = "WK";
            dgcWK.Name = "dgcWK";
            dgcWK.ReadOnly = true;
            dgcWK.Width = 40;
            // 
            // dgcIndeks
            // 
            dgcIndeks.DataPropertyName = "Indeks";
            dgcIndeks.HeaderText = "Indeks";
            dgcIndeks.Name = "dgcIndeks";
            dgcIndeks.ReadOnly = true;
            dgcIndeks.Width = 140;
            // 
            // dgcIndeksKlienta
            // 
            dgcIndeksKlienta.DataPropertyName = "IndeksKlienta";
            dgcIndeksKlienta.HeaderText = "Indeks klienta";
            dgcIndeksKlienta.Name = "dgcIndeksKlienta";
            dgcIndeksKlienta.ReadOnly = true;
            dgcIndeksKlienta.Width = 140;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // dgcIlosc
            // 
            dgcIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            dgcIlosc.DefaultCellStyle = dataGridViewCellStyle4;
            dgcIlosc.HeaderText = "Ilość (było)";
            dgcIlosc.Name = "dgcIlosc";
            dgcIlosc.ReadOnly = true;
            dgcIlosc.Width = 80;
            // 
            // dgcJM
            // 
            dgcJM.DataPropertyName = "JM";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcJM.DefaultCellStyle = dataGridViewCellStyle5;
            dgcJM.HeaderText = "JM";
            dgcJM.Name = "dgcJM";
            dgcJM.ReadOnly = true;
            dgcJM.Width = 40;
            // 
            // dgcCena
            // 
            dgcCena.DataPropertyName = "Cena";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dgcCena.DefaultCellStyle = dataGridViewCellStyle6;
            dgcCena.HeaderText = "Cena";
            dgcCena.Name = "dgcCena";
            dgcCena.ReadOnly = true;
            dgcCena.Width = 80;
            // 
            // dgcUpust
            // 
            dgcUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dgcUpust.DefaultCellStyle = dataGridViewCellStyle7;
            dgcUpust.HeaderText = "Upust";
            dgcUpust.Name = "dgcUpust";
            dgcUpust.ReadOnly = true;
            dgcUpust.Width = 60;
            // 
            // dgcVAT
            // 
            dgcVAT.DataPropertyName = "VAT";
            dgcVAT.HeaderText = "VAT";
            dgcVAT.Name = "dgcVAT";
            dgcVAT.ReadOnly = true;
            dgcVAT.Width = 40;
            // 
            // dgcPoziom
            // 
            dgcPoziom.DataPropertyName = "Poziom";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcPoziom.DefaultCellStyle = dataGridViewCellStyle8;
            dgcPoziom.HeaderText = "Poz. kor.";
            dgcPoziom.Name = "dgcPoziom";
            dgcPoziom.ReadOnly = true;
            dgcPoziom.Width = 50;
            // 
            // dgcNrDokK
            // 
            dgcNrDokK.DataPropertyName = "NrDokK";
            dgcNrDokK.HeaderText = "Dok. kor.";
            dgcNrDokK.Name = "dgcNrDokK";
            dgcNrDokK.ReadOnly = true;
            dgcNrDokK.Width = 150;
            // 
            // panParams
            // 
            panParams.Controls.Add(chbPelnyObrot);
            panParams.Controls.Add(lblKlasPoz2);
            panParams.Controls.Add(cbTypKlasPozycji2);
            panParams.Controls.Add(lblROznKwotyKalk);
            panParams.Controls.Add(tbRoznicaKwotyKalk);
            panParams.Controls.Add(lblProcent);
            panParams.Controls.Add(tbProcent);
            panParams.Controls.Add(lblKwotaKorekty);
            panParams.Controls.Add(tbKwotaKorekty);
            panParams.Controls.Add(tbAkronim);
            panParams.Controls.Add(lblAkronimy);
            panParams.Controls.Add(gbPrzynaleznosc);
            panParams.Controls.Add(chbUwzgledniajWszystkichOdb);
            panParams.Controls.Add(chbMore);
            panParams.Controls.Add(lblRoznica);
            panParams.Controls.Add(tbRoznica);
            panParams.Controls.Add(lblWartoscPoKor);
            panParams.Controls.Add(tbWartoscPoKor);
            panParams.Controls.Add(lblWartoscPrzedKor);
            panParams.Controls.Add(tbWartoscPrzedKor);
            panParams.Controls.Add(cbWK);
            panParams.Controls.Add(lblWK);
            panParams.Controls.Add(btnIndeks);
            panParams.Controls.Add(lblNazwa);
            panParams.Controls.Add(tbIndeks);
            panParams.Dock = System.Windows.Forms.DockStyle.Top;
            panParams.Location = new System.Drawing.Point(0, 249);
            panParams.Name = "panParams";
            panParams.Size = new System.Drawing.Size(1174, 200);
            panParams.TabIndex = 0;
            // 
            // chbPelnyObrot
            // 
            chbPelnyObrot.AutoSize = true;
            chbPelnyObrot.Location = new System.Drawing.Point(282, 6);
            chbPelnyObrot.Name = "chbPelnyObrot";
            chbPelnyObrot.Size = new System.Drawing.Size(128, 19);
            chbPelnyObrot.TabIndex = 24;
            chbPelnyObrot.Text = "pelny obrót z faktur";
            chbPelnyObrot.UseVisualStyleBackColor = true;
            chbPelnyObrot.CheckedChanged += chbPelnyObrot_CheckedChanged;
            // 
            // lblKlasPoz2
            // 
            lblKlasPoz2.AutoSize = true;
            lblKlasPoz2.Location = new System.Drawing.Point(705, 119);
            lblKlasPoz2.Name = "lblKlasPoz2";
            lblKlasPoz2.Size = new System.Drawing.Size(115, 15);
            lblKlasPoz2.TabIndex = 22;
            lblKlasPoz2.Text = "Klas. pozycji korekty";
            // 
            // cbTypKlasPozycji2
            // 
            cbTypKlasPozycji2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbTypKlasPozycji2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTypKlasPozycji2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbTypKlasPozycji2.DisplayMemberColList = new string[0];
            cbTypKlasPozycji2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypKlasPozycji2.FocusedForeColor = System.Drawing.Color.Black;
            cbTypKlasPozycji2.FormattingEnabled = true;
            cbTypKlasPozycji2.Location = new System.Drawing.Point(834, 116);
            cbTypKlasPozycji2.Name = "cbTypKlasPozycji2";
            cbTypKlasPozycji2.Size = new System.Drawing.Size(325, 22);
            cbTypKlasPozycji2.TabIndex = 23;
            // 
            // lblROznKwotyKalk
            // 
            lblROznKwotyKalk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblROznKwotyKalk.AutoSize = true;
            lblROznKwotyKalk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblROznKwotyKalk.Location = new System.Drawing.Point(877, 92);
            lblROznKwotyKalk.Name = "lblROznKwotyKalk";
            lblROznKwotyKalk.Size = new System.Drawing.Size(132, 15);
            lblROznKwotyKalk.TabIndex = 20;
            lblROznKwotyKalk.Text = "Różnica kwoty kalk.";
            lblROznKwotyKalk.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRoznicaKwotyKalk
            // 
            tbRoznicaKwotyKalk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbRoznicaKwotyKalk.AutoSelectText = false;
            tbRoznicaKwotyKalk.BackColor = System.Drawing.SystemColors.Control;
            tbRoznicaKwotyKalk.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbRoznicaKwotyKalk.FocusedForeColor = System.Drawing.Color.Black;
            tbRoznicaKwotyKalk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbRoznicaKwotyKalk.Hint = null;
            tbRoznicaKwotyKalk.HintForeColor = System.Drawing.Color.Gray;
            tbRoznicaKwotyKalk.Location = new System.Drawing.Point(1032, 89);
            tbRoznicaKwotyKalk.Name = "tbRoznicaKwotyKalk";
            tbRoznicaKwotyKalk.ReadOnly = true;
            tbRoznicaKwotyKalk.Size = new System.Drawing.Size(130, 21);
            tbRoznicaKwotyKalk.TabIndex = 21;
            tbRoznicaKwotyKalk.TabStop = false;
            tbRoznicaKwotyKalk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProcent
            // 
            lblProcent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblProcent.AutoSize = true;
            lblProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblProcent.Location = new System.Drawing.Point(736, 11);
            lblProcent.Name = "lblProcent";
            lblProcent.Size = new System.Drawing.Size(19, 15);
            lblProcent.TabIndex = 19;
            lblProcent.Text = "%";
            lblProcent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblProcent.Click += label2_Click;
            // 
            // tbProcent
            // 
            tbProcent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbProcent.AutoSelectText = false;
            tbProcent.BackColor = System.Drawing.SystemColors.Window;
            tbProcent.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbProcent.FocusedForeColor = System.Drawing.Color.Black;
            tbProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbProcent.Hint = null;
            tbProcent.HintForeColor = System.Drawing.Color.Gray;
            tbProcent.Location = new System.Drawing.Point(690, 8);
            tbProcent.Name = "tbProcent";
            tbProcent.Size = new System.Drawing.Size(46, 21);
            tbProcent.TabIndex = 18;
            tbProcent.TabStop = false;
            tbProcent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbProcent.TextChanged += tbProcent_TextChanged;
            // 
            // lblKwotaKorekty
            // 
            lblKwotaKorekty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblKwotaKorekty.AutoSize = true;
            lblKwotaKorekty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblKwotaKorekty.Location = new System.Drawing.Point(522, 11);
            lblKwotaKorekty.Name = "lblKwotaKorekty";
            lblKwotaKorekty.Size = new System.Drawing.Size(162, 15);
            lblKwotaKorekty.TabIndex = 16;
            lblKwotaKorekty.Text = "Kalkulacja kwoty korekty";
            lblKwotaKorekty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbKwotaKorekty
            // 
            tbKwotaKorekty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbKwotaKorekty.AutoSelectText = false;
            tbKwotaKorekty.BackColor = System.Drawing.SystemColors.Window;
            tbKwotaKorekty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKwotaKorekty.FocusedForeColor = System.Drawing.Color.Black;
            tbKwotaKorekty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbKwotaKorekty.Hint = null;
            tbKwotaKorekty.HintForeColor = System.Drawing.Color.Gray;
            tbKwotaKorekty.Location = new System.Drawing.Point(769, 8);
            tbKwotaKorekty.Name = "tbKwotaKorekty";
            tbKwotaKorekty.Size = new System.Drawing.Size(97, 21);
            tbKwotaKorekty.TabIndex = 17;
            tbKwotaKorekty.TabStop = false;
            tbKwotaKorekty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbKwotaKorekty.TextChanged += tbKwotaKorekty_TextChanged;
            // 
            // tbAkronim
            // 
            tbAkronim.AutoSelectText = false;
            tbAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbAkronim.FocusedForeColor = System.Drawing.Color.Black;
            tbAkronim.Hint = null;
            tbAkronim.HintForeColor = System.Drawing.Color.Gray;
            tbAkronim.Location = new System.Drawing.Point(126, 89);
            tbAkronim.Name = "tbAkronim";
            tbAkronim.Size = new System.Drawing.Size(462, 21);
            tbAkronim.TabIndex = 7;
            // 
            // lblAkronimy
            // 
            lblAkronimy.AutoSize = true;
            lblAkronimy.Location = new System.Drawing.Point(19, 92);
            lblAkronimy.Name = "lblAkronimy";
            lblAkronimy.Size = new System.Drawing.Size(103, 15);
            lblAkronimy.TabIndex = 6;
            lblAkronimy.Text = "Akronimy indeksu";
            // 
            // gbPrzynaleznosc
            // 
            gbPrzynaleznosc.Controls.Add(cbStatusTowaru);
            gbPrzynaleznosc.Controls.Add(lblStatusTowaru);
            gbPrzynaleznosc.Controls.Add(cbRodzaj);
            gbPrzynaleznosc.Controls.Add(lblRodzaj);
            gbPrzynaleznosc.Controls.Add(cbTyp);
            gbPrzynaleznosc.Controls.Add(lblTyp);
            gbPrzynaleznosc.Controls.Add(cbGrupa);
            gbPrzynaleznosc.Controls.Add(label12);
            gbPrzynaleznosc.Location = new System.Drawing.Point(13, 116);
            gbPrzynaleznosc.Name = "gbPrzynaleznosc";
            gbPrzynaleznosc.Size = new System.Drawing.Size(671, 79);
            gbPrzynaleznosc.TabIndex = 8;
            gbPrzynaleznosc.TabStop = false;
            gbPrzynaleznosc.Text = "Przynależność";
            // 
            // cbStatusTowaru
            // 
            cbStatusTowaru.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbStatusTowaru.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbStatusTowaru.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbStatusTowaru.FocusedForeColor = System.Drawing.Color.Black;
            cbStatusTowaru.Location = new System.Drawing.Point(326, 20);
            cbStatusTowaru.Name = "cbStatusTowaru";
            cbStatusTowaru.Size = new System.Drawing.Size(249, 23);
            cbStatusTowaru.TabIndex = 3;
            cbStatusTowaru.Enter += cbStatusTowaru_Enter;
            // 
            // lblStatusTowaru
            // 
            lblStatusTowaru.AutoSize = true;
            lblStatusTowaru.Location = new System.Drawing.Point(278, 23);
            lblStatusTowaru.Name = "lblStatusTowaru";
            lblStatusTowaru.Size = new System.Drawing.Size(41, 15);
            lblStatusTowaru.TabIndex = 2;
            lblStatusTowaru.Text = "Status";
            // 
            // cbRodzaj
            // 
            cbRodzaj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbRodzaj.AutoWidthDropDown = true;
            cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            cbRodzaj.Location = new System.Drawing.Point(75, 20);
            cbRodzaj.Name = "cbRodzaj";
            cbRodzaj.Size = new System.Drawing.Size(194, 23);
            cbRodzaj.TabIndex = 1;
            cbRodzaj.Enter += cbRodzaj_Enter;
            // 
            // lblRodzaj
            // 
            lblRodzaj.AutoSize = true;
            lblRodzaj.Location = new System.Drawing.Point(23, 23);
            lblRodzaj.Name = "lblRodzaj";
            lblRodzaj.Size = new System.Drawing.Size(46, 15);
            lblRodzaj.TabIndex = 0;
            lblRodzaj.Text = "Rodzaj";
            // 
            // cbTyp
            // 
            cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTyp.AutoWidthDropDown = true;
            cbTyp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            cbTyp.Location = new System.Drawing.Point(326, 52);
            cbTyp.Name = "cbTyp";
            cbTyp.Size = new System.Drawing.Size(124, 23);
            cbTyp.TabIndex = 7;
            cbTyp.Enter += cbTyp_Enter;
            // 
            // lblTyp
            // 
            lblTyp.AutoSize = true;
            lblTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lblTyp.Location = new System.Drawing.Point(290, 55);
            lblTyp.Name = "lblTyp";
            lblTyp.Size = new System.Drawing.Size(26, 15);
            lblTyp.TabIndex = 6;
            lblTyp.Text = "Typ";
            // 
            // cbGrupa
            // 
            cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbGrupa.AutoWidthDropDown = true;
            cbGrupa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            cbGrupa.Location = new System.Drawing.Point(75, 52);
            cbGrupa.Name = "cbGrupa";
            cbGrupa.Size = new System.Drawing.Size(124, 23);
            cbGrupa.TabIndex = 5;
            cbGrupa.Enter += cbGrupa_Enter;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            label12.Location = new System.Drawing.Point(23, 55);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(41, 15);
            label12.TabIndex = 4;
            label12.Text = "Grupa";
            // 
            // chbUwzgledniajWszystkichOdb
            // 
            chbUwzgledniajWszystkichOdb.AutoSize = true;
            chbUwzgledniajWszystkichOdb.Location = new System.Drawing.Point(22, 6);
            chbUwzgledniajWszystkichOdb.Name = "chbUwzgledniajWszystkichOdb";
            chbUwzgledniajWszystkichOdb.Size = new System.Drawing.Size(254, 19);
            chbUwzgledniajWszystkichOdb.TabIndex = 0;
            chbUwzgledniajWszystkichOdb.Text = "uwzględnij wszystkich odbiorców nabywcy";
            chbUwzgledniajWszystkichOdb.UseVisualStyleBackColor = true;
            chbUwzgledniajWszystkichOdb.CheckedChanged += chbUwzgledniajWszystkichOdb_CheckedChanged;
            // 
            // chbMore
            // 
            chbMore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            chbMore.Appearance = System.Windows.Forms.Appearance.Button;
            chbMore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            chbMore.ImageIndex = 0;
            chbMore.ImageList = imgList;
            chbMore.Location = new System.Drawing.Point(1082, 172);
            chbMore.Name = "chbMore";
            chbMore.Size = new System.Drawing.Size(80, 25);
            chbMore.TabIndex = 15;
            chbMore.Text = "więcej...";
            chbMore.UseVisualStyleBackColor = true;
            chbMore.CheckedChanged += chbMore_CheckedChanged;
            chbMore.KeyDown += chbMore_KeyDown;
            // 
            // imgList
            // 
            imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "Down2.png");
            imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // lblRoznica
            // 
            lblRoznica.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblRoznica.AutoSize = true;
            lblRoznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblRoznica.Location = new System.Drawing.Point(877, 65);
            lblRoznica.Name = "lblRoznica";
            lblRoznica.Size = new System.Drawing.Size(59, 15);
            lblRoznica.TabIndex = 13;
            lblRoznica.Text = "Różnica";
            lblRoznica.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbRoznica
            // 
            tbRoznica.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbRoznica.AutoSelectText = false;
            tbRoznica.BackColor = System.Drawing.SystemColors.Control;
            tbRoznica.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbRoznica.FocusedForeColor = System.Drawing.Color.Black;
            tbRoznica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbRoznica.Hint = null;
            tbRoznica.HintForeColor = System.Drawing.Color.Gray;
            tbRoznica.Location = new System.Drawing.Point(1032, 62);
            tbRoznica.Name = "tbRoznica";
            tbRoznica.ReadOnly = true;
            tbRoznica.Size = new System.Drawing.Size(130, 21);
            tbRoznica.TabIndex = 14;
            tbRoznica.TabStop = false;
            tbRoznica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWartoscPoKor
            // 
            lblWartoscPoKor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblWartoscPoKor.AutoSize = true;
            lblWartoscPoKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblWartoscPoKor.Location = new System.Drawing.Point(877, 38);
            lblWartoscPoKor.Name = "lblWartoscPoKor";
            lblWartoscPoKor.Size = new System.Drawing.Size(136, 15);
            lblWartoscPoKor.TabIndex = 11;
            lblWartoscPoKor.Text = "Wartość po korekcie";
            lblWartoscPoKor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbWartoscPoKor
            // 
            tbWartoscPoKor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbWartoscPoKor.AutoSelectText = false;
            tbWartoscPoKor.BackColor = System.Drawing.SystemColors.Control;
            tbWartoscPoKor.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartoscPoKor.FocusedForeColor = System.Drawing.Color.Black;
            tbWartoscPoKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbWartoscPoKor.Hint = null;
            tbWartoscPoKor.HintForeColor = System.Drawing.Color.Gray;
            tbWartoscPoKor.Location = new System.Drawing.Point(1032, 35);
            tbWartoscPoKor.Name = "tbWartoscPoKor";
            tbWartoscPoKor.ReadOnly = true;
            tbWartoscPoKor.Size = new System.Drawing.Size(130, 21);
            tbWartoscPoKor.TabIndex = 12;
            tbWartoscPoKor.TabStop = false;
            tbWartoscPoKor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWartoscPrzedKor
            // 
            lblWartoscPrzedKor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblWartoscPrzedKor.AutoSize = true;
            lblWartoscPrzedKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblWartoscPrzedKor.Location = new System.Drawing.Point(877, 11);
            lblWartoscPrzedKor.Name = "lblWartoscPrzedKor";
            lblWartoscPrzedKor.Size = new System.Drawing.Size(149, 15);
            lblWartoscPrzedKor.TabIndex = 9;
            lblWartoscPrzedKor.Text = "Wartość przed korektą";
            lblWartoscPrzedKor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbWartoscPrzedKor
            // 
            tbWartoscPrzedKor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbWartoscPrzedKor.AutoSelectText = false;
            tbWartoscPrzedKor.BackColor = System.Drawing.SystemColors.Control;
            tbWartoscPrzedKor.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbWartoscPrzedKor.FocusedForeColor = System.Drawing.Color.Black;
            tbWartoscPrzedKor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbWartoscPrzedKor.Hint = null;
            tbWartoscPrzedKor.HintForeColor = System.Drawing.Color.Gray;
            tbWartoscPrzedKor.Location = new System.Drawing.Point(1032, 8);
            tbWartoscPrzedKor.Name = "tbWartoscPrzedKor";
            tbWartoscPrzedKor.ReadOnly = true;
            tbWartoscPrzedKor.Size = new System.Drawing.Size(130, 21);
            tbWartoscPrzedKor.TabIndex = 10;
            tbWartoscPrzedKor.TabStop = false;
            tbWartoscPrzedKor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbWK
            // 
            cbWK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbWK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbWK.DisplayMemberColList = new string[0];
            cbWK.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbWK.FocusedForeColor = System.Drawing.Color.Black;
            cbWK.FormattingEnabled = true;
            cbWK.Location = new System.Drawing.Point(126, 31);
            cbWK.Name = "cbWK";
            cbWK.Size = new System.Drawing.Size(197, 22);
            cbWK.TabIndex = 2;
            // 
            // lblWK
            // 
            lblWK.AutoSize = true;
            lblWK.Location = new System.Drawing.Point(19, 34);
            lblWK.Name = "lblWK";
            lblWK.Size = new System.Drawing.Size(26, 15);
            lblWK.TabIndex = 1;
            lblWK.Text = "WK";
            // 
            // btnIndeks
            // 
            btnIndeks.CausesValidation = false;
            btnIndeks.FlatAppearance.BorderSize = 0;
            btnIndeks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIndeks.Image = (System.Drawing.Image)resources.GetObject("btnIndeks.Image");
            btnIndeks.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnIndeks.Location = new System.Drawing.Point(13, 58);
            btnIndeks.Name = "btnIndeks";
            btnIndeks.Size = new System.Drawing.Size(107, 23);
            btnIndeks.TabIndex = 3;
            btnIndeks.TabStop = false;
            btnIndeks.Text = "&Indeks";
            btnIndeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnIndeks.UseVisualStyleBackColor = true;
            btnIndeks.Click += btnIndeks_Click;
            // 
            // lblNazwa
            // 
            lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNazwa.ForeColor = System.Drawing.Color.DarkBlue;
            lblNazwa.Location = new System.Drawing.Point(329, 60);
            lblNazwa.Name = "lblNazwa";
            lblNazwa.Size = new System.Drawing.Size(457, 20);
            lblNazwa.TabIndex = 5;
            lblNazwa.Text = "...";
            // 
            // tbIndeks
            // 
            tbIndeks.AutoSelectText = false;
            tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            tbIndeks.Hint = null;
            tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            tbIndeks.Location = new System.Drawing.Point(126, 59);
            tbIndeks.Name = "tbIndeks";
            tbIndeks.Size = new System.Drawing.Size(197, 21);
            tbIndeks.TabIndex = 4;
            tbIndeks.Validating += tbIndeks_Validating;
            tbIndeks.Validated += tbIndeks_Validated;
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panKlientInfo
            // 
            panKlientInfo.Controls.Add(chbDopiszListeKorekt);
            panKlientInfo.Controls.Add(chbDolaczNrFa);
            panKlientInfo.Controls.Add(chbWyrownajDoFa);
            panKlientInfo.Controls.Add(lblTypKlas);
            panKlientInfo.Controls.Add(cbTypKlasPozycji);
            panKlientInfo.Controls.Add(gbOpis);
            panKlientInfo.Controls.Add(cbPrzyczynaKorekty);
            panKlientInfo.Controls.Add(lblPrzyczynaKorekty);
            panKlientInfo.Controls.Add(tbDniZapl);
            panKlientInfo.Controls.Add(lblTerminDni);
            panKlientInfo.Controls.Add(cbSposobZaplaty);
            panKlientInfo.Controls.Add(lblSposobZaplaty);
            panKlientInfo.Controls.Add(dtpOkresDo);
            panKlientInfo.Controls.Add(lblDataDostKor);
            panKlientInfo.Controls.Add(dtpOkresOd);
            panKlientInfo.Controls.Add(lblDataWystKor);
            panKlientInfo.Controls.Add(dtpDataDostawy);
            panKlientInfo.Controls.Add(lblDataDostawy);
            panKlientInfo.Controls.Add(dtpDataWystawienia);
            panKlientInfo.Controls.Add(lblDataWystawienia);
            panKlientInfo.Controls.Add(lblIDODbiorcyInfo);
            panKlientInfo.Controls.Add(tbIDOdbiorcy);
            panKlientInfo.Controls.Add(btnIDOdbiorcy);
            panKlientInfo.Controls.Add(lblNazwaFirmy);
            panKlientInfo.Controls.Add(tbIDPlatnika);
            panKlientInfo.Controls.Add(btnKlient);
            panKlientInfo.Dock = System.Windows.Forms.DockStyle.Top;
            panKlientInfo.Location = new System.Drawing.Point(0, 0);
            panKlientInfo.Name = "panKlientInfo";
            panKlientInfo.Size = new System.Drawing.Size(1174, 249);
            panKlientInfo.TabIndex = 3;
            // 
            // chbDopiszListeKorekt
            // 
            chbDopiszListeKorekt.AutoSize = true;
            chbDopiszListeKorekt.Location = new System.Drawing.Point(920, 74);
            chbDopiszListeKorekt.Name = "chbDopiszListeKorekt";
            chbDopiszListeKorekt.Size = new System.Drawing.Size(189, 19);
            chbDopiszListeKorekt.TabIndex = 25;
            chbDopiszListeKorekt.Text = "Dodaj do opisu numery korekt";
            chbDopiszListeKorekt.UseVisualStyleBackColor = true;
            chbDopiszListeKorekt.CheckedChanged += chbDopiszListeKorekt_CheckedChanged;
            // 
            // chbDolaczNrFa
            // 
            chbDolaczNrFa.AutoSize = true;
            chbDolaczNrFa.Location = new System.Drawing.Point(920, 53);
            chbDolaczNrFa.Name = "chbDolaczNrFa";
            chbDolaczNrFa.Size = new System.Drawing.Size(240, 19);
            chbDolaczNrFa.TabIndex = 24;
            chbDolaczNrFa.Text = "Dodaj do numeru korekty numer faktury";
            chbDolaczNrFa.UseVisualStyleBackColor = true;
            chbDolaczNrFa.CheckedChanged += chbDolaczNrFa_CheckedChanged;
            // 
            // chbWyrownajDoFa
            // 
            chbWyrownajDoFa.AutoSize = true;
            chbWyrownajDoFa.Location = new System.Drawing.Point(920, 32);
            chbWyrownajDoFa.Name = "chbWyrownajDoFa";
            chbWyrownajDoFa.Size = new System.Drawing.Size(255, 19);
            chbWyrownajDoFa.TabIndex = 23;
            chbWyrownajDoFa.Text = "Nie mniej niż termin na fakturze żródłowej";
            chbWyrownajDoFa.UseVisualStyleBackColor = true;
            chbWyrownajDoFa.CheckedChanged += chbWyrownajDoFa_CheckedChanged;
            // 
            // lblTypKlas
            // 
            lblTypKlas.AutoSize = true;
            lblTypKlas.Location = new System.Drawing.Point(705, 102);
            lblTypKlas.Name = "lblTypKlas";
            lblTypKlas.Size = new System.Drawing.Size(115, 15);
            lblTypKlas.TabIndex = 20;
            lblTypKlas.Text = "Klas. pozycji korekty";
            // 
            // cbTypKlasPozycji
            // 
            cbTypKlasPozycji.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbTypKlasPozycji.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTypKlasPozycji.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbTypKlasPozycji.DisplayMemberColList = new string[0];
            cbTypKlasPozycji.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypKlasPozycji.FocusedForeColor = System.Drawing.Color.Black;
            cbTypKlasPozycji.FormattingEnabled = true;
            cbTypKlasPozycji.Location = new System.Drawing.Point(834, 99);
            cbTypKlasPozycji.Name = "cbTypKlasPozycji";
            cbTypKlasPozycji.Size = new System.Drawing.Size(325, 22);
            cbTypKlasPozycji.TabIndex = 21;
            cbTypKlasPozycji.SelectionChangeCommitted += cbTypKlasPozycji_SelectionChangeCommitted;
            // 
            // gbOpis
            // 
            gbOpis.Controls.Add(tbOpis);
            gbOpis.ForeColor = System.Drawing.SystemColors.ControlText;
            gbOpis.Location = new System.Drawing.Point(13, 124);
            gbOpis.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            gbOpis.Name = "gbOpis";
            gbOpis.Size = new System.Drawing.Size(1149, 115);
            gbOpis.TabIndex = 22;
            gbOpis.TabStop = false;
            gbOpis.Tag = "1";
            gbOpis.Text = "Opis";
            // 
            // tbOpis
            // 
            tbOpis.AutoSelectText = false;
            tbOpis.Dock = System.Windows.Forms.DockStyle.Fill;
            tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            tbOpis.Hint = null;
            tbOpis.HintForeColor = System.Drawing.Color.Gray;
            tbOpis.Location = new System.Drawing.Point(3, 17);
            tbOpis.Multiline = true;
            tbOpis.Name = "tbOpis";
            tbOpis.Size = new System.Drawing.Size(1143, 95);
            tbOpis.TabIndex = 0;
            tbOpis.Tag = "1";
            // 
            // cbPrzyczynaKorekty
            // 
            cbPrzyczynaKorekty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbPrzyczynaKorekty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbPrzyczynaKorekty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbPrzyczynaKorekty.FocusedForeColor = System.Drawing.Color.Black;
            cbPrzyczynaKorekty.Location = new System.Drawing.Point(128, 99);
            cbPrzyczynaKorekty.Name = "cbPrzyczynaKorekty";
            cbPrzyczynaKorekty.Size = new System.Drawing.Size(545, 23);
            cbPrzyczynaKorekty.TabIndex = 19;
            cbPrzyczynaKorekty.Validating += cbPrzyczynaKorekty_Validating;
            cbPrzyczynaKorekty.Validated += cbPrzyczynaKorekty_Validated;
            // 
            // lblPrzyczynaKorekty
            // 
            lblPrzyczynaKorekty.AutoSize = true;
            lblPrzyczynaKorekty.Location = new System.Drawing.Point(10, 102);
            lblPrzyczynaKorekty.Name = "lblPrzyczynaKorekty";
            lblPrzyczynaKorekty.Size = new System.Drawing.Size(102, 15);
            lblPrzyczynaKorekty.TabIndex = 18;
            lblPrzyczynaKorekty.Text = "Przyczyna korekty";
            // 
            // tbDniZapl
            // 
            tbDniZapl.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbDniZapl.AutoSelectText = false;
            tbDniZapl.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbDniZapl.FocusedForeColor = System.Drawing.Color.Black;
            tbDniZapl.Hint = null;
            tbDniZapl.HintForeColor = System.Drawing.Color.Gray;
            tbDniZapl.Location = new System.Drawing.Point(872, 31);
            tbDniZapl.Name = "tbDniZapl";
            tbDniZapl.Size = new System.Drawing.Size(44, 21);
            tbDniZapl.TabIndex = 14;
            tbDniZapl.Tag = "1";
            tbDniZapl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbDniZapl.Validating += tbDniZapl_Validating;
            tbDniZapl.Validated += tbDniZapl_Validated;
            // 
            // lblTerminDni
            // 
            lblTerminDni.AutoSize = true;
            lblTerminDni.Location = new System.Drawing.Point(776, 34);
            lblTerminDni.Name = "lblTerminDni";
            lblTerminDni.Size = new System.Drawing.Size(55, 15);
            lblTerminDni.TabIndex = 13;
            lblTerminDni.Text = "Ilość dni:";
            // 
            // cbSposobZaplaty
            // 
            cbSposobZaplaty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbSposobZaplaty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
            cbSposobZaplaty.FormattingEnabled = true;
            cbSposobZaplaty.Location = new System.Drawing.Point(872, 2);
            cbSposobZaplaty.Name = "cbSposobZaplaty";
            cbSposobZaplaty.Size = new System.Drawing.Size(252, 23);
            cbSposobZaplaty.TabIndex = 9;
            cbSposobZaplaty.Tag = "1";
            // 
            // lblSposobZaplaty
            // 
            lblSposobZaplaty.AutoSize = true;
            lblSposobZaplaty.Location = new System.Drawing.Point(776, 5);
            lblSposobZaplaty.Name = "lblSposobZaplaty";
            lblSposobZaplaty.Size = new System.Drawing.Size(90, 15);
            lblSposobZaplaty.TabIndex = 8;
            lblSposobZaplaty.Text = "Sposób zapłaty";
            // 
            // dtpOkresDo
            // 
            dtpOkresDo.AllowNull = true;
            dtpOkresDo.CustomFormat = "dd-MM-yyyy";
            dtpOkresDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpOkresDo.Location = new System.Drawing.Point(662, 2);
            dtpOkresDo.Name = "dtpOkresDo";
            dtpOkresDo.ShowWeekNumbers = false;
            dtpOkresDo.Size = new System.Drawing.Size(104, 21);
            dtpOkresDo.TabIndex = 7;
            dtpOkresDo.Value = new System.DateTime(2025, 1, 28, 0, 0, 0, 0);
            dtpOkresDo.Validating += dtpOkresDo_Validating;
            dtpOkresDo.Validated += dtpOkresDo_Validated;
            // 
            // lblDataDostKor
            // 
            lblDataDostKor.AutoSize = true;
            lblDataDostKor.Location = new System.Drawing.Point(635, 7);
            lblDataDostKor.Name = "lblDataDostKor";
            lblDataDostKor.Size = new System.Drawing.Size(21, 15);
            lblDataDostKor.TabIndex = 6;
            lblDataDostKor.Text = "do";
            // 
            // dtpOkresOd
            // 
            dtpOkresOd.AllowNull = true;
            dtpOkresOd.CustomFormat = "dd-MM-yyyy";
            dtpOkresOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpOkresOd.Location = new System.Drawing.Point(525, 2);
            dtpOkresOd.Name = "dtpOkresOd";
            dtpOkresOd.ShowWeekNumbers = false;
            dtpOkresOd.Size = new System.Drawing.Size(104, 21);
            dtpOkresOd.TabIndex = 5;
            dtpOkresOd.Value = new System.DateTime(2025, 1, 28, 0, 0, 0, 0);
            dtpOkresOd.Validating += dtpOkresOd_Validating;
            dtpOkresOd.Validated += dtpOkresOd_Validated;
            // 
            // lblDataWystKor
            // 
            lblDataWystKor.AutoSize = true;
            lblDataWystKor.Location = new System.Drawing.Point(416, 5);
            lblDataWystKor.Name = "lblDataWystKor";
            lblDataWystKor.Size = new System.Drawing.Size(103, 15);
            lblDataWystKor.TabIndex = 4;
            lblDataWystKor.Text = "Dane z okresu od";
            // 
            // dtpDataDostawy
            // 
            dtpDataDostawy.AllowNull = false;
            dtpDataDostawy.CustomFormat = "dd-MM-yyyy";
            dtpDataDostawy.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataDostawy.Location = new System.Drawing.Point(305, 3);
            dtpDataDostawy.Name = "dtpDataDostawy";
            dtpDataDostawy.ShowWeekNumbers = false;
            dtpDataDostawy.Size = new System.Drawing.Size(104, 21);
            dtpDataDostawy.TabIndex = 3;
            dtpDataDostawy.Value = new System.DateTime(2025, 1, 28, 0, 0, 0, 0);
            // 
            // lblDataDostawy
            // 
            lblDataDostawy.AutoSize = true;
            lblDataDostawy.Location = new System.Drawing.Point(238, 7);
            lblDataDostawy.Name = "lblDataDostawy";
            lblDataDostawy.Size = new System.Drawing.Size(60, 15);
            lblDataDostawy.TabIndex = 2;
            lblDataDostawy.Text = "data dost.";
            // 
            // dtpDataWystawienia
            // 
            dtpDataWystawienia.AllowNull = false;
            dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
            dtpDataWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDataWystawienia.Location = new System.Drawing.Point(128, 3);
            dtpDataWystawienia.Name = "dtpDataWystawienia";
            dtpDataWystawienia.ShowWeekNumbers = false;
            dtpDataWystawienia.Size = new System.Drawing.Size(104, 21);
            dtpDataWystawienia.TabIndex = 1;
            dtpDataWystawienia.Value = new System.DateTime(2025, 1, 28, 0, 0, 0, 0);
            // 
            // lblDataWystawienia
            // 
            lblDataWystawienia.AutoSize = true;
            lblDataWystawienia.Location = new System.Drawing.Point(10, 7);
            lblDataWystawienia.Name = "lblDataWystawienia";
            lblDataWystawienia.Size = new System.Drawing.Size(102, 15);
            lblDataWystawienia.TabIndex = 0;
            lblDataWystawienia.Text = "Data wystawienia";
            // 
            // lblIDODbiorcyInfo
            // 
            lblIDODbiorcyInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            lblIDODbiorcyInfo.Location = new System.Drawing.Point(218, 57);
            lblIDODbiorcyInfo.Name = "lblIDODbiorcyInfo";
            lblIDODbiorcyInfo.Size = new System.Drawing.Size(504, 18);
            lblIDODbiorcyInfo.TabIndex = 17;
            lblIDODbiorcyInfo.Tag = "1";
            lblIDODbiorcyInfo.Text = "...";
            // 
            // tbIDOdbiorcy
            // 
            tbIDOdbiorcy.AllowNegativeSign = false;
            tbIDOdbiorcy.AutoSelectText = true;
            tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
            tbIDOdbiorcy.Hint = null;
            tbIDOdbiorcy.HintForeColor = System.Drawing.Color.Gray;
            tbIDOdbiorcy.Location = new System.Drawing.Point(128, 54);
            tbIDOdbiorcy.Name = "tbIDOdbiorcy";
            tbIDOdbiorcy.Size = new System.Drawing.Size(84, 21);
            tbIDOdbiorcy.TabIndex = 16;
            tbIDOdbiorcy.Tag = "1";
            tbIDOdbiorcy.Validating += tbIDOdbiorcy_Validating;
            tbIDOdbiorcy.Validated += tbIDOdbiorcy_Validated;
            // 
            // btnIDOdbiorcy
            // 
            btnIDOdbiorcy.CausesValidation = false;
            btnIDOdbiorcy.FlatAppearance.BorderSize = 0;
            btnIDOdbiorcy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnIDOdbiorcy.Image = (System.Drawing.Image)resources.GetObject("btnIDOdbiorcy.Image");
            btnIDOdbiorcy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnIDOdbiorcy.Location = new System.Drawing.Point(6, 54);
            btnIDOdbiorcy.Name = "btnIDOdbiorcy";
            btnIDOdbiorcy.Size = new System.Drawing.Size(88, 23);
            btnIDOdbiorcy.TabIndex = 15;
            btnIDOdbiorcy.TabStop = false;
            btnIDOdbiorcy.Tag = "1";
            btnIDOdbiorcy.Text = "&Odbiorca";
            btnIDOdbiorcy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnIDOdbiorcy.UseVisualStyleBackColor = true;
            btnIDOdbiorcy.Click += btnIDOdbiorcy_Click;
            // 
            // lblNazwaFirmy
            // 
            lblNazwaFirmy.Location = new System.Drawing.Point(218, 30);
            lblNazwaFirmy.Name = "lblNazwaFirmy";
            lblNazwaFirmy.Size = new System.Drawing.Size(504, 18);
            lblNazwaFirmy.TabIndex = 12;
            lblNazwaFirmy.Tag = "";
            lblNazwaFirmy.Text = "...";
            // 
            // tbIDPlatnika
            // 
            tbIDPlatnika.AllowNegativeSign = false;
            tbIDPlatnika.AutoSelectText = true;
            tbIDPlatnika.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbIDPlatnika.FocusedForeColor = System.Drawing.Color.Black;
            tbIDPlatnika.Hint = null;
            tbIDPlatnika.HintForeColor = System.Drawing.Color.Gray;
            tbIDPlatnika.Location = new System.Drawing.Point(128, 28);
            tbIDPlatnika.Name = "tbIDPlatnika";
            tbIDPlatnika.Size = new System.Drawing.Size(84, 21);
            tbIDPlatnika.TabIndex = 11;
            tbIDPlatnika.Tag = "";
            tbIDPlatnika.Validating += tbIDPlatnika_Validating;
            tbIDPlatnika.Validated += tbIDPlatnika_Validated;
            // 
            // btnKlient
            // 
            btnKlient.CausesValidation = false;
            btnKlient.FlatAppearance.BorderSize = 0;
            btnKlient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlient.Image = (System.Drawing.Image)resources.GetObject("btnKlient.Image");
            btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlient.Location = new System.Drawing.Point(6, 28);
            btnKlient.Name = "btnKlient";
            btnKlient.Size = new System.Drawing.Size(88, 23);
            btnKlient.TabIndex = 10;
            btnKlient.TabStop = false;
            btnKlient.Tag = "";
            btnKlient.Text = "&Nabywca";
            btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlient.UseVisualStyleBackColor = true;
            btnKlient.Click += btnKlient_Click;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "NrDokum";
            dataGridViewTextBoxColumn1.HeaderText = "Nr dokum.";
            dataGridViewTextBoxColumn1.MinimumWidth = 150;
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle9.Format = "d";
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewTextBoxColumn2.HeaderText = "Data wyst.";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.DataPropertyName = "IDOdbiorcy";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle10;
            dataGridViewTextBoxColumn3.HeaderText = "ID Odb.";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.Width = 90;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.DataPropertyName = "WK";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewTextBoxColumn4.HeaderText = "WK";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.Width = 40;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.DataPropertyName = "Indeks";
            dataGridViewTextBoxColumn5.HeaderText = "Indeks";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.Width = 140;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.DataPropertyName = "IndeksKlienta";
            dataGridViewTextBoxColumn6.HeaderText = "Indeks klienta";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.Width = 140;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn7.DataPropertyName = "Nazwa";
            dataGridViewTextBoxColumn7.HeaderText = "Nazwa";
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewTextBoxColumn8.DataPropertyName = "Ilosc";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle12;
            dataGridViewTextBoxColumn8.HeaderText = "Ilość (było)";
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            dataGridViewTextBoxColumn8.Width = 80;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.DataPropertyName = "JM";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle13;
            dataGridViewTextBoxColumn9.HeaderText = "JM";
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            dataGridViewTextBoxColumn9.Width = 40;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.DataPropertyName = "Cena";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewTextBoxColumn10.HeaderText = "Cena";
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.Width = 80;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.DataPropertyName = "Upust";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewTextBoxColumn11.HeaderText = "Upust";
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            dataGridViewTextBoxColumn11.Width = 60;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.DataPropertyName = "VAT";
            dataGridViewTextBoxColumn12.HeaderText = "VAT";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.Width = 40;
            // 
            // panDetail
            // 
            panDetail.Controls.Add(dgDetail);
            panDetail.Controls.Add(bindingNaviDetail);
            panDetail.Controls.Add(lblInfo);
            panDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            panDetail.Location = new System.Drawing.Point(0, 649);
            panDetail.Name = "panDetail";
            panDetail.Size = new System.Drawing.Size(1174, 267);
            panDetail.TabIndex = 18;
            panDetail.Visible = false;
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dgDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcdPoziom, dgcdDokK, dgcdDataWystawienia, dgcdIloscBylo, dgcdCenaBylo, dgcdUpustBylo, dgcdVATBylo, dgcdIlosc, dgcdCena, dgcdUpust, dgcdVAT });
            dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail.Location = new System.Drawing.Point(0, 51);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.RowHeadersWidth = 30;
            dgDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgDetail.Size = new System.Drawing.Size(1174, 216);
            dgDetail.TabIndex = 16;
            // 
            // bindingNaviDetail
            // 
            bindingNaviDetail.AddNewItem = null;
            bindingNaviDetail.CountItem = toolStripLabel1;
            bindingNaviDetail.CountItemFormat = "z {0}";
            bindingNaviDetail.DeleteItem = null;
            bindingNaviDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton1, toolStripSeparator3, toolStripButton2, toolStripTextBox1, toolStripLabel1, toolStripSeparator4, toolStripButton3, toolStripButton4, toolStripSeparator5 });
            bindingNaviDetail.Location = new System.Drawing.Point(0, 26);
            bindingNaviDetail.MoveFirstItem = toolStripButton1;
            bindingNaviDetail.MoveLastItem = toolStripButton4;
            bindingNaviDetail.MoveNextItem = toolStripButton3;
            bindingNaviDetail.MovePreviousItem = toolStripButton2;
            bindingNaviDetail.Name = "bindingNaviDetail";
            bindingNaviDetail.PositionItem = toolStripTextBox1;
            bindingNaviDetail.Size = new System.Drawing.Size(1174, 25);
            bindingNaviDetail.TabIndex = 15;
            bindingNaviDetail.Text = "Nawigacja";
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            toolStripLabel1.Text = "z {0}";
            toolStripLabel1.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.RightToLeftAutoMirrorImage = true;
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.RightToLeftAutoMirrorImage = true;
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.AccessibleName = "Position";
            toolStripTextBox1.AutoSize = false;
            toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new System.Drawing.Size(77, 23);
            toolStripTextBox1.Text = "0";
            toolStripTextBox1.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.RightToLeftAutoMirrorImage = true;
            toolStripButton3.Size = new System.Drawing.Size(23, 22);
            toolStripButton3.Text = "Następny rekord";
            toolStripButton3.ToolTipText = "Następny rekord";
            // 
            // toolStripButton4
            // 
            toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            toolStripButton4.Name = "toolStripButton4";
            toolStripButton4.RightToLeftAutoMirrorImage = true;
            toolStripButton4.Size = new System.Drawing.Size(23, 22);
            toolStripButton4.Text = "Ostatni rekord";
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // lblInfo
            // 
            lblInfo.Dock = System.Windows.Forms.DockStyle.Top;
            lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblInfo.Location = new System.Drawing.Point(0, 0);
            lblInfo.Name = "lblInfo";
            lblInfo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            lblInfo.Size = new System.Drawing.Size(1174, 26);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "Szczegóły pozycji wg kolejnych faktur";
            lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmsMnu
            // 
            cmsMnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsMnu_PokazHistorieZmian });
            cmsMnu.Name = "cmsMnu";
            cmsMnu.Size = new System.Drawing.Size(183, 26);
            cmsMnu.Click += cmsMnu_Click;
            // 
            // cmsMnu_PokazHistorieZmian
            // 
            cmsMnu_PokazHistorieZmian.CheckOnClick = true;
            cmsMnu_PokazHistorieZmian.Name = "cmsMnu_PokazHistorieZmian";
            cmsMnu_PokazHistorieZmian.Size = new System.Drawing.Size(182, 22);
            cmsMnu_PokazHistorieZmian.Text = "Pokaż historię zmian";
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // dgcdPoziom
            // 
            dgcdPoziom.DataPropertyName = "Poziom";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcdPoziom.DefaultCellStyle = dataGridViewCellStyle16;
            dgcdPoziom.HeaderText = "Poz. kor.";
            dgcdPoziom.Name = "dgcdPoziom";
            dgcdPoziom.ReadOnly = true;
            dgcdPoziom.Width = 50;
            // 
            // dgcdDokK
            // 
            dgcdDokK.DataPropertyName = "NrDokK";
            dgcdDokK.HeaderText = "Dok. kor.";
            dgcdDokK.Name = "dgcdDokK";
            dgcdDokK.ReadOnly = true;
            dgcdDokK.Width = 200;
            // 
            // dgcdDataWystawienia
            // 
            dgcdDataWystawienia.DataPropertyName = "DataWystawienia";
            dataGridViewCellStyle17.Format = "d";
            dgcdDataWystawienia.DefaultCellStyle = dataGridViewCellStyle17;
            dgcdDataWystawienia.HeaderText = "Data wyst.";
            dgcdDataWystawienia.Name = "dgcdDataWystawienia";
            dgcdDataWystawienia.ReadOnly = true;
            dgcdDataWystawienia.Width = 90;
            // 
            // dgcdIloscBylo
            // 
            dgcdIloscBylo.DataPropertyName = "IloscBylo";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N3";
            dgcdIloscBylo.DefaultCellStyle = dataGridViewCellStyle18;
            dgcdIloscBylo.HeaderText = "Ilość (było)";
            dgcdIloscBylo.Name = "dgcdIloscBylo";
            dgcdIloscBylo.ReadOnly = true;
            dgcdIloscBylo.Width = 80;
            // 
            // dgcdCenaBylo
            // 
            dgcdCenaBylo.DataPropertyName = "CenaBylo";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dgcdCenaBylo.DefaultCellStyle = dataGridViewCellStyle19;
            dgcdCenaBylo.HeaderText = "Cena (było)";
            dgcdCenaBylo.Name = "dgcdCenaBylo";
            dgcdCenaBylo.ReadOnly = true;
            dgcdCenaBylo.Width = 80;
            // 
            // dgcdUpustBylo
            // 
            dgcdUpustBylo.DataPropertyName = "UpustBylo";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dgcdUpustBylo.DefaultCellStyle = dataGridViewCellStyle20;
            dgcdUpustBylo.HeaderText = "Upust (było)";
            dgcdUpustBylo.Name = "dgcdUpustBylo";
            dgcdUpustBylo.ReadOnly = true;
            dgcdUpustBylo.Width = 60;
            // 
            // dgcdVATBylo
            // 
            dgcdVATBylo.DataPropertyName = "VATBylo";
            dgcdVATBylo.DividerWidth = 2;
            dgcdVATBylo.HeaderText = "VAT (było)";
            dgcdVATBylo.Name = "dgcdVATBylo";
            dgcdVATBylo.ReadOnly = true;
            dgcdVATBylo.Width = 40;
            // 
            // dgcdIlosc
            // 
            dgcdIlosc.DataPropertyName = "Ilosc";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N3";
            dgcdIlosc.DefaultCellStyle = dataGridViewCellStyle21;
            dgcdIlosc.HeaderText = "Ilość";
            dgcdIlosc.Name = "dgcdIlosc";
            dgcdIlosc.ReadOnly = true;
            dgcdIlosc.Width = 80;
            // 
            // dgcdCena
            // 
            dgcdCena.DataPropertyName = "Cena";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dgcdCena.DefaultCellStyle = dataGridViewCellStyle22;
            dgcdCena.HeaderText = "Cena";
            dgcdCena.Name = "dgcdCena";
            dgcdCena.ReadOnly = true;
            dgcdCena.Width = 80;
            // 
            // dgcdUpust
            // 
            dgcdUpust.DataPropertyName = "Upust";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dgcdUpust.DefaultCellStyle = dataGridViewCellStyle23;
            dgcdUpust.HeaderText = "Upust";
            dgcdUpust.Name = "dgcdUpust";
            dgcdUpust.ReadOnly = true;
            dgcdUpust.Width = 60;
            // 
            // dgcdVAT
            // 
            dgcdVAT.DataPropertyName = "VAT";
            dgcdVAT.HeaderText = "VAT";
            dgcdVAT.Name = "dgcdVAT";
            dgcdVAT.ReadOnly = true;
            dgcdVAT.Width = 40;
            // 
            // F_DokSprzedazy_PozycjeKorektyOkr
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            ClientSize = new System.Drawing.Size(1174, 916);
            Controls.Add(dgMain);
            Controls.Add(panDetail);
            Controls.Add(bindingNavi);
            Controls.Add(panParams);
            Controls.Add(panKlientInfo);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "F_DokSprzedazy_PozycjeKorektyOkr";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Wybierz pozycje do korekty okresowej indeksu";
            Load += F_DokSprzedazy_PozycjeKorektyOkr_Load;
            Shown += F_DokSprzedazy_PozycjeKorektyOkr_Shown;
            KeyDown += F_DokSprzedazy_PozycjeKorektyOkr_KeyDown;
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            panParams.ResumeLayout(false);
            panParams.PerformLayout();
            gbPrzynaleznosc.ResumeLayout(false);
            gbPrzynaleznosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            panKlientInfo.ResumeLayout(false);
            panKlientInfo.PerformLayout();
            gbOpis.ResumeLayout(false);
            gbOpis.PerformLayout();
            panDetail.ResumeLayout(false);
            panDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNaviDetail).EndInit();
            bindingNaviDetail.ResumeLayout(false);
            bindingNaviDetail.PerformLayout();
            cmsMnu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtpOkresDo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpOkresOd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataDostawy).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpDataWystawienia).EndInit();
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
        private System.Windows.Forms.ToolStripButton btnFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSplitButton btnGeneruj;
        private System.Windows.Forms.ToolStripMenuItem btnGeneruj_Dodaj;
        private System.Windows.Forms.ToolStripMenuItem btnGeneruj_DopiszKolejne;
        private System.Windows.Forms.ToolStripSplitButton btnRozpiszKwote;
        private System.Windows.Forms.ToolStripMenuItem btnRozpiszKwote_DoCen;
        private System.Windows.Forms.ToolStripMenuItem btnRozpiszKwote_DoCenSelectedRows;
        private System.Windows.Forms.ToolStripMenuItem btnRozpiszKwote_DoIlosci;
        private System.Windows.Forms.ToolStripMenuItem btnRozpiszKwote_DoIlosciSelectedRows;
        private System.Windows.Forms.ToolStripMenuItem btnRozpiszKwote_StalaKwota;
        private System.Windows.Forms.ToolStripMenuItem btnRozpiszKwote_StalaKwotaSelectedRows;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnRozpiszKwote_Reset;
        private System.Windows.Forms.ToolStripSplitButton btnRabat;
        private System.Windows.Forms.ToolStripMenuItem btnAddRabat;
        private System.Windows.Forms.ToolStripMenuItem btnAddRabatSelected;
        private System.Windows.Forms.ToolStripMenuItem btnAddRabatKaskadowo;
        private System.Windows.Forms.ToolStripMenuItem btnAddRabatKaskadowoSelected;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnZresetujRabat;
        private System.Windows.Forms.ToolStripSplitButton btnChoose;
        private System.Windows.Forms.ToolStripMenuItem btnChooseAll;
        private System.Windows.Forms.ToolStripMenuItem btnChooseSelected;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgcZmienione;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataWYstawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDOdbiorcy;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcWK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeks;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIndeksKlienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUpust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcPoziom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNrDokK;
        private System.Windows.Forms.Panel panParams;
        private System.Windows.Forms.CheckBox chbPelnyObrot;
        private System.Windows.Forms.Label lblKlasPoz2;
        private gnCommonControls.gnComboBoxCtrlEx cbTypKlasPozycji2;
        private System.Windows.Forms.Label lblROznKwotyKalk;
        private gnCommonControls.gnTextBoxCtrl tbRoznicaKwotyKalk;
        private System.Windows.Forms.Label lblProcent;
        private gnCommonControls.gnTextBoxCtrl tbProcent;
        private System.Windows.Forms.Label lblKwotaKorekty;
        private gnCommonControls.gnTextBoxCtrl tbKwotaKorekty;
        private gnCommonControls.gnTextBoxCtrl tbAkronim;
        private System.Windows.Forms.Label lblAkronimy;
        private System.Windows.Forms.GroupBox gbPrzynaleznosc;
        private gnCommonControls.gnComboBoxCtrl cbStatusTowaru;
        private System.Windows.Forms.Label lblStatusTowaru;
        private gnCommonControls.gnComboBoxCtrl cbRodzaj;
        private System.Windows.Forms.Label lblRodzaj;
        private gnCommonControls.gnComboBoxCtrl cbTyp;
        private System.Windows.Forms.Label lblTyp;
        private gnCommonControls.gnComboBoxCtrl cbGrupa;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chbUwzgledniajWszystkichOdb;
        private System.Windows.Forms.CheckBox chbMore;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblRoznica;
        private gnCommonControls.gnTextBoxCtrl tbRoznica;
        private System.Windows.Forms.Label lblWartoscPoKor;
        private gnCommonControls.gnTextBoxCtrl tbWartoscPoKor;
        private System.Windows.Forms.Label lblWartoscPrzedKor;
        private gnCommonControls.gnTextBoxCtrl tbWartoscPrzedKor;
        private gnCommonControls.gnComboBoxCtrlEx cbWK;
        private System.Windows.Forms.Label lblWK;
        private System.Windows.Forms.Button btnIndeks;
        private System.Windows.Forms.Label lblNazwa;
        private gnCommonControls.gnTextBoxCtrl tbIndeks;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Panel panKlientInfo;
        private System.Windows.Forms.CheckBox chbDopiszListeKorekt;
        private System.Windows.Forms.CheckBox chbDolaczNrFa;
        private System.Windows.Forms.CheckBox chbWyrownajDoFa;
        private System.Windows.Forms.Label lblTypKlas;
        private gnCommonControls.gnComboBoxCtrlEx cbTypKlasPozycji;
        private System.Windows.Forms.GroupBox gbOpis;
        private gnCommonControls.gnTextBoxCtrl tbOpis;
        private gnCommonControls.gnComboBoxCtrl cbPrzyczynaKorekty;
        private System.Windows.Forms.Label lblPrzyczynaKorekty;
        private gnCommonControls.gnTextBoxCtrl tbDniZapl;
        private System.Windows.Forms.Label lblTerminDni;
        private gnCommonControls.gnComboBoxCtrl cbSposobZaplaty;
        private System.Windows.Forms.Label lblSposobZaplaty;
        private gnCommonControls.gnDateTimePicker dtpOkresDo;
        private System.Windows.Forms.Label lblDataDostKor;
        private gnCommonControls.gnDateTimePicker dtpOkresOd;
        private System.Windows.Forms.Label lblDataWystKor;
        private gnCommonControls.gnDateTimePicker dtpDataDostawy;
        private System.Windows.Forms.Label lblDataDostawy;
        private gnCommonControls.gnDateTimePicker dtpDataWystawienia;
        private System.Windows.Forms.Label lblDataWystawienia;
        private System.Windows.Forms.Label lblIDODbiorcyInfo;
        private gnCommonControls.gnTextBoxCtrl tbIDOdbiorcy;
        private System.Windows.Forms.Button btnIDOdbiorcy;
        private System.Windows.Forms.Label lblNazwaFirmy;
        private gnCommonControls.gnTextBoxCtrl tbIDPlatnika;
        private System.Windows.Forms.Button btnKlient;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.Panel panDetail;
        private System.Windows.Forms.DataGridView dgDetail;
        private System.Windows.Forms.BindingNavigator bindingNaviDetail;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ContextMenuStrip cmsMnu;
        private System.Windows.Forms.ToolStripMenuItem cmsMnu_PokazHistorieZmian;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdPoziom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDokK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdDataWystawienia;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIloscBylo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCenaBylo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdUpustBylo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdVATBylo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdUpust;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcdVAT;
    }
}
