/*
 * Lets the user pick sales-document lines to correct for one payer and period, either for new
 * corrections or for adding to an existing correction. The constructor reads the correction's
 * header when one is given and restores saved options. LoadData runs one SQL batch that selects
 * matching invoices or invoice lines, then calls sp_DokSprz_PozDoKorekty for each invoice or each
 * invoice/WK/index group and collects the returned rows in dt, which the grid shows through bs.
 * Moving the grid's current row reloads a detail grid through the same procedure. Wybierz copies
 * all or the selected rows into ListaPozycjiDoKorekty and closes with OK only when something was
 * chosen.
 */
using lanroVio;
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace ElteTec
{
    public partial class F_DokSprzedazy_PozycjeKorektyOkr : Form
    {
        /// <summary>
        /// -1 when new corrections are being prepared; otherwise the ID of the tblDokSprz
        /// correction whose lines are being extended.
        /// </summary>
        private readonly int _IDKorekty;
        private readonly bool _indObceNaFa;
        /// <summary>
        /// Saved per-form options, keyed by the form's Name, used for the checkbox states, WK, line
        /// class and the client search field.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Working table of candidate lines; LoadData(false) keeps its rows and schema and appends
        /// to them, LoadData(true) starts it over.
        /// </summary>
        private DataTable dt;
        private DataTable dtDetail;
        /// <summary>
        /// At most one row: the correction's payer, receiver, dates and the KorektaDo list of its
        /// type.
        /// </summary>
        private DataTable dtKorInfo = new DataTable();
        /// <summary>
        /// Result handed back to the caller; replaced by Wybierz.
        /// </summary>
        private DataTable dtSelectedItems = new DataTable();
        private DataTable dtTypKlasPoz;
        private DataTable tslKartMag;
        private BindingSource bs = new BindingSource();
        private BindingSource bsDetail = new BindingSource();
        private SqlDataAdapter da;
        private SqlDataAdapter daDetail;
        private Color currentColor;
        private Color alternativeColor;

        /// <summary>The document types a correction may correct (the list's correction type's KorektaDo).</summary>
        public string KorektaDo { get; set; }

        /// <summary>
        /// idKorekty -1: lines for new corrections, with the client, dates and terms entered here (the list's "add
        /// corrections"); otherwise lines to add to that correction, whose client and period are read from it.
        /// </summary>
        public F_DokSprzedazy_PozycjeKorektyOkr(int idKorekty, bool indObceNaFa)
        {
            InitializeComponent();
            _IDKorekty = idKorekty;
            _indObceNaFa = indObceNaFa;
            frmSettings = new FormSettingStore(Name);
            // The client, date and terms panel is only shown for new corrections, since an
            // existing correction supplies these itself.
            panKlientInfo.Visible = _IDKorekty == -1;
            if (_IDKorekty != -1)
            {
                // The correction's issue date and delivery-correction date serve as the period;
                // KorektaDo comes from the type function joined on Typ, so it is null when the
                // type is not found.
                using (SqlCommand cmd = new SqlCommand("select DS.IDPlatnika, DS.IDOdbiorcy, DS.DataWystawienia, DS.DataWystawieniaKor AS DataOd, DS.DataDostawyKor AS DataDo, TD.KorektaDo from tblDokSprz DS LEFT JOIN dbo.Fn_TypyDokSprz() TD ON TD.Typ = DS.Typ WHERE DS.ID = @ID", CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@ID", _IDKorekty);
                    using (SqlDataAdapter daKor = new SqlDataAdapter(cmd))
                    {
                        daKor.Fill(dtKorInfo);
                    }
                }
                // When the ID matches no document, the date picker and KorektaDo keep their
                // defaults.
                if (dtKorInfo.Rows.Count > 0)
                {
                    // This date is also sent to the procedure as @Data in LoadData and
                    // LoadDetailData.
                    dtpDataWystawienia.Value = (DateTime)dtKorInfo.Rows[0]["DataWystawienia"];
                    KorektaDo = dtKorInfo.Rows[0]["KorektaDo"] as string;
                }
            }
            // Options are stored as "T" or "N"; anything else, including a missing value (default
            // "N"), leaves the box unchecked.
            chbWyrownajDoFa.Checked = frmSettings.GetSettingValue("WyrownajTermin", "N") == "T";
            chbDolaczNrFa.Checked = frmSettings.GetSettingValue("DodajNrFak", "N") == "T";
            chbDopiszListeKorekt.Checked = frmSettings.GetSettingValue("DopiszListeKorekt", "N") == "T";
            OpenKartMag();
            // Must run after panKlientInfo.Visible is set, because it chooses which combo to fill
            // from that flag.
            OpenTypKlasPoz();
        }

        /// <summary>The lines chosen (all or the selected ones).</summary>
        public DataTable ListaPozycjiDoKorekty => dtSelectedItems;
        public int IDPlatnika => tbIDPlatnika.TextAsInt();
        public DateTime DataWystawienia => (DateTime)dtpDataWystawienia.Value;
        public DateTime DataDostawy => (DateTime)dtpDataDostawy.Value;
        /// <summary>
        /// Uses the bound value when the combo has one and falls back to the typed text otherwise.
        /// </summary>
        public string SposobZaplaty => cbSposobZaplaty.SelectedValue as string ?? cbSposobZaplaty.Text;
        public int IloscDni => tbDniZapl.TextAsInt();
        public bool IloscDniWyrowanie => chbWyrownajDoFa.Checked;
        public bool DodajNumerFakturyKorygowanej => chbDolaczNrFa.Checked;
        public bool DodajDoOpisuKorekty => chbDopiszListeKorekt.Checked;
        public string Opis => tbOpis.Text;
        public string PrzyczynaKorekty => cbPrzyczynaKorekty.Text;
        /// <summary>The class of the correction's lines, from the combo the form shows.</summary>
        public string KlasPozKor
        {
            get
            {
                // Same choice of combo as OpenTypKlasPoz, so the value is read from the combo that
                // was filled.
                var cb = panKlientInfo.Visible ? cbTypKlasPozycji : cbTypKlasPozycji2;
                // No selection, or a value that is not a string, gives an empty string rather than
                // null.
                return cb.SelectedItem == null ? string.Empty : cb.SelectedValue as string ?? string.Empty;
            }
        }

        /// <summary>
        /// withClear true, or an empty or missing dt, starts a fresh table; otherwise the lines
        /// found now are added after the ones already loaded, with no check against them.
        /// </summary>
        public void LoadData(bool withClear)
        {
            dgMain.Enabled = false;
            dgMain.DataSource = null;
            // A new BindingSource is made here too, so the grid, navigator and filter are rebound
            // to the new table in the finally block.
            if (withClear || dt == null || dt.Rows.Count == 0)
            {
                bs = new BindingSource();
                dt = new DataTable();
            }

            DataTable dt1 = new DataTable();
            F_ProgressForm frmProg = new F_ProgressForm();
            frmProg.HideProgressBar = true;
            frmProg.StepMsg = "Krok 1 z 2 - Generowanie pozycji";
            frmProg.InfoMsg = "Wybieranie indeksów";
            frmProg.Show();

            
            try
            {
                string M = string.Empty;
                // Unless all receivers are included, the query is limited to the receiver held in
                // @IDOdbiorcy.
                if (!chbUwzgledniajWszystkichOdb.Checked)
                {
                    M = "AND DS.IDOdbiorcy = @IDOdbiorcy";
                }

                string sqlWybraneDOR;
                // For new corrections the SQL variables come from the form: dates as yyyyMMdd
                // literals and the two IDs as integers, while KorektaDo goes through a parameter.
                // Otherwise they are read from the correction row; if that ID matches no row the
                // variables stay NULL and the BETWEEN test selects nothing.
                if (_IDKorekty == -1)
                {
                    sqlWybraneDOR = string.Format("SET @DataOd='{0:yyyyMMdd}' SET @DataDo = '{1:yyyyMMdd}' SET @IDPlatnika={2} SET @IDOdbiorcy={3}  SET @KorektaDo=@KorektaDoParam",
                        dtpOkresOd.Value, dtpOkresDo.Value, tbIDPlatnika.TextAsInt(), tbIDOdbiorcy.TextAsInt());
                }
                else
                {
                    sqlWybraneDOR = "select @KorektaDo = TD.KorektaDo , @DataOd = DS.DataWystawieniaKor, @DataDo = DS.DataDostawyKor, @IDPlatnika=DS.IDPlatnika, @IDOdbiorcy=DS.IDOdbiorcy from tblDokSprz DS LEFT JOIN dbo.Fn_TypyDokSprz() TD ON TD.Typ = DS.Typ WHERE DS.ID ="
                        + _IDKorekty.ToString();
                }

                string sql;
                // Whole-invoice mode returns one row per invoice; OUTER APPLY with TOP 1 only
                // takes one of its lines, with ID -1, so the product filters are not applied in
                // this mode.
                if (chbPelnyObrot.Checked)
                {
                    sql =
@"DECLARE @DataOd DATETIME
DECLARE @DataDo DATETIME
DECLARE @IDPlatnika INT
DECLARE @IDOdbiorcy INT
DECLARE @KorektaDo VARCHAR(10)
DECLARE @IDFaZr INT = null
" + sqlWybraneDOR + $@"
select -1 AS ID, DS.ID AS ID_DokSprz, DS.ID AS IDFaZr, DS.NrDokum, DS.DataWystawienia, DSS.WK, DS.IDOdbiorcy, DSS.Indeks, DSS.IndeksKlienta, DSS.Ilosc, DSS.Cena AS CenaBylo, DSS.Upust AS UpustBylo, DSS.Cena, DSS.Upust, DSS.VAT, DSS.Nazwa, DSS.JM, 0 AS Poziom, DS.NrDokum AS NrDokK  from tblDokSprz DS
OUTER APPLY
(
	SELECT TOP 1 A.WK, A.Indeks, A.IndeksKlienta, A.Ilosc, A.Cena AS CenaBylo, A.Upust AS UpustBylo, A.Cena, A.Upust, A.VAT, KO.Nazwa, KO.JM   from tblDokSprzSzcz A 
    INNER JOIN tblKartOp KO ON KO.WK=A.WK AND KO.Indeks=A.Indeks WHERE A.ID_DokSprz=DS.ID
) DSS
WHERE DS.DataWystawienia BETWEEN @DataOd AND @DataDo AND DS.Typ IN (select * from dbo.ufn_CSVToTable(@KorektaDo))
AND DS.IDPlatnika = @IDPlatnika {M}";
                }
                else
                {
                    // Line mode returns every line of the matching invoices, narrowed by the
                    // warehouse, index, acronym, kind, status, group and type filters that are
                    // filled in; an empty control adds no condition.
                    sql = $@"DECLARE @DataOd DATETIME
DECLARE @DataDo DATETIME
DECLARE @IDPlatnika INT
DECLARE @IDOdbiorcy INT
DECLARE @KorektaDo VARCHAR(10)
{sqlWybraneDOR}
select DSS.ID, DSS.ID_DokSprz, DSS.IDFaZr, DS.NrDokum, DS.DataWystawienia, DSS.WK, DS.IDOdbiorcy, DSS.Indeks, DSS.IndeksKlienta, DSS.Ilosc, DSS.Cena AS CenaBylo, DSS.Upust AS UpustBylo, DSS.Cena, DSS.Upust, DSS.VAT, KO.Nazwa, KO.JM, 0 AS Poziom, DS.NrDokum AS NrDokK  from tblDokSprz DS
LEFT JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSPrz = DS.ID
LEFT JOIN tblKartOp KO ON KO.WK=DSS.WK AND KO.Indeks=DSS.Indeks
WHERE DS.DataWystawienia BETWEEN @DataOd AND @DataDo AND DS.Typ IN (select * from dbo.ufn_CSVToTable(@KorektaDo))
{(cbWK.SelectedItem == null ? string.Empty : string.Format("AND DSS.WK={0}", (short)cbWK.SelectedValue))}
{(tbIndeks.TextLength == 0 ? string.Empty : "AND DSS.Indeks = @Indeks")}
{(tbAkronim.TextLength == 0 ? string.Empty : "AND KO.Akronim IN (SELECT VALUE FROM [dbo].[fn_SplitStr](@Akronim,','))")}
{(cbRodzaj.Text == string.Empty ? string.Empty : "AND KO.RodzajTowaru = @RodzajTowaru")}
{(cbStatusTowaru.Text == string.Empty ? string.Empty : "AND KO.StatusTowaru = @StatusTowaru")}
{(cbGrupa.Text == string.Empty ? string.Empty : "AND KO.Grupa = @Grupa")}
AND DS.IDPlatnika = @IDPlatnika
{(cbTyp.Text == string.Empty ? string.Empty : "AND KO.Typ = @TypTowaru")}
{M}
ORDER BY DS.DataWystawienia, DS.NrDokum";
                }
                SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                cmd.CommandTimeout = CommonInfo.SQLCommandTimeout;
                // All filter parameters are added whether or not their condition is in the text,
                // so the command is valid for any combination of filters.
                cmd.Parameters.AddWithValue("@KorektaDoParam", (object)KorektaDo ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Indeks", tbIndeks.Text.Trim());
                // The acronym box may hold a comma-separated list, which fn_SplitStr turns into
                // the IN list.
                cmd.Parameters.AddWithValue("@Akronim", tbAkronim.Text.Trim());
                cmd.Parameters.AddWithValue("@RodzajTowaru", cbRodzaj.Text.Trim());
                cmd.Parameters.AddWithValue("@StatusTowaru", cbStatusTowaru.Text.Trim());
                cmd.Parameters.AddWithValue("@Grupa", cbGrupa.Text.Trim());
                cmd.Parameters.AddWithValue("@TypTowaru", cbTyp.Text.Trim());
                da = new SqlDataAdapter(cmd);
                // The adapter creates dt1's columns from the result set, so the grid's columns
                // follow the SELECT list.
                da.MissingSchemaAction = MissingSchemaAction.Add;
                da.Fill(dt1);

                // Two flags added to every line, both false at load.
                DataColumn dcNew = new DataColumn("Zmienione", typeof(bool));
                dcNew.DefaultValue = false;
                dt1.Columns.Add(dcNew);

                dcNew = new DataColumn("OstatnioZmienione", typeof(bool));
                dcNew.DefaultValue = false;
                dt1.Columns.Add(dcNew);

                if (withClear || dt == null || dt.Rows.Count == 0)
                {
                    // Only the schema of dt1 is taken; its rows serve as keys for step two, and dt
                    // is filled only from the procedure's results.
                    dt = dt1.Clone();
                }

                frmProg.StepMsg = "Krok 2 z 2 - Uwzględnianie korekt";

                DataTable dtCopy;
                if (chbPelnyObrot.Checked)
                {
                    // In whole-invoice mode each invoice row is a key as it stands.
                    dtCopy =  dt1.Copy();
                }
                else
                {
                    // CopyToDataTable throws on an empty sequence, so when no row has a WK an
                    // empty clone is used instead.
                    if (dt1.AsEnumerable().Any(r => !r.IsNull("WK")))
                    {
                        // Lines are grouped by invoice, WK, index, number, date and receiver, so
                        // one procedure call covers all lines of an index on an invoice. Example:
                        // invoice 100 with two lines of index A and one of index B in the same WK
                        // gives two keys.
                        dtCopy = dt1.AsEnumerable()
                            .Where(r => !r.IsNull("WK"))
                            .GroupBy(r => new
                            { Col1 = r["ID_DokSprz"], Col2 = r["WK"], Col3 = r["Indeks"], Col4 = r["NrDokum"], Col5 = r["DataWystawienia"], Col6 = r["IDOdbiorcy"] })
                            .Select(g =>
                            {
                                var row = dt1.NewRow();

                                // Field<int> and the later (int)/(short) casts throw if the value
                                // is DBNull, so rows with a null WK, as an invoice with no lines
                                // gives after the LEFT JOIN, are left out above.
                                row["ID_DokSprz"] = g.Min(r => r.Field<int>("ID_DokSprz"));
                                row["WK"] = g.Key.Col2;
                                row["Indeks"] = g.Key.Col3;
                                row["NrDokum"] = g.Key.Col4;
                                row["DataWystawienia"] = g.Key.Col5;
                                row["IDOdbiorcy"] = g.Key.Col6;

                                return row;

                            }).CopyToDataTable();

                    }
                    else
                    {
                        dtCopy = dt1.Clone();
                    }
                }
                // Step two: each key is sent to sp_DokSprz_PozDoKorekty with mode 0 and the issue
                // date, and every row it returns becomes a line in dt.
                for (int i = 0; i < dtCopy.Rows.Count; i++)
                {
                    var rowCopy = dtCopy.Rows[i];

                    DataTable dt0 = new DataTable();

                    if (chbPelnyObrot.Checked)
                    {
                        // In whole-invoice mode the call is built as text with the invoice ID and
                        // NULL in the WK place, so the procedure can return lines of any index.
                        dt0 = CommonInfo.OpenSQLDataTable(string.Format("[dbo].[sp_DokSprz_PozDoKorekty] {0}, {1},NULL, 0, '{2}'", _IDKorekty, (int)rowCopy["ID_DokSprz"], ((DateTime)dtpDataWystawienia.Value).ToString("yyyyMMdd")));
                    }
                    else
                    {
                        using (SqlCommand cmdPoz = new SqlCommand("exec [dbo].[sp_DokSprz_PozDoKorekty] @IDKorekty, @ID_DokSprz, @WK, @Indeks, 0, @Data", CommonInfo.Conn))
                        {
                            cmdPoz.CommandTimeout = CommonInfo.SQLCommandTimeout;
                            cmdPoz.Parameters.AddWithValue("@IDKorekty", _IDKorekty);
                            cmdPoz.Parameters.AddWithValue("@ID_DokSprz", (int)rowCopy["ID_DokSprz"]);
                            cmdPoz.Parameters.AddWithValue("@WK", (short)rowCopy["WK"]);
                            cmdPoz.Parameters.AddWithValue("@Indeks", (string)rowCopy["Indeks"]);
                            cmdPoz.Parameters.AddWithValue("@Data", ((DateTime)dtpDataWystawienia.Value).ToString("yyyyMMdd"));
                            using (SqlDataAdapter daPoz = new SqlDataAdapter(cmdPoz))
                            {
                                daPoz.Fill(dt0);
                            }
                        }
                    }

                    if (dt0.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt0.Rows.Count; j++)
                        {
                            var rowNew = dt.NewRow();
                            rowNew["ID"] = dt0.Rows[j]["ID"];
                            rowNew["ID_DokSprz"] = rowCopy["ID_DokSprz"];
                            rowNew["IDFaZr"] = dt0.Rows[j]["IDFaZr"];
                            rowNew["NrDokum"] = rowCopy["NrDokum"];
                            rowNew["DataWystawienia"] = rowCopy["DataWystawienia"];
                            rowNew["IDOdbiorcy"] = rowCopy["IDOdbiorcy"];
                            // The whole-invoice key carries only one line's WK and index, so each
                            // returned row supplies its own; in line mode the group's key is used.
                            if (chbPelnyObrot.Checked)
                            {
                                rowNew["WK"] = dt0.Rows[j]["WK"];
                                rowNew["Indeks"] = dt0.Rows[j]["Indeks"];
                            }
                            else {
                                rowNew["WK"] = rowCopy["WK"];
                                rowNew["Indeks"] = rowCopy["Indeks"];
                            }
                            rowNew["IndeksKlienta"] = dt0.Rows[j]["IndeksKlienta"];
                            rowNew["Ilosc"] = dt0.Rows[j]["Ilosc"];
                            // Before and after values both start from the procedure's Cena and
                            // Upust, so the totals below differ only for lines already edited in
                            // dt.
                            rowNew["CenaBylo"] = dt0.Rows[j]["Cena"];
                            rowNew["UpustBylo"] = dt0.Rows[j]["Upust"];
                            rowNew["Cena"] = dt0.Rows[j]["Cena"];
                            rowNew["Upust"] = dt0.Rows[j]["Upust"];
                            rowNew["VAT"] = dt0.Rows[j]["VAT"];
                            rowNew["Nazwa"] = dt0.Rows[j]["Nazwa"];
                            rowNew["JM"] = dt0.Rows[j]["JM"];
                            rowNew["Poziom"] = dt0.Rows[j]["Poziom"];
                            rowNew["NrDokK"] = dt0.Rows[j]["NrDokK"];
                            rowNew["Zmienione"] = false;
                            rowNew["OstatnioZmienione"] = false;
                            dt.Rows.Add(rowNew);

                            if (chbPelnyObrot.Checked)
                            {
                                // Progress text shows the invoice or index being processed.
                                frmProg.InfoMsg = "Faktura:  " + (string)rowCopy["NrDokum"];
                            }
                            else
                            {
                                frmProg.InfoMsg = "Indeks:  " + (string)rowCopy["Indeks"];
                            }
                        }
                    }
                }
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on error alike, so the grid is always re-enabled and bound
                // to bs.
                frmProg.Close();
                frmProg = null;

                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;
                dgMain.Enabled = true;
            }

            // Attached after bs is bound, so moving between rows reloads the details.
            this.bs.CurrentChanged += new EventHandler(bs_CurrentChanged);

            // Totals cover every row of dt, including rows hidden by bs.Filter; each row needs
            // decimal prices, discounts and quantities.
            decimal WartoscPrzedKor = 0, WartoscPoKor = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each line is rounded to 2 places before summing, away from zero. Example: a net
                // unit value of 1.115 and quantity 3 gives 3.345, rounded to 3.35.
                decimal A1 = Math.Round(lanroVio.CommonInfo.CalculateValueAfterDiscount((decimal)dt.Rows[i]["CenaBylo"], (decimal)dt.Rows[i]["UpustBylo"], true) * (decimal)dt.Rows[i]["Ilosc"], 2, MidpointRounding.AwayFromZero);
                WartoscPrzedKor = WartoscPrzedKor + A1;

                decimal A2 = Math.Round(lanroVio.CommonInfo.CalculateValueAfterDiscount((decimal)dt.Rows[i]["Cena"], (decimal)dt.Rows[i]["Upust"], true) * (decimal)dt.Rows[i]["Ilosc"], 2, MidpointRounding.AwayFromZero);
                WartoscPoKor = WartoscPoKor + A2;
            }
            tbWartoscPrzedKor.Text = WartoscPrzedKor.ToString("N2");
            tbWartoscPoKor.Text = WartoscPoKor.ToString("N2");
            // Shown as before minus after, so a lowering correction gives a positive difference.
            tbRoznica.Text = (WartoscPrzedKor - WartoscPoKor).ToString("N2");

            this.chbMore.Checked = false;
            // The handler is called directly because setting Checked to false raises
            // CheckedChanged only when it was true.
            chbMore_CheckedChanged(null, EventArgs.Empty);
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }

        /// <summary>
        /// Shows the procedure's mode-1 rows for the current line's invoice, WK and index, and
        /// moves to the row with the same Poziom. Does nothing while the detail panel is hidden.
        /// </summary>
        public void LoadDetailData()
        {
            if (!panDetail.Visible)
            {
                return;
            }

            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            int Poziom = -1;

            // With no current row an empty table is bound, which clears the detail grid.
            if (bs.Current != null)
            {
                try
                {
                    DataRowView row = bs.Current as DataRowView;
                    Poziom = Convert.ToInt32(row["Poziom"]);

                    string sqlCommandText = "exec [dbo].[sp_DokSprz_PozDoKorekty] @IDKorekty, @ID_DokSprz, @WK, @Indeks, 1, @Data";
                    SqlCommand cmd = new SqlCommand(sqlCommandText, CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@IDKorekty", _IDKorekty);
                    cmd.Parameters.AddWithValue("@ID_DokSprz", Convert.ToInt32(row["ID_DokSprz"]));
                    cmd.Parameters.AddWithValue("@WK", Convert.ToInt16(row["WK"]));
                    cmd.Parameters.AddWithValue("@Indeks", Convert.ToString(row["Indeks"]));
                    cmd.Parameters.AddWithValue("@Data", ((DateTime)dtpDataWystawienia.Value).ToString("yyyyMMdd"));

                    daDetail = new SqlDataAdapter(cmd);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException e)
                {
                    // -1 skips the positioning step below.
                    Poziom = -1;
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgDetail.DataSource = bsDetail;
            bindingNaviDetail.BindingSource = bsDetail;

            if (Poziom != -1)
            {
                // Find returns -1 when no detail row has that Poziom, and the position is then
                // left unchanged.
                int position = bsDetail.Find("Poziom", Poziom);
                if (position >= 0)
                {
                    bsDetail.Position = position;
                }
            }
        }
        /// <summary>
        /// The filter dialog offers the changed flag, index, name, receiver ID and unit; the text
        /// it returns replaces bs.Filter, and totals and Wybierz(false) still use all rows.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm frmFilter = new F_FilterBuilderForm((FilterDefinition[])FilterDefinition.Builder().AddBoolean("Zmienione", "Zmienione").AddString("Indeks", "Indeks").AddString("Nazwa", "Nazwa").AddNumber("IDOdbiorcy", "ID Odbiorcy").AddString("JM", "JM"));
            frmFilter.DefaultField = "Nazwa";
            frmFilter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();
            bs.Filter = frmFilter.GetFiter();
        }
        private void OpenKartMag()
        {
            if (CommonInfo.OpenSQLDataTable("select WK, Nazwa, TypKartoteki from tslKartMag ORDER BY nazwa", out tslKartMag))
            {
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                cbWK.DisplayMemberColList = new string[2] { "WK", "Nazwa" };
                cbWK.DataSource = tslKartMag;

                // The saved WK, -1 when none is stored, is kept in Tag and selected; with no
                // selected item LoadData adds no WK condition.
                short mag = Convert.ToInt16(frmSettings.GetSettingValue(this, "WK", "-1"));
                cbWK.Tag = mag;
                cbWK.SelectedValue = mag;
            }
        }

        private void OpenTypKlasPoz()
        {
            // Fills whichever class combo belongs to the visible part of the form and restores the
            // saved class symbol when one is stored.
            if (CommonInfo.OpenSQLDataTable("select Symbol, Nazwa from tslKlasPozDokum ORDER BY Nazwa", out dtTypKlasPoz))
            {
                if (panKlientInfo.Visible)
                {
                    cbTypKlasPozycji.DisplayMember = "Nazwa";
                    cbTypKlasPozycji.ValueMember = "Symbol";
                    cbTypKlasPozycji.DisplayMemberColList = new string[2] { "Nazwa", "Symbol" };
                    cbTypKlasPozycji.DataSource = dtTypKlasPoz;
                    string tkp = frmSettings.GetSettingValue("KlasPoz", string.Empty);
                    if (tkp != string.Empty)
                    {
                        cbTypKlasPozycji.SelectedValue = tkp;
                    }
                }
                else
                {
                    cbTypKlasPozycji2.DisplayMember = "Nazwa";
                    cbTypKlasPozycji2.ValueMember = "Symbol";
                    cbTypKlasPozycji2.DisplayMemberColList = new string[2] { "Nazwa", "Symbol" };
                    cbTypKlasPozycji2.DataSource = dtTypKlasPoz;
                    string tkp = frmSettings.GetSettingValue("KlasPoz", string.Empty);
                    if (tkp != string.Empty)
                    {
                        cbTypKlasPozycji2.SelectedValue = tkp;
                    }
                }
            }
        }
        private void WypelnijListeRodzajuTowaru()
        {
            // The kinds depend on the WK, so without a selected WK the list is left as it is.
            if (cbWK.SelectedItem == null)
            {
                return;
            }

            try
            {
                // The leading empty entry lets the user clear the kind, which LoadData reads as no
                // kind filter. Errors are ignored and leave the previous list.
                DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select '' AS RodzajTowaru UNION ALL select distinct RodzajTowaru from tblKartOp WHERE WK={0} AND ISNULL(RodzajTowaru,'')<>'' ORDER BY RodzajTowaru", Convert.ToInt16(cbWK.SelectedValue)));

                cbRodzaj.DisplayMember = "RodzajTowaru";
                cbRodzaj.ValueMember = "RodzajTowaru";
                cbRodzaj.DataSource = dt1;
            }
            catch { }
        }

        private void WypelnijListeStatusuTowaru()
        {
            try
            {
                // The leading NULL entry shows as empty text, which LoadData treats as no status
                // filter.
                DataTable dt1 = lanroVio.CommonInfo.OpenSQLDataTable("select NULL as StatusTowaru UNION ALL select distinct StatusTowaru from tblKartOp WHERE ISNULL(StatusTowaru,'')<>'' ORDER BY StatusTowaru");

                cbStatusTowaru.DisplayMember = "StatusTowaru";
                cbStatusTowaru.ValueMember = "StatusTowaru";
                cbStatusTowaru.DataSource = dt1;
            }
            catch { }
        }

        /// <summary>
        /// selectedRows true takes only the grid's selected rows; false takes every row of dt,
        /// including those hidden by the filter. No rows gives Cancel, so the caller gets OK only
        /// with at least one line.
        /// </summary>
        private void Wybierz(bool selectedRows)
        {
            if (selectedRows)
            {
                dtSelectedItems = dt.Clone();
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    // ImportRow keeps the row's values and state in the new table, which shares
                    // dt's schema through Clone.
                    dtSelectedItems.ImportRow(((DataRowView)dgMain.SelectedRows[i].DataBoundItem).Row);
                }
            }
            else
            {
                dtSelectedItems = dt.Copy();
            }

            if (dtSelectedItems.Rows.Count > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
            Close();
        }

        private void Wyszukaj_Klienta(string typKlienta)
        {
            F_SearchForm frmSearchForm = new F_SearchForm();

            string defField = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");

            string nazwaKluczaWyszukiwania = string.Empty;
            // "P" searches current firm-type clients that are their own payer; "O" searches
            // receivers of the payer in tbIDPlatnika and asks the dialog to return results. Any
            // other value leaves the query unset and the key caption empty.
            switch (typKlienta)
            {
                case "P":
                    nazwaKluczaWyszukiwania = "ID Płatnika";
                    frmSearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>";
                    break;
                case "O":
                    nazwaKluczaWyszukiwania = "ID ODbiorcy";
                    frmSearchForm.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)={0} AND Rodzaj='F' AND Aktualny=1 AND <SearchFields>", tbIDPlatnika.TextAsInt());
                    frmSearchForm.AlwaysReturnResults = true;
                    break;
            }
            frmSearchForm.KeyField = "IDOdbiorcy";
            frmSearchForm.KeyFieldVisble = true;
            frmSearchForm.Fields4Filter = new string[] { nazwaKluczaWyszukiwania, "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP (bez kresek)" };
            frmSearchForm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            frmSearchForm.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP_BEZ" };
            frmSearchForm.DefaultField = defField;
            frmSearchForm.KeyFieldColDescr = new string[3] { "IDOdbiorcy", "Akronim", "Miasto" };
            frmSearchForm.ConnectionString = CommonInfo.ConnectionString;
            if (frmSearchForm.ShowDialog() == DialogResult.OK)
            {
                // The search field the user last used becomes the default for later searches.
                if (defField != frmSearchForm.DefaultField)
                {
                    frmSettings.SetSettingValue("WyszukajKlienta", frmSearchForm.DefaultField);
                }

                switch (typKlienta)
                {
                    case "P":
                        // A null key value clears the ID box rather than leaving the old ID.
                        tbIDPlatnika.Text = frmSearchForm.KeyValue?.ToString() ?? string.Empty;
                        tbIDPlatnika.Focus();
                        break;
                    case "O":
                        tbIDOdbiorcy.Text = frmSearchForm.KeyValue?.ToString() ?? string.Empty;
                        tbIDOdbiorcy.Focus();
                        break;
                }
            }
            // Called whether or not the dialog was confirmed.
            SprawdzKlienta(typKlienta);
        }
    }
}
