using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using lanroVio;
using gnCommonControls;

using Microsoft.Data.SqlClient;

using GUSLib;

namespace TorsaTec;

public partial class F_Indeks_Add : Form
{
    private readonly FormSettingStore formSettings;
    private short _WK;
    private readonly String _Indeks;

    /// <summary>
    /// Row the Curr* properties read from. They cast its fields with no null or DBNull check, so
    /// they may only be read once drv is assigned and the row has values for WK, Indeks, VAT, JM
    /// and Nazwa; before that they throw.
    /// </summary>
    private DataRowView drv;

    /// <summary>
    /// Lookup tables that feed the combo boxes. They are created empty so that binding works before
    /// any data is loaded.
    /// </summary>
    private DataTable tslKartMag = new DataTable();
    private DataTable tslKraje = new DataTable();
    private DataTable tslKWIU = new DataTable();
    private DataTable tslKodyCN = new DataTable();
    private DataTable tslVAT = new DataTable();
    private DataTable tslNormy = new DataTable();
    private DataTable tslGTU = new DataTable();
    private DataTable tslAsortyment = new DataTable();
    private DataTable tslJM = new DataTable();

    /// <summary>
    /// dtHDI and bs are readonly, so they can be filled and rebound but never replaced, and any
    /// binding made to them stays valid.
    /// </summary>
    private readonly DataTable dtHDI = new();
    private readonly BindingSource bs = new();

    private DataTable tblKartOp;
    private SqlDataAdapter tblKartOpDA;

    private string folderDok = String.Empty;
    private BindingSource bsNazwyObce;
    private DataTable dtNazwyObce;
    private SqlDataAdapter daNazwyObce;
    /// <summary>
    /// Flag showing whether the entered item code has been accepted.
    /// </summary>
    private bool indeksConfirmed;
    private string parInfoLabel = string.Empty;

    private IContainer components;
    private Panel panButtons;
    private TabControl tabCtrl;
    private TabPage tabPodstawowe;
    private GroupBox gbParametryFizyczne;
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
    private ComboBox cbWK;
    private gnTextBoxCtrl tbSymbRysunku;
    private Label lblSymbolRysunku;
    private gnTextBoxCtrl tbWilgotnosc;
    private Label lblWilgotnosc;
    private gnTextBoxCtrl tbTolerMinus;
    private Label lblTolerMinus;
    private Button btnExit;
    private Button btnSave;
    private ErrorProvider errorProv;
    private Button btnFindNew;
    private gnTextBoxCtrl tbAktualizacja;
    private gnTextBoxCtrl tbUzytkownik;
    private Button btnWK;
    private TabPage tabDaneHandlowe;
    private GroupBox gbPakowanie;
    private gnTextBoxCtrl tbOpZb_IloscNaWarstwie;
    private Label lblOpZb_IloscNaWarstwie;
    private gnTextBoxCtrl tbIloscWOpakZb;
    private Label lblIloscWOpZb;
    private Label lblWymiaryOpZbSz;
    private gnTextBoxCtrl tbOpZb_Dlugosc;
    private Label lblWymiaryOpZbDl;
    private gnTextBoxCtrl tbOpZb_Nazwa;
    private Label lblOpZb_Nazwa;
    private gnTextBoxCtrl tbOpZb_IloscWarstwNaPal;
    private Label lblOpZb_IloscWarstwNaPal;
    private gnTextBoxCtrl tbOpZb_Wysokosc;
    private Label lblWymiaryOpZbWys;
    private gnTextBoxCtrl tbOpZb_Szerokosc;
    private gnTextBoxCtrl tbOpZb_WagaBrutto;
    private Label lblOpZb_WagaBrutto;
    private gnTextBoxCtrl tbOpZb_WagaNetto;
    private Label lblOpZb_WagaNetto;
    private GroupBox gbTerminy;
    private gnTextBoxCtrl tbDniWaznosciTowaru;
    private Label lblDniWaznosciTowaru;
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
    private gnTextBoxCtrl tbLimitDniSprzedTowaru;
    private Label lblLimitDniSprzedTowaru;
    private gnTextBoxCtrl tbLimitDniPrzyjeciaDost;
    private Label lblLimitDniPrzyjeciaDost;
    private gnTextBoxCtrl tbSklad;
    private Label lblSklad;
    private CheckBox chbWycofany;
    private TabPage tabNazwyObce;
    private GroupBox gbNazwyObce;
    private DataGridView dgNazwyObce;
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
    private DataGridViewTextBoxColumn dgcno_IDJezyka;
    private DataGridViewTextBoxColumn dgcno_Nazwa;
    private DataGridViewTextBoxColumn dgcno_JM;
    private gnTextBoxCtrl tbZapas_Min;
    private Label lblZapas_Min;
    private Label lblZapas_Max;
    private gnTextBoxCtrl tbZapas_Max;
    private Button btnKodCNAdd;
    private Button btnKWiUAdd;
    private gnComboBoxCtrl cbWymaganeHDI;
    private Label label11;
    private gnTextBoxCtrl tbAkronim;
    private Label lblAkronim;
    private GroupBox gbPrzynaleznosc;
    private gnComboBoxCtrl cbTyp;
    private Label lblTyp;
    private Label label12;
    private Label lblRodzaj;
    private gnComboBoxCtrl cbRodzaj;
    private gnComboBoxCtrl cbGrupa;
    private gnTextBoxCtrl tbPar2;
    private gnTextBoxCtrl tbPar1;
    private gnComboBoxCtrl cbStatusTowaru;
    private Label lblStatusTowaru;
    private gnTextBoxCtrl tbWersjaOp;
    private Label lblWersjaOp;
    private Button btnFldrDokInd;
    private Button btnPokazRysunek;
    private gnTextBoxCtrl tbGramatura;
    private Label lblGramatura;
    private gnTextBoxCtrl tbJakosc;
    private Label label13;
    private gnTextBoxCtrl tbTypOpak;
    private Label lblTypOpak;
    private Button btnSearchAsortyment;
    private Label label14;
    private gnComboBoxCtrlEx cbGTU;
    private Label label15;
    private gnComboBoxCtrl cbIDKrajuPoch;
    private CheckBox chbTowarWrazliwy;
    private CheckBox chbBezPartii;
    private gnTextBoxCtrl tbPar4;
    private gnTextBoxCtrl tbPar3;
    private gnTextBoxCtrl tbPar1Info;
    private gnTextBoxCtrl tbParUz2Info;
    private gnTextBoxCtrl tbParUz3Info;
    private gnTextBoxCtrl tbParUz4Info;
    private gnToolTip gnToolTip;
    private gnTextBoxCtrl tbPar6Info;
    private gnTextBoxCtrl tbPar5Info;
    private gnTextBoxCtrl tbPar6;
    private gnTextBoxCtrl tbPar5;
    private CheckBox chbSprzOpZb;
    private gnTextBoxCtrl tbKodKreskowyOpZb;
    private Label lblKodKreskowyOpZb;

    /// <summary>
    /// WK and Indeks identify the item to open. They are only stored here, so anything that depends
    /// on them must run after construction, once the form loads.
    /// </summary>
    public F_Indeks_Add(short WK, string Indeks)
    {
        // The designer has to build the controls first: the lines below use dgNazwyObce and its
        // columns, which are still null until this call returns.
        InitializeComponent();

        // _WK can be reassigned later while _Indeks is fixed for the life of the dialog, so code
        // working out the current key may not be able to rely on _WK still matching what the
        // caller passed in.
        _WK = WK;
        _Indeks = Indeks;
        // Settings are keyed by the form's Name, which InitializeComponent has just set. Building
        // the store before that call would give it a different key.
        formSettings = new FormSettingStore(Name);

        // Nazwy obce
        dgNazwyObce.AutoGenerateColumns = false;
        // Only the language and unit headers are centred; the name column header keeps the default
        // alignment.
        dgcno_IDJezyka.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dgcno_JM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
    }

    /// <summary>
    /// Key fields of the chosen item, handed back to the caller once the dialog has closed. Each
    /// getter reads the current value of drv, so a caller that reads after drv has moved to another
    /// row gets that row's values.
    /// </summary>
    public short CurrWK
    {
        get
        {
            // The unboxing cast needs the WK column to hold a boxed Int16 exactly; a column typed
            // as int would make this throw InvalidCastException rather than convert.
            return (Int16)drv["WK"];
        }
    }

    public string CurrIndeks
    {
        get
        {
            // Unlike the cast to short, a cast to string fails only on a DBNull value, not on a
            // null reference, so a missing Indeks shows up here as an exception.
            return (String)drv["Indeks"];
        }
    }

    public string CurrVAT
    {
        get
        {
            return (string)drv["VAT"];
        }
    }

    public string CurrJM
    {
        get
        {
            return (string)drv["JM"];
        }
    }

    public string CurrName
    {
        get
        {
            return (string)drv["Nazwa"];
        }
    }
}
