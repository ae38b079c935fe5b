/*
 * Saves the header of a warehouse document and, when the document is new or still has no items,
 * fills its items from the source picked when the form was opened. The sources are an own or
 * customer order, a buffer, an MM document, a production plan, a correction, an invoice or an
 * external list. Form fields such as drv, id, bs, bsDetail, dtKodyDok and _typTworzeniaDok carry
 * the header row and the creation mode between SaveHdrData and the helpers it calls, so id must be
 * refreshed from the saved row before any item is added. The other methods handle exchange rates,
 * new customers, adding, editing and deleting items, bulk discounts, filtering and printing, and
 * reload the item grid through LoadDetailData after a change. Printing closes any open preview
 * before opening a new one, and a document printout may be followed by an HDI/ŚJ sheet.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;
using FastReport;
using sellaVex;
using TorsaTec;
using ElteTec;

namespace ElteTec
{
    public partial class F_DokMagSzcz : Form
    {
        /// <summary>
        /// Works only when the save button's Tag is 1, the document is not locked (or the login is
        /// Serwis), and both validations pass. While it runs, the button is disabled and its Tag
        /// set to 0, so another click does nothing. Afterwards the button is enabled again and its
        /// Tag set to null, even when a SqlException was caught.
        /// </summary>
        private void SaveHdrData()
        {
            // A Serwis login may save a locked document. Every other login leaves it unchanged.
            if (docIsLocked && CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                return;
            }
            // The Tag acts as the "changed" flag. Convert.ToInt32 turns a null Tag into 0, so
            // after a save, or with no pending edit, the method returns here.
            if (Convert.ToInt32(btnSaveHdrData.Tag) != 1)
            {
                return;
            }

            // For a document tied to an MM document, and with document kind Rodzaj 1, saving is
            // refused when another tblDokMag row (ID<>id) already points to the same ID_DokMM. An
            // MM document can therefore be taken up by only one document of this kind.
            if (drv["ID_DokMM"] != DBNull.Value)
            {
                if (Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]) == 1)
                {
                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) from tblDokMag where ID_DokMM={drv["ID_DokMM"]} AND ID<>{id}")) > 0)
                    {
                        MsgBox.Show("Już ktoś pobrał ten dokument magazynowy", "Uwaga");
                        return;
                    }
                }
            }

            // ValidateChildren raises Validating for the enabled child controls, and the form's
            // own Validate must then pass as well. If either fails, the button and Tag stay as
            // they were, so the user can correct the data and save again.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    btnSaveHdrData.Tag = 0;
                    btnSaveHdrData.Enabled = false;

                    // When OznKSeF is above zero, the KSeF number is cleared in the row. ReadValue
                    // then pushes the empty value back into the masked box, so the screen matches
                    // what is saved.
                    if (Convert.ToByte(drv["OznKSeF"]) > 0)
                    {
                        drv["NrKSEF"] = DBNull.Value;
                        mtbNrKSeF.DataBindings[0].ReadValue();
                    }


                    try
                    {
                        // Captured before the update, because id is overwritten from the saved row
                        // a few lines below.
                        bool docIsNew = id == -1;

                        // True for a new document or one without items. It gates both the VAT
                        // register entry and the filling of items, so a document that already has
                        // items is only saved, never refilled.
                        bool zapiszDatyDost = id == -1 || bsDetail.Count == 0;
                        // When the delivery place panel is hidden, the recipient is used as the
                        // delivery place.
                        if (!panMiejsceDostawy.Visible)
                            drv["IDMiejscaDost"] = drv["IDOdbiorcy"];

                        // EndEdit commits pending bound edits into dt before da.Update writes dt.
                        // Without it, the field last being edited would not be saved.
                        bs.EndEdit();
                        da.Update(dt);
                        // For a new document this replaces -1 with the key read back into the row.
                        // Every insert of items below, and the checks using id, depend on this
                        // value.
                        id = Convert.ToInt32(drv["id"]);

                        // Shown only when the document code has RejestrZakupu set to true, the
                        // ProwadzNalZob system setting is at least 1 and the document has a key.
                        btnRejestrVAT.Visible = dtKodyDok.Rows[0]["RejestrZakupu"] != DBNull.Value && Convert.ToBoolean(dtKodyDok.Rows[0]["RejestrZakupu"])
                                                && FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "NalZob",
                                                "ProwadzNalZob", CommonInfo.ConnectionString, 0) >= 1 && !(id == -1);

                        LoadData(-1);
                        ReloadListaDok();
                        // Only a document that was new before this save, and has rows in
                        // imgDocList, calls SaveImgData.
                        if (docIsNew && imgDocList.Rows.Count > 0)
                        {
                            SaveImgData();
                        }

                        // The VAT register entry is created at most once: only for a new or empty
                        // document that has no ID_RejestrP yet.
                        if (btnRejestrVAT.Visible && zapiszDatyDost && drv["ID_RejestrP"] == DBNull.Value)
                        {
                            DodajRejestrVAT();
                        }

                        if (zapiszDatyDost)
                        {
                            // Set to true only by branches that report success. When true, the
                            // items and the document list are reloaded at the end. The buffer
                            // branch and the manual-add fallback leave it false.
                            bool createdDocOK = false;
                            // The order path needs a non-empty guidZam4Clone and one of the two
                            // order modes. Own orders are handled in the if branch, customer
                            // orders in the else branch.
                            if (guidZam4Clone != Guid.Empty && (_typTworzeniaDok == TypTworzeniaDok.zamowienieWlasne || _typTworzeniaDok == TypTworzeniaDok.zamowienieKlienta))
                            {
                                DataTable dtPozycje = new DataTable();
                                string resp;
                                if (_typTworzeniaDok == TypTworzeniaDok.zamowienieWlasne)
                                {
                                    // A preselected dtListaPozycji takes priority. Otherwise the
                                    // open order lines are read with their remaining quantity
                                    // IlZam-IlZreal, for example 10 ordered and 4 done gives 6.
                                    if (dtListaPozycji == null || dtListaPozycji.Rows.Count == 0)
                                    {
                                        string sql = String.Format("select UID, WK, Indeks, (IlZam-IlZreal) As IloscDoRoz, CenaReal AS Cena, VAT, NrZlec, Opis from tblZamowieniaWlasneSzcz WHERE uidMain = '{0}' AND (IlZam-IlZreal)>0", guidZam4Clone.ToString());
                                        dtPozycje = CommonInfo.OpenSQLDataTable(sql, false);
                                    }
                                    else
                                    {
                                        dtPozycje = dtListaPozycji;
                                    }
                                    if (dtPozycje.Rows.Count > 0)
                                    {
                                        // The log window shows one entry per order line and
                                        // advances its progress bar after each line.
                                        var logForm = new F_LogWindow();
                                        logForm.SetTitle("Tworzenie dokumentu z zamówienia");
                                        logForm.ProgressBarMaxValue(dtPozycje.Rows.Count);
                                        logForm.Show();
                                        try
                                        {
                                            var newPartNo = string.Empty;
                                            for (int i = 0; i < dtPozycje.Rows.Count; i++)
                                            {
                                                logForm.AddLogPos(i, "Dodaję indeks " + dtPozycje.Rows[i]["Indeks"]);
                                                // When batches are kept, each line gets a newly
                                                // generated batch number built from the mask, code,
                                                // symbol and issue date. Otherwise newPartNo stays
                                                // empty.
                                                if (_prowadziPartie)
                                                {
                                                    newPartNo = P88Obrot_HelpersClass.GenerateNewPartNo(_maskaPartii, kodDok, symbolDok, ((DateTime)dtpDataWystawienia.Value).Date);
                                                }
                                                // Adds a kind 1 item. The remaining quantity is
                                                // passed in both quantity arguments, with zero
                                                // discount and the line's NrZlec. An empty return
                                                // string means success; any other text is shown as
                                                // that line's error.
                                                resp = DodajPozycjeSzczegolowDokumentu((short)1, Convert.ToInt16(dtPozycje.Rows[i]["WK"]), Convert.ToString(dtPozycje.Rows[i]["Indeks"]),
                                                        Convert.ToDecimal(dtPozycje.Rows[i]["IloscDoRoz"]), string.Empty, Convert.ToDecimal(dtPozycje.Rows[i]["IloscDoRoz"]),
                                                        Convert.ToDecimal(dtPozycje.Rows[i]["Cena"]), decimal.Zero, Convert.ToString(dtPozycje.Rows[i]["VAT"]),
                                                        Convert.ToString(dtPozycje.Rows[i]["Opis"]), null, String.Empty, String.Empty, newPartNo, Convert.ToString(dtPozycje.Rows[i]["NrZlec"]));
                                                if (resp == string.Empty)
                                                {
                                                    logForm.PosStateOK();
                                                }
                                                else
                                                {
                                                    logForm.PosStateError(resp);
                                                }
                                                logForm.ProgressBarStep();
                                            }
                                        }
                                        finally
                                        {
                                            // Runs even if adding an item throws. The order is
                                            // then no longer linked to the form, so a later save
                                            // does not import it again.
                                            guidZam4Clone = Guid.Empty;
                                            logForm.PosEndProcess();
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a preselected list, the open lines whose KodDok is
                                    // empty or already this code are first stamped with this
                                    // document code. They are then read back with the same filter,
                                    // in PozZam order.
                                    if (dtListaPozycji == null || dtListaPozycji.Rows.Count == 0)
                                    {
                                        CommonInfo.ExecuteNonQuerySQL($"update tblZamowieniaSzcz SET KodDok = {this.kodDok} " +
                                            $"WHERE MainUID = '{this.guidZam4Clone}' AND (IloscZamawiana-ISNULL(IloscZrealizowana,0))>0 AND (KodDok IS NULL OR KodDok = {this.kodDok})");

                                        // The remaining quantity treats a null realized quantity
                                        // as 0. VAT falls back to the item card's VAT, and the
                                        // discount defaults to 0. TypKartoteki comes from
                                        // tslKartMag for the item's WK.
                                        string sql = String.Format(@"select ZS.UID, ZS.WK, ZS.Indeks, (IloscZamawiana-ISNULL(IloscZrealizowana,0)) As IloscDoRoz, CenaZbytuNetto AS Cena, CenaZbytuBrutto, ISNULL(UpustProcent,0) AS UpustProcent, ISNULL(ZS.VAT, KO.VAT) AS VAT, ZS.Opis, ZS.IndeksKlienta, ZS.IloscKlienta, KM.TypKartoteki from tblZamowieniaSzcz ZS 
                                                                                        INNER JOIN tblKartOp KO ON KO.WK=ZS.WK AND KO.Indeks=ZS.Indeks
                                                                                        INNER JOIN tslKartMag KM ON KM.WK = ZS.WK
                                                                                        WHERE MainUID = '{0}' AND (IloscZamawiana-ISNULL(IloscZrealizowana,0))>0 AND (KodDok IS NULL OR KodDok = {1}) ORDER BY PozZam",
                                            guidZam4Clone.ToString(), this.kodDok);
                                        dtPozycje = CommonInfo.OpenSQLDataTable(sql, false);
                                    }
                                    else
                                    {
                                        dtPozycje = dtListaPozycji;
                                    }

                                    if (dtPozycje.Rows.Count > 0)
                                    {
                                        var logForm = new F_LogWindow();
                                        bool problemZeStanem = false;
                                        logForm.Show();
                                        // When _MR is 4, this stock check pass is skipped, and in
                                        // the issue pass below each line's full remaining quantity
                                        // counts as available.
                                        if (_MR != 4)
                                        {
                                            logForm.SetTitle("Tworzenie dokumentu z zamówienia - kontrola");
                                            logForm.ProgressBarMaxValue(dtPozycje.Rows.Count);
                                            decimal ilDost;
                                            for (int i = 0; i < dtPozycje.Rows.Count; i++)
                                            {
                                                // TypKartoteki 2 lines are logged as not keeping
                                                // stock and marked OK without a stock lookup.
                                                if (Convert.ToByte(dtPozycje.Rows[i]["TypKartoteki"]) == 2)
                                                {
                                                    logForm.AddLogPos(i, "Indeks " + Convert.ToString(dtPozycje.Rows[i]["Indeks"]) + "nie prowadzi stanów");
                                                    logForm.PosStateOK();
                                                    continue;
                                                }
                                                logForm.AddLogPos(i, "Sprawdzam stan indeksu " + dtPozycje.Rows[i]["Indeks"]);
                                                ilDost = P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag,
                                                    Convert.ToInt16(dtPozycje.Rows[i]["WK"]), Convert.ToString(dtPozycje.Rows[i]["Indeks"]));
                                                // For example, with 5 remaining and 3 in stock, the
                                                // line is logged as short by 2.000 with current
                                                // stock 3.000, and problemZeStanem is set.
                                                if (Convert.ToDecimal(dtPozycje.Rows[i]["IloscDoRoz"]) > ilDost)
                                                {
                                                    logForm.PosStateError(String.Format("Za mały stan o : {0}, bieżacy stan {1}",
                                                        (Convert.ToDecimal(dtPozycje.Rows[i]["IloscDoRoz"]) - ilDost).ToString("N3"),
                                                        (ilDost).ToString("N3")));
                                                    problemZeStanem = true;
                                                }
                                                else
                                                {
                                                    logForm.PosStateOK();
                                                }
                                            }
                                        }
                                        // Stays true unless a line is skipped for lack of stock.
                                        // Together with problemZeStanem it decides whether the
                                        // order status may be changed.
                                        bool nieDodawajNieaktual = true;
                                        // After any shortage, the user chooses whether to issue
                                        // what is available. Answering No skips the issue pass,
                                        // but the log end and the shipping check below still run.
                                        if (!problemZeStanem || MsgBox.YesNo("Nie wszystkie indeksy są na stanie, zrobić rozchód tego co jest?", "Uwaga"))
                                        {
                                            logForm.SetTitle("Tworzenie dokumentu z zamówienia - rozchód");
                                            logForm.ProgressBarMaxValue(dtPozycje.Rows.Count);
                                            decimal ilDost;
                                            bool maCeneDoDok;
                                            for (int i = 0; i < dtPozycje.Rows.Count; i++)
                                            {
                                                // The issue pass is logged after the check pass:
                                                // with 4 lines, its entries take positions 4 to 7.
                                                int iWis = i + dtPozycje.Rows.Count;
                                                logForm.AddLogPos(iWis, "Dodaję indeks " + dtPozycje.Rows[i]["Indeks"]);

                                                decimal cenaZbytu = Convert.ToDecimal(dtPozycje.Rows[i]["Cena"]);
                                                // A zero price on the order line is replaced by the
                                                // current selling price for the warehouse, item,
                                                // payer, issue date and currency. maCeneDoDok false
                                                // keeps that looked-up price out of the unit
                                                // conversion below.
                                                if (cenaZbytu == 0)
                                                {
                                                    maCeneDoDok = false;
                                                    cenaZbytu = P88Obrot_HelpersClass.BiezacaCenaZbytu(nrMag, Convert.ToInt16(dtPozycje.Rows[i]["WK"]),
                                                        Convert.ToString(dtPozycje.Rows[i]["Indeks"]), tbIDOdbiorcy.TextAsInt(), ((DateTime)dtpDataWystawienia.Value), cbWaluta.Text, "");
                                                }
                                                else
                                                {
                                                    maCeneDoDok = true;
                                                }

                                                decimal ilDoRoz = Convert.ToDecimal(dtPozycje.Rows[i]["IloscDoRoz"]);
                                                // Stock is not read when _MR is 4 or the item does
                                                // not keep stock. The whole remaining quantity is
                                                // then taken as available.
                                                if (_MR == 4 || Convert.ToByte(dtPozycje.Rows[i]["TypKartoteki"]) == 2)
                                                {
                                                    ilDost = ilDoRoz;
                                                }
                                                else
                                                {
                                                    ilDost = P88Obrot_HelpersClass.BiezacyStanIndeksu(nrMag,
                                                        Convert.ToInt16(dtPozycje.Rows[i]["WK"]), Convert.ToString(dtPozycje.Rows[i]["Indeks"]));
                                                }
                                                // The smaller of remaining and available: 5
                                                // remaining and 3 in stock gives 3. Zero or negative
                                                // stock gives a quantity that is not above 0, so the
                                                // line is skipped below.
                                                decimal ilZam = (ilDoRoz > ilDost) ? ilDost : ilDoRoz;

                                                decimal iloscKlienta = ilZam;
                                                // With a customer index, the foreign index row for
                                                // payer IDPlatnika is looked up, with Aktualny rows
                                                // first. Only the first row is used.
                                                if (Convert.ToString(dtPozycje.Rows[i]["IndeksKlienta"]) != string.Empty)
                                                {
                                                    DataTable dtTemp = new DataTable();
                                                    string sql = $@"select ObcyIndeks, ObcyPrzelicznikJM, ObcyMianownikJM, ObcyIndeksJM, JM.Precyzja from tslObceIndeksy OI
                                                                                                    INNER JOIN tslJednostkaMiary JM ON JM.JM = OI.ObcyIndeksJM
                                                                                                    WHERE IDODbiorcy = {IDPlatnika} AND WK={Convert.ToInt16(dtPozycje.Rows[i]["WK"])} AND NaszIndeks='{Convert.ToString(dtPozycje.Rows[i]["Indeks"]).Replace("'", "''")}' AND ObcyIndeks='{Convert.ToString(dtPozycje.Rows[i]["IndeksKlienta"]).Replace("'", "''")}' ORDER BY Aktualny DESC";
                                                    dtTemp = CommonInfo.OpenSQLDataTable(sql, false);
                                                    if (dtTemp.Rows.Count > 0)
                                                    {
                                                        int precyzja = Convert.ToInt32(dtTemp.Rows[0]["Precyzja"]);
                                                        decimal m1 = Convert.ToDecimal(dtTemp.Rows[0]["ObcyPrzelicznikJM"]);
                                                        decimal m2 = Convert.ToDecimal(dtTemp.Rows[0]["ObcyMianownikJM"]);
                                                        // Customer quantity = ilZam × ObcyMianownikJM /
                                                        // ObcyPrzelicznikJM, rounded to the unit's Precyzja.
                                                        // For example, 12 with 1 and 6 gives 2. A price
                                                        // taken from the order is converted by the same
                                                        // factor to 2 decimals, so 3.00 becomes 0.50.
                                                        iloscKlienta = Math.Round(ilZam * m2 / m1, precyzja);
                                                        if (maCeneDoDok)
                                                        {
                                                            cenaZbytu = Math.Round(cenaZbytu * m2 / m1, 2);
                                                        }
                                                    }
                                                }
                                                if (ilZam > 0)
                                                {
                                                    // Adds a kind 2 item with the limited quantity, the
                                                    // customer index and quantity, the order's discount
                                                    // and the order's VAT.
                                                    resp = DodajPozycjeSzczegolowDokumentu((short)2, Convert.ToInt16(dtPozycje.Rows[i]["WK"]), Convert.ToString(dtPozycje.Rows[i]["Indeks"]), ilZam, Convert.ToString(dtPozycje.Rows[i]["IndeksKlienta"]),
                                                            iloscKlienta, cenaZbytu, Convert.ToDecimal(dtPozycje.Rows[i]["UpustProcent"]),
                                                            Convert.ToString(dtPozycje.Rows[i]["VAT"]), Convert.ToString(dtPozycje.Rows[i]["Opis"]), null, String.Empty, String.Empty);
                                                    
                                                    if(_typTworzeniaDok != TypTworzeniaDok.zamowienieKlienta)
                                                        {
                                                            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblZamowieniaSzcz SET KodDok={kodDok} WHERE UID='{((Guid)dtPozycje.Rows[i]["UID"])}' AND KodDok IS NULL");
                                                        }

                                                    }
                                                    else
                                                    {
                                                        // The line is not added, and this message becomes
                                                        // its error entry.
                                                        resp = "Pominięto ze względu na brak stanu";
                                                        nieDodawajNieaktual = false;
                                                    }
                                                if (resp == string.Empty)
                                                {
                                                    logForm.PosStateOK();
                                                }
                                                else
                                                {
                                                    logForm.PosStateError(resp);
                                                    // Any failed or skipped line also sets
                                                    // problemZeStanem. The log then stays open and the
                                                    // order status is left alone.
                                                    problemZeStanem = true;
                                                }
                                                logForm.ProgressBarStep();
                                            }
                                        }
                                        logForm.PosEndProcess();
                                        // Only when every line was added and none was skipped: the
                                        // log closes, and the order status becomes _defStatusZam
                                        // if no line still has an ordered quantity different from
                                        // its realized quantity.
                                        if (!problemZeStanem && nieDodawajNieaktual)
                                        {
                                            logForm.Close();
                                            if(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tblZamowieniaSzcz WHERE MainUID='{guidZam4Clone.ToString()}' AND IloscZamawiana<>ISNULL(IloscZrealizowana,0)"))==0)
                                            {
                                                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblZamowienia SET Status={this._defStatusZam} WHERE UID='{guidZam4Clone}'");
                                            }
                                        }
                                        // guidZam4Clone is still set here. It is cleared only
                                        // after this shipping check. The LEFT JOIN brings in the
                                        // carrier's price-list Indeks, and only the first returned
                                        // row is read.
                                        DataTable dtSpdSzcz2 = CommonInfo.OpenSQLDataTable($"select KosztWysylkiOdbiorca, ZA.ID_Spedytora, CE.Indeks  from tblZamowienia ZA LEFT JOIN tslPPSpedycja_Cennik CE ON CE.ID_Spedytora = ZA.ID_Spedytora WHERE UID='{guidZam4Clone.ToString()}'", false);
                                        if (dtSpdSzcz2.Rows.Count > 0)
                                        {
                                            // The recipient pays for shipping but no carrier is
                                            // set: the user only gets a message.
                                            if (Convert.ToBoolean(dtSpdSzcz2.Rows[0]["KosztWysylkiOdbiorca"]) && dtSpdSzcz2.Rows[0]["ID_Spedytora"] == DBNull.Value)
                                            {
                                                MsgBox.Show("W zamówieniu zaznaczono koszt wysyłki po stronie odbiorcy ale nie wskazano spedytora, dodaj usługę spedycji jeżeli nie jest dodana");
                                            }
                                            else if (Convert.ToBoolean(dtSpdSzcz2.Rows[0]["KosztWysylkiOdbiorca"]) && dtSpdSzcz2.Rows[0]["ID_Spedytora"] != DBNull.Value && dtSpdSzcz2.Rows[0]["Indeks"] != DBNull.Value)
                                            {
                                                int currID_Spedytora = Convert.ToInt32(dtSpdSzcz2.Rows[0]["ID_Spedytora"]);
                                                dtSpdSzcz2 = new DataTable();
                                                // INTERSECT keeps the document items that are also
                                                // in the carrier's price list. No rows means no
                                                // shipping service is on the document yet, so the
                                                // user is offered a pick from that price list.
                                                dtSpdSzcz2 = CommonInfo.OpenSQLDataTable($"select WK, indeks from tblDokMagSzcz WHERE ID_DokMag={id}\r\nINTERSECT \r\nSELECT WK, Indeks from tslPPSpedycja_Cennik WHERE ID_Spedytora={currID_Spedytora}", false);
                                                if (dtSpdSzcz2.Rows.Count == 0)
                                                {
                                                    if (MsgBox.YesNo("Na zamówieniu zaznaczono koszt dostawy po stronie odbiorcy, ale nie dodano usługi, chcesz dodać usługę transportu?", "Uwaga"))
                                                    {
                                                        using (F_Spedytorzy_WyborZCennika frm3 = new F_Spedytorzy_WyborZCennika(currID_Spedytora))
                                                        {
                                                            if (frm3.ShowDialog() == DialogResult.OK)
                                                            {
                                                                // The chosen service is added as a kind 2 item with
                                                                // quantity 1 and zero discount. Its return text is
                                                                // not checked.
                                                                DodajPozycjeSzczegolowDokumentu((short)2, frm3.CurrWK(), frm3.CurrIndeks(), 1, String.Empty,
                                                                1, frm3.CurrPrice(), 0, frm3.CurrVAT(), frm3.CurrDescr(), null, string.Empty, String.Empty);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // Reached for both order kinds, even when no lines were found, so
                                // the items are reloaded at the end.
                                guidZam4Clone = Guid.Empty;
                                createdDocOK = true;
                                dtPozycje.Dispose();
                            }
                            else if (ID_DokBuf != -1 && _typTworzeniaDok == TypTworzeniaDok.bufor)
                            {
                                // createdDocOK stays false here, so the reload at the end is
                                // skipped.
                                CloneFromBuffer(ID_DokBuf);
                            }
                            else if (ID_DokMM != -1 && _typTworzeniaDok == TypTworzeniaDok.dokumentMM)
                            {
                                createdDocOK = CloneDoc(ID_DokMM, "Tworzenie dokumentu z MM-ki", true);
                            }
                            else if (ID_PlanProd != -1 && _typTworzeniaDok == TypTworzeniaDok.planProdukcji)
                            {
                                createdDocOK = CreateDocFromRec(Convert.ToInt16(dtKodyDok.Rows[0]["Rodzaj"]));
                            }
                            else if (ID_DokDoKor != -1 && _typTworzeniaDok == TypTworzeniaDok.korektaDokRoz)
                            {
                                // Both correction kinds pass "D" with ID_DokDoKor. The invoice
                                // correction below passes "F" with ID_Faktury.
                                createdDocOK = CloneDoc4Correct(ID_DokDoKor, "Tworzenie korekty dokumentu rozchodowego", "D");
                            }
                            else if (ID_DokDoKor != -1 && _typTworzeniaDok == TypTworzeniaDok.korektaDokPrz)
                            {
                                createdDocOK = CloneDoc4Correct(ID_DokDoKor, "Tworzenie korekty dokumentu przychodowego", "D");
                            }
                            else if (ID_Faktury != -1 && _typTworzeniaDok == TypTworzeniaDok.dokumentWZDoFa)
                            {
                                createdDocOK = CreateDocFromFV();
                            }
                            else if (ID_Faktury != -1 && _typTworzeniaDok == TypTworzeniaDok.dokumentWZKorDoFa)
                            {
                                createdDocOK = CloneDoc4Correct(ID_Faktury, "Tworzenie korekty magazynowej do faktury", "F");
                            }
                            else if (_typTworzeniaDok == TypTworzeniaDok.rejestrZakupu && dtListaPozycji != null && dtListaPozycji.Rows.Count > 0)
                            {
                                // Builds items from dtListaPozycji, only when that list has rows.
                                createdDocOK = CreateDocFromExtFile();
                            }
                            else
                            {
                                // With no source, the item dialog opens as for a manual add.
                                AddEdit(addNew: true);
                            }
                            if (createdDocOK)
                            {
                                LoadDetailData(id, -1);
                                ReloadListaDok();
                            }
                        }

                    }
                    catch (SqlException sex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(sex);
                    }
                    btnSaveHdrData.Enabled = true;
                    btnSaveHdrData.Tag = null;
                }
            }
        }
        private void SaveImgData()
        {
        }

        /// <summary>
        /// Loads the rates of the header currency for the table date into cbKurs and selects the
        /// row's ID_KursyWalut. An empty date picker leaves 1800-01-01, so only rates stored for
        /// that day can match. A null drv gives an empty currency.
        /// </summary>
        private void OpenKursyWalut()
        {
            dtKursyWalut = new DataTable();
            DateTime currDataTabeli = new DateTime(1800, 01, 01);
            if (dtpDataTabeli.Value != null)
            {
                currDataTabeli = (DateTime)dtpDataTabeli.Value;
            }
            string currWaluta = string.Empty;
            if (drv != null)
            {
                currWaluta = (drv["IDWaluty"] as string) ?? string.Empty;
            }
            dtKursyWalut = CommonInfo.OpenSQLDataTable(String.Format(@"select ID, Kurs, NrTabeli, Dzien, (NrTabeli+' K: '+CONVERT(VARCHAR(8), Kurs, 2)) AS Opis from tslKursyWalut WHERE IDWaluty='{0}' AND Dzien='{1:yyyyMMdd}'",
                currWaluta.Replace("'", "''"), currDataTabeli));
            // Set before DataSource, so the combo binds with the Opis text and the ID value from
            // the start.
            cbKurs.DisplayMember = "Opis";
            cbKurs.ValueMember = "ID";
            cbKurs.DataSource = dtKursyWalut;
            if (drv != null)
            {
                cbKurs.SelectedValue = drv["ID_KursyWalut"];
            }
        }
        /// <summary>
        /// After the rate dialog returns OK, the date and currency are set, and WriteValue writes
        /// the currency into drv before OpenKursyWalut reads IDWaluty from it. Only then is the new
        /// rate ID stored, and ResetCurrentItem refreshes the bound controls.
        /// </summary>
        private void AddKurs()
        {
            using (F_Waluty_Kursy frm = new F_Waluty_Kursy(cbWaluta.Text))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dtpDataTabeli.Value = frm.CurrDataTabeli;
                    cbWaluta.SelectedValue = frm.CurrSymbWal;
                    cbWaluta.DataBindings[0].WriteValue();
                    OpenKursyWalut();
                    drv["ID_KursyWalut"] = frm.CurrID;
                    bs.ResetCurrentItem();
                }
            }
        }

        /// <summary>
        /// "M" stores the new customer as the delivery place and "O" as the recipient. Any other
        /// value changes no field, and only the bound controls are refreshed.
        /// </summary>
        private void AddKlient(string typKlienta)
        {
            using (F_Klienci_Add frm = new F_Klienci_Add(-1))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    switch (typKlienta)
                    {
                        case "M":
                            drv["IDMiejscaDost"] = frm.CurrIDOdbiorcy;
                            break;
                        case "O":
                            drv["IDOdbiorcy"] = frm.CurrIDOdbiorcy;
                            break;
                    }
                    bs.ResetCurrentItem();
                }
            }
        }
        /// <summary>
        /// Opens the item dialog for a new item (rowID -1) or the current one. The local drv is the
        /// current detail row and hides the header field drv. After OK, the items are reloaded and
        /// the grid is placed on the saved item.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (!panSzcz.Enabled)
            {
                return;
            }

            // An invoice block stops editing except for a Serwis login.
            if (BlokadaFaktura() && CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                return;
            }
            // RMlevel2_SprzedazUslug documents are not edited here. NotSupportedInOtherApp is
            // called instead.
            if ((short)dtKodyDok.Rows[0]["FnDok"] == (short)TypesOfDoc.RMlevel2_SprzedazUslug)
            {
                NotSupportedInOtherApp();
                return;
            }
            int rowID = -1;
            var drv = (DataRowView)bsDetail.Current;
            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }
                rowID = (int)drv["ID"];
            }

            using (var frm = new F_DokMagSzcz_Add(this, id, rowID)) 
            {
                if (frm.ShowDialog() == DialogResult.OK)
                { 
                    LoadDetailData(id, frm.CurrID);
                    ReloadListaDok();
                }
            }
        }
        /// <summary>
        /// Changes the discount of every item of the document directly in tblDokMagSzcz, then
        /// reloads the items and keeps the current one selected. A current item is required. A
        /// value of zero or less changes nothing.
        /// </summary>
        private void AddRabat(bool kaskadowo)
        {
            if (docIsLocked)
            {
                return;
            }
            if (bsDetail.Current == null)
            {
                return;
            }
            if (MsgBox.YesNo($"Czy chcesz dodać dodatkowy rabat {(kaskadowo ? "kaskadowo " : string.Empty)}do wszystkich pozycji?", "Uwaga"))
            {
                using (F_PodajWartosc frm = new F_PodajWartosc())
                {
                    frm.SetTitle("Podaj wartość rabatu");
                    frm.NumberFormat("N2");
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.EnteredValue > 0)
                        {
                            int idBelow = Convert.ToInt32(((DataRowView)bsDetail.Current)["ID"]);
                            if (kaskadowo)
                            {
                                // Cascade: Upust = 100 − ROUND((100 − Upust) × (100 − x) / 100,
                                // 2). For example, 10 then 5 gives 100 − 85.5 = 14.5. The
                                // invariant format keeps a dot as the decimal sign in the SQL.
                                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokMagSzcz SET Upust = 100-ROUND((100-Upust)*(100-{frm.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)})/100,2), Uzytkownik='{CommonInfo.LoginName?.Replace("'", "''")}', Aktualizacja=GETDATE() WHERE ID_DokMag = {id}");
                            }
                            else
                            {
                                // Added discount: x is added only where the total stays under 100,
                                // so with x = 5 a row at 96 keeps 96. The user name and time are
                                // stamped on each changed row.
                                CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokMagSzcz SET Upust = Upust + {frm.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)}, Uzytkownik='{CommonInfo.LoginName?.Replace("'", "''")}', Aktualizacja=GETDATE() WHERE ID_DokMag = {id} AND Upust+ {frm.EnteredValue.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)} < 100");
                            }
                            LoadDetailData(id, idBelow);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes any open print preview before opening the chosen report. For a document printout
        /// it also offers the HDI/ŚJ sheets. The price list is of the document's items.
        /// </summary>
        void PrintIt(typWydruku typW)
        {
            if (bs.Current == null)
            {
                return;
            }
            // Any open preview form is closed, so only one preview is open at a time.
            FRPrintingForm.F_PrintFR fv = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            fv?.Close();
            switch (typW)
            {
                case typWydruku.specyfikacjaMaterialowa:
                    fv = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ZestMat_1Dokument);
                    fv.CurrID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
                    fv.DaneSzczegolowe = GenerateListOfItemsFromRec();
                    break;
                case typWydruku.dokument:
                case typWydruku.specyfikacjaIlosciowa:
                    // The document and quantity specification share the key and title.
                    // CurrBoolValue is true only for PrzychodyRejestr documents.
                    if (typW == typWydruku.dokument)
                    {
                        fv = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentMag);
                        if ((short)dtKodyDok.Rows[0]["FnDok"] == (short)TypesOfDoc.PrzychodyRejestr)
                        {
                            fv.CurrBoolValue = true;
                        }
                        else
                        {
                            fv.CurrBoolValue = false;
                        }
                    }
                    else
                    {
                        fv = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.Dokument2Mag_Spec);
                    }
                    fv.CurrID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
                    fv.ReportFriendlyName = "Dokument magazynowy";
                    fv.ReportTitle = fv.ReportFriendlyName + " " + (((DataRowView)bs.Current)["NrDokum"] as string);
                    break;
                case typWydruku.cennik:
                    // as the documents' list does: the document's warehouse, code, number and year
                    fv = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.ZestSprz_1Cennik);
                    fv.CurrTextID = string.Format(", {0}, {1}, '{2}', '{3}'", nrMag, kodDok, Convert.ToString(((DataRowView)bs.Current)["NrDokum"]), rokObr);
                    fv.ReportFriendlyName = "Cennik";
                    break;
            }
            fv.MdiParent = MdiParent;
            fv.Show();
            // Only the document printout leads to the HDI/ŚJ check, asking the user first and
            // showing no "not needed" message.
            if (typW == typWydruku.dokument)
            {
                PrintSpecialDoc(fv, false, true);
            }
        }
        /// <summary>
        /// Finds the HDI level of the document's items and, when one is needed, opens the
        /// HDI2DokMag report after the user closes the given preview. pokazInfo shows a message
        /// when no item needs it, and askForPrint asks before printing.
        /// </summary>
        void PrintSpecialDoc(FRPrintingForm.F_PrintFR frm, bool pokazInfo, bool askForPrint)
        {
            if (bs.Current == null)
            {
                return;
            }
            int currID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            DataTable dtHDI = CommonInfo.OpenSQLDataTable($@"select DISTINCT (KO.WymaganeHDI) from tblDokMagSzcz DS
                                              INNER JOIN tblKartOp KO ON KO.WK = DS.WK AND KO.Indeks=DS.Indeks WHERE DS.ID_DokMag={currID} and KO.WymaganeHDI<>0 ORDER BY KO.WymaganeHDI DESC");
            // Values are read largest first. A 3 gives 3. A 2 gives 2, and a later 1 raises it to
            // 3. Only 1s give 1. For example, {2, 1} leads to 2 and then 3.
            short LOI = 0;
            if (dtHDI.Rows.Count > 0)
            {
                for (int i = 0; i < dtHDI.Rows.Count; i++)
                {
                    if (Convert.ToInt16(dtHDI.Rows[i]["WymaganeHDI"]) == 3)
                    {
                        LOI = 3;
                        break;
                    }
                    else if (Convert.ToInt16(dtHDI.Rows[i]["WymaganeHDI"]) == 2)
                    {
                        LOI = 2;
                    }
                    else if (LOI > 1)
                    {
                        LOI = 3;
                    }
                    else
                    {
                        LOI = 1;
                    }
                }
            }
            if (LOI > 0)
            {
                // Pumps messages with DoEvents until the passed preview is hidden, so the HDI
                // question comes only after the user is done with the document printout.
                while (frm != null && frm.Visible)
                {
                    Application.DoEvents();
                }
                bool print = true;
                if (askForPrint && !MsgBox.YesNo("Czy wydrukować HDI / ŚJ?", "Uwaga"))
                {
                    print = false;
                }
                if (print)
                {
                    // Any preview still open is closed before the HDI report opens with LOI as
                    // CurrShortID.
                    frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                    frm?.Close();
                    frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.HDI2DokMag);
                    frm.CurrID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
                    frm.CurrShortID = LOI;
                    frm.ReportFriendlyName = "Dokumenty HD ŚJ";
                    frm.ReportTitle = frm.ReportFriendlyName + " " + ((DataRowView)bs.Current)["NrDokum"];
                    frm.MdiParent = MdiParent;
                    frm.Show();
                    return;
                }
            }
            else
            {
                if (pokazInfo)
                {
                    MsgBox.Show("Pozycje dokumentu nie wymagają HDI ani ŚJ");
                }
            }
        }

        /// <summary>
        /// Deletes the current item after the user confirms. The ID of the row above is kept (-1
        /// for the first row) and passed to SaveData after RemoveCurrent, with the same lock and
        /// document-type guards as AddEdit.
        /// </summary>
        void DeleteIt()
        {
            if (bsDetail.Current == null)
            {
                return;
            }
            if (BlokadaFaktura() && CommonInfo.LoginType != TypesOfLogin.Serwis)
            {
                return;
            }

            if ((short)dtKodyDok.Rows[0]["FnDok"] == (short)TypesOfDoc.RMlevel2_SprzedazUslug)
            {
                NotSupportedInOtherApp();
                return;
            }
            if ((DataRowView)bsDetail.Current != null &&
                MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję z dokumentu?", "Uwaga"))
            {
                // For example, deleting at position 3 keeps the ID of the row at position 2.
                int idBelow = bsDetail.Position;
                if (idBelow > 0)
                {
                    idBelow = Convert.ToInt32(((DataRowView)bsDetail[idBelow - 1])["ID"]);
                }
                else
                {
                    idBelow = -1;
                }
                bsDetail.RemoveCurrent();
                SaveData(idBelow);
            }
        }
        /// <summary>
        /// Builds a filter on Indeks and Nazwa, with Indeks as the default, in a dialog offset 20
        /// pixels from the form. Whatever GetFiter returns is assigned to bsDetail.Filter, whatever
        /// the dialog result, and the dialog is then disposed.
        /// </summary>
        void FilterIt()
        {
            F_FilterBuilderForm flt = new F_FilterBuilderForm(FilterDefinition
                .Builder()
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa")
            );
            flt.DefaultField = "Indeks";
            flt.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            flt.ShowDialog();
            bsDetail.Filter = flt.GetFiter();
            flt.Dispose();
        }

    }
}
