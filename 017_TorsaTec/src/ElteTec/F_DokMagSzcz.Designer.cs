using System.ComponentModel;
using System.Windows.Forms;
using gnCommonControls;

namespace ElteTec
{
  public partial class F_DokMagSzcz : Form
  {
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(F_DokMagSzcz));
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
      panTop = new Panel();
      flpHeader = new FlowLayoutPanel();
      gbDokument = new GroupBox();
      btnKlientInfo = new Button();
      lblStatusVAT = new LinkLabel();
      imgVATStatus = new PictureBox();
      lblKurs = new Label();
      lblNazwaFirmy = new Label();
      btnAddKurs = new Button();
      lblWaluta = new Label();
      btnKlientAdd = new Button();
      btnKlient = new Button();
      lblDataWystawienia = new Label();
      btnNr = new Button();
      panMiejsceDostawy = new Panel();
      lblMiejsceDostawyInfo = new Label();
      btnAddMiejsceDost = new Button();
      btnMiejsceDostawy = new Button();
      panNrWZ = new Panel();
      lblNrWZ = new Label();
      gbFaZa = new GroupBox();
      lblDniTerminInfo = new Label();
      lblDniTermin = new Label();
      btnRejestrVAT = new Button();
      btnGenNrFaZa = new Button();
      lblDoDnia = new Label();
      lblSposobZaplaty = new Label();
      lblZDnia = new Label();
      lblNrFaZak = new Label();
      panNrZamowienia = new Panel();
      btnNrZamKlienta_Add = new Button();
      lblZamDostawa = new Label();
      lblZamZDnia = new Label();
      btnNrZamowienia = new Button();
      panNrZamowieniaWlasnego = new Panel();
      lblZamWlasneDostawa = new Label();
      lblZamWlasneZDnia = new Label();
      btnNrZamWlasnego = new Button();
      gbDNW = new GroupBox();
      lblDWMiejsce = new Label();
      lblKodDostawy = new Label();
      lblKodTransportu = new Label();
      lblKodTransakcji = new Label();
      panMagMM = new Panel();
      lblMagNr = new Label();
      lblDataDokMM = new Label();
      lblNrDokumMM = new Label();
      panAwizo = new Panel();
      lblAwizo_OczekDostNa = new Label();
      lblNrListu = new Label();
      lblSpedytor = new Label();
      btnAwizo_Add = new Button();
      label1 = new Label();
      label2 = new Label();
      btnAwizo = new Button();
      panObiektEw = new Panel();
      lblObiektEwNazwa = new Label();
      btnObiektEw = new Button();
      panOpis = new Panel();
      lblOpis = new Label();
      panel1 = new Panel();
      Label label3 = new Label();
      Label lblPrzygotowal = new Label();
      Label lblDataWprowadzenia = new Label();
      Label lblWprowadzil = new Label();
      panKeys = new Panel();
      chbMore = new CheckBox();
      imgList = new ImageList( components );
      btnExitForm = new Button();
      btnSaveHdrData = new Button();
      btnScanDoc = new Button();
      panInfo = new Panel();
      lblInfo = new Label();
      panSzcz = new Panel();
      dgMain = new DataGridView();
      dgcLP = new DataGridViewTextBoxColumn();
      dgcWK = new DataGridViewTextBoxColumn();
      dgcIndeks = new DataGridViewTextBoxColumn();
      dgcNazwa = new DataGridViewTextBoxColumn();
      dgcIlosc = new DataGridViewTextBoxColumn();
      dgcVAT = new DataGridViewTextBoxColumn();
      dgcCenaDok = new DataGridViewTextBoxColumn();
      dgcUpust = new DataGridViewTextBoxColumn();
      dgcCenaPoUp = new DataGridViewTextBoxColumn();
      dgcWartosc = new DataGridViewTextBoxColumn();
      dgcWartoscZVAT = new DataGridViewTextBoxColumn();
      dgcCenaEwid = new DataGridViewTextBoxColumn();
      dgcWartoscEwid = new DataGridViewTextBoxColumn();
      dgcNrPartii = new DataGridViewTextBoxColumn();
      dgcTerminPrzydDoSpoz = new DataGridViewTextBoxColumn();
      dgcNrZlecenia = new DataGridViewTextBoxColumn();
      panSuma = new Panel();
      bindingNavi = new BindingNavigator(components);
      bindingNavigatorCount = new ToolStripLabel();
      bindingNaviMoveFirst = new ToolStripButton();
      sep1 = new ToolStripSeparator();
      bindingNaviMovePrevious = new ToolStripButton();
      bindingNaviPosition = new ToolStripTextBox();
      sep2 = new ToolStripSeparator();
      bindingNaviMoveNext = new ToolStripButton();
      bindingNavigatorMoveLastItem = new ToolStripButton();
      sep3 = new ToolStripSeparator();
      btnAdd = new ToolStripSplitButton();
      btnAdd_DodajPozycje = new ToolStripMenuItem();
      btnAdd_SkopiujZDokumentu = new ToolStripMenuItem();
      btnAdd_WybierzDostawy = new ToolStripMenuItem();
      btnAdd_ImportP88XML = new ToolStripMenuItem();
      btnAdd_MaterialyZReceptury = new ToolStripMenuItem();
      btnAdd_MaterialyZRecepturyOW = new ToolStripMenuItem();
      btnAdd_IndkesyPrzypisaneDoZlec = new ToolStripMenuItem();
      toolStripMenuItem1 = new ToolStripSeparator();
      btnAdd_ImportZBufora = new ToolStripMenuItem();
      btnAdd_ImportZKolektoraCipherLab = new ToolStripMenuItem();
      btnEdit = new ToolStripButton();
      btnDelete = new ToolStripButton();
      sep4 = new ToolStripSeparator();
      btnFilter = new ToolStripButton();
      btnExportToCSV = new ToolStripButton();
      btnPrint = new ToolStripSplitButton();
      btnPrint_DrukujDokument = new ToolStripMenuItem();
      btnPrint_DrukujSpecyfikacje = new ToolStripMenuItem();
      btnPrint_HDI = new ToolStripMenuItem();
      btnPrint_DrukujCennik = new ToolStripMenuItem();
      toolStripMenuItem3 = new ToolStripSeparator();
      btnPrint_WykazMaterialow = new ToolStripMenuItem();
      btnPrint_WykazMaterialowPWRW = new ToolStripMenuItem();
      btnPrintLabel = new ToolStripSplitButton();
      btnPrintLabel_EtLog = new ToolStripMenuItem();
      btnPrintLabel_EtCen = new ToolStripMenuItem();
      btnPrintLabelSep = new ToolStripSeparator();
      btnPrintLabel_EtLogGraf = new ToolStripMenuItem();
      btnRenumberItems = new ToolStripSplitButton();
      btnRenumberItems_Lp = new ToolStripMenuItem();
      btnRenumberItems_WKIndeks = new ToolStripMenuItem();
      btnRenumberItems_Nazwa = new ToolStripMenuItem();
      btnWeight = new ToolStripButton();
      toolStripSeparator1 = new ToolStripSeparator();
      btnGridSetting = new ToolStripDropDownButton();
      sep5 = new ToolStripSeparator();
      btnRozpiszKwote = new ToolStripSplitButton();
      btnRozpiszKwote_DoCen = new ToolStripMenuItem();
      btnRozpiszKwote_DoIlosci = new ToolStripMenuItem();
      toolStripMenuItem2 = new ToolStripSeparator();
      btnZresetujDoCennika = new ToolStripMenuItem();
      btnUstawCeneNarzut = new ToolStripMenuItem();
      btnRabat = new ToolStripSplitButton();
      btnAddRabat = new ToolStripMenuItem();
      btnAddRabatKaskadowo = new ToolStripMenuItem();
      toolStripSeparator2 = new ToolStripSeparator();
      btnZresetujRabat = new ToolStripMenuItem();
      Label lblNrKSeF = new Label();
      errorProv = new ErrorProvider(components);
      toolTip = new ToolTip(components);
      imgListVATSts = new ImageList( components );
      mtbNrKSeF = new MaskedTextBox();
      dtpDataTabeli = new gnDateTimePicker();
      cbKurs = new gnComboBoxCtrlEx();
      cbWaluta = new gnComboBoxCtrl();
      tbIDOdbiorcy = new gnTextBoxCtrl();
      dtpDataWystawienia = new gnDateTimePicker();
      tbNrDokum = new gnTextBoxCtrl();
      tbIDMiejscaDost = new gnTextBoxCtrl();
      tbNrWZ = new gnTextBoxCtrl();
      cbOznKSeF = new gnComboBoxCtrl();
      tbDniTermin = new gnTextBoxCtrl();
      dtpTerminZaplaty = new gnDateTimePicker();
      cbSposobZaplaty = new gnComboBoxCtrl();
      dtpDataFaktury = new gnDateTimePicker();
      tbNrFaktury = new gnTextBoxCtrl();
      tbZamDostawaNa = new gnTextBoxCtrl();
      tbZamZDnia = new gnTextBoxCtrl();
      tbNrZamowienia = new gnTextBoxCtrl();
      tbZamWlasneDostawaNa = new gnTextBoxCtrl();
      tbZamWlasneZDnia = new gnTextBoxCtrl();
      tbNrZamowieniaWlasnego = new gnTextBoxCtrl();
      tbDWMiejsce = new gnTextBoxCtrl();
      cbKodDostawy = new gnComboBoxCtrlEx();
      cbKodTransportu = new gnComboBoxCtrlEx();
      cbKodTransakcji = new gnComboBoxCtrlEx();
      cbMagMM = new gnComboBoxCtrl();
      tbDataWystawieniaMM = new gnTextBoxCtrl();
      tbNrDokumMM = new gnTextBoxCtrl();
      tbAwizoOczekDost = new gnTextBoxCtrl();
      tbNrListu = new gnTextBoxCtrl();
      tbSpedytor = new gnTextBoxCtrl();
      tbAwizoPlanData = new gnTextBoxCtrl();
      tbAwizoData = new gnTextBoxCtrl();
      tbAwizo = new gnTextBoxCtrl();
      tbObiektEw = new gnTextBoxCtrl();
      tbOpis = new gnTextBoxCtrl();
      tbPrzyg_Data = new gnTextBoxCtrl();
      tbPrzyg_Przez = new gnTextBoxCtrl();
      tbAktualizacja = new gnTextBoxCtrl();
      tbUzytkownik = new gnTextBoxCtrl();
      panTop.SuspendLayout();
      flpHeader.SuspendLayout();
      gbDokument.SuspendLayout();
      ((ISupportInitialize) imgVATStatus).BeginInit();
      panMiejsceDostawy.SuspendLayout();
      panNrWZ.SuspendLayout();
      gbFaZa.SuspendLayout();
      panNrZamowienia.SuspendLayout();
      panNrZamowieniaWlasnego.SuspendLayout();
      gbDNW.SuspendLayout();
      panMagMM.SuspendLayout();
      panAwizo.SuspendLayout();
      panObiektEw.SuspendLayout();
      panOpis.SuspendLayout();
      panel1.SuspendLayout();
      panKeys.SuspendLayout();
      panInfo.SuspendLayout();
      panSzcz.SuspendLayout();
      ((ISupportInitialize) dgMain).BeginInit();
      ((ISupportInitialize) bindingNavi).BeginInit();
      bindingNavi.SuspendLayout();
      ((ISupportInitialize) errorProv).BeginInit();
      ((ISupportInitialize) dtpDataTabeli).BeginInit();
      ((ISupportInitialize) dtpDataWystawienia).BeginInit();
      ((ISupportInitialize) dtpTerminZaplaty).BeginInit();
      ((ISupportInitialize) dtpDataFaktury).BeginInit();
      SuspendLayout();
      // 
      // panTop
      // 
      panTop.Controls.Add( flpHeader );
      panTop.Controls.Add( panKeys );
      panTop.Controls.Add( panInfo );
      panTop.Dock = DockStyle.Top;
      panTop.Location = new System.Drawing.Point( 0, 0 );
      panTop.Name = "panTop";
      panTop.Size = new System.Drawing.Size( 1039, 400 );
      panTop.TabIndex = 0;
      // 
      // flpHeader
      // 
      flpHeader.AutoScroll = true;
      flpHeader.Controls.Add( gbDokument );
      flpHeader.Controls.Add( panMiejsceDostawy );
      flpHeader.Controls.Add( panNrWZ );
      flpHeader.Controls.Add( gbFaZa );
      flpHeader.Controls.Add( panNrZamowienia );
      flpHeader.Controls.Add( panNrZamowieniaWlasnego );
      flpHeader.Controls.Add( gbDNW );
      flpHeader.Controls.Add( panMagMM );
      flpHeader.Controls.Add( panAwizo );
      flpHeader.Controls.Add( panObiektEw );
      flpHeader.Controls.Add( panOpis );
      flpHeader.Controls.Add( panel1 );
      flpHeader.Dock = DockStyle.Fill;
      flpHeader.FlowDirection = FlowDirection.TopDown;
      flpHeader.Location = new System.Drawing.Point( 0, 28 );
      flpHeader.Margin = new Padding( 0 );
      flpHeader.Name = "flpHeader";
      flpHeader.Size = new System.Drawing.Size( 938, 372 );
      flpHeader.TabIndex = 1;
      flpHeader.WrapContents = false;
      // 
      // gbDokument
      // 
      gbDokument.Controls.Add( btnKlientInfo );
      gbDokument.Controls.Add( lblStatusVAT );
      gbDokument.Controls.Add( imgVATStatus );
      gbDokument.Controls.Add( dtpDataTabeli );
      gbDokument.Controls.Add( cbKurs );
      gbDokument.Controls.Add( lblKurs );
      gbDokument.Controls.Add( lblNazwaFirmy );
      gbDokument.Controls.Add( btnAddKurs );
      gbDokument.Controls.Add( cbWaluta );
      gbDokument.Controls.Add( lblWaluta );
      gbDokument.Controls.Add( tbIDOdbiorcy );
      gbDokument.Controls.Add( btnKlientAdd );
      gbDokument.Controls.Add( btnKlient );
      gbDokument.Controls.Add( dtpDataWystawienia );
      gbDokument.Controls.Add( lblDataWystawienia );
      gbDokument.Controls.Add( tbNrDokum );
      gbDokument.Controls.Add( btnNr );
      gbDokument.Location = new System.Drawing.Point( 1, 0 );
      gbDokument.Margin = new Padding( 1, 0, 1, 0 );
      gbDokument.Name = "gbDokument";
      gbDokument.Size = new System.Drawing.Size( 628, 114 );
      gbDokument.TabIndex = 0;
      gbDokument.TabStop = false;
      gbDokument.Text = "Dane podstawowe dokumentu";
      // 
      // btnKlientInfo
      // 
      btnKlientInfo.CausesValidation = false;
      btnKlientInfo.FlatAppearance.BorderSize = 0;
      btnKlientInfo.FlatStyle = FlatStyle.Flat;
      btnKlientInfo.Image = (System.Drawing.Image) resources.GetObject( "btnKlientInfo.Image" );
      btnKlientInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnKlientInfo.Location = new System.Drawing.Point( 96, 64 );
      btnKlientInfo.Name = "btnKlientInfo";
      btnKlientInfo.Size = new System.Drawing.Size( 24, 23 );
      btnKlientInfo.TabIndex = 41;
      btnKlientInfo.TabStop = false;
      btnKlientInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnKlientInfo.UseVisualStyleBackColor = true;
      btnKlientInfo.Visible = false;
      btnKlientInfo.Click += btnKlientInfo_Click;
      // 
      // lblStatusVAT
      // 
      lblStatusVAT.AutoSize = true;
      lblStatusVAT.Location = new System.Drawing.Point( 147, 68 );
      lblStatusVAT.Name = "lblStatusVAT";
      lblStatusVAT.Size = new System.Drawing.Size( 161, 15 );
      lblStatusVAT.TabIndex = 40;
      lblStatusVAT.TabStop = true;
      lblStatusVAT.Text = "status VAT niezweryfikowany";
      lblStatusVAT.LinkClicked += lblStatusVAT_LinkClicked;
      // 
      // imgVATStatus
      // 
      imgVATStatus.Location = new System.Drawing.Point( 125, 67 );
      imgVATStatus.Name = "imgVATStatus";
      imgVATStatus.Size = new System.Drawing.Size( 16, 16 );
      imgVATStatus.TabIndex = 39;
      imgVATStatus.TabStop = false;
      // 
      // lblKurs
      // 
      lblKurs.AutoSize = true;
      lblKurs.Location = new System.Drawing.Point( 196, 91 );
      lblKurs.Name = "lblKurs";
      lblKurs.Size = new System.Drawing.Size( 71, 15 );
      lblKurs.TabIndex = 10;
      lblKurs.Text = "Kurs z dnia:";
      lblKurs.Visible = false;
      // 
      // lblNazwaFirmy
      // 
      lblNazwaFirmy.Location = new System.Drawing.Point( 216, 47 );
      lblNazwaFirmy.Name = "lblNazwaFirmy";
      lblNazwaFirmy.Size = new System.Drawing.Size( 406, 18 );
      lblNazwaFirmy.TabIndex = 7;
      lblNazwaFirmy.Text = "...";
      // 
      // btnAddKurs
      // 
      btnAddKurs.CausesValidation = false;
      btnAddKurs.FlatAppearance.BorderSize = 0;
      btnAddKurs.FlatStyle = FlatStyle.Flat;
      btnAddKurs.Image = (System.Drawing.Image) resources.GetObject( "btnAddKurs.Image" );
      btnAddKurs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnAddKurs.Location = new System.Drawing.Point( 379, 86 );
      btnAddKurs.Name = "btnAddKurs";
      btnAddKurs.Size = new System.Drawing.Size( 24, 23 );
      btnAddKurs.TabIndex = 12;
      btnAddKurs.TabStop = false;
      btnAddKurs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnAddKurs.UseVisualStyleBackColor = true;
      btnAddKurs.Visible = false;
      btnAddKurs.Click += btnAddKurs_Click;
      // 
      // lblWaluta
      // 
      lblWaluta.AutoSize = true;
      lblWaluta.Location = new System.Drawing.Point( 8, 89 );
      lblWaluta.Name = "lblWaluta";
      lblWaluta.Size = new System.Drawing.Size( 71, 15 );
      lblWaluta.TabIndex = 8;
      lblWaluta.Text = "Waluta/kurs";
      // 
      // btnKlientAdd
      // 
      btnKlientAdd.CausesValidation = false;
      btnKlientAdd.FlatAppearance.BorderSize = 0;
      btnKlientAdd.FlatStyle = FlatStyle.Flat;
      btnKlientAdd.Image = (System.Drawing.Image) resources.GetObject( "btnKlientAdd.Image" );
      btnKlientAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnKlientAdd.Location = new System.Drawing.Point( 96, 42 );
      btnKlientAdd.Name = "btnKlientAdd";
      btnKlientAdd.Size = new System.Drawing.Size( 24, 23 );
      btnKlientAdd.TabIndex = 5;
      btnKlientAdd.TabStop = false;
      btnKlientAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      toolTip.SetToolTip( btnKlientAdd, "Alt-F2 -> dodaj" );
      btnKlientAdd.UseVisualStyleBackColor = true;
      btnKlientAdd.Click += btnKlientAdd_Click;
      // 
      // btnKlient
      // 
      btnKlient.CausesValidation = false;
      btnKlient.FlatAppearance.BorderSize = 0;
      btnKlient.FlatStyle = FlatStyle.Flat;
      btnKlient.Image = (System.Drawing.Image) resources.GetObject( "btnKlient.Image" );
      btnKlient.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnKlient.Location = new System.Drawing.Point( 5, 42 );
      btnKlient.Name = "btnKlient";
      btnKlient.Size = new System.Drawing.Size( 88, 23 );
      btnKlient.TabIndex = 4;
      btnKlient.TabStop = false;
      btnKlient.Text = "Dostawca";
      btnKlient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      toolTip.SetToolTip( btnKlient, "Alt-S - >Szukaj" );
      btnKlient.UseVisualStyleBackColor = true;
      btnKlient.Click += btnKlient_Click;
      // 
      // lblDataWystawienia
      // 
      lblDataWystawienia.AutoSize = true;
      lblDataWystawienia.Location = new System.Drawing.Point( 336, 22 );
      lblDataWystawienia.Name = "lblDataWystawienia";
      lblDataWystawienia.Size = new System.Drawing.Size( 40, 15 );
      lblDataWystawienia.TabIndex = 2;
      lblDataWystawienia.Text = "z dnia";
      // 
      // btnNr
      // 
      btnNr.CausesValidation = false;
      btnNr.FlatAppearance.BorderSize = 0;
      btnNr.FlatStyle = FlatStyle.Flat;
      btnNr.Image = (System.Drawing.Image) resources.GetObject( "btnNr.Image" );
      btnNr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnNr.Location = new System.Drawing.Point( 5, 16 );
      btnNr.Name = "btnNr";
      btnNr.Size = new System.Drawing.Size( 113, 23 );
      btnNr.TabIndex = 0;
      btnNr.TabStop = false;
      btnNr.Text = "&Nr dokum.";
      btnNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnNr.UseVisualStyleBackColor = true;
      btnNr.Click += btnNr_Click;
      // 
      // panMiejsceDostawy
      // 
      panMiejsceDostawy.Controls.Add( lblMiejsceDostawyInfo );
      panMiejsceDostawy.Controls.Add( tbIDMiejscaDost );
      panMiejsceDostawy.Controls.Add( btnAddMiejsceDost );
      panMiejsceDostawy.Controls.Add( btnMiejsceDostawy );
      panMiejsceDostawy.Location = new System.Drawing.Point( 0, 114 );
      panMiejsceDostawy.Margin = new Padding( 0 );
      panMiejsceDostawy.Name = "panMiejsceDostawy";
      panMiejsceDostawy.Size = new System.Drawing.Size( 629, 28 );
      panMiejsceDostawy.TabIndex = 1;
      panMiejsceDostawy.Enter += panMiejsceDostawy_Enter;
      // 
      // lblMiejsceDostawyInfo
      // 
      lblMiejsceDostawyInfo.ForeColor = System.Drawing.Color.DarkMagenta;
      lblMiejsceDostawyInfo.Location = new System.Drawing.Point( 216, 5 );
      lblMiejsceDostawyInfo.Name = "lblMiejsceDostawyInfo";
      lblMiejsceDostawyInfo.Size = new System.Drawing.Size( 410, 18 );
      lblMiejsceDostawyInfo.TabIndex = 21;
      lblMiejsceDostawyInfo.Text = "...";
      // 
      // btnAddMiejsceDost
      // 
      btnAddMiejsceDost.CausesValidation = false;
      btnAddMiejsceDost.FlatAppearance.BorderSize = 0;
      btnAddMiejsceDost.FlatStyle = FlatStyle.Flat;
      btnAddMiejsceDost.Image = (System.Drawing.Image) resources.GetObject( "btnAddMiejsceDost.Image" );
      btnAddMiejsceDost.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnAddMiejsceDost.Location = new System.Drawing.Point( 95, 3 );
      btnAddMiejsceDost.Name = "btnAddMiejsceDost";
      btnAddMiejsceDost.Size = new System.Drawing.Size( 24, 23 );
      btnAddMiejsceDost.TabIndex = 19;
      btnAddMiejsceDost.TabStop = false;
      btnAddMiejsceDost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      toolTip.SetToolTip( btnAddMiejsceDost, "Alt-F2 -> dodaj" );
      btnAddMiejsceDost.UseVisualStyleBackColor = true;
      btnAddMiejsceDost.Click += btnAddMiejsceDost_Click;
      // 
      // btnMiejsceDostawy
      // 
      btnMiejsceDostawy.CausesValidation = false;
      btnMiejsceDostawy.FlatAppearance.BorderSize = 0;
      btnMiejsceDostawy.FlatStyle = FlatStyle.Flat;
      btnMiejsceDostawy.Image = (System.Drawing.Image) resources.GetObject( "btnMiejsceDostawy.Image" );
      btnMiejsceDostawy.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnMiejsceDostawy.Location = new System.Drawing.Point( 4, 3 );
      btnMiejsceDostawy.Name = "btnMiejsceDostawy";
      btnMiejsceDostawy.Size = new System.Drawing.Size( 88, 23 );
      btnMiejsceDostawy.TabIndex = 18;
      btnMiejsceDostawy.TabStop = false;
      btnMiejsceDostawy.Text = "Adr. dost.";
      btnMiejsceDostawy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      toolTip.SetToolTip( btnMiejsceDostawy, "Alt-S -> Szukaj" );
      btnMiejsceDostawy.UseVisualStyleBackColor = true;
      btnMiejsceDostawy.Click += btnMiejsceDostawy_Click;
      // 
      // panNrWZ
      // 
      panNrWZ.Controls.Add( lblNrWZ );
      panNrWZ.Controls.Add( tbNrWZ );
      panNrWZ.Location = new System.Drawing.Point( 0, 142 );
      panNrWZ.Margin = new Padding( 0 );
      panNrWZ.Name = "panNrWZ";
      panNrWZ.Size = new System.Drawing.Size( 629, 28 );
      panNrWZ.TabIndex = 2;
      // 
      // lblNrWZ
      // 
      lblNrWZ.AutoSize = true;
      lblNrWZ.Location = new System.Drawing.Point( 5, 6 );
      lblNrWZ.Name = "lblNrWZ";
      lblNrWZ.Size = new System.Drawing.Size( 88, 15 );
      lblNrWZ.TabIndex = 11;
      lblNrWZ.Text = "Nr WZ dostawy";
      // 
      // gbFaZa
      // 
      gbFaZa.Controls.Add( cbOznKSeF );
      gbFaZa.Controls.Add( mtbNrKSeF );
      gbFaZa.Controls.Add( lblNrKSeF );
      gbFaZa.Controls.Add( lblDniTerminInfo );
      gbFaZa.Controls.Add( lblDniTermin );
      gbFaZa.Controls.Add( tbDniTermin );
      gbFaZa.Controls.Add( btnRejestrVAT );
      gbFaZa.Controls.Add( btnGenNrFaZa );
      gbFaZa.Controls.Add( dtpTerminZaplaty );
      gbFaZa.Controls.Add( lblDoDnia );
      gbFaZa.Controls.Add( cbSposobZaplaty );
      gbFaZa.Controls.Add( lblSposobZaplaty );
      gbFaZa.Controls.Add( dtpDataFaktury );
      gbFaZa.Controls.Add( lblZDnia );
      gbFaZa.Controls.Add( tbNrFaktury );
      gbFaZa.Controls.Add( lblNrFaZak );
      gbFaZa.Location = new System.Drawing.Point( 1, 170 );
      gbFaZa.Margin = new Padding( 1, 0, 1, 1 );
      gbFaZa.Name = "gbFaZa";
      gbFaZa.Size = new System.Drawing.Size( 628, 106 );
      gbFaZa.TabIndex = 3;
      gbFaZa.TabStop = false;
      gbFaZa.Text = "Dane faktury zakupu";
      gbFaZa.Enter += gbFaZa_Enter;
      // 
      // lblDniTerminInfo
      // 
      lblDniTerminInfo.AutoSize = true;
      lblDniTerminInfo.Location = new System.Drawing.Point( 590, 77 );
      lblDniTerminInfo.Name = "lblDniTerminInfo";
      lblDniTerminInfo.Size = new System.Drawing.Size( 24, 15 );
      lblDniTerminInfo.TabIndex = 15;
      lblDniTerminInfo.Text = "dni";
      // 
      // lblDniTermin
      // 
      lblDniTermin.AutoSize = true;
      lblDniTermin.Location = new System.Drawing.Point( 518, 76 );
      lblDniTermin.Name = "lblDniTermin";
      lblDniTermin.Size = new System.Drawing.Size( 16, 15 );
      lblDniTermin.TabIndex = 13;
      lblDniTermin.Text = "tj.";
      // 
      // btnRejestrVAT
      // 
      btnRejestrVAT.Location = new System.Drawing.Point( 520, 14 );
      btnRejestrVAT.Name = "btnRejestrVAT";
      btnRejestrVAT.Size = new System.Drawing.Size( 99, 25 );
      btnRejestrVAT.TabIndex = 5;
      btnRejestrVAT.Text = "&Rejestr VAT";
      btnRejestrVAT.UseVisualStyleBackColor = true;
      btnRejestrVAT.Visible = false;
      btnRejestrVAT.Click += btnRejestrVAT_Click;
      // 
      // btnGenNrFaZa
      // 
      btnGenNrFaZa.CausesValidation = false;
      btnGenNrFaZa.FlatAppearance.BorderSize = 0;
      btnGenNrFaZa.FlatStyle = FlatStyle.Flat;
      btnGenNrFaZa.Image = (System.Drawing.Image) resources.GetObject( "btnGenNrFaZa.Image" );
      btnGenNrFaZa.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnGenNrFaZa.Location = new System.Drawing.Point( 95, 17 );
      btnGenNrFaZa.Name = "btnGenNrFaZa";
      btnGenNrFaZa.Size = new System.Drawing.Size( 23, 23 );
      btnGenNrFaZa.TabIndex = 1;
      btnGenNrFaZa.TabStop = false;
      btnGenNrFaZa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnGenNrFaZa.UseVisualStyleBackColor = true;
      btnGenNrFaZa.Click += btnGenNrFaZa_Click;
      // 
      // lblDoDnia
      // 
      lblDoDnia.AutoSize = true;
      lblDoDnia.Location = new System.Drawing.Point( 357, 76 );
      lblDoDnia.Name = "lblDoDnia";
      lblDoDnia.Size = new System.Drawing.Size( 48, 15 );
      lblDoDnia.TabIndex = 11;
      lblDoDnia.Text = "do dnia";
      // 
      // lblSposobZaplaty
      // 
      lblSposobZaplaty.AutoSize = true;
      lblSposobZaplaty.Location = new System.Drawing.Point( 5, 77 );
      lblSposobZaplaty.Name = "lblSposobZaplaty";
      lblSposobZaplaty.Size = new System.Drawing.Size( 90, 15 );
      lblSposobZaplaty.TabIndex = 9;
      lblSposobZaplaty.Text = "Sposób zapłaty";
      // 
      // lblZDnia
      // 
      lblZDnia.AutoSize = true;
      lblZDnia.Location = new System.Drawing.Point( 366, 19 );
      lblZDnia.Name = "lblZDnia";
      lblZDnia.Size = new System.Drawing.Size( 40, 15 );
      lblZDnia.TabIndex = 3;
      lblZDnia.Text = "z dnia";
      // 
      // lblNrFaZak
      // 
      lblNrFaZak.AutoSize = true;
      lblNrFaZak.Location = new System.Drawing.Point( 4, 23 );
      lblNrFaZak.Name = "lblNrFaZak";
      lblNrFaZak.Size = new System.Drawing.Size( 58, 15 );
      lblNrFaZak.TabIndex = 0;
      lblNrFaZak.Text = "Nr faktury";
      // 
      // panNrZamowienia
      // 
      panNrZamowienia.Controls.Add( btnNrZamKlienta_Add );
      panNrZamowienia.Controls.Add( tbZamDostawaNa );
      panNrZamowienia.Controls.Add( lblZamDostawa );
      panNrZamowienia.Controls.Add( tbZamZDnia );
      panNrZamowienia.Controls.Add( lblZamZDnia );
      panNrZamowienia.Controls.Add( tbNrZamowienia );
      panNrZamowienia.Controls.Add( btnNrZamowienia );
      panNrZamowienia.Location = new System.Drawing.Point( 0, 277 );
      panNrZamowienia.Margin = new Padding( 0 );
      panNrZamowienia.Name = "panNrZamowienia";
      panNrZamowienia.Size = new System.Drawing.Size( 629, 28 );
      panNrZamowienia.TabIndex = 4;
      panNrZamowienia.Enter += panNrZamowienia_Enter;
      // 
      // btnNrZamKlienta_Add
      // 
      btnNrZamKlienta_Add.CausesValidation = false;
      btnNrZamKlienta_Add.FlatAppearance.BorderSize = 0;
      btnNrZamKlienta_Add.FlatStyle = FlatStyle.Flat;
      btnNrZamKlienta_Add.Image = (System.Drawing.Image) resources.GetObject( "btnNrZamKlienta_Add.Image" );
      btnNrZamKlienta_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnNrZamKlienta_Add.Location = new System.Drawing.Point( 95, 1 );
      btnNrZamKlienta_Add.Name = "btnNrZamKlienta_Add";
      btnNrZamKlienta_Add.Size = new System.Drawing.Size( 24, 23 );
      btnNrZamKlienta_Add.TabIndex = 1;
      btnNrZamKlienta_Add.TabStop = false;
      btnNrZamKlienta_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnNrZamKlienta_Add.UseVisualStyleBackColor = true;
      btnNrZamKlienta_Add.Click += btnNrZamKlienta_Add_Click;
      // 
      // lblZamDostawa
      // 
      lblZamDostawa.AutoSize = true;
      lblZamDostawa.Location = new System.Drawing.Point( 408, 7 );
      lblZamDostawa.Name = "lblZamDostawa";
      lblZamDostawa.Size = new System.Drawing.Size( 70, 15 );
      lblZamDostawa.TabIndex = 5;
      lblZamDostawa.Text = "dostawa na";
      // 
      // lblZamZDnia
      // 
      lblZamZDnia.AutoSize = true;
      lblZamZDnia.Location = new System.Drawing.Point( 269, 7 );
      lblZamZDnia.Name = "lblZamZDnia";
      lblZamZDnia.Size = new System.Drawing.Size( 40, 15 );
      lblZamZDnia.TabIndex = 3;
      lblZamZDnia.Text = "z dnia";
      // 
      // btnNrZamowienia
      // 
      btnNrZamowienia.CausesValidation = false;
      btnNrZamowienia.FlatAppearance.BorderSize = 0;
      btnNrZamowienia.FlatStyle = FlatStyle.Flat;
      btnNrZamowienia.Image = (System.Drawing.Image) resources.GetObject( "btnNrZamowienia.Image" );
      btnNrZamowienia.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnNrZamowienia.Location = new System.Drawing.Point( 5, 1 );
      btnNrZamowienia.Name = "btnNrZamowienia";
      btnNrZamowienia.Size = new System.Drawing.Size( 87, 23 );
      btnNrZamowienia.TabIndex = 0;
      btnNrZamowienia.TabStop = false;
      btnNrZamowienia.Text = "Nr zam. kl.";
      btnNrZamowienia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnNrZamowienia.UseVisualStyleBackColor = true;
      btnNrZamowienia.Click += btnNrZamowienia_Click;
      // 
      // panNrZamowieniaWlasnego
      // 
      panNrZamowieniaWlasnego.Controls.Add( tbZamWlasneDostawaNa );
      panNrZamowieniaWlasnego.Controls.Add( lblZamWlasneDostawa );
      panNrZamowieniaWlasnego.Controls.Add( tbZamWlasneZDnia );
      panNrZamowieniaWlasnego.Controls.Add( lblZamWlasneZDnia );
      panNrZamowieniaWlasnego.Controls.Add( tbNrZamowieniaWlasnego );
      panNrZamowieniaWlasnego.Controls.Add( btnNrZamWlasnego );
      panNrZamowieniaWlasnego.Location = new System.Drawing.Point( 0, 305 );
      panNrZamowieniaWlasnego.Margin = new Padding( 0 );
      panNrZamowieniaWlasnego.Name = "panNrZamowieniaWlasnego";
      panNrZamowieniaWlasnego.Size = new System.Drawing.Size( 629, 28 );
      panNrZamowieniaWlasnego.TabIndex = 4;
      // 
      // lblZamWlasneDostawa
      // 
      lblZamWlasneDostawa.AutoSize = true;
      lblZamWlasneDostawa.Location = new System.Drawing.Point( 408, 7 );
      lblZamWlasneDostawa.Name = "lblZamWlasneDostawa";
      lblZamWlasneDostawa.Size = new System.Drawing.Size( 70, 15 );
      lblZamWlasneDostawa.TabIndex = 12;
      lblZamWlasneDostawa.Text = "dostawa na";
      // 
      // lblZamWlasneZDnia
      // 
      lblZamWlasneZDnia.AutoSize = true;
      lblZamWlasneZDnia.Location = new System.Drawing.Point( 269, 7 );
      lblZamWlasneZDnia.Name = "lblZamWlasneZDnia";
      lblZamWlasneZDnia.Size = new System.Drawing.Size( 40, 15 );
      lblZamWlasneZDnia.TabIndex = 10;
      lblZamWlasneZDnia.Text = "z dnia";
      // 
      // btnNrZamWlasnego
      // 
      btnNrZamWlasnego.CausesValidation = false;
      btnNrZamWlasnego.FlatAppearance.BorderSize = 0;
      btnNrZamWlasnego.FlatStyle = FlatStyle.Flat;
      btnNrZamWlasnego.Image = (System.Drawing.Image) resources.GetObject( "btnNrZamWlasnego.Image" );
      btnNrZamWlasnego.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnNrZamWlasnego.Location = new System.Drawing.Point( 3, 2 );
      btnNrZamWlasnego.Name = "btnNrZamWlasnego";
      btnNrZamWlasnego.Size = new System.Drawing.Size( 117, 23 );
      btnNrZamWlasnego.TabIndex = 0;
      btnNrZamWlasnego.TabStop = false;
      btnNrZamWlasnego.Text = "Nr zam. własn.";
      btnNrZamWlasnego.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnNrZamWlasnego.UseVisualStyleBackColor = true;
      btnNrZamWlasnego.Click += btnNrZamWlasnego_Click;
      // 
      // gbDNW
      // 
      gbDNW.Controls.Add( lblDWMiejsce );
      gbDNW.Controls.Add( tbDWMiejsce );
      gbDNW.Controls.Add( cbKodDostawy );
      gbDNW.Controls.Add( lblKodDostawy );
      gbDNW.Controls.Add( cbKodTransportu );
      gbDNW.Controls.Add( lblKodTransportu );
      gbDNW.Controls.Add( cbKodTransakcji );
      gbDNW.Controls.Add( lblKodTransakcji );
      gbDNW.Location = new System.Drawing.Point( 1, 333 );
      gbDNW.Margin = new Padding( 1, 0, 1, 0 );
      gbDNW.Name = "gbDNW";
      gbDNW.Size = new System.Drawing.Size( 628, 75 );
      gbDNW.TabIndex = 5;
      gbDNW.TabStop = false;
      gbDNW.Text = "Dostawa/nabycie wewnątrzwspólnotowe";
      gbDNW.Enter += gbDNW_Enter;
      // 
      // lblDWMiejsce
      // 
      lblDWMiejsce.AutoSize = true;
      lblDWMiejsce.Location = new System.Drawing.Point( 332, 52 );
      lblDWMiejsce.Name = "lblDWMiejsce";
      lblDWMiejsce.Size = new System.Drawing.Size( 50, 15 );
      lblDWMiejsce.TabIndex = 6;
      lblDWMiejsce.Text = "Miejsce";
      // 
      // lblKodDostawy
      // 
      lblKodDostawy.AutoSize = true;
      lblKodDostawy.Location = new System.Drawing.Point( 9, 54 );
      lblKodDostawy.Name = "lblKodDostawy";
      lblKodDostawy.Size = new System.Drawing.Size( 76, 15 );
      lblKodDostawy.TabIndex = 4;
      lblKodDostawy.Text = "Kod dostawy";
      // 
      // lblKodTransportu
      // 
      lblKodTransportu.AutoSize = true;
      lblKodTransportu.Location = new System.Drawing.Point( 332, 25 );
      lblKodTransportu.Name = "lblKodTransportu";
      lblKodTransportu.Size = new System.Drawing.Size( 87, 15 );
      lblKodTransportu.TabIndex = 2;
      lblKodTransportu.Text = "Kod transportu";
      // 
      // lblKodTransakcji
      // 
      lblKodTransakcji.AutoSize = true;
      lblKodTransakcji.Location = new System.Drawing.Point( 9, 25 );
      lblKodTransakcji.Name = "lblKodTransakcji";
      lblKodTransakcji.Size = new System.Drawing.Size( 84, 15 );
      lblKodTransakcji.TabIndex = 0;
      lblKodTransakcji.Text = "Kod transakcji";
      // 
      // panMagMM
      // 
      panMagMM.Controls.Add( cbMagMM );
      panMagMM.Controls.Add( lblMagNr );
      panMagMM.Controls.Add( tbDataWystawieniaMM );
      panMagMM.Controls.Add( lblDataDokMM );
      panMagMM.Controls.Add( tbNrDokumMM );
      panMagMM.Controls.Add( lblNrDokumMM );
      panMagMM.Location = new System.Drawing.Point( 0, 408 );
      panMagMM.Margin = new Padding( 0 );
      panMagMM.Name = "panMagMM";
      panMagMM.Size = new System.Drawing.Size( 629, 28 );
      panMagMM.TabIndex = 6;
      // 
      // cbMagMM
      // 
      cbMagMM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbMagMM.FocusedForeColor = System.Drawing.Color.Black;
      cbMagMM.FormattingEnabled = true;
      cbMagMM.Location = new System.Drawing.Point( 69, 3 );
      cbMagMM.Name = "cbMagMM";
      cbMagMM.Size = new System.Drawing.Size( 200, 23 );
      cbMagMM.TabIndex = 15;
      // 
      // lblMagNr
      // 
      lblMagNr.AutoSize = true;
      lblMagNr.Location = new System.Drawing.Point( 10, 7 );
      lblMagNr.Name = "lblMagNr";
      lblMagNr.Size = new System.Drawing.Size( 57, 15 );
      lblMagNr.TabIndex = 14;
      lblMagNr.Text = "Mag MM";
      // 
      // lblDataDokMM
      // 
      lblDataDokMM.AutoSize = true;
      lblDataDokMM.Location = new System.Drawing.Point( 494, 6 );
      lblDataDokMM.Name = "lblDataDokMM";
      lblDataDokMM.Size = new System.Drawing.Size( 40, 15 );
      lblDataDokMM.TabIndex = 12;
      lblDataDokMM.Text = "z dnia";
      // 
      // lblNrDokumMM
      // 
      lblNrDokumMM.AutoSize = true;
      lblNrDokumMM.Location = new System.Drawing.Point( 269, 7 );
      lblNrDokumMM.Name = "lblNrDokumMM";
      lblNrDokumMM.Size = new System.Drawing.Size( 44, 15 );
      lblNrDokumMM.TabIndex = 10;
      lblNrDokumMM.Text = "nr dok.";
      // 
      // panAwizo
      // 
      panAwizo.Controls.Add( tbAwizoOczekDost );
      panAwizo.Controls.Add( lblAwizo_OczekDostNa );
      panAwizo.Controls.Add( tbNrListu );
      panAwizo.Controls.Add( lblNrListu );
      panAwizo.Controls.Add( tbSpedytor );
      panAwizo.Controls.Add( lblSpedytor );
      panAwizo.Controls.Add( btnAwizo_Add );
      panAwizo.Controls.Add( tbAwizoPlanData );
      panAwizo.Controls.Add( label1 );
      panAwizo.Controls.Add( tbAwizoData );
      panAwizo.Controls.Add( label2 );
      panAwizo.Controls.Add( tbAwizo );
      panAwizo.Controls.Add( btnAwizo );
      panAwizo.Location = new System.Drawing.Point( 0, 436 );
      panAwizo.Margin = new Padding( 0 );
      panAwizo.Name = "panAwizo";
      panAwizo.Size = new System.Drawing.Size( 629, 74 );
      panAwizo.TabIndex = 7;
      // 
      // tbAwizoOczekDost
      // 
      tbAwizoOczekDost.AutoSelectText = false;
      tbAwizoOczekDost.BackColor = System.Drawing.SystemColors.Control;
      tbAwizoOczekDost.Enabled = false;
      tbAwizoOczekDost.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbAwizoOczekDost.FocusedForeColor = System.Drawing.Color.Black;
      tbAwizoOczekDost.Hint = null;
      tbAwizoOczekDost.HintForeColor = System.Drawing.Color.Gray;
      tbAwizoOczekDost.Location = new System.Drawing.Point( 514, 27 );
      tbAwizoOczekDost.Name = "tbAwizoOczekDost";
      tbAwizoOczekDost.ReadOnly = true;
      tbAwizoOczekDost.Size = new System.Drawing.Size( 109, 21 );
      tbAwizoOczekDost.TabIndex = 12;
      tbAwizoOczekDost.TextAlign = HorizontalAlignment.Center;
      // 
      // lblAwizo_OczekDostNa
      // 
      lblAwizo_OczekDostNa.AutoSize = true;
      lblAwizo_OczekDostNa.Location = new System.Drawing.Point( 400, 30 );
      lblAwizo_OczekDostNa.Name = "lblAwizo_OczekDostNa";
      lblAwizo_OczekDostNa.Size = new System.Drawing.Size( 108, 15 );
      lblAwizo_OczekDostNa.TabIndex = 11;
      lblAwizo_OczekDostNa.Text = "oczek. dostawa na";
      // 
      // lblNrListu
      // 
      lblNrListu.AutoSize = true;
      lblNrListu.Location = new System.Drawing.Point( 9, 53 );
      lblNrListu.Name = "lblNrListu";
      lblNrListu.Size = new System.Drawing.Size( 45, 15 );
      lblNrListu.TabIndex = 9;
      lblNrListu.Text = "Nr listu";
      // 
      // lblSpedytor
      // 
      lblSpedytor.AutoSize = true;
      lblSpedytor.Location = new System.Drawing.Point( 10, 27 );
      lblSpedytor.Name = "lblSpedytor";
      lblSpedytor.Size = new System.Drawing.Size( 55, 15 );
      lblSpedytor.TabIndex = 7;
      lblSpedytor.Text = "Spedytor";
      // 
      // btnAwizo_Add
      // 
      btnAwizo_Add.CausesValidation = false;
      btnAwizo_Add.FlatAppearance.BorderSize = 0;
      btnAwizo_Add.FlatStyle = FlatStyle.Flat;
      btnAwizo_Add.Image = (System.Drawing.Image) resources.GetObject( "btnAwizo_Add.Image" );
      btnAwizo_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnAwizo_Add.Location = new System.Drawing.Point( 95, 1 );
      btnAwizo_Add.Name = "btnAwizo_Add";
      btnAwizo_Add.Size = new System.Drawing.Size( 24, 23 );
      btnAwizo_Add.TabIndex = 1;
      btnAwizo_Add.TabStop = false;
      btnAwizo_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnAwizo_Add.UseVisualStyleBackColor = true;
      btnAwizo_Add.Click += btnAwizo_Add_Click;
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new System.Drawing.Point( 408, 7 );
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size( 100, 15 );
      label1.TabIndex = 5;
      label1.Text = "plan. dostawa na";
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new System.Drawing.Point( 269, 7 );
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size( 40, 15 );
      label2.TabIndex = 3;
      label2.Text = "z dnia";
      // 
      // btnAwizo
      // 
      btnAwizo.CausesValidation = false;
      btnAwizo.FlatAppearance.BorderSize = 0;
      btnAwizo.FlatStyle = FlatStyle.Flat;
      btnAwizo.Image = (System.Drawing.Image) resources.GetObject( "btnAwizo.Image" );
      btnAwizo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnAwizo.Location = new System.Drawing.Point( 5, 1 );
      btnAwizo.Name = "btnAwizo";
      btnAwizo.Size = new System.Drawing.Size( 87, 23 );
      btnAwizo.TabIndex = 0;
      btnAwizo.TabStop = false;
      btnAwizo.Text = "Awizo";
      btnAwizo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnAwizo.UseVisualStyleBackColor = true;
      btnAwizo.Click += btnAwizo_Click;
      // 
      // panObiektEw
      // 
      panObiektEw.Controls.Add( lblObiektEwNazwa );
      panObiektEw.Controls.Add( tbObiektEw );
      panObiektEw.Controls.Add( btnObiektEw );
      panObiektEw.Location = new System.Drawing.Point( 0, 510 );
      panObiektEw.Margin = new Padding( 0 );
      panObiektEw.Name = "panObiektEw";
      panObiektEw.Size = new System.Drawing.Size( 629, 28 );
      panObiektEw.TabIndex = 8;
      // 
      // lblObiektEwNazwa
      // 
      lblObiektEwNazwa.Location = new System.Drawing.Point( 272, 5 );
      lblObiektEwNazwa.Name = "lblObiektEwNazwa";
      lblObiektEwNazwa.Size = new System.Drawing.Size( 351, 18 );
      lblObiektEwNazwa.TabIndex = 10;
      lblObiektEwNazwa.Text = "...";
      // 
      // btnObiektEw
      // 
      btnObiektEw.CausesValidation = false;
      btnObiektEw.FlatAppearance.BorderSize = 0;
      btnObiektEw.FlatStyle = FlatStyle.Flat;
      btnObiektEw.Image = (System.Drawing.Image) resources.GetObject( "btnObiektEw.Image" );
      btnObiektEw.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnObiektEw.Location = new System.Drawing.Point( 3, 2 );
      btnObiektEw.Name = "btnObiektEw";
      btnObiektEw.Size = new System.Drawing.Size( 117, 23 );
      btnObiektEw.TabIndex = 7;
      btnObiektEw.TabStop = false;
      btnObiektEw.Text = "Obiekt ewid..";
      btnObiektEw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnObiektEw.UseVisualStyleBackColor = true;
      btnObiektEw.Click += btnObiektEw_Click;
      // 
      // panOpis
      // 
      panOpis.Controls.Add( lblOpis );
      panOpis.Controls.Add( tbOpis );
      panOpis.Location = new System.Drawing.Point( 3, 541 );
      panOpis.Name = "panOpis";
      panOpis.Size = new System.Drawing.Size( 626, 87 );
      panOpis.TabIndex = 9;
      panOpis.Tag = "Opis";
      // 
      // lblOpis
      // 
      lblOpis.AutoSize = true;
      lblOpis.Location = new System.Drawing.Point( 9, 7 );
      lblOpis.Name = "lblOpis";
      lblOpis.Size = new System.Drawing.Size( 32, 15 );
      lblOpis.TabIndex = 0;
      lblOpis.Text = "Opis";
      // 
      // panel1
      // 
      panel1.Controls.Add( tbPrzyg_Data );
      panel1.Controls.Add( label3 );
      panel1.Controls.Add( tbPrzyg_Przez );
      panel1.Controls.Add( lblPrzygotowal );
      panel1.Controls.Add( tbAktualizacja );
      panel1.Controls.Add( lblDataWprowadzenia );
      panel1.Controls.Add( tbUzytkownik );
      panel1.Controls.Add( lblWprowadzil );
      panel1.Location = new System.Drawing.Point( 0, 631 );
      panel1.Margin = new Padding( 0 );
      panel1.Name = "panel1";
      panel1.Size = new System.Drawing.Size( 629, 51 );
      panel1.TabIndex = 10;
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Location = new System.Drawing.Point( 379, 6 );
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size( 36, 15 );
      label3.TabIndex = 2;
      label3.Text = "Dnia:";
      // 
      // lblPrzygotowal
      // 
      lblPrzygotowal.AutoSize = true;
      lblPrzygotowal.Location = new System.Drawing.Point( 47, 6 );
      lblPrzygotowal.Name = "lblPrzygotowal";
      lblPrzygotowal.Size = new System.Drawing.Size( 76, 15 );
      lblPrzygotowal.TabIndex = 0;
      lblPrzygotowal.Text = "Przygotował:";
      // 
      // lblDataWprowadzenia
      // 
      lblDataWprowadzenia.AutoSize = true;
      lblDataWprowadzenia.Location = new System.Drawing.Point( 378, 30 );
      lblDataWprowadzenia.Name = "lblDataWprowadzenia";
      lblDataWprowadzenia.Size = new System.Drawing.Size( 36, 15 );
      lblDataWprowadzenia.TabIndex = 6;
      lblDataWprowadzenia.Text = "Dnia:";
      // 
      // lblWprowadzil
      // 
      lblWprowadzil.AutoSize = true;
      lblWprowadzil.Location = new System.Drawing.Point( 46, 30 );
      lblWprowadzil.Name = "lblWprowadzil";
      lblWprowadzil.Size = new System.Drawing.Size( 78, 15 );
      lblWprowadzil.TabIndex = 4;
      lblWprowadzil.Text = "Aktualizował:";
      // 
      // panKeys
      // 
      panKeys.Controls.Add( chbMore );
      panKeys.Controls.Add( btnExitForm );
      panKeys.Controls.Add( btnSaveHdrData );
      panKeys.Controls.Add( btnScanDoc );
      panKeys.Dock = DockStyle.Right;
      panKeys.Location = new System.Drawing.Point( 938, 28 );
      panKeys.Name = "panKeys";
      panKeys.Size = new System.Drawing.Size( 101, 372 );
      panKeys.TabIndex = 2;
      // 
      // chbMore
      // 
      chbMore.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      chbMore.Appearance = Appearance.Button;
      chbMore.FlatStyle = FlatStyle.Popup;
      chbMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      chbMore.ImageIndex = 0;
      chbMore.ImageList = imgList;
      chbMore.Location = new System.Drawing.Point( 9, 341 );
      chbMore.Name = "chbMore";
      chbMore.Size = new System.Drawing.Size( 80, 25 );
      chbMore.TabIndex = 30;
      chbMore.Text = "więcej...";
      chbMore.UseVisualStyleBackColor = true;
      chbMore.CheckedChanged += chbMore_CheckedChanged;
      chbMore.KeyDown += chbMore_KeyDown;
      // 
      // imgList
      // 
      imgList.ImageStream = (ImageListStreamer) resources.GetObject( "imgList.ImageStream" );
      imgList.TransparentColor = System.Drawing.Color.Transparent;
      imgList.Images.SetKeyName( 0, "Down2.png" );
      imgList.Images.SetKeyName( 1, "Up2.png" );
      // 
      // btnExitForm
      // 
      btnExitForm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnExitForm.CausesValidation = false;
      btnExitForm.DialogResult = DialogResult.Cancel;
      btnExitForm.Image = (System.Drawing.Image) resources.GetObject( "btnExitForm.Image" );
      btnExitForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnExitForm.Location = new System.Drawing.Point( 9, 37 );
      btnExitForm.Name = "btnExitForm";
      btnExitForm.Size = new System.Drawing.Size( 80, 25 );
      btnExitForm.TabIndex = 29;
      btnExitForm.Text = "Zakończ";
      btnExitForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnExitForm.UseVisualStyleBackColor = true;
      btnExitForm.Click += btnExitForm_Click;
      // 
      // btnSaveHdrData
      // 
      btnSaveHdrData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      btnSaveHdrData.Image = (System.Drawing.Image) resources.GetObject( "btnSaveHdrData.Image" );
      btnSaveHdrData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      btnSaveHdrData.Location = new System.Drawing.Point( 9, 6 );
      btnSaveHdrData.Name = "btnSaveHdrData";
      btnSaveHdrData.Size = new System.Drawing.Size( 80, 25 );
      btnSaveHdrData.TabIndex = 1;
      btnSaveHdrData.Text = "Zapisz";
      btnSaveHdrData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      btnSaveHdrData.UseVisualStyleBackColor = true;
      btnSaveHdrData.Click += btnSaveHdrData_Click;
      btnSaveHdrData.MouseClick += btnSaveHdrData_MouseClick;
      // 
      // btnScanDoc
      // 
      btnScanDoc.Image = (System.Drawing.Image) resources.GetObject( "btnScanDoc.Image" );
      btnScanDoc.Location = new System.Drawing.Point( 9, 71 );
      btnScanDoc.Name = "btnScanDoc";
      btnScanDoc.Size = new System.Drawing.Size( 80, 101 );
      btnScanDoc.TabIndex = 31;
      btnScanDoc.TabStop = false;
      btnScanDoc.Tag = "";
      btnScanDoc.Text = "&Dodaj dokument";
      btnScanDoc.TextImageRelation = TextImageRelation.ImageAboveText;
      btnScanDoc.UseVisualStyleBackColor = true;
      btnScanDoc.Click += btnScanDoc_Click;
      // 
      // panInfo
      // 
      panInfo.BackColor = System.Drawing.Color.LightCyan;
      panInfo.Controls.Add( lblInfo );
      panInfo.Dock = DockStyle.Top;
      panInfo.Location = new System.Drawing.Point( 0, 0 );
      panInfo.Name = "panInfo";
      panInfo.Size = new System.Drawing.Size( 1039, 28 );
      panInfo.TabIndex = 1;
      // 
      // lblInfo
      // 
      lblInfo.AutoSize = true;
      lblInfo.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238 );
      lblInfo.Location = new System.Drawing.Point( 12, 7 );
      lblInfo.Name = "lblInfo";
      lblInfo.Size = new System.Drawing.Size( 31, 15 );
      lblInfo.TabIndex = 0;
      lblInfo.Text = "Info";
      // 
      // panSzcz
      // 
      panSzcz.Controls.Add( dgMain );
      panSzcz.Controls.Add( panSuma );
      panSzcz.Controls.Add( bindingNavi );
      panSzcz.Dock = DockStyle.Fill;
      panSzcz.Location = new System.Drawing.Point( 0, 400 );
      panSzcz.Name = "panSzcz";
      panSzcz.Size = new System.Drawing.Size( 1039, 131 );
      panSzcz.TabIndex = 1;
      // 
      // dgMain
      // 
      dgMain.AllowUserToAddRows = false;
      dgMain.AllowUserToDeleteRows = false;
      dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dgMain.Columns.AddRange( new DataGridViewColumn[] { dgcLP, dgcWK, dgcIndeks, dgcNazwa, dgcIlosc, dgcVAT, dgcCenaDok, dgcUpust, dgcCenaPoUp, dgcWartosc, dgcWartoscZVAT, dgcCenaEwid, dgcWartoscEwid, dgcNrPartii, dgcTerminPrzydDoSpoz, dgcNrZlecenia } );
      dgMain.Dock = DockStyle.Fill;
      dgMain.Location = new System.Drawing.Point( 0, 25 );
      dgMain.Name = "dgMain";
      dgMain.ReadOnly = true;
      dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dgMain.Size = new System.Drawing.Size( 1039, 79 );
      dgMain.StandardTab = true;
      dgMain.TabIndex = 9;
      dgMain.CellPainting += dgMain_CellPainting;
      dgMain.DoubleClick += dgMain_DoubleClick;
      // 
      // dgcLP
      // 
      dgcLP.DataPropertyName = "LP";
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgcLP.DefaultCellStyle = dataGridViewCellStyle1;
      dgcLP.FillWeight = 40F;
      dgcLP.HeaderText = "LP";
      dgcLP.Name = "dgcLP";
      dgcLP.ReadOnly = true;
      dgcLP.Width = 40;
      // 
      // dgcWK
      // 
      dgcWK.DataPropertyName = "WK";
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcWK.DefaultCellStyle = dataGridViewCellStyle2;
      dgcWK.FillWeight = 40F;
      dgcWK.HeaderText = "WK";
      dgcWK.Name = "dgcWK";
      dgcWK.ReadOnly = true;
      dgcWK.Width = 40;
      // 
      // dgcIndeks
      // 
      dgcIndeks.DataPropertyName = "Indeks";
      dgcIndeks.FillWeight = 130F;
      dgcIndeks.HeaderText = "Indeks";
      dgcIndeks.Name = "dgcIndeks";
      dgcIndeks.ReadOnly = true;
      dgcIndeks.Width = 130;
      // 
      // dgcNazwa
      // 
      dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      dgcNazwa.DataPropertyName = "Nazwa";
      dgcNazwa.FillWeight = 150F;
      dgcNazwa.HeaderText = "Nazwa";
      dgcNazwa.MinimumWidth = 200;
      dgcNazwa.Name = "dgcNazwa";
      dgcNazwa.ReadOnly = true;
      // 
      // dgcIlosc
      // 
      dgcIlosc.DataPropertyName = "Ilosc";
      dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle3.Format = "N3";
      dgcIlosc.DefaultCellStyle = dataGridViewCellStyle3;
      dgcIlosc.FillWeight = 80F;
      dgcIlosc.HeaderText = "Ilość";
      dgcIlosc.Name = "dgcIlosc";
      dgcIlosc.ReadOnly = true;
      dgcIlosc.Width = 80;
      // 
      // dgcVAT
      // 
      dgcVAT.DataPropertyName = "VAT";
      dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dgcVAT.DefaultCellStyle = dataGridViewCellStyle4;
      dgcVAT.FillWeight = 50F;
      dgcVAT.HeaderText = "VAT";
      dgcVAT.Name = "dgcVAT";
      dgcVAT.ReadOnly = true;
      dgcVAT.Width = 50;
      // 
      // dgcCenaDok
      // 
      dgcCenaDok.DataPropertyName = "CenaDok";
      dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle5.Format = "N2";
      dgcCenaDok.DefaultCellStyle = dataGridViewCellStyle5;
      dgcCenaDok.FillWeight = 80F;
      dgcCenaDok.HeaderText = "Cena";
      dgcCenaDok.Name = "dgcCenaDok";
      dgcCenaDok.ReadOnly = true;
      dgcCenaDok.Width = 80;
      // 
      // dgcUpust
      // 
      dgcUpust.DataPropertyName = "Upust";
      dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle6.Format = "N2";
      dgcUpust.DefaultCellStyle = dataGridViewCellStyle6;
      dgcUpust.HeaderText = "Up %";
      dgcUpust.Name = "dgcUpust";
      dgcUpust.ReadOnly = true;
      dgcUpust.Width = 60;
      // 
      // dgcCenaPoUp
      // 
      dgcCenaPoUp.DataPropertyName = "CenaDokPoUp";
      dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle7.Format = "N2";
      dgcCenaPoUp.DefaultCellStyle = dataGridViewCellStyle7;
      dgcCenaPoUp.HeaderText = "Cena po up.";
      dgcCenaPoUp.Name = "dgcCenaPoUp";
      dgcCenaPoUp.ReadOnly = true;
      dgcCenaPoUp.Width = 80;
      // 
      // dgcWartosc
      // 
      dgcWartosc.DataPropertyName = "Wartosc";
      dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle8.Format = "N2";
      dgcWartosc.DefaultCellStyle = dataGridViewCellStyle8;
      dgcWartosc.FillWeight = 90F;
      dgcWartosc.HeaderText = "Wartość";
      dgcWartosc.Name = "dgcWartosc";
      dgcWartosc.ReadOnly = true;
      dgcWartosc.Width = 90;
      // 
      // dgcWartoscZVAT
      // 
      dgcWartoscZVAT.DataPropertyName = "WartoscZVAT";
      dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle9.Format = "N2";
      dgcWartoscZVAT.DefaultCellStyle = dataGridViewCellStyle9;
      dgcWartoscZVAT.HeaderText = "Wartość";
      dgcWartoscZVAT.Name = "dgcWartoscZVAT";
      dgcWartoscZVAT.ReadOnly = true;
      // 
      // dgcCenaEwid
      // 
      dgcCenaEwid.DataPropertyName = "CenaEwid";
      dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle10.Format = "N2";
      dgcCenaEwid.DefaultCellStyle = dataGridViewCellStyle10;
      dgcCenaEwid.HeaderText = "Cena ew. netto";
      dgcCenaEwid.Name = "dgcCenaEwid";
      dgcCenaEwid.ReadOnly = true;
      // 
      // dgcWartoscEwid
      // 
      dgcWartoscEwid.DataPropertyName = "WartoscEwid";
      dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle11.Format = "N2";
      dgcWartoscEwid.DefaultCellStyle = dataGridViewCellStyle11;
      dgcWartoscEwid.HeaderText = "Wartość ew. netto";
      dgcWartoscEwid.Name = "dgcWartoscEwid";
      dgcWartoscEwid.ReadOnly = true;
      // 
      // dgcNrPartii
      // 
      dgcNrPartii.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      dgcNrPartii.DataPropertyName = "NrPartii";
      dgcNrPartii.HeaderText = "Nr partii";
      dgcNrPartii.MinimumWidth = 120;
      dgcNrPartii.Name = "dgcNrPartii";
      dgcNrPartii.ReadOnly = true;
      // 
      // dgcTerminPrzydDoSpoz
      // 
      dgcTerminPrzydDoSpoz.DataPropertyName = "TerminPrzydDoSpoz";
      dataGridViewCellStyle12.Format = "d";
      dgcTerminPrzydDoSpoz.DefaultCellStyle = dataGridViewCellStyle12;
      dgcTerminPrzydDoSpoz.HeaderText = "Termin przyd.";
      dgcTerminPrzydDoSpoz.Name = "dgcTerminPrzydDoSpoz";
      dgcTerminPrzydDoSpoz.ReadOnly = true;
      // 
      // dgcNrZlecenia
      // 
      dgcNrZlecenia.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      dgcNrZlecenia.DataPropertyName = "NrZlecenia";
      dgcNrZlecenia.HeaderText = "Nr zlecenia";
      dgcNrZlecenia.MinimumWidth = 120;
      dgcNrZlecenia.Name = "dgcNrZlecenia";
      dgcNrZlecenia.ReadOnly = true;
      // 
      // panSuma
      // 
      panSuma.Dock = DockStyle.Bottom;
      panSuma.Location = new System.Drawing.Point( 0, 104 );
      panSuma.Margin = new Padding( 0 );
      panSuma.Name = "panSuma";
      panSuma.Size = new System.Drawing.Size( 1039, 27 );
      panSuma.TabIndex = 11;
      // 
      // bindingNavi
      // 
      bindingNavi.AddNewItem = null;
      bindingNavi.CountItem = bindingNavigatorCount;
      bindingNavi.CountItemFormat = "z {0}";
      bindingNavi.DeleteItem = null;
      bindingNavi.Items.AddRange( new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, sep4, btnFilter, btnExportToCSV, btnPrint, btnPrintLabel, btnRenumberItems, btnWeight, toolStripSeparator1, btnGridSetting, sep5, btnRozpiszKwote, btnRabat } );
      bindingNavi.Location = new System.Drawing.Point( 0, 0 );
      bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
      bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
      bindingNavi.MoveNextItem = bindingNaviMoveNext;
      bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
      bindingNavi.Name = "bindingNavi";
      bindingNavi.PositionItem = bindingNaviPosition;
      bindingNavi.Size = new System.Drawing.Size( 1039, 25 );
      bindingNavi.TabIndex = 10;
      bindingNavi.Text = "Nawigacja";
      bindingNavi.RefreshItems += bindingNavi_RefreshItems;
      // 
      // bindingNavigatorCount
      // 
      bindingNavigatorCount.Name = "bindingNavigatorCount";
      bindingNavigatorCount.Size = new System.Drawing.Size( 35, 22 );
      bindingNavigatorCount.Text = "z {0}";
      bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
      // 
      // bindingNaviMoveFirst
      // 
      bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
      bindingNaviMoveFirst.Image = (System.Drawing.Image) resources.GetObject( "bindingNaviMoveFirst.Image" );
      bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
      bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
      bindingNaviMoveFirst.Size = new System.Drawing.Size( 23, 22 );
      bindingNaviMoveFirst.Text = "Pierwszy rekord";
      // 
      // sep1
      // 
      sep1.Name = "sep1";
      sep1.Size = new System.Drawing.Size( 6, 25 );
      // 
      // bindingNaviMovePrevious
      // 
      bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
      bindingNaviMovePrevious.Image = (System.Drawing.Image) resources.GetObject( "bindingNaviMovePrevious.Image" );
      bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
      bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
      bindingNaviMovePrevious.Size = new System.Drawing.Size( 23, 22 );
      bindingNaviMovePrevious.Text = "Poprzedni rekord";
      // 
      // bindingNaviPosition
      // 
      bindingNaviPosition.AccessibleName = "Position";
      bindingNaviPosition.AutoSize = false;
      bindingNaviPosition.Font = new System.Drawing.Font( "Segoe UI", 9F );
      bindingNaviPosition.Name = "bindingNaviPosition";
      bindingNaviPosition.Size = new System.Drawing.Size( 58, 23 );
      bindingNaviPosition.Text = "0";
      bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
      // 
      // sep2
      // 
      sep2.Name = "sep2";
      sep2.Size = new System.Drawing.Size( 6, 25 );
      // 
      // bindingNaviMoveNext
      // 
      bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
      bindingNaviMoveNext.Image = (System.Drawing.Image) resources.GetObject( "bindingNaviMoveNext.Image" );
      bindingNaviMoveNext.Name = "bindingNaviMoveNext";
      bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
      bindingNaviMoveNext.Size = new System.Drawing.Size( 23, 22 );
      bindingNaviMoveNext.Text = "Następny rekord";
      bindingNaviMoveNext.ToolTipText = "Następny rekord";
      // 
      // bindingNavigatorMoveLastItem
      // 
      bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
      bindingNavigatorMoveLastItem.Image = (System.Drawing.Image) resources.GetObject( "bindingNavigatorMoveLastItem.Image" );
      bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
      bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
      bindingNavigatorMoveLastItem.Size = new System.Drawing.Size( 23, 22 );
      bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
      // 
      // sep3
      // 
      sep3.Name = "sep3";
      sep3.Size = new System.Drawing.Size( 6, 25 );
      // 
      // btnAdd
      // 
      btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnAdd.DropDownItems.AddRange( new ToolStripItem[] { btnAdd_DodajPozycje, btnAdd_SkopiujZDokumentu, btnAdd_WybierzDostawy, btnAdd_ImportP88XML, btnAdd_MaterialyZReceptury, btnAdd_MaterialyZRecepturyOW, btnAdd_IndkesyPrzypisaneDoZlec, toolStripMenuItem1, btnAdd_ImportZBufora, btnAdd_ImportZKolektoraCipherLab } );
      btnAdd.Image = (System.Drawing.Image) resources.GetObject( "btnAdd.Image" );
      btnAdd.Name = "btnAdd";
      btnAdd.RightToLeftAutoMirrorImage = true;
      btnAdd.Size = new System.Drawing.Size( 32, 22 );
      btnAdd.Text = "Dodaj nowy";
      btnAdd.ToolTipText = "Dodaj nowy";
      btnAdd.DropDownOpening += btnAdd_DropDownOpening;
      btnAdd.MouseEnter += btnAdd_MouseEnter;
      // 
      // btnAdd_DodajPozycje
      // 
      btnAdd_DodajPozycje.Name = "btnAdd_DodajPozycje";
      btnAdd_DodajPozycje.Size = new System.Drawing.Size( 337, 24 );
      btnAdd_DodajPozycje.Text = "Dodaj pozycje";
      btnAdd_DodajPozycje.Click += btnAdd_DodajPozycje_Click;
      // 
      // btnAdd_SkopiujZDokumentu
      // 
      btnAdd_SkopiujZDokumentu.Name = "btnAdd_SkopiujZDokumentu";
      btnAdd_SkopiujZDokumentu.Size = new System.Drawing.Size( 337, 24 );
      btnAdd_SkopiujZDokumentu.Text = "Skopiuj z dokumentu";
      btnAdd_SkopiujZDokumentu.Click += btnAdd_SkopiujZDokumentu_Click;
      // 
      // btnAdd_WybierzDostawy
      // 
      btnAdd_WybierzDostawy.Name = "btnAdd_WybierzDostawy";
      btnAdd_WybierzDostawy.Size = new System.Drawing.Size( 337, 24 );
      btnAdd_WybierzDostawy.Text = "Wybierz dostawy";
      btnAdd_WybierzDostawy.Click += btnAdd_WybierzDostawy_Click;
      // 
      // btnAdd_ImportP88XML
      // 
      btnAdd_ImportP88XML.Name = "btnAdd_ImportP88XML";
      btnAdd_ImportP88XML.Size = new System.Drawing.Size( 337, 24 );
      btnAdd_ImportP88XML.Text = "Import z dokumentu w formacie RENRONEX_XML";
      btnAdd_ImportP88XML.Click += btnAdd_ImportP88XML_Click;
      // 
      // btnAdd_MaterialyZReceptury
      // 
      btnAdd_MaterialyZReceptury.Name = "btnAdd_MaterialyZReceptury";
      btnAdd_MaterialyZReceptury.Size = new System.Drawing.Size( 337, 24 );
      btnAdd_MaterialyZReceptury.Text = "Materiały z receptury wyrobu";
      btnAdd_MaterialyZReceptury.Click += btnAdd_MaterialyZReceptury_Click;
      // 
      // btnAdd_MaterialyZRecepturyOW
      // 
      btnAdd_MaterialyZRecepturyOW.Name = "btnAdd_MaterialyZRecepturyOW";
      btnAdd_MaterialyZRecepturyOW.Size = new System.Drawing.Size( 337, 24 );
      btnAdd_MaterialyZRecepturyOW.Text = "Materiały z receptury na podstawie PW";
      btnAdd_MaterialyZRecepturyOW.Click += btnAdd_MaterialyZRecepturyOW_Click;
      // 
      // btnAdd_IndkesyPrzypisaneDoZlec
      // 
      btnAdd_IndkesyPrzypisaneDoZlec.Name = "btnAdd_IndkesyPrzypisaneDoZlec";
      btnAdd_IndkesyPrzypisaneDoZlec.Size = new System.Drawing.Size( 337, 24 );
      btnAdd_IndkesyPrzypisaneDoZlec.Text = "Wyroby / towary przypisane do zlecenia";
      btnAdd_IndkesyPrzypisaneDoZlec.Click += btnAdd_IndkesyPrzypisaneDoZlec_Click;
      // 
      // toolStripMenuItem1
      // 
      toolStripMenuItem1.Name = "toolStripMenuItem1";
      toolStripMenuItem1.Size = new System.Drawing.Size( 334, 6 );
      // 
      // btnAdd_ImportZBufora
      // 
      btnAdd_ImportZBufora.Name = "btnAdd_ImportZBufora";
      btnAdd_ImportZBufora.Size = new System.Drawing.Size( 337, 24 );
      btnAdd_ImportZBufora.Text = "Importuj z bufora";
      btnAdd_ImportZBufora.Click += btnAdd_ImportZBufora_Click;
      // 
      // btnAdd_ImportZKolektoraCipherLab
      // 
      btnAdd_ImportZKolektoraCipherLab.Image = (System.Drawing.Image) resources.GetObject( "btnAdd_ImportZKolektoraCipherLab.Image" );
      btnAdd_ImportZKolektoraCipherLab.Name = "btnAdd_ImportZKolektoraCipherLab";
      btnAdd_ImportZKolektoraCipherLab.Size = new System.Drawing.Size( 337, 24 );
      btnAdd_ImportZKolektoraCipherLab.Text = "Import z kolektora CipherLab";
      btnAdd_ImportZKolektoraCipherLab.Click += btnAdd_ImportZKolektoraCipherLab_Click;
      // 
      // btnEdit
      // 
      btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnEdit.Image = (System.Drawing.Image) resources.GetObject( "btnEdit.Image" );
      btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnEdit.Name = "btnEdit";
      btnEdit.Size = new System.Drawing.Size( 23, 22 );
      btnEdit.Text = "Edycja pozycji";
      btnEdit.Click += btnEdit_Click;
      // 
      // btnDelete
      // 
      btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnDelete.Image = (System.Drawing.Image) resources.GetObject( "btnDelete.Image" );
      btnDelete.Name = "btnDelete";
      btnDelete.RightToLeftAutoMirrorImage = true;
      btnDelete.Size = new System.Drawing.Size( 23, 22 );
      btnDelete.Text = "Usuń";
      btnDelete.Click += btnDelete_Click;
      // 
      // sep4
      // 
      sep4.Name = "sep4";
      sep4.Size = new System.Drawing.Size( 6, 25 );
      // 
      // btnFilter
      // 
      btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnFilter.Image = (System.Drawing.Image) resources.GetObject( "btnFilter.Image" );
      btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnFilter.Name = "btnFilter";
      btnFilter.Size = new System.Drawing.Size( 23, 22 );
      btnFilter.Text = "Filtruj dane";
      btnFilter.Click += btnFilter_Click;
      // 
      // btnExportToCSV
      // 
      btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnExportToCSV.Image = (System.Drawing.Image) resources.GetObject( "btnExportToCSV.Image" );
      btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnExportToCSV.Name = "btnExportToCSV";
      btnExportToCSV.Size = new System.Drawing.Size( 23, 22 );
      btnExportToCSV.Text = "Eksportuj dane do CSV";
      btnExportToCSV.Click += btnExportToCSV_Click;
      // 
      // btnPrint
      // 
      btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnPrint.DropDownItems.AddRange( new ToolStripItem[] { btnPrint_DrukujDokument, btnPrint_DrukujSpecyfikacje, btnPrint_HDI, btnPrint_DrukujCennik, toolStripMenuItem3, btnPrint_WykazMaterialow, btnPrint_WykazMaterialowPWRW } );
      btnPrint.Image = (System.Drawing.Image) resources.GetObject( "btnPrint.Image" );
      btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnPrint.Name = "btnPrint";
      btnPrint.Size = new System.Drawing.Size( 32, 22 );
      btnPrint.Text = "Drukuj";
      btnPrint.MouseEnter += btnPrint_MouseEnter;
      // 
      // btnPrint_DrukujDokument
      // 
      btnPrint_DrukujDokument.Name = "btnPrint_DrukujDokument";
      btnPrint_DrukujDokument.Size = new System.Drawing.Size( 434, 24 );
      btnPrint_DrukujDokument.Text = "Drukuj dokument";
      btnPrint_DrukujDokument.Click += btnPrint_DrukujDokument_Click;
      // 
      // btnPrint_DrukujSpecyfikacje
      // 
      btnPrint_DrukujSpecyfikacje.Name = "btnPrint_DrukujSpecyfikacje";
      btnPrint_DrukujSpecyfikacje.Size = new System.Drawing.Size( 434, 24 );
      btnPrint_DrukujSpecyfikacje.Text = "Drukuj specyfikację ilościową";
      btnPrint_DrukujSpecyfikacje.Click += btnPrint_DrukujSpecyfikacje_Click;
      // 
      // btnPrint_HDI
      // 
      btnPrint_HDI.Name = "btnPrint_HDI";
      btnPrint_HDI.Size = new System.Drawing.Size( 434, 24 );
      btnPrint_HDI.Text = "Drukuj HDI/ŚJ";
      btnPrint_HDI.Click += btnPrint_HDI_Click;
      // 
      // btnPrint_DrukujCennik
      // 
      btnPrint_DrukujCennik.Name = "btnPrint_DrukujCennik";
      btnPrint_DrukujCennik.Size = new System.Drawing.Size( 434, 24 );
      btnPrint_DrukujCennik.Text = "Drukuj cennik do pozycji dokumentu";
      btnPrint_DrukujCennik.Click += btnPrint_DrukujCennik_Click;
      // 
      // toolStripMenuItem3
      // 
      toolStripMenuItem3.Name = "toolStripMenuItem3";
      toolStripMenuItem3.Size = new System.Drawing.Size( 431, 6 );
      // 
      // btnPrint_WykazMaterialow
      // 
      btnPrint_WykazMaterialow.Name = "btnPrint_WykazMaterialow";
      btnPrint_WykazMaterialow.Size = new System.Drawing.Size( 434, 24 );
      btnPrint_WykazMaterialow.Text = "Wykaz materiałów na podstawie receptur";
      btnPrint_WykazMaterialow.Click += btnPrint_WykazMaterialow_Click;
      // 
      // btnPrint_WykazMaterialowPWRW
      // 
      btnPrint_WykazMaterialowPWRW.Name = "btnPrint_WykazMaterialowPWRW";
      btnPrint_WykazMaterialowPWRW.Size = new System.Drawing.Size( 434, 24 );
      btnPrint_WykazMaterialowPWRW.Text = "Wykaz materiałów na podstawie PW/RW z planu produkcji";
      // 
      // btnPrintLabel
      // 
      btnPrintLabel.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnPrintLabel.DropDownItems.AddRange( new ToolStripItem[] { btnPrintLabel_EtLog, btnPrintLabel_EtCen, btnPrintLabelSep, btnPrintLabel_EtLogGraf } );
      btnPrintLabel.Image = (System.Drawing.Image) resources.GetObject( "btnPrintLabel.Image" );
      btnPrintLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnPrintLabel.Name = "btnPrintLabel";
      btnPrintLabel.Size = new System.Drawing.Size( 32, 22 );
      btnPrintLabel.Text = "Wydruk etykiety";
      btnPrintLabel.MouseEnter += btnPrintLabel_MouseEnter;
      // 
      // btnPrintLabel_EtLog
      // 
      btnPrintLabel_EtLog.Name = "btnPrintLabel_EtLog";
      btnPrintLabel_EtLog.Size = new System.Drawing.Size( 255, 24 );
      btnPrintLabel_EtLog.Text = "Etykieta logistyczna";
      btnPrintLabel_EtLog.Click += btnPrintLabel_EtLog_Click;
      // 
      // btnPrintLabel_EtCen
      // 
      btnPrintLabel_EtCen.Name = "btnPrintLabel_EtCen";
      btnPrintLabel_EtCen.Size = new System.Drawing.Size( 255, 24 );
      btnPrintLabel_EtCen.Text = "Etykieta cenowa";
      btnPrintLabel_EtCen.Click += btnPrintLabel_EtCen_Click;
      // 
      // btnPrintLabelSep
      // 
      btnPrintLabelSep.Name = "btnPrintLabelSep";
      btnPrintLabelSep.Size = new System.Drawing.Size( 252, 6 );
      // 
      // btnPrintLabel_EtLogGraf
      // 
      btnPrintLabel_EtLogGraf.Name = "btnPrintLabel_EtLogGraf";
      btnPrintLabel_EtLogGraf.Size = new System.Drawing.Size( 255, 24 );
      btnPrintLabel_EtLogGraf.Text = "Etykieta logistyczna graficzna";
      btnPrintLabel_EtLogGraf.Click += btnPrintLabel_EtLogGraf_Click;
      // 
      // btnRenumberItems
      // 
      btnRenumberItems.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnRenumberItems.DropDownItems.AddRange( new ToolStripItem[] { btnRenumberItems_Lp, btnRenumberItems_WKIndeks, btnRenumberItems_Nazwa } );
      btnRenumberItems.Image = (System.Drawing.Image) resources.GetObject( "btnRenumberItems.Image" );
      btnRenumberItems.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnRenumberItems.Name = "btnRenumberItems";
      btnRenumberItems.Size = new System.Drawing.Size( 32, 22 );
      btnRenumberItems.Text = "Przelicz numerację";
      btnRenumberItems.Click += btnRenumberItems_Click;
      btnRenumberItems.MouseEnter += btnRenumberItems_MouseEnter;
      // 
      // btnRenumberItems_Lp
      // 
      btnRenumberItems_Lp.Name = "btnRenumberItems_Lp";
      btnRenumberItems_Lp.Size = new System.Drawing.Size( 173, 24 );
      btnRenumberItems_Lp.Text = "Wg Lp";
      btnRenumberItems_Lp.Click += btnRenumberItems_Lp_Click;
      // 
      // btnRenumberItems_WKIndeks
      // 
      btnRenumberItems_WKIndeks.Name = "btnRenumberItems_WKIndeks";
      btnRenumberItems_WKIndeks.Size = new System.Drawing.Size( 173, 24 );
      btnRenumberItems_WKIndeks.Text = "Wg WK+Indeks";
      btnRenumberItems_WKIndeks.Click += btnRenumberItems_WKIndeks_Click;
      // 
      // btnRenumberItems_Nazwa
      // 
      btnRenumberItems_Nazwa.Name = "btnRenumberItems_Nazwa";
      btnRenumberItems_Nazwa.Size = new System.Drawing.Size( 173, 24 );
      btnRenumberItems_Nazwa.Text = "Wg Nazwy";
      btnRenumberItems_Nazwa.Click += btnRenumberItems_Nazwa_Click;
      // 
      // btnWeight
      // 
      btnWeight.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnWeight.Image = (System.Drawing.Image) resources.GetObject( "btnWeight.Image" );
      btnWeight.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnWeight.Name = "btnWeight";
      btnWeight.Size = new System.Drawing.Size( 23, 22 );
      btnWeight.Text = "Waga pozycji";
      btnWeight.Click += btnWeight_Click;
      // 
      // toolStripSeparator1
      // 
      toolStripSeparator1.Name = "toolStripSeparator1";
      toolStripSeparator1.Size = new System.Drawing.Size( 6, 25 );
      // 
      // btnGridSetting
      // 
      btnGridSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnGridSetting.Image = (System.Drawing.Image) resources.GetObject( "btnGridSetting.Image" );
      btnGridSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnGridSetting.Name = "btnGridSetting";
      btnGridSetting.Size = new System.Drawing.Size( 29, 22 );
      btnGridSetting.Text = "Ukryj/pokaż kolumny";
      // 
      // sep5
      // 
      sep5.Name = "sep5";
      sep5.Size = new System.Drawing.Size( 6, 25 );
      // 
      // btnRozpiszKwote
      // 
      btnRozpiszKwote.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnRozpiszKwote.DropDownItems.AddRange( new ToolStripItem[] { btnRozpiszKwote_DoCen, btnRozpiszKwote_DoIlosci, toolStripMenuItem2, btnZresetujDoCennika, btnUstawCeneNarzut } );
      btnRozpiszKwote.Image = (System.Drawing.Image) resources.GetObject( "btnRozpiszKwote.Image" );
      btnRozpiszKwote.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnRozpiszKwote.Name = "btnRozpiszKwote";
      btnRozpiszKwote.Size = new System.Drawing.Size( 32, 22 );
      btnRozpiszKwote.Text = "Rozpisz kwotę na pozycje";
      btnRozpiszKwote.MouseEnter += btnRozpiszKwote_MouseEnter;
      // 
      // btnRozpiszKwote_DoCen
      // 
      btnRozpiszKwote_DoCen.Name = "btnRozpiszKwote_DoCen";
      btnRozpiszKwote_DoCen.Size = new System.Drawing.Size( 390, 24 );
      btnRozpiszKwote_DoCen.Text = "Proporcjonalnie do cen";
      btnRozpiszKwote_DoCen.Click += btnRozpiszKwote_DoCen_Click;
      // 
      // btnRozpiszKwote_DoIlosci
      // 
      btnRozpiszKwote_DoIlosci.Name = "btnRozpiszKwote_DoIlosci";
      btnRozpiszKwote_DoIlosci.Size = new System.Drawing.Size( 390, 24 );
      btnRozpiszKwote_DoIlosci.Text = "Proporcjonalnie do ilości";
      btnRozpiszKwote_DoIlosci.Click += btnRozpiszKwote_DoIlosci_Click;
      // 
      // toolStripMenuItem2
      // 
      toolStripMenuItem2.Name = "toolStripMenuItem2";
      toolStripMenuItem2.Size = new System.Drawing.Size( 387, 6 );
      // 
      // btnZresetujDoCennika
      // 
      btnZresetujDoCennika.Name = "btnZresetujDoCennika";
      btnZresetujDoCennika.Size = new System.Drawing.Size( 390, 24 );
      btnZresetujDoCennika.Text = "Zresetuj do cen zbytu z cennika";
      btnZresetujDoCennika.Click += btnZresetujDoCennika_Click;
      // 
      // btnUstawCeneNarzut
      // 
      btnUstawCeneNarzut.Name = "btnUstawCeneNarzut";
      btnUstawCeneNarzut.Size = new System.Drawing.Size( 390, 24 );
      btnUstawCeneNarzut.Text = "Ustaw cenę dodając narzut % do ceny ewidencyjnej";
      btnUstawCeneNarzut.Click += btnUstawCeneNarzut_Click;
      // 
      // btnRabat
      // 
      btnRabat.DisplayStyle = ToolStripItemDisplayStyle.Image;
      btnRabat.DropDownItems.AddRange( new ToolStripItem[] { btnAddRabat, btnAddRabatKaskadowo, toolStripSeparator2, btnZresetujRabat } );
      btnRabat.Image = (System.Drawing.Image) resources.GetObject( "btnRabat.Image" );
      btnRabat.ImageTransparentColor = System.Drawing.Color.Magenta;
      btnRabat.Name = "btnRabat";
      btnRabat.Size = new System.Drawing.Size( 32, 22 );
      btnRabat.Text = "Dodaj rabat";
      // 
      // btnAddRabat
      // 
      btnAddRabat.Name = "btnAddRabat";
      btnAddRabat.Size = new System.Drawing.Size( 329, 24 );
      btnAddRabat.Text = "Dodaj rabat do kazdej pozycji";
      btnAddRabat.Click += btnAddRabat_Click;
      // 
      // btnAddRabatKaskadowo
      // 
      btnAddRabatKaskadowo.Name = "btnAddRabatKaskadowo";
      btnAddRabatKaskadowo.Size = new System.Drawing.Size( 329, 24 );
      btnAddRabatKaskadowo.Text = "Dodaj rabat kaskadowo do każdej pozycji";
      btnAddRabatKaskadowo.Click += btnAddRabatKaskadowo_Click;
      // 
      // toolStripSeparator2
      // 
      toolStripSeparator2.Name = "toolStripSeparator2";
      toolStripSeparator2.Size = new System.Drawing.Size( 326, 6 );
      // 
      // btnZresetujRabat
      // 
      btnZresetujRabat.Name = "btnZresetujRabat";
      btnZresetujRabat.Size = new System.Drawing.Size( 329, 24 );
      btnZresetujRabat.Text = "Zresetuj do domyśłnych rabatów klienta";
      btnZresetujRabat.Click += btnZresetujRabat_Click;
      // 
      // errorProv
      // 
      errorProv.ContainerControl = this;
      // 
      // imgListVATSts
      // 
      imgListVATSts.ImageStream = (ImageListStreamer) resources.GetObject( "imgListVATSts.ImageStream" );
      imgListVATSts.TransparentColor = System.Drawing.Color.Transparent;
      imgListVATSts.Images.SetKeyName( 0, "Abort.png" );
      imgListVATSts.Images.SetKeyName( 1, "Good mark.png" );
      imgListVATSts.Images.SetKeyName( 2, "Problem.png" );
      imgListVATSts.Images.SetKeyName( 3, "Question.png" );
      // 
      // mtbNrKSeF
      // 
      mtbNrKSeF.HidePromptOnLeave = true;
      mtbNrKSeF.Location = new System.Drawing.Point( 199, 44 );
      mtbNrKSeF.Mask = _KSEFmask;
      mtbNrKSeF.Name = "mtbNrKSeF";
      mtbNrKSeF.Size = new System.Drawing.Size( 295, 21 );
      mtbNrKSeF.TabIndex = 8;
      // 
      // lblNrKSeF
      // 
      lblNrKSeF.AutoSize = true;
      lblNrKSeF.Location = new System.Drawing.Point( 6, 47 );
      lblNrKSeF.Name = "lblNrKSeF";
      lblNrKSeF.Size = new System.Drawing.Size( 56, 15 );
      lblNrKSeF.TabIndex = 6;
      lblNrKSeF.Text = "Nr KSeF:";
      // 
      // dtpDataTabeli
      // 
      dtpDataTabeli.AllowNull = false;
      dtpDataTabeli.CustomFormat = "dd-MM-yyyy";
      dtpDataTabeli.Format = DateTimePickerFormat.Custom;
      dtpDataTabeli.Location = new System.Drawing.Point( 273, 87 );
      dtpDataTabeli.Name = "dtpDataTabeli";
      dtpDataTabeli.ShowWeekNumbers = false;
      dtpDataTabeli.Size = new System.Drawing.Size( 104, 21 );
      dtpDataTabeli.TabIndex = 11;
      dtpDataTabeli.Value = new System.DateTime( 2026, 2, 8, 0, 0, 0, 0 );
      dtpDataTabeli.Visible = false;
      dtpDataTabeli.ValueChanged += dtpDataTabeli_ValueChanged;
      // 
      // cbKurs
      // 
      cbKurs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      cbKurs.AutoCompleteSource = AutoCompleteSource.ListItems;
      cbKurs.DisplayMemberColList = new string[] {  };
      cbKurs.DropDownStyle = ComboBoxStyle.DropDownList;
      cbKurs.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbKurs.FocusedForeColor = System.Drawing.Color.Black;
      cbKurs.FormattingEnabled = true;
      cbKurs.Location = new System.Drawing.Point( 402, 86 );
      cbKurs.Name = "cbKurs";
      cbKurs.Size = new System.Drawing.Size( 220, 22 );
      cbKurs.TabIndex = 13;
      cbKurs.Visible = false;
      cbKurs.Validating += cbKurs_Validating;
      cbKurs.Validated += cbKurs_Validated;
      // 
      // cbWaluta
      // 
      cbWaluta.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      cbWaluta.AutoCompleteSource = AutoCompleteSource.ListItems;
      cbWaluta.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbWaluta.FocusedForeColor = System.Drawing.Color.Black;
      cbWaluta.FormattingEnabled = true;
      cbWaluta.Location = new System.Drawing.Point( 125, 86 );
      cbWaluta.Name = "cbWaluta";
      cbWaluta.Size = new System.Drawing.Size( 64, 23 );
      cbWaluta.TabIndex = 9;
      cbWaluta.SelectedIndexChanged += cbWaluta_SelectedIndexChanged;
      cbWaluta.Validating += cbWaluta_Validating;
      // 
      // tbIDOdbiorcy
      // 
      tbIDOdbiorcy.AllowNegativeSign = false;
      tbIDOdbiorcy.AutoSelectText = true;
      tbIDOdbiorcy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbIDOdbiorcy.FocusedForeColor = System.Drawing.Color.Black;
      tbIDOdbiorcy.Hint = null;
      tbIDOdbiorcy.HintForeColor = System.Drawing.Color.Gray;
      tbIDOdbiorcy.Location = new System.Drawing.Point( 126, 44 );
      tbIDOdbiorcy.Name = "tbIDOdbiorcy";
      tbIDOdbiorcy.Size = new System.Drawing.Size( 84, 21 );
      tbIDOdbiorcy.TabIndex = 6;
      tbIDOdbiorcy.Leave += tbIDOdbiorcy_Leave;
      tbIDOdbiorcy.Validating += tbIDOdbiorcy_Validating;
      tbIDOdbiorcy.Validated += tbIDOdbiorcy_Validated;
      // 
      // dtpDataWystawienia
      // 
      dtpDataWystawienia.AllowNull = false;
      dtpDataWystawienia.CustomFormat = "dd-MM-yyyy";
      dtpDataWystawienia.Format = DateTimePickerFormat.Custom;
      dtpDataWystawienia.Location = new System.Drawing.Point( 382, 18 );
      dtpDataWystawienia.Name = "dtpDataWystawienia";
      dtpDataWystawienia.ShowWeekNumbers = false;
      dtpDataWystawienia.Size = new System.Drawing.Size( 104, 21 );
      dtpDataWystawienia.TabIndex = 3;
      dtpDataWystawienia.Value = new System.DateTime( 2026, 2, 8, 0, 0, 0, 0 );
      dtpDataWystawienia.ValueChanged += dtpDataWystawienia_ValueChanged;
      dtpDataWystawienia.Validating += dtpDataWystawienia_Validating;
      dtpDataWystawienia.Validated += dtpDataWystawienia_Validated;
      // 
      // tbNrDokum
      // 
      tbNrDokum.AutoSelectText = false;
      tbNrDokum.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbNrDokum.FocusedForeColor = System.Drawing.Color.Black;
      tbNrDokum.Hint = null;
      tbNrDokum.HintForeColor = System.Drawing.Color.Gray;
      tbNrDokum.Location = new System.Drawing.Point( 126, 17 );
      tbNrDokum.Name = "tbNrDokum";
      tbNrDokum.Size = new System.Drawing.Size( 200, 21 );
      tbNrDokum.TabIndex = 1;
      tbNrDokum.Validating += tbNrDokum_Validating;
      tbNrDokum.Validated += tbNrDokum_Validated;
      // 
      // tbIDMiejscaDost
      // 
      tbIDMiejscaDost.AllowNegativeSign = false;
      tbIDMiejscaDost.AutoSelectText = true;
      tbIDMiejscaDost.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbIDMiejscaDost.FocusedForeColor = System.Drawing.Color.Black;
      tbIDMiejscaDost.Hint = null;
      tbIDMiejscaDost.HintForeColor = System.Drawing.Color.Gray;
      tbIDMiejscaDost.Location = new System.Drawing.Point( 126, 3 );
      tbIDMiejscaDost.Name = "tbIDMiejscaDost";
      tbIDMiejscaDost.Size = new System.Drawing.Size( 84, 21 );
      tbIDMiejscaDost.TabIndex = 20;
      tbIDMiejscaDost.Validating += tbIDMiejscaDost_Validating;
      tbIDMiejscaDost.Validated += tbIDMiejscaDost_Validated;
      // 
      // tbNrWZ
      // 
      tbNrWZ.AutoSelectText = true;
      tbNrWZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbNrWZ.FocusedForeColor = System.Drawing.Color.Black;
      tbNrWZ.Hint = null;
      tbNrWZ.HintForeColor = System.Drawing.Color.Gray;
      tbNrWZ.Location = new System.Drawing.Point( 126, 3 );
      tbNrWZ.Name = "tbNrWZ";
      tbNrWZ.Size = new System.Drawing.Size( 251, 21 );
      tbNrWZ.TabIndex = 9;
      // 
      // cbOznKSeF
      // 
      cbOznKSeF.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      cbOznKSeF.AutoCompleteSource = AutoCompleteSource.ListItems;
      cbOznKSeF.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbOznKSeF.FocusedForeColor = System.Drawing.Color.Black;
      cbOznKSeF.FormattingEnabled = true;
      cbOznKSeF.Location = new System.Drawing.Point( 125, 42 );
      cbOznKSeF.Name = "cbOznKSeF";
      cbOznKSeF.Size = new System.Drawing.Size( 64, 23 );
      cbOznKSeF.TabIndex = 7;
      cbOznKSeF.SelectedIndexChanged += cbOznKSeF_SelectedIndexChanged;
      // 
      // tbDniTermin
      // 
      tbDniTermin.AutoSelectText = false;
      tbDniTermin.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbDniTermin.FocusedForeColor = System.Drawing.Color.Black;
      tbDniTermin.Hint = null;
      tbDniTermin.HintForeColor = System.Drawing.Color.Gray;
      tbDniTermin.Location = new System.Drawing.Point( 540, 73 );
      tbDniTermin.Name = "tbDniTermin";
      tbDniTermin.Size = new System.Drawing.Size( 44, 21 );
      tbDniTermin.TabIndex = 14;
      tbDniTermin.TextChanged += tbDniTermin_TextChanged;
      tbDniTermin.Enter += tbDniTermin_Enter;
      // 
      // dtpTerminZaplaty
      // 
      dtpTerminZaplaty.AllowNull = true;
      dtpTerminZaplaty.CustomFormat = "dd-MM-yyyy";
      dtpTerminZaplaty.Format = DateTimePickerFormat.Custom;
      dtpTerminZaplaty.Location = new System.Drawing.Point( 411, 73 );
      dtpTerminZaplaty.Name = "dtpTerminZaplaty";
      dtpTerminZaplaty.ShowWeekNumbers = false;
      dtpTerminZaplaty.Size = new System.Drawing.Size( 104, 21 );
      dtpTerminZaplaty.TabIndex = 12;
      dtpTerminZaplaty.Value = new System.DateTime( 2026, 2, 8, 0, 0, 0, 0 );
      dtpTerminZaplaty.ValueChanged += dtpTerminZaplaty_ValueChanged;
      dtpTerminZaplaty.Validating += dtpTerminZaplaty_Validating;
      dtpTerminZaplaty.Validated += dtpTerminZaplaty_Validated;
      // 
      // cbSposobZaplaty
      // 
      cbSposobZaplaty.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      cbSposobZaplaty.AutoCompleteSource = AutoCompleteSource.ListItems;
      cbSposobZaplaty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbSposobZaplaty.FocusedForeColor = System.Drawing.Color.Black;
      cbSposobZaplaty.FormattingEnabled = true;
      cbSposobZaplaty.Location = new System.Drawing.Point( 126, 71 );
      cbSposobZaplaty.Name = "cbSposobZaplaty";
      cbSposobZaplaty.Size = new System.Drawing.Size( 200, 23 );
      cbSposobZaplaty.TabIndex = 10;
      // 
      // dtpDataFaktury
      // 
      dtpDataFaktury.AllowNull = true;
      dtpDataFaktury.CustomFormat = "dd-MM-yyyy";
      dtpDataFaktury.Format = DateTimePickerFormat.Custom;
      dtpDataFaktury.Location = new System.Drawing.Point( 410, 16 );
      dtpDataFaktury.Name = "dtpDataFaktury";
      dtpDataFaktury.ShowWeekNumbers = false;
      dtpDataFaktury.Size = new System.Drawing.Size( 104, 21 );
      dtpDataFaktury.TabIndex = 4;
      dtpDataFaktury.Value = new System.DateTime( 2026, 2, 8, 0, 0, 0, 0 );
      dtpDataFaktury.ValueChanged += dtpDataFaktury_ValueChanged;
      dtpDataFaktury.Validating += dtpDataFaktury_Validating;
      dtpDataFaktury.Validated += dtpDataFaktury_Validated;
      // 
      // tbNrFaktury
      // 
      tbNrFaktury.AutoSelectText = false;
      tbNrFaktury.CharacterCasing = CharacterCasing.Upper;
      tbNrFaktury.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbNrFaktury.FocusedForeColor = System.Drawing.Color.Black;
      tbNrFaktury.Hint = null;
      tbNrFaktury.HintForeColor = System.Drawing.Color.Gray;
      tbNrFaktury.Location = new System.Drawing.Point( 125, 17 );
      tbNrFaktury.Name = "tbNrFaktury";
      tbNrFaktury.Size = new System.Drawing.Size( 235, 21 );
      tbNrFaktury.TabIndex = 2;
      tbNrFaktury.Validating += tbNrFaktury_Validating;
      tbNrFaktury.Validated += tbNrFaktury_Validated;
      // 
      // tbZamDostawaNa
      // 
      tbZamDostawaNa.AutoSelectText = false;
      tbZamDostawaNa.BackColor = System.Drawing.SystemColors.Control;
      tbZamDostawaNa.Enabled = false;
      tbZamDostawaNa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbZamDostawaNa.FocusedForeColor = System.Drawing.Color.Black;
      tbZamDostawaNa.Hint = null;
      tbZamDostawaNa.HintForeColor = System.Drawing.Color.Gray;
      tbZamDostawaNa.Location = new System.Drawing.Point( 484, 4 );
      tbZamDostawaNa.Name = "tbZamDostawaNa";
      tbZamDostawaNa.ReadOnly = true;
      tbZamDostawaNa.Size = new System.Drawing.Size( 83, 21 );
      tbZamDostawaNa.TabIndex = 6;
      tbZamDostawaNa.TextAlign = HorizontalAlignment.Center;
      // 
      // tbZamZDnia
      // 
      tbZamZDnia.AutoSelectText = false;
      tbZamZDnia.BackColor = System.Drawing.SystemColors.Control;
      tbZamZDnia.Enabled = false;
      tbZamZDnia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbZamZDnia.FocusedForeColor = System.Drawing.Color.Black;
      tbZamZDnia.Hint = null;
      tbZamZDnia.HintForeColor = System.Drawing.Color.Gray;
      tbZamZDnia.Location = new System.Drawing.Point( 315, 3 );
      tbZamZDnia.Name = "tbZamZDnia";
      tbZamZDnia.ReadOnly = true;
      tbZamZDnia.Size = new System.Drawing.Size( 83, 21 );
      tbZamZDnia.TabIndex = 4;
      tbZamZDnia.TextAlign = HorizontalAlignment.Center;
      // 
      // tbNrZamowienia
      // 
      tbNrZamowienia.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      tbNrZamowienia.AllowNegativeSign = false;
      tbNrZamowienia.AutoSelectText = false;
      tbNrZamowienia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbNrZamowienia.FocusedForeColor = System.Drawing.Color.Black;
      tbNrZamowienia.Hint = null;
      tbNrZamowienia.HintForeColor = System.Drawing.Color.Gray;
      tbNrZamowienia.Location = new System.Drawing.Point( 126, 3 );
      tbNrZamowienia.Name = "tbNrZamowienia";
      tbNrZamowienia.Size = new System.Drawing.Size( 143, 21 );
      tbNrZamowienia.TabIndex = 2;
      tbNrZamowienia.Validating += tbNrZamowienia_Validating;
      tbNrZamowienia.Validated += tbNrZamowienia_Validated;
      // 
      // tbZamWlasneDostawaNa
      // 
      tbZamWlasneDostawaNa.AutoSelectText = false;
      tbZamWlasneDostawaNa.BackColor = System.Drawing.SystemColors.Control;
      tbZamWlasneDostawaNa.Enabled = false;
      tbZamWlasneDostawaNa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbZamWlasneDostawaNa.FocusedForeColor = System.Drawing.Color.Black;
      tbZamWlasneDostawaNa.Hint = null;
      tbZamWlasneDostawaNa.HintForeColor = System.Drawing.Color.Gray;
      tbZamWlasneDostawaNa.Location = new System.Drawing.Point( 484, 4 );
      tbZamWlasneDostawaNa.Name = "tbZamWlasneDostawaNa";
      tbZamWlasneDostawaNa.ReadOnly = true;
      tbZamWlasneDostawaNa.Size = new System.Drawing.Size( 83, 21 );
      tbZamWlasneDostawaNa.TabIndex = 13;
      tbZamWlasneDostawaNa.TextAlign = HorizontalAlignment.Center;
      // 
      // tbZamWlasneZDnia
      // 
      tbZamWlasneZDnia.AutoSelectText = false;
      tbZamWlasneZDnia.BackColor = System.Drawing.SystemColors.Control;
      tbZamWlasneZDnia.Enabled = false;
      tbZamWlasneZDnia.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbZamWlasneZDnia.FocusedForeColor = System.Drawing.Color.Black;
      tbZamWlasneZDnia.Hint = null;
      tbZamWlasneZDnia.HintForeColor = System.Drawing.Color.Gray;
      tbZamWlasneZDnia.Location = new System.Drawing.Point( 315, 3 );
      tbZamWlasneZDnia.Name = "tbZamWlasneZDnia";
      tbZamWlasneZDnia.ReadOnly = true;
      tbZamWlasneZDnia.Size = new System.Drawing.Size( 83, 21 );
      tbZamWlasneZDnia.TabIndex = 11;
      tbZamWlasneZDnia.TextAlign = HorizontalAlignment.Center;
      // 
      // tbNrZamowieniaWlasnego
      // 
      tbNrZamowieniaWlasnego.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      tbNrZamowieniaWlasnego.AllowNegativeSign = false;
      tbNrZamowieniaWlasnego.AutoSelectText = false;
      tbNrZamowieniaWlasnego.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbNrZamowieniaWlasnego.FocusedForeColor = System.Drawing.Color.Black;
      tbNrZamowieniaWlasnego.Hint = null;
      tbNrZamowieniaWlasnego.HintForeColor = System.Drawing.Color.Gray;
      tbNrZamowieniaWlasnego.Location = new System.Drawing.Point( 126, 3 );
      tbNrZamowieniaWlasnego.Name = "tbNrZamowieniaWlasnego";
      tbNrZamowieniaWlasnego.Size = new System.Drawing.Size( 143, 21 );
      tbNrZamowieniaWlasnego.TabIndex = 9;
      tbNrZamowieniaWlasnego.Validating += tbNrZamowieniaWlasnego_Validating;
      tbNrZamowieniaWlasnego.Validated += tbNrZamowieniaWlasnego_Validated;
      // 
      // tbDWMiejsce
      // 
      tbDWMiejsce.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      tbDWMiejsce.AutoCompleteSource = AutoCompleteSource.CustomSource;
      tbDWMiejsce.AutoSelectText = false;
      tbDWMiejsce.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbDWMiejsce.FocusedForeColor = System.Drawing.Color.Black;
      tbDWMiejsce.Hint = null;
      tbDWMiejsce.HintForeColor = System.Drawing.Color.Gray;
      tbDWMiejsce.Location = new System.Drawing.Point( 422, 48 );
      tbDWMiejsce.Name = "tbDWMiejsce";
      tbDWMiejsce.Size = new System.Drawing.Size( 200, 21 );
      tbDWMiejsce.TabIndex = 7;
      tbDWMiejsce.Enter += tbDWMiejsce_Enter;
      // 
      // cbKodDostawy
      // 
      cbKodDostawy.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      cbKodDostawy.AutoCompleteSource = AutoCompleteSource.ListItems;
      cbKodDostawy.DisplayMemberColList = new string[] {  };
      cbKodDostawy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbKodDostawy.FocusedForeColor = System.Drawing.Color.Black;
      cbKodDostawy.FormattingEnabled = true;
      cbKodDostawy.Location = new System.Drawing.Point( 126, 49 );
      cbKodDostawy.Name = "cbKodDostawy";
      cbKodDostawy.Size = new System.Drawing.Size( 200, 22 );
      cbKodDostawy.TabIndex = 5;
      cbKodDostawy.Validating += cbKodDostawy_Validating;
      // 
      // cbKodTransportu
      // 
      cbKodTransportu.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      cbKodTransportu.AutoCompleteSource = AutoCompleteSource.ListItems;
      cbKodTransportu.DisplayMemberColList = new string[] {  };
      cbKodTransportu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbKodTransportu.FocusedForeColor = System.Drawing.Color.Black;
      cbKodTransportu.FormattingEnabled = true;
      cbKodTransportu.Location = new System.Drawing.Point( 422, 20 );
      cbKodTransportu.Name = "cbKodTransportu";
      cbKodTransportu.Size = new System.Drawing.Size( 200, 22 );
      cbKodTransportu.TabIndex = 3;
      cbKodTransportu.Validating += cbKodTransportu_Validating;
      // 
      // cbKodTransakcji
      // 
      cbKodTransakcji.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      cbKodTransakcji.AutoCompleteSource = AutoCompleteSource.ListItems;
      cbKodTransakcji.DisplayMemberColList = new string[] {  };
      cbKodTransakcji.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      cbKodTransakcji.FocusedForeColor = System.Drawing.Color.Black;
      cbKodTransakcji.FormattingEnabled = true;
      cbKodTransakcji.Location = new System.Drawing.Point( 126, 20 );
      cbKodTransakcji.Name = "cbKodTransakcji";
      cbKodTransakcji.Size = new System.Drawing.Size( 200, 22 );
      cbKodTransakcji.TabIndex = 1;
      cbKodTransakcji.Validating += cbKodTransakcji_Validating;
      // 
      // tbDataWystawieniaMM
      // 
      tbDataWystawieniaMM.AutoSelectText = false;
      tbDataWystawieniaMM.BackColor = System.Drawing.SystemColors.Control;
      tbDataWystawieniaMM.Enabled = false;
      tbDataWystawieniaMM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbDataWystawieniaMM.FocusedForeColor = System.Drawing.Color.Black;
      tbDataWystawieniaMM.Hint = null;
      tbDataWystawieniaMM.HintForeColor = System.Drawing.Color.Gray;
      tbDataWystawieniaMM.Location = new System.Drawing.Point( 540, 3 );
      tbDataWystawieniaMM.Name = "tbDataWystawieniaMM";
      tbDataWystawieniaMM.ReadOnly = true;
      tbDataWystawieniaMM.Size = new System.Drawing.Size( 83, 21 );
      tbDataWystawieniaMM.TabIndex = 13;
      tbDataWystawieniaMM.TextAlign = HorizontalAlignment.Center;
      // 
      // tbNrDokumMM
      // 
      tbNrDokumMM.AutoSelectText = false;
      tbNrDokumMM.BackColor = System.Drawing.SystemColors.Control;
      tbNrDokumMM.Enabled = false;
      tbNrDokumMM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbNrDokumMM.FocusedForeColor = System.Drawing.Color.Black;
      tbNrDokumMM.Hint = null;
      tbNrDokumMM.HintForeColor = System.Drawing.Color.Gray;
      tbNrDokumMM.Location = new System.Drawing.Point( 316, 3 );
      tbNrDokumMM.Name = "tbNrDokumMM";
      tbNrDokumMM.ReadOnly = true;
      tbNrDokumMM.Size = new System.Drawing.Size( 172, 21 );
      tbNrDokumMM.TabIndex = 11;
      tbNrDokumMM.TextAlign = HorizontalAlignment.Center;
      // 
      // tbNrListu
      // 
      tbNrListu.AutoSelectText = false;
      tbNrListu.BackColor = System.Drawing.SystemColors.Control;
      tbNrListu.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbNrListu.FocusedForeColor = System.Drawing.Color.Black;
      tbNrListu.Hint = null;
      tbNrListu.HintForeColor = System.Drawing.Color.Gray;
      tbNrListu.Location = new System.Drawing.Point( 126, 50 );
      tbNrListu.Name = "tbNrListu";
      tbNrListu.ReadOnly = true;
      tbNrListu.Size = new System.Drawing.Size( 228, 21 );
      tbNrListu.TabIndex = 10;
      tbNrListu.TextAlign = HorizontalAlignment.Center;
      // 
      // tbSpedytor
      // 
      tbSpedytor.AutoSelectText = false;
      tbSpedytor.BackColor = System.Drawing.SystemColors.Control;
      tbSpedytor.Enabled = false;
      tbSpedytor.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbSpedytor.FocusedForeColor = System.Drawing.Color.Black;
      tbSpedytor.Hint = null;
      tbSpedytor.HintForeColor = System.Drawing.Color.Gray;
      tbSpedytor.Location = new System.Drawing.Point( 126, 27 );
      tbSpedytor.Name = "tbSpedytor";
      tbSpedytor.ReadOnly = true;
      tbSpedytor.Size = new System.Drawing.Size( 228, 21 );
      tbSpedytor.TabIndex = 8;
      tbSpedytor.TextAlign = HorizontalAlignment.Center;
      // 
      // tbAwizoPlanData
      // 
      tbAwizoPlanData.AutoSelectText = false;
      tbAwizoPlanData.BackColor = System.Drawing.SystemColors.Control;
      tbAwizoPlanData.Enabled = false;
      tbAwizoPlanData.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbAwizoPlanData.FocusedForeColor = System.Drawing.Color.Black;
      tbAwizoPlanData.Hint = null;
      tbAwizoPlanData.HintForeColor = System.Drawing.Color.Gray;
      tbAwizoPlanData.Location = new System.Drawing.Point( 514, 3 );
      tbAwizoPlanData.Name = "tbAwizoPlanData";
      tbAwizoPlanData.ReadOnly = true;
      tbAwizoPlanData.Size = new System.Drawing.Size( 109, 21 );
      tbAwizoPlanData.TabIndex = 6;
      tbAwizoPlanData.TextAlign = HorizontalAlignment.Center;
      // 
      // tbAwizoData
      // 
      tbAwizoData.AutoSelectText = false;
      tbAwizoData.BackColor = System.Drawing.SystemColors.Control;
      tbAwizoData.Enabled = false;
      tbAwizoData.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbAwizoData.FocusedForeColor = System.Drawing.Color.Black;
      tbAwizoData.Hint = null;
      tbAwizoData.HintForeColor = System.Drawing.Color.Gray;
      tbAwizoData.Location = new System.Drawing.Point( 315, 3 );
      tbAwizoData.Name = "tbAwizoData";
      tbAwizoData.ReadOnly = true;
      tbAwizoData.Size = new System.Drawing.Size( 83, 21 );
      tbAwizoData.TabIndex = 4;
      tbAwizoData.TextAlign = HorizontalAlignment.Center;
      // 
      // tbAwizo
      // 
      tbAwizo.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
      tbAwizo.AllowNegativeSign = false;
      tbAwizo.AutoSelectText = false;
      tbAwizo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbAwizo.FocusedForeColor = System.Drawing.Color.Black;
      tbAwizo.Hint = null;
      tbAwizo.HintForeColor = System.Drawing.Color.Gray;
      tbAwizo.Location = new System.Drawing.Point( 126, 3 );
      tbAwizo.Name = "tbAwizo";
      tbAwizo.Size = new System.Drawing.Size( 143, 21 );
      tbAwizo.TabIndex = 2;
      tbAwizo.Validating += tbAwizo_Validating;
      tbAwizo.Validated += tbAwizo_Validated;
      // 
      // tbObiektEw
      // 
      tbObiektEw.AutoSelectText = false;
      tbObiektEw.CharacterCasing = CharacterCasing.Upper;
      tbObiektEw.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbObiektEw.FocusedForeColor = System.Drawing.Color.Black;
      tbObiektEw.Hint = null;
      tbObiektEw.HintForeColor = System.Drawing.Color.Gray;
      tbObiektEw.Location = new System.Drawing.Point( 126, 3 );
      tbObiektEw.Name = "tbObiektEw";
      tbObiektEw.Size = new System.Drawing.Size( 143, 21 );
      tbObiektEw.TabIndex = 9;
      tbObiektEw.Validating += tbObiektEw_Validating;
      tbObiektEw.Validated += tbObiektEw_Validated;
      // 
      // tbOpis
      // 
      tbOpis.AutoSelectText = false;
      tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbOpis.FocusedForeColor = System.Drawing.Color.Black;
      tbOpis.Hint = null;
      tbOpis.HintForeColor = System.Drawing.Color.Gray;
      tbOpis.Location = new System.Drawing.Point( 47, 3 );
      tbOpis.Multiline = true;
      tbOpis.Name = "tbOpis";
      tbOpis.Size = new System.Drawing.Size( 573, 80 );
      tbOpis.TabIndex = 1;
      // 
      // tbPrzyg_Data
      // 
      tbPrzyg_Data.AutoSelectText = false;
      tbPrzyg_Data.BackColor = System.Drawing.SystemColors.Control;
      tbPrzyg_Data.CharacterCasing = CharacterCasing.Upper;
      tbPrzyg_Data.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbPrzyg_Data.FocusedForeColor = System.Drawing.Color.Black;
      tbPrzyg_Data.Hint = null;
      tbPrzyg_Data.HintForeColor = System.Drawing.Color.Gray;
      tbPrzyg_Data.Location = new System.Drawing.Point( 421, 3 );
      tbPrzyg_Data.Name = "tbPrzyg_Data";
      tbPrzyg_Data.ReadOnly = true;
      tbPrzyg_Data.Size = new System.Drawing.Size( 200, 21 );
      tbPrzyg_Data.TabIndex = 3;
      tbPrzyg_Data.TabStop = false;
      // 
      // tbPrzyg_Przez
      // 
      tbPrzyg_Przez.AutoSelectText = false;
      tbPrzyg_Przez.BackColor = System.Drawing.SystemColors.Control;
      tbPrzyg_Przez.CharacterCasing = CharacterCasing.Upper;
      tbPrzyg_Przez.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbPrzyg_Przez.FocusedForeColor = System.Drawing.Color.Black;
      tbPrzyg_Przez.Hint = null;
      tbPrzyg_Przez.HintForeColor = System.Drawing.Color.Gray;
      tbPrzyg_Przez.Location = new System.Drawing.Point( 127, 3 );
      tbPrzyg_Przez.Name = "tbPrzyg_Przez";
      tbPrzyg_Przez.ReadOnly = true;
      tbPrzyg_Przez.Size = new System.Drawing.Size( 242, 21 );
      tbPrzyg_Przez.TabIndex = 1;
      tbPrzyg_Przez.TabStop = false;
      // 
      // tbAktualizacja
      // 
      tbAktualizacja.AutoSelectText = false;
      tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
      tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
      tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
      tbAktualizacja.Hint = null;
      tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
      tbAktualizacja.Location = new System.Drawing.Point( 420, 27 );
      tbAktualizacja.Name = "tbAktualizacja";
      tbAktualizacja.ReadOnly = true;
      tbAktualizacja.Size = new System.Drawing.Size( 200, 21 );
      tbAktualizacja.TabIndex = 7;
      tbAktualizacja.TabStop = false;
      // 
      // tbUzytkownik
      // 
      tbUzytkownik.AutoSelectText = false;
      tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
      tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
      tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
      tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
      tbUzytkownik.Hint = null;
      tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
      tbUzytkownik.Location = new System.Drawing.Point( 126, 27 );
      tbUzytkownik.Name = "tbUzytkownik";
      tbUzytkownik.ReadOnly = true;
      tbUzytkownik.Size = new System.Drawing.Size( 242, 21 );
      tbUzytkownik.TabIndex = 5;
      tbUzytkownik.TabStop = false;
      // 
      // F_DokMagSzcz
      // 
      AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
      AutoScaleMode = AutoScaleMode.Font;
      AutoValidate = AutoValidate.EnableAllowFocusChange;
      ClientSize = new System.Drawing.Size( 1039, 531 );
      Controls.Add( panSzcz );
      Controls.Add( panTop );
      Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238 );
      Icon = (System.Drawing.Icon) resources.GetObject( "$this.Icon" );
      KeyPreview = true;
      MinimumSize = new System.Drawing.Size( 765, 520 );
      Name = "F_DokMagSzcz";
      Text = "Dodawanie / edycja dokumentu magazynowego";
      FormClosing += F_DokMagSzcz_FormClosing;
      FormClosed += F_DokMagSzcz_FormClosed;
      Load += F_DokMagSzcz_Load;
      Shown += F_DokMagSzcz_Shown;
      KeyDown += F_DokMagSzcz_KeyDown;
      panTop.ResumeLayout( false );
      flpHeader.ResumeLayout( false );
      gbDokument.ResumeLayout( false );
      gbDokument.PerformLayout();
      ((ISupportInitialize) imgVATStatus).EndInit();
      panMiejsceDostawy.ResumeLayout( false );
      panMiejsceDostawy.PerformLayout();
      panNrWZ.ResumeLayout( false );
      panNrWZ.PerformLayout();
      gbFaZa.ResumeLayout( false );
      gbFaZa.PerformLayout();
      panNrZamowienia.ResumeLayout( false );
      panNrZamowienia.PerformLayout();
      panNrZamowieniaWlasnego.ResumeLayout( false );
      panNrZamowieniaWlasnego.PerformLayout();
      gbDNW.ResumeLayout( false );
      gbDNW.PerformLayout();
      panMagMM.ResumeLayout( false );
      panMagMM.PerformLayout();
      panAwizo.ResumeLayout( false );
      panAwizo.PerformLayout();
      panObiektEw.ResumeLayout( false );
      panObiektEw.PerformLayout();
      panOpis.ResumeLayout( false );
      panOpis.PerformLayout();
      panel1.ResumeLayout( false );
      panel1.PerformLayout();
      panKeys.ResumeLayout( false );
      panInfo.ResumeLayout( false );
      panInfo.PerformLayout();
      panSzcz.ResumeLayout( false );
      panSzcz.PerformLayout();
      ((ISupportInitialize) dgMain).EndInit();
      ((ISupportInitialize) bindingNavi).EndInit();
      bindingNavi.ResumeLayout( false );
      bindingNavi.PerformLayout();
      ((ISupportInitialize) errorProv).EndInit();
      ((ISupportInitialize) dtpDataTabeli).EndInit();
      ((ISupportInitialize) dtpDataWystawienia).EndInit();
      ((ISupportInitialize) dtpTerminZaplaty).EndInit();
      ((ISupportInitialize) dtpDataFaktury).EndInit();
      ResumeLayout( false );
    }
  }
}
