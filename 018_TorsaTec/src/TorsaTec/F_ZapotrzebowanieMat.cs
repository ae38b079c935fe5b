/*
 * Builds a material or goods requirement summary from customer orders whose status is checked in a
 * list, shows it in a read-only grid, and flags shortages. Nalicz queries open order lines and
 * fills the shared dtWyroby table. It either sums the lines directly by WK and Indeks or expands
 * recipe items through the sp_ListaPozDlaRecTree procedure. The table's computed Brak column is
 * stock plus purchase-ordered quantity minus requirement; in per-order mode stock is then
 * allocated to order rows in date order, and rows can be filtered by coverage. Shown must run
 * LoadData before Nalicz so the grid, the navigator and dtWyroby share one BindingSource; the
 * second constructor limits the run to one order and starts it at once.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using lanroVio;
using sellaVex;
using System.Drawing;
using System.Linq;
using FRPrintingForm;

namespace TorsaTec
{
	/// <summary>
	/// Zestawienie zapotrzebowania na materiały/towar
	/// </summary>
	public partial class F_ZapotrzebowanieMat : Form
	{

        /// <summary>
        /// Created in the Load handler; the closing handlers and the component checkbox handler use
        /// it, so they depend on Load having run.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Replaced by LoadData; the filter builder and printing use whichever instance is bound at
        /// that moment.
        /// </summary>
        private BindingSource bs = new BindingSource();

        /// <summary>
        /// Result table built by CreateDataTable; Nalicz clears and refills it, and several option
        /// handlers clear it so results of another mode are not left on screen.
        /// </summary>
        DataTable dtWyroby;
        DataTable dt = new DataTable();

        /// <summary>
        /// Empty for the default constructor; set only by the single-order constructor and used in
        /// that mode's WHERE clause.
        /// </summary>
        private readonly Guid _UIDZam;
        /// <summary>
        /// True only through the single-order constructor: every order line then goes through the
        /// recipe procedure, the option panel is hidden and Nalicz runs from Shown.
        /// </summary>
        private readonly bool _tylkoToZam;
        /// <summary>
        /// Left false by the default constructor, so open purchase orders are added there; the
        /// single-order constructor defaults it to true.
        /// </summary>
        private readonly bool _tylkoBiezStan;
        /// <summary>
        /// Set by Nalicz when any row has a negative Brak; CloseWhenStockIsOk decides on it.
        /// </summary>
        private bool _saBraki = false;
        private int iMagazyn = 0;
        private decimal _ilosc;
        /// <summary>
        /// Set by the status list's ItemCheck so the closing handler saves the list only after the
        /// user changed it.
        /// </summary>
        private bool needUpdate;
        private int _wk = -1;
        private string _indeks = String.Empty;
        private int _nrZam = -1;
        private DataTable tslKartMag = new DataTable();

        /// <summary>
        /// Grid columns come from the designer and bind by DataPropertyName, so AutoGenerateColumns
        /// is off to show only those. Order number and date columns start hidden because only
        /// per-order mode fills them. DialogResult starts as Cancel so a caller sees OK only after
        /// CloseWhenStockIsOk closes the form with no shortage.
        /// </summary>
        public F_ZapotrzebowanieMat()
		{
			InitializeComponent();
            this.dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcDoZamowienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZapotrzebowanie.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDoZamowienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZamowione.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrZam.Visible = false;
            dgcData.Visible = false;
            CreateDataTable();
            _UIDZam = Guid.Empty;
            DialogResult = DialogResult.Cancel;
            // Index 0 shows all rows, which makes the row filter step in Nalicz a no-op until the
            // user picks another option.
            cbPokazZamowienia.SelectedIndex = 0;
        }

        /// <summary>
        /// Chains to the default constructor, then switches to single-order mode; the per-order and
        /// all-stores boxes are hidden and unchecked, so the procedure always gets the current
        /// context id as its store argument.
        /// </summary>
        public F_ZapotrzebowanieMat(Guid UIDZam, bool tylkoBiezStan = true) : this()
        {
            _UIDZam = UIDZam;
            _tylkoToZam = true;
            _tylkoBiezStan = tylkoBiezStan;
            chbAnalizujZleceniaSzcz.Visible = false;
            chbAnalizujZleceniaSzcz.Checked = false;
            chbWszystkieMag.Visible = false;
            chbWszystkieMag.Checked = false;
        }

        public void UstawParametry(Int16 wk, String indeks, decimal ilosc, Int32 nrZam)
        {
            _indeks = indeks;
            _wk = wk;
            _ilosc = ilosc;
            _nrZam = nrZam;
        }

        /// <summary>
        /// When true, Nalicz closes the form with DialogResult OK if no row ends with a negative
        /// Brak, otherwise it shows a message and leaves the form open.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Boolean CloseWhenStockIsOk { get; set; } = false;

        /// <summary>
        /// Brak is an expression column, Stan+IloscZam-Ilosc, so it follows every edit to those
        /// columns; for example Stan 5, IloscZam 2 and Ilosc 10 give -3, a shortage. Ilosc,
        /// IloscZam and NrZam default to 0 so rows created without them still compute.
        /// </summary>
        private void CreateDataTable()
		{
            dtWyroby = new DataTable();
            DataColumn newColumn0 = new DataColumn("WK", typeof(System.Int16));
            dtWyroby.Columns.Add(newColumn0);
            newColumn0 = new DataColumn("Indeks", typeof(System.String));
            dtWyroby.Columns.Add(newColumn0);
            newColumn0 = new DataColumn("Nazwa", typeof(System.String));
            dtWyroby.Columns.Add(newColumn0);
            newColumn0 = new DataColumn("JM", typeof(System.String));
            dtWyroby.Columns.Add(newColumn0);
            newColumn0 = new DataColumn("Stan", typeof(System.Decimal));
            dtWyroby.Columns.Add(newColumn0);
            newColumn0 = new DataColumn("Ilosc", typeof(System.Decimal));
            newColumn0.DefaultValue = 0;
            dtWyroby.Columns.Add(newColumn0);
            newColumn0 = new DataColumn("IloscZam", typeof(System.Decimal));
            newColumn0.DefaultValue = 0;
            dtWyroby.Columns.Add(newColumn0);
            newColumn0 = new DataColumn("Brak", typeof(System.Decimal));
            newColumn0.DefaultValue = 0;
            newColumn0.Expression = "Stan+IloscZam-Ilosc";
            dtWyroby.Columns.Add(newColumn0);
            newColumn0 = new DataColumn("NrZam", typeof(System.Int32));
            newColumn0.DefaultValue = 0;
            dtWyroby.Columns.Add(newColumn0);
            newColumn0 = new DataColumn("Data", typeof(DateTime));
            dtWyroby.Columns.Add(newColumn0);
        }

		/// <summary>
		/// Must run before Nalicz fills data: it builds a fresh table and binds the grid and the
		/// navigator to one new BindingSource, so position, count and filter stay in step.
		/// </summary>
		public void LoadData()
		{
			bs = new BindingSource() ;
            CreateDataTable();
            bs.DataSource = dtWyroby;
			this.dgMain.DataSource = bs ;
			this.bindingNavi.BindingSource = bs ;
		}

		/// <summary>
		/// The dialog offers Indeks, Nazwa and the numeric Brak; whatever GetFiter returns replaces
		/// bs.Filter, which filters the table's default view behind the grid.
		/// </summary>
		private void FilterIt()
		{
			// -- przedstawienie okna edytora filtru i nadanie mu odpowiednich parametrów
            F_FilterBuilderForm fFilter = new F_FilterBuilderForm(FilterDefinition.Builder().AddString("Indeks", "Indeks").AddString("Nazwa", "Nazwa").AddNumber("Brak","Brak"));

			fFilter.DefaultField = "Nazwa";
			fFilter.Location = new Point( this.Location.X + 20 , this.Location.Y + 20 );
			fFilter.ShowDialog( ) ;

			bs.Filter = fFilter.GetFiter();
		}

        /// <summary>
        /// Any open print preview is closed first so only one exists, and nothing is printed when
        /// the grid has no current row.
        /// </summary>
        private void PrintIt()
        {
            var curForm = CommonInfo.FindFormOpen<F_PrintFR>();
            // widok wydruku był otwarty, to go zamykamy
            if (curForm != null)
                curForm.Close();

            if (bs.Current is DataRowView)
            {
                // Per-order mode selects a different report from the aggregate one.
                F_PrintFR fPrnt = new F_PrintFR(chbAnalizujZleceniaSzcz.Checked ?  F_PrintFR.zest.ZestMat_1BrakiMatZam : F_PrintFR.zest.ZestMat_1ZapMat);
                fPrnt.MdiParent = this.MdiParent as Form;
                // DefaultView reflects bs.Filter, so ToTable hands the print form only the rows
                // the filter leaves visible.
                fPrnt.DaneSzczegolowe = ((DataTable)bs.DataSource).DefaultView.ToTable();
                fPrnt.CurrTextID = bs.Filter;
                // The store argument is -1 when all stores are checked, otherwise the current
                // context id, as in the stock lookups of Nalicz; the combo index is passed only in
                // per-order mode, where it chose the row filter.
                fPrnt.CurrShortID = chbWszystkieMag.Checked?(short)-1:Convert.ToInt16(CommonInfo.CurrentIDContext);
                if (chbAnalizujZleceniaSzcz.Checked) fPrnt.CurrID = cbPokazZamowienia.SelectedIndex;
                fPrnt.Show();
            }
        }

        /// <summary>
        /// Column visibility follows the mode first: order number and date show only per order, and
        /// the purchase-ordered column only in the aggregate view, the only view that fills it.
        /// </summary>
        private void Nalicz()
		{

            dgcNrZam.Visible = chbAnalizujZleceniaSzcz.Checked;
            dgcData.Visible = chbAnalizujZleceniaSzcz.Checked;
            dgcZamowione.Visible = !chbAnalizujZleceniaSzcz.Checked;

            // Each checked status value is followed by a comma, so statuses 1 and 3 give "1,3,"
            // before RemoveLastChar. An empty list stops the run with a message before dtWyroby is
            // cleared, so the previous results stay.
            string statusList = string.Empty;
            for(int i = 0; i < chlbListaStatusow.CheckedItems.Count; i++)
                statusList += ((MyListBoxItem)chlbListaStatusow.CheckedItems[i]).Value.ToString() + ",";
            if (statusList.Length > 0)
                statusList = statusList.RemoveLastChar();
            else
            {
                MsgBox.Show("Nie wskazano żadnych statusów zamówienia do analizy");
                return;
            }
            dtWyroby.Clear();
            // The progress form is closed in the finally block, so it also goes away when a query
            // or a conversion throws.
            F_ProgressForm fprogress = new F_ProgressForm();
            fprogress.InfoMsg = "Analizuję zamówienia...";
            try
            {
                String sqlCommand;
                if (_tylkoToZam)
                {
                    // Sums the open quantity of each line of the one order, ordered minus realized
                    // with a missing realized amount counted as 0, e.g. 10 ordered and 4 realized
                    // give 6; UIDRec is null when the index has no recipe.
                    sqlCommand = $@"select ZS.WK, ZS.Indeks, SUM(ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)) AS Ilosc, KO.Nazwa, KO.JM, REC.UID AS UIDRec from tblZamowienia ZA
                            INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID 
							LEFT JOIN tblReceptury REC ON REC.WK = ZS.Wk AND REC.Indeks = ZS.Indeks
                            LEFT JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks
                            WHERE ZA.UID = '{_UIDZam}'
                            GROUP BY ZS.WK, ZS.Indeks, KO.Nazwa, KO.JM, REC.UID";
                }
                else
                {
                    // Same totals over every order with a checked status; per-order mode adds
                    // number and date to the select and the grouping and sorts by date then
                    // number, which the stock allocation and the per-order filter below rely on.
                    sqlCommand = $@"select {(chbAnalizujZleceniaSzcz.Checked?"ZA.Nr, ZA.Data,": String.Empty)} ZS.WK, ZS.Indeks, SUM(ZS.IloscZamawiana-ISNULL(ZS.IloscZrealizowana,0)) AS Ilosc, KO.Nazwa, KO.JM, REC.UID AS UIDRec from tblZamowienia ZA
                            INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID 
							LEFT JOIN tblReceptury REC ON REC.WK = ZS.Wk AND REC.Indeks = ZS.Indeks
                            LEFT JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks
                            WHERE ZA.Status IN ({statusList}) 
                            GROUP BY {(chbAnalizujZleceniaSzcz.Checked ? "ZA.Nr, ZA.Data," : String.Empty)} ZS.WK, ZS.Indeks, KO.Nazwa, KO.JM, REC.UID
                            {(chbAnalizujZleceniaSzcz.Checked ? "ORDER BY ZA.Data ASC, ZA.Nr ASC" : String.Empty)}";
                }
                fprogress.Show();
                if (CommonInfo.OpenSQLDataTable(sqlCommand, out DataTable tsl1))
                {
                    fprogress.MaxProgressValue = tsl1.Rows.Count;
                    for (int i = 0; i < tsl1.Rows.Count; i++)
                    {
                        fprogress.StepProgress();
                        DataRow row1 = tsl1.Rows[i];
                        fprogress.StepMsg = "Przetwarzam indeks " + Convert.ToString(row1["Indeks"]);
                        // Lines are summed straight into dtWyroby by WK and Indeks when they have
                        // no recipe or the component box is unchecked. This happens in per-order
                        // mode too, where such rows keep NrZam 0 and no date. In single-order mode
                        // every line goes to the procedure instead.
                        if (!_tylkoToZam && (row1["UIDRec"] == DBNull.Value || !chbPokazSkl.Checked))
                        {
                            // Apostrophes in the index are doubled because the value sits inside a
                            // quoted DataTable filter string.
                            var _foundRow = dtWyroby.Select(String.Format("WK={0} AND Indeks='{1}'", Convert.ToInt16(row1["WK"]), Convert.ToString(row1["Indeks"]).Replace("'", "''")));

                            if (_foundRow.Length > 0)
                            {
                                _foundRow[0].BeginEdit();
                                // Adds this line's quantity to an earlier row with the same index,
                                // so two orders needing 6 and 4 give one row with 10.
                                _foundRow[0]["Ilosc"] = (decimal)_foundRow[0]["Ilosc"] + (decimal)row1["Ilosc"];
                                _foundRow[0].EndEdit();
                            }
                            else
                            {
                                DataRow newrow = dtWyroby.NewRow();
                                newrow["WK"] = row1["WK"];
                                newrow["Indeks"] = row1["Indeks"];
                                newrow["Ilosc"] = row1["Ilosc"];
                                newrow["Nazwa"] = row1["Nazwa"];
                                newrow["JM"] = row1["JM"];
                                // Stock of every store when the all-stores box is checked, as the
                                // per-order rows below take it.
                                newrow["Stan"] = P88Obrot_HelpersClass.BiezacyStanIndeksu(chbWszystkieMag.Checked?(short)-1:Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(row1["WK"]), Convert.ToString(row1["Indeks"]));
                                dtWyroby.Rows.Add(newrow);
                            }
                            continue;
                        }
                        // The quantity is formatted with the current culture, so a comma decimal
                        // separator is turned into a dot for the SQL literal, e.g. 12,5 becomes
                        // 12.5. The store argument is -1 in per-order mode, -3 with all stores,
                        // otherwise the current context id.
                        sqlCommand = $"exec [sp_ListaPozDlaRecTree] {Convert.ToInt16(row1["WK"])}, '{Convert.ToString(row1["Indeks"]).Replace("'", "''")}', {Convert.ToString(row1["Ilosc"]).Replace(',', '.')}, {(chbAnalizujZleceniaSzcz.Checked ? -1 : (chbWszystkieMag.Checked?-3:Convert.ToInt16(CommonInfo.CurrentIDContext)))}, NULL";

                        if (CommonInfo.OpenSQLDataTable(sqlCommand, out DataTable tsl1Szczegoly))
                        {
                            foreach (DataRow childRow in tsl1Szczegoly.Rows)
                            {
                                // Only result rows whose Rec is null add to the requirement; the
                                // other rows are skipped.
                                if (childRow["Rec"] == DBNull.Value)
                                {
                                    // Per-order rows are not merged, so the same material can
                                    // appear once per order; Stan starts at 0 and is filled by the
                                    // allocation step below.
                                    if (chbAnalizujZleceniaSzcz.Checked)
                                    {
                                        DataRow newrow = dtWyroby.NewRow();
                                        newrow["NrZam"] = row1["Nr"];
                                        newrow["Data"] = row1["Data"];
                                        newrow["WK"] = childRow["WKMat"];
                                        newrow["Indeks"] = childRow["IndeksMat"];
                                        newrow["Ilosc"] = childRow["IloscJM"];
                                        newrow["JM"] = childRow["JM"];
                                        newrow["Nazwa"] = childRow["Nazwa"];
                                        newrow["Stan"] = 0;
                                        dtWyroby.Rows.Add(newrow);
                                    } else {
                                        // In aggregate mode a material reached from several
                                        // products collects into one row, whose Stan is taken from
                                        // the first procedure row seen for that index.
                                        var _foundChildRow = dtWyroby.Select(String.Format("WK={0} AND Indeks='{1}'", Convert.ToInt16(childRow["WKMat"]), Convert.ToString(childRow["IndeksMat"]).Replace("'", "''")));

                                        if (_foundChildRow.Length > 0)
                                        {
                                            _foundChildRow[0].BeginEdit();
                                            _foundChildRow[0]["Ilosc"] = (decimal)_foundChildRow[0]["Ilosc"] + (decimal)childRow["IloscJM"];
                                            _foundChildRow[0].EndEdit();
                                        }
                                        else
                                        {
                                            DataRow newrow = dtWyroby.NewRow();
                                            newrow["WK"] = childRow["WKMat"];
                                            newrow["Indeks"] = childRow["IndeksMat"];
                                            newrow["Ilosc"] = childRow["IloscJM"];
                                            newrow["JM"] = childRow["JM"];
                                            newrow["Nazwa"] = childRow["Nazwa"];
                                            newrow["Stan"] = childRow["Stan"];
                                            dtWyroby.Rows.Add(newrow);
                                        }

                                    }
                                }
                            }
                        }
                        tsl1Szczegoly.Clear();
                    }
                }
                // CopyToDataTable throws on an empty sequence, which the row count check prevents.
                // The grouping makes one row per WK and Indeks with the summed requirement, a pool
                // of stock to hand out to the order rows.
                if (chbAnalizujZleceniaSzcz.Checked && (dtWyroby.Rows.Count > 0))
                {
                    DataTable _itemsWoutStock = dtWyroby.AsEnumerable()
                        .Select(a => new
                        {
                            wk = a.Field<Int16>("WK"),
                            indeks = a.Field<String>("Indeks"),
                            ilosc = a.Field<Decimal>("Ilosc")
                        })
                        .GroupBy(r => new { r.wk, r.indeks })
                        .Select(g =>
                        {
                            DataRow row = dtWyroby.NewRow();
                            row["WK"] = g.Key.wk;
                            row["Indeks"] = g.Key.indeks;
                            row["Ilosc"] = g.Sum(r => r.ilosc);
                            row["Stan"] = 0;
                            return row;
                        }).CopyToDataTable();
                    fprogress.ResetProgress();
                    fprogress.MaxProgressValue = _itemsWoutStock.Rows.Count;
                    fprogress.InfoMsg = "Analizuję stany";

                    // Each pool row gets the current stock of its material, across all stores when
                    // that box is checked.
                    foreach (var row1 in _itemsWoutStock.Rows)
                    {
                        fprogress.StepMsg = "Wyliczam stan dla indeksu " + Convert.ToString(((DataRow)row1)["Indeks"]);
                        decimal _stan = P88Obrot_HelpersClass.BiezacyStanIndeksu(chbWszystkieMag.Checked?(short)-1:Convert.ToInt16(CommonInfo.CurrentIDContext), Convert.ToInt16(((DataRow)row1)["WK"]), (((DataRow)row1)["Indeks"] as String) ?? string.Empty);

                        ((DataRow)row1).BeginEdit();
                        ((DataRow)row1)["Stan"] = _stan;
                        ((DataRow)row1).EndEdit();

                    }

                    fprogress.ResetProgress();
                    fprogress.MaxProgressValue = dtWyroby.Rows.Count;
                    fprogress.InfoMsg = "Analizuję stany dla zleceń";

                    // Rows are visited in dtWyroby order, by order date then number, and each
                    // takes the smaller of the remaining pool and its own need. For stock 10 and
                    // two orders needing 6 then 7, the first gets 6 (Brak 0), the pool drops to 4,
                    // and the second gets 4 (Brak -3).
                    foreach (var row1 in dtWyroby.Rows)
                    {
                        decimal _stan;
                        fprogress.StepMsg = "Wyliczam stan dla zamówionego indeksu " + Convert.ToString(((DataRow)row1)["Indeks"]);

                        var _foundRow = _itemsWoutStock.Select(String.Format("WK={0} AND Indeks='{1}'", Convert.ToInt16(((DataRow)row1)["WK"]), Convert.ToString(((DataRow)row1)["Indeks"]).Replace("'", "''")));
                        if (_foundRow.Length > 0)
                        {
                            _stan = (decimal)_foundRow[0]["Stan"];
                            if (_stan > (decimal)((DataRow)row1)["Ilosc"])
                                _stan = (decimal)((DataRow)row1)["Ilosc"];
                            _foundRow[0].BeginEdit();
                            // odjęcie od stanu składowej dostępnego do zaspokojenia zapotrzebowania dla pozycji zamówienia w kolejnej pozycji zamówienia, jeżeli takie możliwe
                            _foundRow[0]["Stan"] = (decimal)_foundRow[0]["Stan"] - _stan;
                            _foundRow[0].EndEdit();
                            ((DataRow)row1).BeginEdit();
                            ((DataRow)row1)["Stan"] = _stan;
                            ((DataRow)row1).EndEdit();
                        }
                    }
                    // co pozostanie na minusie to potrzebujemy jeżeli chcemy przedstawić szczegółowe materiały dla tego materiału

                    if (cbPokazZamowienia.SelectedIndex != 0) // wyświetlanie tylko zamówień , dla których brak materiałów lub
                                                              // wbrew - dla których materiałów jest wystarczająco
                    {
                        if (cbPokazZamowienia.SelectedIndex == 1)
                        {
                            // Keeps only orders whose every row has a Brak of 0 or more. Rows of
                            // the copy are scanned in runs of equal NrZam; tognt counts covered
                            // rows and tolst all rows, and when a run ends with the two counts
                            // different, every row of that order is deleted from dtWyroby.
                            DataTable dttmp = dtWyroby.Copy();
                            int i = -1;
                            int tognt = 0;
                            int tolst = 0;
                            if (dtWyroby.Rows.Count > 0)
                            {
                                for (int c = 0; c < dttmp.Rows.Count; c++)
                                {
                                    // Runs are found correctly only because rows of one order lie
                                    // next to each other; the first row meets i = -1 with both
                                    // counts 0, so nothing is deleted then.
                                    if (i != (int)dttmp.Rows[c]["NrZam"]) // wykryto nowe zamówienie
                                    {
                                        if (tognt != tolst)
                                        {
                                            // Delete removes rows added in this run from the
                                            // collection, so the loop walks backwards to keep its
                                            // index valid; scanning the copy keeps the outer loop
                                            // unaffected.
                                            for (int tempr = dtWyroby.Rows.Count - 1; tempr >= 0; tempr--)
                                                if ((int)dtWyroby.Rows[tempr]["NrZam"] == i)
                                                    dtWyroby.Rows[tempr].Delete();
                                        }
                                        tognt = 0;
                                        tolst = 0;
                                        i = (int)dttmp.Rows[c]["NrZam"];
                                        if ((decimal)dttmp.Rows[c]["Brak"] >= 0)
                                            tognt++;
                                        tolst++;

                                    }
                                    else
                                    {
                                        //licznik
                                        if ((decimal)dttmp.Rows[c]["Brak"] >= 0)
                                            tognt++;
                                        tolst++;

                                    }
                                }
                                // The last run has no following row to close it, so it is checked
                                // here after the loop.
                                if (tognt != tolst)
                                {
                                    for (int tempr = dtWyroby.Rows.Count - 1; tempr >= 0; tempr--)
                                        if ((int)dtWyroby.Rows[tempr]["NrZam"] == i)
                                            dtWyroby.Rows[tempr].Delete();
                                }

                            }
                        }
                        else
                        {
                            // Deletes every row with a Brak of 0 or more, leaving only rows that
                            // show a shortage; the backward loop keeps indexes valid as rows go.
                            for (int c = dtWyroby.Rows.Count - 1; c >= 0; c--)
                            {
                                if ((decimal)dtWyroby.Rows[c]["Brak"] >= 0)
                                    dtWyroby.Rows[c].Delete();
                            }

                        }
                    }
                }
                // Open purchase orders are applied only in the aggregate view, and not when only the
                // current stock counts (the "Zamówione" column is shown only then). Per-order rows are
                // not merged by index, so a single quantity could not be spread across them.
                if (!_tylkoBiezStan && !chbAnalizujZleceniaSzcz.Checked)
                {
                    // The quantity still to arrive is ordered minus realized, over lines not yet
                    // fully realized on non-archived own orders, summed per index.
                    tsl1 = new DataTable();
                    sqlCommand = @"select Wk, Indeks, SUM(IlZam-IlZreal) AS Ilosc from tblZamowieniaWlasne ZW
                                        INNER JOIN tblZamowieniaWlasneSzcz ZS ON ZS.uidMain = ZW.UID
                                        WHERE IlZam>IlZreal AND ZW.Archiwum=0
                                        GROUP BY WK, Indeks";
                    if (CommonInfo.OpenSQLDataTable(sqlCommand, out tsl1))
                    {
                        fprogress.ResetProgress();
                        fprogress.MaxProgressValue = tsl1.Rows.Count;

                        foreach (DataRow row1 in tsl1.Rows)
                        {
                            fprogress.StepMsg = "Analizuję zamówienia dla indeksu " + Convert.ToString(row1["Indeks"]);
                            // Purchase orders for indexes not in the result are ignored; a match
                            // sets IloscZam, which raises Brak by the same amount through the
                            // expression.
                            var _foundRow = dtWyroby.Select(String.Format("WK={0} AND Indeks='{1}'", Convert.ToInt16(row1["WK"]), Convert.ToString(row1["Indeks"]).Replace("'", "''")));
                            if (_foundRow.Length > 0)
                            {
                                decimal _ilZam1 = (decimal)row1["Ilosc"];
                                _foundRow[0].BeginEdit();
                                _foundRow[0]["IloscZam"] = _ilZam1;
                                _foundRow[0].EndEdit();
                            }

                        }
                    }
                }
                // Stops at the first negative Brak; an empty table leaves _saBraki false.
                _saBraki = false;
                for (int i = 0; i < dtWyroby.Rows.Count; i++)
				{
					if (Convert.ToDecimal(dtWyroby.Rows[i]["Brak"]) < 0)
					{
						_saBraki = true;
						break;
					}
				}
            } finally {
                fprogress.Close();
            }
            // Runs after the progress form is closed; with no shortage the form closes with OK,
            // and the early return skips the message.
            if (CloseWhenStockIsOk)
            {
                if (!_saBraki)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                else MsgBox.Show("Są braki na stanach, nie można zmianić statusu zamówienia");
            }
        }
	

		private void btnFilter_Click(object sender, EventArgs e)
		{
			FilterIt();
		}

		private void btnExportToCSV_Click(object sender, EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV ( dgMain );
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// The saved component option defaults to 0, unchecked, and the status list to "1". Status
        /// names and values come from toolSysvars group ZamState with positive values, and each
        /// item is checked when its value is in the saved comma-separated list.
        /// </summary>
        private void F_ZapotrzebowanieMat_Load(object sender, EventArgs e)
        {
            frmSettings = new FormSettingStore(this.Name);
            chbPokazSkl.Checked = frmSettings.GetSettingValue("PokazSkladowe", 0) == 1;
            String _statuses = frmSettings.GetSettingValue("ListaStatusow", "1");
            DataTable _dtstatus = CommonInfo.OpenSQLDataTable($"select Var_ValueI, VAR_ValueT from toolSysvars where Var_Group = 'ZamState' and VAR_ValueI > 0 ORDER BY VAR_ValueI");
            for (int i = 0; i < _dtstatus.Rows.Count; i++)
            {
                MyListBoxItem item = new MyListBoxItem();
                item.Text = _dtstatus.Rows[i]["VAR_ValueT"] as String ?? string.Empty;
                item.Value = Convert.ToInt32(_dtstatus.Rows[i]["VAR_ValueI"]);
                chlbListaStatusow.Items.Add(item, _statuses.Split(',').Contains(item.Value.ToString()) ? true : false);

            }
        }

        /// <summary>
        /// ToString returns Text so the CheckedListBox shows the status name, while Value carries
        /// the number used in the SQL IN list and in the saved settings.
        /// </summary>
        public class MyListBoxItem
        {
            public string Text { get; set; }
            public int Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// FormClosing runs first, so the status list set there is already in frmSettings when
        /// SaveSettings is called.
        /// </summary>
        private void F_ZapotrzebowanieMat_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// A form with no MDI parent is shown as a fixed normal window without minimize or
        /// maximize; an MDI child gets its saved settings instead. panTop is hidden in single-order
        /// mode, and LoadData runs before Nalicz so the grid is bound to the table Nalicz fills.
        /// </summary>
        private void F_ZapotrzebowanieMat_Shown(object sender, EventArgs e)
        {
            if (this.MdiParent == null)
            {
                this.WindowState = FormWindowState.Normal;
                this.MinimizeBox = false;
                this.MaximizeBox = false;
                this.StartPosition = FormStartPosition.CenterParent;
            }
            else
                frmSettings.ApplySettings(this);
            panTop.Visible = !_tylkoToZam;
            dgcZamowione.Visible = !_tylkoBiezStan;
            LoadData();
            if (_tylkoToZam) Nalicz();
        }

        private void btnNalicz_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on in the designer, so keys reach the form before the grid; a key found in
        /// the accelerator table runs exit, filter or print and is marked handled and suppressed so
        /// the focused control does not also act on it.
        /// </summary>
        private void F_ZapotrzebowanieMat_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey sh = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(sh))
            {
                switch (((Accelerators)Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case Accelerators.Print:
                        this.PrintIt();
                        break;
                }
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Header cells have RowIndex -1 and are skipped; a negative Brak paints its cell red.
        /// </summary>
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgcDoZamowienia.Index)
                    if (Convert.ToDecimal(e.Value) < 0)
                        e.CellStyle.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Writes the setting only when the box has focus, so the Checked value set in Load is not
        /// saved straight back.
        /// </summary>
        private void chbPokazSkl_CheckedChanged(object sender, EventArgs e)
        {
            if (chbPokazSkl.Focused) frmSettings.SetSettingValue("PokazSkladowe", chbPokazSkl.Checked?1:0);
        }

        /// <summary>
        /// Only marks the list as changed; the closing handler reads the checked items then.
        /// </summary>
        private void chlbListaStatusow_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            needUpdate = true;
        }

        /// <summary>
        /// Rebuilds the comma list the same way Nalicz does and stores it only if a check changed;
        /// with nothing checked an empty list is stored.
        /// </summary>
        private void F_ZapotrzebowanieMat_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (needUpdate)
            {
                string statusList = string.Empty;
                for (int i = 0; i < chlbListaStatusow.CheckedItems.Count; i++)
                    statusList += ((MyListBoxItem)chlbListaStatusow.CheckedItems[i]).Value.ToString() + ",";
                if (statusList.Length > 0)
                    statusList = statusList.RemoveLastChar();
                frmSettings.SetSettingValue("ListaStatusow", statusList);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// A user toggle clears the results, since rows built in one mode have a different shape
        /// from the other; the order filter combo is shown only in per-order mode.
        /// </summary>
        private void chbAnalizujZleceniaSzcz_CheckedChanged(object sender, EventArgs e)
        {
            if (chbAnalizujZleceniaSzcz.Focused) dtWyroby.Clear();
            cbPokazZamowienia.Visible = chbAnalizujZleceniaSzcz.Checked;
        }

        /// <summary>
        /// A user change clears results computed with the other stock scope.
        /// </summary>
        private void chbWszystkieMag_CheckedChanged(object sender, EventArgs e)
        {
            if (chbWszystkieMag.Focused) dtWyroby.Clear();
        }

        /// <summary>
        /// A user change clears results so the chosen filter applies at the next Nalicz run.
        /// </summary>
        private void cbPokazZamowienia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPokazZamowienia.Focused) dtWyroby.Clear();
        }
    }
}
