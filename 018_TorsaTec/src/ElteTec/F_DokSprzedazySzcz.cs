/*
 * Saves a sales document header and its detail, DodInfo and Umowy grids to the database through
 * their data adapters. SaveHdrData first runs a chain of guards: it writes an audit note when the
 * document was already mailed, printed or sent by EDI, requires a linked source invoice for some
 * corrections, warns about a payment date on a day off, and validates the controls. Only then does
 * it commit the header, refresh any open F_DokSprzedazy form and reload itself. For a newly
 * created header it then fills the lines from the warehouse documents in listDoc, from the order
 * in guidZam4Clone, or through the correction, receipt, clone or manual-add routines; the first
 * two paths build each line with P88Obrot_HelpersClass.TworzPozycjeFaktury. The three SaveData
 * methods share one pattern: end the edit, push the table through its adapter, reload, move focus,
 * and return an empty string on success or the SqlException message on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;
using TorsaTec;

namespace ElteTec
{
    public partial class F_DokSprzedazySzcz : Form
    {
        /// <summary>
        /// Commits the header and, for a new header, creates its lines. It returns without saving
        /// when the user declines to save an already sent document, when a correction of type "S"
        /// has no linked invoice, or when the user chooses to fix a payment date that falls on a
        /// day off. If control validation fails, it shows the collected errors instead. A
        /// SqlException during the save or the line creation is passed to SQLErrorHandlerMsg, and
        /// the save button is enabled again afterwards.
        /// </summary>
        private void SaveHdrData()
        {
            // Any of the three flags set means the document has already gone out by mail, print or
            // EDI, so editing it needs confirmation and leaves a trace row.
            if ((bool)drv["WysMail"] || (bool)drv["Druk"] || (bool)drv["EDI"])
            {
                // YesNo returning false, meaning the user declined, abandons the save before
                // anything is written.
                if (!sellaVex.MsgBox.YesNo("Dokument już wysłano mailem lub drukowano, czy mimo wszystko chcesz zapisać zmiany?", "Uwaga"))
                    return;

                // Inserts an audit row into toolTraceChanges with the module, the login, the
                // server time from GETDATE() and the host from HOST_NAME(). Its message is built
                // from the document ID, number and issue date in dd-MM-yyyy form. Single quotes
                // are doubled in every value because the values are spliced into SQL literals. The
                // row is written before the later checks, so it stays even if the save is then
                // abandoned.
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO toolTraceChanges (NazwaMod, NazwaTabeli, Login, DataOperacji, Przyczyna, Komunikat, Host) VALUES ('{0}', 'tblDokSprz', '{1}', GETDATE(), 'zmiana danych w nagłówku faktury po wydruku', '{2}', HOST_NAME())", 
                                                                                        CommonInfo.ModuleName?.Replace("'", "''"), 
                                                                                        CommonInfo.LoginName?.Replace("'", "''"), string.Format("Dokument ID={0} nr: {1} z dnia {2:dd-MM-yyyy}", 
                                                                                                                            (int)drv["ID"], 
                                                                                                                            (string)drv["NrDokum"], 
                                                                                                                            (DateTime)drv["DataWystawienia"]).Replace("'", "''")));
            }

            // Corrections and FDP documents whose TypKor is "S" must point at a source invoice
            // found in the system. A null TypKor counts as empty, so it passes this check.
            if (korekta || typFa == "FDP")
            {
                // sprawdz czy podepniety dokument
                if ((drv["TypKor"] as string ?? string.Empty) == "S" && drv["ID_DokSprzKor"] == DBNull.Value)
                {
                    // The message names the document "Korekta" when korekta is set and "Paragon"
                    // otherwise, which is the FDP case. Focus then moves to the search button so
                    // the user can pick the source invoice.
                    sellaVex.MsgBox.Show(string.Format("{0} z systemu wymaga wyszukania faktury korygowanej w systemie", korekta ? "Korekta" : "Paragon"));
                    btnZnajdzFakture.Focus();
                    return;
                }
            }

            // The cast expects TerminZaplaty to hold a date; a DBNull value would make it throw
            // here, before any save starts.
            DateTime termin = (DateTime)drv["TerminZaplaty"];
            // A Saturday, a Sunday, or a date found in GetHolidays for that year counts as a day
            // off; for example, a due date on a Sunday triggers the prompt.
            if (termin.DayOfWeek == DayOfWeek.Saturday || termin.DayOfWeek == DayOfWeek.Sunday || CommonInfo.GetHolidays(termin.Year).Contains(termin))
            {
                // Here YesNo returning true means the user wants to correct the date, so the save
                // is abandoned; answering No continues with the date unchanged.
                if (sellaVex.MsgBox.YesNo("Termin zapłaty wypada w dzień wolny, czy chcesz poprawić?", "Uwaga"))
                    return;
            }

            // ValidateChildren runs the Validating handlers of the enabled, selectable child
            // controls. If any of them cancels, the else branch below lists the errors gathered in
            // errorProv.
            if (ValidateChildren(ValidationConstraints.Selectable | ValidationConstraints.Enabled))
            {
                // Form.Validate checks the control that currently has focus, so its pending value
                // is validated before the header is written.
                if (Validate())
                {
                    // The button is disabled so a second click cannot start another save while the
                    // header and its lines are being written.
                    btnSaveHdrData.Enabled = false;

                    try
                    {
                        // id equal to -1 marks a header that is not stored yet. The flag must be
                        // taken before the update, because id is replaced with the stored key
                        // right after it.
                        addNewItem = id == -1;

                        if (addNewItem)
                        {
                            // Platnosc_Faktor may be DBNull; in that case GetDescriptions receives
                            // null for its first argument.
                            int? idObowzaz;
                            if (drv["Platnosc_Faktor"] != DBNull.Value)
                                idObowzaz = Convert.ToInt32(drv["Platnosc_Faktor"]);
                            else 
                                idObowzaz = null;

                            // The fixed descriptions are looked up for IDPlatnika and the optional
                            // Platnosc_Faktor. They are added only to new documents, so saving an
                            // existing header never appends them a second time.
                            List<string> staleOpisy = StaleOpisy.GetDescriptions(idObowzaz, Convert.ToInt32(drv["IDPlatnika"]));
                            if (staleOpisy.Count > 0)
                            {
                                // With an empty Opis, the descriptions are simply joined with
                                // newlines. Otherwise they go after the existing text on a new
                                // line; for example, "A" plus ["X","Y"] gives "A", "X" and "Y" on
                                // three lines.
                                if (drv["Opis"] == DBNull.Value)
                                    drv["Opis"] = string.Join(Environment.NewLine, staleOpisy);
                                else
                                    drv["Opis"] = drv["Opis"] + Environment.NewLine + string.Join(Environment.NewLine, staleOpisy);
                            }
                        }

                        // The edit is ended before the adapter update so that values typed into
                        // the bound controls are part of what gets written.
                        bs.EndEdit();
                        da.Update(dt);

                        tbNrDokum.Focus();

                        // After the update the row carries its stored key. It is read into id so
                        // the list form, the reload and every line-creation path below use the
                        // real document number.
                        id = Convert.ToInt32(drv["id"]);


                        // If the document list form is open, it is switched to this typFa and
                        // reloaded on the saved document, so it shows the change without a manual
                        // refresh.
                        F_DokSprzedazy frmOpen = CommonInfo.FindFormOpen<F_DokSprzedazy>();
                        if (frmOpen != null)
                        {
                            frmOpen.UstawTypFa(typFa);
                            frmOpen.LoadData(id, false);
                        }

                        if (addNewItem)
                            chbMore.Checked = false;

                        // The form reloads before any lines are created; the paths below rely on
                        // id, which was already set above.
                        LoadData(-1);

                        // Lines are generated only for a newly created header. The sources are
                        // tried in this order: the warehouse documents in listDoc; then the order
                        // in guidZam4Clone, but not for corrections; then the correction, FDP,
                        // clone and manual-add routines.
                        if (addNewItem)
                        {
                            // res holds the text returned by TworzPozycjeFaktury, where empty
                            // means success. docAktualny becomes true once a source has rows and
                            // turns false on the first failed line; it later decides whether the
                            // source documents are linked to the invoice.
                            string res = string.Empty;
                            bool docAktualny = false;

                            if (listDoc != null && listDoc.Count > 0)
                            {
                                // Builds a comma-separated id list for the SQL IN clause; for
                                // example, [12, 15, 20] becomes "12,15,20" once the trailing comma
                                // is cut. listDoc has at least one item here, so the Substring
                                // length is never negative.
                                string listId = string.Empty;
                                for (int i = 0; i < listDoc.Count; i++)
                                {
                                    listId = listId + listDoc[i].ToString() + ",";
                                }
                                listId = listId.Substring(0, listId.Length - 1);

                                // Only the first warehouse document's Detal flag is read, so every
                                // document in the list is priced on the same basis. A true value
                                // means the source prices are gross, as the conversion below
                                // shows.
                                bool czyDetal = Convert.ToBoolean(lanroVio.CommonInfo.ReturnSingleValueFromSQL(string.Format(@"select Detal from tblDokMag DM
                                                    INNER JOIN tslKodyDok KD ON KD.Nr_Mag=DM.Nr_Mag AND KD.KodDok = DM.KodDok WHERE DM.ID={0}", listDoc[0])));

                                decimal cena, cenaBylo;
                                // The query splits the lines into two parts. Positive quantities
                                // form the current part (WsZM 1), and negative quantities form the
                                // earlier "Bylo" part (WsZM -1) with their quantities negated.
                                // Each part is grouped by order, item, description and prices,
                                // then matched to an order position PozZam by WK and Indeks; lines
                                // with no match get 9000+LP, so LP 3 becomes "9003". The outer
                                // query keeps the two parts apart through WsZM, so each result row
                                // feeds exactly one invoice line.
                                DataTable dtWZ = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT PozZam, WsZM, WK, Indeks, IndeksKlienta, Opis, SUM(Ilosc) AS Ilosc, SUM(IloscKlienta) AS IloscKlienta, CenaDok, VAT, Upust, SUM(IloscBylo) AS IloscBylo, SUM(IloscKlientaBylo) AS IloscKlientaBylo, CenaBylo, VATBylo, UpustBylo FROM
                                                          (
															  SELECT ISNULL(ZSA.PozZam, CAST(9000+A.LP AS VARCHAR(4))) AS PozZam, 1 AS WsZM, A.*, 0 AS IloscBylo, 0 AS IloscKlientaBylo, '' AS CenaBylo, VAT AS VATBylo, 0 AS UpustBylo FROM 
															  (
															   select  DM.ID_Zamowienia, MIN(DS.LP) AS LP, DS.WK, DS.Indeks, ISNULL(DS.IndeksKlienta,'') AS IndeksKlienta, ISNULL(DS.Opis,'') AS Opis, SUM(DS.Ilosc) AS Ilosc, SUM(DS.IloscKlienta) AS IloscKlienta, DS.CenaDok, DS.VAT, DS.Upust  from tblDokMagSzcz DS 
															   INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag 
															   WHERE DS.Ilosc>0 AND DS.ID_DokMag IN ({0}) 
															   GROUP BY DM.ID_Zamowienia, DS.WK, DS.Indeks,ISNULL(DS.IndeksKlienta,''), ISNULL(DS.Opis,''), DS.CenaDok, DS.VAT, DS.Upust
															   ) A
															   LEFT JOIN tblZamowienia ZA ON ZA.Nr = A.ID_Zamowienia 
															   OUTER APPLY 
															   (SELECT TOP 1 PozZam FROM tblZamowieniaSzcz ZS WHERE 
																ZS.MainUID = ZA.UID AND A.WK = ZS.WK AND A.Indeks = ZS.Indeks) ZSA
															                                                            
														UNION ALL 
															SELECT ISNULL(ZSA.PozZam, CAST(9000+B.LP AS VARCHAR(4))) AS PozZam, -1 AS WsZM, B.ID_Zamowienia, B.LP, B.WK, B.Indeks, B.IndeksKlienta, B.Opis, 0 AS Ilosc, 0 AS IloscKlienta, 0 AS CenaDok, B.VAT, 0 AS Upust, B.IloscBylo, B.IloscKlientaBylo, B.CenaBylo, B.VATBylo, B.UpustBylo FROM
															(
																select DM.ID_Zamowienia, MIN(DS.LP) AS LP, DS.WK, DS.Indeks, ISNULL(DS.IndeksKlienta,'') AS IndeksKlienta, ISNULL(DS.Opis, '') AS Opis, DS.VAT, SUM(-Ilosc) AS IloscBylo, SUM(-DS.IloscKlienta) AS IloscKlientaBylo, DS.CenaDok AS CenaBylo, DS.VAT AS VATBylo, DS.Upust AS UpustBylo from tblDokMagSzcz DS
																INNER JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag 
															      WHERE DS.Ilosc<0 AND DS.ID_DokMag IN ({0}) 
																GROUP BY DM.ID_Zamowienia, DS.WK, DS.Indeks,ISNULL(DS.IndeksKlienta,''), ISNULL(DS.Opis,''), DS.CenaDok, DS.VAT, DS.Upust
															   ) B
															   LEFT JOIN tblZamowienia ZA ON ZA.Nr = B.ID_Zamowienia 
															   OUTER APPLY 
															   (SELECT TOP 1 PozZam FROM tblZamowieniaSzcz ZS WHERE 
																ZS.MainUID = ZA.UID AND B.WK = ZS.WK AND B.Indeks = ZS.Indeks) ZSA
                                                           ) C 
                                                           GROUP BY PozZam, WsZM, WK, Indeks, IndeksKlienta, Opis, CenaDok, VAT, Upust, CenaBylo, VATBylo, UpustBylo 
														   ORDER BY PozZam, WsZM, WK, Indeks", listId));
                                // If no rows come back, nothing is created, nothing is linked and
                                // listDoc is kept.
                                if (dtWZ.Rows.Count > 0)
                                {
                                    docAktualny = true;
                                    
                                    // The log window gets one entry per source row and a progress
                                    // bar sized to the row count.
                                    lanroVio.F_LogWindow logFrm = new lanroVio.F_LogWindow();
                                    logFrm.SetTitle("Tworzenie pozycji faktury z WZ");
                                    logFrm.ProgressBarMaxValue(dtWZ.Rows.Count);
                                    logFrm.Show();

                                    for (int i = 0; i < dtWZ.Rows.Count; i++)
                                    {
                                        string vat, vatBylo;

                                        vat = (string)dtWZ.Rows[i]["VAT"];
                                        vatBylo = (string)dtWZ.Rows[i]["VATBylo"];

                                        // When czyDetal equals zawszeOdBrutto, the source and the
                                        // invoice use the same price basis and the prices pass
                                        // through unchanged. Gross source prices on a net invoice
                                        // are converted to net, and net source prices on a gross
                                        // invoice are converted to gross, each using the row's own
                                        // VAT code for current and earlier prices.
                                        if (czyDetal == zawszeOdBrutto)
                                        {
                                            cena = (decimal)dtWZ.Rows[i]["CenaDok"];
                                            cenaBylo = (decimal)dtWZ.Rows[i]["CenaBylo"];
                                        }
                                        else
                                            if (czyDetal)
                                        {
                                            cena = CommonInfo.CalculateNetValue((decimal)dtWZ.Rows[i]["CenaDok"], vat, false);
                                            cenaBylo = CommonInfo.CalculateNetValue((decimal)dtWZ.Rows[i]["CenaBylo"], vatBylo, false);
                                        }
                                        else
                                        {
                                            cena = CommonInfo.CalculateGrossValue((decimal)dtWZ.Rows[i]["CenaDok"], vat, false);
                                            cenaBylo = CommonInfo.CalculateGrossValue((decimal)dtWZ.Rows[i]["CenaBylo"], vatBylo, false);
                                        }

                                        // With _indObceNaFa set, the customer quantities replace
                                        // the internal ones for both the current and the earlier
                                        // values.
                                        var ilosc = _indObceNaFa ? (decimal)dtWZ.Rows[i]["IloscKlienta"] : (decimal)dtWZ.Rows[i]["Ilosc"];
                                        var iloscBylo = _indObceNaFa ? (decimal)dtWZ.Rows[i]["IloscKlientaBylo"] : (decimal)dtWZ.Rows[i]["IloscBylo"];

                                        //zmiana przeliczników dla obcych indeksów
                                        if (_indObceNaFa && (string)dtWZ.Rows[i]["IndeksKlienta"] != string.Empty && cena != 0)
                                        {
                                            DataTable dtPrzelicznik = new DataTable();
                                            string sql = @"select * from tslObceIndeksy WHERE IDOdbiorcy={0} AND WK={1} AND NaszIndeks='{2}' AND ObcyIndeks='{3}' ORDER BY Aktualny DESC, NaszIndeks ASC";
                                            // The conversion row is taken from tslObceIndeksy for
                                            // this payer, WK and index pair, with rows marked
                                            // Aktualny sorted first; only the first row is used.
                                            dtPrzelicznik = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(sql, Convert.ToInt16(drv["IDPlatnika"]), 
                                                                                                                        (short)dtWZ.Rows[i]["WK"], 
                                                                                                                        ((string)dtWZ.Rows[i]["Indeks"]).Replace("'", "''"), 
                                                                                                                        ((string)dtWZ.Rows[i]["IndeksKlienta"]).Replace("'", "''")));
                                            if (dtPrzelicznik.Rows.Count > 0)
                                            {
                                                try
                                                {
                                                    // The price is multiplied by ObcyPrzelicznikJM,
                                                    // divided by ObcyMianownikJM and rounded to 2
                                                    // places; for example, 10.00 with 3 and 2 gives
                                                    // 15.00.
                                                    cena = Math.Round(cena * (decimal)dtPrzelicznik.Rows[0]["ObcyPrzelicznikJM"] / (decimal)dtPrzelicznik.Rows[0]["ObcyMianownikJM"], 2);
                                                }
                                                catch { }
                                            }
                                        }

                                        logFrm.AddLogPos(i, "Dodaję indeks " + (string)dtWZ.Rows[i]["Indeks"]);

                                        // Creates one invoice line in document id with the current
                                        // quantity, price, discount and VAT alongside the earlier
                                        // "Bylo" values. An empty result marks the log entry as
                                        // OK; any other text is logged as that row's error.
                                        res = TorsaTec.P88Obrot_HelpersClass.TworzPozycjeFaktury(nrMag,
                                                                                         tbIDPlatnika.TextAsInt(),
                                                                                         (DateTime)dtpDataWystawienia.Value,
                                                                                         cbWaluta.Text,
                                                                                         zawszeOdBrutto,
                                                                                         id,
                                                                                         (short)0,
                                                                                         (short)dtWZ.Rows[i]["WK"],
                                                                                         (string)dtWZ.Rows[i]["Indeks"],
                                                                                         (string)dtWZ.Rows[i]["IndeksKlienta"],
                                                                                         dtWZ.Rows[i]["Opis"] == DBNull.Value ? string.Empty : (string)dtWZ.Rows[i]["Opis"],
                                                                                         ilosc,
                                                                                         cena,
                                                                                         (decimal)dtWZ.Rows[i]["Upust"],
                                                                                         vat,
                                                                                         iloscBylo,
                                                                                         cenaBylo,
                                                                                         (decimal)dtWZ.Rows[i]["UpustBylo"],
                                                                                         vatBylo,
                                                                                         -1,
                                                                                         -1);

                                        if (res == string.Empty)
                                            logFrm.PosStateOK();
                                        else
                                        {
                                            logFrm.PosStateError(res);
                                            docAktualny = false;
                                        }

                                        logFrm.ProgressBarStep();
                                    }

                                    // When there were errors, PosEndProcess leaves the log open so
                                    // the messages can be read; when every line succeeded, the
                                    // window closes.
                                    if (!docAktualny)
                                        logFrm.PosEndProcess();
                                    else
                                        logFrm.Close();

                                    // The lines are reloaded in either case, so lines created
                                    // before a failure still appear.
                                    LoadDetailData(id, -1);

                                    if (docAktualny)
                                    {
                                        // The warehouse documents are linked to the invoice
                                        // through ID_DokSprz only when every line succeeded. After
                                        // a partial failure the created lines stay, but the
                                        // documents remain unlinked.
                                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokMag SET ID_DokSprz={0} WHERE ID IN ({1})", id, listId));
                                        sellaVex.MsgBox.Show("Nastąpiło powiązanie faktury z WZ");
                                    }
                                    else
                                        sellaVex.MsgBox.Show("Faktura nie została powiązane ze względu na występujące błędy");

                                    // listDoc is cleared after one use, and both document lists
                                    // are then reloaded to show the new invoice and its links.
                                    listDoc = null;

                                    ReloadListaDok();
                                    ReloadListaDokMag();
                                }
                            }
                            else
                                if (guidZam4Clone != Guid.Empty && !korekta)
                            {
                                // Reads the order lines in PozZam order, taking the VAT from the
                                // item card when a line has none. Because of the INNER JOIN, order
                                // lines with no matching tblKartOp row are skipped.
                                DataTable dtZam = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"select ZS.WK, ZS.Indeks, IloscZamawiana, IndeksKlienta, IloscKlienta, CenaZbytuNetto, CenaZbytuBrutto, ZS.Opis, ISNULL(ZS.VAT, KO.VAT) AS VAT, ZS.UpustProcent 
                                                                        from tblZamowieniaSzcz ZS
                                                                        INNER JOIN tblKartOp KO ON KO.WK = ZS.WK AND KO.Indeks = ZS.Indeks WHERE ZS.MainUID='{0}'
                                                                        ORDER BY ZS.PozZam", guidZam4Clone));
                                if (dtZam.Rows.Count > 0)
                                {
                                    docAktualny = true;

                                    lanroVio.F_LogWindow logFrm = new lanroVio.F_LogWindow();
                                    logFrm.SetTitle("Tworzenie pozycji faktury z zamówienia");
                                    logFrm.ProgressBarMaxValue(dtZam.Rows.Count);
                                    logFrm.Show();

                                    for (int i = 0; i < dtZam.Rows.Count; i++)
                                    {
                                        var ilosc = (decimal)dtZam.Rows[i]["IloscZamawiana"];
                                        // zawszeOdBrutto picks the gross selling price, otherwise
                                        // the net one, so no conversion is needed. Unlike the
                                        // warehouse path, no unit rescaling is applied to the
                                        // price.
                                        var cena = zawszeOdBrutto ? (decimal)dtZam.Rows[i]["CenaZbytuBrutto"] : (decimal)dtZam.Rows[i]["CenaZbytuNetto"];
                                        
                                        if (_indObceNaFa)
                                        {
                                            // The customer quantity is used only when _indObceNaFa
                                            // is set and the line has a non-empty client index;
                                            // otherwise the ordered quantity stays.
                                            if ((dtZam.Rows[i]["IndeksKlienta"] as string ?? string.Empty) != string.Empty)
                                            {
                                                ilosc = (decimal)dtZam.Rows[i]["IloscKlienta"];
                                            }
                                        }

                                        logFrm.AddLogPos(i, "Dodaję indeks " + (string)dtZam.Rows[i]["Indeks"]);

                                        // The earlier "Bylo" values are passed as zeros with an
                                        // empty VAT. A null UpustProcent becomes a discount of 0.
                                        res = TorsaTec.P88Obrot_HelpersClass.TworzPozycjeFaktury(nrMag,
                                                                                         tbIDPlatnika.TextAsInt(),
                                                                                         (DateTime)dtpDataWystawienia.Value,
                                                                                         cbWaluta.Text,
                                                                                         zawszeOdBrutto,
                                                                                         id,
                                                                                         (short)0,
                                                                                         (short)dtZam.Rows[i]["WK"],
                                                                                         (string)dtZam.Rows[i]["Indeks"],
                                                                                         (dtZam.Rows[i]["IndeksKlienta"] as string ?? string.Empty),
                                                                                         dtZam.Rows[i]["Opis"] == DBNull.Value ? string.Empty : (string)dtZam.Rows[i]["Opis"],
                                                                                         ilosc,
                                                                                         cena,
                                                                                         dtZam.Rows[i]["UpustProcent"] != DBNull.Value ? (decimal)dtZam.Rows[i]["UpustProcent"] : 0,
                                                                                         (string)dtZam.Rows[i]["VAT"],
                                                                                         decimal.Zero,
                                                                                         decimal.Zero,
                                                                                         decimal.Zero,
                                                                                         string.Empty,
                                                                                         -1,
                                                                                         -1);

                                        if (res == string.Empty)
                                            logFrm.PosStateOK();
                                        else
                                        {
                                            logFrm.PosStateError(res);
                                            docAktualny = false;
                                        }

                                        logFrm.ProgressBarStep();
                                    }

                                    if (!docAktualny)
                                        logFrm.PosEndProcess();
                                    else
                                        logFrm.Close();

                                    LoadDetailData(id, -1);

                                    // Reads whether shipping is charged to the receiver, the
                                    // forwarder, and the forwarder's price list index. Only the
                                    // first row is examined, even if the price list join returns
                                    // several.
                                    DataTable dtSpedycja = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"select KosztWysylkiOdbiorca, ZA.ID_Spedytora, CE.Indeks 
                                                                                                                from tblZamowienia ZA LEFT JOIN tslPPSpedycja_Cennik CE ON CE.ID_Spedytora = ZA.ID_Spedytora WHERE UID='{0}'", guidZam4Clone));
                                    //sprawdzenie kosztów dostawy
                                    if (dtSpedycja.Rows.Count > 0)
                                    {
                                        // When shipping is charged to the receiver but no
                                        // forwarder is set, the code only warns the user and adds
                                        // nothing.
                                        if (Convert.ToBoolean(dtSpedycja.Rows[0]["KosztWysylkiOdbiorca"]) && dtSpedycja.Rows[0]["ID_Spedytora"]==DBNull.Value)
                                        {
                                            sellaVex.MsgBox.Show("W zamówieniu zaznaczono koszt wysyłki po stronie odbiorcy ale nie wskazano spedytora, dodaj usługę spedycji jeżeli nie jest dodana");
                                        }
                                        else if (Convert.ToBoolean(dtSpedycja.Rows[0]["KosztWysylkiOdbiorca"]) && dtSpedycja.Rows[0]["ID_Spedytora"] != DBNull.Value && dtSpedycja.Rows[0]["Indeks"] != DBNull.Value)
                                        {
                                            // With a forwarder and a price list entry, the invoice
                                            // lines are checked against that forwarder's price
                                            // list items. An empty INTERSECT result means no
                                            // shipping service is on the invoice yet.
                                            int idSped = Convert.ToInt32(dtSpedycja.Rows[0]["ID_Spedytora"]);

                                            dtSpedycja = new DataTable();
                                            dtSpedycja = lanroVio.CommonInfo.OpenSQLDataTable

                                                ($@"select WK, indeks from tblDokSprzSzcz WHERE ID_DokSprz={id}
INTERSECT 
SELECT WK, Indeks from tslPPSpedycja_Cennik WHERE ID_Spedytora={idSped}"

                                                );
                                            if (dtSpedycja.Rows.Count == 0)
                                            {
                                                // On Yes, the user picks a service from the
                                                // forwarder's price list. Confirming with OK adds it
                                                // as one unit with no discount, and the price is
                                                // grossed up by its VAT when the invoice is gross.
                                                if (sellaVex.MsgBox.YesNo("Na zamówieniu zaznaczono koszt dostawy po stronie odbiorcy, ale nie dodano usługi, chcesz dodać usługę transportu?", "Uwaga") == true)
                                                {
                                                    using (F_Spedytorzy_WyborZCennika frm = new F_Spedytorzy_WyborZCennika(idSped))
                                                    {
                                                        if (frm.ShowDialog() == DialogResult.OK)
                                                        {
                                                            TorsaTec.P88Obrot_HelpersClass.TworzPozycjeFaktury(
                                                                nrMag,
                                                                tbIDPlatnika.TextAsInt(),
                                                                (DateTime)dtpDataWystawienia.Value,
                                                                cbWaluta.Text,
                                                                zawszeOdBrutto,
                                                                id,
                                                                0,
                                                                frm.CurrWK(),
                                                                frm.CurrIndeks(),
                                                                string.Empty,
                                                                frm.CurrDescr(),
                                                                1,
                                                                zawszeOdBrutto ? CommonInfo.CalculateGrossValue(frm.CurrPrice(), frm.CurrVAT(), false) : frm.CurrPrice(),
                                                                0,
                                                                frm.CurrVAT(),
                                                                0,
                                                                0,
                                                                0,
                                                                string.Empty,
                                                                -1,
                                                                -1
                                                            );
                                                        }
                                                    }
                                                }
                                            }

                                        }

                                        // The lines are reloaded again so a shipping line added
                                        // above appears.
                                        LoadDetailData(id, -1);
                                    }
                                    
                                    // With ObrotParams.BezMagazynu set, the order is closed right
                                    // after invoicing: its Status is set to 3 and every line's
                                    // IloscZrealizowana is set to IloscZamawiana. This happens
                                    // regardless of docAktualny.
                                    if (ObrotParams.BezMagazynu)
                                    {
                                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE tblZamowienia SET Status=3 WHERE UID='{0}'
UPDATE tblZamowieniaSzcz SET IloscZrealizowana = IloscZamawiana WHERE MainUID='{0}'", guidZam4Clone));
                                    }
                                }
                            }
                            else
                            {
                                // Correction lines are generated only when typFa is not "KZA" and
                                // the invoice has no lines yet. That covers corrections linked to
                                // a source invoice, corrections of type "P", and any document of
                                // type "I", since && binds tighter than || in the middle clause.
                                if (typFa != "KZA" &&
                                   ((korekta && drv["ID_DokSprzKor"] != DBNull.Value) || (korekta && (drv["TypKor"] as string ?? string.Empty) == "P" || (drv["TypKor"] as string ?? string.Empty) == "I")) && bsDetail.Count == 0)
                                {
                                    // Type "I" gets index lines from DodajPozycjeIndeksow; every
                                    // other matching case gets DodajPozycjeKorekty.
                                    if ((drv["TypKor"] as string ?? string.Empty) == "I")
                                        DodajPozycjeIndeksow();
                                    else
                                        DodajPozycjeKorekty();
                                }
                                else if (typFa == "FDP" && drv["ID_DokSprzKor"] != DBNull.Value && bsDetail.Count == 0)
                                {
                                    // An FDP document with a linked source and no lines yet gets
                                    // the receipt's lines.
                                    DodajPozycjeParagonu();
                                }
                                else if (id4Clone != -1)
                                {
                                    // With id4Clone set, its lines are copied unless
                                    // cloneCustomerOnly is set.
                                    if (!cloneCustomerOnly)
                                        KlonujPozycjeFaktury();
                                }
                                else if (_IDKorekty != -1 && typFa == "KZA")
                                {
                                    // A "KZA" document reaches this point only when id4Clone is
                                    // -1. It clones the lines of _IDKorekty by assigning that
                                    // value to id4Clone first.
                                    id4Clone = _IDKorekty;
                                    KlonujPozycjeFaktury();
                                }
                                else if(addNewItem)
                                {
                                    // addNewItem is always true at this point, so a new document
                                    // with no source opens the line editor unless
                                    // btnSettings_NoAutoAddWindow is checked.
                                    if (!btnSettings_NoAutoAddWindow.Checked)
                                        AddEdit(true);
                                }
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        // A SQL error is reported here. If it arose during line creation, the
                        // header has already been saved.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                    }

                    btnSaveHdrData.Enabled = true;
                }
            }
            else
            {
                StringBuilder e = new StringBuilder();
                // Collects the error texts from errorProv across the form's controls into a single
                // message.
                lanroVio.CommonInfo.ProcessControls4Errors(errorProv, this, ref e);
                sellaVex.MsgBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione:\n" + e.ToString(), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the detail lines through the detail adapter, then reloads them together with the
        /// document list. On a SqlException the error is shown, the lines are reloaded through
        /// LoadDetailData, and the message is returned; an empty string means the save succeeded.
        /// </summary>
        private string SaveData()
        {
            try
            {
                // The focused control is validated first so that its pending value is committed
                // before the edit ends.
                Validate();

                bsDetail.EndEdit();
                daDetail.Update(dtDetail);

                LoadDetailData(id, -1);

                ReloadListaDok();

                // Focus goes to the grid when it has rows, otherwise back to the document number
                // box.
                if (dgMain.Rows.Count > 0)
                    dgMain.Focus();
                else
                    tbNrDokum.Focus();

                return string.Empty;
            }
            catch (SqlException ex)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDetailData(id, -1);
                return ex.Message;
            }
        }

        /// <summary>
        /// Same save pattern as SaveData, applied to the DodInfo grid and its adapter, but without
        /// reloading the document list.
        /// </summary>
        private string SaveDataDodInfo()
        {
            try
            {
                Validate();

                bsDodInfo.EndEdit();
                daDodInfo.Update(dtDodInfo);

                LoadDodInfoData(id, -1);

                if (dgDodInfo.Rows.Count > 0)
                    dgDodInfo.Focus();
                else
                    tbNrDokum.Focus();

                return string.Empty;
            }
            catch (SqlException ex)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                LoadDodInfoData(id, -1);
                return ex.Message;
            }
        }

        /// <summary>
        /// Same save pattern as SaveData, applied to the Umowy grid and its adapter; on failure it
        /// reloads through LoadUmowyData and returns the message.
        /// </summary>
        private string SaveDataUmowy()
        {
            try
            {
                Validate();

                bsUmowy.EndEdit();
                daUmowy.Update(dtUmowy);

                LoadUmowyData(id, -1);

                if (dgUmowy.Rows.Count > 0)
                    dgUmowy.Focus();
                else
                    tbNrDokum.Focus();

                return string.Empty;
            }
            catch (SqlException ex)
            {
                lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                LoadUmowyData(id, -1);
                return ex.Message;
            }
        }
    }
}
