/*
 * Runs a Windows Forms dialog that edits one tblRejestrP header together with its tblRejestrVat
 * lines, bound through BindingSource objects to the current row drv. The constructor reads the
 * stored header for the given ID, decides between add and edit by counting its VAT lines, and
 * loads the working-period bounds, grid styles, rights, default currency and the KasaBank flag.
 * Write-only Set properties let the caller preset values into private fields, and Get properties
 * read results back from drv. The Open* helpers fill combo-box lookup tables. The dialog helpers
 * write a chosen key into drv and then refresh the bound controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    public partial class F_RejestrVATkp_AddFull : Form
    {
        /// <summary>
        /// Unit key, starting at -1. The constructor replaces it with its argument and then again
        /// with the stored header's JK when one exists, so later queries filter by the stored unit.
        /// </summary>
        readonly Int16 _JK = -1;
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Contractor key, where -1 means none. It comes from the stored header, SetIDKlienta or
        /// the client search, and OpenBanki filters the account list by it.
        /// </summary>
        private int _IDOdbiorcy = -1;
        private string _nrDokumentu = string.Empty;
        private string _sposobZaplaty = string.Empty;
        private string _IDWaluty = string.Empty;
        /// <summary>
        /// MaskedTextBox mask of 35 characters: '0' requires a digit, 'A' requires a letter or
        /// digit, and the dashes are literals that appear in the text.
        /// </summary>
        private const string _KSEFmask = "0000000000-AA000000-AAAAAAAAAAAA-AA";
        private string _ksefFileName = string.Empty;
		private string _ksefNumber = string.Empty;
		/// <summary>
		/// Header key from tblRejestrP; -1 skips the header lookup in the constructor.
		/// </summary>
		private int _ID;
        /// <summary>
        /// True exactly when COUNT(*) of tblRejestrVat rows for this header returned 0.
        /// </summary>
        private bool _addNew;
        private string _rokObr;
        /// <summary>
        /// Nullable presets filled only by their Set properties; null means the caller gave no
        /// value.
        /// </summary>
        private DateTime? _dataDokumentu;
        private DateTime? _terminZaplaty;
        private decimal _kwotaDok;
        private decimal _kwotaZapl;
        private int? _IDKursuWaluty;
        private bool _bezWplaty;

        BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable tslSposobyZaplat = new DataTable();
        private DataTable _listaVAT;

        /// <summary>
        /// Period bounds from tblOkresySpraw. They stay DateTime.MinValue when no period has the
        /// year's symbol.
        /// </summary>
        private DateTime _dataOd;
        private DateTime _dataDo;
        DataTable tslBanki;
        SqlDataAdapter da;
        SqlDataAdapter daDetail;
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        private DataTable dtWaluta = new DataTable();
        private DataTable dtKursyWalut = new DataTable();
        private DataTable dtRejestrTypDok = new DataTable();

        /// <summary>
        /// Current row being edited. The Get properties, Wyszukaj_Klienta, Dodaj_Klienta,
        /// Dodaj_TypDok and AddKurs index into it without a null check, so a row must be current
        /// before they run.
        /// </summary>
        private DataRowView drv;
        readonly string domyslnaWaluta;
        /// <summary>
        /// Read once in the constructor from fksJednKalk for the unit.
        /// </summary>
        readonly bool _kasaBank;
        int _ID_Deklaracji = -1;
        /// <summary>
        /// Preset from SetPP; cbPP offers false ("nie") and true ("tak").
        /// </summary>
        private bool _PP = false;

        private Panel panTop;
        private Panel panSzcz;
        private Label lblTerminZaplaty;
        private Label lblSposobZaplaty;
        private gnComboBoxCtrl cbSposobyZaplat;
        private GroupBox gbFakturaKorygowana;
        private gnDateTimePicker dtpDataWystawienia;
        private Label lblDataWystawienia;
        private gnTextBoxCtrl tbFakturaK;
        private Label NrFakturyKorygowanej;
        private gnTextBoxCtrl tbKwotaFaktury;
        private Label lblKwotaFaktury;
        private gnDateTimePicker dtpTermin;
        private TextBox tbAktualizacja;
        private TextBox tbUzytkownik;
        private gnDateTimePicker dtpDataDostawy;
        private Label lblDataDostawy;
        private Button btnExit;
        private Button btnSave;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton btnPrevious;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tbExportCSV;
        private ToolStripButton btnPrint;
        private DataGridView dgMain;
        private ErrorProvider errorProv;
        private gnTextBoxCtrl tbSumaRejVAT;
        private Label lblSumaRejVAT;
        private Label lblNiezgodne;
        private DataGridViewTextBoxColumn dgcGrupaVAT;
        private DataGridViewTextBoxColumn dgcKwota;
        private DataGridViewTextBoxColumn dgcVAT;
        private DataGridViewTextBoxColumn dgcKwotaVAT;
        private gnTextBoxCtrl tbZaplacono;
        private Label lblZaplacono;
        private Button btnWplaty;
        private gnTextBoxCtrl tbPozostalo;
        private Label lblPozostalo;
        private CheckBox chbWymagalny;
        private gnComboBoxCtrl cbKonto;
        private Button btnKonto;
        private gnTextBoxCtrl tbKwotaFakturyWaluta;
        private Label lblKwotaWalucie;
        private gnComboBoxCtrl cbWaluta;
        private gnComboBoxCtrlEx cbKurs;
        private Label lblKurs;
        private Button btnAddKurs;
        private gnDateTimePicker dtpDataTabeli;
        private ToolTip toolTip;
        private Button btnAddSposobyZapl;
        private Label lblPozycjaDziennika;
        private Button btnKlientAdd;
        private Button btnKlient;
        private gnTextBoxCtrl tbKlient;
        private gnDateTimePicker dtpDataDok;
        private gnTextBoxCtrl tbDokument;
        private gnDateTimePicker dtpDataPrz;
        private Label lblKlientInfo;
        private gnComboBoxCtrl cbTypDok;
        private Button btnTypDok_Add;
        private Button btnZapiszSposobZaplaty;
        private gnTextBoxCtrl tbDniZapl;
        private Label lblTerminDni;
        private gnDateTimePicker dtpOkrDlaVAT;
        private Label lblKwotaVAT;
        private gnTextBoxCtrl tbKwotaVAT;
        private gnTextBoxCtrl tbZaplVAT;
        private Label lblZaplVAT;
        private Label lblPodzielonaPlatnosc;
        private gnComboBoxCtrl cbPP;
        private Label label2;
        private LinkLabel lblStatusVAT;
        private PictureBox imgVATStatus;
        private ImageList imgListVATSts;
        private CheckBox chbImportTow;
        private CheckBox chbMK;
        private CheckBox chbVATRR;
        private MaskedTextBox mtbNrKSeF;
        private gnComboBoxCtrl cbOznKSeF;

        /// <summary>
        /// Order matters here: the stored header's JK and RokObr overwrite the arguments before the
        /// period and KasaBank queries run, so both use the stored values. With ID = -1 the header
        /// read is skipped and the arguments are used as given.
        /// </summary>
        public F_RejestrVATkp_AddFull(int ID, Int16 JK, string rokObr)
        {
            InitializeComponent();
            _ID = ID;
            _JK = JK;
            _rokObr = rokObr;

            // ID is an int, so interpolating it needs no quoting.
            int iRows = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($@"SELECT COUNT(*) from [dbo].[tblRejestrVat] where ID_RejestrP = {ID}"));
            _addNew = iRows == 0;
            if (_ID != -1)
            {
                DataTable dtTemp = lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT RP.JK, RP.RokObr, RP.Kontrahent, TD.TypR from [dbo].[tblRejestrP] RP
                                                            LEFT JOIN tslRejestrTD TD ON TD.ID = RP.ID_TypDok where RP.ID = {ID}");
                if (dtTemp.Rows.Count > 0)
                {
                    // DBNull columns become -1 or an empty string instead of throwing in Convert.
                    _IDOdbiorcy = dtTemp.Rows[0]["Kontrahent"] is DBNull ? -1 : Convert.ToInt32(dtTemp.Rows[0]["Kontrahent"]);
                    _JK = dtTemp.Rows[0]["JK"] is DBNull ? (short)-1 : Convert.ToInt16(dtTemp.Rows[0]["JK"]);
                    // A DBNull or non-string RokObr becomes empty through the as-cast.
                    _rokObr = dtTemp.Rows[0]["RokObr"] as string ?? string.Empty;
                }
            }

            // Apostrophes are doubled for the SQL literal. A null _rokObr interpolates as an empty
            // string, giving Symbol=''.
            DataTable dtOkresy = lanroVio.CommonInfo.OpenSQLDataTable($"SELECT DataOd, DataDo FROM tblOkresySpraw WHERE Symbol='{_rokObr?.Replace("'", "''")}'");
            if (dtOkresy.Rows.Count > 0)
            {
                // Direct casts throw if either date column is DBNull.
                _dataOd = (DateTime)dtOkresy.Rows[0]["DataOd"];
                _dataDo = (DateTime)dtOkresy.Rows[0]["DataDo"];
            }


            // Columns come from the designer, so the grid must not add one per DataTable column.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcGrupaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // When this rights check returns true, the add, edit, delete and save buttons are all
            // disabled, which leaves the form for viewing only.
            if (lanroVio.CommonInfo.LoginHasAppsRights("R", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }

            frmSettings = new lanroVio.FormSettingStore(this.Name);
            domyslnaWaluta = lanroVio.FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", lanroVio.CommonInfo.ConnectionString, string.Empty, -1);

            btnPrint.Visible = true;
            

            // Convert.ToBoolean turns a null result (no row for JK) into false.
            _kasaBank = Convert.ToBoolean(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT KasaBank FROM fksJednKalk WHERE JK = {0}", _JK)));
            // The dictionary maps false to "nie" and true to "tak". With ValueMember "Key",
            // cbPP.SelectedValue is a bool.
            var comboSource = new Dictionary<Boolean, string>();
            comboSource.Add(false, "nie");
            comboSource.Add(true, "tak");
            cbPP.DataSource = new BindingSource(comboSource, null);
            cbPP.DisplayMember = "Value";
            cbPP.ValueMember = "Key";
        }
        /// <summary>
        /// Write-only presets that only store into private fields.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int SetIDKlienta { set { _IDOdbiorcy = value; } }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string SetNrDokumentu { set { _nrDokumentu = value; } }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string SetSposobZaplaty { get { return _sposobZaplaty; } set { _sposobZaplaty = value; } }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool SetPP { set { _PP = value; } }
        /// <summary>
        /// Reads back from drv after editing; a DBNull key gives -1.
        /// </summary>
        public int GetIDRejestru { get { return drv["ID_RejestrP"] != DBNull.Value ? Convert.ToInt32(drv["ID_RejestrP"]) : -1; } }
        public string GetNrDokumentu { get { return drv["Dokument"] != DBNull.Value ? (string)drv["Dokument"] : string.Empty; } }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public DateTime? SetDataDokumentu { set { _dataDokumentu = value; } }
        /// <summary>
        /// A direct cast, so a DBNull DataDok throws.
        /// </summary>
        public DateTime GetDataDokumentu { get { return (DateTime)drv["DataDok"]; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public DateTime? SetTerminZaplaty { set { _terminZaplaty = value; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public decimal SetKwotaDok { set { _kwotaDok = value; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public decimal SetKwotaZapl { set { _kwotaZapl = value; } }
        /// <summary>
        /// Prefers the currency amount KwotaW and falls back to Kwota when KwotaW is DBNull. For
        /// example, KwotaW DBNull with Kwota 123.45 returns 123.45.
        /// </summary>
        public decimal GetKwotaDok { get { return drv["KwotaW"] == DBNull.Value ? (decimal)drv["Kwota"] : (decimal)drv["KwotaW"]; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string SetIDWaluty { set { _IDWaluty = value; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int? SetIDKursWaluty { set { _IDKursuWaluty = value; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool BezWplaty { set { _bezWplaty = value; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public DataTable SetListaVAT { set { _listaVAT = value; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string SetKSEFFileName { set { _ksefFileName = value; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string SetKSEFNumber { set { _ksefNumber = value; } }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public int ID_Deklaracji { set { _ID_Deklaracji = value; } }

        /// <summary>
        /// Nazwa is both display and value, so the bound value is the method's name text. The combo
        /// is bound only when the query reports success.
        /// </summary>
        private void OpenSposobyZaplaty()
        {
            if (lanroVio.CommonInfo.OpenSQLDataTable("select Nazwa, Zapl from tslSposobyZaplat ORDER BY nazwa", out tslSposobyZaplat))
            {
                cbSposobyZaplat.DataSource = tslSposobyZaplat;
                cbSposobyZaplat.DisplayMember = "Nazwa";
                cbSposobyZaplat.ValueMember = "Nazwa";
            }
        }

        private void OpenBanki()
        {
            // Clearing the source first drops the previous contractor's accounts before the new
            // list is bound.
            cbKonto.DataSource = null;
            tslBanki = new DataTable();

            // Domyslny DESC puts the contractor's default account first.
            if (lanroVio.CommonInfo.OpenSQLDataTable($@"SELECT BA.ID, BA.Konto FROM tslBanki BA
                            INNER JOIN tblKlienci KL ON KL.UID = BA.UID_MainTab
                            WHERE IDOdbiorcy={_IDOdbiorcy}
                            ORDER BY BA.Domyslny DESC", out tslBanki))
            {

                cbKonto.DisplayMember = "Konto";
                cbKonto.ValueMember = "ID";
                cbKonto.DataSource = tslBanki;
            }
        }

        private void OpenWaluty()
        {
            // The UNION ALL adds an empty IDWaluty row for "no currency". ORDER BY applies to the
            // whole union, so the empty value sorts first.
            if (lanroVio.CommonInfo.OpenSQLDataTable("select '' AS IDWaluty UNION ALL select IDWaluty from tslWaluta ORDER BY IDWaluty", out dtWaluta))
            {
                cbWaluta.DataSource = dtWaluta;
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
            }
        }

        /// <summary>
        /// With ID = -1, loads the rates for drv's currency on the date in dtpDataTabeli. Any other
        /// ID loads that single rate, so a stored rate can be shown even if the date or currency
        /// differ.
        /// </summary>
        private void OpenKursyWalut(int ID = -1)
        {
            // The fallback date of 1800-01-01 is used when the picker is empty.
            DateTime dt = new DateTime(1800, 1, 1);
            if (dtpDataTabeli.Value != null)
            {
                dt = (DateTime)dtpDataTabeli.Value;
            }

            string idWal = string.Empty;
            if (drv != null)
            {
                // With no current row, the currency is empty and the query filters on IDWaluty=''.
                idWal = drv["IDWaluty"] as string ?? string.Empty;
            }

            if (ID == -1)
            {
                // yyyyMMdd gives a date literal that SQL Server reads the same under any language
                // setting.
                dtKursyWalut = lanroVio.CommonInfo.OpenSQLDataTable($"select ID, Kurs, NrTabeli, Dzien from tslKursyWalut WHERE IDWaluty='{idWal.Replace("'", "''")}' AND Dzien='{dt:yyyyMMdd}'");
            }
            else
            {
                dtKursyWalut = lanroVio.CommonInfo.OpenSQLDataTable($"select ID, Kurs, NrTabeli, Dzien from tslKursyWalut WHERE ID={ID}");
            }

            cbKurs.DisplayMember = "NrTabeli";
            // The drop-down shows the table number and the rate; the closed combo shows only
            // NrTabeli.
            cbKurs.DisplayMemberColList = new[] { "NrTabeli", "Kurs" };
            cbKurs.ValueMember = "ID";
            // DisplayMember and ValueMember are set before DataSource so binding uses them
            // immediately.
            cbKurs.DataSource = dtKursyWalut;
        }

        private void OpenTypyDok()
        {
            // Offers only this unit's document types with Kierunek=1, a non-null TypR and
            // WymagaIDKontr=1.
            dtRejestrTypDok = lanroVio.CommonInfo.OpenSQLDataTable($"select * from tslRejestrTD WHERE JK={_JK} AND Kierunek=1 AND TypR IS NOT NULL AND WymagaIDKontr=1");
            cbTypDok.DisplayMember = "Nazwa";
            cbTypDok.ValueMember = "ID";
            cbTypDok.DataSource = dtRejestrTypDok;
        }

        /// <summary>
        /// Next journal position is the highest PozDz for this unit and year plus 1. For example, a
        /// maximum of 41 returns 42, and no rows returns 1.
        /// </summary>
        private int Wyszukaj_OstatniaPozDokP()
        {
            object obj = lanroVio.CommonInfo.ReturnSingleValueFromSQL($"select TOP 1 PozDz from tblRejestrP WHERE JK={_JK} AND RokObr='{_rokObr?.Replace("'", "''")}' ORDER BY PozDz DESC");
            return (obj == null ? 0 : Convert.ToInt32(obj)) + 1;
        }

        /// <summary>
        /// Opens a search over active firms (Rodzaj='F', Aktualny=1) and, on OK, stores the chosen
        /// contractor in drv. It then reloads that contractor's accounts and selects the default
        /// one.
        /// </summary>
        private void Wyszukaj_Klienta()
        {

            var gF = new lanroVio.F_SearchForm();

            // The last field the user searched by is remembered per form, with "Nazwa firmy" as
            // the initial default.
            string defField = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");
            gF.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
            gF.AlwaysReturnResults = true;
            gF.KeyField = "IDOdbiorcy";
            gF.KeyFieldVisble = true;
            // These three arrays list the same six fields in the same order, so an added field
            // must go into each of them.
            gF.Fields4Filter = new string[] { "IDOdbiorcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            gF.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            gF.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            gF.DefaultField = defField;
            gF.KeyFieldColDescr = new string[] { "Nazwa_Firmy", "Miasto" };
            gF.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            if (gF.ShowDialog() == DialogResult.OK)
            {
                // The setting is written only when the user switched the search field.
                if (defField != gF.DefaultField)
                {
                    frmSettings.SetSettingValue("WyszukajKlienta", gF.DefaultField);
                }
                drv["Kontrahent"] = gF.KeyValue;
                // Updated before OpenBanki, which filters the account list by this value.
                _IDOdbiorcy = Convert.ToInt32(gF.KeyValue);

                OpenBanki();
                
                // Takes the same default-first account as OpenBanki. A contractor with no accounts
                // clears ID_tslBanki so no stale account from the previous contractor remains.
                object response = lanroVio.CommonInfo.ReturnSingleValueFromSQL($"select TOP 1 ID from tslBanki WHERE UID_MainTab=(SELECT UID FROM tblKlienci where IDOdbiorcy={_IDOdbiorcy}) ORDER BY Domyslny DESC");
                if (response != null)
                {
                    drv["ID_tslBanki"] = Convert.ToInt32(response);
                }
                else
                {
                    drv["ID_tslBanki"] = DBNull.Value;
                }
                // ResetCurrentItem pushes the new row values to the controls. The cbKonto binding
                // is read again explicitly because its DataSource was just replaced and would
                // otherwise show no selection.
                bs.ResetCurrentItem();
                cbKonto.DataBindings[0].ReadValue();
                tbKlient.Focus();
            }
        }

        private void Dodaj_Klienta()
        {
            // An ID of -1 opens the client dialog for a new record.
            using (var dlg = new F_Klienci_Add(-1))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {

                    // Only Kontrahent is set here; the account list and ID_tslBanki are left as
                    // they were.
                    drv["Kontrahent"] = dlg.CurrIDOdbiorcy;
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty

                    tbKlient.Focus();
                }
            }
        }


        /// <summary>
        /// Adds a document type and selects it in the current row.
        /// </summary>
        private void Dodaj_TypDok()
        {
            using (var dlg = new F_SEK_TypyDok_Add(-1))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The lookup is reloaded before the assignment so the new ID is already in
                    // cbTypDok's list when the binding reads it.
                    OpenTypyDok();
                    drv["ID_TypDok"] = dlg.CurrID;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// Adds or picks an exchange rate for the current currency and selects it in the current
        /// row.
        /// </summary>
        private void AddKurs()
        {
            using (F_Waluty_Kursy dlg = new F_Waluty_Kursy(cbWaluta.Text))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Date and currency are set first because OpenKursyWalut(-1) reads both the
                    // picker date and drv's IDWaluty.
                    dtpDataTabeli.Value = dlg.CurrDataTabeli;
                    cbWaluta.SelectedValue = dlg.CurrSymbWal;
                    // WriteValue pushes the new currency into drv at once; without it the rate
                    // query would still filter on the old currency.
                    cbWaluta.DataBindings[0].WriteValue();
                    OpenKursyWalut(-1);

                    // Set after the reload so the new rate ID is present in cbKurs's list.
                    drv["ID_tslKursyWalut"] = dlg.CurrID;
                    bs.ResetCurrentItem();
                }
            }
        }        
    }
}
