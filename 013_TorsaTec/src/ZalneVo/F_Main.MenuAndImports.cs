/*
 * Handles the main form's settings menu, the linked price and discount boxes, the change of a
 * sales document's client, and two bulk imports of line items into the current sales document. The
 * document actions read the document from the current row of bs and its lines from bsDetail or
 * dtDetail, write through direct SQL or P88Obrot_HelpersClass, then reload with LoadData or
 * LoadDetailData so the grids show what the database now holds. The collector and buffer imports
 * work in two passes: first check every row, marking failures in an added Skip column and logging
 * them in an F_LogWindow; then, after asking if only some rows failed, create a warehouse line
 * (unless _tylkoSprzedaz) and an invoice line for each unmarked row. Editing a document that was
 * printed or mailed needs a confirmation and first writes an audit row to toolTraceChanges.
 */
using System;
using System.Data;
using System.Windows.Forms;
using gnCommonControls;
using sellaVex;
using lanroVio;
using GalvaRa;
using P88_Obrot;
using TorsaTec;

namespace ZalneVo
{
    public partial class F_Main : Form
    {
        #region Services

        /// <summary>
        /// Moves the current sales document to another client and recalculates every line's
        /// discount for that client.
        /// </summary>
        private void btnZmienKlienta_Click(object sender, EventArgs e)
        {
            // The DF check runs only when a current row exists, because || stops at the null test;
            // a document flagged DF = "T" cannot change client.
            if (bs.Current == null || (string)((DataRowView)bs.Current)["DF"] == "T")
            {
                MsgBox.Show("Aby zmienić klienta dokument musi być aktywny niefiskalny", "Uwaga");
                return;
            }

            // The second argument is true only when both the registration-number and invoice
            // fiscal options are on; it is passed with the current payer ID.
            using (F_ZmienKlienta t = new F_ZmienKlienta((int)((DataRowView)bs.Current)["IDPlatnika"], FiscalParams.FiscalPrintRegNo && FiscalParams.FiscalPrintInvoice))
            {
                if (t.ShowDialog(this) == DialogResult.OK)
                {
                    // The registration number is kept in the form field nrRej as well as used in
                    // the UPDATE below.
                    nrRej = t.GetNrRej;

                    // Payer, recipient and delivery place all get the same chosen client ID. Opis
                    // becomes a quoted 'Nr rejestracyjny: …' literal only when both fiscal options
                    // are on and nrRej is non-empty, with single quotes doubled so they stay
                    // inside the SQL literal; in every other case it is set to NULL.
                    CommonInfo.ExecuteNonQuerySQL($@"UPDATE tblDokSprz SET IDPlatnika = {t.GetIDKlienta}, IDOdbiorcy={t.GetIDKlienta}, IDMiejscaDost={t.GetIDKlienta}, Opis={((FiscalParams.FiscalPrintInvoice && (FiscalParams.FiscalPrintRegNo) && !string.IsNullOrEmpty(nrRej)) ? ("'Nr rejestracyjny: " + (nrRej ?? string.Empty).Replace("'", "''") + "'") : "NULL")}  WHERE ID={(int)((DataRowView)bs.Current)["ID"]}");

                    // uwzględnij upust
                    for (int aPos = 0; aPos < bsDetail.Count; aPos++)
                    {
                        // The discount is looked up again for each line from its WK and Indeks and
                        // the new client, so discounts tied to the previous client do not stay on
                        // the lines.
                        decimal v_upust = P88Obrot_HelpersClass.BiezacyUpust(Convert.ToInt16(((DataRowView)bsDetail[aPos])["WK"]), Convert.ToString(((DataRowView)bsDetail[aPos])["Indeks"]), t.GetIDKlienta);

                        // The invariant culture with "0.00" always writes a dot as the decimal
                        // separator, so 12.5 becomes 12.50 in the SQL, whatever the user's
                        // regional settings.
                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokSprzSzcz SET Upust={0} WHERE ID={1}", v_upust.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(((DataRowView)bsDetail[aPos])["ID"])));
                    }
                    // Reloads with the same document ID so the header and the updated lines are
                    // read back from the database.
                    LoadData((int)((DataRowView)bs.Current)["ID"], true);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Opens the settings drop-down on hover, so no click is needed to show it.
        /// </summary>
        private void btnUstawienia_MouseEnter(object sender, EventArgs e)
        {
            btnUstawienia.ShowDropDownMenu();
        }

        private void cmsUstawienia_Ustawienia_Click(object sender, EventArgs e)
        {
            Ustawienia();
        }

        /// <summary>
        /// The reload below runs whatever result the dialog returns.
        /// </summary>
        private void cmsUstawienia_LataObr_Click(object sender, EventArgs e)
        {
            using (F_OkresSpraw t = new F_OkresSpraw())
            {
                t.ShowDialog(this);
                // The financial year is set before LoadData so the reload uses the year that was
                // just chosen.
                UstawRokObrotowy();
                LoadData(-1, false);
            }
        }

        private void mnuUstawienia_ObsLic_Click(object sender, EventArgs e)
        {
            using (F_ReadLicence aFrmReadLicence = new F_ReadLicence(CommonInfo.ConnectionString, true))
            {
                aFrmReadLicence.ShowDialog(this);
            }
        }

        /// <summary>
        /// Any login type other than TypesOfLogin.User may open license allocation; plain users get
        /// a message and nothing opens.
        /// </summary>
        private void mnuUstawienia_AlokLic_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User) 
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać alokacją licencji");
                return;
            }

            using (F_LicManagement aFrmLicMan = new F_LicManagement(true))
            {
                aFrmLicMan.ShowDialog(this);
            }

        }

        private void mnuUstawienia_ZarzadzanieDostepem_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                MsgBox.Show("Tylko administratorzy mogą zarządzać uprawnieniami");
                return;
            }

            using (F_Uzytkownicy aFrmUzytkownicy = new F_Uzytkownicy(true))
            {
                aFrmUzytkownicy.ShowDialog(this);
            }
        }

        /// <summary>
        /// The three price boxes update each other. The Focused test makes only the box the user is
        /// typing in trigger a recalculation, so setting another box's Text from code fires its
        /// handler without starting a chain of updates back.
        /// </summary>
        private void tbCena_TextChanged(object sender, EventArgs e)
        {
            if (tbCena.Focused)
            {
                // The price after discount is worked out from the current price and discount by
                // CommonInfo.CalculateValueAfterDiscount and shown with two decimals.
                tbCenaPoUp.Text = CommonInfo.CalculateValueAfterDiscount(tbCena.TextAsDecimal(), tbUpust.TextAsDecimal(), false).ToString("N2");
            }
        }

        /// <summary>
        /// Works backwards from a typed price after discount to the discount percentage.
        /// </summary>
        private void tbCenaPoUp_TextChanged(object sender, EventArgs e)
        {
            if (tbCenaPoUp.Focused)
            {
                // With no base price the percentage would divide by zero, so the discount is set
                // to 0 and the typed value also becomes the base price.
                if (tbCena.TextAsDecimal() == 0)
                {
                    tbUpust.Text = string.Format("{0:N2}", 0);
                    tbCena.Text = tbCenaPoUp.Text;
                }
                else
                {
                    // Discount = 100 × (1 − after / price), rounded to one decimal and shown with
                    // two: price 100 and after 85 give 15.0, shown as 15.00.
                    tbUpust.Text = Math.Round((100 * (1 - (tbCenaPoUp.TextAsDecimal() / (tbCena.TextAsDecimal())))), 1).ToString("N2");
                }
            }
        }

        /// <summary>
        /// Same recalculation as tbCena_TextChanged, triggered here when the user types the
        /// discount.
        /// </summary>
        private void tbUpust_TextChanged(object sender, EventArgs e)
        {
            if (tbUpust.Focused)
            {
                tbCenaPoUp.Text = CommonInfo.CalculateValueAfterDiscount(tbCena.TextAsDecimal(), tbUpust.TextAsDecimal(), false).ToString("N2");
            }
        }

        private void btnAddPos_Click(object sender, EventArgs e)
        {
            AddNewPos();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearPosPar();
        }

        private void btnRemovePos_Click(object sender, EventArgs e)
        {
            RemovePos();
        }

        /// <summary>
        /// Applies one discount, chosen in F_WyliczUpust, to every line of the current document.
        /// </summary>
        private void btnUpustTotal_Click(object sender, EventArgs e)
        {
            if (bsDetail.Count > 0)
            {
                // An approved document (Zatw) is left unchanged and no message is shown.
                if ((bool)((DataRowView)bs.Current)["Zatw"])
                {
                    return;
                }
                // For a document already mailed or printed the user must confirm, and an audit row
                // is written before any change is made.
                if ((bool)((DataRowView)bs.Current)["WysMail"] || (bool)((DataRowView)bs.Current)["Druk"])
                {
                    if (!MsgBox.YesNo("Dokument był już drukowany lub wysłany mailem, czy na pewno dodać upust?", "Uwaga"))
                    {
                        return;
                    }
                    // The audit row records module, login, server time (GETDATE) and client host
                    // (HOST_NAME), plus a message with the document ID, number and issue date as
                    // dd-MM-yyyy; quotes in the login and message are doubled for the SQL literal.
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) VALUES ('{CommonInfo.ModuleName}', 'tblDokSprz', '{CommonInfo.LoginName?.Replace("'", "''")}', GETDATE(), 'usunięcie faktury po wydruku', '{string.Format("Dokument ID={0} nr: {1} z dnia {2:dd-MM-yyyy}", (int)((DataRowView)bs.Current)["ID"], (string)((DataRowView)bs.Current)["NrDokum"], (DateTime)((DataRowView)bs.Current)["DataWystawienia"]).Replace("'", "''")}', HOST_NAME())");
                }

                // The document ID is read before the dialog opens, so the UPDATE targets the
                // document that was current when the button was pressed.
                int v_IDDokSprz = (int)((DataRowView)bs.Current)["ID"];

                // dtDetail is passed by reference to the dialog that works out the discount.
                using (F_WyliczUpust t = new F_WyliczUpust(ref dtDetail))
                {
                    if (t.ShowDialog() == DialogResult.OK)
                    {
                        // Every line whose ID_DokSprz matches gets the same CurrDiscount, written
                        // with a dot separator through the invariant culture.
                        CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprzSzcz SET Upust = {t.CurrDiscount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} WHERE ID_DokSprz = {v_IDDokSprz}");

                        LoadDetailData(-1);
                    }
                }

            }
            else
            {
                // With no lines there is nothing to discount, so only a system sound plays.
                System.Media.SystemSounds.Asterisk.Play();
            }
        }

        /// <summary>
        /// Imports scanned items from the data collector into the current document, checking every
        /// scan before any of them is written.
        /// </summary>
        private void btnImportKolektor_Click(object sender, EventArgs e)
        {
            // A NULL ID_DokMag becomes -1, meaning no linked warehouse document.
            int v_IDDokMag = (((DataRowView)bs.Current)["ID_DokMag"]) == DBNull.Value ? -1 : (int)((DataRowView)bs.Current)["ID_DokMag"];

            // Unless the form works in sales-only mode, a linked warehouse document is required
            // because each imported line is first added to it.
            if (!_tylkoSprzedaz && v_IDDokMag == -1)
            {
                MsgBox.Show("Bieżący dokument nie jest połączony z dokumentem magazynowym");
                return;
            }

            DataTable collectorDetails = new DataTable();

            // When the detail panel is disabled the button does nothing.
            if (splitCont.Panel2.Enabled)
            {
                if ((bool)((DataRowView)bs.Current)["WysMail"] || (bool)((DataRowView)bs.Current)["Druk"])
                {
                    if (!MsgBox.YesNo("Dokument był już drukowany lub wysłany mailem, czy na pewno importować z kolektora?", "Uwaga"))
                    {
                        return;
                    }
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) VALUES ('{CommonInfo.ModuleName}', 'tblDokSprz', '{CommonInfo.LoginName?.Replace("'", "''")}', GETDATE(), 'usunięcie faktury po wydruku', '{string.Format("Dokument ID={0} nr: {1} z dnia {2:dd-MM-yyyy}", (int)((DataRowView)bs.Current)["ID"], (string)((DataRowView)bs.Current)["NrDokum"], (DateTime)((DataRowView)bs.Current)["DataWystawienia"]).Replace("'", "''")}', HOST_NAME())");
                }

                // The dialog reads the scans into CollectorData; columns Kod, Cena and Ilosc are
                // read from it below.
                using (F_KolektorCipherLab t = new F_KolektorCipherLab(F_KolektorCipherLab.TransDirection.Import))
                {
                    if (t.ShowDialog() == DialogResult.OK)
                    {
                        F_LogWindow v_frmLogWindow = new F_LogWindow();
                        v_frmLogWindow.SetTitle("Import z kolektora");
                        v_frmLogWindow.ProgressBarMaxValue(t.CollectorData.Rows.Count);
                        v_frmLogWindow.Show();

                        int v_OkPos = 0;
                        int v_ErrorCount = 0;

                        // Skip, WK, Indeks and VAT are added to CollectorData: the first pass
                        // fills the item fields and sets Skip on failed rows, and the second pass
                        // reads them back. Rows that pass keep Skip as DBNull.
                        DataColumn dc = new DataColumn("Skip", typeof(bool));

                        t.CollectorData.Columns.Add(dc);

                        dc = new DataColumn("WK", typeof(short));

                        t.CollectorData.Columns.Add(dc);

                        dc = new DataColumn("Indeks", typeof(string));

                        t.CollectorData.Columns.Add(dc);

                        dc = new DataColumn("VAT", typeof(string));

                        t.CollectorData.Columns.Add(dc);

                        // najpierw tworze tablice tylko do kontroli

                        for (int curScanPos = 0; curScanPos < t.CollectorData.Rows.Count; curScanPos++)
                        {
                            bool v_Skip = false;

                            v_frmLogWindow.AddLogPos(curScanPos, "Sprawdzam kod: " + (string)t.CollectorData.Rows[curScanPos]["Kod"]);

                            // The checks run in order price, quantity, lookup, stock, and each
                            // runs only if the earlier ones passed, so every row logs at most one
                            // error. The collector price only gates the row here; the second pass
                            // prices from the database.
                            if ((decimal)t.CollectorData.Rows[curScanPos]["Cena"] <= 0)
                            {
                                v_frmLogWindow.PosStateError("Brak ceny");
                                v_Skip = true;
                            }

                            // A zero or negative quantity is rejected; for example 0 logs "Błedna
                            // ilość: 0.000".
                            if ((decimal)t.CollectorData.Rows[curScanPos]["Ilosc"] <= 0 && v_Skip == false)
                            {
                                v_frmLogWindow.PosStateError(string.Format("Błedna ilość: {0:N3}", (decimal)t.CollectorData.Rows[curScanPos]["Ilosc"]));
                                v_Skip = true;
                            }

                            if (v_Skip == false)
                            {
                                collectorDetails = new DataTable();

                                // The scanned code is matched against both barcode and Indeks, and
                                // only items with Wycofany = 0 are found; if several rows match,
                                // the first one is used.
                                collectorDetails = CommonInfo.OpenSQLDataTable($"SELECT KO.WK, KO.Indeks, KO.VAT, TypKartoteki FROM tblKartOp KO INNER JOIN tslKartMag KM ON KM.WK=KO.Wk WHERE (KodKreskowy = '{((string)t.CollectorData.Rows[curScanPos]["Kod"]).Replace("'", "''")}' OR Indeks='{((string)t.CollectorData.Rows[curScanPos]["Kod"]).Replace("'", "''")}') AND KO.Wycofany=0 ");

                                if (collectorDetails.Rows.Count == 0)
                                {
                                    v_Skip = true;
                                    v_frmLogWindow.PosStateError("Nie znaleziono w bazie");
                                }
                                else
                                {
                                    // The item's WK, Indeks and VAT are copied into the scan row
                                    // so the stock check and the second pass can use them.
                                    t.CollectorData.Rows[curScanPos].BeginEdit();

                                    t.CollectorData.Rows[curScanPos]["WK"] = (short)collectorDetails.Rows[0]["WK"];

                                    t.CollectorData.Rows[curScanPos]["Indeks"] = (string)collectorDetails.Rows[0]["Indeks"];

                                    t.CollectorData.Rows[curScanPos]["VAT"] = (string)collectorDetails.Rows[0]["VAT"];

                                    t.CollectorData.Rows[curScanPos].EndEdit();
                                }

                                // Stock is checked only when warehouse lines will be created, and
                                // never for items with TypKartoteki 2; a current stock below the
                                // scanned quantity rejects the row.
                                if (v_Skip == false && _tylkoSprzedaz == false)
                                {
                                    if (Convert.ToInt16(collectorDetails.Rows[0]["TypKartoteki"]) != 2 && (P88Obrot_HelpersClass.BiezacyStanIndeksu((short)CommonInfo.CurrentIDContext, (short)t.CollectorData.Rows[curScanPos]["WK"], (string)t.CollectorData.Rows[curScanPos]["Indeks"], -1) < (decimal)t.CollectorData.Rows[curScanPos]["Ilosc"]))
                                    {
                                        v_Skip = true;

                                        v_frmLogWindow.PosStateError("Za mały stan dla " + (string)collectorDetails.Rows[0]["Indeks"] + " ocz.: " + ((decimal)t.CollectorData.Rows[curScanPos]["Ilosc"]).ToString("N3"));
                                    }
                                }
                            }
                            if (v_Skip == false)
                            {
                                v_frmLogWindow.PosStateOK();

                                v_OkPos++;
                            }
                            else // oznacz rekord do opuszczenia przy cewklaniu
                            {
                                // Failed rows get Skip = true, so the second pass passes over
                                // them.
                                t.CollectorData.Rows[curScanPos].BeginEdit();

                                t.CollectorData.Rows[curScanPos]["Skip"] = true;

                                t.CollectorData.Rows[curScanPos].EndEdit();

                                v_ErrorCount++;
                            }
                        }

                        // jeśli wystąpił błąd zapytaj co dalej
                        if (v_ErrorCount > 0)
                        {
                            // If every row failed, only a message is shown. If some passed,
                            // declining the question sets v_OkPos to 0 so nothing is written.
                            if (v_OkPos == 0)
                            {
                                MsgBox.Show("Wystąpiły błęd w transmisji, import niemożliwy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }
                            else
                            {
                                if (!MsgBox.YesNo(string.Format("Wystąpiły błędy ({0}), ale poprawnych jest {1}, czy przeprowadzić import?", v_ErrorCount, v_OkPos), "Uwaga"))
                                {
                                    // anulowano
                                    v_OkPos = 0;
                                }
                            }
                        }

                        // When nothing is imported, v_ErrorCount keeps the first-pass count, so
                        // the log window stays open below to show why.
                        if (v_OkPos > 0)
                        {
                            int v_LogCurrentPos = 0;

                            string v_msg = string.Empty;

                            v_frmLogWindow.ClearLog();
                            v_frmLogWindow.ProgressBarMaxValue(v_OkPos);

                            // The error count is reset so the decision at the end reflects only
                            // failures while writing.
                            v_ErrorCount = 0;
                            int v_LastIDSzcz_Sprz = -1;

                            for (int curScanPos = 0; curScanPos < t.CollectorData.Rows.Count; curScanPos++)
                            {

                                // Only rows that passed the first pass are written; they still
                                // hold DBNull in Skip.
                                if (t.CollectorData.Rows[curScanPos]["Skip"] == DBNull.Value)
                                {
                                    v_frmLogWindow.AddLogPos(v_LogCurrentPos, string.Format("Dodaję: {0} - {1}", (short)t.CollectorData.Rows[curScanPos]["WK"], (string)t.CollectorData.Rows[curScanPos]["Indeks"]));

                                    v_msg = string.Empty;

                                    // The selling price and discount come from the database for
                                    // the document's payer and issue date, not from the collector.
                                    decimal v_Cena = P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(CommonInfo.CurrentIDContext), (short)t.CollectorData.Rows[curScanPos]["WK"], (string)t.CollectorData.Rows[curScanPos]["Indeks"], (int)((DataRowView)bs.Current)["IDPlatnika"], (DateTime)((DataRowView)bs.Current)["DataWystawienia"], string.Empty, (string)t.CollectorData.Rows[curScanPos]["VAT"]);

                                    decimal v_Upust = P88Obrot_HelpersClass.BiezacyUpust((short)t.CollectorData.Rows[curScanPos]["WK"], (string)t.CollectorData.Rows[curScanPos]["Indeks"], (int)((DataRowView)bs.Current)["IDPlatnika"]);

                                    // A zero price from the database counts as an error and the
                                    // row gets no warehouse or invoice line.
                                    if (v_Cena == 0)
                                    {
                                        v_ErrorCount++;

                                        v_msg = "Brak ceny";

                                        v_frmLogWindow.PosStateError("Brak ceny");
                                    }
                                    else
                                    {
                                        // In sales-only mode the warehouse line is skipped and the
                                        // invoice line is created directly.
                                        if (!_tylkoSprzedaz)
                                        {
                                            // The price passed to the warehouse line is gross when
                                            // _kodSprz_OdBrutto is set, otherwise the net value
                                            // from CommonInfo.CalculateNetValue for the row's VAT
                                            // code. An empty returned message means success.
                                            v_msg = P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(v_IDDokMag, null, (short)t.CollectorData.Rows[curScanPos]["WK"], (string)t.CollectorData.Rows[curScanPos]["Indeks"], (decimal)t.CollectorData.Rows[curScanPos]["Ilosc"], string.Empty, (decimal)t.CollectorData.Rows[curScanPos]["Ilosc"], _kodSprz_OdBrutto ? v_Cena : CommonInfo.CalculateNetValue(v_Cena, (string)t.CollectorData.Rows[curScanPos]["VAT"], false), 0, v_Upust, (string)t.CollectorData.Rows[curScanPos]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out v_LastIDSzcz_Sprz);

                                            if (v_msg != string.Empty)
                                            {
                                                v_ErrorCount++;

                                                v_frmLogWindow.PosStateError(v_msg);
                                            }
                                        }

                                        // The invoice line is created only if the warehouse step
                                        // returned no message, so a failed warehouse line never
                                        // gets an invoice line.
                                        if (v_msg == string.Empty)
                                        {
                                            // The invoice line goes to the current document with
                                            // today's date, the row's quantity, database price,
                                            // discount and VAT.
                                            v_msg = P88Obrot_HelpersClass.TworzPozycjeFaktury((short)CommonInfo.CurrentIDContext, _domyslnyKlient, DateTime.Now.Date, string.Empty, true, (int)((DataRowView)bs.Current)["ID"], 0, (short)t.CollectorData.Rows[curScanPos]["WK"], (string)t.CollectorData.Rows[curScanPos]["Indeks"], string.Empty, string.Empty, (decimal)t.CollectorData.Rows[curScanPos]["Ilosc"], v_Cena, v_Upust, (string)t.CollectorData.Rows[curScanPos]["VAT"], 0, 0, 0, string.Empty, -1, -1, "");

                                            if (v_msg != string.Empty)
                                            {
                                                v_ErrorCount++;

                                                v_frmLogWindow.PosStateError(v_msg);

                                            }
                                        }
                                    }
                                    if (v_msg == string.Empty)
                                    {
                                        v_frmLogWindow.PosStateOK();
                                    }

                                    v_LogCurrentPos++;
                                }
                            }
                        }

                        // If any error remains, PosEndProcess is called on the log window instead
                        // of closing it; with none the window closes.
                        if (v_ErrorCount > 0)
                        {
                            v_frmLogWindow.PosEndProcess();
                        }
                        else
                        {
                            v_frmLogWindow.Close();
                        }

                        // The lines are reloaded after every confirmed collector dialog, even when
                        // nothing was imported.
                        LoadDetailData(-1);
                    }
                }
            }
        }

        /// <summary>
        /// Imports the lines of a buffered warehouse document picked in F_DokMagSzcz_Add_ZBuf, with
        /// the same two-pass checking as the collector import, and deletes the buffer record once
        /// rows are written.
        /// </summary>
        private void btnImportBufor_Click(object sender, EventArgs e)
        {
            int v_IDDokMag = (((DataRowView)bs.Current)["ID_DokMag"]) == DBNull.Value ? -1 : (int)((DataRowView)bs.Current)["ID_DokMag"];

            if (!_tylkoSprzedaz && v_IDDokMag == -1)
            {
                MsgBox.Show("Bieżący dokument nie jest połączony z dokumentem magazynowym");
                return;
            }

            DataTable collectorDetails = new DataTable();

            if (splitCont.Panel2.Enabled)
            {
                if ((bool)((DataRowView)bs.Current)["WysMail"] || (bool)((DataRowView)bs.Current)["Druk"])
                {
                    if (!MsgBox.YesNo("Dokument był już drukowany lub wysłany mailem, czy na pewno importować z kolektora?", "Uwaga"))
                    {
                        return;
                    }
                    CommonInfo.ExecuteNonQuerySQL($"INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) VALUES ('{CommonInfo.ModuleName}', 'tblDokSprz', '{CommonInfo.LoginName?.Replace("'", "''")}', GETDATE(), 'usunięcie faktury po wydruku', '{string.Format("Dokument ID={0} nr: {1} z dnia {2:dd-MM-yyyy}", (int)((DataRowView)bs.Current)["ID"], (string)((DataRowView)bs.Current)["NrDokum"], (DateTime)((DataRowView)bs.Current)["DataWystawienia"]).Replace("'", "''")}', HOST_NAME())");
                }

                // The picker gets the current context ID and an empty string.
                using (P88_Obrot.F_DokMagSzcz_Add_ZBuf t = new P88_Obrot.F_DokMagSzcz_Add_ZBuf((short)CommonInfo.CurrentIDContext, ""))
                {
                    if (t.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen buffer's rows already carry WK, Indeks, VAT and Ilosc; Upust
                        // and Skip are added, and Cena is overwritten with the database price.
                        DataTable detailTable = t.DetailTable;

                        detailTable.Columns.Add(new DataColumn("Upust", typeof(decimal)));

                        detailTable.Columns.Add(new DataColumn("Skip", typeof(bool)));
                        
                        F_LogWindow v_frmLogWindow = new F_LogWindow();
                        v_frmLogWindow.SetTitle("Import z bufora");
                        v_frmLogWindow.ProgressBarMaxValue(detailTable.Rows.Count);
                        v_frmLogWindow.Show();

                        int v_OkPos = 0;
                        int v_ErrorCount = 0;

                        for (int curScanPos = 0; curScanPos < detailTable.Rows.Count; curScanPos++)
                        {
                            bool v_Skip = false;

                            v_frmLogWindow.AddLogPos(curScanPos, "Sprawdzam indeks: " + (string)detailTable.Rows[curScanPos]["Indeks"]);

                            // v_Skip is always false here, so the quantity is the first check for
                            // every row.
                            if ((decimal)detailTable.Rows[curScanPos]["Ilosc"] <= 0 && v_Skip == false)
                            {
                                v_frmLogWindow.PosStateError(string.Format("Błedna ilość: {0:N3}", (decimal)detailTable.Rows[curScanPos]["Ilosc"]));
                                v_Skip = true;
                            }

                            if (v_Skip == false)
                            {
                                collectorDetails = new DataTable();

                                // Unlike the collector lookup this matches WK and Indeks exactly
                                // and does not filter on Wycofany.
                                collectorDetails = CommonInfo.OpenSQLDataTable($"SELECT KO.WK, KO.Indeks, KO.VAT, TypKartoteki FROM tblKartOp KO INNER JOIN tslKartMag KM ON KM.WK=KO.Wk WHERE KO.WK={((short)detailTable.Rows[curScanPos]["WK"])} AND KO.Indeks='{((string)detailTable.Rows[curScanPos]["Indeks"]).Replace("'", "''")}' ");

                                if (collectorDetails.Rows.Count == 0)
                                {
                                    v_Skip = true;
                                    v_frmLogWindow.PosStateError("Nie znaleziono w bazie");
                                }

                                if (v_Skip == false && _tylkoSprzedaz == false)
                                {
                                    // Stock is checked against the item found by the lookup, with
                                    // the same TypKartoteki 2 exemption and sales-only bypass as
                                    // the collector import.
                                    if (Convert.ToInt16(collectorDetails.Rows[0]["TypKartoteki"]) != 2 && (P88Obrot_HelpersClass.BiezacyStanIndeksu((short)CommonInfo.CurrentIDContext, (short)collectorDetails.Rows[0]["WK"], (string)collectorDetails.Rows[0]["Indeks"], -1) < (decimal)detailTable.Rows[curScanPos]["Ilosc"]))
                                    {
                                        v_Skip = true;
                                        v_frmLogWindow.PosStateError("Za mały stan");
                                    }
                                }
                            }
                                
                            // The price and discount are worked out once here and stored in the
                            // row's Cena and Upust, so the second pass reuses them without a
                            // second lookup.
                            if (v_Skip == false)
                            {
                                decimal v_Cena = P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(CommonInfo.CurrentIDContext), (short)detailTable.Rows[curScanPos]["WK"], (string)detailTable.Rows[curScanPos]["Indeks"], (int)((DataRowView)bs.Current)["IDPlatnika"], (DateTime)((DataRowView)bs.Current)["DataWystawienia"], string.Empty, (string)detailTable.Rows[curScanPos]["VAT"]);

                                decimal v_Upust = P88Obrot_HelpersClass.BiezacyUpust((short)detailTable.Rows[curScanPos]["WK"], (string)detailTable.Rows[curScanPos]["Indeks"], (int)((DataRowView)bs.Current)["IDPlatnika"]);

                                detailTable.Rows[curScanPos].BeginEdit();

                                detailTable.Rows[curScanPos]["Cena"] = v_Cena;

                                detailTable.Rows[curScanPos]["Upust"] = v_Upust;

                                detailTable.Rows[curScanPos].EndEdit(); 

                                // The price is checked only after it is fetched, so a row whose
                                // database price is zero or less is rejected here.
                                if ((decimal)detailTable.Rows[curScanPos]["Cena"] <= 0)
                                {
                                    v_frmLogWindow.PosStateError("Brak ceny");
                                    v_Skip = true;
                                }
                            }
                            if (v_Skip == false)
                            {
                                v_frmLogWindow.PosStateOK();

                                v_OkPos++;
                            }
                            else // oznacz rekord do opuszczenia przy cewklaniu
                            {
                                detailTable.Rows[curScanPos].BeginEdit();

                                detailTable.Rows[curScanPos]["Skip"] = true;

                                detailTable.Rows[curScanPos].EndEdit();

                                v_ErrorCount++;
                            }
                        }

                        // jeśli wystąpił błąd zapytaj co dalej
                        if (v_ErrorCount > 0)
                        {
                            if (v_OkPos == 0)
                            {
                                MsgBox.Show("Wystąpiły błęd w transmisji, import niemożliwy", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                            }
                            else
                            {
                                if (!MsgBox.YesNo(string.Format("Wystąpiły błędy ({0}), ale poprawnych jest {1}, czy przeprowadzić import?", v_ErrorCount, v_OkPos), "Uwaga"))
                                {
                                    // anulowano
                                    v_OkPos = 0;
                                }
                            }
                        }

                        // As in the collector import, declining the question or having no valid
                        // rows leaves v_OkPos at 0 and nothing is written or deleted.
                        if (v_OkPos > 0)
                        {
                            int v_LogCurrentPos = 0;

                            string v_msg = string.Empty;

                            v_frmLogWindow.ClearLog();
                            v_frmLogWindow.ProgressBarMaxValue(v_OkPos);

                            v_ErrorCount = 0;
                            int v_LastIDSzcz_Sprz = -1;

                            // Only rows left with DBNull in Skip are written; price and discount
                            // come from the stored Cena and Upust.
                            for (int curScanPos = 0; curScanPos < detailTable.Rows.Count; curScanPos++)
                            {

                                if (detailTable.Rows[curScanPos]["Skip"] == DBNull.Value)
                                {
                                    v_frmLogWindow.AddLogPos(v_LogCurrentPos, string.Format("Dodaję: {0} - {1}", (short)detailTable.Rows[curScanPos]["WK"], (string)detailTable.Rows[curScanPos]["Indeks"]));

                                    v_msg = string.Empty;

                                    if (!_tylkoSprzedaz)
                                    {
                                        // Gross or net price is chosen by _kodSprz_OdBrutto as in
                                        // the collector import, and an empty message means the
                                        // warehouse line was added.
                                        v_msg = P88Obrot_HelpersClass.DodajPozycjeSzczegolowDokumentu(v_IDDokMag, null, (short)detailTable.Rows[curScanPos]["WK"], (string)detailTable.Rows[curScanPos]["Indeks"], (decimal)detailTable.Rows[curScanPos]["Ilosc"], string.Empty, (decimal)detailTable.Rows[curScanPos]["Ilosc"], _kodSprz_OdBrutto ? (decimal)detailTable.Rows[curScanPos]["Cena"] : CommonInfo.CalculateNetValue((decimal)detailTable.Rows[curScanPos]["Cena"], (string)detailTable.Rows[curScanPos]["VAT"], false), 0, (decimal)detailTable.Rows[curScanPos]["Upust"], (string)detailTable.Rows[curScanPos]["VAT"], string.Empty, null, string.Empty, string.Empty, string.Empty, out v_LastIDSzcz_Sprz);

                                        if (v_msg != string.Empty)
                                        {
                                            v_ErrorCount++;

                                            v_frmLogWindow.PosStateError(v_msg);
                                        }
                                    }

                                    if (v_msg == string.Empty)
                                    {
                                        v_msg = P88Obrot_HelpersClass.TworzPozycjeFaktury((short)CommonInfo.CurrentIDContext, _domyslnyKlient, DateTime.Now.Date, string.Empty, true, (int)((DataRowView)bs.Current)["ID"], 0, (short)detailTable.Rows[curScanPos]["WK"], (string)detailTable.Rows[curScanPos]["Indeks"], string.Empty, string.Empty, (decimal)detailTable.Rows[curScanPos]["Ilosc"], (decimal)detailTable.Rows[curScanPos]["Cena"], (decimal)detailTable.Rows[curScanPos]["Upust"], (string)detailTable.Rows[curScanPos]["VAT"], 0, 0, 0, string.Empty, -1, -1, "");

                                        if (v_msg != string.Empty)
                                        {
                                            v_ErrorCount++;

                                            v_frmLogWindow.PosStateError(v_msg);

                                        }
                                    }

                                    if (v_msg == string.Empty)
                                    {
                                        v_frmLogWindow.PosStateOK();
                                    }

                                    v_LogCurrentPos++;
                                }
                            }

                            // The buffer record is deleted once the second pass finishes, even if
                            // some rows failed while writing; it is kept only when nothing was
                            // imported.
                            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblDokMagBuf WHERE ID={t.CurrIDDokMagBuf}");
                        }

                        // Any error left from either pass calls PosEndProcess so the log window
                        // stays up; otherwise it closes before the lines are reloaded.
                        if (v_ErrorCount > 0)
                        {
                            v_frmLogWindow.PosEndProcess();
                        }
                        else
                        {
                            v_frmLogWindow.Close();
                        }

                        LoadDetailData(-1);
                    }
                }
            }
        }

        #endregion

    }
}
