/*
 * Shows, for each product, the customer-order quantities due on each day of a chosen range,
 * alongside current stock and planned production, and projects stock forward one day at a time.
 * LoadData builds a pivot SQL query from the toolbar state: start day, number of days, which order
 * date to use, units or pallets, warehouse scope and order statuses. It may add sales averages,
 * then rebuilds the grid columns in SetUpDataGrid and loads planned production into dtPlanProd.
 * CalculateStock then fills the unbound per-day stock columns. Each toolbar change saves its
 * setting in frmSettings and reloads with the current filter kept. Right-clicking a day cell lists
 * the matching orders and can open an order or a production-plan entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Microsoft.Data.SqlClient;

using lanroVio;

namespace TorsaTec
{
    public partial class F_ZamowieniaHarmonogram : Form
    {
        /// <summary>
        /// Adapter for the main pivot query; a new one is created on every LoadData.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// The grid and navigator are bound to this. LoadData replaces it with a new instance each
        /// time, so a filter survives a reload only when it is carried over through withFilter.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Pivot result: one row per WK/Indeks with Stan, ZamNiez, the stock limits and one column
        /// per day, named yyyyMMdd, holding the quantity due that day.
        /// </summary>
        DataTable dt = new System.Data.DataTable();
        lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Planned production pivoted by day with the same yyyyMMdd column names, looked up per
        /// grid row in CalculateStock.
        /// </summary>
        DataTable dtPlanProd = new DataTable();
        /// <summary>
        /// Button captions for the two states of chbStanBiezMag; the constructor and the
        /// CheckedChanged handler switch between them.
        /// </summary>
        private readonly string strStanMagBiez = "stan z bieżącego magazynu";
        private readonly string strStanMagAll = "stan ze wszystkich magazynów";
        /// <summary>
        /// Comma-separated order status IDs, used when cbZamowienia is on its second entry. The
        /// constructor overwrites it from the shared system variable, and the status submenu edits
        /// it.
        /// </summary>
        private string statusy = "1,2";

        /// <summary>
        /// ID column of the current bound row, or -1 when no row is current.
        /// </summary>
        public int CurrIDDokMM
        {
            get { if (bs.Current != null) return (int)((DataRowView)bs.Current)["ID"]; return -1; }
        }

        /// <summary>
        /// Index of the first per-day grid column, set by SetUpDataGrid. From here on, columns come
        /// in pairs: an order column (Tag "Z") followed by a projected-stock column (Tag "S").
        /// </summary>
        int firstDataColumn;

        /// <summary>
        /// Restores the toolbar state from the per-form settings store. No data is loaded here; the
        /// first load happens in the Shown handler.
        /// </summary>
        public F_ZamowieniaHarmonogram()
        {
            InitializeComponent();

            // The grid stays bound to the initial empty table until LoadData switches it to bs.
            dgMain.DataSource = dt;
            // Columns are built by hand in SetUpDataGrid, so only the chosen fields and the
            // per-day pairs appear.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dtpOdDnia.Value = DateTime.Now.Date;

            frmSettings = new FormSettingStore(this.Name);
            int intVal;
            // ParseOrDefault turns a stored value that does not parse into 0.
            intVal = frmSettings.GetSettingValue("IleDni", "7").ParseOrDefault<int>(0);
            nudIleDni.Value = intVal;
            intVal = 0;
            intVal = frmSettings.GetSettingValue("WgDaty", "0").ParseOrDefault<int>(0);
            cbWgDaty.SelectedIndex = intVal;
            // This TypOpakowania value stays in intVal until cbPokazIlosc is set below, so intVal
            // must not be reused in between.
            intVal = frmSettings.GetSettingValue("TypOpakowania", "0").ParseOrDefault<int>(0);
            mnuParams_SredniaSprz.Checked = frmSettings.GetSettingValue("SredniaSprzedaz", "N") == "T";
            // Assigning Checked raises CheckedChanged, but that handler acts only while the box
            // has focus, so no setting is written and no reload starts from here.
            chbStanBiezMag.Checked = frmSettings.GetSettingValue("StanBiezMag", 0) == 1;
            if (chbStanBiezMag.Checked)
                chbStanBiezMag.Text = strStanMagBiez;
            else
                chbStanBiezMag.Text = strStanMagAll;

            // Applies the TypOpakowania value read earlier.
            cbPokazIlosc.SelectedIndex = intVal;
            intVal = 0;
            intVal = frmSettings.GetSettingValue("StatusZam", "0").ParseOrDefault<int>(0);
            cbZamowienia.SelectedIndex = intVal;

            // The status list is kept in system variables rather than the per-form store; "1,2" is
            // used when none is stored.
            statusy = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Harmonogram", "ZdefStatusy", CommonInfo.ConnectionString, "1,2");
        }

        /// <summary>
        /// Reloads everything from the database. With withFilter, the old bs.Filter is copied
        /// before bs is replaced and reapplied near the end, so date and option changes keep the
        /// user's filter.
        /// </summary>
        public void LoadData(bool withFilter = false)
        {
            // The grid is hidden while its source and columns are rebuilt and is shown again at
            // the end.
            dgMain.Visible = false;

            string filterStr = string.Empty;
            if (withFilter)
            {
                filterStr = bs!=null ? bs.Filter : string.Empty;
            }

            // New objects each time, so rows and added columns from an earlier load cannot mix
            // with the new column layout.
            bs = new System.Windows.Forms.BindingSource();
            dt = new System.Data.DataTable();
            dtPlanProd = new System.Data.DataTable();

            string datIny = string.Empty;

            // Builds the PIVOT IN list: one bracketed yyyyMMdd name per day, so 7 days gives the
            // start day and the six days after it. These names become the day columns of both dt
            // and dtPlanProd.
            System.Text.StringBuilder sbDatIny = new System.Text.StringBuilder();
            DateTime dat1 = (DateTime)dtpOdDnia.Value;
            sbDatIny.Append("[" + dat1.ToString("yyyyMMdd") + "]");
            // Starts at 1 because day 0 is appended above; nudIleDni.Value is a decimal, and the
            // loop compares against it directly.
            for (int i = 1; i < nudIleDni.Value; i++)
            {
                sbDatIny.Append(",[" + dat1.AddDays(i).ToString("yyyyMMdd") + "]");
            }

            datIny = sbDatIny.ToString();

            string WkIndeks;

            // Placeholders: {0} start day, {1} the day after the last shown day, {2} the day
            // column list, {3} the order date expression, {4} the unrealised-orders subquery, {5}
            // the per-day quantity expression, {6} pallet fields added to GROUP BY, {7} the
            // optional warehouse filter, {8} the status filter. Stan sums warehouse document lines
            // issued up to the start day, adding when the document code's Rodzaj is 1 and
            // subtracting otherwise.
            string query

=@"SELECT PIV.*, 
                                            (
                                            SELECT SUM(CASE WHEN KD.Rodzaj = 1 THEN DS.Ilosc ELSE -DS.Ilosc END) AS Stan FROM tblDokMag DM
                                            INNER JOIN  tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID
                                            INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.NR_Mag AND KD.KodDok=DM.KodDok
                                            WHERE DM.DataWystawienia<='{0}' AND DS.WK=PIV.WK AND DS.Indeks=PIV.Indeks {7}
                                            ) AS Stan,
                                            {4}
                                            FROM
                                            (
                                            select CONVERT(VARCHAR(8), {3},112) AS DataReal, ZS.WK, ZS.Indeks, KO.Akronim,KO.Nazwa, KO.JM, KO.Zapas_Min, KO.Zapas_Max, 
                                            {5} AS IloscZamawiana FROM tblZamowienia ZA
                                            INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID
                                            INNER JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks
                                            WHERE {3} < '{1}' AND {8}
                                            GROUP BY {3}, ZS.WK, ZS.Indeks, KO.Akronim, KO.Nazwa, KO.JM, KO.Zapas_Min, KO.Zapas_Max {6}
                                            ) A
                                            PIVOT (SUM(A.IloscZamawiana) FOR DataReal IN ({2})) PIV";

            // By default an order's date is its date plus TerminRealizacji days; the second
            // cbWgDaty entry uses the confirmed date instead. The same expression decides the day
            // buckets and the split before and after the start day.
            string dataKolumna = "DATEADD(d, ZA.TerminRealizacji, ZA.Data)";
            if (cbWgDaty.SelectedIndex == 1)
                dataKolumna = "ZA.DataPotwReal";


            // ZamNiez is the unrealised quantity (ordered minus realised, with a NULL realised
            // amount counted as 0) of orders dated before the start day with the chosen statuses.
            // CalculateStock subtracts it from current stock. An empty status list falls back to
            // 1.
            string plusZam = string.Format(@"(
					select sum(ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)) AS ZamNiez FROM tblZamowienia ZA
	                INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID 
                    WHERE {0} < '{1}' AND {2} AND ZS.WK=PIV.WK AND ZS.Indeks=PIV.Indeks) AS ZamNiez", dataKolumna, dat1.ToString("yyyyMMdd"), cbZamowienia.SelectedIndex == 0 ? "ZA.Status=1" : "ZA.Status IN (" + (statusy == string.Empty ? "1" : statusy) + ")");

            // Per-day order quantity: only lines dated on or after the start day count here,
            // because earlier ones are already in ZamNiez. The outer WHERE cuts off everything
            // from the end bound onward.
            WkIndeks = string.Format(@"SUM(
					CASE 
						WHEN {0}>='{1}' THEN ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)
						ELSE 0
					END)", dataKolumna, dat1.ToString("yyyyMMdd"));

            // Pallet mode divides each quantity by units per collective package (NULL or 0 treated
            // as 1), then by units per layer, then by layers per pallet, and rounds to 3 places.
            // NULLIF turns a zero divisor into NULL instead of an error. Example: 960 / 12 / 10 /
            // 4 = 2 pallets.
            if (cbPokazIlosc.SelectedIndex == 1) // paleta
            {
                plusZam = string.Format(@"(
					select sum(ROUND((ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0))/ISNULL(NULLIF(IloscWOpakZb,0),1)/NULLIF(OpZb_IloscNaWarstwie,0)/NULLIF(OpZb_IloscWarstwNaPal,0),3)) AS ZamNiez FROM tblZamowienia ZA
	                INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID INNER JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks
                    WHERE {0} < '{1}' AND {2} AND ZS.WK=PIV.WK AND ZS.Indeks=PIV.Indeks) AS ZamNiez", dataKolumna, dat1.ToString("yyyyMMdd"), cbZamowienia.SelectedIndex == 0 ? "ZA.Status=1" : "ZA.Status IN (" + (statusy == string.Empty ? "1" : statusy) + ")");

                // These three card fields sit outside the aggregate, which is why {6} adds them to
                // GROUP BY in pallet mode.
                WkIndeks = string.Format(@"ROUND(SUM(
					CASE 
						WHEN {0}>='{1}' THEN ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)
						ELSE 0
					END)/ISNULL(NULLIF(IloscWOpakZb,0),1)/NULLIF(OpZb_IloscNaWarstwie,0)/NULLIF(OpZb_IloscWarstwNaPal,0),3)", dataKolumna, dat1.ToString("yyyyMMdd"));
            }


            // The end bound is the start day plus N days and is exclusive, so for N = 7 the rows
            // cover exactly the seven day columns.
            query = string.Format(query, dat1.ToString("yyyyMMdd"), dat1.AddDays((int)nudIleDni.Value).ToString("yyyyMMdd"), datIny, dataKolumna, plusZam, WkIndeks, cbPokazIlosc.SelectedIndex == 1 ? @",IloscWOpakZb, OpZb_IloscNaWarstwie, OpZb_IloscWarstwNaPal" : String.Empty,
                chbStanBiezMag.Checked == true ? "AND DM.Nr_Mag=" + CommonInfo.CurrentIDContext?.ToString() : string.Empty,
                cbZamowienia.SelectedIndex == 0 ? "ZA.Status=1" : "ZA.Status IN (" + (statusy == string.Empty ? "1" : statusy) + ")" );

            SqlCommand command = new SqlCommand(query, CommonInfo.Conn);
            da = new SqlDataAdapter(command);
            // AddWithKey makes Fill load key information together with the schema.
            da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            try
            {
                da.Fill(dt);
                // The sales columns are added after Fill and filled row by row from a separate
                // query, because they come from sales documents rather than orders.
                if (mnuParams_SredniaSprz.Checked)
                {
                    DataColumn dcSrSpr = new DataColumn("SredniaSprzedaz", typeof(decimal));
                    dt.Columns.Add(dcSrSpr);
                    dcSrSpr = new DataColumn("SprzedazOdPoczMies", typeof(decimal));
                    dt.Columns.Add(dcSrSpr);
                    // The average covers the three whole months before the start day's month, from
                    // the first day three months back to the last day of the previous month.
                    // SprzedazOdPoczMies covers the first of the current month up to the start
                    // day.
                    var datExS = new DateTime(dat1.Year, dat1.Month, 1).AddMonths(-3);
                    var datExE = new DateTime(dat1.Year, dat1.Month, 1).AddDays(-1);
                    var datPocMies = new DateTime(dat1.Year, dat1.Month, 1);

                    // Sold quantity per line is Ilosc minus IloscBylo. When a customer index maps
                    // to ours, both are first scaled by ObcyPrzelicznikJM / ObcyMianownikJM.
                    query = $@"select DS.WK, DS.Indeks, 
                            SUM(CASE WHEN DataWystawienia BETWEEN '{datExS.ToString("yyyyMMdd")}'  AND '{datExE.ToString("yyyyMMdd")}' THEN 

                                CASE WHEN NULLIF(OI.NaszIndeks,'''') IS NULL THEN ds.Ilosc ELSE ROUND(OI.ObcyPrzelicznikJM/OI.ObcyMianownikJM*ds.Ilosc,3) END - 
					        CASE WHEN NULLIF(OI.NaszIndeks,'''') IS NULL THEN ds.IloscBylo ELSE ROUND(OI.ObcyPrzelicznikJM/OI.ObcyMianownikJM*ds.IloscBylo,3) END
                            ELSE 0 END) AS Ilosc,
							SUM(CASE WHEN DataWystawienia>='{datPocMies.ToString("yyyyMMdd")}' THEN 
								CASE WHEN NULLIF(OI.NaszIndeks,'''') IS NULL THEN ds.Ilosc ELSE ROUND(OI.ObcyPrzelicznikJM/OI.ObcyMianownikJM*ds.Ilosc,3) END - 
								CASE WHEN NULLIF(OI.NaszIndeks,'''') IS NULL THEN ds.IloscBylo ELSE ROUND(OI.ObcyPrzelicznikJM/OI.ObcyMianownikJM*ds.IloscBylo,3) END
							ELSE 0 END) AS IloscOdPoczMies
from tblDokSprz D
INNER JOIN tblDokSprzSzcz DS ON DS.ID_DokSprz=D.ID
LEFT JOIN tslObceIndeksy OI ON OI.IDOdbiorcy = d.IDPlatnika AND OI.WK=ds.WK AND OI.NaszIndeks = ds.Indeks AND OI.ObcyIndeks=ds.IndeksKlienta
WHERE DataWystawienia BETWEEN '{datExS.ToString("yyyyMMdd")}' AND '{dat1.ToString("yyyyMMdd")}'  {(chbStanBiezMag.Checked == true ? "AND D.Nr_Mag=" + CommonInfo.CurrentIDContext?.ToString() : string.Empty)}
GROUP BY DS.WK, DS.Indeks";
                    DataTable dtx = CommonInfo.OpenSQLDataTable(query, false);
                    if (dtx.Rows.Count > 0)
                    {
                        // Looks up sales for each row by WK and Indeks, with single quotes doubled
                        // for the DataTable expression syntax. Rows without sales keep DBNull in
                        // both columns.
                        for(int i=0; i < dt.Rows.Count; i++) 
                        {
                            DataRow[] foundr = dtx.Select($"WK={Convert.ToInt16(dt.Rows[i]["WK"])} AND Indeks='{Convert.ToString(dt.Rows[i]["Indeks"]).Replace("'", "''")}'");
                            if (foundr.Length > 0)
                            {
                                dt.Rows[i].BeginEdit();
                                // The three-month total divided by 3; for example, 450 sold gives
                                // 150.000.
                                dt.Rows[i]["SredniaSprzedaz"] = Math.Round(Convert.ToDecimal(foundr[0]["Ilosc"]) / 3, 3);
                                dt.Rows[i]["SprzedazOdPoczMies"] = Convert.ToDecimal(foundr[0]["IloscOdPoczMies"]);
                                dt.Rows[i].EndEdit();
                            }
                        }
                    }
                }

                // Reached only when the queries succeed. After an SqlException, bs has no data
                // source and the grid shows the rebuilt columns with no rows.
                bs.DataSource = dt;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Wyczyszczenie i ustawienie kolumn
            SetUpDataGrid();

            // Columns must exist before binding because AutoGenerateColumns is off; binding then
            // fills them by DataPropertyName.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Planned production is summed per WK/Indeks per DataDo day, in the same units as the
            // grid.
            string sumIlosc = "SUM(PP.IloscPlan)";
            if (cbPokazIlosc.SelectedIndex == 1) // paleta
            {
                sumIlosc = "ROUND(SUM(PP.IloscPlan)/ISNULL(NULLIF(IloscWOpakZb,0),1)/NULLIF(OpZb_IloscNaWarstwie,0)/NULLIF(OpZb_IloscWarstwNaPal,0),3)";
            }

            // The PIVOT keeps only the listed day columns, so production dated on the end bound
            // day itself is left out of the grid.
            query = @"SELECT * FROM
                                (
                                    select PP.WK, PP.Indeks, {3} AS Ilosc, CONVERT(VARCHAR(8), PP.DataDo, 112) AS DataDo from tblPP_PlanProd PP
                                    INNER JOIN tblKartOp KO ON KO.WK=PP.WK AND KO.Indeks=PP.Indeks
									WHERE PP.DataDo BETWEEN '{0}' AND '{1}'
                                    GROUP BY PP.DataDo, PP.WK, PP.Indeks, KO.Akronim, KO.IloscWOpakZb, KO.OpZb_IloscNaWarstwie, KO.OpZb_IloscWarstwNaPal
                                ) A
                                PIVOT (SUM(Ilosc) FOR DataDo IN ({2})) PIV";

            query = string.Format(query, dat1.ToString("yyyyMMdd"), dat1.AddDays((int)nudIleDni.Value).ToString("yyyyMMdd"), datIny, sumIlosc);

            // Loaded after the grid is bound; CalculateStock reads it.
            dtPlanProd = CommonInfo.OpenSQLDataTable(query, false);

            // The filter is reapplied before CalculateStock so the projection is computed for the
            // rows the grid shows.
            if (!string.IsNullOrEmpty(filterStr))
            {
                bs.Filter = filterStr;
            }
            // Must run after binding and filtering, because it writes into unbound grid cells that
            // are not stored in dt.
            CalculateStock();

            dgMain.Visible = true;
        }

        /// <summary>
        /// Reloads without keeping any filter.
        /// </summary>
        private void RefreshIt()
        {
            LoadData();
        }

        /// <summary>
        /// Fills the status submenu the first time it opens; later openings reuse the same items.
        /// </summary>
        private void LadujStatusy()
        {
            if (mnuParams_ZdefStatusy.DropDownItems.Count == 0)
            {
                DataTable dt = CommonInfo.OpenSQLDataTable("select VAR_ValueI AS ID, VAR_Name, VAR_VALUET AS Nazwa from toolSysVars WHERE VAR_Group='ZamState' ORDER BY ID", false);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dt.Rows[i]["ID"]) > 0) // czy statusy nie roboczy
                    {
                        ToolStripMenuItem tsmStatus = new ToolStripMenuItem();
                        tsmStatus.Name = "mnuParams_Sts" + (String)dt.Rows[i]["VAR_Name"];
                        // The ID is stored as text in Tag so it can be compared directly with the
                        // entries of statusy.
                        tsmStatus.Tag = dt.Rows[i]["ID"].ToString();
                        tsmStatus.CheckOnClick = true;
                        tsmStatus.Text = (String)dt.Rows[i]["Nazwa"];
                        // The handler is attached before Checked is set, so checking a stored
                        // status fires it once; it finds the ID already in the list and writes the
                        // same list back.
                        tsmStatus.CheckedChanged += new EventHandler(ChangeStatusClickHandler);
                        if (statusy.Split(',').Contains(tsmStatus.Tag.ToString())) tsmStatus.Checked = true;

                        mnuParams_ZdefStatusy.DropDownItems.Add(tsmStatus);
                    }
                }
            }
        }

        /// <summary>
        /// Adds or removes the item's ID in the comma list and saves it straight to the shared
        /// system variable. The grid picks it up at the next LoadData, and only when cbZamowienia
        /// is on its second entry.
        /// </summary>
        private void ChangeStatusClickHandler(object? sender, EventArgs e)
        {
            // RemoveEmptyEntries makes an empty statusy give an empty list rather than one blank
            // ID.
            List<string> stsList = statusy.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            ToolStripMenuItem? tsiStatus = sender as ToolStripMenuItem;
            if (tsiStatus.Checked)
            {
                if (!stsList.Contains(tsiStatus.Tag.ToString()))
                    stsList.Add(tsiStatus.Tag.ToString());
            }
            else
            {
                stsList.Remove(tsiStatus.Tag.ToString());
            }

            statusy = String.Join(",", stsList);

            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Harmonogram", "ZdefStatusy",
                "Lista zdefiniowanych statusów do analizy", CommonInfo.ConnectionString, statusy);
        }

        /// <summary>
        /// Opens the filter dialog over Indeks, Akronim and Nazwa and applies its result to bs.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm f = new F_FilterBuilderForm(FilterDefinition.Builder().AddString("Indeks", "Indeks").AddString("Akronim", "Akronim").AddString("Nazwa", "Nazwa"));
            f.DefaultField = "Nazwa";
            f.Location = new Point(this.Location.X + 20, this.Location.Y + 20);

            f.ShowDialog();

            // If bs rejects the expression, the exception is swallowed and the previous filter
            // stays.
            try
            {
                bs.Filter = f.GetFiter();
            }
            catch { }

            // Projected stock lives in unbound cells, which are not kept when the visible rows
            // change, so it is recomputed here.
            CalculateStock();
            // The toolbar button shows as pressed whenever a filter is active.
            btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Rebuilds every column: the frozen key columns, the optional sales columns, ZamNiez,
        /// Stan, then one pair per day. CalculateStock and the context menu depend on the names
        /// dgcWK, dgcIndeks, dgcStan, dgcZamNiez, "dgc"+yyyyMMdd and "dgcStan"+yyyyMMdd.
        /// </summary>
        private void SetUpDataGrid()
        {
            dgMain.Columns.Clear();

            DataGridViewTextBoxColumn dcWK = new DataGridViewTextBoxColumn();
            dcWK.Name = "dgcWK";
            dcWK.HeaderText = "WK";
            dcWK.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dcWK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dcWK.Width = 50;
            dcWK.DataPropertyName = "WK";
            dcWK.Frozen = true;
            dgMain.Columns.Add(dcWK);

            DataGridViewTextBoxColumn dc = new DataGridViewTextBoxColumn();
            dc.Name = "dgcIndeks";
            dc.HeaderText = "Indeks";
            dc.Width = 120;
            dc.DataPropertyName = "Indeks";
            dc.Frozen = true;
            dgMain.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.Name = "dgcAkronim";
            dc.HeaderText = "Akronim";
            dc.Width = 120;
            dc.DataPropertyName = "Akronim";
            dc.Frozen = true;
            dgMain.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.HeaderText = "Nazwa";
            dc.Width = 220;
            dc.DataPropertyName = "Nazwa";
            dc.Frozen = true;
            dgMain.Columns.Add(dc);

            dc = new DataGridViewTextBoxColumn();
            dc.HeaderText = "JM";
            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dc.Width = 50;
            dc.DataPropertyName = "JM";
            dc.Frozen = true;
            dgMain.Columns.Add(dc);

            if (mnuParams_SredniaSprz.Checked)
            {
                DataGridViewTextBoxColumn dcSrSpr = new DataGridViewTextBoxColumn();
                dcSrSpr.Name = "dgcSrSprz";
                dcSrSpr.HeaderText = "Śr. sprzed. 3 mce";
                dcSrSpr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dcSrSpr.DefaultCellStyle.Format = "N3";
                dcSrSpr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dcSrSpr.DefaultCellStyle.BackColor = Color.Azure;
                dcSrSpr.Width = 90;
                dcSrSpr.DataPropertyName = "SredniaSprzedaz";
                dgMain.Columns.Add(dcSrSpr);

                dcSrSpr = new DataGridViewTextBoxColumn();
                dcSrSpr.Name = "dgcSprzOdPoczM";
                dcSrSpr.HeaderText = "Sprz. od pocz. mies.";
                dcSrSpr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dcSrSpr.DefaultCellStyle.Format = "N3";
                dcSrSpr.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dcSrSpr.DefaultCellStyle.BackColor = Color.Azure;
                dcSrSpr.Width = 90;
                dcSrSpr.DataPropertyName = "SprzedazOdPoczMies";
                dgMain.Columns.Add(dcSrSpr);
            }

            DataGridViewTextBoxColumn dcZamNiez = new DataGridViewTextBoxColumn();
            dcZamNiez.Name = "dgcZamNiez";
            dcZamNiez.HeaderText = "Zam. niezr.";
            dcZamNiez.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dcZamNiez.DefaultCellStyle.Format = "N3";
            dcZamNiez.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dcZamNiez.DefaultCellStyle.BackColor = Color.Azure;
            dcZamNiez.Width = 90;
            dcZamNiez.DataPropertyName = "ZamNiez";
            dgMain.Columns.Add(dcZamNiez);

            DataGridViewTextBoxColumn dcStanObecny = new DataGridViewTextBoxColumn();
            dcStanObecny.Name = "dgcStan";
            dcStanObecny.HeaderText = "Stan obecny";
            dcStanObecny.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dcStanObecny.DefaultCellStyle.Format = "N3";
            dcStanObecny.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dcStanObecny.DefaultCellStyle.BackColor = Color.Azure;
            dcStanObecny.Width = 90;
            dcStanObecny.DataPropertyName = "Stan";
            dgMain.Columns.Add(dcStanObecny);

            // At this point the column count is the index of the first day column: 7, or 9 when
            // the sales columns are shown.
            firstDataColumn = dgMain.Columns.Count;

            DateTime d = (DateTime)dtpOdDnia.Value;
            for (int i = 0; i < nudIleDni.Value; i++)
            {
                DataGridViewTextBoxColumn dcdata = new DataGridViewTextBoxColumn();
                // The order column is bound to the pivot's yyyyMMdd field, and its header shows
                // the weekday name and date.
                dcdata.Tag = "Z";
                dcdata.Name = "dgc" + d.AddDays(i).ToString("yyyyMMdd");
                dcdata.HeaderText = d.AddDays(i).ToString("dddd dd-MM-yyyy");
                dcdata.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dcdata.DefaultCellStyle.Format = "N3";
                dcdata.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dcdata.Width = 90;
                dcdata.DataPropertyName = d.AddDays(i).ToString("yyyyMMdd");
                dgMain.Columns.Add(dcdata);

                // The stock column has no DataPropertyName; CalculateStock writes its values.
                DataGridViewTextBoxColumn dcdatastan = new DataGridViewTextBoxColumn();
                dcdatastan.Tag = "S";
                dcdatastan.Name = "dgcStan" + d.AddDays(i).ToString("yyyyMMdd");
                dcdatastan.HeaderText = "Stan na " + d.AddDays(i).ToString("dd-MM-yyyy");
                dcdatastan.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dcdatastan.DefaultCellStyle.Format = "N3";
                dcdatastan.DefaultCellStyle.BackColor = Color.Azure;
                dcdatastan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dcdatastan.Width = 90;
                dgMain.Columns.Add(dcdatastan);
            }
        }

        /// <summary>
        /// Projects stock for each grid row. It starts from Stan minus ZamNiez, then for each day
        /// subtracts that day's orders and adds that day's planned production. Example: Stan 100
        /// and ZamNiez 20 give 80; day 1 with orders 30 and plan 10 gives 60; day 2 with orders 70
        /// and no plan gives -10.
        /// </summary>
        private void CalculateStock()
        {
            DateTime d1 = (DateTime)dtpOdDnia.Value;

            // Wyliczanie stanu
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                // Finds this product's planned-production row; if there is none, every day's
                // production counts as 0.
                DataRow[] foundRowsR = dtPlanProd.Select(String.Format("WK={0} AND Indeks='{1}'", Convert.ToInt16(dgMain["dgcWK", i].Value), Convert.ToString(dgMain["dgcIndeks", i].Value).Replace("'", "''")));

                // DBNull in either column counts as zero.
                decimal plus1 = ((dgMain["dgcStan", i].Value == DBNull.Value) ? Decimal.Zero : Convert.ToDecimal(dgMain["dgcStan", i].Value)) -
                    (dgMain["dgcZamNiez", i].Value == DBNull.Value ? decimal.Zero : Convert.ToDecimal(dgMain["dgcZamNiez", i].Value));

                DataRowView rv = (DataRowView)dgMain.Rows[i].DataBoundItem;
                // A NULL or zero limit turns off the matching highlight.
                decimal zapasMin = (rv["Zapas_Min"] == DBNull.Value) ? Decimal.Zero : Convert.ToDecimal(rv["Zapas_Min"]);
                decimal zapasMax = (rv["Zapas_Max"] == DBNull.Value) ? Decimal.Zero : Convert.ToDecimal(rv["Zapas_Max"]);

                for (int k = 0; k < nudIleDni.Value; k++)
                {
                    string datk = d1.AddDays(k).ToString("yyyyMMdd");
                    decimal plus = (foundRowsR.Length > 0) ? (foundRowsR[0][datk] == DBNull.Value) ? Decimal.Zero : Convert.ToDecimal(foundRowsR[0][datk]) : Decimal.Zero;

                    decimal minus = (dgMain["dgc" + datk, i].Value == DBNull.Value) ? Decimal.Zero : Convert.ToDecimal(dgMain["dgc" + d1.AddDays(k).ToString("yyyyMMdd"), i].Value);
                    plus1 = plus1 - minus + plus;
                    dgMain["dgcStan" + datk, i].Value = plus1;
                    // The minimum is checked first, so a value below Zapas_Min turns orange even
                    // when a maximum is also set.
                    if (zapasMin!= Decimal.Zero && plus1 < zapasMin)
                        dgMain["dgcStan" + datk, i].Style.BackColor = Color.DarkOrange;
                    else if (zapasMax != Decimal.Zero && plus1 > zapasMax)
                    {
                        dgMain["dgcStan" + datk, i].Style.BackColor = Color.Navy;
                        dgMain["dgcStan" + datk, i].Style.ForeColor = Color.White;
                    }
                }
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes with a Cancel result, the same as the Exit accelerator and Escape.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Passes the grid itself, not dt, to the export helper.
            CommonInfo.ExtractDatagridToCSV(dgMain, null);
        }

        /// <summary>
        /// Saved window settings are applied before the first load, which happens only here, so the
        /// form is already visible while the queries run.
        /// </summary>
        private void F_ZamowieniaHarmonogram_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            LoadData();
        }

        private void F_ZamowieniaHarmonogram_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the window settings that ApplySettings restores on the next Shown.
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Keys found in Parametry.accelHash map to Exit, Filter or Refresh and are marked as
        /// handled. Otherwise only Escape is handled, closing the form with Cancel.
        /// </summary>
        private void F_ZamowieniaHarmonogram_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }

                e.Handled = true; // nie zamykać okna
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();

                    e.Handled = true;
                }
            }
        }

        private void btnMinus7_Click(object sender, EventArgs e)
        {
            // Moves the start day back one week and reloads with the filter kept; btnPlus7 does
            // the same forward.
            dtpOdDnia.Value = ((DateTime)dtpOdDnia.Value).AddDays(-7);
            LoadData(true);
        }

        private void btnPlus7_Click(object sender, EventArgs e)
        {
            dtpOdDnia.Value = ((DateTime)dtpOdDnia.Value).AddDays(7);
            LoadData(true);
        }

        private void nudIleDni_Leave(object sender, EventArgs e)
        {
            // Writes IleDni only when it differs from the stored value, but always reloads, so
            // leaving the box reruns the queries even when nothing changed. The designer limits
            // the box to 7–30.
            if ((frmSettings.GetSettingValue("IleDni", "7")).ParseOrDefault<int>(0) != (int)nudIleDni.Value)
                frmSettings.SetSettingValue("IleDni", ((int)nudIleDni.Value).ToString());
            LoadData(true);
        }

        private void cbWgDaty_SelectionChangeCommitted(object? sender, EventArgs e)
        {
            // Selection indexes are stored as text and read back by the constructor.
            frmSettings.SetSettingValue("WgDaty", cbWgDaty.SelectedIndex.ToString());
            LoadData(true);
        }

        private void cbPokazIlosc_SelectionChangeCommitted(object? sender, EventArgs e)
        {
            frmSettings.SetSettingValue("TypOpakowania", $"{cbPokazIlosc.SelectedIndex.ToString()}");
            LoadData(true);
        }

        private void cbZamowienia_SelectionChangeCommitted(object? sender, EventArgs e)
        {
            frmSettings.SetSettingValue("StatusZam",$"{cbZamowienia.SelectedIndex.ToString()}");
            LoadData(true);
        }

        private void chbStanBiezMag_CheckedChanged(object sender, EventArgs e)
        {
            // The Focused check limits saving and reloading to user clicks, so the constructor's
            // assignment passes through without effect.
            if (chbStanBiezMag.Focused)
            {
                frmSettings.SetSettingValue("StanBiezMag", chbStanBiezMag.Checked == true ? 1 : 0);

                if (chbStanBiezMag.Checked)
                    chbStanBiezMag.Text = strStanMagBiez;
                else
                    chbStanBiezMag.Text = strStanMagAll;
                LoadData(true);
            }
        }

        /// <summary>
        /// On a right-click on a data cell, rebuilds the context menu from scratch. In day columns
        /// it may offer adding to the production plan and lists this product's orders for the
        /// clicked day. On other columns the menu stays empty but is still shown.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    cmsMenu.Items.Clear();

                    if (e.ColumnIndex >= firstDataColumn)
                    {
                        // Adding to the plan is offered only for order columns, in unit mode, and
                        // when there is a quantity that day.
                        if (Convert.ToString(dgMain.Columns[e.ColumnIndex].Tag).Equals("Z") && cbPokazIlosc.SelectedIndex == 0 && 
                            dgMain[e.ColumnIndex, e.RowIndex].Value != System.DBNull.Value)
                        {
                            ToolStripMenuItem loMenuItem = new ToolStripMenuItem();
                            loMenuItem.Name = "mnuppDodajDoPlanu";
                            // Tag keeps the column index so the click handler can find the day
                            // column again.
                            loMenuItem.Tag = e.ColumnIndex;
                            loMenuItem.Text = $"Dodaj do planu produkcji";
                            loMenuItem.Click += new EventHandler(DocsItemClickHandler);

                            cmsMenu.Items.Add(loMenuItem);
                        }

                        // Same date choice as in LoadData.
                        string dataKolumna = "DATEADD(d,TerminRealizacji,Data)";
                        if (cbWgDaty.SelectedIndex == 1)
                            dataKolumna = "za.DataPotwReal";

                        // The values are passed as parameters; only the date expression is
                        // inserted into the text.
                        string query = @"select ZA.UID, Nr, ZA.IDODbiorcy, KL.Akronim FROM tblZamowienia ZA
                                                                INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID
                                                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy=ZA.IDOdbiorcy
                                                                WHERE ZS.WK = @WK AND ZS.Indeks=@Indeks AND {0}=@Data";
                        DataTable dt = new DataTable();
                        using (SqlCommand cmdZam = new SqlCommand(string.Format(query, dataKolumna), CommonInfo.Conn))
                        {
                            cmdZam.Parameters.Add("@WK", SqlDbType.SmallInt).Value = Convert.ToInt16(((DataRowView)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem)["WK"]);
                            cmdZam.Parameters.Add("@Indeks", SqlDbType.NVarChar).Value = Convert.ToString(((DataRowView)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem)["Indeks"]);
                            // @Data is the start day moved by the distance between the clicked
                            // column and firstDataColumn.
                            cmdZam.Parameters.Add("@Data", SqlDbType.DateTime).Value = ((DateTime)dtpOdDnia.Value).AddDays(e.ColumnIndex - firstDataColumn).Date;
                            using (SqlDataAdapter daZam = new SqlDataAdapter(cmdZam))
                            {
                                daZam.Fill(dt);
                            }
                        }

                        if (dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                ToolStripMenuItem loMenuItem = new ToolStripMenuItem();
                                loMenuItem.Name = $"mnuzam{dt.Rows[i]["Nr"]}";
                                // The order UID goes into Tag, and the mnuzam name prefix routes
                                // the click to opening that order.
                                loMenuItem.Tag = (Guid)dt.Rows[i]["UID"];
                                loMenuItem.Text = string.Format("Zam. nr: {0} ID odb. {1}, {2}", Convert.ToInt32(dt.Rows[i]["Nr"]).ToString(), Convert.ToInt32(dt.Rows[i]["IDODbiorcy"]).ToString(), (String)dt.Rows[i]["Akronim"]);
                                loMenuItem.Click += new EventHandler(DocsItemClickHandler);
                                cmsMenu.Items.Add(loMenuItem);
                            }
                        }
                    }

                    // The clicked cell becomes current so that bs.Current points at this row when
                    // a menu item handler reads it.
                    DataGridViewCell clickedCell =
                    (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // Select the clicked cell, for UI purposes. 
                    dgMain.CurrentCell = clickedCell;

                    // Get the mouse location.
                    Point loMousePoint = dgMain.PointToClient(Cursor.Position);

                    // Show the context menu.
                    cmsMenu.Show(dgMain, loMousePoint);
                }
            }
        }

        /// <summary>
        /// Routes a menu click by the item's name prefix: mnuzam opens that order in a new window
        /// under the same MDI parent, and mnupp opens the production-plan dialog prefilled from the
        /// current row.
        /// </summary>
        private void DocsItemClickHandler(object? sender, EventArgs e)
        {
            var tsmSender = (ToolStripMenuItem)sender;
            if (tsmSender.Name.Contains("mnuzam"))
            {
                Guid guidzam = (Guid)tsmSender.Tag;
                F_Zamowienia_Szcz f = new F_Zamowienia_Szcz(guidzam);
                f.MdiParent = this.MdiParent;
                f.Show();
            }
            else if (tsmSender.Name.Contains("mnupp"))
            {
                var curr = (bs.Current as DataRowView);
                if (curr != null)
                {
                    try
                    {
                        // An order column's DataPropertyName is yyyyMMdd, so it both parses to the
                        // day and indexes that day's quantity in the row.
                        string col = dgMain.Columns[(int)tsmSender.Tag].DataPropertyName;
                        DateTime termPocz = DateTime.ParseExact(col, "yyyyMMdd", CultureInfo.InvariantCulture);

                        using (F_PlanProd_Add f = new F_PlanProd_Add(-1))
                        {
                            // Passes the product, that day's order quantity and the day before the
                            // order day.
                            f.SetDefValues(Convert.ToInt16(curr["WK"]), Convert.ToString(curr["Indeks"]),
                                Convert.ToDecimal(curr[col]), termPocz.AddDays(-1), true);
                            f.ShowDialog();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Parse, conversion and dialog errors are shown in a message box instead
                        // of propagating.
                        MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Starting at firstDataColumn - 1 includes Stan, so any negative value there or in the
            // day columns gets a salmon background.
            if (e.ColumnIndex >= firstDataColumn-1 && e.RowIndex >= 0 && e.Value != null && e.Value != System.DBNull.Value)
            {
                if (Convert.ToDecimal(e.Value) < Decimal.Zero)
                    e.CellStyle.BackColor = Color.LightSalmon;
            }
        }

        private void btnSettings_NoAutoAddWindow_Click(object sender, EventArgs e)
        {

        }

        private void btnSettings_KierunekRozchoduWym_Click(object sender, EventArgs e)
        {

        }

        private void btnSettings_OstatniaCena_Click(object sender, EventArgs e)
        {

        }

        private void btnSettings_ChowajNaglowek_Click(object sender, EventArgs e)
        {

        }

        private void mnuParams_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The status submenu is filled when the parameters menu first opens, not in the
            // constructor.
            LadujStatusy();
        }

        private void mnuParams_SredniaSprz_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the item. The state is stored as T/N, and the
            // reload is needed because LoadData and SetUpDataGrid add the sales columns only when
            // the item is checked.
            frmSettings.SetSettingValue("SredniaSprzedaz", mnuParams_SredniaSprz.Checked ? "T" : "N");
            LoadData(true);
        }
    }
}
