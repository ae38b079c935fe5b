/*
 * Handles the item rows of the warehouse document open in this form, which is identified by the
 * field id and the row drv. Grid edits are saved through the detail adapter. New rows are inserted
 * one at a time through the stored procedure sp_DokMagSzcz_Add by two builders: one derives the
 * record price from the document's currency rate, the other takes it ready. The cloning methods
 * read another document's items, may check stock first, and feed each row to a builder while
 * logging progress in an F_LogWindow. Saving, renumbering and a completed price spread reload the
 * grid with LoadDetailData afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using sellaVex;
using lanroVio;
using TorsaTec;

namespace ElteTec;

public partial class F_DokMagSzcz : Form
{
    /// <summary>
    /// Commits pending grid edits to the database and refreshes the view. Returns an empty string
    /// on success or the SQL error text on failure. Validate and EndEdit must run before Update so
    /// that the value being typed in the current cell reaches dtDetail. On success IDpos is passed
    /// to LoadDetailData; after an error -1 is passed instead. Only SqlException is caught, so
    /// other exceptions reach the caller.
    /// </summary>
    private string SaveData(int IDpos)
    {
        try
        {
            Validate();
            bsDetail.EndEdit();
            daDetail.Update(dtDetail);
            LoadDetailData(id, IDpos);
            ReloadListaDok();
            // Focus goes to the item grid when the reloaded list has rows, otherwise to the
            // document number box.
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
            else
            {
                tbNrDokum.Focus();
            }

            return string.Empty;
        }
        catch (SqlException e)
        {
            CommonInfo.SQLErrorHandlerMsg(e);
            LoadDetailData(id, -1);
            return e.Message;
        }
    }

    private string DodajPozycjeSzczegolowDokumentu(short Rodzaj, short WK, string Indeks, decimal Ilosc, string IndeksKlienta, decimal IloscKlienta,
        decimal Cena, decimal Upust, string VAT, string Opis, DateTime? terminPrzyDoSpoz = null, string nrZezw = "", string IDKraju = "", string nrPartii = "", string nrZlecenia = "", int IDDostawy = -1)
    {
        var result = string.Empty;
        using (var cmd = new SqlCommand("sp_DokMagSzcz_Add", CommonInfo.Conn))
        {
            cmd.CommandType = CommandType.StoredProcedure;

            var par = new SqlParameter("@ID_DokMag", SqlDbType.Int) { Value = id };
            cmd.Parameters.Add(par);

            // The next position number is read separately as the document's current maximum LP
            // plus one, so an empty document starts at 1 and one with positions 1 to 4 gets 5.
            par = new SqlParameter("@LP", SqlDbType.SmallInt)
            {
                Value = Convert.ToInt32(CommonInfo
                    .ReturnSingleValueFromSQL($"SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM tblDokMagSzcz WHERE ID_DokMag={id}"))
            };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@WK", SqlDbType.SmallInt) { Value = WK };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Indeks", SqlDbType.NVarChar) { Value = Indeks };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@ID_Dostawy", SqlDbType.Int);
            if (IDDostawy == -1)
            {
                par.Value = DBNull.Value;
            }
            else
            {
                par.Value = IDDostawy;
            }

            cmd.Parameters.Add(par);

            par = new SqlParameter("@Ilosc", SqlDbType.Decimal) { Value = Ilosc };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@IndeksKlienta", SqlDbType.NVarChar);
            // No customer index is sent for document kind 1, nor when the index is empty.
            if (Rodzaj == 1 || IndeksKlienta == string.Empty)
            {
                par.Value = DBNull.Value;
            }
            else
            {
                par.Value = IndeksKlienta;
            }

            cmd.Parameters.Add(par);

            par = new SqlParameter("@IloscKlienta", SqlDbType.Int) { Value = IloscKlienta };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@CenaDok", SqlDbType.Money) { Value = Cena };
            cmd.Parameters.Add(par);
            par = new SqlParameter("@CenaEwid", SqlDbType.Money);
            // When the document has a currency rate, the record price is the document price times
            // Kurs/przelicznik, rounded to two places; for example Cena 12.50 at a rate of 4.2
            // gives 52.50. If the rate query returns null, the factor is 1.
            if (drv["ID_KursyWalut"] != DBNull.Value)
            {
                var result1 = CommonInfo.ReturnSingleValueFromSQL(
                    $"select Kurs/przelicznik AS Kurs from tslKursyWalut where ID={Convert.ToInt32(drv["ID_KursyWalut"])}");
                par.Value = Math.Round(Cena * (result1 == null ? 1 : (decimal)result1), 2);
            }
            else
            {
                par.Value = Cena;
            }

            cmd.Parameters.Add(par);

            par = new SqlParameter("@Upust", SqlDbType.Decimal) { Value = Upust };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@VAT", SqlDbType.VarChar) { Value = VAT };
            cmd.Parameters.Add(par);

            // The initial remaining quantity @Stan is set to the item quantity.
            par = new SqlParameter("@Stan", SqlDbType.Decimal) { Value = Ilosc };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@NrZlecenia", SqlDbType.VarChar);
            if (nrZlecenia == string.Empty)
            {
                par.Value = DBNull.Value;
            }
            else
            {
                par.Value = nrZlecenia;
            }

            cmd.Parameters.Add(par);

            par = new SqlParameter("@Konto", SqlDbType.NVarChar) { Value = DBNull.Value };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@TerminPrzydDoSpoz", SqlDbType.DateTime);
            if (terminPrzyDoSpoz == null)
            {
                par.Value = DBNull.Value;
            }
            else
            {
                par.Value = terminPrzyDoSpoz;
            }

            cmd.Parameters.Add(par);

            par = new SqlParameter("@NrZezw", SqlDbType.VarChar) { Value = nrZezw };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@IDKrajuPochTowaru", SqlDbType.NVarChar) { Value = IDKraju };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@NrPartii", SqlDbType.VarChar) { Value = nrPartii };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Opis", SqlDbType.NVarChar);
            if (Opis == string.Empty)
            {
                par.Value = DBNull.Value;
            }
            else
            {
                par.Value = Opis;
            }

            cmd.Parameters.Add(par);

            par = new SqlParameter("@Aktualizacja", SqlDbType.DateTime) { Value = DateTime.Now };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar) { Value = CommonInfo.LoginName };
            cmd.Parameters.Add(par);

            // The output @ID is registered, but its value is not read back here.
            par = new SqlParameter("@ID", SqlDbType.Int) { Direction = ParameterDirection.Output };
            cmd.Parameters.Add(par);

            try
            {
                // ExecuteNonQuery returns the affected row count reported by the server, and zero
                // is treated as a failed insert.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    result = "Nic nie dodano";
                }
            }
            catch (SqlException e)
            {
                result = e.Message;
            }
        }

        return result;
    }

    private string DodajPozycjeSzczegolowDokumentuZCena(int IDDostawy, short WK, string Indeks, decimal Ilosc, string IndeksKlienta,
        decimal IloscKlienta, decimal Cena, decimal CenaEwid, decimal Upust, string VAT, string Opis, DateTime? terminPrzyDoSpoz,
        string nrZezw, string IDKraju, string nrPartii)
    {
        var result = string.Empty;
        using (var cmd = new SqlCommand("sp_DokMagSzcz_Add", CommonInfo.Conn))
        {
            cmd.CommandType = CommandType.StoredProcedure;

            var par = new SqlParameter("@ID_DokMag", SqlDbType.Int) { Value = id };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@LP", SqlDbType.SmallInt)
            {
                Value = Convert.ToInt32(CommonInfo
                    .ReturnSingleValueFromSQL($"SELECT TOP 1 ISNULL(MAX(LP),0)+1 FROM tblDokMagSzcz WHERE ID_DokMag={id}"))
            };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@WK", SqlDbType.SmallInt) { Value = WK };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Indeks", SqlDbType.NVarChar) { Value = Indeks };
            cmd.Parameters.Add(par);

            // No -1 check is made here; CloneDoc4Correct passes the ID of the delivery row each
            // item came from.
            par = new SqlParameter("@ID_Dostawy", SqlDbType.Int) { Value = IDDostawy };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Ilosc", SqlDbType.Decimal) { Value = Ilosc };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@IndeksKlienta", SqlDbType.NVarChar) { Value = IndeksKlienta };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@IloscKlienta", SqlDbType.Int) { Value = IloscKlienta };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@CenaDok", SqlDbType.Money) { Value = Cena };
            cmd.Parameters.Add(par);
            par = new SqlParameter("@CenaEwid", SqlDbType.Money) { Value = CenaEwid };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Upust", SqlDbType.Decimal) { Value = Upust };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@VAT", SqlDbType.VarChar) { Value = VAT };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Stan", SqlDbType.Decimal) { Value = Ilosc };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@NrZlecenia", SqlDbType.VarChar) { Value = DBNull.Value };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Konto", SqlDbType.NVarChar) { Value = DBNull.Value };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@TerminPrzydDoSpoz", SqlDbType.DateTime);
            if (terminPrzyDoSpoz == null)
            {
                par.Value = DBNull.Value;
            }
            else
            {
                par.Value = terminPrzyDoSpoz;
            }

            cmd.Parameters.Add(par);

            par = new SqlParameter("@NrZezw", SqlDbType.VarChar) { Value = nrZezw };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@IDKrajuPochTowaru", SqlDbType.NVarChar) { Value = IDKraju };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@NrPartii", SqlDbType.VarChar) { Value = nrPartii };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Opis", SqlDbType.NVarChar) { Value = Opis };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Aktualizacja", SqlDbType.DateTime) { Value = DateTime.Now };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@Uzytkownik", SqlDbType.NVarChar) { Value = CommonInfo.LoginName };
            cmd.Parameters.Add(par);

            par = new SqlParameter("@ID", SqlDbType.Int) { Direction = ParameterDirection.Output };
            cmd.Parameters.Add(par);

            try
            {
                if (cmd.ExecuteNonQuery() == 0)
                {
                    result = "Nic nie dodano";
                }
            }
            catch (SqlException e)
            {
                result = e.Message;
            }
        }

        return result;
    }

    /// <summary>
    /// Runs the server procedure sp_DokMagSzcz_Renumber for the current document, passing jak as
    /// its second argument, then reloads the detail. Nothing is executed when the grid holds no
    /// rows.
    /// </summary>
    private void RenumberItems(int jak)
    {
        if (bsDetail.Count == 0)
        {
            return;
        }

        CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC [dbo].[sp_DokMagSzcz_Renumber] {0}, {1}", id, jak));
        LoadDetailData(id, -1);
    }

    /// <summary>
    /// Spreads an amount entered by the user over the prices of all items of an unlocked document.
    /// With doCeny the amount is split in proportion to each row's Wartosc. Otherwise it is divided
    /// by the total quantity and added to each unit price. Each new price is written at once
    /// through AktualizujCeneSzczDokMag, and the detail is reloaded only after every row has been
    /// written.
    /// </summary>
    private void RozpiszKwote(bool doCeny)
    {
        if (docIsLocked)
        {
            return;
        }

        if (bsDetail.Count == 0)
        {
            return;
        }

        decimal sumaKwot;
        sumaKwot = decimal.Zero;
        decimal sumaIlosci;
        sumaIlosci = decimal.Zero;
        for (var i = 0; i < bsDetail.Count; i++)
        {
            // The totals use each row's value rounded to two places, so sumaKwot matches the sum
            // of rounded line values that the last row is balanced against.
            sumaKwot += Math.Round((decimal)((DataRowView)bsDetail[i])["CenaDok"] * (decimal)((DataRowView)bsDetail[i])["Ilosc"], 2);
            sumaIlosci += (decimal)((DataRowView)bsDetail[i])["Ilosc"];
        }

        // The proportional split divides by the document total and the per-unit split divides by
        // the total quantity, so each mode refuses to run when its own divisor is zero.
        if (doCeny)
        {
            if (sumaKwot == decimal.Zero)
            {
                MsgBox.Show("Suma dokumentu wynosi zero, program nie rozbije proporcjoanalnie kwoty");
                return;
            }
        }
        else if (sumaIlosci == decimal.Zero)
        {
            MsgBox.Show("Suma ilości na dokumencie wynosi zero, program nie rozbije proporcjoanalnie kwoty");
            return;
        }

        using var f = new F_PodajWartosc();
        f.SetTitle("Podaj kwotę do rozbicia");
        f.NumberFormat("N2");
        if (f.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        var sumaNowych = decimal.Zero;
        var wartosc = f.EnteredValue;
        decimal nowaCena;
        var result = string.Empty;

        if (!doCeny)
        {
            // In quantity mode wartosc becomes the per-unit increase; for example 10.00 over a
            // total quantity of 4 gives 2.50.
            wartosc = Math.Round(wartosc / sumaIlosci, 2);
        }

        // Sorting by descending quantity and value puts the row with the smallest quantity last,
        // so that row receives the rounding remainder. The sort stays on the binding source after
        // the method ends.
        bsDetail.Sort = "Ilosc DESC, Wartosc DESC";
        for (var i = 0; i < bsDetail.Count; i++)
        {
            var r = (DataRowView)bsDetail[i];
            if (doCeny)
            {
                // When there are at least two rows, the last one gets whatever keeps the new total
                // at the old total plus the entered amount. Example: rows of 3 × 10.00 (Wartosc
                // 30) and 1 × 10.00, with 10.00 to split, give sumaKwot 40. The first row gets
                // 10.00 + 30 × 10/40 / 3 = 12.50, adding 37.50 to the running total. The last row
                // gets (40 + 10 − 37.50) / 1 = 12.50.
                if (i == bsDetail.Count - 1 && i > 0)
                {
                    wartosc = sumaKwot + f.EnteredValue - sumaNowych;
                    nowaCena = Math.Round(wartosc / (decimal)r["Ilosc"], 2);
                }
                else
                {
                    // A single row also takes this branch and receives the whole amount in
                    // proportion to its Wartosc.
                    nowaCena = (decimal)r["Wartosc"];
                    nowaCena = Math.Round(nowaCena * (wartosc / sumaKwot) / (decimal)r["Ilosc"], 2);
                    nowaCena = (decimal)r["CenaDok"] + nowaCena;
                }
            }
            else
            {
                if (i == bsDetail.Count - 1 && i > 0)
                {
                    wartosc = sumaKwot + f.EnteredValue - sumaNowych;
                    // For the last row, the remaining amount is turned into a unit price and only
                    // the part above the current price is added. A remainder that is not positive,
                    // or not above the current price, leaves the price unchanged. In the 3 + 1
                    // example the remainder 12.50 exceeds 10.00, so the increase is 2.50.
                    if (wartosc > decimal.Zero)
                    {
                        wartosc = Math.Round(wartosc / (decimal)r["Ilosc"], 2);
                        if (wartosc > (decimal)r["CenaDok"])
                        {
                            wartosc -= (decimal)r["CenaDok"];
                        }
                        else
                        {
                            wartosc = decimal.Zero;
                        }
                    }
                    else
                    {
                        wartosc = decimal.Zero;
                    }
                }

                nowaCena = (decimal)r["CenaDok"] + wartosc;
            }

            result = P88Obrot_HelpersClass.AktualizujCeneSzczDokMag((int)r["ID"], nowaCena);
            // On failure the loop stops. Prices already written for earlier rows are not undone
            // here, and the detail is not reloaded.
            if (result != string.Empty)
            {
                MsgBox.Show(result, "Błąd aktualizacji ceny", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The running total uses the new price and the quantity of the same row, rounded the
            // same way as the starting totals.
            sumaNowych += Math.Round(nowaCena * (decimal)((DataRowView)bsDetail[i])["Ilosc"], 2);
        }

        LoadDetailData(id, -1);
    }

    /// <summary>
    /// Copies the items of document IDDok into the current document. Returns true when the source
    /// had items and no stock shortage stopped the copy. When the current document's kind is not 1
    /// and _MR is not 4, every source quantity is first checked against current stock in nrMag, and
    /// any shortage aborts before anything is added. Each row is then added with the delivery's
    /// record price as the document price, zero discount, and the quantity also used as the
    /// customer quantity. With updateMMState set, the two MM documents are then linked or, after
    /// errors, unlinked.
    /// </summary>
    private bool CloneDoc(int IDDok, string title, bool updateMMState)
    {
        var result = false;
        var f = new F_LogWindow();
        // DSD is the delivery row that an item points to, or the item itself when it has no
        // delivery, so price and batch data come from the delivery. ID_Dostawy is filled only for
        // rows of a kind-1 source document that have no delivery of their own, and then holds the
        // row's own ID.
        var dt = CommonInfo.OpenSQLDataTable(
            $@"SELECT DS.LP, DS.WK, DS.Indeks, DS.Ilosc, DS.Upust, DSD.CenaEwid, DS.VAT, DS.NrZlecenia, DSD.NrPartii, DSD.NrZezw, DSD.Opis, DSD.TerminPrzydDoSpoz, DSD.IDKRajuPochTowaru, 
		CASE WHEN KD.Rodzaj = 1 AND DS.ID_Dostawy IS NULL THEN DS.ID 
		ELSE NULL END AS ID_Dostawy 
FROM tblDokMagSzcz DS
LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID) 
LEFT JOIN tblDokMag DM ON DM.ID=DS.ID_DokMag
LEFT JOIN tslKodyDok KD ON KD.KodDok = DM.KodDok AND KD.Nr_Mag=DM.Nr_Mag
WHERE DS.ID_DokMag ={IDDok} ORDER BY DS.LP", false);
        var countPos = 0;

        // weryfikacja stanu
        var brakStanu = false;
        // rodzaj comes from the current document's code, not from the source document.
        var rodzaj = Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]);
        if (rodzaj != 1 && _MR != 4 && dt.Rows.Count > 0)
        {
            countPos = dt.Rows.Count;
            f.SetTitle(title + " - kontrola");
            f.ProgressBarMaxValue(dt.Rows.Count);
            f.Show();
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                f.AddLogPos(i, "Sprawdzam stan indeksu " + dt.Rows[i]["Indeks"]);
                // Stock is checked per delivery only when _MR is 3 and the source row carries a
                // delivery ID; otherwise -1 is passed. For example, a quantity of 5 against a
                // stock of 3.5 logs a shortfall of 2.000.
                var stan = P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag, Convert.ToInt16(dt.Rows[i]["WK"]),
                    Convert.ToString(dt.Rows[i]["Indeks"]),
                    _MR == 3 && dt.Rows[i]["ID_Dostawy"] != DBNull.Value ? Convert.ToInt32(dt.Rows[i]["ID_Dostawy"]) : -1);
                if (Convert.ToDecimal(dt.Rows[i]["Ilosc"]) > stan)
                {
                    f.PosStateError(string.Format("Za mały stan o : {0}, bieżacy stan {1}", (Convert.ToDecimal(dt.Rows[i]["Ilosc"]) - stan).ToString("N3"),
                        stan.ToString("N3")));
                    brakStanu = true;
                }
                else
                {
                    f.PosStateOK();
                }
            }
        }

        // A single short item is enough to abort, so no item is added once any shortage has been
        // found.
        if (brakStanu)
        {
            f.PosEndProcess();
            return result;
        }

        if (dt.Rows.Count > 0)
        {
            f.ProgressBarMaxValue(dt.Rows.Count);
            f.Show();
            var ok = true;
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                // countPos shifts the log positions past the entries written during the check
                // phase.
                f.AddLogPos(i + countPos, "Dodaję indeks " + dt.Rows[i]["Indeks"]);
                var nrPartii = dt.Rows[i]["NrPartii"] == DBNull.Value ? string.Empty : Convert.ToString(dt.Rows[i]["NrPartii"]);
                var nrZlecenia = dt.Rows[i]["NrZlecenia"] as string ?? string.Empty;
                // The delivery ID is passed only when _MR is 3 and the current kind is 2. A failed
                // row is logged and the loop continues with the next one.
                var resultEx = DodajPozycjeSzczegolowDokumentu(rodzaj, Convert.ToInt16(dt.Rows[i]["WK"]), Convert.ToString(dt.Rows[i]["Indeks"]),
                    Convert.ToDecimal(dt.Rows[i]["Ilosc"]), string.Empty, Convert.ToDecimal(dt.Rows[i]["Ilosc"]), Convert.ToDecimal(dt.Rows[i]["CenaEwid"]),
                    decimal.Zero, Convert.ToString(dt.Rows[i]["VAT"]), dt.Rows[i]["Opis"] == DBNull.Value ? string.Empty : Convert.ToString(dt.Rows[i]["Opis"]),
                    dt.Rows[i]["TerminPrzydDoSpoz"] == DBNull.Value ? (DateTime?)null : (DateTime)dt.Rows[i]["TerminPrzydDoSpoz"],
                    dt.Rows[i]["nrZezw"] == DBNull.Value ? string.Empty : Convert.ToString(dt.Rows[i]["nrZezw"]),
                    dt.Rows[i]["IDKRajuPochTowaru"] == DBNull.Value ? string.Empty : Convert.ToString(dt.Rows[i]["IDKRajuPochTowaru"]), nrPartii, nrZlecenia,
                    _MR == 3 && rodzaj == 2 && dt.Rows[i]["ID_Dostawy"] != DBNull.Value ? Convert.ToInt32(dt.Rows[i]["ID_Dostawy"]) : -1);
                if (resultEx == string.Empty)
                {
                    f.PosStateOK();
                }
                else
                {
                    f.PosStateError(resultEx);
                    ok = false;
                }

                f.ProgressBarStep();
            }

            f.PosEndProcess();
            if (updateMMState)
            {
                if (ok)
                {
                    f.Close();
                    // The document ID_DokMM is linked back to this one only if it has no link yet.
                    // An existing link counts as a failure and leads to unlinking.
                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ISNULL(ID_DokMM,-1) FROM tblDokMag WHERE ID={ID_DokMM}")) == -1)
                    {
                        CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokMag SET ID_DokMM={Convert.ToInt32(drv["ID"])} WHERE ID={ID_DokMM}");
                        f.Close();
                        MsgBox.Show("Nastąpiło powiązanie obu dokumentów MM");
                    }
                    else
                    {
                        ok = false;
                    }
                }

                if (!ok)
                {
                    // After any failed row, or when a link already existed, sp_DokMag_RozlaczMM is
                    // run for the current document.
                    CommonInfo.ExecuteNonQuerySQL($"[dbo].[sp_DokMag_RozlaczMM] {Convert.ToInt32(drv["ID"])}");
                    MsgBox.Show("Dokumenty MM nie zostały powiązane ze względu na występujące błędy lub istniejące już połączenie");
                }

                // ID_DokMM is reset after each attempt, whether or not the link was made.
                ID_DokMM = -1;
            }

            // true is returned even when some rows failed to insert; those failures are shown only
            // in the log window.
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Fills the current document with correcting items, each with its own delivery reference and
    /// prices, then resets ID_DokDoKor and ID_Faktury. For typ "D" the items are read from document
    /// IDDok with negated quantities. Any other typ uses the rows already in dtListaPozycji, which
    /// must carry the same columns. Insert failures are logged and do not stop the loop, and true
    /// is returned when there were rows to add.
    /// </summary>
    private bool CloneDoc4Correct(int IDDok, string title, string typ)
    {
        var result = false;
        var f = new F_LogWindow();
        var dt = new DataTable();

        if (typ == "D")
        {
            // For current kind 2, the full quantity and customer quantity are negated. For other
            // kinds, the quantity is limited to the stock still left on the delivery row: an item
            // of 5 with 3 left becomes -3, and rows with nothing left are skipped.
            if (Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) == 2)
            {
                dt = CommonInfo.OpenSQLDataTable(
                    $@"SELECT DSD.ID AS ID_Dostawy, DS.LP, DS.WK, DS.Indeks, -1*DS.Ilosc AS Ilosc, DS.Upust, DS.CenaDok, -1*DS.IloscKlienta AS IloscKlienta, DS.IndeksKlienta, DSD.CenaEwid, DS.VAT, DSD.NrPartii, DSD.NrZezw, DSD.Opis, DSD.TerminPrzydDoSpoz, DSD.IDKRajuPochTowaru FROM tblDokMagSzcz DS
                                                                LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID) WHERE DS.ID_DokMag ={IDDok} ORDER BY DS.LP", false);
            }
            else
            {
                dt = CommonInfo.OpenSQLDataTable(
                    $@"SELECT DSD.ID AS ID_Dostawy, DS.LP, DS.WK, DS.Indeks, -1*CASE WHEN DSD.Stan < DS.Ilosc THEN DSD.STan ELSE DS.Ilosc END AS Ilosc, DS.Upust, DS.CenaDok, -1*CASE WHEN DSD.Stan < DS.Ilosc THEN DSD.STan ELSE DS.Ilosc END AS IloscKlienta, '' AS IndeksKlienta, DSD.CenaEwid, DS.VAT, DSD.NrPartii, DSD.NrZezw, DSD.Opis, DSD.TerminPrzydDoSpoz, DSD.IDKRajuPochTowaru FROM tblDokMagSzcz DS
LEFT JOIN tblDokMagSzcz DSD ON DSD.ID = ISNULL(DS.ID_Dostawy, DS.ID) WHERE DS.ID_DokMag ={IDDok} AND CASE WHEN DSD.Stan < DS.Ilosc THEN DSD.STan ELSE DS.Ilosc END > 0 ORDER BY DS.LP",
                    false);
            }
        }
        else
        {
            dt = dtListaPozycji;
        }

        var countPos = 0;
        if (dt.Rows.Count > 0)
        {
            f.ProgressBarMaxValue(dt.Rows.Count);
            f.Show();
            try
            {
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    f.AddLogPos(i + countPos, "Dodaję indeks " + dt.Rows[i]["Indeks"]);
                    var nrPartii = dt.Rows[i]["NrPartii"] == DBNull.Value ? string.Empty : Convert.ToString(dt.Rows[i]["NrPartii"]);
                    var resultEx = DodajPozycjeSzczegolowDokumentuZCena(Convert.ToInt32(dt.Rows[i]["ID_Dostawy"]), Convert.ToInt16(dt.Rows[i]["WK"]),
                        Convert.ToString(dt.Rows[i]["Indeks"]), Convert.ToDecimal(dt.Rows[i]["Ilosc"]),
                        dt.Rows[i]["IndeksKlienta"] == DBNull.Value ? string.Empty : Convert.ToString(dt.Rows[i]["IndeksKlienta"]),
                        Convert.ToDecimal(dt.Rows[i]["IloscKlienta"]), Convert.ToDecimal(dt.Rows[i]["CenaDok"]),
                        Convert.ToDecimal(dt.Rows[i]["CenaEwid"]), Convert.ToDecimal(dt.Rows[i]["Upust"]), Convert.ToString(dt.Rows[i]["VAT"]),
                        dt.Rows[i]["Opis"] == DBNull.Value ? string.Empty : Convert.ToString(dt.Rows[i]["Opis"]),
                        dt.Rows[i]["TerminPrzydDoSpoz"] == DBNull.Value ? (DateTime?)null : (DateTime)dt.Rows[i]["TerminPrzydDoSpoz"],
                        dt.Rows[i]["nrZezw"] == DBNull.Value ? string.Empty : Convert.ToString(dt.Rows[i]["nrZezw"]),
                        dt.Rows[i]["IDKRajuPochTowaru"] == DBNull.Value ? string.Empty : Convert.ToString(dt.Rows[i]["IDKRajuPochTowaru"]), nrPartii);
                    if (resultEx == string.Empty)
                        f.PosStateOK();
                    else
                        f.PosStateError(resultEx);
                    f.ProgressBarStep();
                }
            }
            finally
            {
                // These resets run even if an exception escapes the loop; in that case the
                // exception propagates and true is not returned.
                f.PosEndProcess();
                ID_DokDoKor = -1;
                ID_Faktury = -1;
                result = true;
            }
        }

        return result;
    }
}
