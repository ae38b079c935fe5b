/*
 * Shows a read-only grid of cost allocations to buildings for one calculation unit and fiscal
 * year, narrowed by reporting period, booking-date range and an approved-only switch, and ordered
 * by building or by cost symbol. On Shown the form fills the year and period lists, then
 * Nalicz(true) limits the date pickers to the selected year and loads rows. Every control change
 * goes through Nalicz, which compares the current choices with the cached fields _RokObr, _OkrSpr,
 * _Zatw, _Sort, _DataOd and _DataDo and calls LoadData only when one differs. LoadData builds the
 * query with optional WHERE clauses, replaces the BindingSource, keeps the previous filter and
 * re-selects the row that was current. The print menu hands the same choices to a report form.
 */
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX;

public partial class F_KosztyBud : Form
{
    /// <summary>
    /// Shared by the grid, the navigator, filtering, export and the current-row lookup; LoadData
    /// replaces it with a new instance on every load, so any code keeping a reference to the old
    /// one stops seeing new data.
    /// </summary>
    private BindingSource bs = new BindingSource();
    /// <summary>
    /// Result of the last query; LoadData assigns a new table rather than clearing this one.
    /// </summary>
    private DataTable dt = new DataTable();
    /// <summary>
    /// Year and period start from the application context, are overridden by non-empty constructor
    /// arguments, and afterwards hold the values the last Nalicz load used.
    /// </summary>
    private string _RokObr = CommonInfo.CurrentStringContext2;
    private string _OkrSpr = CommonInfo.CurrentStringContext;
    private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
    /// <summary>
    /// Date bounds of the last load; DateTime.MinValue means no bound, the same meaning Nalicz
    /// gives an empty picker.
    /// </summary>
    private DateTime _DataOd = DateTime.MinValue;
    private DateTime _DataDo = DateTime.MinValue;
    private readonly FormSettingStore frmSettings;
    private DataTable dtRok;
    private DataTable dtOkres;
    private SqlDataAdapter da;
    /// <summary>
    /// 1 when the cost-symbol ordering (S1) was used at the last load, else 0; the starting 0
    /// matches S0 being checked at design time.
    /// </summary>
    private byte _Sort;
    /// <summary>
    /// 1 when only approved packages were loaded, else 0; the starting 0 matches xZatw being
    /// unchecked.
    /// </summary>
    private byte _Zatw;


    /// <summary>
    /// Empty strings and a JK below zero mean "keep the context value", so callers can pass only
    /// what they want to override.
    /// </summary>
    public F_KosztyBud(String RokObr, String OkrSpr, short JK)
    {
        InitializeComponent();

        if (RokObr != string.Empty) _RokObr = RokObr;
        if (OkrSpr != string.Empty) _OkrSpr = OkrSpr;
        if (JK > -1) _JK = JK;

        // To jest potrzebne żeby formatowanie bindowanego datagrida ( w tym autoszerokości kolumn) się prawidłowo
        // zachowały.
        dgMain.DataSource = bs;
        // Without this the grid would add a column for every result field, such as UID, KosztB and
        // NrEwid, next to the designer columns.
        dgMain.AutoGenerateColumns = false;

        // To powoduje że datagrid lepiej się renderuje.
        CommonInfo.DataGridDoubleBuffered(dgMain, true);

        // Ustawiamy wyrównanie i czcionkę tekstu w nagłówkach konkretnych kolumn dla lepszego wyglądu (a nie wszystkich na raz).
        ((DataGridViewCell)(((DataGridViewColumn)(dgcDataKs)).HeaderCell)).Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcKwotaBrutto)).HeaderCell)).Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcKwotaVat)).HeaderCell)).Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcKwotaDow)).HeaderCell)).Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcNrPaczki)).HeaderCell)).Style.Alignment = DataGridViewContentAlignment.MiddleRight;

        ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
        ((DataGridViewCell)(((DataGridViewColumn)(dgcBudynek)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcKwotaBrutto)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcKwotaNetto)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcVat)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcKwotaVat)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcNrPaczki)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcNrDow)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcDataKs)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcKwotaDow)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcOkrSpr)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;
        ((DataGridViewCell)(((DataGridViewColumn)(dgcKonto)).HeaderCell)).Style.Font = ((DataGridViewCell)(((DataGridViewColumn)(dgcKoszt)).HeaderCell)).Style.Font;

        // I na koniec utwórz klasę do zapamiętywania ustawień formatki.
        this.frmSettings = new FormSettingStore(this.Name);
    }

    /// <summary>
    /// Fills the year and period lists, both ordered newest first by DataDo, and selects the
    /// remembered values. The combos are not focused here, so their SelectedIndexChanged handlers
    /// do not start Nalicz during this setup.
    /// </summary>
    public void Slowniki()
    {
        // Ładujemy do słownika lata obrotowe
        dtRok = new DataTable();
        // The empty table created just above is replaced by the query result.
        dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false);

        cbRok.DisplayMember = "Symbol";
        cbRok.ValueMember = "Symbol";
        cbRok.DisplayMemberColList = new string[] { "Symbol" };
        cbRok.DataSource = dtRok;

        cbRok.SelectedValue = _RokObr;


        // Ładujemy do słownika okresy sprawozdawcze
        dtOkres = new DataTable();
        dtOkres = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw Order by DataDo DESC", false);

        cbOkres.DisplayMember = "Symbol";
        cbOkres.ValueMember = "Symbol";
        cbOkres.DisplayMemberColList = new string[] { "Symbol" };
        cbOkres.DataSource = dtOkres;

        cbOkres.SelectedValue = _OkrSpr;

    }

    /// <summary>
    /// UIDp is the row to re-select after reloading; Guid.Empty skips that step. The current filter
    /// is read first because the new BindingSource starts without one.
    /// </summary>
    private void LoadData(Guid UIDp)
    {
        //To mamy po to żeby po odczytaniu itemka w hurtowni nie dać mu sie wywalić jeżeli jest pusty.
        string ll = ((bs != null) ? bs.Filter : string.Empty);

        bs = new BindingSource();
        bs.CurrentChanged += new EventHandler(bs_CurrentChanged);

        dt = new DataTable();
        try
        {
            // Placeholders {0} to {3} take optional AND clauses and {4} the ORDER BY list. Koszt
            // and Budynek are display strings built with IsNull so one missing part gives empty
            // text instead of a NULL for the whole string. KwotaBrutto treats NULL as 0, so net
            // 100.00 with VAT NULL gives 100.00. Sposob is 'B' when SposobB is NULL or 0,
            // otherwise 'N'.
            string Komenda = @"SELECT r.UID, r.KosztB, rs.Nazwa, Koszt=Rtrim(IsNull(r.KosztB,''))+' - '+IsNull(rs.Nazwa,''),
	        r.KwotaNetto, r.Vat, r.KwotaVat, KwotaBrutto=IsNull(r.KwotaNetto,0)+IsNull(r.KwotaVat,0),
	        b.NrEwid, Budynek=IsNull(b.NrEwid,'')+' - '+Rtrim(IsNull(b.Ulica,''))+' '+Rtrim(IsNull(b.NrDomu,''))+', '+Rtrim(IsNull(b.Kod,''))+' '+Rtrim(IsNull(b.Miasto,'')),
	        p.NrPaczki, d.NrDow, d.DataKs, KwotaDow=ds.Kwota, p.OkrSpr, k.Konto,
	        Sposob=CASE WHEN IsNull(k.SposobB,0)=0 THEN 'B' ELSE 'N' END
            FROM   fktPaczki p
            INNER JOIN fksOkresySpraw o ON p.OkrSpr = o.Symbol
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON  d.UID = ds.UID_fktDowodyKs
            INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
            INNER JOIN fktRozksiegowanieB r  ON  ds.UID =  r.UID_fktDowodyKsSzcz
            INNER JOIN fksRozksiegowanieB rs ON r.KosztB = rs.KosztB
            INNER JOIN cztBudynki b ON r.UID_Budynku=b.UID
            WHERE (p.JK=@JK) AND (k.RokObr=@RokObr){0}{1}{2}{3}
            ORDER BY {4}";

            // Each clause is added under the same text-length test as its parameter below, so a
            // clause and its parameter must be changed together. S1 checked orders by cost symbol,
            // then building; otherwise building first; both then by document number and line.
            SqlCommand SqlCmdPlanKont = new SqlCommand(string.Format(Komenda,
                                                        (cbOkres.Text.Length > 0) ? " AND (p.OkrSpr=@OkrSpr)" : "",
                                                        (_Zatw == 1) ? " AND (p.DataZatw Is Not Null)" : "",
                                                        (dtpDataOd.Text.Length > 0) ? " AND (d.DataKs>=@DataOd)" : "",
                                                        (dtpDataDo.Text.Length > 0) ? " AND (d.DataKs<=@DataDo)" : "",
                                                        (S1.Checked) ? "r.KosztB, b.NrEwid, d.NrEwid, ds.Lp" : "b.NrEwid,  r.KosztB, d.NrEwid, ds.Lp"),
                                                            CommonInfo.Conn);

            SqlCmdPlanKont.Parameters.AddWithValue("@JK", _JK);
            SqlCmdPlanKont.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? string.Empty);
            if (cbOkres.Text.Length > 0) SqlCmdPlanKont.Parameters.AddWithValue("@OkrSpr", (object)(string)cbOkres.SelectedValue ?? string.Empty);
            // Dates go in as yyyyMMdd strings for SQL Server to compare with DataKs; 5 March 2024
            // becomes "20240305".
            if (dtpDataOd.Text.Length > 0) SqlCmdPlanKont.Parameters.AddWithValue("@DataOd", ((DateTime)dtpDataOd.Value).ToString("yyyyMMdd"));
            if (dtpDataDo.Text.Length > 0) SqlCmdPlanKont.Parameters.AddWithValue("@DataDo", ((DateTime)dtpDataDo.Value).ToString("yyyyMMdd"));

            da = new SqlDataAdapter(SqlCmdPlanKont);
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            da.Fill(dt);
            bs.DataSource = dt;
        }
        catch (SqlException Blad)
        {
            // After a SQL error bs keeps no data source, so the grid shows no rows while the
            // filter and binding steps below still run.
            MessageBox.Show(Blad.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        if (!string.IsNullOrEmpty(ll))
        {
            // The filter saved at the start is applied to the new source, so a user filter
            // survives reloads.
            bs.Filter = ll;
        }

        dgMain.DataSource = bs;
        // The navigator must be rebound because bs is a new object.
        bindingNavi.BindingSource = bs;

        if (UIDp != Guid.Empty)
        {
            // Find returns -1 when the remembered UID is no longer in the result; the position
            // then stays on the first row.
            int position = bs.Find("UID", UIDp);
            if (position >= 0) bs.Position = position;
        }
    }

    /// <summary>
    /// Zawsze forces a reload and resets the date pickers to the year; with false it reloads only
    /// when a choice differs from the cache. The controls are read into locals first, then the year
    /// may be corrected from the chosen period before comparing.
    /// </summary>
    private void Nalicz(bool Zawsze)
    {
        byte Zatw1 = 0;
        byte Sortuj = 0;
        string RokObr1 = (string)cbRok.SelectedValue;
        string OkrSpr1 = "";
        DateTime Data1 = DateTime.MinValue;
        DateTime Data2 = DateTime.MinValue;

        if (xZatw.Checked) Zatw1 = 1;
        if (S1.Checked) Sortuj = 1;

        // No selected period is stored as "", the same value the cache holds for "all periods".
        if (cbOkres.SelectedItem != null) OkrSpr1 = (string)cbOkres.SelectedValue;

        // Jeżeli jest podany okres sprawozdawczy to wyznaczamy z niego dokładny rok obrotowy (to dodałem 28.09.2023)
        if (cbOkres.Text.Length > 0)
        {
            // Only when the period or year changed since the last load is the fiscal year
            // containing the period's start date looked up; if it differs from the chosen year,
            // cbRok is switched. That assignment happens while cbRok is not focused, so it does
            // not start another Nalicz.
            if (_OkrSpr != OkrSpr1 || _RokObr != RokObr1)
            {
                DataTable dt_Okr = CommonInfo.OpenSQLDataTable(String.Format("SELECT Symbol FROM tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd And DataDo", dtOkres.Rows[cbOkres.SelectedIndex]["DataOd"]));
                if (dt_Okr.Rows.Count > 0)
                {
                    if ((string)dt_Okr.Rows[0]["Symbol"] != RokObr1)
                    {
                        RokObr1 = (string)dt_Okr.Rows[0]["Symbol"];
                        cbRok.SelectedValue = RokObr1;
                    }
                }
            }
        }

        // An empty picker leaves MinValue, matching the "no bound" meaning in _DataOd and _DataDo.
        if (dtpDataOd.Text.Length > 0) Data1 = (DateTime)dtpDataOd.Value;
        if (dtpDataDo.Text.Length > 0) Data2 = (DateTime)dtpDataDo.Value;

        // Skoro wybrano inny rok obrotowy lub okres to poprawiamy daty odczytywania danych
        if (Zawsze || _RokObr != RokObr1)
        {
            // On a forced run or a year change the pickers are limited to that year's
            // DataOd..DataDo and then cleared, so a date range from another year cannot stay
            // selected.
            DataTable dt_RokObr = new DataTable();
            SqlCommand SqlCmdRokObr = new SqlCommand("SELECT DataOd,DataDo  FROM  tblOkresySpraw  WHERE  Symbol=@Symbol", CommonInfo.Conn);
            SqlCmdRokObr.Parameters.AddWithValue("@Symbol", (object)RokObr1 ?? string.Empty);
            new SqlDataAdapter(SqlCmdRokObr).Fill(dt_RokObr);
            if (dt_RokObr.Rows.Count > 0)
            {
                // The limits are widened first so that each following Value, MinDate and MaxDate
                // assignment stays within the current limits, even when the new year lies entirely
                // after or before the old one.
                dtpDataOd.MinDate = Convert.ToDateTime("1900-01-01");
                dtpDataOd.MaxDate = Convert.ToDateTime("3900-01-01");
                dtpDataDo.MinDate = Convert.ToDateTime("1900-01-01");
                dtpDataDo.MaxDate = Convert.ToDateTime("3900-01-01");

                dtpDataOd.Value = (DateTime)dt_RokObr.Rows[0]["DataOd"];
                dtpDataDo.Value = (DateTime)dt_RokObr.Rows[0]["DataDo"];
                dtpDataOd.MinDate = (DateTime)dt_RokObr.Rows[0]["DataOd"];
                dtpDataDo.MinDate = (DateTime)dt_RokObr.Rows[0]["DataOd"];
                dtpDataOd.MaxDate = (DateTime)dt_RokObr.Rows[0]["DataDo"];
                dtpDataDo.MaxDate = (DateTime)dt_RokObr.Rows[0]["DataDo"];
                dtpDataOd.Value = null;
                dtpDataDo.Value = null;
                // The locals follow the cleared pickers, so the comparison below sees no date
                // bounds.
                Data1 = DateTime.MinValue;
                Data2 = DateTime.MinValue;
            }
        }

        // W momencie kiedy jakiś parametr się zmienia to nalicz ponownie wszystko.
        if (Zawsze ||
        (_Zatw != Zatw1) ||
        (_OkrSpr != OkrSpr1) ||
        (_Sort != Sortuj) ||
        (_RokObr != RokObr1) ||
        (_DataOd != Data1) ||
        (_DataDo != Data2)
        )
        {
            // The cache is updated before loading, so if the query fails a later call with the
            // same choices does not reload; the refresh button still can.
            _Sort = Sortuj;                 // Zapamiętaj powody naliczenia żeby wiedzieć czy ponownie ich potrzebujesz.
            _Zatw = Zatw1;
            _OkrSpr = OkrSpr1;
            _RokObr = RokObr1;
            _DataOd = Data1;
            _DataDo = Data2;

            // Wyświetlam taki formularz postępu, ponieważ odczyt z bazy może trwać kilka sekund i żeby użytkownik przypadkiem
            // nie klikał coś na tym formularzu to dość mały i z komunikatem oczekiwania pokazuję blokującą wszystko formatkę.
            F_ProgressForm F_PostepForm = new F_ProgressForm();
            F_PostepForm.HideProgressBar = true;
            F_PostepForm.StepMsg = "Ładowanie danych";
            F_PostepForm.InfoMsg = "Ewidencja kosztów na budynkach";
            F_PostepForm.Show();
            // Lets the progress form paint before the blocking query runs on the UI thread.
            Application.DoEvents();

            try
            {
                Guid UIDp = Guid.Empty;
                // The current row's UID must be taken here, before LoadData replaces bs.
                if (bs.Current != null) UIDp = (Guid)((DataRowView)bs.Current)["UID"];
                LoadData(UIDp);
            }
            finally
            {
                // Closing in finally keeps the blocking progress form from staying open if
                // LoadData throws something other than SqlException.
                F_PostepForm.Close();
            }
        }
    }

    #region Obsługa datagrida
    void bs_CurrentChanged(object sender, System.EventArgs e)
    {
    }
    #endregion

    #region Obsługa kontrolek
    private void btnFilter_Click(object sender, System.EventArgs e)
    {
        this.FilterIt();
    }

    private void btnExportToCSV_Click(object sender, System.EventArgs e)
    {
        // bs.Count counts the filtered view, so nothing is exported when the filter leaves no
        // rows.
        if (bs.Count > 0) CommonInfo.ExtractDatagridToCSV(dgMain, null);
    }

    private void btnExit_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    #endregion

    #region Obsługa menu

    /// <summary>
    /// The three field names match result columns, so the expression the dialog builds can be used
    /// directly as bs.Filter; LoadData then keeps that filter across reloads.
    /// </summary>
    void FilterIt()
    {
        var definition = FilterDefinition
            .Builder()
                .AddString("Konto", "Konto")
                .AddString("Koszt", "Koszt")
                .AddString("Budynek", "Budynek");

        using F_FilterBuilderForm f = new F_FilterBuilderForm((FilterDefinition[])definition);
        f.DefaultField = "Konto";
        f.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
        f.ShowDialog();
        bs.Filter = f.GetFiter();
    }

    private void btnPrint1_Click(object sender, System.EventArgs e)
    {
        PrintIt(1);
    }

    private void btnPrint2_Click(object sender, EventArgs e)
    {
        PrintIt(2);
    }

    private void btnPrint3_Click(object sender, EventArgs e)
    {
        PrintIt(3);
    }

    /// <summary>
    /// Runs only when the rights check passes. An open report form is closed first and a new one is
    /// created: type 1 detailed, 2 summary, any other value the compliance check. It is given the
    /// choices shown in the controls, not the cached ones.
    /// </summary>
    void PrintIt(byte Typ)
    {
        if (CommonInfo.LoginHasAppsRights("Z", false, true) == true)
        {
            FRPrintingForm.F_PrintFR f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (f != null)
            {
                f.Close();
            }

            if (Typ == 1)
            {
                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyBud_Szcz);
                f.Text = f.Text + "    Ewidencja Kosztów na budynkach - zestawinie szczegółowe (rok obrotowy: " + (string)cbRok.SelectedValue + ")";
            }
            else if (Typ == 2)
            {
                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyBud_Sum);
                f.Text = f.Text + "    Ewidencja Kosztów na budynkach - zestawienie sumaryczne (rok obrotowy: " + (string)cbRok.SelectedValue + ")";
            }
            else
            {
                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyBud_Kontr);
                f.Text = f.Text + "    Ewidencja Kosztów na budynkach - kontrola zgodności (rok obrotowy: " + (string)cbRok.SelectedValue + ")";
            }

            f.CurrRokObr = (string)cbRok.SelectedValue;
            f.CurrBoolValue = xZatw.Checked;
            // An empty period is passed as "", meaning the whole year.
            if (cbOkres.Text.Length > 0)
            {
                f.CurrOkrSpr = (string)cbOkres.SelectedValue;
            }
            else
            {
                f.CurrOkrSpr = "";
            }

            // The report dates are set only when the pickers show a date.
            if (dtpDataOd.Text.Length > 0) f.CurrData1 = (DateTime)dtpDataOd.Value;
            if (dtpDataDo.Text.Length > 0) f.CurrData2 = (DateTime)dtpDataDo.Value;

            f.ReportFriendlyName = "KosztyBud";

            // The report opens as a child of the same MDI parent as this form.
            f.MdiParent = this.MdiParent;
            f.Show();
        }
    }
    #endregion

    #region Obsługa formularza

    private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    /// <summary>
    /// Order matters: the lists must be filled by Slowniki before Nalicz reads cbRok.SelectedValue
    /// and rows of dtOkres.
    /// </summary>
    private void F_StanyKont_Shown(object sender, EventArgs e)
    {
        this.frmSettings.ApplySettings(this);

        // Wyświetlam taki formularz postępu, ponieważ odczyt z bazy może trwać kilka sekund i żeby użytkownik przypadkiem
        // nie klikał coś na tym formularzu to dość mały i z komunikatem oczekiwania pokazuję blokującą wszystko formatkę.
        F_ProgressForm F_PostepForm = new F_ProgressForm();
        F_PostepForm.HideProgressBar = true;
        F_PostepForm.StepMsg = "Ładowanie danych";
        F_PostepForm.InfoMsg = "Ewidencja kosztów na budynkach";
        F_PostepForm.Show();
        Application.DoEvents();

        try
        {
            // Na razie żeby nie odczytywało conajmniej daty.
            dtpDataOd.Value = null;
            dtpDataDo.Value = null;

            LJedn.Text = Convert.ToString(_JK);
            // When no row is found the label keeps just the unit number.
            DataTable dt_Jedn = CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa FROM fksJednKalk   WHERE JK={0}", _JK));
            if (dt_Jedn.Rows.Count != 0)
            {
                LJedn.Text = LJedn.Text + " - " + (string)dt_Jedn.Rows[0]["Nazwa"];
            }

            Slowniki();
            Nalicz(true);
        }
        finally
        {
            F_PostepForm.Close();
        }
    }

    /// <summary>
    /// KeyPreview is on, so the form sees keys before its controls. Any key found in the
    /// accelerator table is marked handled, including Search, which does nothing; Print opens the
    /// detailed report.
    /// </summary>
    private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
    {
        e.Handled = false;

        AcceleratorKey pressed = new AcceleratorKey(e.KeyData);
        if (Parametry.accelHash.ContainsKey(pressed) == true)
        {
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    this.Close();
                    break;
                case Accelerators.Filter:
                    this.FilterIt();
                    break;
                case Accelerators.Print:
                    this.PrintIt(1);
                    break;
                case Accelerators.Search:
                    break;
            }
            e.Handled = true;
        }
    }

    #endregion

    /// <summary>
    /// Programmatic selections from Slowniki and Nalicz happen without focus, so only a user's
    /// choice reloads here.
    /// </summary>
    private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Nalicz musi być naliczone tylko raz, dlatego tutaj również sprawdzam czy kontrolka jest w focusie.
        if (cbRok.Focused) Nalicz(false);   // Licz rok bez wyszukiwania śledzi wcześniej wybrane parametry, żeby ich nie przeliczać od nowa.)
    }

    private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Nalicz musi być naliczone tylko raz, dlatego tutaj również sprawdzam czy kontrolka jest w focusie
        if (cbOkres.Focused) Nalicz(false);
    }

    /// <summary>
    /// Nalicz reads xZatw.Checked itself; a toggle changes _Zatw and so forces a reload.
    /// </summary>
    private void xZatw_Click(object sender, EventArgs e)
    {
        Nalicz(false);
    }

    /// <summary>
    /// Reloads with the current choices directly, skipping the cache comparison and date reset in
    /// Nalicz, and keeps the current row.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
        // Na razie wyznaczmy UID bieżącego rekordu w momencie pominięcia naliczenia bieżących stanów kont.
        Guid UIDp = Guid.Empty;
        if (bs.Current != null) UIDp = (Guid)((DataRowView)bs.Current)["UID"];

        LoadData(UIDp);
    }

    private void dgMain_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape in the grid closes the form.
        if (e.KeyCode == Keys.Escape) this.Close();
    }

    /// <summary>
    /// Enter reloads for the chosen period; Delete clears the period and reloads, widening the data
    /// to the whole year.
    /// </summary>
    private void cbOkres_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            Nalicz(false);
            return;
        }

        if (e.KeyCode == Keys.Delete)
        {
            cbOkres.SelectedItem = null;
            Nalicz(false);
        }
    }

    /// <summary>
    /// A period and a date range are alternatives: choosing a period clears both dates before the
    /// reload.
    /// </summary>
    private void cbOkres_Leave(object sender, EventArgs e)
    {
        if (cbOkres.Text.Length > 0)
        {
            dtpDataOd.Value = null;
            dtpDataDo.Value = null;
        }

        Nalicz(false);
    }

    /// <summary>
    /// Shared by both date pickers; setting either date clears the period, the reverse of
    /// cbOkres_Leave.
    /// </summary>
    private void dtpDataOd_Leave(object sender, EventArgs e)
    {
        if ((dtpDataOd.Text.Length > 0) || (dtpDataDo.Text.Length > 0))
        {
            cbOkres.SelectedItem = null;
        }
        Nalicz(false);
    }

    /// <summary>
    /// Keeps the two order buttons opposite and reloads. The handler is wired to both
    /// CheckedChanged and Click, so Nalicz may run several times for one change, but once _Sort
    /// matches, later calls find no difference and do not reload.
    /// </summary>
    private void S0_CheckedChanged(object sender, EventArgs e)
    {
        if (S0.Checked == true)
        {
            S1.Checked = false;
        }
        else
        {
            S1.Checked = true;
        }

        Nalicz(false);
    }

    private void S1_CheckedChanged(object sender, EventArgs e)
    {
        if (S1.Checked == true)
        {
            S0.Checked = false;
        }
        else
        {
            S0.Checked = true;
        }

        Nalicz(false);
    }
}
