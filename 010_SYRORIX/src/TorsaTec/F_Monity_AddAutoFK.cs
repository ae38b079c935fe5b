/*
 * Collects parameters for generating overdue-payment reminders or interest notes from ledger data,
 * then runs them through SQL Server stored procedures on the #fktMN temp table. The Shown handler
 * fills the combos and restores saved choices, SaveData does the work, and FormClosed writes the
 * choices back to the FormSettingStore. SaveData first runs one selection procedure to find the
 * clients concerned, then loops per client, calling a calculation procedure and, when it returns
 * rows, a save procedure. The GUID of each saved document is collected into dtListaMonitow, which
 * the caller reads through ListaPozycji after the form closes. _typNaliczenia picks between two
 * procedure families: "N" uses the fk_Odsetki_* set, any other value the fk_MonitKO_* set.
 */
using lanroVio;
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace TorsaTec
{
    /// <summary>
    /// Okno naliczania odsetek za nieterminowe płatności
    /// </summary>
    public partial class F_Monity_AddAutoFK : Form
    {
        /// <summary>
        /// Numer bieżącej księgi
        /// </summary>
        readonly short _JK = -1;

        /// <summary>
        /// Bierzący rok obrachunkowy
        /// </summary>
        readonly private string _rokObr = string.Empty;

        /// <summary>
        /// lista paramertów
        /// </summary>
        private FormSettingStore frmSetting;

        /// <summary>
        /// lista monitow
        /// </summary>
        private DataTable dtListaMonitow = new DataTable();

        /// <summary>
        /// lista faktur
        /// </summary>
        private DataTable dtListaFaktur = new DataTable();

        /// <summary>
        /// Zawartość tabeli odsetek
        /// </summary>
        private DataTable dtTabelaOds = new DataTable();

        /// <summary>
        /// Zawartość tabeli odsetek ustawowych
        /// </summary>
        DataTable dtTabelaOdsU = new DataTable();

        /// <summary>
        /// tabela z symboalmi wszystkich walut
        /// </summary>
        DataTable dtWaluta = new DataTable();

        /// <summary>
        /// Typ do naliczania
        /// </summary>
        private readonly string _typNaliczenia = "N";

        /// <summary>
        /// Client ID passed in by the caller; when greater than -1 the Shown handler copies it into
        /// tbKlienci, so the run starts limited to that client.
        /// </summary>
        readonly int _IDKontr;

        //=====================================================================
        /// <summary>
        /// Konstruktor formularza
        /// </summary>
        /// <param name="rokObr">Bierzący rok obrachunkowy</param>
        /// <param name="JK">Numer bieżącej księgi</param>
        public F_Monity_AddAutoFK(string rokObr, short JK, string typNaliczenia,int IDKontr)
        {
            // The designer controls must exist before btnSave.Enabled is set below.
            InitializeComponent();
            _typNaliczenia = typNaliczenia;
            _rokObr = rokObr;
            _JK = JK;
            _IDKontr = IDKontr;
            btnSave.Enabled = _JK != -1; // nie mozna nic zapisac gdy wybrana jest pozycja "wszystkie ksiegi" (_JK == -1)
            frmSetting = new FormSettingStore(base.Name);
        }
        //---------------------------------------------------------------------

        /// <summary>
        /// Lista pozycji
        /// </summary>
        public DataTable ListaPozycji
        {
            // SaveData replaces this table with a new instance holding a single UID column, so
            // callers should read the property after the form closes; before any run it is an
            // empty table with no columns.
            get { return dtListaMonitow; }
        }
        //---------------------------------------------------------------------
        private static string SqlText(string value)
        {
            // Null becomes an empty string and each apostrophe is doubled so the value can sit
            // inside a single-quoted SQL literal, e.g. A'B becomes A''B.
            return (value ?? string.Empty).Replace("'", "''");
        }
        //---------------------------------------------------------------------
        private void SaveData() // Zapis danych
        {
            if (_JK == -1)     // nie mozna nic zapisac gdy wybrana jest pozycja "wszystkie ksiegi" (_JK == -1)
            {
                return;
            }

            // A fresh table each run means a second save on the same form does not keep UIDs from
            // an earlier run.
            dtListaMonitow = new DataTable();        // lista monitow
            DataColumn dc = new DataColumn("UID", typeof(Guid));
            dtListaMonitow.Columns.Add(dc);


            // #fktMN is a session temp table shared by every procedure below; it is dropped and
            // recreated so each run starts from an empty table with the expected columns.
            CommonInfo.ExecuteNonQuerySQL("IF OBJECT_ID('tempdb..#fktMN') IS NOT NULL DROP TABLE #fktMN");
            string SqlQuery = @"CREATE TABLE #fktMN (UID uniqueidentifier DEFAULT newid() PRIMARY KEY,UID_t uniqueidentifier,
                                                    WSK nvarchar(1), UID_fktDowodyKsSzcz uniqueidentifier,
                                                    Konto nvarchar(30), NazwaK nvarchar(250), Typ nvarchar(1), Wn money, Ma money, Waluta nvarchar(3), 
                                                    Odsetki money, Faktura nvarchar(30), DataWystawienia datetime, TerminZaplaty datetime, 
                                                    DataZaplaty datetime, UID_ROR uniqueidentifier, ArchROR bit, NazwaROR nvarchar(100), DataDow datetime,
                                                    NrDow nvarchar(20), DataZatw datetime, DataR datetime, UID_R uniqueidentifier, lp0 smallint,
                                                    lp  smallint, WnW money, MaW money, IDKontrahenta int, UID_tblPracownicy uniqueidentifier,  
                                                    TabOds nvarchar(2), DataKs datetime, DataI datetime, Tresc nvarchar(100), lp1 smallint,  
                                                    JK smallint, Sortuj nvarchar(250), IDKontrahentaR int,DataZapl1 datetime,KwotaZapl1 money)";

            lblInfo.Text = "Generuję listę faktur do naliczenia...";
            // Lets the label repaint before the blocking SQL calls; the same pattern repeats
            // inside the loop.
            Application.DoEvents();
            CommonInfo.ExecuteNonQuerySQL(SqlQuery);

            // The literal 1 and 0 and the empty string are fixed arguments; the last placeholder
            // is 0 for "N" and 1 for any other type. Unlike the per-client call, a zero minimum
            // amount is sent as NULL here, e.g. 0 gives NULL and 1234.5 gives 1234.50 (invariant
            // culture, two decimals). The account mask turns * into % and ? into _, so 20* becomes
            // 20% and 2?1* becomes 2_1% for a LIKE pattern. Dates are sent as quoted yyyyMMdd or
            // unquoted null. tbPowyzejDni is passed even when it is hidden; its designer default
            // is 0.
            SqlQuery = "exec [dbo].[fkr_Odsetki_NalF] {0}, '{1}', '{2:yyyyMMdd}', '{3}', '', 0, {4}, {5}, {6}, '{7}', '{8}', {9}, {10}, {11}, {12}, 1, {13},{14}";
            dtListaFaktur = new DataTable();
            SqlQuery = string.Format(SqlQuery, _JK, SqlText(_rokObr), dtpDataMonitu.Value
                , SqlText(cbTabelaOdsetek.SelectedValue as string)
                , cbUwzglednicDokumenty.SelectedIndex
                , cbCoAnalizowac.SelectedIndex
                , dtpOdsetkiOd.Value == null ? "null" : "'" + ((DateTime)dtpOdsetkiOd.Value).ToString("yyyyMMdd") + "'"  // data powiazania faktury z odsetkami
                , tbMaskaKonta.Text.Replace("*", "%").Replace("?", "_").Replace("'", "''")   // maska konta
                , tbKlienci.Text.Replace("'", "''")
                , (tbPowyzejKwoty.TextAsDecimal() == 0M) ? "NULL" : tbPowyzejKwoty.TextAsDecimal().ToString("F2", CultureInfo.InvariantCulture)
                , (int)tbPowyzejDni.TextAsInt()
                , dtpDataWOd.Value == null ? "null" : "'" + ((DateTime)dtpDataWOd.Value).ToString("yyyyMMdd") + "'"  // "data od" wystawienia faktury
                , dtpDataWDo.Value == null ? "null" : "'" + ((DateTime)dtpDataWDo.Value).ToString("yyyyMMdd") + "'"  // "data do" wystawienia faktury
                , cbTypKlientow.SelectedIndex // typ klientow do naliczenia
                , _typNaliczenia == "N" ? 0 : 1);
            // A result of zero or less is taken as no matching invoices; the method returns with
            // the form still open, so the user can change the filters and try again.
            if (CommonInfo.ExecuteNonQuerySQL(SqlQuery) <= 0)
            {
                MessageBox.Show("Brak danych dla wybranych parametrów");
                return;
            }
            // Reads the distinct client IDs the selection procedure left in #fktMN; each one
            // drives one pass of the loop below.
            dtListaFaktur = CommonInfo.OpenSQLDataTable("SELECT DISTINCT IDKontrahenta FROM #fktMN");

            if (_typNaliczenia == "N")
            {
                // For "N" the same table shape is reused and only the rows are cleared.
                CommonInfo.ExecuteNonQuerySQL("DELETE FROM #fktMN");
            }
            else
            {
                // For the other type the table is rebuilt with a different last set of columns
                // (IDWaluty and TerminZapl1 in place of DataZapl1 and KwotaZapl1), because the
                // fk_MonitKO_* procedures run against this layout.
                CommonInfo.ExecuteNonQuerySQL("IF OBJECT_ID('tempdb..#fktMN') IS NOT NULL DROP TABLE #fktMN");
                SqlQuery = @"CREATE TABLE #fktMN
                        (UID	uniqueidentifier DEFAULT newid() PRIMARY KEY,
                                UID_t uniqueidentifier, WSK nvarchar(1), UID_fktDowodyKsSzcz uniqueidentifier,
                                Konto nvarchar(30), NazwaK nvarchar(250), Typ nvarchar(1), Wn money, Ma money, Waluta nvarchar(3),
                                Odsetki money, Faktura nvarchar(30), DataWystawienia datetime, TerminZaplaty datetime,
                                DataZaplaty datetime, UID_ROR uniqueidentifier, ArchROR bit, NazwaROR nvarchar(100), DataDow datetime,
                                NrDow nvarchar(20), DataZatw datetime, DataR datetime, UID_R uniqueidentifier, lp0 smallint,
                                lp	smallint, WnW money, MaW money, IDKontrahenta int, UID_tblPracownicy uniqueidentifier,
                                TabOds nvarchar(2), DataKs datetime, DataI datetime, Tresc nvarchar(100), lp1 smallint,
                                JK smallint, Sortuj nvarchar(250), IDKontrahentaR int, IDWaluty nvarchar(3), TerminZapl1 datetime
                         )";
                CommonInfo.ExecuteNonQuerySQL(SqlQuery);
            }

            // One progress step per client, so Maximum equals the number of distinct IDs.
            pbProgress.Maximum = dtListaFaktur.Rows.Count;
            pbProgress.Value = 0;
            pbProgress.Visible = true;

            for (int i = 0; i < dtListaFaktur.Rows.Count; i++)
            {
                // Convert.ToInt32 throws if a row holds a null IDKontrahenta.
                int IDKontrahenta = Convert.ToInt32(dtListaFaktur.Rows[i]["IDKontrahenta"]);
                lblInfo.Text = string.Format("Naliczam klienta ID={0}", IDKontrahenta);
                Application.DoEvents();

                DataTable dtSql;
                if (_typNaliczenia == "N")
                {
                    // Missing combo selections reach this call as '' through SqlText, and a zero
                    // amount as 0.00, whereas the fk_MonitKO_Wyb branch sends null for an empty
                    // table code.
                    SqlQuery = @"exec [dbo].[fk_Odsetki_Kontr_now] {0}, {1}, '{2}', '{3:yyyyMMdd}', {4}, {5}, '{6}', '{7}', {8}, {9}, {10}, {11}, {12}, {13} ";
                    SqlQuery = string.Format(SqlQuery
                        , IDKontrahenta        // identyfikator klienta na którego naliczane są monity
                        , _JK                // żródłowa księga przeterminowanych zobowiązań    
                        , SqlText(_rokObr)            // rok na ktory są naliczane odsetki
                        , dtpDataMonitu.Value    // data naliczania odsetki
                        , cbUwzglednicDokumenty.SelectedIndex   // uwzględnianie dokumentów (0-wszystkie, 1-tylko zatwierdzone, 2-tylko bez blokad, 3-tylko bez blokad i zatwierdzonych
                        , cbCoAnalizowac.SelectedIndex          // co analizować (0-wszystkie faktury, 1-tylko bieżące, 2-tylko archiwalne)
                        , SqlText(cbTabelaOdsetek.SelectedValue as string)     // kod tabeli odsetek
                        , SqlText(cbTabelaOdsetekU.SelectedValue as string)    // kod tabeli odsetek ustawowych
                        , tbPowyzejKwoty.TextAsDecimal().ToString("F2", CultureInfo.InvariantCulture)        // wysokość kwoty zobowiązania
                        , chZawszeU.Checked ? "1" : "0"     // czy zawsze liczyć odsetki ustawowe
                        , (int)tbPowyzejDni.TextAsInt()     // minimalna liczba dni przeterminowania
                        , dtpOdsetkiOd.Value == null ? "null" : "'" + ((DateTime)dtpOdsetkiOd.Value).ToString("yyyyMMdd") + "'" // data odsetek nie mogą być niższe
                        , dtpDataWOd.Value == null ? "null" : "'" + ((DateTime)dtpDataWOd.Value).ToString("yyyyMMdd") + "'" // odsetki od dnia
                        , dtpDataWDo.Value == null ? "null" : "'" + ((DateTime)dtpDataWDo.Value).ToString("yyyyMMdd") + "'" // odsetki do dnia
                        );
                    dtSql = CommonInfo.OpenSQLDataTable(SqlQuery);
                }
                else
                {
                    // Here an empty combo Text becomes an unquoted null and the currency code and
                    // the all-currencies flag replace the day threshold; no date for interest from
                    // is passed.
                    SqlQuery = @"exec [dbo].[fk_MonitKO_Wyb] {0}, {1}, '{2}', '{3:yyyyMMdd}', {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13} ";
                    SqlQuery = string.Format(SqlQuery
                        , IDKontrahenta        // identyfikator klienta na którego naliczane są monity
                        , _JK                // żródłowa księga przeterminowanych zobowiązań    
                        , SqlText(_rokObr)            // rok na ktory są naliczane odsetki
                        , dtpDataMonitu.Value    // data naliczania odsetki
                        , cbUwzglednicDokumenty.SelectedIndex   // uwzględnianie dokumentów (0-wszystkie, 1-tylko zatwierdzone, 2-tylko bez blokad, 3-tylko bez blokad i zatwierdzonych
                        , cbCoAnalizowac.SelectedIndex          // co analizować (0-wszystkie faktury, 1-tylko bieżące, 2-tylko archiwalne)
                        , cbTabelaOdsetek.Text.Length == 0 ? "null" : "'" + SqlText((string)cbTabelaOdsetek.SelectedValue) + "'"     // kod tabeli odsetek
                        , cbTabelaOdsetekU.Text.Length == 0 ? "null" : "'" + SqlText((string)cbTabelaOdsetekU.SelectedValue) + "'"    // kod tabeli odsetek ustawowych
                        , tbPowyzejKwoty.TextAsDecimal().ToString("F2", CultureInfo.InvariantCulture)        // wysokość kwoty zobowiązania
                        , chZawszeU.Checked    ? "1" : "0"     // czy zawsze liczyć odsetki ustawowe
                        , cbWaluta.Text.Length == 0 ? "null" : "'" + SqlText((string)cbWaluta.SelectedValue) + "'"    //waluta
                        , chWszystkieW.Checked ? 1 : 0 // wszystkie waluty
                        , dtpDataWOd.Value == null ? "null" : "'" + ((DateTime)dtpDataWOd.Value).ToString("yyyyMMdd") + "'" // "data od" wystawienia faktury
                        , dtpDataWDo.Value == null ? "null" : "'" + ((DateTime)dtpDataWDo.Value).ToString("yyyyMMdd") + "'" // "data do" wystawienia faktury
                        );
                    dtSql = CommonInfo.OpenSQLDataTable(SqlQuery);
                    
                }

                // Every row left in #fktMN is flagged V whether or not the calculation returned
                // anything; the save procedure is called only after this update.
                CommonInfo.ExecuteNonQuerySQL("UPDATE #fktMN SET Wsk='V'");
                lblInfo.Text = string.Format("Zapisuję klienta ID={0}", IDKontrahenta);
                Application.DoEvents();
                // Clients whose calculation returns no rows get no save call and no UID; their
                // rows stay in #fktMN, flagged V, when the next client is processed.
                if (dtSql.Rows.Count > 0)
                {
                    if (_typNaliczenia == "N")
                    {
                        // The document key is taken from UID_T in the first returned row; the cast
                        // throws if that value is null.
                        SqlQuery = @"exec [dbo].[fk_Odsetki_Zapis_now] '{0}', {1}, {2}, '{3}', '{4:yyyyMMdd}', '{5}', '{6}', 0, {7}";
                        SqlQuery = string.Format(SqlQuery,
                        ((Guid)dtSql.Rows[0]["UID_T"]).ToString(),
                        IDKontrahenta,        // identyfikator klienta na którego naliczane są monity
                        _JK,              // żródłowa księga przeterminowanych zobowiązań    
                        SqlText(_rokObr),          // rok na ktory są naliczane odsetki
                        dtpDataMonitu.Value,  // data naliczania odsetki
                        SqlText(cbTabelaOdsetek.SelectedValue as string),     // kod tabeli odsetek
                        SqlText(cbTabelaOdsetekU.SelectedValue as string),    // kod tabeli odsetek ustawowych
                        dtpOdsetkiOd.Value == null ? "null" : "'" + ((DateTime)dtpOdsetkiOd.Value).ToString("yyyyMMdd") + "'" // data odsetek
                        );
                    }
                    else
                    {
                        // Null handling matches the fk_MonitKO_Wyb call above, so both procedures
                        // of this family see the same table and currency arguments.
                        SqlQuery = @"exec [dbo].[fk_MonitKO_Zapis] '{0}', {1}, {2}, '{3}', '{4:yyyyMMdd}', {5}, {6}, 0, {7}, {8}";
                        SqlQuery = string.Format(SqlQuery,
                        ((Guid)dtSql.Rows[0]["UID_T"]).ToString(),
                        IDKontrahenta,        // identyfikator klienta na którego naliczane są monity
                        _JK,              // żródłowa księga przeterminowanych zobowiązań    
                        SqlText(_rokObr),          // rok na ktory są naliczane odsetki
                        dtpDataMonitu.Value,  // data naliczania odsetki
                        cbTabelaOdsetek.Text.Length == 0 ? "null" : "'" + SqlText((string)cbTabelaOdsetek.SelectedValue) + "'",     // kod tabeli odsetek
                        cbTabelaOdsetekU.Text.Length == 0 ? "null" : "'" + SqlText((string)cbTabelaOdsetekU.SelectedValue) + "'",    // kod tabeli odsetek ustawowych
                        cbWaluta.Text.Length == 0 ? "null" : "'" + SqlText((string)cbWaluta.SelectedValue) + "'", //waluta
                        chWszystkieW.Checked ? 1 : 0// wszystkie waluty
                        );
                    }         
                    CommonInfo.ExecuteNonQuerySQL(SqlQuery);
                    // Clearing after each saved client makes the next client's calculation start
                    // from an empty table.
                    CommonInfo.ExecuteNonQuerySQL("DELETE FROM #fktMN");
                    DataRow dr = dtListaMonitow.NewRow();
                    // The same UID_T that was passed to the save procedure is recorded, so
                    // ListaPozycji lists exactly the documents saved in this run.
                    dr["UID"] = (Guid)dtSql.Rows[0]["UID_T"];
                    dtListaMonitow.Rows.Add(dr);
                }
                pbProgress.Increment(1);
            }
            // Closing also raises FormClosed, which stores the chosen settings even after a
            // successful run.
            Close();
        }
        //---------------------------------------------------------------------
        private void WyszukajKlienta()
        {
            // The using block disposes the search dialog once a selection is read or cancelled.
            using (F_SearchForm f = new F_SearchForm())
            {
                f.KeyField = "IDOdbiorcy";
                f.KeyFieldVisble = true;
                f.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                f.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                f.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                f.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                f.DefaultField = "Nazwa";
                string whereStr = string.Empty;
                // Limits the search to rows with Rodzaj F that are their own payer or have no
                // payer set; the trailing AND joins the condition to the search filter inserted
                // for the <SearchFields> placeholder.
                whereStr = "Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND";
                f.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblKlienci WHERE {0} <SearchFields>", whereStr);
                f.ConnectionString = CommonInfo.ConnectionString;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Picked IDs are appended as a comma list, e.g. 12 then picking 40 gives
                    // 12,40; the first pick adds no leading comma.
                    tbKlienci.Text += (tbKlienci.TextLength > 0 ? "," : string.Empty) + Convert.ToInt32(f.KeyValue);
                    tbKlienci.Focus();
                }
            }
        }
        //---------------------------------------------------------------------
        private void WyszukajKonto()
        {
            using (F_SearchForm f = new F_SearchForm())
            {
                f.KeyField = "Konto";
                f.KeyFieldVisble = true;
                f.Fields4Filter = new string[] { "Konto", "Nazwa" };
                f.Fields4FilterType = new string[] { "S", "S" };
                f.FieldsNames = new string[] { "Konto", "Nazwa" };
                f.DefaultField = "Konto";
                // Only accounts with Wprow=1 in the current ledger and financial year are listed.
                f.SearchQuery = string.Format("select <DisplayFields>  from fktPlanKont WHERE Wprow=1 and JK={0} AND RokObr='{1}' <SearchFields>", _JK, SqlText(_rokObr));
                f.ConnectionString = CommonInfo.ConnectionString;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // A picked account replaces the whole mask rather than being appended; a
                    // non-string key gives an empty mask.
                    tbMaskaKonta.Text = f.KeyValue as string ?? string.Empty;
                    tbMaskaKonta.Focus();
                }
            }
        }
        //---------------------------------------------------------------------
        #region Zdarzenia formularza

        // Loading
        private void F_Monity_AddAutoFK_Load(object sender, EventArgs e)
        {
            // Replaces the store created in the constructor with a new one for the same form name.
            frmSetting = new FormSettingStore(base.Name);
        }
        //---------------------------------------------------------------------
        // Shown
        private void F_Monity_AddAutoFK_Shown(object sender, EventArgs e)
        {
            // The default date is today with no time part; the two invoice-date filters start
            // empty (shown as "-").
            dtpDataMonitu.Value = DateTime.Now.Date;
            dtpDataWOd.Value = null;
            dtpDataWDo.Value = null;
            // ustawienie daty monitu w granicy okresu ksiegowego (jezeli ma byc podana rozna od bieżącej)
            DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd,DataDo,Symbol FROM tblOkresySpraw  WHERE Symbol='{0}'", SqlText(_rokObr)));
            if (dt.Rows.Count != 0)
            {
                // The value is clamped before the limits are set, e.g. with today after DataDo the
                // date becomes DataDo. The casts require DataOd and DataDo to be non-null.
                if ((DateTime)dtpDataMonitu.Value < (DateTime)dt.Rows[0]["DataOd"])
                {
                    dtpDataMonitu.Value = (DateTime)dt.Rows[0]["DataOd"];
                }
                if ((DateTime)dtpDataMonitu.Value > (DateTime)dt.Rows[0]["DataDo"])
                {
                    dtpDataMonitu.Value = (DateTime)dt.Rows[0]["DataDo"];
                }
                dtpDataMonitu.MinDate = (DateTime)dt.Rows[0]["DataOd"];
                dtpDataMonitu.MaxDate = (DateTime)dt.Rows[0]["DataDo"];
            }
            // The overdue-days field and its labels are shown only for "N".
            lblPowyzejDni.Visible = _typNaliczenia == "N";
            tbPowyzejDni.Visible = lblPowyzejDni.Visible;
            lblPowyzejDni_Dni.Visible = lblPowyzejDni.Visible;
            // Defaults when nothing is stored: client type index 1, the two other combos index 0.
            int i = frmSetting.GetSettingValue("TypKlientow", "1").ParseOrDefault<int>();
            cbTypKlientow.SelectedIndex = i;
            i = frmSetting.GetSettingValue("CoAnalizowac", "0").ParseOrDefault<int>();
            cbCoAnalizowac.SelectedIndex = i;
            i = frmSetting.GetSettingValue("UwzglednicDokumenty", "0").ParseOrDefault<int>();
            cbUwzglednicDokumenty.SelectedIndex = i;
            dtpOdsetkiOd.Value = null;

            // Napis joins symbol and name for display while Symbol is the value sent to the
            // procedures; a null Nazwa shows as an empty string after the dash.
            dtTabelaOds = CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+IsNull(Nazwa,''),Symbol, Nazwa from fksTabOdsWykaz ORDER BY Nazwa");
            cbTabelaOdsetek.DisplayMember = "Napis";
            cbTabelaOdsetek.ValueMember = "Symbol";
            cbTabelaOdsetek.DataSource = dtTabelaOds;
            string ss = string.Empty;
            ss = frmSetting.GetSettingValue(this, "TabOds", string.Empty);
            if (ss != string.Empty)
            {
                cbTabelaOdsetek.SelectedValue = ss;
            }
            // Also covers a stored symbol that is no longer in the list, since SelectedItem then
            // stays null; with an empty list no table is selected.
            if (cbTabelaOdsetek.SelectedItem == null) // jezeli zaden nie zostal odczytany z ini, to wybierz np. pierwszy dostepny
            {
                if (dtTabelaOds.Rows.Count > 0)
                {
                    cbTabelaOdsetek.SelectedValue = dtTabelaOds.Rows[0]["Symbol"];
                }
            }

            // A separate DataTable instance for the second combo keeps the two selections
            // independent, because controls bound to the same list share one position in a form's
            // binding context.
            dtTabelaOdsU = CommonInfo.OpenSQLDataTable("select Napis=Symbol+' - '+IsNull(Nazwa,''),Symbol, Nazwa from fksTabOdsWykaz ORDER BY Nazwa");
            cbTabelaOdsetekU.DisplayMember = "Napis";
            cbTabelaOdsetekU.ValueMember = "Symbol";
            cbTabelaOdsetekU.DataSource = dtTabelaOdsU;
            cbTabelaOdsetekU.SelectedItem = null; // jezeli zaden nie zostal odczytany z ini, to nie wybieraj zadnego
            ss = string.Empty;
            // The stored statutory-table symbol is only checked for being non-empty, to decide
            // whether to restore the always-statutory checkbox; the combo itself stays unselected.
            ss = frmSetting.GetSettingValue(this, "TabOdsU", string.Empty);
            if (ss != string.Empty)
            {
                i = frmSetting.GetSettingValue("ZawszeU", "0").ParseOrDefault<int>();
                if (i == 1)
                {
                    chZawszeU.Checked = true;
                }
            }

            // The currency controls apply only to the fk_MonitKO_* path, so for "N" they are
            // hidden and tslWaluta is not loaded.
            if (_typNaliczenia == "N")
            {
                lWaluta.Visible = false;
                cbWaluta.Visible = false;
                chWszystkieW.Visible = false;
            }
            else
            {
                dtWaluta = CommonInfo.OpenSQLDataTable("SELECT *  FROM tslWaluta ORDER BY IDWaluty");
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
                cbWaluta.DataSource = dtWaluta;
                // No currency is preselected, so its empty Text sends null unless the user picks
                // one.
                cbWaluta.SelectedItem = null;
            }

            if (_IDKontr > -1)
            {
                tbKlienci.Text = _IDKontr.ToString();
            }
        }
        //---------------------------------------------------------------------
        // keyDown
        private void F_Monity_AddAutoFK_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so this handler sees keys before the focused control.
            e.Handled = false;
            AcceleratorKey acck = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acck))
            {
                // Only the three listed actions are handled; any other key found in the table is
                // still marked handled below without doing anything.
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveData();
                        break;
                    // Search opens the dialog matching the focused field and does nothing
                    // elsewhere.
                    case Accelerators.Search:
                        if (tbKlienci.Focused)
                        {
                            WyszukajKlienta();
                        }
                        else if (tbMaskaKonta.Focused)
                        {
                            WyszukajKonto();
                        }
                        break;
                }
                // Marking the key handled keeps mapped shortcuts from reaching the focused
                // control.
                e.Handled = true;
            }
        }
        //---------------------------------------------------------------------
        // Zapisz
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        //---------------------------------------------------------------------
        // Zakoncz
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        //---------------------------------------------------------------------
        // wyszukiwanie konta
        private void btnMaskaKonta_Click(object sender, EventArgs e)
        {
            WyszukajKonto();
        }
        //---------------------------------------------------------------------
        // wyszukiwanie klienta
        private void btnKlienci_Click(object sender, EventArgs e)
        {
            WyszukajKlienta();
        }
        //---------------------------------------------------------------------
        // Delete
        private void cbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Clearing the selection empties the combo Text, so the procedures receive null
                // for the currency again.
                cbWaluta.SelectedItem = null;
            }
        }
        //---------------------------------------------------------------------
        // close
        private void F_Monity_AddAutoFK_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A null selection is stored as an empty string, which the Shown handler reads as no
            // stored table.
            if (cbTabelaOdsetek.SelectedValue != null)
            {
                frmSetting.SetSettingValue(this, "TabOds", (string)cbTabelaOdsetek.SelectedValue);
            }
            else
            {
                frmSetting.SetSettingValue(this, "TabOds", string.Empty);
            }
            if (cbTabelaOdsetekU.SelectedValue != null)
            {
                frmSetting.SetSettingValue(this, "TabOdsU", (string)cbTabelaOdsetekU.SelectedValue);
            }
            else
            {
                frmSetting.SetSettingValue(this, "TabOdsU", string.Empty);
            }
            // The index values written here are read back by the Shown handler on the next
            // opening.
            frmSetting.SetSettingValue(this, "ZawszeU", chZawszeU.Checked ? "1" : "0");
            frmSetting.SetSettingValue(this, "TypKlientow", Convert.ToString(cbTypKlientow.SelectedIndex));
            frmSetting.SetSettingValue(this, "CoAnalizowac", Convert.ToString(cbCoAnalizowac.SelectedIndex));
            frmSetting.SetSettingValue(this, "UwzglednicDokumenty", Convert.ToString(cbUwzglednicDokumenty.SelectedIndex));
        }
        //---------------------------------------------------------------------
        #endregion
    }
}
