namespace TorsaTec
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using gnCommonControls;

    public partial class F_Indeks_Add : Form
    {
        private Panel panButtons;
        private CheckBox chbWycofany;
        /// <summary>
        /// CausesValidation is off and DialogResult is Cancel, and this is also the form's
        /// CancelButton. Closing or pressing Esc therefore never runs the field validators.
        /// </summary>
        private Button btnExit;
        private Button btnSave;
        private TabControl tabCtrl;
        private TabPage tabPodstawowe;
        private CheckBox chbSprzOpZb;
        private gnTextBoxCtrl tbKodKreskowyOpZb;
        private Label lblKodKreskowyOpZb;
        private CheckBox chbTowarWrazliwy;
        private Label label15;
        private gnComboBoxCtrl cbIDKrajuPoch;
        private Label label14;
        private gnComboBoxCtrlEx cbGTU;
        /// <summary>
        /// CausesValidation is off here and on btnKodCNAdd and btnKWiUAdd, so these lookup buttons
        /// work even while the field that had focus is invalid.
        /// </summary>
        private Button btnSearchAsortyment;
        private gnTextBoxCtrl tbTypOpak;
        private Label lblTypOpak;
        private gnTextBoxCtrl tbJakosc;
        private Label label13;
        private gnTextBoxCtrl tbAkronim;
        private Label lblAkronim;
        private Button btnKodCNAdd;
        private Button btnKWiUAdd;
        private Button btnWK;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private Button btnFindNew;
        private GroupBox gbParametryFizyczne;
        /// <summary>
        /// This and the other ParUz/Par Info boxes are borderless, editable captions that share the
        /// tbPar1Info Enter/Leave handlers. MaxLength is 15, or 20 for the wider ParUz3 and ParUz4
        /// captions.
        /// </summary>
        private gnTextBoxCtrl tbPar6Info;
        private gnTextBoxCtrl tbPar5Info;
        private gnTextBoxCtrl tbPar6;
        private gnTextBoxCtrl tbPar5;
        private gnTextBoxCtrl tbParUz4Info;
        private gnTextBoxCtrl tbParUz3Info;
        private gnTextBoxCtrl tbParUz2Info;
        private gnTextBoxCtrl tbPar1Info;
        private gnTextBoxCtrl tbPar4;
        private gnTextBoxCtrl tbPar3;
        /// <summary>
        /// MaxLength is 3, so at most three characters are accepted.
        /// </summary>
        private gnTextBoxCtrl tbGramatura;
        private Label lblGramatura;
        private Button btnPokazRysunek;
        private Button btnFldrDokInd;
        private gnTextBoxCtrl tbPar2;
        private gnTextBoxCtrl tbPar1;
        private Label lblZapas_Max;
        private gnTextBoxCtrl tbZapas_Max;
        private Label lblZapas_Min;
        private gnTextBoxCtrl tbZapas_Min;
        private gnTextBoxCtrl tbSymbRysunku;
        private Label lblSymbolRysunku;
        private gnTextBoxCtrl tbWilgotnosc;
        private Label lblWilgotnosc;
        private gnTextBoxCtrl tbTolerMinus;
        private Label lblTolerMinus;
        private gnTextBoxCtrl tbTolerPlus;
        private Label lblTolerancjaPlus;
        private gnTextBoxCtrl tbTMax;
        private Label lblTMax;
        private gnTextBoxCtrl tbTMin;
        private Label lblTMin;
        private gnTextBoxCtrl tbPojemnosc;
        private Label lblPojemnosc;
        private gnTextBoxCtrl tbWysokosc;
        private Label lblWysokosc;
        private gnTextBoxCtrl tbSzerokosc;
        private Label lblSzerokosc;
        private gnTextBoxCtrl tbDlugosc;
        private Label lblDlugosc;
        private Label lblNorma;
        private gnComboBoxCtrl cbNorma;
        private gnTextBoxCtrl tbNr_Katalog;
        private Label lblNrKatal;
        /// <summary>
        /// Allows digits only. The bulk-packaging barcode box tbKodKreskowyOpZb allows digits with
        /// a dot.
        /// </summary>
        private gnTextBoxCtrl tbKodKreskowy;
        private Label lblKodKreskowy;
        private Label lblCN;
        private gnComboBoxCtrl cbKodCN;
        private Label lblKWiU;
        private gnComboBoxCtrlEx cbKWiU;
        private Label lblStawkaVAT;
        private gnComboBoxCtrl cbVAT;
        private gnTextBoxCtrl tbJM_Ilosc;
        private Label lblAsortyment;
        private ComboBox cbAsortyment;
        private Label lblNaIlosc;
        private gnTextBoxCtrl tbJM_SP_Przelicznik;
        private Label lblJMwKg;
        private Label lblJM;
        private gnComboBoxCtrl cbJM;
        private gnTextBoxCtrl tbOpis;
        private Label lblOpis;
        private gnTextBoxCtrl tbNazwa;
        private Label lblNazwa;
        private gnTextBoxCtrl tbIndeks;
        private Label lblIndeks;
        /// <summary>
        /// DropDownList style means only listed values can be chosen. SelectionChangeCommitted
        /// fires only on a user choice, not when code sets the selection.
        /// </summary>
        private ComboBox cbWK;

        private TabPage tabDaneHandlowe;
        private GroupBox gbPrzynaleznosc;
        private gnComboBoxCtrl cbStatusTowaru;
        private Label lblStatusTowaru;
        private gnComboBoxCtrl cbRodzaj;
        private Label lblRodzaj;
        private gnComboBoxCtrl cbTyp;
        private Label lblTyp;
        private gnComboBoxCtrl cbGrupa;
        private Label label12;
        private GroupBox gbTerminy;
        private CheckBox chbBezPartii;
        private gnComboBoxCtrl cbWymaganeHDI;
        private Label label11;
        private gnTextBoxCtrl tbSklad;
        private Label lblSklad;
        /// <summary>
        /// The day-count fields in this group take digits only, and the minus sign is disabled.
        /// </summary>
        private gnTextBoxCtrl tbLimitDniSprzedTowaru;
        private Label lblLimitDniSprzedTowaru;
        private gnTextBoxCtrl tbLimitDniPrzyjeciaDost;
        private Label lblLimitDniPrzyjeciaDost;
        private gnTextBoxCtrl tbDniWaznosciTowaru;
        private Label lblDniWaznosciTowaru;
        private GroupBox gbPakowanie;
        private gnTextBoxCtrl tbWersjaOp;
        private Label lblWersjaOp;
        private gnTextBoxCtrl tbOpZb_WagaBrutto;
        private Label lblOpZb_WagaBrutto;
        private gnTextBoxCtrl tbOpZb_WagaNetto;
        private Label lblOpZb_WagaNetto;
        private gnTextBoxCtrl tbOpZb_Wysokosc;
        private Label lblWymiaryOpZbWys;
        private gnTextBoxCtrl tbOpZb_Szerokosc;
        private Label lblWymiaryOpZbSz;
        private gnTextBoxCtrl tbOpZb_Dlugosc;
        private Label lblWymiaryOpZbDl;
        private gnTextBoxCtrl tbOpZb_Nazwa;
        private Label lblOpZb_Nazwa;
        private gnTextBoxCtrl tbOpZb_IloscWarstwNaPal;
        private Label lblOpZb_IloscWarstwNaPal;
        private gnTextBoxCtrl tbOpZb_IloscNaWarstwie;
        private Label lblOpZb_IloscNaWarstwie;
        private gnTextBoxCtrl tbIloscWOpakZb;
        private Label lblIloscWOpZb;

        private TabPage tabNazwyObce;
        private GroupBox gbNazwyObce;
        /// <summary>
        /// The grid is read-only and blocks adding and deleting rows itself, so rows change only
        /// through btnAdd, btnEdit and btnDelete. The column DataPropertyName values IDJezyka,
        /// Nazwa and JM must match the bound source's property names.
        /// </summary>
        private DataGridView dgNazwyObce;
        private DataGridViewTextBoxColumn dgcno_IDJezyka;
        private DataGridViewTextBoxColumn dgcno_Nazwa;
        private DataGridViewTextBoxColumn dgcno_JM;
        /// <summary>
        /// AddNewItem and DeleteItem are null, so the navigator only moves between records. Adding
        /// and deleting go through the toolbar buttons' own Click handlers.
        /// </summary>
        private BindingNavigator bindingNaviNazwyObce;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        /// <summary>
        /// Blinking is off, and the container is the whole form, so any control can show an error
        /// icon.
        /// </summary>
        private ErrorProvider errorProv;

        /// <summary>
        /// This group and gnTextBoxCtrl1..10 are created and laid out in code but never added to a
        /// parent control. Their labels mirror those in gbPakowanie.
        /// </summary>
        private GroupBox groupBox1;
        private gnTextBoxCtrl gnTextBoxCtrl1;
        private Label label1;
        private gnTextBoxCtrl gnTextBoxCtrl2;
        private Label label2;
        private gnTextBoxCtrl gnTextBoxCtrl3;
        private Label label3;
        private gnTextBoxCtrl gnTextBoxCtrl4;
        private Label label4;
        private gnTextBoxCtrl gnTextBoxCtrl5;
        private Label label5;
        private gnTextBoxCtrl gnTextBoxCtrl6;
        private Label label6;
        private gnTextBoxCtrl gnTextBoxCtrl7;
        private Label label7;
        private gnTextBoxCtrl gnTextBoxCtrl8;
        private Label label8;
        private gnTextBoxCtrl gnTextBoxCtrl9;
        private Label label9;
        private gnTextBoxCtrl gnTextBoxCtrl10;
        private Label label10;

        private gnToolTip gnToolTip;

        /// <summary>
        /// Builds the dialog's layout. The form's AutoValidate is EnableAllowFocusChange, so a
        /// field that fails Validating keeps its errorProv mark but does not trap focus. KeyPreview
        /// lets the form's KeyDown see keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Indeks_Add));
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();

            this.panButtons = new System.Windows.Forms.Panel();
            this.chbWycofany = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabPodstawowe = new System.Windows.Forms.TabPage();
            this.chbSprzOpZb = new System.Windows.Forms.CheckBox();
            this.tbKodKreskowyOpZb = new gnCommonControls.gnTextBoxCtrl();
            this.lblKodKreskowyOpZb = new System.Windows.Forms.Label();
            this.chbTowarWrazliwy = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbIDKrajuPoch = new gnCommonControls.gnComboBoxCtrl();
            this.label14 = new System.Windows.Forms.Label();
            this.cbGTU = new gnCommonControls.gnComboBoxCtrlEx();
            this.btnSearchAsortyment = new System.Windows.Forms.Button();
            this.tbTypOpak = new gnCommonControls.gnTextBoxCtrl();
            this.lblTypOpak = new System.Windows.Forms.Label();
            this.tbJakosc = new gnCommonControls.gnTextBoxCtrl();
            this.label13 = new System.Windows.Forms.Label();
            this.tbAkronim = new gnCommonControls.gnTextBoxCtrl();
            this.lblAkronim = new System.Windows.Forms.Label();
            this.btnKodCNAdd = new System.Windows.Forms.Button();
            this.btnKWiUAdd = new System.Windows.Forms.Button();
            this.btnWK = new System.Windows.Forms.Button();
            this.tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            this.tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            lblWprowadzil = new System.Windows.Forms.Label();
            this.btnFindNew = new System.Windows.Forms.Button();
            this.gbParametryFizyczne = new System.Windows.Forms.GroupBox();
            this.tbPar6Info = new gnCommonControls.gnTextBoxCtrl();
            this.tbPar5Info = new gnCommonControls.gnTextBoxCtrl();
            this.tbPar6 = new gnCommonControls.gnTextBoxCtrl();
            this.tbPar5 = new gnCommonControls.gnTextBoxCtrl();
            this.tbParUz4Info = new gnCommonControls.gnTextBoxCtrl();
            this.tbParUz3Info = new gnCommonControls.gnTextBoxCtrl();
            this.tbParUz2Info = new gnCommonControls.gnTextBoxCtrl();
            this.tbPar1Info = new gnCommonControls.gnTextBoxCtrl();
            this.tbPar4 = new gnCommonControls.gnTextBoxCtrl();
            this.tbPar3 = new gnCommonControls.gnTextBoxCtrl();
            this.tbGramatura = new gnCommonControls.gnTextBoxCtrl();
            this.lblGramatura = new System.Windows.Forms.Label();
            this.btnPokazRysunek = new System.Windows.Forms.Button();
            this.btnFldrDokInd = new System.Windows.Forms.Button();
            this.tbPar2 = new gnCommonControls.gnTextBoxCtrl();
            this.tbPar1 = new gnCommonControls.gnTextBoxCtrl();
            this.lblZapas_Max = new System.Windows.Forms.Label();
            this.tbZapas_Max = new gnCommonControls.gnTextBoxCtrl();
            this.lblZapas_Min = new System.Windows.Forms.Label();
            this.tbZapas_Min = new gnCommonControls.gnTextBoxCtrl();
            this.tbSymbRysunku = new gnCommonControls.gnTextBoxCtrl();
            this.lblSymbolRysunku = new System.Windows.Forms.Label();
            this.tbWilgotnosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblWilgotnosc = new System.Windows.Forms.Label();
            this.tbTolerMinus = new gnCommonControls.gnTextBoxCtrl();
            this.lblTolerMinus = new System.Windows.Forms.Label();
            this.tbTolerPlus = new gnCommonControls.gnTextBoxCtrl();
            this.lblTolerancjaPlus = new System.Windows.Forms.Label();
            this.tbTMax = new gnCommonControls.gnTextBoxCtrl();
            this.lblTMax = new System.Windows.Forms.Label();
            this.tbTMin = new gnCommonControls.gnTextBoxCtrl();
            this.lblTMin = new System.Windows.Forms.Label();
            this.tbPojemnosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblPojemnosc = new System.Windows.Forms.Label();
            this.tbWysokosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblWysokosc = new System.Windows.Forms.Label();
            this.tbSzerokosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblSzerokosc = new System.Windows.Forms.Label();
            this.tbDlugosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblDlugosc = new System.Windows.Forms.Label();
            this.lblNorma = new System.Windows.Forms.Label();
            this.cbNorma = new gnCommonControls.gnComboBoxCtrl();
            this.tbNr_Katalog = new gnCommonControls.gnTextBoxCtrl();
            this.lblNrKatal = new System.Windows.Forms.Label();
            this.tbKodKreskowy = new gnCommonControls.gnTextBoxCtrl();
            this.lblKodKreskowy = new System.Windows.Forms.Label();
            this.lblCN = new System.Windows.Forms.Label();
            this.cbKodCN = new gnCommonControls.gnComboBoxCtrl();
            this.lblKWiU = new System.Windows.Forms.Label();
            this.cbKWiU = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblStawkaVAT = new System.Windows.Forms.Label();
            this.cbVAT = new gnCommonControls.gnComboBoxCtrl();
            this.tbJM_Ilosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblAsortyment = new System.Windows.Forms.Label();
            this.cbAsortyment = new System.Windows.Forms.ComboBox();
            this.lblNaIlosc = new System.Windows.Forms.Label();
            this.tbJM_SP_Przelicznik = new gnCommonControls.gnTextBoxCtrl();
            this.lblJMwKg = new System.Windows.Forms.Label();
            this.lblJM = new System.Windows.Forms.Label();
            this.cbJM = new gnCommonControls.gnComboBoxCtrl();
            this.tbOpis = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpis = new System.Windows.Forms.Label();
            this.tbNazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblNazwa = new System.Windows.Forms.Label();
            this.tbIndeks = new gnCommonControls.gnTextBoxCtrl();
            this.lblIndeks = new System.Windows.Forms.Label();
            this.cbWK = new System.Windows.Forms.ComboBox();
            this.tabDaneHandlowe = new System.Windows.Forms.TabPage();
            this.gbPrzynaleznosc = new System.Windows.Forms.GroupBox();
            this.cbStatusTowaru = new gnCommonControls.gnComboBoxCtrl();
            this.lblStatusTowaru = new System.Windows.Forms.Label();
            this.cbRodzaj = new gnCommonControls.gnComboBoxCtrl();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.cbTyp = new gnCommonControls.gnComboBoxCtrl();
            this.lblTyp = new System.Windows.Forms.Label();
            this.cbGrupa = new gnCommonControls.gnComboBoxCtrl();
            this.label12 = new System.Windows.Forms.Label();
            this.gbTerminy = new System.Windows.Forms.GroupBox();
            this.chbBezPartii = new System.Windows.Forms.CheckBox();
            this.cbWymaganeHDI = new gnCommonControls.gnComboBoxCtrl();
            this.label11 = new System.Windows.Forms.Label();
            this.tbSklad = new gnCommonControls.gnTextBoxCtrl();
            this.lblSklad = new System.Windows.Forms.Label();
            this.tbLimitDniSprzedTowaru = new gnCommonControls.gnTextBoxCtrl();
            this.lblLimitDniSprzedTowaru = new System.Windows.Forms.Label();
            this.tbLimitDniPrzyjeciaDost = new gnCommonControls.gnTextBoxCtrl();
            this.lblLimitDniPrzyjeciaDost = new System.Windows.Forms.Label();
            this.tbDniWaznosciTowaru = new gnCommonControls.gnTextBoxCtrl();
            this.lblDniWaznosciTowaru = new System.Windows.Forms.Label();
            this.gbPakowanie = new System.Windows.Forms.GroupBox();
            this.tbWersjaOp = new gnCommonControls.gnTextBoxCtrl();
            this.lblWersjaOp = new System.Windows.Forms.Label();
            this.tbOpZb_WagaBrutto = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpZb_WagaBrutto = new System.Windows.Forms.Label();
            this.tbOpZb_WagaNetto = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpZb_WagaNetto = new System.Windows.Forms.Label();
            this.tbOpZb_Wysokosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblWymiaryOpZbWys = new System.Windows.Forms.Label();
            this.tbOpZb_Szerokosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblWymiaryOpZbSz = new System.Windows.Forms.Label();
            this.tbOpZb_Dlugosc = new gnCommonControls.gnTextBoxCtrl();
            this.lblWymiaryOpZbDl = new System.Windows.Forms.Label();
            this.tbOpZb_Nazwa = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpZb_Nazwa = new System.Windows.Forms.Label();
            this.tbOpZb_IloscWarstwNaPal = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpZb_IloscWarstwNaPal = new System.Windows.Forms.Label();
            this.tbOpZb_IloscNaWarstwie = new gnCommonControls.gnTextBoxCtrl();
            this.lblOpZb_IloscNaWarstwie = new System.Windows.Forms.Label();
            this.tbIloscWOpakZb = new gnCommonControls.gnTextBoxCtrl();
            this.lblIloscWOpZb = new System.Windows.Forms.Label();
            this.tabNazwyObce = new System.Windows.Forms.TabPage();
            this.gbNazwyObce = new System.Windows.Forms.GroupBox();
            this.dgNazwyObce = new System.Windows.Forms.DataGridView();
            this.dgcno_IDJezyka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcno_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcno_JM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNaviNazwyObce = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gnTextBoxCtrl1 = new gnCommonControls.gnTextBoxCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.gnTextBoxCtrl2 = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.gnTextBoxCtrl3 = new gnCommonControls.gnTextBoxCtrl();
            this.label3 = new System.Windows.Forms.Label();
            this.gnTextBoxCtrl4 = new gnCommonControls.gnTextBoxCtrl();
            this.label4 = new System.Windows.Forms.Label();
            this.gnTextBoxCtrl5 = new gnCommonControls.gnTextBoxCtrl();
            this.label5 = new System.Windows.Forms.Label();
            this.gnTextBoxCtrl6 = new gnCommonControls.gnTextBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.gnTextBoxCtrl7 = new gnCommonControls.gnTextBoxCtrl();
            this.label7 = new System.Windows.Forms.Label();
            this.gnTextBoxCtrl8 = new gnCommonControls.gnTextBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.gnTextBoxCtrl9 = new gnCommonControls.gnTextBoxCtrl();
            this.label9 = new System.Windows.Forms.Label();
            this.gnTextBoxCtrl10 = new gnCommonControls.gnTextBoxCtrl();
            this.label10 = new System.Windows.Forms.Label();
            this.gnToolTip = new gnCommonControls.gnToolTip();

            this.panButtons.SuspendLayout();
            this.tabCtrl.SuspendLayout();
            this.tabPodstawowe.SuspendLayout();
            this.gbParametryFizyczne.SuspendLayout();
            this.tabDaneHandlowe.SuspendLayout();
            this.gbPrzynaleznosc.SuspendLayout();
            this.gbTerminy.SuspendLayout();
            this.gbPakowanie.SuspendLayout();
            this.tabNazwyObce.SuspendLayout();
            this.gbNazwyObce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNazwyObce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviNazwyObce)).BeginInit();
            this.bindingNaviNazwyObce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(362, 476);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 49;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(4, 476);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 47;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // panButtons
            // 
            this.panButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panButtons.Controls.Add(this.chbWycofany);
            this.panButtons.Controls.Add(this.btnExit);
            this.panButtons.Controls.Add(this.btnSave);
            this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panButtons.Location = new System.Drawing.Point(797, 0);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(109, 514);
            this.panButtons.TabIndex = 1;
            // 
            // chbWycofany
            // 
            this.chbWycofany.AutoSize = true;
            this.chbWycofany.Location = new System.Drawing.Point(20, 19);
            this.chbWycofany.Name = "chbWycofany";
            this.chbWycofany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chbWycofany.Size = new System.Drawing.Size(75, 19);
            this.chbWycofany.TabIndex = 2;
            this.chbWycofany.Text = "wycofany";
            this.chbWycofany.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(8, 215);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 25);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(8, 184);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabCtrl
            // 
            this.tabCtrl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabCtrl.Controls.Add(this.tabPodstawowe);
            this.tabCtrl.Controls.Add(this.tabDaneHandlowe);
            this.tabCtrl.Controls.Add(this.tabNazwyObce);
            this.tabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrl.Location = new System.Drawing.Point(0, 0);
            this.tabCtrl.Multiline = true;
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(797, 514);
            this.tabCtrl.TabIndex = 0;
            // 
            // tabPodstawowe
            // 
            this.tabPodstawowe.Controls.Add(this.chbSprzOpZb);
            this.tabPodstawowe.Controls.Add(this.tbKodKreskowyOpZb);
            this.tabPodstawowe.Controls.Add(this.lblKodKreskowyOpZb);
            this.tabPodstawowe.Controls.Add(this.chbTowarWrazliwy);
            this.tabPodstawowe.Controls.Add(this.label15);
            this.tabPodstawowe.Controls.Add(this.cbIDKrajuPoch);
            this.tabPodstawowe.Controls.Add(this.label14);
            this.tabPodstawowe.Controls.Add(this.cbGTU);
            this.tabPodstawowe.Controls.Add(this.btnSearchAsortyment);
            this.tabPodstawowe.Controls.Add(this.tbTypOpak);
            this.tabPodstawowe.Controls.Add(this.lblTypOpak);
            this.tabPodstawowe.Controls.Add(this.tbJakosc);
            this.tabPodstawowe.Controls.Add(this.label13);
            this.tabPodstawowe.Controls.Add(this.tbAkronim);
            this.tabPodstawowe.Controls.Add(this.lblAkronim);
            this.tabPodstawowe.Controls.Add(this.btnKodCNAdd);
            this.tabPodstawowe.Controls.Add(this.btnKWiUAdd);
            this.tabPodstawowe.Controls.Add(this.btnWK);
            this.tabPodstawowe.Controls.Add(this.tbAktualizacja);
            this.tabPodstawowe.Controls.Add(lblDataWprowadzenia);
            this.tabPodstawowe.Controls.Add(this.tbUzytkownik);
            this.tabPodstawowe.Controls.Add(lblWprowadzil);
            this.tabPodstawowe.Controls.Add(this.btnFindNew);
            this.tabPodstawowe.Controls.Add(this.gbParametryFizyczne);
            this.tabPodstawowe.Controls.Add(this.lblNorma);
            this.tabPodstawowe.Controls.Add(this.cbNorma);
            this.tabPodstawowe.Controls.Add(this.tbNr_Katalog);
            this.tabPodstawowe.Controls.Add(this.lblNrKatal);
            this.tabPodstawowe.Controls.Add(this.tbKodKreskowy);
            this.tabPodstawowe.Controls.Add(this.lblKodKreskowy);
            this.tabPodstawowe.Controls.Add(this.lblCN);
            this.tabPodstawowe.Controls.Add(this.cbKodCN);
            this.tabPodstawowe.Controls.Add(this.lblKWiU);
            this.tabPodstawowe.Controls.Add(this.cbKWiU);
            this.tabPodstawowe.Controls.Add(this.lblStawkaVAT);
            this.tabPodstawowe.Controls.Add(this.cbVAT);
            this.tabPodstawowe.Controls.Add(this.tbJM_Ilosc);
            this.tabPodstawowe.Controls.Add(this.lblAsortyment);
            this.tabPodstawowe.Controls.Add(this.cbAsortyment);
            this.tabPodstawowe.Controls.Add(this.lblNaIlosc);
            this.tabPodstawowe.Controls.Add(this.tbJM_SP_Przelicznik);
            this.tabPodstawowe.Controls.Add(this.lblJMwKg);
            this.tabPodstawowe.Controls.Add(this.lblJM);
            this.tabPodstawowe.Controls.Add(this.cbJM);
            this.tabPodstawowe.Controls.Add(this.tbOpis);
            this.tabPodstawowe.Controls.Add(this.lblOpis);
            this.tabPodstawowe.Controls.Add(this.tbNazwa);
            this.tabPodstawowe.Controls.Add(this.lblNazwa);
            this.tabPodstawowe.Controls.Add(this.tbIndeks);
            this.tabPodstawowe.Controls.Add(this.lblIndeks);
            this.tabPodstawowe.Controls.Add(this.cbWK);
            this.tabPodstawowe.Location = new System.Drawing.Point(24, 4);
            this.tabPodstawowe.Name = "tabPodstawowe";
            this.tabPodstawowe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPodstawowe.Size = new System.Drawing.Size(769, 506);
            this.tabPodstawowe.TabIndex = 0;
            this.tabPodstawowe.Text = "1. Asortyment";
            this.tabPodstawowe.UseVisualStyleBackColor = true;
            // 
            // chbSprzOpZb
            // 
            this.chbSprzOpZb.AutoSize = true;
            this.chbSprzOpZb.Location = new System.Drawing.Point(551, 223);
            this.chbSprzOpZb.Name = "chbSprzOpZb";
            this.chbSprzOpZb.Size = new System.Drawing.Size(127, 19);
            this.chbSprzOpZb.TabIndex = 35;
            this.chbSprzOpZb.Text = "sprzedaż w op. zb.";
            this.chbSprzOpZb.UseVisualStyleBackColor = true;
            // 
            // tbKodKreskowyOpZb
            // 
            this.tbKodKreskowyOpZb.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbKodKreskowyOpZb.AllowNegativeSign = false;
            this.tbKodKreskowyOpZb.AutoSelectText = false;
            this.tbKodKreskowyOpZb.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodKreskowyOpZb.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodKreskowyOpZb.Hint = null;
            this.tbKodKreskowyOpZb.HintForeColor = System.Drawing.Color.Gray;
            this.tbKodKreskowyOpZb.Location = new System.Drawing.Point(373, 221);
            this.tbKodKreskowyOpZb.Name = "tbKodKreskowyOpZb";
            this.tbKodKreskowyOpZb.Size = new System.Drawing.Size(145, 21);
            this.tbKodKreskowyOpZb.TabIndex = 34;
            // 
            // lblKodKreskowyOpZb
            // 
            this.lblKodKreskowyOpZb.AutoSize = true;
            this.lblKodKreskowyOpZb.Location = new System.Drawing.Point(264, 224);
            this.lblKodKreskowyOpZb.Name = "lblKodKreskowyOpZb";
            this.lblKodKreskowyOpZb.Size = new System.Drawing.Size(103, 15);
            this.lblKodKreskowyOpZb.TabIndex = 33;
            this.lblKodKreskowyOpZb.Text = "Kod kresk. op. zb.";
            // 
            // chbTowarWrazliwy
            // 
            this.chbTowarWrazliwy.AutoSize = true;
            this.chbTowarWrazliwy.Location = new System.Drawing.Point(619, 166);
            this.chbTowarWrazliwy.Name = "chbTowarWrazliwy";
            this.chbTowarWrazliwy.Size = new System.Drawing.Size(105, 19);
            this.chbTowarWrazliwy.TabIndex = 22;
            this.chbTowarWrazliwy.Text = "towar wrażliwy";
            this.chbTowarWrazliwy.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(432, 283);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(116, 15);
            this.label15.TabIndex = 44;
            this.label15.Text = "Domyślny kraj poch.";
            // 
            // cbIDKrajuPoch
            // 
            this.cbIDKrajuPoch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbIDKrajuPoch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbIDKrajuPoch.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbIDKrajuPoch.FocusedForeColor = System.Drawing.Color.Black;
            this.cbIDKrajuPoch.FormattingEnabled = true;
            this.cbIDKrajuPoch.Location = new System.Drawing.Point(551, 278);
            this.cbIDKrajuPoch.Name = "cbIDKrajuPoch";
            this.cbIDKrajuPoch.Size = new System.Drawing.Size(195, 23);
            this.cbIDKrajuPoch.TabIndex = 45;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(435, 167);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 15);
            this.label14.TabIndex = 20;
            this.label14.Text = "Symb. GTU";
            // 
            // cbGTU
            // 
            this.cbGTU.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGTU.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGTU.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGTU.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGTU.FormattingEnabled = true;
            this.cbGTU.Location = new System.Drawing.Point(516, 164);
            this.cbGTU.Name = "cbGTU";
            this.cbGTU.Size = new System.Drawing.Size(92, 22);
            this.cbGTU.TabIndex = 21;
            this.cbGTU.Validating += new System.ComponentModel.CancelEventHandler(this.cbGTU_Validating);
            this.cbGTU.Validated += new System.EventHandler(this.cbGTU_Validated);
            // 
            // btnSearchAsortyment
            // 
            this.btnSearchAsortyment.CausesValidation = false;
            this.btnSearchAsortyment.FlatAppearance.BorderSize = 0;
            this.btnSearchAsortyment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchAsortyment.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchAsortyment.Image")));
            this.btnSearchAsortyment.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchAsortyment.Location = new System.Drawing.Point(383, 18);
            this.btnSearchAsortyment.Name = "btnSearchAsortyment";
            this.btnSearchAsortyment.Size = new System.Drawing.Size(24, 23);
            this.btnSearchAsortyment.TabIndex = 3;
            this.btnSearchAsortyment.TabStop = false;
            this.btnSearchAsortyment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchAsortyment.UseVisualStyleBackColor = true;
            this.btnSearchAsortyment.Click += new System.EventHandler(this.btnSearchAsortyment_Click);
            // 
            // tbTypOpak
            // 
            this.tbTypOpak.AutoSelectText = false;
            this.tbTypOpak.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTypOpak.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTypOpak.Hint = null;
            this.tbTypOpak.HintForeColor = System.Drawing.Color.Gray;
            this.tbTypOpak.Location = new System.Drawing.Point(314, 280);
            this.tbTypOpak.Name = "tbTypOpak";
            this.tbTypOpak.Size = new System.Drawing.Size(112, 21);
            this.tbTypOpak.TabIndex = 43;
            // 
            // lblTypOpak
            // 
            this.lblTypOpak.AutoSize = true;
            this.lblTypOpak.Location = new System.Drawing.Point(252, 283);
            this.lblTypOpak.Name = "lblTypOpak";
            this.lblTypOpak.Size = new System.Drawing.Size(59, 15);
            this.lblTypOpak.TabIndex = 42;
            this.lblTypOpak.Text = "Typ opak.";
            // 
            // tbJakosc
            // 
            this.tbJakosc.AutoSelectText = false;
            this.tbJakosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJakosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJakosc.Hint = null;
            this.tbJakosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbJakosc.Location = new System.Drawing.Point(105, 280);
            this.tbJakosc.Name = "tbJakosc";
            this.tbJakosc.Size = new System.Drawing.Size(50, 21);
            this.tbJakosc.TabIndex = 41;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 283);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 15);
            this.label13.TabIndex = 40;
            this.label13.Text = "Jakość";
            // 
            // tbAkronim
            // 
            this.tbAkronim.AutoSelectText = false;
            this.tbAkronim.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAkronim.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAkronim.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAkronim.Hint = null;
            this.tbAkronim.HintForeColor = System.Drawing.Color.Gray;
            this.tbAkronim.Location = new System.Drawing.Point(533, 74);
            this.tbAkronim.Name = "tbAkronim";
            this.tbAkronim.Size = new System.Drawing.Size(194, 21);
            this.tbAkronim.TabIndex = 11;
            // 
            // lblAkronim
            // 
            this.lblAkronim.AutoSize = true;
            this.lblAkronim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAkronim.Location = new System.Drawing.Point(464, 77);
            this.lblAkronim.Name = "lblAkronim";
            this.lblAkronim.Size = new System.Drawing.Size(52, 15);
            this.lblAkronim.TabIndex = 10;
            this.lblAkronim.Text = "Akronim";
            // 
            // btnKodCNAdd
            // 
            this.btnKodCNAdd.CausesValidation = false;
            this.btnKodCNAdd.FlatAppearance.BorderSize = 0;
            this.btnKodCNAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKodCNAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKodCNAdd.Image")));
            this.btnKodCNAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKodCNAdd.Location = new System.Drawing.Point(490, 193);
            this.btnKodCNAdd.Name = "btnKodCNAdd";
            this.btnKodCNAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKodCNAdd.TabIndex = 29;
            this.btnKodCNAdd.TabStop = false;
            this.btnKodCNAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKodCNAdd.UseVisualStyleBackColor = true;
            this.btnKodCNAdd.Click += new System.EventHandler(this.btnKodCNAdd_Click);
            // 
            // btnKWiUAdd
            // 
            this.btnKWiUAdd.CausesValidation = false;
            this.btnKWiUAdd.FlatAppearance.BorderSize = 0;
            this.btnKWiUAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKWiUAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnKWiUAdd.Image")));
            this.btnKWiUAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKWiUAdd.Location = new System.Drawing.Point(198, 193);
            this.btnKWiUAdd.Name = "btnKWiUAdd";
            this.btnKWiUAdd.Size = new System.Drawing.Size(24, 23);
            this.btnKWiUAdd.TabIndex = 26;
            this.btnKWiUAdd.TabStop = false;
            this.btnKWiUAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKWiUAdd.UseVisualStyleBackColor = true;
            this.btnKWiUAdd.Click += new System.EventHandler(this.btnKWiUAdd_Click);
            // 
            // btnWK
            // 
            this.btnWK.FlatAppearance.BorderSize = 0;
            this.btnWK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWK.Image = ((System.Drawing.Image)(resources.GetObject("btnWK.Image")));
            this.btnWK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWK.Location = new System.Drawing.Point(12, 18);
            this.btnWK.Name = "btnWK";
            this.btnWK.Size = new System.Drawing.Size(85, 23);
            this.btnWK.TabIndex = 0;
            this.btnWK.Text = "&WK";
            this.btnWK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWK.UseVisualStyleBackColor = true;
            this.btnWK.Click += new System.EventHandler(this.btnWK_Click);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.BackColor = System.Drawing.SystemColors.Control;
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbAktualizacja.Hint = null;
            this.tbAktualizacja.HintForeColor = System.Drawing.Color.Gray;
            this.tbAktualizacja.Location = new System.Drawing.Point(496, 473);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 50;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.BackColor = System.Drawing.SystemColors.Control;
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbUzytkownik.Hint = null;
            this.tbUzytkownik.HintForeColor = System.Drawing.Color.Gray;
            this.tbUzytkownik.Location = new System.Drawing.Point(105, 473);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 48;
            this.tbUzytkownik.TabStop = false;
            // 
            // btnFindNew
            // 
            this.btnFindNew.FlatAppearance.BorderSize = 0;
            this.btnFindNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindNew.Image = ((System.Drawing.Image)(resources.GetObject("btnFindNew.Image")));
            this.btnFindNew.Location = new System.Drawing.Point(72, 47);
            this.btnFindNew.Name = "btnFindNew";
            this.btnFindNew.Size = new System.Drawing.Size(27, 23);
            this.btnFindNew.TabIndex = 6;
            this.btnFindNew.UseVisualStyleBackColor = true;
            this.btnFindNew.Click += new System.EventHandler(this.btnFindNew_Click);
            // 
            // gbParametryFizyczne
            // 
            this.gbParametryFizyczne.Controls.Add(this.tbPar6Info);
            this.gbParametryFizyczne.Controls.Add(this.tbPar5Info);
            this.gbParametryFizyczne.Controls.Add(this.tbPar6);
            this.gbParametryFizyczne.Controls.Add(this.tbPar5);
            this.gbParametryFizyczne.Controls.Add(this.tbParUz4Info);
            this.gbParametryFizyczne.Controls.Add(this.tbParUz3Info);
            this.gbParametryFizyczne.Controls.Add(this.tbParUz2Info);
            this.gbParametryFizyczne.Controls.Add(this.tbPar1Info);
            this.gbParametryFizyczne.Controls.Add(this.tbPar4);
            this.gbParametryFizyczne.Controls.Add(this.tbPar3);
            this.gbParametryFizyczne.Controls.Add(this.tbGramatura);
            this.gbParametryFizyczne.Controls.Add(this.lblGramatura);
            this.gbParametryFizyczne.Controls.Add(this.btnPokazRysunek);
            this.gbParametryFizyczne.Controls.Add(this.btnFldrDokInd);
            this.gbParametryFizyczne.Controls.Add(this.tbPar2);
            this.gbParametryFizyczne.Controls.Add(this.tbPar1);
            this.gbParametryFizyczne.Controls.Add(this.lblZapas_Max);
            this.gbParametryFizyczne.Controls.Add(this.tbZapas_Max);
            this.gbParametryFizyczne.Controls.Add(this.lblZapas_Min);
            this.gbParametryFizyczne.Controls.Add(this.tbZapas_Min);
            this.gbParametryFizyczne.Controls.Add(this.tbSymbRysunku);
            this.gbParametryFizyczne.Controls.Add(this.lblSymbolRysunku);
            this.gbParametryFizyczne.Controls.Add(this.tbWilgotnosc);
            this.gbParametryFizyczne.Controls.Add(this.lblWilgotnosc);
            this.gbParametryFizyczne.Controls.Add(this.tbTolerMinus);
            this.gbParametryFizyczne.Controls.Add(this.lblTolerMinus);
            this.gbParametryFizyczne.Controls.Add(this.tbTolerPlus);
            this.gbParametryFizyczne.Controls.Add(this.lblTolerancjaPlus);
            this.gbParametryFizyczne.Controls.Add(this.tbTMax);
            this.gbParametryFizyczne.Controls.Add(this.lblTMax);
            this.gbParametryFizyczne.Controls.Add(this.tbTMin);
            this.gbParametryFizyczne.Controls.Add(this.lblTMin);
            this.gbParametryFizyczne.Controls.Add(this.tbPojemnosc);
            this.gbParametryFizyczne.Controls.Add(this.lblPojemnosc);
            this.gbParametryFizyczne.Controls.Add(this.tbWysokosc);
            this.gbParametryFizyczne.Controls.Add(this.lblWysokosc);
            this.gbParametryFizyczne.Controls.Add(this.tbSzerokosc);
            this.gbParametryFizyczne.Controls.Add(this.lblSzerokosc);
            this.gbParametryFizyczne.Controls.Add(this.tbDlugosc);
            this.gbParametryFizyczne.Controls.Add(this.lblDlugosc);
            this.gbParametryFizyczne.Location = new System.Drawing.Point(6, 307);
            this.gbParametryFizyczne.Name = "gbParametryFizyczne";
            this.gbParametryFizyczne.Size = new System.Drawing.Size(740, 160);
            this.gbParametryFizyczne.TabIndex = 46;
            this.gbParametryFizyczne.TabStop = false;
            this.gbParametryFizyczne.Text = "Parametry";
            // 
            // tbPar6Info
            // 
            this.tbPar6Info.AutoSelectText = false;
            this.tbPar6Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPar6Info.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPar6Info.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPar6Info.Hint = null;
            this.tbPar6Info.HintForeColor = System.Drawing.Color.Gray;
            this.tbPar6Info.Location = new System.Drawing.Point(162, 103);
            this.tbPar6Info.MaxLength = 15;
            this.tbPar6Info.Name = "tbPar6Info";
            this.tbPar6Info.Size = new System.Drawing.Size(87, 14);
            this.tbPar6Info.TabIndex = 38;
            this.tbPar6Info.TabStop = false;
            this.tbPar6Info.Text = "Par uż. 6";
            this.tbPar6Info.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbPar6Info, "Par. uż. 6 - można nadać nazwę własną");
            this.tbPar6Info.Enter += new System.EventHandler(this.tbPar1Info_Enter);
            this.tbPar6Info.Leave += new System.EventHandler(this.tbPar1Info_Leave);
            // 
            // tbPar5Info
            // 
            this.tbPar5Info.AutoSelectText = false;
            this.tbPar5Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPar5Info.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPar5Info.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPar5Info.Hint = null;
            this.tbPar5Info.HintForeColor = System.Drawing.Color.Gray;
            this.tbPar5Info.Location = new System.Drawing.Point(6, 103);
            this.tbPar5Info.MaxLength = 15;
            this.tbPar5Info.Name = "tbPar5Info";
            this.tbPar5Info.Size = new System.Drawing.Size(87, 14);
            this.tbPar5Info.TabIndex = 36;
            this.tbPar5Info.TabStop = false;
            this.tbPar5Info.Text = "Par uż. 5";
            this.tbPar5Info.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbPar5Info, "Par. uż. 5 - można nadać nazwę własną");
            this.tbPar5Info.Enter += new System.EventHandler(this.tbPar1Info_Enter);
            this.tbPar5Info.Leave += new System.EventHandler(this.tbPar1Info_Leave);
            // 
            // tbPar6
            // 
            this.tbPar6.AutoSelectText = false;
            this.tbPar6.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPar6.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPar6.Hint = null;
            this.tbPar6.HintForeColor = System.Drawing.Color.Gray;
            this.tbPar6.Location = new System.Drawing.Point(255, 99);
            this.tbPar6.Name = "tbPar6";
            this.tbPar6.Size = new System.Drawing.Size(50, 21);
            this.tbPar6.TabIndex = 39;
            this.tbPar6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbPar6, "Par uż. 2");
            // 
            // tbPar5
            // 
            this.tbPar5.AutoSelectText = false;
            this.tbPar5.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPar5.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPar5.Hint = null;
            this.tbPar5.HintForeColor = System.Drawing.Color.Gray;
            this.tbPar5.Location = new System.Drawing.Point(99, 101);
            this.tbPar5.Name = "tbPar5";
            this.tbPar5.Size = new System.Drawing.Size(50, 21);
            this.tbPar5.TabIndex = 37;
            this.tbPar5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbPar5, "Par uż. 1");
            // 
            // tbParUz4Info
            // 
            this.tbParUz4Info.AutoSelectText = false;
            this.tbParUz4Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbParUz4Info.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbParUz4Info.FocusedForeColor = System.Drawing.Color.Black;
            this.tbParUz4Info.Hint = null;
            this.tbParUz4Info.HintForeColor = System.Drawing.Color.Gray;
            this.tbParUz4Info.Location = new System.Drawing.Point(494, 77);
            this.tbParUz4Info.MaxLength = 20;
            this.tbParUz4Info.Name = "tbParUz4Info";
            this.tbParUz4Info.Size = new System.Drawing.Size(171, 14);
            this.tbParUz4Info.TabIndex = 26;
            this.tbParUz4Info.TabStop = false;
            this.tbParUz4Info.Text = "Par uż. 4";
            this.tbParUz4Info.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbParUz4Info, "Par. uż. 4 - można nadać nazwę własną");
            this.tbParUz4Info.Enter += new System.EventHandler(this.tbPar1Info_Enter);
            this.tbParUz4Info.Leave += new System.EventHandler(this.tbPar1Info_Leave);
            // 
            // tbParUz3Info
            // 
            this.tbParUz3Info.AutoSelectText = false;
            this.tbParUz3Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbParUz3Info.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbParUz3Info.FocusedForeColor = System.Drawing.Color.Black;
            this.tbParUz3Info.Hint = null;
            this.tbParUz3Info.HintForeColor = System.Drawing.Color.Gray;
            this.tbParUz3Info.Location = new System.Drawing.Point(313, 77);
            this.tbParUz3Info.MaxLength = 20;
            this.tbParUz3Info.Name = "tbParUz3Info";
            this.tbParUz3Info.Size = new System.Drawing.Size(121, 14);
            this.tbParUz3Info.TabIndex = 24;
            this.tbParUz3Info.TabStop = false;
            this.tbParUz3Info.Text = "Par uż. 3";
            this.tbParUz3Info.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbParUz3Info, "Par. uż. 3- można nadać nazwę własną");
            this.tbParUz3Info.Enter += new System.EventHandler(this.tbPar1Info_Enter);
            this.tbParUz3Info.Leave += new System.EventHandler(this.tbPar1Info_Leave);
            // 
            // tbParUz2Info
            // 
            this.tbParUz2Info.AutoSelectText = false;
            this.tbParUz2Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbParUz2Info.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbParUz2Info.FocusedForeColor = System.Drawing.Color.Black;
            this.tbParUz2Info.Hint = null;
            this.tbParUz2Info.HintForeColor = System.Drawing.Color.Gray;
            this.tbParUz2Info.Location = new System.Drawing.Point(162, 76);
            this.tbParUz2Info.MaxLength = 15;
            this.tbParUz2Info.Name = "tbParUz2Info";
            this.tbParUz2Info.Size = new System.Drawing.Size(87, 14);
            this.tbParUz2Info.TabIndex = 22;
            this.tbParUz2Info.TabStop = false;
            this.tbParUz2Info.Text = "Par uż. 2";
            this.tbParUz2Info.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbParUz2Info, "Par. uż. 2 - można nadać nazwę własną");
            this.tbParUz2Info.Enter += new System.EventHandler(this.tbPar1Info_Enter);
            this.tbParUz2Info.Leave += new System.EventHandler(this.tbPar1Info_Leave);
            // 
            // tbPar1Info
            // 
            this.tbPar1Info.AutoSelectText = false;
            this.tbPar1Info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPar1Info.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPar1Info.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPar1Info.Hint = null;
            this.tbPar1Info.HintForeColor = System.Drawing.Color.Gray;
            this.tbPar1Info.Location = new System.Drawing.Point(6, 76);
            this.tbPar1Info.MaxLength = 15;
            this.tbPar1Info.Name = "tbPar1Info";
            this.tbPar1Info.Size = new System.Drawing.Size(87, 14);
            this.tbPar1Info.TabIndex = 20;
            this.tbPar1Info.TabStop = false;
            this.tbPar1Info.Text = "Par uż. 1";
            this.tbPar1Info.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbPar1Info, "Par. uż. 1 - można nadać nazwę własną");
            this.tbPar1Info.Enter += new System.EventHandler(this.tbPar1Info_Enter);
            this.tbPar1Info.Leave += new System.EventHandler(this.tbPar1Info_Leave);
            // 
            // tbPar4
            // 
            this.tbPar4.AutoSelectText = false;
            this.tbPar4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPar4.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPar4.Hint = null;
            this.tbPar4.HintForeColor = System.Drawing.Color.Gray;
            this.tbPar4.Location = new System.Drawing.Point(671, 74);
            this.tbPar4.Name = "tbPar4";
            this.tbPar4.Size = new System.Drawing.Size(50, 21);
            this.tbPar4.TabIndex = 27;
            this.tbPar4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbPar4, "Par. uż. 4");
            // 
            // tbPar3
            // 
            this.tbPar3.AutoSelectText = false;
            this.tbPar3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPar3.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPar3.Hint = null;
            this.tbPar3.HintForeColor = System.Drawing.Color.Gray;
            this.tbPar3.Location = new System.Drawing.Point(438, 73);
            this.tbPar3.Name = "tbPar3";
            this.tbPar3.Size = new System.Drawing.Size(50, 21);
            this.tbPar3.TabIndex = 25;
            this.tbPar3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbPar3, "Par. uż. 3");
            // 
            // tbGramatura
            // 
            this.tbGramatura.AutoSelectText = false;
            this.tbGramatura.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbGramatura.FocusedForeColor = System.Drawing.Color.Black;
            this.tbGramatura.Hint = null;
            this.tbGramatura.HintForeColor = System.Drawing.Color.Gray;
            this.tbGramatura.Location = new System.Drawing.Point(654, 47);
            this.tbGramatura.MaxLength = 3;
            this.tbGramatura.Name = "tbGramatura";
            this.tbGramatura.Size = new System.Drawing.Size(67, 21);
            this.tbGramatura.TabIndex = 19;
            this.tbGramatura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGramatura
            // 
            this.lblGramatura.AutoSize = true;
            this.lblGramatura.Location = new System.Drawing.Point(563, 50);
            this.lblGramatura.Name = "lblGramatura";
            this.lblGramatura.Size = new System.Drawing.Size(66, 15);
            this.lblGramatura.TabIndex = 18;
            this.lblGramatura.Text = "Gramatura";
            // 
            // btnPokazRysunek
            // 
            this.btnPokazRysunek.Image = ((System.Drawing.Image)(resources.GetObject("btnPokazRysunek.Image")));
            this.btnPokazRysunek.Location = new System.Drawing.Point(281, 128);
            this.btnPokazRysunek.Name = "btnPokazRysunek";
            this.btnPokazRysunek.Size = new System.Drawing.Size(24, 23);
            this.btnPokazRysunek.TabIndex = 31;
            this.btnPokazRysunek.UseVisualStyleBackColor = true;
            this.btnPokazRysunek.Click += new System.EventHandler(this.btnPokazRysunek_Click);
            // 
            // btnFldrDokInd
            // 
            this.btnFldrDokInd.Image = ((System.Drawing.Image)(resources.GetObject("btnFldrDokInd.Image")));
            this.btnFldrDokInd.Location = new System.Drawing.Point(255, 128);
            this.btnFldrDokInd.Name = "btnFldrDokInd";
            this.btnFldrDokInd.Size = new System.Drawing.Size(24, 23);
            this.btnFldrDokInd.TabIndex = 30;
            this.btnFldrDokInd.UseVisualStyleBackColor = true;
            this.btnFldrDokInd.Click += new System.EventHandler(this.btnFldrDokInd_Click);
            // 
            // tbPar2
            // 
            this.tbPar2.AutoSelectText = false;
            this.tbPar2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPar2.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPar2.Hint = null;
            this.tbPar2.HintForeColor = System.Drawing.Color.Gray;
            this.tbPar2.Location = new System.Drawing.Point(255, 72);
            this.tbPar2.Name = "tbPar2";
            this.tbPar2.Size = new System.Drawing.Size(50, 21);
            this.tbPar2.TabIndex = 23;
            this.tbPar2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbPar2, "Par uż. 2");
            // 
            // tbPar1
            // 
            this.tbPar1.AutoSelectText = false;
            this.tbPar1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPar1.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPar1.Hint = null;
            this.tbPar1.HintForeColor = System.Drawing.Color.Gray;
            this.tbPar1.Location = new System.Drawing.Point(99, 74);
            this.tbPar1.Name = "tbPar1";
            this.tbPar1.Size = new System.Drawing.Size(50, 21);
            this.tbPar1.TabIndex = 21;
            this.tbPar1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.gnToolTip.SetToolTip(this.tbPar1, "Par uż. 1");
            // 
            // lblZapas_Max
            // 
            this.lblZapas_Max.AutoSize = true;
            this.lblZapas_Max.Location = new System.Drawing.Point(543, 132);
            this.lblZapas_Max.Name = "lblZapas_Max";
            this.lblZapas_Max.Size = new System.Drawing.Size(68, 15);
            this.lblZapas_Max.TabIndex = 34;
            this.lblZapas_Max.Text = "Zapas max";
            // 
            // tbZapas_Max
            // 
            this.tbZapas_Max.AutoSelectText = false;
            this.tbZapas_Max.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZapas_Max.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZapas_Max.Hint = null;
            this.tbZapas_Max.HintForeColor = System.Drawing.Color.Gray;
            this.tbZapas_Max.Location = new System.Drawing.Point(621, 129);
            this.tbZapas_Max.Name = "tbZapas_Max";
            this.tbZapas_Max.Size = new System.Drawing.Size(100, 21);
            this.tbZapas_Max.TabIndex = 35;
            this.tbZapas_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZapas_Min
            // 
            this.lblZapas_Min.AutoSize = true;
            this.lblZapas_Min.Location = new System.Drawing.Point(310, 132);
            this.lblZapas_Min.Name = "lblZapas_Min";
            this.lblZapas_Min.Size = new System.Drawing.Size(65, 15);
            this.lblZapas_Min.TabIndex = 32;
            this.lblZapas_Min.Text = "Zapas min";
            // 
            // tbZapas_Min
            // 
            this.tbZapas_Min.AutoSelectText = false;
            this.tbZapas_Min.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZapas_Min.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZapas_Min.Hint = null;
            this.tbZapas_Min.HintForeColor = System.Drawing.Color.Gray;
            this.tbZapas_Min.Location = new System.Drawing.Point(388, 129);
            this.tbZapas_Min.Name = "tbZapas_Min";
            this.tbZapas_Min.Size = new System.Drawing.Size(100, 21);
            this.tbZapas_Min.TabIndex = 33;
            this.tbZapas_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbSymbRysunku
            // 
            this.tbSymbRysunku.AutoSelectText = false;
            this.tbSymbRysunku.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSymbRysunku.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSymbRysunku.Hint = null;
            this.tbSymbRysunku.HintForeColor = System.Drawing.Color.Gray;
            this.tbSymbRysunku.Location = new System.Drawing.Point(99, 129);
            this.tbSymbRysunku.Name = "tbSymbRysunku";
            this.tbSymbRysunku.Size = new System.Drawing.Size(155, 21);
            this.tbSymbRysunku.TabIndex = 29;
            // 
            // lblSymbolRysunku
            // 
            this.lblSymbolRysunku.AutoSize = true;
            this.lblSymbolRysunku.Location = new System.Drawing.Point(8, 132);
            this.lblSymbolRysunku.Name = "lblSymbolRysunku";
            this.lblSymbolRysunku.Size = new System.Drawing.Size(93, 15);
            this.lblSymbolRysunku.TabIndex = 28;
            this.lblSymbolRysunku.Text = "Symbol rysunku";
            // 
            // tbWilgotnosc
            // 
            this.tbWilgotnosc.AutoSelectText = false;
            this.tbWilgotnosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWilgotnosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWilgotnosc.Hint = null;
            this.tbWilgotnosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbWilgotnosc.Location = new System.Drawing.Point(438, 47);
            this.tbWilgotnosc.Name = "tbWilgotnosc";
            this.tbWilgotnosc.Size = new System.Drawing.Size(50, 21);
            this.tbWilgotnosc.TabIndex = 17;
            this.tbWilgotnosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWilgotnosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWilgotnosc_KeyPress);
            // 
            // lblWilgotnosc
            // 
            this.lblWilgotnosc.AutoSize = true;
            this.lblWilgotnosc.Location = new System.Drawing.Point(347, 50);
            this.lblWilgotnosc.Name = "lblWilgotnosc";
            this.lblWilgotnosc.Size = new System.Drawing.Size(87, 15);
            this.lblWilgotnosc.TabIndex = 16;
            this.lblWilgotnosc.Text = "Wilgotność [%]";
            // 
            // tbTolerMinus
            // 
            this.tbTolerMinus.AutoSelectText = false;
            this.tbTolerMinus.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTolerMinus.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTolerMinus.Hint = null;
            this.tbTolerMinus.HintForeColor = System.Drawing.Color.Gray;
            this.tbTolerMinus.Location = new System.Drawing.Point(255, 47);
            this.tbTolerMinus.Name = "tbTolerMinus";
            this.tbTolerMinus.Size = new System.Drawing.Size(50, 21);
            this.tbTolerMinus.TabIndex = 15;
            this.tbTolerMinus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTolerMinus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTolerMinus_KeyPress);
            // 
            // lblTolerMinus
            // 
            this.lblTolerMinus.AutoSize = true;
            this.lblTolerMinus.Location = new System.Drawing.Point(164, 50);
            this.lblTolerMinus.Name = "lblTolerMinus";
            this.lblTolerMinus.Size = new System.Drawing.Size(92, 15);
            this.lblTolerMinus.TabIndex = 14;
            this.lblTolerMinus.Text = "Tolerancja [%] -";
            // 
            // tbTolerPlus
            // 
            this.tbTolerPlus.AutoSelectText = false;
            this.tbTolerPlus.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTolerPlus.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTolerPlus.Hint = null;
            this.tbTolerPlus.HintForeColor = System.Drawing.Color.Gray;
            this.tbTolerPlus.Location = new System.Drawing.Point(99, 47);
            this.tbTolerPlus.Name = "tbTolerPlus";
            this.tbTolerPlus.Size = new System.Drawing.Size(50, 21);
            this.tbTolerPlus.TabIndex = 13;
            this.tbTolerPlus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTolerPlus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTolerPlus_KeyPress);
            // 
            // lblTolerancjaPlus
            // 
            this.lblTolerancjaPlus.AutoSize = true;
            this.lblTolerancjaPlus.Location = new System.Drawing.Point(8, 50);
            this.lblTolerancjaPlus.Name = "lblTolerancjaPlus";
            this.lblTolerancjaPlus.Size = new System.Drawing.Size(95, 15);
            this.lblTolerancjaPlus.TabIndex = 12;
            this.lblTolerancjaPlus.Text = "Tolerancja [%] +";
            // 
            // tbTMax
            // 
            this.tbTMax.AutoSelectText = false;
            this.tbTMax.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTMax.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTMax.Hint = null;
            this.tbTMax.HintForeColor = System.Drawing.Color.Gray;
            this.tbTMax.Location = new System.Drawing.Point(671, 20);
            this.tbTMax.Name = "tbTMax";
            this.tbTMax.Size = new System.Drawing.Size(50, 21);
            this.tbTMax.TabIndex = 11;
            this.tbTMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTMax_KeyPress);
            // 
            // lblTMax
            // 
            this.lblTMax.AutoSize = true;
            this.lblTMax.Location = new System.Drawing.Point(610, 23);
            this.lblTMax.Name = "lblTMax";
            this.lblTMax.Size = new System.Drawing.Size(58, 15);
            this.lblTMax.TabIndex = 10;
            this.lblTMax.Text = "T max [C]";
            // 
            // tbTMin
            // 
            this.tbTMin.AutoSelectText = false;
            this.tbTMin.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbTMin.FocusedForeColor = System.Drawing.Color.Black;
            this.tbTMin.Hint = null;
            this.tbTMin.HintForeColor = System.Drawing.Color.Gray;
            this.tbTMin.Location = new System.Drawing.Point(552, 20);
            this.tbTMin.Name = "tbTMin";
            this.tbTMin.Size = new System.Drawing.Size(50, 21);
            this.tbTMin.TabIndex = 9;
            this.tbTMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTMin_KeyPress);
            // 
            // lblTMin
            // 
            this.lblTMin.AutoSize = true;
            this.lblTMin.Location = new System.Drawing.Point(491, 23);
            this.lblTMin.Name = "lblTMin";
            this.lblTMin.Size = new System.Drawing.Size(55, 15);
            this.lblTMin.TabIndex = 8;
            this.lblTMin.Text = "T min [C]";
            // 
            // tbPojemnosc
            // 
            this.tbPojemnosc.AutoSelectText = false;
            this.tbPojemnosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPojemnosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPojemnosc.Hint = null;
            this.tbPojemnosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbPojemnosc.Location = new System.Drawing.Point(438, 20);
            this.tbPojemnosc.Name = "tbPojemnosc";
            this.tbPojemnosc.Size = new System.Drawing.Size(50, 21);
            this.tbPojemnosc.TabIndex = 7;
            this.tbPojemnosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPojemnosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPojemnosc_KeyPress);
            // 
            // lblPojemnosc
            // 
            this.lblPojemnosc.AutoSize = true;
            this.lblPojemnosc.Location = new System.Drawing.Point(365, 23);
            this.lblPojemnosc.Name = "lblPojemnosc";
            this.lblPojemnosc.Size = new System.Drawing.Size(69, 15);
            this.lblPojemnosc.TabIndex = 6;
            this.lblPojemnosc.Text = "Pojemność";
            // 
            // tbWysokosc
            // 
            this.tbWysokosc.AutoSelectText = false;
            this.tbWysokosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWysokosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWysokosc.Hint = null;
            this.tbWysokosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbWysokosc.Location = new System.Drawing.Point(305, 20);
            this.tbWysokosc.Name = "tbWysokosc";
            this.tbWysokosc.Size = new System.Drawing.Size(55, 21);
            this.tbWysokosc.TabIndex = 5;
            this.tbWysokosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWysokosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWysokosc_KeyPress);
            // 
            // lblWysokosc
            // 
            this.lblWysokosc.AutoSize = true;
            this.lblWysokosc.Location = new System.Drawing.Point(260, 23);
            this.lblWysokosc.Name = "lblWysokosc";
            this.lblWysokosc.Size = new System.Drawing.Size(39, 15);
            this.lblWysokosc.TabIndex = 4;
            this.lblWysokosc.Text = "x wys.";
            // 
            // tbSzerokosc
            // 
            this.tbSzerokosc.AutoSelectText = false;
            this.tbSzerokosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSzerokosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSzerokosc.Hint = null;
            this.tbSzerokosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbSzerokosc.Location = new System.Drawing.Point(204, 20);
            this.tbSzerokosc.Name = "tbSzerokosc";
            this.tbSzerokosc.Size = new System.Drawing.Size(55, 21);
            this.tbSzerokosc.TabIndex = 3;
            this.tbSzerokosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSzerokosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbSzerokosc_KeyPress);
            // 
            // lblSzerokosc
            // 
            this.lblSzerokosc.AutoSize = true;
            this.lblSzerokosc.Location = new System.Drawing.Point(156, 23);
            this.lblSzerokosc.Name = "lblSzerokosc";
            this.lblSzerokosc.Size = new System.Drawing.Size(42, 15);
            this.lblSzerokosc.TabIndex = 2;
            this.lblSzerokosc.Text = "x szer.";
            // 
            // tbDlugosc
            // 
            this.tbDlugosc.AutoSelectText = false;
            this.tbDlugosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDlugosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDlugosc.Hint = null;
            this.tbDlugosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbDlugosc.Location = new System.Drawing.Point(99, 20);
            this.tbDlugosc.Name = "tbDlugosc";
            this.tbDlugosc.Size = new System.Drawing.Size(55, 21);
            this.tbDlugosc.TabIndex = 1;
            this.tbDlugosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDlugosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDlugosc_KeyPress);
            // 
            // lblDlugosc
            // 
            this.lblDlugosc.AutoSize = true;
            this.lblDlugosc.Location = new System.Drawing.Point(8, 23);
            this.lblDlugosc.Name = "lblDlugosc";
            this.lblDlugosc.Size = new System.Drawing.Size(76, 15);
            this.lblDlugosc.TabIndex = 0;
            this.lblDlugosc.Text = "Wymiary - dł.";
            // 
            // lblNorma
            // 
            this.lblNorma.AutoSize = true;
            this.lblNorma.Location = new System.Drawing.Point(496, 252);
            this.lblNorma.Name = "lblNorma";
            this.lblNorma.Size = new System.Drawing.Size(45, 15);
            this.lblNorma.TabIndex = 38;
            this.lblNorma.Text = "Norma";
            // 
            // cbNorma
            // 
            this.cbNorma.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbNorma.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbNorma.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbNorma.FocusedForeColor = System.Drawing.Color.Black;
            this.cbNorma.FormattingEnabled = true;
            this.cbNorma.Location = new System.Drawing.Point(551, 249);
            this.cbNorma.Name = "cbNorma";
            this.cbNorma.Size = new System.Drawing.Size(195, 23);
            this.cbNorma.TabIndex = 39;
            this.cbNorma.Validating += new System.ComponentModel.CancelEventHandler(this.cbNorma_Validating);
            this.cbNorma.Validated += new System.EventHandler(this.cbNorma_Validated);
            // 
            // tbNr_Katalog
            // 
            this.tbNr_Katalog.AutoSelectText = false;
            this.tbNr_Katalog.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNr_Katalog.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNr_Katalog.Hint = null;
            this.tbNr_Katalog.HintForeColor = System.Drawing.Color.Gray;
            this.tbNr_Katalog.Location = new System.Drawing.Point(314, 251);
            this.tbNr_Katalog.Name = "tbNr_Katalog";
            this.tbNr_Katalog.Size = new System.Drawing.Size(167, 21);
            this.tbNr_Katalog.TabIndex = 37;
            // 
            // lblNrKatal
            // 
            this.lblNrKatal.AutoSize = true;
            this.lblNrKatal.Location = new System.Drawing.Point(258, 254);
            this.lblNrKatal.Name = "lblNrKatal";
            this.lblNrKatal.Size = new System.Drawing.Size(52, 15);
            this.lblNrKatal.TabIndex = 36;
            this.lblNrKatal.Text = "Nr katal.";
            // 
            // tbKodKreskowy
            // 
            this.tbKodKreskowy.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbKodKreskowy.AutoSelectText = false;
            this.tbKodKreskowy.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKodKreskowy.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKodKreskowy.Hint = null;
            this.tbKodKreskowy.HintForeColor = System.Drawing.Color.Gray;
            this.tbKodKreskowy.Location = new System.Drawing.Point(105, 222);
            this.tbKodKreskowy.Name = "tbKodKreskowy";
            this.tbKodKreskowy.Size = new System.Drawing.Size(145, 21);
            this.tbKodKreskowy.TabIndex = 32;
            // 
            // lblKodKreskowy
            // 
            this.lblKodKreskowy.AutoSize = true;
            this.lblKodKreskowy.Location = new System.Drawing.Point(16, 225);
            this.lblKodKreskowy.Name = "lblKodKreskowy";
            this.lblKodKreskowy.Size = new System.Drawing.Size(82, 15);
            this.lblKodKreskowy.TabIndex = 31;
            this.lblKodKreskowy.Text = "Kod kreskowy";
            // 
            // lblCN
            // 
            this.lblCN.AutoSize = true;
            this.lblCN.Location = new System.Drawing.Point(435, 196);
            this.lblCN.Name = "lblCN";
            this.lblCN.Size = new System.Drawing.Size(49, 15);
            this.lblCN.TabIndex = 28;
            this.lblCN.Text = "Kod CN";
            // 
            // cbKodCN
            // 
            this.cbKodCN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKodCN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKodCN.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKodCN.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKodCN.FormattingEnabled = true;
            this.cbKodCN.Location = new System.Drawing.Point(516, 193);
            this.cbKodCN.Name = "cbKodCN";
            this.cbKodCN.Size = new System.Drawing.Size(230, 23);
            this.cbKodCN.TabIndex = 30;
            this.cbKodCN.Validating += new System.ComponentModel.CancelEventHandler(this.cbKodCN_Validating);
            this.cbKodCN.Validated += new System.EventHandler(this.cbKodCN_Validated);
            // 
            // lblKWiU
            // 
            this.lblKWiU.AutoSize = true;
            this.lblKWiU.Location = new System.Drawing.Point(161, 196);
            this.lblKWiU.Name = "lblKWiU";
            this.lblKWiU.Size = new System.Drawing.Size(38, 15);
            this.lblKWiU.TabIndex = 25;
            this.lblKWiU.Text = "KWiU";
            // 
            // cbKWiU
            // 
            this.cbKWiU.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKWiU.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKWiU.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKWiU.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKWiU.FormattingEnabled = true;
            this.cbKWiU.Location = new System.Drawing.Point(225, 193);
            this.cbKWiU.Name = "cbKWiU";
            this.cbKWiU.Size = new System.Drawing.Size(201, 22);
            this.cbKWiU.TabIndex = 27;
            this.cbKWiU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbKWiU_KeyDown);
            this.cbKWiU.Validating += new System.ComponentModel.CancelEventHandler(this.cbKWiU_Validating);
            this.cbKWiU.Validated += new System.EventHandler(this.cbKWiU_Validated);
            // 
            // lblStawkaVAT
            // 
            this.lblStawkaVAT.AutoSize = true;
            this.lblStawkaVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblStawkaVAT.Location = new System.Drawing.Point(16, 196);
            this.lblStawkaVAT.Name = "lblStawkaVAT";
            this.lblStawkaVAT.Size = new System.Drawing.Size(81, 15);
            this.lblStawkaVAT.TabIndex = 23;
            this.lblStawkaVAT.Text = "Stawka VAT";
            // 
            // cbVAT
            // 
            this.cbVAT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVAT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.cbVAT.FormattingEnabled = true;
            this.cbVAT.Location = new System.Drawing.Point(105, 193);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(50, 23);
            this.cbVAT.TabIndex = 24;
            this.cbVAT.Validating += new System.ComponentModel.CancelEventHandler(this.cbVAT_Validating);
            this.cbVAT.Validated += new System.EventHandler(this.cbVAT_Validated);
            // 
            // tbJM_Ilosc
            // 
            this.tbJM_Ilosc.AutoSelectText = false;
            this.tbJM_Ilosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJM_Ilosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJM_Ilosc.Hint = null;
            this.tbJM_Ilosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbJM_Ilosc.Location = new System.Drawing.Point(365, 164);
            this.tbJM_Ilosc.Name = "tbJM_Ilosc";
            this.tbJM_Ilosc.Size = new System.Drawing.Size(61, 21);
            this.tbJM_Ilosc.TabIndex = 19;
            this.tbJM_Ilosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbJM_Ilosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbJM_Ilosc_KeyPress);
            this.tbJM_Ilosc.Validating += new System.ComponentModel.CancelEventHandler(this.tbJM_Ilosc_Validating);
            this.tbJM_Ilosc.Validated += new System.EventHandler(this.tbJM_Ilosc_Validated);
            // 
            // lblAsortyment
            // 
            this.lblAsortyment.AutoSize = true;
            this.lblAsortyment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblAsortyment.Location = new System.Drawing.Point(303, 21);
            this.lblAsortyment.Name = "lblAsortyment";
            this.lblAsortyment.Size = new System.Drawing.Size(77, 15);
            this.lblAsortyment.TabIndex = 2;
            this.lblAsortyment.Text = "Asortyment";
            // 
            // cbAsortyment
            // 
            this.cbAsortyment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAsortyment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAsortyment.DropDownWidth = 400;
            this.cbAsortyment.FormattingEnabled = true;
            this.cbAsortyment.Location = new System.Drawing.Point(413, 19);
            this.cbAsortyment.Name = "cbAsortyment";
            this.cbAsortyment.Size = new System.Drawing.Size(333, 23);
            this.cbAsortyment.TabIndex = 4;
            this.cbAsortyment.Validating += new System.ComponentModel.CancelEventHandler(this.cbAsortyment_Validating);
            this.cbAsortyment.Validated += new System.EventHandler(this.cbAsortyment_Validated);
            // 
            // lblNaIlosc
            // 
            this.lblNaIlosc.AutoSize = true;
            this.lblNaIlosc.Location = new System.Drawing.Point(295, 167);
            this.lblNaIlosc.Name = "lblNaIlosc";
            this.lblNaIlosc.Size = new System.Drawing.Size(73, 15);
            this.lblNaIlosc.TabIndex = 18;
            this.lblNaIlosc.Text = "/ ilość w JM:";
            // 
            // tbJM_SP_Przelicznik
            // 
            this.tbJM_SP_Przelicznik.AutoSelectText = false;
            this.tbJM_SP_Przelicznik.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbJM_SP_Przelicznik.FocusedForeColor = System.Drawing.Color.Black;
            this.tbJM_SP_Przelicznik.Hint = null;
            this.tbJM_SP_Przelicznik.HintForeColor = System.Drawing.Color.Gray;
            this.tbJM_SP_Przelicznik.Location = new System.Drawing.Point(228, 164);
            this.tbJM_SP_Przelicznik.Name = "tbJM_SP_Przelicznik";
            this.tbJM_SP_Przelicznik.Size = new System.Drawing.Size(61, 21);
            this.tbJM_SP_Przelicznik.TabIndex = 17;
            this.tbJM_SP_Przelicznik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbJM_SP_Przelicznik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbJM_SP_Przelicznik_KeyPress);
            // 
            // lblJMwKg
            // 
            this.lblJMwKg.AutoSize = true;
            this.lblJMwKg.Location = new System.Drawing.Point(178, 167);
            this.lblJMwKg.Name = "lblJMwKg";
            this.lblJMwKg.Size = new System.Drawing.Size(44, 15);
            this.lblJMwKg.TabIndex = 16;
            this.lblJMwKg.Text = "tj. w kg";
            // 
            // lblJM
            // 
            this.lblJM.AutoSize = true;
            this.lblJM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJM.Location = new System.Drawing.Point(16, 167);
            this.lblJM.Name = "lblJM";
            this.lblJM.Size = new System.Drawing.Size(72, 15);
            this.lblJM.TabIndex = 14;
            this.lblJM.Text = "Jednostka";
            // 
            // cbJM
            // 
            this.cbJM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJM.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJM.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJM.FormattingEnabled = true;
            this.cbJM.Location = new System.Drawing.Point(105, 164);
            this.cbJM.Name = "cbJM";
            this.cbJM.Size = new System.Drawing.Size(67, 23);
            this.cbJM.TabIndex = 15;
            this.cbJM.Validating += new System.ComponentModel.CancelEventHandler(this.cbJM_Validating);
            this.cbJM.Validated += new System.EventHandler(this.cbJM_Validated);
            // 
            // tbOpis
            // 
            this.tbOpis.AutoSelectText = false;
            this.tbOpis.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpis.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpis.Hint = null;
            this.tbOpis.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpis.Location = new System.Drawing.Point(105, 101);
            this.tbOpis.Multiline = true;
            this.tbOpis.Name = "tbOpis";
            this.tbOpis.Size = new System.Drawing.Size(622, 56);
            this.tbOpis.TabIndex = 13;
            // 
            // lblOpis
            // 
            this.lblOpis.AutoSize = true;
            this.lblOpis.Location = new System.Drawing.Point(16, 104);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(32, 15);
            this.lblOpis.TabIndex = 12;
            this.lblOpis.Text = "Opis";
            // 
            // tbNazwa
            // 
            this.tbNazwa.AutoSelectText = false;
            this.tbNazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNazwa.Hint = null;
            this.tbNazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbNazwa.Location = new System.Drawing.Point(105, 74);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(343, 21);
            this.tbNazwa.TabIndex = 9;
            this.tbNazwa.Validating += new System.ComponentModel.CancelEventHandler(this.tbNazwa_Validating);
            this.tbNazwa.Validated += new System.EventHandler(this.tbNazwa_Validated);
            // 
            // lblNazwa
            // 
            this.lblNazwa.AutoSize = true;
            this.lblNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwa.Location = new System.Drawing.Point(16, 77);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(50, 15);
            this.lblNazwa.TabIndex = 8;
            this.lblNazwa.Text = "Nazwa";
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIndeks.Hint = null;
            this.tbIndeks.HintForeColor = System.Drawing.Color.Gray;
            this.tbIndeks.Location = new System.Drawing.Point(105, 47);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new System.Drawing.Size(212, 21);
            this.tbIndeks.TabIndex = 7;
            this.tbIndeks.Validating += new System.ComponentModel.CancelEventHandler(this.tbIndeks_Validating);
            this.tbIndeks.Validated += new System.EventHandler(this.tbIndeks_Validated);
            // 
            // lblIndeks
            // 
            this.lblIndeks.AutoSize = true;
            this.lblIndeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIndeks.Location = new System.Drawing.Point(16, 50);
            this.lblIndeks.Name = "lblIndeks";
            this.lblIndeks.Size = new System.Drawing.Size(49, 15);
            this.lblIndeks.TabIndex = 5;
            this.lblIndeks.Text = "Indeks";
            // 
            // cbWK
            // 
            this.cbWK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new System.Drawing.Point(105, 18);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new System.Drawing.Size(192, 23);
            this.cbWK.TabIndex = 1;
            this.cbWK.SelectionChangeCommitted += new System.EventHandler(this.cbWK_SelectionChangeCommitted);
            this.cbWK.Validating += new System.ComponentModel.CancelEventHandler(this.cbWK_Validating);
            this.cbWK.Validated += new System.EventHandler(this.cbWK_Validated);
            // 
            // tabDaneHandlowe
            // 
            this.tabDaneHandlowe.Controls.Add(this.gbPrzynaleznosc);
            this.tabDaneHandlowe.Controls.Add(this.gbTerminy);
            this.tabDaneHandlowe.Controls.Add(this.gbPakowanie);
            this.tabDaneHandlowe.Location = new System.Drawing.Point(28, 4);
            this.tabDaneHandlowe.Name = "tabDaneHandlowe";
            this.tabDaneHandlowe.Padding = new System.Windows.Forms.Padding(3);
            this.tabDaneHandlowe.Size = new System.Drawing.Size(765, 506);
            this.tabDaneHandlowe.TabIndex = 1;
            this.tabDaneHandlowe.Text = "2. Dane handlowe";
            this.tabDaneHandlowe.UseVisualStyleBackColor = true;
            // 
            // gbPrzynaleznosc
            // 
            this.gbPrzynaleznosc.Controls.Add(this.cbStatusTowaru);
            this.gbPrzynaleznosc.Controls.Add(this.lblStatusTowaru);
            this.gbPrzynaleznosc.Controls.Add(this.cbRodzaj);
            this.gbPrzynaleznosc.Controls.Add(this.lblRodzaj);
            this.gbPrzynaleznosc.Controls.Add(this.cbTyp);
            this.gbPrzynaleznosc.Controls.Add(this.lblTyp);
            this.gbPrzynaleznosc.Controls.Add(this.cbGrupa);
            this.gbPrzynaleznosc.Controls.Add(this.label12);
            this.gbPrzynaleznosc.Location = new System.Drawing.Point(6, 318);
            this.gbPrzynaleznosc.Name = "gbPrzynaleznosc";
            this.gbPrzynaleznosc.Size = new System.Drawing.Size(744, 79);
            this.gbPrzynaleznosc.TabIndex = 2;
            this.gbPrzynaleznosc.TabStop = false;
            this.gbPrzynaleznosc.Text = "Przynależność";
            // 
            // cbStatusTowaru
            // 
            this.cbStatusTowaru.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStatusTowaru.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStatusTowaru.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbStatusTowaru.FocusedForeColor = System.Drawing.Color.Black;
            this.cbStatusTowaru.Location = new System.Drawing.Point(326, 20);
            this.cbStatusTowaru.Name = "cbStatusTowaru";
            this.cbStatusTowaru.Size = new System.Drawing.Size(249, 23);
            this.cbStatusTowaru.TabIndex = 3;
            this.cbStatusTowaru.Enter += new System.EventHandler(this.cbStatusTowaru_Enter);
            // 
            // lblStatusTowaru
            // 
            this.lblStatusTowaru.AutoSize = true;
            this.lblStatusTowaru.Location = new System.Drawing.Point(278, 23);
            this.lblStatusTowaru.Name = "lblStatusTowaru";
            this.lblStatusTowaru.Size = new System.Drawing.Size(41, 15);
            this.lblStatusTowaru.TabIndex = 2;
            this.lblStatusTowaru.Text = "Status";
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRodzaj.AutoWidthDropDown = true;
            this.cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzaj.Location = new System.Drawing.Point(75, 20);
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(194, 23);
            this.cbRodzaj.TabIndex = 1;
            this.cbRodzaj.Enter += new System.EventHandler(this.cbRodzaj_Enter);
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(23, 23);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(46, 15);
            this.lblRodzaj.TabIndex = 0;
            this.lblRodzaj.Text = "Rodzaj";
            // 
            // cbTyp
            // 
            this.cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTyp.AutoWidthDropDown = true;
            this.cbTyp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            this.cbTyp.Location = new System.Drawing.Point(326, 52);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(124, 23);
            this.cbTyp.TabIndex = 7;
            this.cbTyp.Enter += new System.EventHandler(this.cbTyp_Enter);
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTyp.Location = new System.Drawing.Point(290, 55);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(26, 15);
            this.lblTyp.TabIndex = 6;
            this.lblTyp.Text = "Typ";
            // 
            // cbGrupa
            // 
            this.cbGrupa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGrupa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGrupa.AutoWidthDropDown = true;
            this.cbGrupa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbGrupa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbGrupa.FocusedForeColor = System.Drawing.Color.Black;
            this.cbGrupa.Location = new System.Drawing.Point(75, 52);
            this.cbGrupa.Name = "cbGrupa";
            this.cbGrupa.Size = new System.Drawing.Size(124, 23);
            this.cbGrupa.TabIndex = 5;
            this.cbGrupa.Enter += new System.EventHandler(this.cbGrupa_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(23, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 15);
            this.label12.TabIndex = 4;
            this.label12.Text = "Grupa";
            // 
            // gbTerminy
            // 
            this.gbTerminy.Controls.Add(this.chbBezPartii);
            this.gbTerminy.Controls.Add(this.cbWymaganeHDI);
            this.gbTerminy.Controls.Add(this.label11);
            this.gbTerminy.Controls.Add(this.tbSklad);
            this.gbTerminy.Controls.Add(this.lblSklad);
            this.gbTerminy.Controls.Add(this.tbLimitDniSprzedTowaru);
            this.gbTerminy.Controls.Add(this.lblLimitDniSprzedTowaru);
            this.gbTerminy.Controls.Add(this.tbLimitDniPrzyjeciaDost);
            this.gbTerminy.Controls.Add(this.lblLimitDniPrzyjeciaDost);
            this.gbTerminy.Controls.Add(this.tbDniWaznosciTowaru);
            this.gbTerminy.Controls.Add(this.lblDniWaznosciTowaru);
            this.gbTerminy.Location = new System.Drawing.Point(6, 123);
            this.gbTerminy.Name = "gbTerminy";
            this.gbTerminy.Size = new System.Drawing.Size(744, 189);
            this.gbTerminy.TabIndex = 1;
            this.gbTerminy.TabStop = false;
            this.gbTerminy.Text = "Terminy i dane dla etykiet";
            // 
            // chbBezPartii
            // 
            this.chbBezPartii.AutoSize = true;
            this.chbBezPartii.Location = new System.Drawing.Point(333, 51);
            this.chbBezPartii.Name = "chbBezPartii";
            this.chbBezPartii.Size = new System.Drawing.Size(125, 19);
            this.chbBezPartii.TabIndex = 23;
            this.chbBezPartii.Text = "nie wymagaj partii";
            this.chbBezPartii.UseVisualStyleBackColor = true;
            // 
            // cbWymaganeHDI
            // 
            this.cbWymaganeHDI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWymaganeHDI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWymaganeHDI.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbWymaganeHDI.FocusedForeColor = System.Drawing.Color.Black;
            this.cbWymaganeHDI.FormattingEnabled = true;
            this.cbWymaganeHDI.Location = new System.Drawing.Point(104, 47);
            this.cbWymaganeHDI.Name = "cbWymaganeHDI";
            this.cbWymaganeHDI.Size = new System.Drawing.Size(90, 23);
            this.cbWymaganeHDI.TabIndex = 7;
            this.cbWymaganeHDI.Validating += new System.ComponentModel.CancelEventHandler(this.cbWymaganeHDI_Validating);
            this.cbWymaganeHDI.Validated += new System.EventHandler(this.cbWymaganeHDI_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 15);
            this.label11.TabIndex = 6;
            this.label11.Text = "Wym. dokum.";
            // 
            // tbSklad
            // 
            this.tbSklad.AutoSelectText = false;
            this.tbSklad.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbSklad.FocusedForeColor = System.Drawing.Color.Black;
            this.tbSklad.Hint = null;
            this.tbSklad.HintForeColor = System.Drawing.Color.Gray;
            this.tbSklad.Location = new System.Drawing.Point(55, 84);
            this.tbSklad.Multiline = true;
            this.tbSklad.Name = "tbSklad";
            this.tbSklad.Size = new System.Drawing.Size(683, 99);
            this.tbSklad.TabIndex = 9;
            // 
            // lblSklad
            // 
            this.lblSklad.AutoSize = true;
            this.lblSklad.Location = new System.Drawing.Point(8, 87);
            this.lblSklad.Name = "lblSklad";
            this.lblSklad.Size = new System.Drawing.Size(41, 15);
            this.lblSklad.TabIndex = 8;
            this.lblSklad.Text = "Skład:";
            // 
            // tbLimitDniSprzedTowaru
            // 
            this.tbLimitDniSprzedTowaru.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLimitDniSprzedTowaru.AllowNegativeSign = false;
            this.tbLimitDniSprzedTowaru.AutoSelectText = false;
            this.tbLimitDniSprzedTowaru.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLimitDniSprzedTowaru.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLimitDniSprzedTowaru.Hint = null;
            this.tbLimitDniSprzedTowaru.HintForeColor = System.Drawing.Color.Gray;
            this.tbLimitDniSprzedTowaru.Location = new System.Drawing.Point(542, 20);
            this.tbLimitDniSprzedTowaru.Name = "tbLimitDniSprzedTowaru";
            this.tbLimitDniSprzedTowaru.Size = new System.Drawing.Size(43, 21);
            this.tbLimitDniSprzedTowaru.TabIndex = 5;
            this.tbLimitDniSprzedTowaru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLimitDniSprzedTowaru
            // 
            this.lblLimitDniSprzedTowaru.AutoSize = true;
            this.lblLimitDniSprzedTowaru.Location = new System.Drawing.Point(406, 23);
            this.lblLimitDniSprzedTowaru.Name = "lblLimitDniSprzedTowaru";
            this.lblLimitDniSprzedTowaru.Size = new System.Drawing.Size(112, 15);
            this.lblLimitDniSprzedTowaru.TabIndex = 4;
            this.lblLimitDniSprzedTowaru.Text = "Limit dni sprzedaży";
            // 
            // tbLimitDniPrzyjeciaDost
            // 
            this.tbLimitDniPrzyjeciaDost.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbLimitDniPrzyjeciaDost.AllowNegativeSign = false;
            this.tbLimitDniPrzyjeciaDost.AutoSelectText = false;
            this.tbLimitDniPrzyjeciaDost.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLimitDniPrzyjeciaDost.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLimitDniPrzyjeciaDost.Hint = null;
            this.tbLimitDniPrzyjeciaDost.HintForeColor = System.Drawing.Color.Gray;
            this.tbLimitDniPrzyjeciaDost.Location = new System.Drawing.Point(333, 20);
            this.tbLimitDniPrzyjeciaDost.Name = "tbLimitDniPrzyjeciaDost";
            this.tbLimitDniPrzyjeciaDost.Size = new System.Drawing.Size(43, 21);
            this.tbLimitDniPrzyjeciaDost.TabIndex = 3;
            this.tbLimitDniPrzyjeciaDost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLimitDniPrzyjeciaDost
            // 
            this.lblLimitDniPrzyjeciaDost.AutoSize = true;
            this.lblLimitDniPrzyjeciaDost.Location = new System.Drawing.Point(184, 23);
            this.lblLimitDniPrzyjeciaDost.Name = "lblLimitDniPrzyjeciaDost";
            this.lblLimitDniPrzyjeciaDost.Size = new System.Drawing.Size(132, 15);
            this.lblLimitDniPrzyjeciaDost.TabIndex = 2;
            this.lblLimitDniPrzyjeciaDost.Text = "Limit dni przyj. dostawy";
            // 
            // tbDniWaznosciTowaru
            // 
            this.tbDniWaznosciTowaru.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbDniWaznosciTowaru.AllowNegativeSign = false;
            this.tbDniWaznosciTowaru.AutoSelectText = false;
            this.tbDniWaznosciTowaru.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbDniWaznosciTowaru.FocusedForeColor = System.Drawing.Color.Black;
            this.tbDniWaznosciTowaru.Hint = null;
            this.tbDniWaznosciTowaru.HintForeColor = System.Drawing.Color.Gray;
            this.tbDniWaznosciTowaru.Location = new System.Drawing.Point(104, 20);
            this.tbDniWaznosciTowaru.Name = "tbDniWaznosciTowaru";
            this.tbDniWaznosciTowaru.Size = new System.Drawing.Size(43, 21);
            this.tbDniWaznosciTowaru.TabIndex = 1;
            this.tbDniWaznosciTowaru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDniWaznosciTowaru
            // 
            this.lblDniWaznosciTowaru.AutoSize = true;
            this.lblDniWaznosciTowaru.Location = new System.Drawing.Point(8, 23);
            this.lblDniWaznosciTowaru.Name = "lblDniWaznosciTowaru";
            this.lblDniWaznosciTowaru.Size = new System.Drawing.Size(80, 15);
            this.lblDniWaznosciTowaru.TabIndex = 0;
            this.lblDniWaznosciTowaru.Text = "Dni ważności";
            // 
            // gbPakowanie
            // 
            this.gbPakowanie.Controls.Add(this.tbWersjaOp);
            this.gbPakowanie.Controls.Add(this.lblWersjaOp);
            this.gbPakowanie.Controls.Add(this.tbOpZb_WagaBrutto);
            this.gbPakowanie.Controls.Add(this.lblOpZb_WagaBrutto);
            this.gbPakowanie.Controls.Add(this.tbOpZb_WagaNetto);
            this.gbPakowanie.Controls.Add(this.lblOpZb_WagaNetto);
            this.gbPakowanie.Controls.Add(this.tbOpZb_Wysokosc);
            this.gbPakowanie.Controls.Add(this.lblWymiaryOpZbWys);
            this.gbPakowanie.Controls.Add(this.tbOpZb_Szerokosc);
            this.gbPakowanie.Controls.Add(this.lblWymiaryOpZbSz);
            this.gbPakowanie.Controls.Add(this.tbOpZb_Dlugosc);
            this.gbPakowanie.Controls.Add(this.lblWymiaryOpZbDl);
            this.gbPakowanie.Controls.Add(this.tbOpZb_Nazwa);
            this.gbPakowanie.Controls.Add(this.lblOpZb_Nazwa);
            this.gbPakowanie.Controls.Add(this.tbOpZb_IloscWarstwNaPal);
            this.gbPakowanie.Controls.Add(this.lblOpZb_IloscWarstwNaPal);
            this.gbPakowanie.Controls.Add(this.tbOpZb_IloscNaWarstwie);
            this.gbPakowanie.Controls.Add(this.lblOpZb_IloscNaWarstwie);
            this.gbPakowanie.Controls.Add(this.tbIloscWOpakZb);
            this.gbPakowanie.Controls.Add(this.lblIloscWOpZb);
            this.gbPakowanie.Location = new System.Drawing.Point(6, 8);
            this.gbPakowanie.Name = "gbPakowanie";
            this.gbPakowanie.Size = new System.Drawing.Size(744, 109);
            this.gbPakowanie.TabIndex = 0;
            this.gbPakowanie.TabStop = false;
            this.gbPakowanie.Text = "Pakowanie";
            // 
            // tbWersjaOp
            // 
            this.tbWersjaOp.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbWersjaOp.AllowNegativeSign = false;
            this.tbWersjaOp.AutoSelectText = false;
            this.tbWersjaOp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWersjaOp.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWersjaOp.Hint = null;
            this.tbWersjaOp.HintForeColor = System.Drawing.Color.Gray;
            this.tbWersjaOp.Location = new System.Drawing.Point(698, 20);
            this.tbWersjaOp.Name = "tbWersjaOp";
            this.tbWersjaOp.Size = new System.Drawing.Size(24, 21);
            this.tbWersjaOp.TabIndex = 7;
            this.tbWersjaOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWersjaOp
            // 
            this.lblWersjaOp.AutoSize = true;
            this.lblWersjaOp.Location = new System.Drawing.Point(581, 23);
            this.lblWersjaOp.Name = "lblWersjaOp";
            this.lblWersjaOp.Size = new System.Drawing.Size(113, 15);
            this.lblWersjaOp.TabIndex = 6;
            this.lblWersjaOp.Text = "wersja opakowania";
            // 
            // tbOpZb_WagaBrutto
            // 
            this.tbOpZb_WagaBrutto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbOpZb_WagaBrutto.AllowNegativeSign = false;
            this.tbOpZb_WagaBrutto.AutoSelectText = false;
            this.tbOpZb_WagaBrutto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpZb_WagaBrutto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpZb_WagaBrutto.Hint = null;
            this.tbOpZb_WagaBrutto.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpZb_WagaBrutto.Location = new System.Drawing.Point(646, 74);
            this.tbOpZb_WagaBrutto.Name = "tbOpZb_WagaBrutto";
            this.tbOpZb_WagaBrutto.Size = new System.Drawing.Size(76, 21);
            this.tbOpZb_WagaBrutto.TabIndex = 21;
            this.tbOpZb_WagaBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOpZb_WagaBrutto
            // 
            this.lblOpZb_WagaBrutto.AutoSize = true;
            this.lblOpZb_WagaBrutto.Location = new System.Drawing.Point(525, 77);
            this.lblOpZb_WagaBrutto.Name = "lblOpZb_WagaBrutto";
            this.lblOpZb_WagaBrutto.Size = new System.Drawing.Size(115, 15);
            this.lblOpZb_WagaBrutto.TabIndex = 20;
            this.lblOpZb_WagaBrutto.Text = "Waga brutto op. zb.:";
            // 
            // tbOpZb_WagaNetto
            // 
            this.tbOpZb_WagaNetto.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbOpZb_WagaNetto.AllowNegativeSign = false;
            this.tbOpZb_WagaNetto.AutoSelectText = false;
            this.tbOpZb_WagaNetto.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpZb_WagaNetto.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpZb_WagaNetto.Hint = null;
            this.tbOpZb_WagaNetto.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpZb_WagaNetto.Location = new System.Drawing.Point(376, 74);
            this.tbOpZb_WagaNetto.Name = "tbOpZb_WagaNetto";
            this.tbOpZb_WagaNetto.Size = new System.Drawing.Size(76, 21);
            this.tbOpZb_WagaNetto.TabIndex = 19;
            this.tbOpZb_WagaNetto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOpZb_WagaNetto
            // 
            this.lblOpZb_WagaNetto.AutoSize = true;
            this.lblOpZb_WagaNetto.Location = new System.Drawing.Point(260, 77);
            this.lblOpZb_WagaNetto.Name = "lblOpZb_WagaNetto";
            this.lblOpZb_WagaNetto.Size = new System.Drawing.Size(111, 15);
            this.lblOpZb_WagaNetto.TabIndex = 18;
            this.lblOpZb_WagaNetto.Text = "Waga netto op. zb.:";
            // 
            // tbOpZb_Wysokosc
            // 
            this.tbOpZb_Wysokosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbOpZb_Wysokosc.AllowNegativeSign = false;
            this.tbOpZb_Wysokosc.AutoSelectText = false;
            this.tbOpZb_Wysokosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpZb_Wysokosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpZb_Wysokosc.Hint = null;
            this.tbOpZb_Wysokosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpZb_Wysokosc.Location = new System.Drawing.Point(646, 47);
            this.tbOpZb_Wysokosc.Name = "tbOpZb_Wysokosc";
            this.tbOpZb_Wysokosc.Size = new System.Drawing.Size(76, 21);
            this.tbOpZb_Wysokosc.TabIndex = 15;
            this.tbOpZb_Wysokosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWymiaryOpZbWys
            // 
            this.lblWymiaryOpZbWys.AutoSize = true;
            this.lblWymiaryOpZbWys.Location = new System.Drawing.Point(595, 50);
            this.lblWymiaryOpZbWys.Name = "lblWymiaryOpZbWys";
            this.lblWymiaryOpZbWys.Size = new System.Drawing.Size(42, 15);
            this.lblWymiaryOpZbWys.TabIndex = 14;
            this.lblWymiaryOpZbWys.Text = "x wys.:";
            // 
            // tbOpZb_Szerokosc
            // 
            this.tbOpZb_Szerokosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbOpZb_Szerokosc.AllowNegativeSign = false;
            this.tbOpZb_Szerokosc.AutoSelectText = false;
            this.tbOpZb_Szerokosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpZb_Szerokosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpZb_Szerokosc.Hint = null;
            this.tbOpZb_Szerokosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpZb_Szerokosc.Location = new System.Drawing.Point(509, 47);
            this.tbOpZb_Szerokosc.Name = "tbOpZb_Szerokosc";
            this.tbOpZb_Szerokosc.Size = new System.Drawing.Size(76, 21);
            this.tbOpZb_Szerokosc.TabIndex = 13;
            this.tbOpZb_Szerokosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWymiaryOpZbSz
            // 
            this.lblWymiaryOpZbSz.AutoSize = true;
            this.lblWymiaryOpZbSz.Location = new System.Drawing.Point(458, 50);
            this.lblWymiaryOpZbSz.Name = "lblWymiaryOpZbSz";
            this.lblWymiaryOpZbSz.Size = new System.Drawing.Size(45, 15);
            this.lblWymiaryOpZbSz.TabIndex = 12;
            this.lblWymiaryOpZbSz.Text = "x szer.:";
            // 
            // tbOpZb_Dlugosc
            // 
            this.tbOpZb_Dlugosc.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbOpZb_Dlugosc.AllowNegativeSign = false;
            this.tbOpZb_Dlugosc.AutoSelectText = false;
            this.tbOpZb_Dlugosc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpZb_Dlugosc.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpZb_Dlugosc.Hint = null;
            this.tbOpZb_Dlugosc.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpZb_Dlugosc.Location = new System.Drawing.Point(376, 47);
            this.tbOpZb_Dlugosc.Name = "tbOpZb_Dlugosc";
            this.tbOpZb_Dlugosc.Size = new System.Drawing.Size(76, 21);
            this.tbOpZb_Dlugosc.TabIndex = 11;
            this.tbOpZb_Dlugosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWymiaryOpZbDl
            // 
            this.lblWymiaryOpZbDl.AutoSize = true;
            this.lblWymiaryOpZbDl.Location = new System.Drawing.Point(260, 50);
            this.lblWymiaryOpZbDl.Name = "lblWymiaryOpZbDl";
            this.lblWymiaryOpZbDl.Size = new System.Drawing.Size(110, 15);
            this.lblWymiaryOpZbDl.TabIndex = 10;
            this.lblWymiaryOpZbDl.Text = "Wymiar op. zb. - dł:";
            // 
            // tbOpZb_Nazwa
            // 
            this.tbOpZb_Nazwa.AllowNegativeSign = false;
            this.tbOpZb_Nazwa.AutoSelectText = false;
            this.tbOpZb_Nazwa.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpZb_Nazwa.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpZb_Nazwa.Hint = null;
            this.tbOpZb_Nazwa.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpZb_Nazwa.Location = new System.Drawing.Point(104, 47);
            this.tbOpZb_Nazwa.Name = "tbOpZb_Nazwa";
            this.tbOpZb_Nazwa.Size = new System.Drawing.Size(145, 21);
            this.tbOpZb_Nazwa.TabIndex = 9;
            // 
            // lblOpZb_Nazwa
            // 
            this.lblOpZb_Nazwa.AutoSize = true;
            this.lblOpZb_Nazwa.Location = new System.Drawing.Point(6, 50);
            this.lblOpZb_Nazwa.Name = "lblOpZb_Nazwa";
            this.lblOpZb_Nazwa.Size = new System.Drawing.Size(84, 15);
            this.lblOpZb_Nazwa.TabIndex = 8;
            this.lblOpZb_Nazwa.Text = "Nazwa op. zb.";
            // 
            // tbOpZb_IloscWarstwNaPal
            // 
            this.tbOpZb_IloscWarstwNaPal.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbOpZb_IloscWarstwNaPal.AllowNegativeSign = false;
            this.tbOpZb_IloscWarstwNaPal.AutoSelectText = false;
            this.tbOpZb_IloscWarstwNaPal.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpZb_IloscWarstwNaPal.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpZb_IloscWarstwNaPal.Hint = null;
            this.tbOpZb_IloscWarstwNaPal.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpZb_IloscWarstwNaPal.Location = new System.Drawing.Point(532, 20);
            this.tbOpZb_IloscWarstwNaPal.Name = "tbOpZb_IloscWarstwNaPal";
            this.tbOpZb_IloscWarstwNaPal.Size = new System.Drawing.Size(43, 21);
            this.tbOpZb_IloscWarstwNaPal.TabIndex = 5;
            this.tbOpZb_IloscWarstwNaPal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOpZb_IloscWarstwNaPal
            // 
            this.lblOpZb_IloscWarstwNaPal.AutoSize = true;
            this.lblOpZb_IloscWarstwNaPal.Location = new System.Drawing.Point(387, 23);
            this.lblOpZb_IloscWarstwNaPal.Name = "lblOpZb_IloscWarstwNaPal";
            this.lblOpZb_IloscWarstwNaPal.Size = new System.Drawing.Size(133, 15);
            this.lblOpZb_IloscWarstwNaPal.TabIndex = 4;
            this.lblOpZb_IloscWarstwNaPal.Text = "Ilość warstw na palecie";
            // 
            // tbOpZb_IloscNaWarstwie
            // 
            this.tbOpZb_IloscNaWarstwie.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbOpZb_IloscNaWarstwie.AllowNegativeSign = false;
            this.tbOpZb_IloscNaWarstwie.AutoSelectText = false;
            this.tbOpZb_IloscNaWarstwie.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbOpZb_IloscNaWarstwie.FocusedForeColor = System.Drawing.Color.Black;
            this.tbOpZb_IloscNaWarstwie.Hint = null;
            this.tbOpZb_IloscNaWarstwie.HintForeColor = System.Drawing.Color.Gray;
            this.tbOpZb_IloscNaWarstwie.Location = new System.Drawing.Point(338, 20);
            this.tbOpZb_IloscNaWarstwie.Name = "tbOpZb_IloscNaWarstwie";
            this.tbOpZb_IloscNaWarstwie.Size = new System.Drawing.Size(43, 21);
            this.tbOpZb_IloscNaWarstwie.TabIndex = 3;
            this.tbOpZb_IloscNaWarstwie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOpZb_IloscNaWarstwie
            // 
            this.lblOpZb_IloscNaWarstwie.AutoSize = true;
            this.lblOpZb_IloscNaWarstwie.Location = new System.Drawing.Point(193, 23);
            this.lblOpZb_IloscNaWarstwie.Name = "lblOpZb_IloscNaWarstwie";
            this.lblOpZb_IloscNaWarstwie.Size = new System.Drawing.Size(139, 15);
            this.lblOpZb_IloscNaWarstwie.TabIndex = 2;
            this.lblOpZb_IloscNaWarstwie.Text = "Ilość op. zb. na warstwie";
            // 
            // tbIloscWOpakZb
            // 
            this.tbIloscWOpakZb.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbIloscWOpakZb.AllowNegativeSign = false;
            this.tbIloscWOpakZb.AutoSelectText = false;
            this.tbIloscWOpakZb.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbIloscWOpakZb.FocusedForeColor = System.Drawing.Color.Black;
            this.tbIloscWOpakZb.Hint = null;
            this.tbIloscWOpakZb.HintForeColor = System.Drawing.Color.Gray;
            this.tbIloscWOpakZb.Location = new System.Drawing.Point(104, 20);
            this.tbIloscWOpakZb.Name = "tbIloscWOpakZb";
            this.tbIloscWOpakZb.Size = new System.Drawing.Size(76, 21);
            this.tbIloscWOpakZb.TabIndex = 1;
            this.tbIloscWOpakZb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIloscWOpZb
            // 
            this.lblIloscWOpZb.AutoSize = true;
            this.lblIloscWOpZb.Location = new System.Drawing.Point(6, 23);
            this.lblIloscWOpZb.Name = "lblIloscWOpZb";
            this.lblIloscWOpZb.Size = new System.Drawing.Size(83, 15);
            this.lblIloscWOpZb.TabIndex = 0;
            this.lblIloscWOpZb.Text = "Ilość w op. zb.";
            // 
            // tabNazwyObce
            // 
            this.tabNazwyObce.Controls.Add(this.gbNazwyObce);
            this.tabNazwyObce.Location = new System.Drawing.Point(28, 4);
            this.tabNazwyObce.Name = "tabNazwyObce";
            this.tabNazwyObce.Padding = new System.Windows.Forms.Padding(3);
            this.tabNazwyObce.Size = new System.Drawing.Size(765, 506);
            this.tabNazwyObce.TabIndex = 2;
            this.tabNazwyObce.Text = "3. Nazwy obce";
            this.tabNazwyObce.UseVisualStyleBackColor = true;
            // 
            // gbNazwyObce
            // 
            this.gbNazwyObce.Controls.Add(this.dgNazwyObce);
            this.gbNazwyObce.Controls.Add(this.bindingNaviNazwyObce);
            this.gbNazwyObce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbNazwyObce.Location = new System.Drawing.Point(3, 3);
            this.gbNazwyObce.Name = "gbNazwyObce";
            this.gbNazwyObce.Size = new System.Drawing.Size(759, 500);
            this.gbNazwyObce.TabIndex = 11;
            this.gbNazwyObce.TabStop = false;
            this.gbNazwyObce.Text = "Nazwy obce indeksu";
            // 
            // dgNazwyObce
            // 
            this.dgNazwyObce.AllowUserToAddRows = false;
            this.dgNazwyObce.AllowUserToDeleteRows = false;
            this.dgNazwyObce.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgNazwyObce.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcno_IDJezyka,
            this.dgcno_Nazwa,
            this.dgcno_JM});
            this.dgNazwyObce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgNazwyObce.Location = new System.Drawing.Point(3, 42);
            this.dgNazwyObce.Name = "dgNazwyObce";
            this.dgNazwyObce.ReadOnly = true;
            this.dgNazwyObce.Size = new System.Drawing.Size(753, 455);
            this.dgNazwyObce.TabIndex = 8;
            // 
            // dgcno_IDJezyka
            // 
            this.dgcno_IDJezyka.DataPropertyName = "IDJezyka";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcno_IDJezyka.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcno_IDJezyka.HeaderText = "ID języka";
            this.dgcno_IDJezyka.Name = "dgcno_IDJezyka";
            this.dgcno_IDJezyka.ReadOnly = true;
            this.dgcno_IDJezyka.Width = 50;
            // 
            // dgcno_Nazwa
            // 
            this.dgcno_Nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcno_Nazwa.DataPropertyName = "Nazwa";
            this.dgcno_Nazwa.HeaderText = "Przetłumaczona nazwa";
            this.dgcno_Nazwa.Name = "dgcno_Nazwa";
            this.dgcno_Nazwa.ReadOnly = true;
            // 
            // dgcno_JM
            // 
            this.dgcno_JM.DataPropertyName = "JM";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcno_JM.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcno_JM.HeaderText = "JM";
            this.dgcno_JM.Name = "dgcno_JM";
            this.dgcno_JM.ReadOnly = true;
            this.dgcno_JM.Width = 60;
            // 
            // bindingNaviNazwyObce
            // 
            this.bindingNaviNazwyObce.AddNewItem = null;
            this.bindingNaviNazwyObce.CountItem = this.bindingNavigatorCount;
            this.bindingNaviNazwyObce.CountItemFormat = "z {0}";
            this.bindingNaviNazwyObce.DeleteItem = null;
            this.bindingNaviNazwyObce.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.sep4});
            this.bindingNaviNazwyObce.Location = new System.Drawing.Point(3, 17);
            this.bindingNaviNazwyObce.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNaviNazwyObce.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNaviNazwyObce.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNaviNazwyObce.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNaviNazwyObce.Name = "bindingNaviNazwyObce";
            this.bindingNaviNazwyObce.PositionItem = this.bindingNaviPosition;
            this.bindingNaviNazwyObce.Size = new System.Drawing.Size(753, 25);
            this.bindingNaviNazwyObce.TabIndex = 7;
            this.bindingNaviNazwyObce.Text = "Nawigacja";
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
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // errorProv
            // 
            this.errorProv.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProv.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl5);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl6);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl7);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl8);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl9);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.gnTextBoxCtrl10);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(6, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(744, 109);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pakowanie";
            // 
            // gnTextBoxCtrl1
            // 
            this.gnTextBoxCtrl1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.gnTextBoxCtrl1.AllowNegativeSign = false;
            this.gnTextBoxCtrl1.AutoSelectText = false;
            this.gnTextBoxCtrl1.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl1.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl1.Hint = null;
            this.gnTextBoxCtrl1.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl1.Location = new System.Drawing.Point(646, 74);
            this.gnTextBoxCtrl1.Name = "gnTextBoxCtrl1";
            this.gnTextBoxCtrl1.Size = new System.Drawing.Size(76, 25);
            this.gnTextBoxCtrl1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(525, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 17);
            this.label1.TabIndex = 19;
            this.label1.Text = "Waga brutto op. zb.:";
            // 
            // gnTextBoxCtrl2
            // 
            this.gnTextBoxCtrl2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.gnTextBoxCtrl2.AllowNegativeSign = false;
            this.gnTextBoxCtrl2.AutoSelectText = false;
            this.gnTextBoxCtrl2.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl2.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl2.Hint = null;
            this.gnTextBoxCtrl2.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl2.Location = new System.Drawing.Point(376, 74);
            this.gnTextBoxCtrl2.Name = "gnTextBoxCtrl2";
            this.gnTextBoxCtrl2.Size = new System.Drawing.Size(76, 25);
            this.gnTextBoxCtrl2.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 17);
            this.label2.TabIndex = 17;
            this.label2.Text = "Waga netto op. zb.:";
            // 
            // gnTextBoxCtrl3
            // 
            this.gnTextBoxCtrl3.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.gnTextBoxCtrl3.AllowNegativeSign = false;
            this.gnTextBoxCtrl3.AutoSelectText = false;
            this.gnTextBoxCtrl3.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl3.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl3.Hint = null;
            this.gnTextBoxCtrl3.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl3.Location = new System.Drawing.Point(104, 74);
            this.gnTextBoxCtrl3.Name = "gnTextBoxCtrl3";
            this.gnTextBoxCtrl3.Size = new System.Drawing.Size(145, 25);
            this.gnTextBoxCtrl3.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 17);
            this.label3.TabIndex = 15;
            this.label3.Text = "Kod EAN op. zb.";
            // 
            // gnTextBoxCtrl4
            // 
            this.gnTextBoxCtrl4.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.gnTextBoxCtrl4.AllowNegativeSign = false;
            this.gnTextBoxCtrl4.AutoSelectText = false;
            this.gnTextBoxCtrl4.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl4.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl4.Hint = null;
            this.gnTextBoxCtrl4.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl4.Location = new System.Drawing.Point(646, 47);
            this.gnTextBoxCtrl4.Name = "gnTextBoxCtrl4";
            this.gnTextBoxCtrl4.Size = new System.Drawing.Size(76, 25);
            this.gnTextBoxCtrl4.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(595, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 17);
            this.label4.TabIndex = 13;
            this.label4.Text = "x wys.:";
            // 
            // gnTextBoxCtrl5
            // 
            this.gnTextBoxCtrl5.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.gnTextBoxCtrl5.AllowNegativeSign = false;
            this.gnTextBoxCtrl5.AutoSelectText = false;
            this.gnTextBoxCtrl5.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl5.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl5.Hint = null;
            this.gnTextBoxCtrl5.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl5.Location = new System.Drawing.Point(509, 47);
            this.gnTextBoxCtrl5.Name = "gnTextBoxCtrl5";
            this.gnTextBoxCtrl5.Size = new System.Drawing.Size(76, 25);
            this.gnTextBoxCtrl5.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(458, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 17);
            this.label5.TabIndex = 11;
            this.label5.Text = "x szer.:";
            // 
            // gnTextBoxCtrl6
            // 
            this.gnTextBoxCtrl6.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.gnTextBoxCtrl6.AllowNegativeSign = false;
            this.gnTextBoxCtrl6.AutoSelectText = false;
            this.gnTextBoxCtrl6.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl6.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl6.Hint = null;
            this.gnTextBoxCtrl6.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl6.Location = new System.Drawing.Point(376, 47);
            this.gnTextBoxCtrl6.Name = "gnTextBoxCtrl6";
            this.gnTextBoxCtrl6.Size = new System.Drawing.Size(76, 25);
            this.gnTextBoxCtrl6.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(260, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 17);
            this.label6.TabIndex = 9;
            this.label6.Text = "Wymiar op. zb. - dł:";
            // 
            // gnTextBoxCtrl7
            // 
            this.gnTextBoxCtrl7.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.gnTextBoxCtrl7.AllowNegativeSign = false;
            this.gnTextBoxCtrl7.AutoSelectText = false;
            this.gnTextBoxCtrl7.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl7.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl7.Hint = null;
            this.gnTextBoxCtrl7.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl7.Location = new System.Drawing.Point(104, 47);
            this.gnTextBoxCtrl7.Name = "gnTextBoxCtrl7";
            this.gnTextBoxCtrl7.Size = new System.Drawing.Size(145, 25);
            this.gnTextBoxCtrl7.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "Nazwa op. zb.";
            // 
            // gnTextBoxCtrl8
            // 
            this.gnTextBoxCtrl8.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.gnTextBoxCtrl8.AllowNegativeSign = false;
            this.gnTextBoxCtrl8.AutoSelectText = false;
            this.gnTextBoxCtrl8.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl8.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl8.Hint = null;
            this.gnTextBoxCtrl8.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl8.Location = new System.Drawing.Point(532, 20);
            this.gnTextBoxCtrl8.Name = "gnTextBoxCtrl8";
            this.gnTextBoxCtrl8.Size = new System.Drawing.Size(43, 25);
            this.gnTextBoxCtrl8.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(387, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 17);
            this.label8.TabIndex = 5;
            this.label8.Text = "Ilość warstw na palecie";
            // 
            // gnTextBoxCtrl9
            // 
            this.gnTextBoxCtrl9.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.gnTextBoxCtrl9.AllowNegativeSign = false;
            this.gnTextBoxCtrl9.AutoSelectText = false;
            this.gnTextBoxCtrl9.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl9.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl9.Hint = null;
            this.gnTextBoxCtrl9.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl9.Location = new System.Drawing.Point(338, 20);
            this.gnTextBoxCtrl9.Name = "gnTextBoxCtrl9";
            this.gnTextBoxCtrl9.Size = new System.Drawing.Size(43, 25);
            this.gnTextBoxCtrl9.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(193, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 17);
            this.label9.TabIndex = 3;
            this.label9.Text = "Ilość op. zb. na warstwie";
            // 
            // gnTextBoxCtrl10
            // 
            this.gnTextBoxCtrl10.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.gnTextBoxCtrl10.AllowNegativeSign = false;
            this.gnTextBoxCtrl10.AutoSelectText = false;
            this.gnTextBoxCtrl10.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.gnTextBoxCtrl10.FocusedForeColor = System.Drawing.Color.Black;
            this.gnTextBoxCtrl10.Hint = null;
            this.gnTextBoxCtrl10.HintForeColor = System.Drawing.Color.Gray;
            this.gnTextBoxCtrl10.Location = new System.Drawing.Point(104, 20);
            this.gnTextBoxCtrl10.Name = "gnTextBoxCtrl10";
            this.gnTextBoxCtrl10.Size = new System.Drawing.Size(76, 25);
            this.gnTextBoxCtrl10.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 17);
            this.label10.TabIndex = 1;
            this.label10.Text = "Ilość w op. zb.";
            // 
            // F_Indeks_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(906, 514);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.panButtons);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Indeks_Add";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Indeksy - dodawanie/edycja";
            this.Load += new System.EventHandler(this.F_Indeks_Add_Load);
            this.Shown += new System.EventHandler(this.F_Indeks_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Indeks_Add_KeyDown);
            this.panButtons.ResumeLayout(false);
            this.panButtons.PerformLayout();
            this.tabCtrl.ResumeLayout(false);
            this.tabPodstawowe.ResumeLayout(false);
            this.tabPodstawowe.PerformLayout();
            this.gbParametryFizyczne.ResumeLayout(false);
            this.gbParametryFizyczne.PerformLayout();
            this.tabDaneHandlowe.ResumeLayout(false);
            this.gbPrzynaleznosc.ResumeLayout(false);
            this.gbPrzynaleznosc.PerformLayout();
            this.gbTerminy.ResumeLayout(false);
            this.gbTerminy.PerformLayout();
            this.gbPakowanie.ResumeLayout(false);
            this.gbPakowanie.PerformLayout();
            this.tabNazwyObce.ResumeLayout(false);
            this.gbNazwyObce.ResumeLayout(false);
            this.gbNazwyObce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNazwyObce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviNazwyObce)).EndInit();
            this.bindingNaviNazwyObce.ResumeLayout(false);
            this.bindingNaviNazwyObce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
