/*
 * Loads the sales document list into dgMain, narrowed by warehouse, document type, optional month
 * and an optional item search, then puts back the previous grid filter, sort and current row.
 * LoadData replaces bs, dt and da on every call, then re-subscribes bs_CurrentChanged and calls it
 * once. LoadDetailData reads bs.Current to fill the line grid and the quantity, net, VAT and gross
 * boxes. FilterIt turns the filter dialog's result into bs.Filter, which works only on rows
 * already loaded. SearchIt stores the search text in filtrDodatkowy and reloads through LoadData,
 * so that text becomes part of the SQL query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;

namespace ElteTec
{
    public partial class F_DokSprzedazy : Form
    {
        /// <summary>
        /// ID names the document to make current after the reload, and -1 means none. withFilter
        /// keeps the previous bs.Filter text. The sort column and order are read first because
        /// dgMain gets a new data source later in the method.
        /// </summary>
        public void LoadData(int ID, bool withFilter)
        {
            DataGridViewColumn sortCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
            // A document type must be selected here, because the cast runs before the try block.
            // The korekta flag goes into placeholder {4} of the query.
            bool withKorekta = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem)["korekta"]);
            string lastFilter = string.Empty;
            if (withFilter)
            {
                // The filter is read from the old BindingSource before bs is replaced below.
                lastFilter = bs != null ? bs.Filter : string.Empty;
            }
            bs = new BindingSource();
            dt = new DataTable();
            // The progress form is closed after the try/catch, so it also closes when a
            // SqlException is shown.
            F_ProgressForm frm = new F_ProgressForm();
            frm.StepMsg = "Otwieram tabelę dokumentów";
            frm.HideProgressBar = true;
            frm.Show();
            try
            {
                // With no warehouse selected, -1 still goes into the query as Nr_Mag=-1.
                int nrMag = cbMagazyn.SelectedIndex == -1 ? -1 : Convert.ToInt32(cbMagazyn.SelectedValue);
                DateTime dataOd = new DateTime(DateTime.Now.Year, 1, 1);
                DateTime dataDo = new DateTime(DateTime.Now.Year, 12, 31);

                if (this.cbRokObrotowy.SelectedItem != null)
                {
                    DataRowView dv = (DataRowView)this.cbRokObrotowy.SelectedItem;
                    dataOd = (DateTime)dv["DataOd"];
                    dataDo = (DateTime)dv["DataDo"];
                }

                string sqlTyp = "SP.Typ=@Typ";

                string sqlMiesiac = string.Empty;
                // The month condition applies only when the selected month row has Rok > 0. A row
                // with Rok 0 leaves the whole fiscal year.
                if (cbMiesiac.SelectedItem != null && Convert.ToInt32(((DataRowView)cbMiesiac.SelectedItem)["Rok"]) > 0)
                {
                    DateTime datZ = new DateTime(Convert.ToInt32(((DataRowView)cbMiesiac.SelectedItem)["Rok"]),
                        Convert.ToInt32(((DataRowView)cbMiesiac.SelectedItem)["NrMiesiaca"]), 1);
                    // The range runs from the month's 1st day to the day before the next month's
                    // 1st. For month 2 of a leap year, that gives the 1st to the 29th.
                    sqlMiesiac = string.Format(" AND SP.DataWystawienia BETWEEN '{0:yyyyMMdd}' AND '{1:yyyyMMdd}'", datZ, datZ.AddMonths(1).AddDays(-1));
                }
                string sqlFiltrIndeks = string.Empty;
                if (filtrDodatkowy != string.Empty)
                {
                    // The subquery keeps documents that have at least one line whose Indeks or
                    // item name matches @Filtr through LIKE. It reuses the same warehouse, type
                    // and month fragments as the outer query.
                    sqlFiltrIndeks = @" AND SP.ID IN
							                        (
							                        SELECT SP.ID FROM tblDokSprz SP
							                        INNER JOIN tblDokSprzSzcz SPS ON SPS.ID_DokSprz = SP.ID
							                        INNER JOIN tblKartOp KO ON KO.WK=SPS.WK AND KO.Indeks=SPS.Indeks
							                        WHERE SP.RokObr = @RokObr and SP.Nr_Mag={0} and {1} {2} AND SPS.Indeks LIKE @Filtr OR KO.Nazwa LIKE @Filtr
							                        )";
                    // Placeholders {0} to {2} receive the warehouse number, the type condition and
                    // the month condition.
                    sqlFiltrIndeks = string.Format(sqlFiltrIndeks, nrMag, sqlTyp, sqlMiesiac);
                }

                // Sts is 1 when at least one tblDokMag row references the sale. KSeF_Status is 1
                // when NrKSeF is not empty, 0 when the linked declaration has Status > 200, and
                // NULL otherwise. The KL CROSS APPLY takes the payer's data as valid on the issue
                // date. The earliest tblKlienciZmiany row with DataDo on or after that date (ID 1)
                // wins over the current tblKlienci row (ID 2), whose DataDo is issue date + 1, so
                // that row always qualifies.
                string sql = @"select SP.ID, CASE WHEN DM.ID IS NOT NULL THEN 1 ELSE 0 END AS Sts, Sp.ID_RejestrVATsp, 
                                    CASE WHEN NULLIF(SP.NrKSeF,'') IS NOT NULL THEN 1 
                                         WHEN DEK.Status>200 THEN 0
                                    ELSE NULL END AS KSeF_Status, SP.NrKSeF, SP.ID_Deklaracji, 
                                SP.DataFisk, SP.Zatw, SP.Typ, SP.NrDokum, SP.DataWystawienia, SP.DataDostawy, SP.TerminZaplaty, SP.SposobZaplaty, SP.IDPlatnika, SP.IDOdbiorcy, ISNULL(SP.IDMiejscaDost, SP.IDOdbiorcy) AS IDMiejscaDost,KLP.Akronim, 
                                KLP.Fakt_EMAIL, KLP.Fakt_Osoba, KLO.Fakt_EMAIL AS Fakt_EMAIL_Odb, KLO.Fakt_Osoba AS Fakt_Osoba_Odb, KLO.Fakt_DoOdbiorcy, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KLO.Akronim AS Odbiorca_Akronim, KL.NIP_BEZ,
                                KLO.Miasto AS Odbiorca_Miasto, KLM.Akronim AS MiejDost_Akronim, KLM.Region AS MiejDost_Region, SP.ID_Zamowienia AS NrZam, SP.NrDokumKor, SP.IDWaluty, SP.WysMAIL, SP.EDI, SP.Druk,
                                CASE
                                    WHEN {4} = 1 THEN 0
                                    WHEN {4} = 0 AND EXISTS
                                    (
                                        SELECT 1
                                        FROM tblDokSprz DK
                                        WHERE DK.ID_DokSprzKor = SP.ID
                                    ) THEN 1
                                    ELSE 0
                                END AS JestKorekta
                                from tblDokSprz SP
                                CROSS APPLY
								(
									SELECT TOP 1 * FROM 
									(
									SELECT 2 AS ID, IDOdbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, NIP, NIP_BEZ, DATEADD(d, 1, SP.DataWystawienia) AS DataDo FROM tblKlienci KL WHERE IDOdbiorcy = SP.IDPlatnika
									UNION ALL
									select TOP 1 1 AS ID, IDOdbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, NIP, NIP_BEZ, DataDo from tblKlienciZmiany WHERE IDOdbiorcy = SP.IDPlatnika AND DataDo>=SP.DataWystawienia ORDER BY DataDo ASC
									) A
									WHERE DataDo>=SP.DataWystawienia ORDER BY ID, DataDo ASC
								) KL 
                                INNER JOIN tblKlienci KLP ON KLP.IDOdbiorcy = SP.IDPlatnika
                                INNER JOIN tblKlienci KLO ON KLO.IDOdbiorcy = SP.IDOdbiorcy
								LEFT JOIN tblKlienci KLM ON KLM.IDOdbiorcy = ISNULL(SP.IDMIejscaDost, SP.IDOdbiorcy)
								LEFT JOIN tblDokMag DM ON DM.ID =
								(
									SELECT  TOP 1 ID 
									 FROM    tblDokMag
									 WHERE   ID_DokSprz = SP.ID
								)
                                LEFT JOIN tblDeklaracje DEK ON DEK.ID = SP.ID_Deklaracji
                                where SP.RokObr = @RokObr and SP.Nr_Mag={0} and {1} {2} {3}
                                ORDER BY SP.DataWystawienia DESC, SP.NrDokum DESC";
                // {4} is 1 for a correction type, which makes JestKorekta 0 for every row.
                // Otherwise JestKorekta is 1 when another tblDokSprz row points to the document
                // through ID_DokSprzKor. Rows come newest first by issue date, then by document
                // number.
                sql = string.Format(sql, nrMag, sqlTyp, sqlMiesiac, sqlFiltrIndeks, withKorekta ? 1 : 0);

                SqlCommand cmdSelect = new SqlCommand(sql, CommonInfo.Conn);
                // @RokObr is the selected fiscal year value sent as a string. A null search text
                // becomes an empty string for @Filtr.
                cmdSelect.Parameters.AddWithValue("@RokObr", Convert.ToString(this.cbRokObrotowy.SelectedValue));
                cmdSelect.Parameters.AddWithValue("@Typ", Convert.ToString(cbTypDok.SelectedValue));
                cmdSelect.Parameters.AddWithValue("@Filtr", filtrDodatkowy ?? string.Empty);
                this.da = new SqlDataAdapter(cmdSelect);
                // AddWithKey adds key information from the result schema to dt during Fill.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Create the DeleteCommand.
                var cmdDelete = new SqlCommand("DELETE FROM tblDokSprz WHERE ID=@ID", CommonInfo.Conn);
                string tmp = "ID";
                // When the adapter processes deleted rows, @ID takes each row's current ID value.
                cmdDelete.Parameters.Add(new SqlParameter("@" + tmp, SqlDbType.Int));
                cmdDelete.Parameters["@" + tmp].SourceVersion = DataRowVersion.Current;
                cmdDelete.Parameters["@" + tmp].SourceColumn = tmp;

                this.da.DeleteCommand = cmdDelete;
                // If Fill throws a SqlException, bs.DataSource stays unset and the grid is bound
                // below to an empty BindingSource.
                this.da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException Exc)
            {
                MsgBox.Show(Exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            frm.Close();
            // The earlier filter text is applied to the new rows and also decides btnFilter's
            // state at the end.
            if (lastFilter != string.Empty)
            {
                bs.Filter = lastFilter;
            }
            dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
            if (sortCol != null)
            {
                // Any captured order other than Ascending is applied as Descending.
                dgMain.Sort(sortCol, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            // This runs after the filter and sort are set. Rows hidden by the filter are not in
            // dgMain.Rows, so they are not coloured.
            foreach (DataGridViewRow row in dgMain.Rows)
            {
                DataRowView drv = row.DataBoundItem as DataRowView;
                if (drv != null && Convert.ToInt32(drv["JestKorekta"]) == 1)
                {
                    DataGridViewCell cell = row.Cells[dgcNrDokum.Index];
                    cell.Style.BackColor = Color.PeachPuff;
                    cell.ToolTipText = "Do faktury wystawiono korekty";
                }
            }
            // bs.DataSource is null when loading failed, and then no row is searched.
            if (ID != -1 && bs.DataSource != null)
            {
                // Find returns -1 when the ID is absent, for example when the filter hides it, and
                // the position is then left as it is.
                int newCurrent = bs.Find("ID", ID);
                if (newCurrent >= 0)
                {
                    bs.Position = newCurrent;
                }
            }
            btnFilter.Checked = !string.IsNullOrEmpty(lastFilter);
            // The handler is attached to the freshly created bs. It is then invoked directly,
            // because the position set above happened before the subscription.
            this.bs.CurrentChanged += new System.EventHandler(this.bs_CurrentChanged);
            this.bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// The detail source, detail table and total boxes are reset first, so with no current
        /// document everything shows empty. Otherwise the lines and the VAT summary are read for
        /// the current document's ID.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            tbIlosc.Text = string.Empty;
            tbNetto.Text = string.Empty;
            tbVAT.Text = string.Empty;
            tbBrutto.Text = string.Empty;
            lblWAL.Text = string.Empty;
            if (bs.Current != null)
            {
                DataRowView drv = bs.Current as DataRowView;

                try
                {
                    string sql = "exec dbo.sp_DokSprzSzcz_Widok {0}";
                    // The current document's ID is written into the command text as an integer.
                    SqlCommand cmdSelect = new SqlCommand(string.Format(sql, (int)drv["ID"]), CommonInfo.Conn);

                    // The detail delete command takes @ID from each deleted detail row's ID
                    // column, in the same way as the header adapter.
                    var cmdDelete = new SqlCommand("exec sp_DokSprzSzcz_Del @ID", CommonInfo.Conn);
                    this.daDetail = new SqlDataAdapter(cmdSelect);
                    this.daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    string tmp = "ID";
                    cmdDelete.Parameters.Add(new SqlParameter("@" + tmp, SqlDbType.Int));
                    cmdDelete.Parameters["@" + tmp].SourceVersion = DataRowVersion.Current;
                    cmdDelete.Parameters["@" + tmp].SourceColumn = tmp;

                    this.daDetail.DeleteCommand = cmdDelete;
                    this.daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException Exc)
                {
                    MsgBox.Show(Exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


                this.dtDetailVAT = new DataTable();
                {

                    // The same document ID is passed as the first and third argument, with 1
                    // between them.
                    string sql = "exec dbo.sp_DokSprzSzcz_VAT {0}, 1, {0}";
                    // This call sits outside the try block above, so its errors are not caught by
                    // this method.
                    this.dtDetailVAT = CommonInfo.OpenSQLDataTable(string.Format(sql, (int)drv["ID"]), false, null);
                }

                // Each VAT row adds its current value minus its earlier (Bylo) value. For example,
                // Wartosc 100 with WartoscBylo 120 adds -20 to the net total.
                decimal sumaPozNetto = 0;
                decimal sumaPozVAT = 0;
                for (int i = 0; i < this.dtDetailVAT.Rows.Count; i++)
                {
                    sumaPozNetto += Convert.ToDecimal(this.dtDetailVAT.Rows[i]["Wartosc"]) - Convert.ToDecimal(this.dtDetailVAT.Rows[i]["WartoscBylo"]);
                    sumaPozVAT += Convert.ToDecimal(this.dtDetailVAT.Rows[i]["WartoscZVAT"]) - Convert.ToDecimal(this.dtDetailVAT.Rows[i]["WartoscZVATBylo"]);
                }
                // An empty IDWaluty, or a DBNull one (which the as-cast turns into null), shows
                // domyslnaWaluta.
                if ((drv["IDWaluty"] as string ?? string.Empty) == string.Empty)
                {
                    lblWAL.Text = domyslnaWaluta;
                }
                else
                {
                    lblWAL.Text = Convert.ToString(drv["IDWaluty"]);
                }

                tbNetto.Text = sumaPozNetto.ToString("N2");
                // VAT is shown as gross minus net: net 100.00 and gross 123.00 display 23.00.
                tbVAT.Text = (sumaPozVAT - sumaPozNetto).ToString("N2");
                tbBrutto.Text = sumaPozVAT.ToString("N2");
            }
            // The grid is rebound even when there is no current document, so it shows the new
            // empty table.
            this.dgDetail.DataSource = bsDetail;
            decimal ilosc = 0;
            // The quantity sums Ilosc minus IloscBylo when IloscBylo is present, and plain Ilosc
            // when it is not. Ilosc 5 with IloscBylo 8 adds -3. The unboxing casts require decimal
            // columns.
            for (int i = 0; i < this.dtDetail.Rows.Count; i++)
            {
                if (dtDetail.Rows[i]["IloscBylo"] != DBNull.Value)
                {
                    ilosc += (decimal)dtDetail.Rows[i]["Ilosc"] - (decimal)dtDetail.Rows[i]["IloscBylo"];
                }
                else
                {
                    ilosc += (decimal)dtDetail.Rows[i]["Ilosc"];
                }
            }
            tbIlosc.Text = ilosc.ToString("N3");

        }

        /// <summary>
        /// The filter dialog gets the loaded columns. NrDokumKor is offered only for correction
        /// types, or, under another label, for type FDP.
        /// </summary>
        private void FilterIt()
        {
            bool korekta = false;
            string popSelFld = "Nazwa";
            if (cbTypDok.SelectedItem != null)
            {
                korekta = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem)["korekta"]);
            }
            FilterDefinitionBuilder Definition = FilterDefinition.Builder()
                .AddNumber("IDPlatnika", "ID Płatnika")
                .AddNumber("IDOdbiorcy", "ID Odbiorcy")
                .AddString("NIP_BEZ", "NIP")
                .AddString("NrDokum", "Nr dokumentu");
            if (korekta)
            {
                Definition.AddString("NrDokumKor", "Nr dok. koryg");
            }
            else
            {
                if ((cbTypDok.SelectedValue as string ?? string.Empty) == "FDP")
                {
                    Definition.AddString("NrDokumKor", "Nr paragonu");
                }
            }
            Definition.AddString("Akronim", "Akronim")
            .AddString("Nazwa_Firmy", "Nazwa")
            .AddString("Ulica", "Ulica")
            .AddString("Miasto", "Miasto")
            .AddDate("DataWystawienia", "Data wyst.")
            .AddDate("DataDostawy", "Data dost.")
            .AddDate("TerminZaplaty", "Termin zapł.")
            .AddString("Odbiorca_Akronim", "Akronim odb.")
            .AddString("Odbiorca_Miasto", "Miasto odbiorcy")
            .AddString("MiejDost_Akronim", "Akronim miej. dost")
            .AddNumber("NrZam", "Nr zam.");

            var frm = new F_FilterBuilderForm(Definition);
            // The stored default field falls back to "Nazwa" when no setting exists.
            popSelFld = frmSettings.GetSettingValue("DefFilterFld", popSelFld);
            frm.DefaultField = popSelFld;
            frm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frm.ShowDialog();
            // The chosen field is saved only when it differs from the stored one, compared without
            // regard to case.
            if (!popSelFld.Equals(frm.DefaultField, StringComparison.CurrentCultureIgnoreCase))
            {
                frmSettings.SetSettingValue("DefFilterFld", frm.DefaultField);
            }
            // The dialog's filter replaces any earlier bs.Filter, whatever button closed the
            // dialog.
            bs.Filter = frm.GetFiter();
            frm.Dispose();
            // btnFilter shows whether any filter text is now set.
            btnFilter.Checked = bs.Filter != string.Empty;
        }


        /// <summary>
        /// The dialog starts from the current search text. On OK the text is stored and LoadData
        /// reloads with the grid filter kept. btnSearch reflects a non-empty search even after
        /// Cancel.
        /// </summary>
        private void SearchIt()
        {
            using (TorsaTec.F_FiltrDodatkowy frm = new TorsaTec.F_FiltrDodatkowy(filtrDodatkowy))
            {
                frm.TextInfo = "Wpisz fragment indeksu lub jego nazwy:";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.filtrDodatkowy = frm.TextToFilter;
                    this.LoadData(-1, true);
                }
            }

            btnSearch.Checked = !string.IsNullOrEmpty(this.filtrDodatkowy);
        }

    }
}
