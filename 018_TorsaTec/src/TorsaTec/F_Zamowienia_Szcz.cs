#if WIN
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using System.Runtime.InteropServices;
using gnCommonControls;
using FastReport;
using TalnoNor;

namespace TorsaTec
{
    /// <summary>
    /// Funkcja odpowiada za wyświetlanie pełnej informacji o danej pozycji zamówienia są. Oprócz przypisania kontrolek do pól bazy danych występuje interakcja z użytkownikiem.
    /// </summary>
    public partial class F_Zamowienia_Szcz : Form
    {
        private bool isFormClosing = false;
        private Guid _uid;
        private DataRowView drv = null;
        private SqlDataAdapter da = null, daDetail = null;
        /// <summary>
        /// Formularz do odswieżenia - po wykonaniu jakiejś akcji
        /// </summary>
        Form frmToRefreshField = null;
        readonly BindingSource bs = new();
        DataTable dt = new();
        BindingSource bsDetail = new();
        DataTable dtDetail = new();

        bool docIsLocked = false;
        bool wysylajPotwierdzenia = false;
        DateTime? dataPotwReal;
        readonly string sposobZaplaty = string.Empty;
         /// <summary>
        /// Ustawienia dla formularza
        /// </summary>
        readonly lanroVio.FormSettingStore frmSettings = null;
        DataTable tslWaluta = null;
        DataTable tslSposobyZaplat = null;
        DataTable tslPPSpedycja = null;


        /// <summary>
        /// Ustawia zmienną na podstawie zmiennej systemowej  PokazujAkronimMD
        /// </summary>
        readonly bool PokazujAkronimMD;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Form SetForm4RefreshField { set { frmToRefreshField = value; } }

        private IContainer components;
        private Panel panTop;
        private Panel panSzcz;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSep;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator bindingNaviSep2;
        private gnTextBoxCtrl tbTerminRealizacji;
        private gnDateTimePicker dtpDataZam;
        private Button btnKlient;
        private Button btnNrZam;
        private gnTextBoxCtrl tbNrDokumentu;
        private gnTextBoxCtrl tbNrZamKlienta;
        private gnDateTimePicker dtpDataDo;
        private CheckBox chbMore;
        private Button btnExitForm;
        private Button btnSaveHdrData;
        private gnComboBoxCtrl cbStatusZam;
        private gnDateTimePicker dtpPotwDataReal;
        private GroupBox gbWarunkiHandlowe;
        private gnComboBoxCtrl cbSposobZaplaty;
        private gnTextBoxCtrl tbTerminZaplDni;
        private gnComboBoxCtrl cbWaluta;
        private CheckBox chbKosztWysPoStronieOdb;
        private gnComboBoxCtrl cbSpedycja;
        private gnTextBoxCtrl tbEMAIL;
        private gnTextBoxCtrl tbUwagi;
        private ErrorProvider errorProv;
        private ToolStripSplitButton btnPrint;
        private Button btnKlientAdd;
        private gnTextBoxCtrl tbPrzeznaczenie;
        private gnTextBoxCtrl tbPakowanie;
        private gnTextBoxCtrl tbNrPakietu;
        private ImageList imgList;
        private gnTextBoxCtrl tbAktualizacja;
        private gnTextBoxCtrl tbUzytkownik;
        private Panel panSuma;
        private Button btnAddSpedytor;
        private gnTextBoxCtrl tbIDOdbiorcy;
        private gnTextBoxCtrl lblMiejsceDostawyInfo;
        private gnTextBoxCtrl tbIDMiejscaDost;
        private Button btnAddMiejsceDost;
        private Button btnMiejsceDostawy;
        private ToolTip toolTip;
        private gnTextBoxCtrl lblIDOdbiorcyInfo;
        private ToolStripSplitButton btnRabat;
        private ToolStripMenuItem btnAddRabat;
        private ToolStripMenuItem btnAddRabatKaskadowo;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem btnZresetujRabat;
        private gnTextBoxCtrl tbSymbWl;
        private ToolStripButton btnWeight;
        private gnTextBoxCtrl lblPlatnikInfo;
        private gnDateTimePicker dtpDataZak;
        private Label lblDataZak;
        private Label lblTopInfo;
        private gnTextBoxCtrl tbTelefon;
        private CheckBox chbPobranie;
        private Button btnKlientInfo;
        private DataGridViewTextBoxColumn dgcUID;
        private DataGridViewTextBoxColumn dgcPozZam;
        private DataGridViewTextBoxColumn dgcWK;
        private DataGridViewTextBoxColumn dgcIndeks;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcIloscZamawiana;
        private DataGridViewTextBoxColumn dgcJM;
        private DataGridViewTextBoxColumn dgcIloscZrealizowana;
        private DataGridViewTextBoxColumn dgcIndeksKlienta;
        private DataGridViewTextBoxColumn dgcIloscKlienta;
        private DataGridViewTextBoxColumn dgcCenaZbytuNetto;
        private DataGridViewTextBoxColumn dgcUpustProcent;
        private DataGridViewTextBoxColumn dgcCenaRealNetto;
        private DataGridViewTextBoxColumn dgcWartoscNetto;
        private DataGridViewTextBoxColumn dgcVAT;
        private DataGridViewTextBoxColumn dgcWartoscBrutto;
        private DataGridViewTextBoxColumn dgcWaga;
        private DataGridViewTextBoxColumn dgcNrMag;
        private DataGridViewTextBoxColumn dgcKodDok;
        private ToolStripMenuItem btnPrint_Zamowienie;
        private ToolStripMenuItem btnPrint_Receptura;
        private Button btnAwizo_Add;
        private gnTextBoxCtrl tbAwizoPlanData;
        private Label label2;
        private gnTextBoxCtrl tbAwizoData;
        private Label label3;
        private gnTextBoxCtrl tbAwizo;
        private Button btnAwizo;
        private CheckBox chbFaktura;

        /// <summary>
        /// Funkcja inizijalizująca formularz
        /// </summary>
        /// <param name="uid">Unikalny GUID identyfikujący rekord w bazie danych</param>
        public F_Zamowienia_Szcz(Guid uid)
        {
            InitializeComponent();
            _uid = uid;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            dgcPozZam.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcUpustProcent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWartoscBrutto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWartoscNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcCenaRealNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcCenaZbytuNetto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIloscKlienta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIloscZamawiana.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIloscZrealizowana.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcWaga.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKodDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            PokazujAkronimMD = 1 == lanroVio.FormSettingStore.GetSysVarsInt(lanroVio.CommonInfo.ModuleName, "Klienci", "PokazujAkronimMD", lanroVio.CommonInfo.ConnectionString, 0);
            sposobZaplaty = lanroVio.FormSettingStore.GetSysVarsText(string.Empty, "WAL", "SposobZaplaty", lanroVio.CommonInfo.ConnectionString, "");
        }


        private int _IDOdbiorcy = -1;
        /// <summary>
        /// ID odbiorcy przekazany z formularza wywołującego
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int SetIDOdbiorcy { set { _IDOdbiorcy = value; } }

        short status = -1;
        DataTable dtListaStatusow = new();

        readonly Label lblTotalValueNet = new();
        readonly Label lblTotalValueGros = new();
        readonly Label lblTotal = new();


        /// <summary>
        /// Poprawnie zamknąc formularz aby prawidłowo uaktualnic zmienne i dzięki temu wykonać stosowne operacje (odswiezenie formularza z którego został wywołany)
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0010)
                isFormClosing = true;
            base.WndProc(ref m);
        }


        /// <summary>
        /// Załadowanie listy dostępnych walut
        /// </summary>
        private void LoadtslWaluta()
        {
            tslWaluta = new DataTable();
            tslWaluta = CommonInfo.OpenSQLDataTable("select NULL AS IDWaluty UNION ALL select IDWaluty from tslWaluta ORDER BY IDWaluty");
            cbWaluta.DisplayMember = "IDWaluty";
            cbWaluta.ValueMember = "IDWaluty";
            cbWaluta.DataSource = tslWaluta;
        }


        /// <summary>
        /// Załadowanie listy dostępnych sposobów zapłaty
        /// </summary>
        private void LoadtslSposobyZaplat()
        {
            tslSposobyZaplat = new DataTable();
            tslSposobyZaplat = CommonInfo.OpenSQLDataTable("select Nazwa from tslSposobyZaplat ORDER BY Nazwa");
            cbSposobZaplaty.DisplayMember = "Nazwa";
            cbSposobZaplaty.ValueMember = "Nazwa";
            cbSposobZaplaty.DataSource = tslSposobyZaplat;
        }


        /// <summary>
        /// Załadowanie listy dostępnych spedytorów
        /// </summary>
        private void LoadtslPPSPedycja()
        {
            tslPPSpedycja = new DataTable();
            tslPPSpedycja = CommonInfo.OpenSQLDataTable("select ID, Akronim from tslPPSpedycja ORDER BY Akronim");
            cbSpedycja.DisplayMember = "Akronim";
            cbSpedycja.ValueMember = "ID";
            cbSpedycja.DataSource = tslPPSpedycja;
        }


        /// <summary>
        /// Wygenerowanie nowego numeru
        /// </summary>
        /// <returns>Nowy numer</returns>
        private static int GetNewNrZam()
        {
            return Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT TOP 1 ISNULL(Nr,0)+1 FROM tblZamowienia  ORDER BY Nr DESC") ?? 1);
        }


    }
}
#endif
