/*
 * Shows the ledger lines (dekrety) posted to one account and to every account whose number starts
 * with it, for a chosen unit (JK) and year (_RokObr), with running Wn/Ma totals and balance.
 * LoadData runs one parameterised query, scoped by unit, year and account prefix, into a fresh
 * DataTable behind a fresh BindingSource. Narrowing by period and approval is done client-side:
 * FiltrW builds a built-in filter and FilterIt adds a user filter, and both are combined into
 * bs.Filter. WyliczSalda then sums the rows the grid shows. Reloading is needed only when the
 * unit, year or account changes; other changes only touch the filter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Linq;
using Microsoft.Data.SqlClient;
using lanroVio;
using System.Threading;
using gnCommonControls;
using FastReport;
using System.ComponentModel.Design;

namespace SYRORIX
{
    public partial class F_ZapisyKonta : Form
    {
        /// <summary>
        /// Per-form settings store keyed by the form Name; holds the hidden-column list, the
        /// remembered filter field and whatever ApplySettings/SaveSettings persist.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Period list behind cbOkres, built in Okresy; it holds both reporting periods and yearly
        /// entries prefixed with "     rok: ".
        /// </summary>
        DataTable dtOkres;
        /// <summary>
        /// Unit list behind cbJedn, including the Sekretariat flag that cmsOpcje_Opening reads.
        /// </summary>
        DataTable dtJedn;
        /// <summary>
        /// Replaced by a new instance on every LoadData, so any code holding the old reference
        /// (grid, navigator) must be rebound, which LoadData does.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Result of the last LoadData query; also replaced on each load.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Adapter kept from the last LoadData; it is created on each load.
        /// </summary>
        SqlDataAdapter da;

        //zmienne 
        string _Konto = String.Empty;
        /// <summary>
        /// Defaults to the current context year, but the constructor overwrites it; cbOkres changes
        /// it when the user picks a period from another year.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Current unit; the (Int16) cast in cbJedn_SelectedIndexChanged expects the JK column to
        /// come back as a 16-bit value to match this field.
        /// </summary>
        Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Selected reporting period symbol; empty means the whole year, so FiltrW adds no OkrSpr
        /// condition.
        /// </summary>
        string _Okr = String.Empty;

        Color[] RodzajColor = { Color.White, Color.LemonChiffon, Color.LightCyan };

        /// <summary>
        /// Filter text returned by the filter builder dialog; kept separately so FiltrW can rebuild
        /// the built-in part without losing it.
        /// </summary>
        String filtrUzytkownika = String.Empty;
        /// <summary>
        /// Filter from the approved-only checkbox and the period, rebuilt by FiltrW.
        /// </summary>
        String filtrWbudowany = String.Empty;
        /// <summary>
        /// Names of hidden grid columns, comma- or semicolon-separated, as read from and written to
        /// frmSettings.
        /// </summary>
        string columns2hide = String.Empty;

        private enum PanParamSize
        {
            min = 32, 
            max = 72,
        }

        /// <summary>
        /// Stores the initial account, year, period and unit without loading anything; data is
        /// loaded in the Shown handler once the dictionaries are filled.
        /// </summary>
        public F_ZapisyKonta(string Konto, string Rok, string Okr, Int16 JK)
        {
            InitializeComponent();

            _Konto = Konto;
            _RokObr = Rok;
            _Okr = Okr;
            _JK = JK;

            // The grid is bound to the initial empty BindingSource; LoadData later binds it to a
            // new one.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);


            //wyrównanie kolumn
            dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcBO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcBZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataTabeli.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcArchiwumROR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDostawy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcOEr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrEwid.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRejestr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcPozDziennika.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDKontrahenta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            //zmiana fonta w nagłówku
            dgcNz.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10f, FontStyle.Regular);
            // Every header shares the one Font instance created for dgcNz, at size 10 regular in
            // the grid's font family.
            dgcNrPaczki.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcOpisPaczki.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcBO.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcBZ.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcOkrSpr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcTyp.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNrDow.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNrEwid.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataDow.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataOperacji.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcRejestr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcTresc.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaWn.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaMa.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcIDWaluty.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKurs.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNrTabeli.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataTabeli.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaWnW.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaMaW.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcOE.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcOEr.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcObiekt.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcCecha.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcJM.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcIlosc.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcPozDziennika.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcROR.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcArchiwumROR.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcFaktura.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataWystawienia.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataDostawy.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcSposobZaplaty.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcTerminZaplaty.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcDataZaplaty.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcIDKontrahenta.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKontrahent.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcPracownik.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcUrzad.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNrZlecenia.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKonto.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;

            // Settings must exist before DataGridColumnSelector, which reads the hidden-column
            // list from them.
            frmSettings = new FormSettingStore(Name);

            // Builds the column show/hide menu and applies the saved visibility once, at
            // construction.
            DataGridColumnSelector();
        }

        /// <summary>
        /// Retargets an already open form to another account, year, period and unit; an empty Konto
        /// leaves everything unchanged.
        /// </summary>
        public void Ustaw(string Konto, string Rok, string Okr, Int16 JK)
        {
            if (Konto != String.Empty)
            {
                _Konto = Konto;
                tbKonto.Text = _Konto;
                _JK = JK;
                _RokObr = Rok;
                // Fields are set before the combos so that JestKonto and LoadData below see the
                // new unit and year.
                cbJedn.SelectedValue = _JK;
                // An empty period means the whole year, chosen by the yearly entry whose value is
                // five spaces, "rok: " and the year symbol, matching the text built in Okresy.
                if (Okr == String.Empty)
                {
                    cbOkres.SelectedValue = "     rok: " + Rok;
                    _Okr = String.Empty;
                }
                else
                {
                    cbOkres.SelectedValue = Okr;
                    _Okr = Okr;
                }

                // Loads only when the account exists in the chart for the new unit and year;
                // JestKonto also fills the name labels or clears _Konto on failure.
                if (JestKonto(_Konto))
                {
                    FiltrW();
                    LoadData(Guid.Empty, true);
                }
            }
        }

        /// <summary>
        /// Doubles single quotes for values pasted into SQL strings, e.g. a'b becomes a''b; null
        /// stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        #region FilterIt
        /// <summary>
        /// Opens the filter builder over the result columns, stores the user filter it returns and
        /// combines it with the built-in filter into bs.Filter.
        /// </summary>
        void FilterIt()
        {
            var def = FilterDefinition.Builder()
                .AddString("Nz", "Nz")
                .AddNumber("NrPaczki", "Nr paczki")
                .AddString("OpisPaczki", "Opis paczki")
                .AddString("BO", "BO")
                .AddString("Typ", "Typ")
                .AddString("NrDow", "Nr dowodu")
                .AddNumber("NrEwid", "Nr ewid.")
                .AddDate("DataDow", "Data dowodu")
                .AddDate("DataOperacji", "Data operacji")
                .AddDate("DataKs", "Data księgowania")
                .AddNumber("Rejestr", "Rejestr")
                .AddString("Tresc", "Tresc")
                .AddNumber("KwotaWn", "KwotaWn")
                .AddNumber("KwotaMa", "KwotaMa")
                .AddString("IDWaluty", "IDWaluty")
                .AddNumber("Kurs", "Kurs")
                .AddString("NrTabeli", "NrTabeli")
                .AddDate("DataTabeli", "DataTabeli")
                .AddNumber("KwotaWnW", "KwotaWnW")
                .AddNumber("KwotaMaW", "KwotaMaW")
                .AddString("OE", "OE")
                .AddString("OEr", "..")
                .AddString("Obiekt", "Obiekt")
                .AddString("Cecha", "Cecha")
                .AddString("Jm", "Jm")
                .AddNumber("Ilosc", "Ilosc")
                .AddNumber("PozDziennika", "PozDziennika")
                .AddString("ROR", "ROR")
                .AddString("ArchiwumROR", "ArchiwumROR")
                .AddString("Faktura", "Faktura")
                .AddDate("DataWystawienia", "DataWystawienia")
                .AddDate("DataDostawy", "DataDostawy")
                .AddString("SposobZaplaty", "SposobZaplaty")
                .AddDate("TerminZaplaty", "TerminZaplaty")
                .AddDate("DataZaplaty", "DataZaplaty")
                .AddNumber("IDKontrahenta", "IDKontrhenta")
                .AddString("Kontrahent", "Kontrahent")
                .AddString("Pracownik", "Pracownik")
                .AddString("Urzad", "Urzad")
                .AddString("NrZlcenia", "NrZlcenia");
            // The builder is given the column definitions; the first argument of each Add call is
            // the DataTable column name and the second its caption.
            F_FilterBuilderForm FB = new F_FilterBuilderForm((FilterDefinition[])def);
            //Pomaga w znalezieniu pamiętanego pola
            string loadedDefaultField = frmSettings.GetSettingValue("PoleFiltru", "Nazwa");
            // The last field used for filtering is restored from settings, defaulting to "Nazwa".
            FB.DefaultField = loadedDefaultField;
            FB.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            FB.ShowDialog();
            //Zapamiętuje w ustawieniach nowe domyślne pole, jeśli takowe zostało wybrane
            if (loadedDefaultField != FB.DefaultField)
            {
                frmSettings.SetSettingValue("PoleFiltru", FB.DefaultField);
            }
            //Zapamiętuje w ustawieniach nowe domyślne pole, jeśli takowe zostało wybrane - koniec
            filtrUzytkownika = FB.GetFiter();
            FB.Dispose();
            // Combination of the two filters, e.g. built-in "Nz<>'*'" and user "Typ='X'" give
            // "Nz<>'*' AND Typ='X'"; if only one is set it is used alone, and if both are empty
            // the filter is cleared.
            if (filtrWbudowany != String.Empty && filtrUzytkownika == String.Empty)
                bs.Filter = filtrWbudowany;
            else if (filtrWbudowany == String.Empty && filtrUzytkownika != String.Empty)
                bs.Filter = filtrUzytkownika;
            else if (filtrWbudowany != String.Empty && filtrUzytkownika != String.Empty)
                bs.Filter = filtrWbudowany + " AND " + filtrUzytkownika;
            else
                bs.Filter = String.Empty;
            // The toolbar button shows as pressed whenever any filter is active.
            btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
            // Totals are recomputed because the set of visible rows has changed.
            WyliczSalda();
        }
        #endregion

        #region RefreshIt
        /// <summary>
        /// Reloads the current account, keeping the active filter; without a chosen account it does
        /// nothing.
        /// </summary>
        void RefreshIt(string UIDk)
        {
            if (_Konto != String.Empty)
            {
                LoadData(Guid.Empty, true);
            }
        }
        #endregion 

        #region LoadData
        /// <summary>
        /// Reruns the query for _JK, _RokObr and _Konto into a new table, rebinds grid and
        /// navigator, restores the previous sort and, if withFilter, the previous filter, moves to
        /// the row with UID equal to UIDk when given and found, then recomputes totals.
        /// </summary>
        public void LoadData(Guid UIDk, bool withFilter)
        {
            // Sort column and direction are captured before the rebind, which would otherwise lose
            // them.
            DataGridViewColumn dgc = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder srtOrder = dgMain.SortOrder;
            string tempfiltr = string.Empty;
            // The filter is taken from the old binding source; callers that change the built-in
            // filter first (FiltrW, then LoadData) rely on this to carry it into the new one.
            if (withFilter) tempfiltr = bs?.Filter ?? String.Empty;

            // The grid is hidden and a progress window shown; DoEvents lets it paint before the
            // blocking query.
            dgMain.Visible = false;
            F_ProgressForm frmProgress = new F_ProgressForm();
            frmProgress.InfoMsg = "Ładuję dane..";
            frmProgress.HideProgressBar = true;
            frmProgress.Show();
            Application.DoEvents();

            // Fresh objects so the new data never mixes with the previous account's rows.
            bs = new BindingSource();
            dt = new DataTable();
            lKonto.Text = "konto: " + _Konto;
            try
            {
                // Strona 1 puts the amount in the Wn column and 0 in Ma, the other side being
                // NULL; Nz is '*' for unapproved packages (no DataZatw), and OEr is '+' when the
                // line has OE or feature breakdown rows in fktRozks_JN_OE.
                using (SqlCommand cmd = new SqlCommand(
                    @"SELECT  Nz = CASE WHEN (p.DataZatw IS NULL) THEN '*' ELSE ' ' END, 
                p.NrPaczki,BO = CASE WHEN (IsNull(p.BO,0)=1) THEN 'V' ELSE ' ' END, BZ = CASE WHEN (IsNull(p.BZ,0)=1) THEN 'V' ELSE ' ' END, 
                p.OkrSpr, OpisPaczki=p.Opis,
		        d.Typ, d.DataDow, d.NrDow, d.NrEwid, d.DataOperacji, d.DataDow,d.DataKs,Rejestr=r.NRej,
		        ds.Tresc,
		        KwotaWn = CASE WHEN ds.Strona =1 THEN ds.Kwota ELSE Null END,
		        KwotaMa = CASE WHEN ds.Strona =0 THEN ds.Kwota ELSE Null END,
		        w.IDWaluty, w.Kurs, w.NrTabeli,DataTabeli=w.Dzien,
		        KwotaWnW = CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END,
	 	        KwotaMaW= CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END, 
		        ds.OE,OEr=CASE WHEN IsNull(jo.iOE,0)>0 THEN '+' ELSE '' END,
		        Obiekt=jc.Symbol,jc.Cecha,jc.Jm,ds.Ilosc,
		        ds.PozDziennika,ds.ROR,ArchiwumROR=CASE WHEN IsNull(ArchROR,0)=1 THEN 'V' ELSE ' ' END,
		        ds.Faktura,ds.DataWystawienia, DataDostawy=IsNull(ds.DataSprzedazy,ds.DataWplywu),
		        ds.SposobZaplaty,ds.TerminZaplaty,ds.DataZaplaty,
		        ds.IDKontrahenta,Kontrahent=kl.Nazwa_Firmy,Pracownik=pr.Nazwisko+' '+IsNull(pr.Imie,'')+' '+Isnull(pr.ImieDrugie,''),
		        Urzad=u.Nazwa,ds.NrZlecenia,
		        k.Konto, k.Nazwa,
		        ds.UID, ds.UID_fktDowodyKs,UIDp=p.UID, r.IDsekr
            FROM fktPaczki  p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            INNER JOIN 
            (SELECT * FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr)
            AND  (substring(Konto,1,len(@Konto)) = @Konto)) k ON ds.UID_fktPlanKont = k.UID
            LEFT OUTER JOIN fktRejestr r ON d.UID_fktRejestr=r.UID
            LEFT OUTER JOIN tblKlienci kl ON ds.IDKontrahenta=kl.IDOdbiorcy
            LEFT OUTER JOIN tblPracownicy pr ON ds.UID_TblPracownicy=pr.UID
            LEFT OUTER JOIN fksUrzedyWykaz u ON ds.IDUrzedu=u.ID
            LEFT OUTER  JOIN tslKursyWalut w ON ds.WskWaluty = w.ID
            LEFT OUTER JOIN fksJNCecha jc ON ds.UID_fksJNCecha=jc.UID
            LEFT OUTER JOIN 
            (SELECT UID_fktDowodyKsSzcz,
            iOE=SUM(CASE WHEN (OE Is Not Null)  THEN 1 WHEN (UID_fksJNCecha Is Not Null) THEN 1  ELSE 0 END)
            FROM fktRozks_JN_OE GROUP BY UID_fktDowodyKsSzcz) jo ON ds.UID=jo.UID_fktDowodyKsSzcz
            WHERE (p.JK=@JK) ORDER BY d.DataKs, d.NrEwid",
                CommonInfo.Conn))
                {
                    // Parameters keep the account prefix test in SQL: @Konto "201" matches
                    // accounts "201" and "201-01" because the first len(@Konto) characters are
                    // compared.
                    cmd.Parameters.AddWithValue("@JK", _JK);
                    cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? String.Empty);
                    cmd.Parameters.AddWithValue("@Konto", _Konto ?? String.Empty);
                    da = new SqlDataAdapter(cmd);
                    // AddWithKey brings primary key information into the table schema along with
                    // the columns.
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    da.Fill(dt);
                    bs.DataSource = dt;
                }

            }
            catch (SqlException se)
            {
                // On a query error the message is shown and the method carries on, so the form is
                // rebound to an empty binding source.
                MessageBox.Show(se.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            frmProgress.Close();
            Enabled = true;
            // The filter is applied to the new source before it is bound, so the grid appears
            // already filtered.
            if (!string.IsNullOrEmpty(tempfiltr)) bs.Filter = tempfiltr;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            // Re-sorting uses the column object saved above; columns are not regenerated, so it is
            // still part of dgMain.
            if (dgc != null) dgMain.Sort(dgc, (srtOrder == System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending);
            // Find returns -1 when the UID is not among the rows; the position then stays on the
            // first row.
            if (UIDk != Guid.Empty)
            {
                int idx = bs.Find("UID", UIDk);
                if (idx >= 0)
                    bs.Position = idx;
            }
            btnFilter.Checked = !String.IsNullOrEmpty(tempfiltr);
            if (dgMain.Rows.Count > 0) dgMain.Focus();

            // Totals must follow the load because they are read from the bound grid rows.
            WyliczSalda();
        }
        #endregion

        #region Save() - zamknięcie okna
        /// <summary>
        /// Closes the OE detail window opened from this form's OEr column; called when this form
        /// closes.
        /// </summary>
        public static void Save()
        {
            Form fOE = CommonInfo.FindFormOpen("F_DekretOE");
            if (fOE != null) fOE.Close();
        }

        #endregion

        #region WyliczSalda()
        /// <summary>
        /// Sums KwotaWn and KwotaMa over the rows the grid shows, so filtered-out rows are
        /// excluded; e.g. rows Wn 100.00, Ma 40.00, Wn 20.00 give Wn 120.00, Ma 40.00 and balance
        /// 80.00.
        /// </summary>
        private void WyliczSalda()
        {
            Decimal sumaWn = Decimal.Zero, sumaMa = Decimal.Zero;
            // Rows without a bound item are skipped.
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                if (dgMain.Rows[i].DataBoundItem != null)
                {
                    DataRowView dr = (DataRowView)dgMain.Rows[i].DataBoundItem;
                    // NULL means the amount is on the other side, so it is skipped rather than
                    // counted as zero.
                    if (dr["KwotaWn"]!=DBNull.Value) sumaWn += (Decimal)dr["KwotaWn"];
                    if (dr["KwotaMa"]!=DBNull.Value) sumaMa += (Decimal)dr["KwotaMa"];
                }
            }

            tbSumaWn.Text = sumaWn.ToString("N2");
            tbSumaMa.Text = sumaMa.ToString("N2");
            // Balance is Wn minus Ma, negative when Ma is larger.
            tbSaldoWnMa.Text = (sumaWn - sumaMa).ToString("N2");
        }
        #endregion

        /// <summary>
        /// Fills the column show/hide drop-down with one checkable item per column in the display
        /// list and applies the saved hidden set; columns not in that list, such as dgcOEr, are not
        /// affected.
        /// </summary>
        private void DataGridColumnSelector()
        {
            // Columns hidden by default when no setting is stored yet.
            StringBuilder sbinitDataColString = new StringBuilder();
            sbinitDataColString.AppendLine("dgcOpisPaczki");
            sbinitDataColString.AppendLine("dgcDataOperacji");
            sbinitDataColString.AppendLine("dgcNrEwid");
            sbinitDataColString.AppendLine("dgcRejestr");
            sbinitDataColString.AppendLine("dgcNrTabeli");
            sbinitDataColString.AppendLine("dgcDataTabeli");
            sbinitDataColString.AppendLine("dgcPozDziennika");
            sbinitDataColString.AppendLine("dgcROR");
            sbinitDataColString.AppendLine("dgcArchiwumROR");
            // Columns offered in the menu, in menu order; names must match grid column names,
            // since dgMain.Columns[name] is looked up for each.
            StringBuilder sbInitDisplayCol = new StringBuilder();
            sbInitDisplayCol.AppendLine("dgcNz");
            sbInitDisplayCol.AppendLine("dgcNrPaczki");
            sbInitDisplayCol.AppendLine("dgcOpisPaczki");
            sbInitDisplayCol.AppendLine("dgcBO");
            sbInitDisplayCol.AppendLine("dgcBZ");
            sbInitDisplayCol.AppendLine("dgcOkrSpr");
            sbInitDisplayCol.AppendLine("dgcTyp");
            sbInitDisplayCol.AppendLine("dgcNrDow");
            sbInitDisplayCol.AppendLine("dgcNrEwid");
            sbInitDisplayCol.AppendLine("dgcDataDow");
            sbInitDisplayCol.AppendLine("dgcDataOperacji");
            sbInitDisplayCol.AppendLine("dgcDataKs");
            sbInitDisplayCol.AppendLine("dgcRejestr");
            sbInitDisplayCol.AppendLine("dgcTresc");
            sbInitDisplayCol.AppendLine("dgcKwotaWn");
            sbInitDisplayCol.AppendLine("dgcKwotaMa");
            sbInitDisplayCol.AppendLine("dgcIDWaluty");
            sbInitDisplayCol.AppendLine("dgcKurs");
            sbInitDisplayCol.AppendLine("dgcNrTabeli");
            sbInitDisplayCol.AppendLine("dgcDataTabeli");
            sbInitDisplayCol.AppendLine("dgcKwotaWnW");
            sbInitDisplayCol.AppendLine("dgcKwotaMaW");
            sbInitDisplayCol.AppendLine("dgcOE");
            sbInitDisplayCol.AppendLine("dgcObiekt");
            sbInitDisplayCol.AppendLine("dgcCecha");
            sbInitDisplayCol.AppendLine("dgcJM");
            sbInitDisplayCol.AppendLine("dgcIlosc");
            sbInitDisplayCol.AppendLine("dgcPozDziennika");
            sbInitDisplayCol.AppendLine("dgcROR");
            sbInitDisplayCol.AppendLine("dgcArchiwumROR");
            sbInitDisplayCol.AppendLine("dgcFaktura");
            sbInitDisplayCol.AppendLine("dgcDataWystawienia");
            sbInitDisplayCol.AppendLine("dgcDataDostawy");
            sbInitDisplayCol.AppendLine("dgcSposobZaplaty");
            sbInitDisplayCol.AppendLine("dgcTerminZaplaty");
            sbInitDisplayCol.AppendLine("dgcDataZaplaty");
            sbInitDisplayCol.AppendLine("dgcIDKontrahenta");
            sbInitDisplayCol.AppendLine("dgcKontrahent");
            sbInitDisplayCol.AppendLine("dgcPracownik");
            sbInitDisplayCol.AppendLine("dgcUrzad");
            sbInitDisplayCol.AppendLine("dgcNrZlecenia");
            sbInitDisplayCol.AppendLine("dgcKonto");
            sbInitDisplayCol.AppendLine("dgcNazwa");
            // The default list is joined with commas, while tsmItm_Click stores semicolons, so
            // both separators are accepted when splitting.
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide",
                sbinitDataColString.ToString().Replace(Environment.NewLine, ","));
            // Empty entries are dropped, so a trailing ";" from the stored value adds no empty
            // name.
            string[] hiddenColumnNames = (columns2hide ?? String.Empty)
                .Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            string[] columnNameArr = sbInitDisplayCol.ToString().Replace(Environment.NewLine, ",")
                .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < columnNameArr.Length; i++)
            {
                ToolStripMenuItem tsmItm = new ToolStripMenuItem();
                tsmItm.Name = "dgmitm" + columnNameArr[i];
                tsmItm.Tag = columnNameArr[i];
                tsmItm.Text = dgMain.Columns[columnNameArr[i]].HeaderText;
                tsmItm.CheckOnClick = true;
                // Item check state and column visibility are set together so the menu and grid
                // start in step.
                if (Array.IndexOf(hiddenColumnNames, columnNameArr[i]) >= 0)
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[columnNameArr[i]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[columnNameArr[i]].Visible = true;
                }
                // The Tag holds the column name that tsmItm_Click uses to find the column.
                tsmItm.Click += new EventHandler(tsmItm_Click);
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }

        /// <summary>
        /// Applies the clicked item's new check state to its column, then rebuilds the hidden list
        /// from every unchecked item and saves it, e.g. "dgcROR;dgcKurs;".
        /// </summary>
        private void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            StringBuilder sbTempColToHide = new StringBuilder();
            // Each item added in DataGridColumnSelector is a ToolStripMenuItem, so the foreach
            // cast holds for this drop-down.
            foreach (ToolStripMenuItem item in btnGridSetting.DropDownItems)
            {
                if (!item.Checked)
                {
                    sbTempColToHide.Append((string)item.Tag + ";");
                }

            }
            columns2hide = sbTempColToHide.ToString();
            // Saved at once, so the choice survives even if the form is not closed normally.
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }


        #region Akcje w oknie

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid's contents with fixed option flags.
            CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt(string.Empty);
        }

        #endregion

        #region Dictionaries
        private void F_Kartoteka_Load(object sender, EventArgs e)
        {
            // Only resets the built-in filter; the combos are filled later in the Shown handler.
            OpenDictionaries();
        }

        /// <summary>
        /// Fills the period and unit combos; called from the Shown handler before the period and
        /// account are applied.
        /// </summary>
        public void Okresy()
        {
            dtOkres = new DataTable();
            // Reporting periods and yearly periods are merged into one list, the yearly symbols
            // prefixed with five spaces and "rok: " so code elsewhere can tell them apart by that
            // prefix.
            dtOkres = CommonInfo.OpenSQLDataTable(@"SELECT Symbol,DataOd,DataDo FROM fksOkresySpraw
                    UNION ALL
                    SELECT Symbol = '     rok: ' + Symbol, DataOd, DataDo FROM tblOkresySpraw
                    ORDER BY DataOd DESC, DataDo");
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new String[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            // This value has no leading spaces; the Shown handler sets the selection again right
            // after with the full prefixed value.
            cbOkres.SelectedValue = "rok: " + _RokObr;


            dtJedn = new DataTable();
            string sqlquery = "SELECT ";

            // A user login sees only units for which its access record for this module has Dostep
            // equal to 1; other login types see all units.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sqlquery +=
                String.Format(
                    @" MA.JK,MA.Nazwa, MA.Sekretariat FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK",
                    SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            }
            else
                sqlquery += " JK,Nazwa, Sekretariat FROM fksJednKalk ORDER BY Nazwa,JK";

            // The unit list includes Sekretariat, used to enable the attached-documents menu item.
            dtJedn = CommonInfo.OpenSQLDataTable(sqlquery);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new String[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Selects the unit given to the form; JK values are Int16 to match _JK.
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Clears the built-in filter on the initial, still empty binding source.
        /// </summary>
        public void OpenDictionaries()
        {
            filtrWbudowany = "";
            bs.Filter = filtrWbudowany;
        }

        #endregion

        #region Zdarzenia formularza
        /// <summary>
        /// Closes the dependent OE window and stores the form settings, including layout applied in
        /// the Shown handler.
        /// </summary>
        private void F_Kartoteka_FormClosed(object sender, FormClosedEventArgs e)
        {
            Save();
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Applies stored settings, fills the combos, selects the period or year entry and, if an
        /// account was given, loads its lines with the built-in filter.
        /// </summary>
        private void F_Kartoteka_Shown(object sender, EventArgs e)
        {
            // Settings are applied before the combos are filled, and the column visibility was
            // already set in the constructor.
            frmSettings.ApplySettings(this);
            Okresy();
            // The combo is set in code, so its SelectedIndexChanged handler does nothing here
            // because the combo is not focused.
            if (_Okr == String.Empty)
                cbOkres.SelectedValue = "     rok: " + _RokObr;
            else
                cbOkres.SelectedValue = _Okr;
            // FiltrW runs before LoadData so the new period filter is carried into the reloaded
            // binding source.
            if (_Konto != String.Empty)
            {
                tbKonto.Text = _Konto;
                FiltrW();
                LoadData(Guid.Empty, true);
            }
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before its controls; mapped accelerators for
        /// exit, filter and refresh are handled and marked handled, and Escape closes the form.
        /// </summary>
        private void F_Kartoteka_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // Only keys registered in the shared accelerator table are treated as accelerators;
            // mapped but unlisted actions fall to default and are still marked handled.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)(Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt(String.Empty);
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private void F_Kartoteka_Activated(object sender, EventArgs e)
        {
        }

        #region Top Panel
        /// <summary>
        /// Toggling approved-only only rebuilds the filter; the rows already loaded include
        /// unapproved ones.
        /// </summary>
        private void xZatw_CheckedChanged(object sender, EventArgs e)
        {
            FiltrW();
        }
        #endregion
        #endregion

        /// <summary>
        /// When the user picks an entry, works out its period and year, rebuilds the filter and
        /// reloads only if the year changed, since the query is scoped to one year while the period
        /// is filtered client-side.
        /// </summary>
        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The focus check ignores selection changes made in code by Okresy, Ustaw and the
            // Shown handler.
            if (cbOkres.Focused)
            {
                string rok = String.Empty;
                string okr = String.Empty;
                string cbText = (string)cbOkres.SelectedValue;

                // For a yearly entry the year symbol follows the ten-character prefix (five
                // spaces, "rok:", a space), e.g. "     rok: ABC" gives "ABC", and the period is
                // empty so the whole year is shown.
                if (cbText.StartsWith("     rok:", StringComparison.Ordinal))
                {
                    rok = cbText.Substring(10);
                }
                else
                {
                    okr = cbText;
                    // For a reporting period, the year is the yearly period whose date range
                    // contains the period's end date.
                    DataTable dt = CommonInfo.OpenSQLDataTable(String.Format(
                    @"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol='{0}'", SqlText(okr)));
                    if (dt.Rows.Count != 0)
                    {
                        rok = (string)(dt.Rows[0]["Symbol"]);
                    }
                    else
                    {
                        // If no year covers the period, the previous period and year are kept and
                        // the combo is set back to the previous period.
                        okr = _Okr;
                        rok = _RokObr;
                        cbOkres.SelectedValue = _Okr;
                    }
                }
                _Okr = okr;
                FiltrW();
                // Switching to a period of the same year needs no reload; FiltrW above is enough.
                if (rok != _RokObr)
                {
                    _RokObr = rok;
                    LoadData(Guid.Empty, true);
                }
            }
        }

        /// <summary>
        /// Rebuilds the built-in filter from the approved-only checkbox and the period, then
        /// combines it with the user filter into bs.Filter.
        /// </summary>
        private void FiltrW()
        {
            filtrWbudowany = String.Empty;
            if (xZatw.Checked)
            {
                // Nz is '*' for lines of unapproved packages, so excluding '*' keeps approved ones
                // only.
                filtrWbudowany = "Nz<>'*'";
            }
            // E.g. approved-only on and _Okr "M01" gives "Nz<>'*' AND OkrSpr='M01'"; with neither
            // set the built-in part is empty.
            if (_Okr != String.Empty)
            {
                if (filtrWbudowany == String.Empty)
                    filtrWbudowany = "OkrSpr='" + _Okr + "'";
                else
                    filtrWbudowany = filtrWbudowany + " AND OkrSpr='" + _Okr + "'";
            }

            // Same combination rule as in FilterIt, so the two filters are ANDed whenever both are
            // set.
            if (filtrWbudowany != String.Empty && filtrUzytkownika == String.Empty)
                bs.Filter = filtrWbudowany;
            else if (filtrWbudowany == String.Empty && filtrUzytkownika != String.Empty)
                bs.Filter = filtrUzytkownika;
            else if (filtrWbudowany != String.Empty && filtrUzytkownika != String.Empty)
                bs.Filter = filtrWbudowany + " AND " + filtrUzytkownika;
            else
                bs.Filter = String.Empty;
        }

        /// <summary>
        /// Enter checks the typed account and loads it; any other key clears the name and feature
        /// labels, as the text no longer matches them.
        /// </summary>
        private void tbKonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Nalicz();
            }
            else
            {
                lNazwa.Text = ""; lNapis.Text = "";
            }
        }

        /// <summary>
        /// Validates the account typed in tbKonto and loads its lines; called on Enter, on leaving
        /// the box, from the search dialog and from the previous/next buttons.
        /// </summary>
        private void Nalicz()
        {
            String el = tbKonto.Text;
            if (el.Length == 0)
            {
                lNazwa.Text = " Podaj konto";
                return;
            }
            // No reload when the text equals the current account, so Enter followed by leaving the
            // box loads only once; JestKonto sets _Konto, which LoadData then uses.
            if (_Konto != el && JestKonto(el))
            {
                Guid IDk = Guid.Empty;
                LoadData(IDk, true);

            }
        }

        /// <summary>
        /// Checks that the account exists exactly in the chart for the current unit and year, sets
        /// _Konto and fills the name, synthetic/analytic marker and feature labels; on failure
        /// clears _Konto and shows an error text.
        /// </summary>
        private bool JestKonto(String xx)
        {
            DataTable dtx = CommonInfo.OpenSQLDataTable(String.Format(
                "SELECT * FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')",
                _JK, SqlText(_RokObr), SqlText(xx)));


            // An unknown account clears _Konto, so the next Nalicz with any text will reload.
            if (dtx.Rows.Count == 0)
            {
                _Konto = String.Empty;
                lAS.Text = String.Empty;
                lNazwa.Text = "Nie ma takiego konta !!!";
                lNapis.Text = String.Empty;
                return false;
            }

            _Konto = xx;
            lNazwa.Text = (string)dtx.Rows[0]["Nazwa"];
            String napis = "";
            // "S" marks a synthetic account and "A" an analytic one.
            if ((Boolean)dtx.Rows[0]["Syntetyka"])
            {
                lAS.Text = "S";
            }
            else
            {
                lAS.Text = "A";
            }
            // The feature line lists the account's enabled options, each preceded by four spaces,
            // e.g. an account with currency and orders shows "    waluta    zlecenia".
            if (dtx.Rows[0]["Waluta"] != DBNull.Value && (Boolean)dtx.Rows[0]["Waluta"])
                napis += "    waluta";
            if ((dtx.Rows[0]["TypJN"] != DBNull.Value))
                napis += "    jednostki naturalne";
            if (dtx.Rows[0]["Zlecenia"] != DBNull.Value && (Boolean)dtx.Rows[0]["Zlecenia"])
                napis += "    zlecenia";
            if (dtx.Rows[0]["ObiektEwid"] != DBNull.Value && (Boolean)dtx.Rows[0]["ObiektEwid"])
                napis += "    obiekty ewidencyjne";
            // Settlement type codes 1 to 6 add their description; any other code adds nothing.
            if (dtx.Rows[0]["Rozrachunki"] != DBNull.Value)
                switch ((Int16)dtx.Rows[0]["Rozrachunki"])
                {
                    case 1:
                        napis += "    środki pieniężne w drodze";
                        break;
                    case 2:
                        napis += "    rozrachunki z odbiorcami";
                        break;
                    case 3:
                        napis += "    rozrachunki z dostawcami";
                        break;
                    case 4:
                        napis += "    zaliczki otrzymane na poczet dostaw.robót i usług";
                        break;
                    case 5:
                        napis += "    rozrachunki z pracownikami";
                        break;
                    case 6:
                        napis += "    rozliczenie zakupu";
                        break;
                }
            lNapis.Text = napis;
            return true;
        }

        /// <summary>
        /// Leaving the box runs the same check as Enter, so a typed account is applied without
        /// pressing Enter.
        /// </summary>
        private void tbKonto_Leave(object sender, EventArgs e)
        {
            Nalicz();
        }

        /// <summary>
        /// Opens an account search over the chart of the current unit and year, and on OK puts the
        /// chosen account in the box and applies it.
        /// </summary>
        private void btnKontoOd_Click(object sender, EventArgs e)
        {
            F_SearchForm frmSearch = new F_SearchForm();
            frmSearch.KeyField = "Konto";
            frmSearch.KeyFieldVisble = true;
            frmSearch.Fields4Filter = new String[] { "Konto", "Nazwa" };
            frmSearch.Fields4FilterType = new String[] { "S", "S" };
            frmSearch.FieldsNames = new String[] { "Konto", "Nazwa" };
            frmSearch.DefaultField = "Konto";
            // The query text keeps its <DisplayFields> and <SearchFields> placeholders and is
            // scoped by the current unit and year with the year quoted.
            frmSearch.SearchQuery = String.Format(
                "SELECT <DisplayFields> FROM fktPlanKont  WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
                _JK, SqlText(_RokObr));
            frmSearch.ConnectionString = CommonInfo.ConnectionString;
            frmSearch.AlwaysReturnResults = true;
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                // A null key gives empty text, in which case Nalicz is not called.
                tbKonto.Text = frmSearch.KeyValue == null ? String.Empty : Convert.ToString(frmSearch.KeyValue);
                tbKonto.Focus();
                if (tbKonto.TextLength > 0)
                {
                    Nalicz();
                }
            }
        }

        /// <summary>
        /// Moves to the account just before the typed one in the chart's sort order, e.g. from
        /// "202" to the greatest account below it such as "201-05"; at the first account nothing
        /// changes.
        /// </summary>
        private void btnP_Click(object sender, EventArgs e)
        {
            if (tbKonto.TextLength > 0)
            {
                // The typed text need not exist as an account; the comparison works on any string.
                DataTable dtx = CommonInfo.OpenSQLDataTable(String.Format(
                        "SELECT TOP 1 Konto FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto<'{2}') ORDER BY Konto DESC",
                        _JK, SqlText(_RokObr), SqlText(tbKonto.Text)));
                if (dtx.Rows.Count != 0)
                {
                    tbKonto.Text = (string)dtx.Rows[0]["Konto"];
                    Nalicz();
                }
            }
        }

        /// <summary>
        /// Moves to the next account after the typed one in sort order; at the last account nothing
        /// changes.
        /// </summary>
        private void btnN_Click(object sender, EventArgs e)
        {
            if (tbKonto.TextLength > 0)
            {
                DataTable dtx = CommonInfo.OpenSQLDataTable(String.Format(
                        "SELECT TOP 1 Konto FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto>'{2}') ORDER BY Konto",
                        _JK, SqlText(_RokObr), SqlText(tbKonto.Text)));
                if (dtx.Rows.Count != 0)
                {
                    tbKonto.Text = (string)dtx.Rows[0]["Konto"];
                    Nalicz();
                }
            }
        }

        /// <summary>
        /// A click on a "+" in the OEr column opens the OE breakdown for that line, reusing one
        /// open F_DekretOE window if there is one.
        /// </summary>
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (bs.Count != 0)
            {
                // Other columns are ignored, so ordinary clicks only move the selection.
                if (dgcOEr.Index == e.ColumnIndex)
                {
                    if (dgMain[e.ColumnIndex, e.RowIndex].Value != DBNull.Value)
                    {
                        if ((string)dgMain[e.ColumnIndex, e.RowIndex].Value == "+")
                        {
                            // The grid row index is used as the binding position, since the grid
                            // is bound to bs and shows its rows in bs order.
                            bs.Position = e.RowIndex;
                            DataRowView dr = bs.Current as DataRowView;
                            if (dr["UID"] != DBNull.Value)
                            {
                                // At most one F_DekretOE is opened from here; an existing one is
                                // retargeted with Ustaw instead.
                                Form frmOE = CommonInfo.FindFormOpen("F_DekretOE");
                                if (frmOE == null)
                                {
                                    frmOE = new F_DekretOE((Guid)dr["UID"]);
                                    frmOE.MdiParent = this.MdiParent;
                                    frmOE.Show();
                                }
                                else
                                {
                                    ((F_DekretOE)frmOE).Ustaw((Guid)dr["UID"]);
                                }
                                frmOE.BringToFront();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A unit change by the user reloads the data, as the query is scoped by unit; selection
        /// changes made in code are ignored by the focus check.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
            {
                // The selected value is unboxed as Int16, the type of _JK.
                Int16 JK = (Int16)cbJedn.SelectedValue;
                if (_JK != JK)
                {
                    _JK = JK;
                    LoadData(Guid.Empty, true);
                }
            }
        }

        /// <summary>
        /// Enter opens the accounting document of the current line; Escape closes the form.
        /// </summary>
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Dokument();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Opens the accounting document of the current line in a modal window.
        /// </summary>
        private void Dokument()
        {
            // Returns without opening anything when this rights check on "D" returns true.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                return;
            }
            if (bs.Count != 0)
            {
                DataRowView dr = bs.Current as DataRowView;
                if (dr["UID_fktDowodyKs"] != DBNull.Value)
                {
                    using (F_DokumentSzcz frmDok = new F_DokumentSzcz((Guid)dr["UID_fktDowodyKs"],true,true))
                    {
                        frmDok.ShowDialog();
                    }

                }
            }
        }

        private void btnDowod_Click(object sender, EventArgs e)
        {
            Dokument();
        }

        /// <summary>
        /// Prints the sales or warehouse document linked to the current line's accounting document,
        /// closing any open print window first so one new one is shown.
        /// </summary>
        private void btnF_Click(object sender, EventArgs e)
        {
            if (bs.Current == null)
            {
                return;
            }
            DataRowView dr = bs.Current as DataRowView;
            if (dr["UID_fktDowodyKs"] != DBNull.Value)
            {
                // The query returns a row only if at least one of the two links is set, so one of
                // the branches below always assigns the print form.
                DataTable dt = CommonInfo.OpenSQLDataTable(String.Format(@"select ID_tblDokSprz,ID_tblDokMag from fktDowodyKs 
                WHERE (UID='{0}') AND (( ID_tblDokSprz Is Not Null) OR (ID_tblDokMag Is Not Null))",
                    (Guid)dr["UID_fktDowodyKs"]));

                if (dt.Rows.Count != 0)
                {
                    // An already open print window is closed instead of reused, because the report
                    // type is fixed when the form is created.
                    FRPrintingForm.F_PrintFR frmFRPF = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                    if (frmFRPF != null)
                    {
                        frmFRPF.Close();
                    }
                    if (dt.Rows[0]["ID_tblDokSprz"] != DBNull.Value)
                    {
                        DataTable dt1 = CommonInfo.OpenSQLDataTable(String.Format(@"select Typ FROM tblDokSprz WHERE ID={0} ", (Int32)dt.Rows[0]["ID_tblDokSprz"]));
                        if (dt1.Rows.Count != 0)
                        {
                            // Sales documents of type "PPA" use the P1 report; other types, or a
                            // missing sales row, use the standard one.
                            if ((string)dt1.Rows[0]["Typ"] == "PPA")
                            {
                                frmFRPF = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprzP1);
                            }
                            else
                            {
                                frmFRPF = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1);
                            }
                        }
                        else
                        {
                            frmFRPF = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1);
                        }
                        frmFRPF.Text += "    Dokument sprzedaży";
                        frmFRPF.CurrID = (Int32)dt.Rows[0]["ID_tblDokSprz"];
                        frmFRPF.ReportFriendlyName = "DokSprz";

                    }
                    else if (dt.Rows[0]["ID_tblDokMag"] != DBNull.Value)
                    {
                        frmFRPF = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentMag);
                        frmFRPF.Text += "    Dokument magazynowy";
                        frmFRPF.CurrID = (Int32)dt.Rows[0]["ID_tblDokMag"];
                        frmFRPF.ReportFriendlyName = "DokMag";
                    }

                    // Shown as a sibling MDI child, not modally.
                    frmFRPF.MdiParent = MdiParent;
                    frmFRPF.Show();
                }
            }
        }

        private void cmsOpcje_Dow_Click(object sender, EventArgs e)
        {
            Dokument();
        }

        /// <summary>
        /// Opens the details of the current line in a modal window, keyed by the line's UID.
        /// </summary>
        private void cmsOpcje_Szcz_Click(object sender, EventArgs e)
        {
            if (bs.Count != 0)
            {
                DataRowView dr = bs.Current as DataRowView;
                if (dr["UID"] != DBNull.Value)
                {
                    using (F_Dekret_Szcz frmDek = new F_Dekret_Szcz((Guid)dr["UID"]))
                    {
                        frmDek.ShowDialog();
                    }

                }
            }
        }

        /// <summary>
        /// Opens the currency view for the account and a reporting period, reusing one open
        /// F_WalutyKonta window if there is one.
        /// </summary>
        private void cmsOpcje_Wal_Click(object sender, EventArgs e)
        {
            if (tbKonto.Text.Length > 0 && cbOkres.Text.Length > 0 && cbJedn.Text.Length > 0)
            {
                string Okr = String.Empty;
                // The period is taken from the current line first, so it reflects the line chosen.
                if (bs.Count != 0)
                {
                    DataRowView dr = bs.Current as DataRowView;
                    if (dr["OkrSpr"] != DBNull.Value)
                    {
                        Okr = (string)dr["OkrSpr"];
                    }
                }
                // Otherwise the period comes from the combo; a yearly entry, which starts with
                // "rok:" once trimmed, gives no period.
                if (Okr == String.Empty)
                {
                    Okr = ((string)cbOkres.SelectedValue).Trim();
                    // Without a period nothing opens.
                    if (Okr.StartsWith("rok:", StringComparison.Ordinal)) Okr = String.Empty;
                }
                if (Okr != String.Empty)
                {
                    // The same window is retargeted with Ustaw when already open.
                    Form frmOE = CommonInfo.FindFormOpen("F_WalutyKonta");
                    if (frmOE == null)
                    {
                        frmOE = new F_WalutyKonta(tbKonto.Text, _RokObr, Okr, _JK);
                        frmOE.MdiParent = this.MdiParent;
                        frmOE.Show();
                    }
                    else
                    {
                        ((F_WalutyKonta)frmOE).Ustaw(tbKonto.Text, _RokObr, Okr, _JK);
                    }
                    frmOE.BringToFront();
                }
            }
        }

        /// <summary>
        /// Opens the viewer for documents attached to the current line, stored in a database named
        /// after the current one plus "_DocImg".
        /// </summary>
        private void cmsOpcje_PokazZalDok_Click(object sender, EventArgs e)
        {
            // DB_ID returns NULL when that database does not exist, which is checked next.
            DataTable dt = CommonInfo.OpenSQLDataTable("select DB_NAME()+'_DocImg' AS DBName, DB_ID(DB_NAME()+'_DocImg') AS DBID");
            // Without that database a message is shown on a separate thread and nothing opens.
            if (dt.Rows[0]["DBID"] == DBNull.Value)
            {
                new Thread(new ParameterizedThreadStart(SplashInfoThread.DoWork)).Start("Nie skonfigurowany bazy przechowywania dokumentów PDF/obrazów");
                return;
            }
            // The current line's IDSekr identifies the attachments; cmsOpcje_Opening enables this
            // item only when it is not NULL.
            using (TorsaTec.F_PodgladDok frmPodglad = new TorsaTec.F_PodgladDok((string)dt.Rows[0]["DBName"],
                Convert.ToInt32(((DataRowView)bs.Current)["IDSekr"]), @"RejestrP", TorsaTec.F_PodgladDok.OperRights.All))
            {
                frmPodglad.ShowDialog();
            }

        }

        /// <summary>
        /// Recomputed on each opening of the menu so the attached-documents item follows the
        /// current unit and line.
        /// </summary>
        private void cmsOpcje_Opening(object sender, CancelEventArgs e)
        {
            // Disabled first, so any failed condition below leaves it off.
            cmsOpcje_PokazZalDok.Enabled = false;
            if (cbJedn.SelectedItem != null && bs.Current != null)
            {
                // Only units flagged as Sekretariat can have attachments, and then only lines with
                // an IDSekr enable the item.
                if (Convert.ToBoolean(((DataRowView)cbJedn.SelectedItem)["Sekretariat"]) == true)
                {

                    cmsOpcje_PokazZalDok.Enabled = (((DataRowView)bs.Current)["IDSekr"] == DBNull.Value) ? false : true;
                }
            }
        }
    }
}
