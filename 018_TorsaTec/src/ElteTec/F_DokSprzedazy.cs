/*
 * Prints sales documents and keeps the grid's columns, month list and lock date in step with the
 * selected document type, warehouse and fiscal year. PrintIt works from the current row of bs, or
 * from several selected rows of dgMain. It checks for zero prices and the client credit limit, can
 * book documents into the sales VAT register, drives the fiscal printer, and finally opens an
 * F_PrintFR report window. UstawKolumny sets the _JK, _kasaBank and _limitKred fields that PrintIt
 * reads, so it has to run after the document type or warehouse changes and before printing.
 * PrintIt and RefreshIt call LoadData with a document ID to reload the grid, and UstawBlokade
 * derives dataBlokady from the fiscal period and the warehouse.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FRPrintingForm;
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Identity.Client;
using TorsaTec;
using ZalneVo;

namespace ElteTec
{
    public partial class F_DokSprzedazy : Form
    {
        /// <summary>
        /// Chooses the report PrintIt builds: standardowy runs the fiscal printer and register
        /// checks, while specyfikacja skips them.
        /// </summary>
        private enum typWydruku
        {
            standardowy = 0,
            // the Print key and the other half of the class call the document itself "dokument"
            dokument = standardowy,
            specyfikacja = 1
        }

        /// <summary>
        /// Runs as a chain of checks, and any of them can end the method before a report opens.
        /// Register entries and fiscal receipts written before such a return stay in the database.
        /// wydrZostawFisk records that something was written, so the grid is reloaded at the end.
        /// </summary>
        private void PrintIt(typWydruku typW)
        {
            if (bs.Current == null)
            {
                return;
            }

            decimal wartLimKred = 0;
            decimal bylo = 0;
            decimal dodInSaldo = 0;

            // drv starts as the current row. The multi-row credit loop reassigns it to each
            // selected row, while the single-row branch reads it as the current row.
            DataRowView drv = (DataRowView)bs.Current;
            int id = Convert.ToInt32(drv["ID"]);

            // Counts detail lines whose current price and previous price are both zero. A
            // correction line where only one of the two is zero is not counted and raises no
            // question.
            int l = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(
                "select COUNT(*) from tblDokSprzSzcz where cena=0 AND CenaBylo=0 AND ID_DokSprz="
                + id.ToString()));
            if (l > 0)
            {
                if (MsgBox.Show("Na dokumencie występują pozycje sprzedaży z zerową ceną, czy chcesz wydrukować taką fakturę",
                    "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            // _limitKred comes from the calculation unit of the selected warehouse, read in
            // UstawKolumny.
            if (_limitKred)
            {
                if (dgMain.SelectedRows.Count > 1)
                {
                    int n = 0;
                    int m = dgMain.SelectedRows.Count;
                    // The loop runs from the end because unselecting a row removes it from
                    // SelectedRows. Going backwards keeps the indices of rows not yet visited
                    // valid.
                    for (int i = (dgMain.SelectedRows.Count - 1); i >= 0; --i)
                    {
                        drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        // Only rows whose payment method has Zapl equal to 0 in tslSPosobyZaplat
                        // are checked; other payment methods pass. The method name has its quotes
                        // doubled before it goes into the SQL.
                        if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(
                            "SELECT Zapl FROM tslSPosobyZaplat WHERE Nazwa = '{0}'", (drv["SposobZaplaty"] as string ?? string.Empty).Replace("'", "''"))))
                            == 0)
                        {
                            // The limit is taken for the payer at the issue date, in the document
                            // currency, or in domyslnaWaluta when IDWaluty is null.
                            wartLimKred = TorsaTec.P88Obrot_HelpersClass.LimitKredytowy((int)drv["IDPlatnika"],
                                (DateTime)drv["DataWystawienia"], drv["IDWaluty"] as string ?? domyslnaWaluta);
                            // The last argument is 1 when ProwadzNalZob is 1 or 2, and 0
                            // otherwise.
                            bylo = TorsaTec.P88Obrot_HelpersClass.SaldoNaleznosciKlienta(_JK, (int)drv["IDPlatnika"],
                                 cbRokObrotowy.Text, drv["IDWaluty"] as string ?? domyslnaWaluta,
                                 (byte)(ObrotParams.ProwadzNalZob == 1 || ObrotParams.ProwadzNalZob == 2 ? 1 : 0));
                            dtDetailVAT = new DataTable();
                            dtDetailVAT = CommonInfo.OpenSQLDataTable(
                                string.Format("exec dbo.sp_DokSprzSzcz_VAT {0},1,{0}", (int)drv["ID"]), false);
                            // dodInSaldo is what this document adds to the balance: the sum over
                            // its VAT rows of gross minus previous gross, with nulls counted as 0.
                            // For a plain invoice the previous gross is 0, so this is the full
                            // gross; for a correction it is only the difference.
                            dodInSaldo = 0;
                            for (int j = 0; j < dtDetailVAT.Rows.Count; ++j)
                                dodInSaldo = dodInSaldo +
                                    (dtDetailVAT.Rows[j]["WartoscZVAT"] == System.DBNull.Value ? 0 : (decimal)dtDetailVAT.Rows[j]["WartoscZVAT"]) -
                                    (dtDetailVAT.Rows[j]["WartoscZVATBylo"] == System.DBNull.Value ? 0 : (decimal)dtDetailVAT.Rows[j]["WartoscZVATBylo"]);
                            // Example: limit 10000, balance 8000, document 2500 gives -500, so the
                            // row is unselected and counted. A 1500 document leaves 500 and stays
                            // selected.
                            if (wartLimKred - bylo - dodInSaldo < 0)
                            {
                                dgMain.SelectedRows[i].Selected = false;
                                ++n;
                            }
                        }
                    }
                    // m holds the count taken before any row was unselected, so the question
                    // reads, for example, "2 z 5".
                    if (n > 0)
                    {
                        if (dgMain.SelectedRows.Count == 0)
                        {
                            MsgBox.Show("Zaznaczone faktury mają przekroczony limit kredytowy - nie można wydrukować faktur", "Uwaga");
                            return;
                        }
                        if (MessageBox.Show(string.Format("{0} z {1} faktur ma przekroczony limit kredytowy - nie można wydrukować faktur, czy wydrukować pozostałe?", n, m),
                                "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        else
                        {
                            // When a single row remains, id and bs.Position move to it, so the
                            // single-document print below uses that document and not the row that
                            // was current before. When more remain, id is left alone and the print
                            // uses dtIDs.
                            if (dgMain.SelectedRows.Count == 1)
                            {
                                id = (int)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["ID"];
                                bs.Position = bs.IndexOf(dgMain.SelectedRows[0].DataBoundItem);
                            }
                        }
                    }
                }
                else
                {
                    // For a single document the limit is checked only when the payment term is
                    // later than the issue date. This differs from the multi-row rule, which looks
                    // at the payment method.
                    if ((DateTime)drv["TerminZaplaty"] > (DateTime)drv["DataWystawienia"])
                    {
                        wartLimKred = TorsaTec.P88Obrot_HelpersClass.LimitKredytowy((int)drv["IDPlatnika"],
                            (DateTime)drv["DataWystawienia"], drv["IDWaluty"] as string ?? domyslnaWaluta);
                        bylo = TorsaTec.P88Obrot_HelpersClass.SaldoNaleznosciKlienta(_JK, (int)drv["IDPlatnika"],
                            cbRokObrotowy.Text, drv["IDWaluty"] as string ?? domyslnaWaluta,
                            (byte)(ObrotParams.ProwadzNalZob == 1 || ObrotParams.ProwadzNalZob == 2 ? 1 : 0));
                        dtDetailVAT = new DataTable();
                        dtDetailVAT = CommonInfo.OpenSQLDataTable(string.Format("exec dbo.sp_DokSprzSzcz_VAT {0},1,{0}", id), false);
                        dodInSaldo = 0;
                        for (int j = 0; j < dtDetailVAT.Rows.Count; ++j)
                            dodInSaldo = dodInSaldo +
                                (dtDetailVAT.Rows[j]["WartoscZVAT"] == System.DBNull.Value ? 0 : (decimal)dtDetailVAT.Rows[j]["WartoscZVAT"]) -
                                (dtDetailVAT.Rows[j]["WartoscZVATBylo"] == System.DBNull.Value ? 0 : (decimal)dtDetailVAT.Rows[j]["WartoscZVATBylo"]);
                        if (wartLimKred - bylo - dodInSaldo < 0)
                        {
                            MsgBox.Show("Przekroczony limit kredytowy - nie można wydrukować faktury", "Uwaga");
                            return;
                        }
                    }
                }
            }

            // Set whenever a register entry or fiscal receipt is written; it triggers the LoadData
            // call at the end.
            bool wydrZostawFisk = false;
            bool oKorekte = false;
            bool zawszeOdBrutto = false;
            bool ksiegujWRejestrze = false;
            // With no document type selected, the flags stay false and the type defaults to "FVA".
            // A selected type whose value is not a string becomes an empty string.
            string typDok = "FVA";
            if (cbTypDok.SelectedItem != null)
            {
                oKorekte = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem).Row["korekta"]);
                zawszeOdBrutto = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem).Row["ZawszeOdBrutto"]);
                typDok = cbTypDok.SelectedValue as string ?? string.Empty;
            }

            DataTable dtIDs = new DataTable();
            bool printNieFisk = true;
            if (dgMain.SelectedRows.Count > 1)
            {
                // The fiscal printer counts as in use only when it is enabled and a port is set.
                // The same test is repeated in the standard print path.
                if ((GalvaRa.FiscalParams.UseFiscalPrinter & GalvaRa.FiscalParams.FiscalPrinterPort != string.Empty) && zawszeOdBrutto && !oKorekte)
                {
                    if (typDok == "PPA" || typDok == "FVP")
                    {
                        MsgBox.Show("Przy współpracy z drukarką fiskalną wymagane jest pojedyncze drukowanie dokumentów. Zaznacz tylko jeden dokument",
                            "Uwaga");
                        return;
                    }
                }
                if (MessageBox.Show("Zaznaczono wiele faktur do wydruku, czy kontynuować?", "Uwaga",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // dtIDs carries each document's ID and e-mail recipients to F_PrintFR through
                // ListaPozycji.
                dtIDs.Columns.Add("ID", typeof(int));
                dtIDs.Columns.Add("Fakt_EMAIL", typeof(string));
                dtIDs.Columns.Add("Fakt_Osoba", typeof(string));
                dtIDs.Columns.Add("Fakt_EMAIL_Odb", typeof(string));
                dtIDs.Columns.Add("Fakt_Osoba_Odb", typeof(string));

                // _JK equal to -1 means the warehouse has no calculation unit, so no booking is
                // offered. Otherwise booking is offered under the same condition that shows the
                // dgcRej column in UstawKolumny.
                if (_JK != -1)
                {
                    if (ObrotParams.ProwadzNalZob == 1 || ObrotParams.ProwadzNalZob == 2 || _kasaBank)
                    {
                        // The question is asked once, at the first selected row with no register
                        // link. The loop breaks whatever the answer, and that answer applies to
                        // all selected rows.
                        for (int i = 0; i < dgMain.SelectedRows.Count; ++i)
                        {
                            if (((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID_RejestrVATsp"] == System.DBNull.Value)
                            {
                                if (MessageBox.Show("Czy zaksięgować w rejestrze wszystkie niezaksięgowane faktury przed wydrukiem?", "Uwaga",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    ksiegujWRejestrze = true;
                                }
                                break;
                            }
                        }
                    }
                }
                // The progress form is always created, but it is shown and stepped only while
                // booking.
                F_ProgressForm ids = new F_ProgressForm();
                if (ksiegujWRejestrze)
                {
                    ids.MaxProgressValue = dgMain.SelectedRows.Count;
                    ids.InfoMsg = "Księguje dokumenty w rejestrze";
                    ids.Show();
                }
                for (int i = 0; i < dgMain.SelectedRows.Count; ++i)
                {
                    DataRow dr = dtIDs.NewRow();
                    int numID = Convert.ToInt32(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]);
                    dr["ID"] = numID;
                    dr["Fakt_EMAIL"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Fakt_EMAIL"] as string ?? string.Empty;
                    dr["Fakt_Osoba"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Fakt_Osoba"] as string ?? string.Empty;
                    // When Fakt_DoOdbiorcy is set, the recipient's address goes into the main
                    // columns and the Odb columns stay DBNull. Otherwise the payer's address is
                    // the main one and the recipient's address becomes the copy.
                    if ((Boolean)(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Fakt_DoOdbiorcy"]))
                    {
                        dr["Fakt_EMAIL"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Fakt_EMAIL_Odb"] as string ?? string.Empty;
                        dr["Fakt_Osoba"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Fakt_Osoba_Odb"] as string ?? string.Empty;
                    }
                    else
                    {
                        dr["Fakt_EMAIL_Odb"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Fakt_EMAIL_Odb"] as string ?? string.Empty;
                        dr["Fakt_Osoba_Odb"] = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Fakt_Osoba_Odb"] as string ?? string.Empty;
                    }
                    // Example: the payer has no e-mail but the recipient has one. The recipient's
                    // address is moved into the main columns and the copy is cleared. The "as
                    // string" test treats DBNull as empty.
                    if ((string)dr["Fakt_EMAIL"] == string.Empty && (dr["Fakt_EMAIL_Odb"] as string ?? string.Empty) != string.Empty)
                    {
                        dr["Fakt_EMAIL"] = dr["Fakt_EMAIL_Odb"];
                        dr["Fakt_Osoba"] = dr["Fakt_Osoba_Odb"];
                        dr["Fakt_EMAIL_Odb"] = string.Empty;
                        dr["Fakt_Osoba_Odb"] = string.Empty;
                    }
                    dtIDs.Rows.Add(dr);
                    if (ksiegujWRejestrze)
                    {
                        ids.StepProgress();
                        if (((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID_RejestrVATsp"] == System.DBNull.Value)
                        {
                            ids.StepMsg = "Księguję dokument " + Convert.ToString(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["NrDokum"]);
                            dtDetailVAT = new DataTable();
                            dtDetailVAT = CommonInfo.OpenSQLDataTable(string.Format("exec dbo.sp_DokSprzSzcz_VAT {0}, 1", numID), false);
                            decimal wartB, wartVATB;
                            wartB = 0; wartVATB = 0;
                            // wartB sums the net change and wartVATB the gross change. Net 100 and
                            // gross 123 with no previous values pass 123 as the gross and 123 -
                            // 100 = 23 as the VAT.
                            for (int j = 0; j < dtDetailVAT.Rows.Count; ++j)
                            {
                                wartB = wartB + Convert.ToDecimal(dtDetailVAT.Rows[j]["Wartosc"])
                                    - Convert.ToDecimal(dtDetailVAT.Rows[j]["WartoscBylo"]);
                                wartVATB = wartVATB + Convert.ToDecimal(dtDetailVAT.Rows[j]["WartoscZVAT"])
                                    - Convert.ToDecimal(dtDetailVAT.Rows[j]["WartoscZVATBylo"]);
                            }
                            int idRejSpInsert = TorsaTec.P88Obrot_HelpersClass.DodajFaktureDoRejestruSp(numID,
                                wartVATB, wartVATB - wartB, Convert.ToString(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["SposobZaplaty"]),
                                Convert.ToString(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["IDWaluty"]), _JK);
                            // -1 means no register entry was created, so the document stays
                            // unlinked.
                            if (idRejSpInsert != -1)
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokSprz SET ID_RejestrVATsp={0} WHERE ID={1}", idRejSpInsert, numID));
                            }
                        }
                        else
                        {
                            ids.StepMsg = "Dokument " + Convert.ToString(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["NrDokum"]) + " był zaksięgowany, pomijam";
                        }
                    }
                }
                if (ksiegujWRejestrze)
                {
                    // Forces the final reload so the grid shows the new register links.
                    wydrZostawFisk = true;
                    ids.Close();
                }
            }
            // Any F_PrintFR window that is already open is closed before a new one is created.
            FRPrintingForm.F_PrintFR fr = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (fr != null) fr.Close();
            switch (typW)
            {
                case typWydruku.standardowy:
                    {
                        string vatid = string.Empty;
                        if (GalvaRa.FiscalParams.UseFiscalPrinter & GalvaRa.FiscalParams.FiscalPrinterPort != string.Empty)
                        {
                            // The date question is asked only for documents not yet fiscalized
                            // whose issue date differs from today's date. Answering Yes ends
                            // printing so the date can be corrected; No carries on.
                            if (((DataRowView)bs.Current)["DataFisk"] == System.DBNull.Value)
                            {
                                if ((DateTime)((DataRowView)bs.Current)["DataWystawienia"] != DateTime.Now.Date)
                                {
                                    if (MsgBox.YesNo("Bieżąca data jest inna niż data dokumentu, czy chcesz poprawić?", "Uwaga"))
                                    {
                                        return;
                                    }
                                }
                            }
                            // For an unfiscalized PPA, when FiscalAskVATID is set, a NIP can be
                            // given. The dialog is pre-filled from the payer's NIP_BEZ, and if it
                            // is not confirmed with OK, the pre-filled value is kept.
                            if (typDok == "PPA" && ((DataRowView)bs.Current)["DataFisk"] == System.DBNull.Value &&
                                GalvaRa.FiscalParams.FiscalAskVATID)
                            {
                                if (MsgBox.YesNo("Czy chcesz podać NIP?", "Uwaga"))
                                {
                                    vatid = CommonInfo.ReturnSingleValueFromSQL(string.Format(
                                        "SELECT NIP_BEZ FROM tblKlienci WHERE IDOdbiorcy={0}", (int)((DataRowView)bs.Current)["IDPlatnika"])) as string ?? string.Empty;
                                    using (F_PodajNIP f_PodajNIP = new F_PodajNIP(vatid))
                                    {
                                        if (f_PodajNIP.ShowDialog() == DialogResult.OK)
                                        {
                                            vatid = f_PodajNIP.GetVATID;
                                        }
                                    }
                                }
                            }
                        }
                        if (_JK != -1)
                        {
                            if (ObrotParams.ProwadzNalZob == 1 || ObrotParams.ProwadzNalZob == 2 || _kasaBank)
                            {
                                // Skipped when the batch path above already handled booking. The
                                // register link is read from the row as loaded before this print.
                                if (((DataRowView)bs.Current)["ID_RejestrVATsp"] == System.DBNull.Value && !ksiegujWRejestrze)
                                {
                                    // A stored value of "T" for NiePytajORejestr books without
                                    // asking. Ticking the box in the dialog stores that value.
                                    bool skip = frmSettings.GetGlobalAppSettingValue("NiePytajORejestr", "N") == "T";

                                    using (MsgBox msgB = new MsgBox("Czy zaksięgować dokument do rejestru?", "Uwaga",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, "nie pytaj więcej"))
                                    {
                                        // Asked only when exactly one row is selected.
                                        if (dgMain.SelectedRows.Count == 1)
                                        {
                                            if (skip || msgB.ShowDialog() == DialogResult.Yes)
                                            {
                                                if (!skip)
                                                {
                                                    if (msgB.CheckboxChecked)
                                                    {
                                                        frmSettings.SetGlobalAppSettingValue("NiePytajORejestr", "T");
                                                    }
                                                }

                                                // With _kasaBank, the document is booked directly,
                                                // using the gross and VAT shown in tbBrutto and
                                                // tbVAT.
                                                if (_kasaBank)
                                                {
                                                    wydrZostawFisk = true;
                                                    int idRejSpInsert = TorsaTec.P88Obrot_HelpersClass.DodajFaktureDoRejestruSp(id,
                                                        tbBrutto.TextAsDecimal(), tbVAT.TextAsDecimal(), Convert.ToString(((DataRowView)bs.Current)["SposobZaplaty"]),
                                                        (((DataRowView)bs.Current)["IDWaluty"] as string ?? string.Empty), _JK);
                                                    if (idRejSpInsert != -1)
                                                    {
                                                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokSprz SET ID_RejestrVATsp={0} WHERE ID={1}", idRejSpInsert, id));
                                                        // A payment term of zero days after the issue date
                                                        // offers immediate settlement by cash or bank. The
                                                        // dialog opens with income direction, the payer, the
                                                        // number, the register entry, the date and the gross
                                                        // amount filled in, and OK reloads the grid.
                                                        if ((((DateTime)((DataRowView)bs.Current)["TerminZaplaty"]) - ((DateTime)((DataRowView)bs.Current)["DataWystawienia"])).TotalDays == 0)
                                                        {
                                                            if (MsgBox.YesNo("Rozliczyć tą fakturę poprzez kasę/bank?", "Uwaga"))
                                                            {
                                                                using (F_JK_BankiWlasne_RejSzcz_Add addPlat = new F_JK_BankiWlasne_RejSzcz_Add(-1, -1, (string)cbRokObrotowy.SelectedValue))
                                                                {
                                                                    addPlat.WymusKierunek = KierunekDok.Przychod;
                                                                    addPlat.SetIDOdbiorcy = Convert.ToInt32(((DataRowView)bs.Current)["IDPlatnika"]);
                                                                    addPlat.SetNrDokum = Convert.ToString(((DataRowView)bs.Current)["NrDokum"]);
                                                                    addPlat.SetIDRejestr = idRejSpInsert;
                                                                    addPlat.SetDataDok = (DateTime?)((DataRowView)bs.Current)["DataWystawienia"];
                                                                    addPlat.SetKwota = tbBrutto.TextAsDecimal();
                                                                    if (addPlat.ShowDialog() == DialogResult.OK)
                                                                    {
                                                                        LoadData(id, true);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Without _kasaBank, F_DokSprzedazy_Rozlicz does the
                                                    // booking. Cancel ends printing; any other result
                                                    // writes its register ID to the document.
                                                    using (F_DokSprzedazy_Rozlicz fd_sprz = new F_DokSprzedazy_Rozlicz(id, tbBrutto.TextAsDecimal(), tbVAT.TextAsDecimal(),
                                                        Convert.ToString(((DataRowView)bs.Current)["SposobZaplaty"]),
                                                        (((DataRowView)bs.Current)["IDWaluty"] as string ?? string.Empty), _JK,
                                                        (DateTime)((DataRowView)bs.Current)["DataWystawienia"]))
                                                    {
                                                        if (fd_sprz.ShowDialog() == DialogResult.Cancel)
                                                        {
                                                            return;
                                                        }
                                                        CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblDokSprz SET ID_RejestrVATsp={0} WHERE ID={1}", fd_sprz.GetIDRejestrVATsp(), id));
                                                        wydrZostawFisk = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // For FVP and FMA, vatid is always taken from the payer's NIP, which can
                        // be empty.
                        if (typDok == "FVP" || typDok == "FMA")
                        {
                            vatid = CommonInfo.ReturnSingleValueFromSQL(string.Format(
                                "SELECT NIP_BEZ FROM tblKlienci WHERE IDOdbiorcy={0}", (int)((DataRowView)bs.Current)["IDPlatnika"])) as string ?? string.Empty;
                        }
                        // With SkipPrintingInvoiceWithVATID set, an FVP that has a NIP skips the
                        // fiscal receipt and goes straight to the normal invoice print.
                        bool skipPrintingInvoice = (GalvaRa.FiscalParams.SkipPrintingInvoiceWithVATID && vatid != string.Empty);
                        if ((GalvaRa.FiscalParams.UseFiscalPrinter & GalvaRa.FiscalParams.FiscalPrinterPort != string.Empty) && zawszeOdBrutto && !oKorekte)
                        {
                            // && binds before ||, so PPA and FMA always qualify, and FVP only when
                            // skipPrintingInvoice is false.
                            if (typDok == "PPA" || typDok == "FVP" && !skipPrintingInvoice || typDok == "FMA")
                            {
                                // A DataFisk value means the receipt was already printed, so the
                                // user decides whether a computer version is still wanted.
                                if (((DataRowView)bs.Current)["DataFisk"] != System.DBNull.Value)
                                {
                                    if (!MsgBox.YesNo("Paragon fiskalny już był drukowany, czy wydrukować wersję komputerową dokumentu?", "Uwaga"))
                                    {
                                        printNieFisk = false;
                                    }
                                }
                                else
                                {
                                    if (TorsaTec.P88Obrot_HelpersClass.CreateFiscalBill(GalvaRa.FiscalParams.FiscalPrintInvoice,
                                        Convert.ToInt32(((DataRowView)bs.Current)["ID"]), vatid))
                                    {
                                        // After a successful receipt, a PPA never gets a computer
                                        // version. FVP and FMA get one only when the printer did
                                        // not print the invoice itself; for example, FMA with
                                        // FiscalPrintInvoice false gives true.
                                        printNieFisk = (!GalvaRa.FiscalParams.FiscalPrintInvoice && typDok != "PPA");
                                        wydrZostawFisk = true;
                                    }
                                    else
                                    {
                                        if (!MsgBox.YesNo("Paragon fiskalny nie został wydrukowany, czy wydrukować wersję komputerową dokumentu?", "Uwaga"))
                                        {
                                            printNieFisk = false;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                // printNieFisk is not changed on this path, so the report opened below is chosen
                // by typDok.
                case typWydruku.specyfikacja:
                    {
                        fr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1);
                        break;
                    }
            }
            if (printNieFisk)
            {
                // PPA and KPA use the receipt layout DokumentSprzP1; every other type uses the
                // invoice layout.
                if (typDok == "PPA" || typDok == "KPA")
                {
                    fr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprzP1);
                    if (typDok == "KPA")
                    {
                        fr.ReportFriendlyName = "Korekta paragonu";
                    }
                    else
                    {
                        fr.ReportFriendlyName = "Paragon";
                    }
                }
                else
                {
                    fr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.DokumentSprz1);
                    fr.ReportFriendlyName = "Faktura";
                }
                // id is the current document, or the single row left after the credit check.
                fr.CurrID = id;
                // Addressed the same way as the rows of dtIDs: sending to the recipient sets no
                // copy address.
                if ((Boolean)((DataRowView)bs.Current)["Fakt_DoOdbiorcy"])
                {
                    fr.MailTo = ((DataRowView)bs.Current)["Fakt_EMAIL_Odb"] as string ?? string.Empty;
                    fr.MailToName = ((DataRowView)bs.Current)["Fakt_Osoba_Odb"] as string ?? string.Empty;
                }
                else
                {
                    fr.MailTo = ((DataRowView)bs.Current)["Fakt_EMAIL"] as string ?? string.Empty;
                    fr.MailToName = ((DataRowView)bs.Current)["Fakt_Osoba"] as string ?? string.Empty;
                    fr.MailToDW = ((DataRowView)bs.Current)["Fakt_EMAIL_Odb"] as string ?? string.Empty;
                    fr.MailToNameDW = ((DataRowView)bs.Current)["Fakt_Osoba_Odb"] as string ?? string.Empty;
                }
                // Promotes the copy address to the main one when the main address is empty, as
                // done for dtIDs.
                if (fr.MailTo == string.Empty && fr.MailToDW != string.Empty)
                {
                    fr.MailTo = fr.MailToDW; fr.MailToName = fr.MailToNameDW; fr.MailToDW = string.Empty; fr.MailToNameDW = string.Empty;
                }
                // With several rows selected, the report prints every document in dtIDs under a
                // shared title.
                if (dgMain.SelectedRows.Count > 1)
                {
                    fr.ListaPozycji = dtIDs;
                    fr.ReportTitle = "wiele faktur";
                }
                else
                {
                    fr.ReportTitle = fr.ReportFriendlyName + " " + (string)((DataRowView)bs.Current)["NrDokum"];
                }
                fr.MdiParent = MdiParent;
                fr.Show();
            }
            if (wydrZostawFisk)
            {
                // Reloads while keeping the printed document current, so register links and the
                // fiscal date show up.
                LoadData(id, true);
            }
        }

        /// <summary>
        /// Reloads the grid while keeping the current document, or passes -1 when the grid has no
        /// current row.
        /// </summary>
        private void RefreshIt()
        {
            int id = -1;
            if (bs.Current != null)
            {
                id = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            }
            LoadData(id, true);
        }

        /// <summary>
        /// Reads the same document type flags as PrintIt, and also sets the _JK, _kasaBank and
        /// _limitKred fields that PrintIt depends on.
        /// </summary>
        private void UstawKolumny()
        {
            bool oKorekte = false;
            bool zawszeOdBrutto = false;
            string typDok = "FVA";
            if (cbTypDok.SelectedItem != null)
            {
                oKorekte = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem).Row["korekta"]);
                zawszeOdBrutto = Convert.ToBoolean(((DataRowView)cbTypDok.SelectedItem).Row["ZawszeOdBrutto"]);
                typDok = cbTypDok.SelectedValue as string ?? string.Empty;
            }

            // Previous-value columns appear only for corrections.
            dgcdetCenaPoprz.Visible = oKorekte;
            dgcdetIloscPoprz.Visible = oKorekte;
            dgcdetUpustPoprz.Visible = oKorekte;
            dgcdetVATPoprz.Visible = oKorekte;
            dgcdetWartoscPoprz.Visible = oKorekte;
            // For FDP the same column holds a receipt number, which is why the header switches
            // below.
            dgcNrDokumKor.Visible = oKorekte || typDok == "FDP";
            // Shown for the types PrintIt can send to the fiscal printer, when they are priced
            // from gross.
            dgcDF.Visible = (typDok == "PPA" || typDok == "FVP" || typDok == "FMA") && zawszeOdBrutto;
            if (oKorekte)
            {
                dgcNrDokumKor.HeaderText = "Nr dok koryg.";
            }
            else
            {
                dgcNrDokumKor.HeaderText = "Nr paragonu";
            }
            // Gross-priced types bind the value columns to the values with VAT; other types bind
            // them to net values.
            if (zawszeOdBrutto)
            {
                dgcdetWartosc.DataPropertyName = "WartoscZVAT";
                dgcdetWartoscPoprz.DataPropertyName = "WartoscZVATBylo";
            }
            else
            {
                dgcdetWartosc.DataPropertyName = "Wartosc";
                dgcdetWartoscPoprz.DataPropertyName = "WartoscBylo";
            }

            if (cbMagazyn.SelectedItem != null)
            {
                // A DBNull JK becomes -1, which PrintIt reads as no calculation unit.
                _JK = ((DataRowView)cbMagazyn.SelectedItem)["JK"] == System.DBNull.Value ? (short)-1 : Convert.ToInt16(((DataRowView)cbMagazyn.SelectedItem)["JK"]);
                if (_JK != -1)
                {
                    DataTable dt = CommonInfo.OpenSQLDataTable(string.Format(
                        "SELECT KasaBank, LimitKred FROM fksJednKalk WHERE JK = {0}", _JK), false);
                    // When _JK is -1 or the unit has no row, _kasaBank and _limitKred keep the
                    // values they already had.
                    if (dt.Rows.Count > 0)
                    {
                        // Cash and bank handling needs both the unit's KasaBank flag and the
                        // warehouse's UzywajKase flag.
                        _kasaBank = Convert.ToBoolean(dt.Rows[0]["KasaBank"]) && Convert.ToBoolean(((DataRowView)cbMagazyn.SelectedItem)["UzywajKase"]);
                        _limitKred = Convert.ToBoolean(dt.Rows[0]["LimitKred"]);
                    }
                }
                // Uses the same condition under which PrintIt offers register booking.
                dgcRej.Visible = (ObrotParams.ProwadzNalZob == 1 || ObrotParams.ProwadzNalZob == 2 || _kasaBank) && _JK != -1;
            }

            if (typDok == "FZA" || typDok == "KZA")
            {
                lblPodsumowanieDokumentu.Text = "Rozliczenie zaliczki wg VAT";
            }
            else
            {
                lblPodsumowanieDokumentu.Text = "Podsumowanie dokumentu";
            }
        }

        /// <summary>
        /// Rebuilds the month list for cbMiesiac from dataOd up to, but not including, dataDo.
        /// </summary>
        private void MiesiaceOkresu(DateTime dataOd, DateTime dataDo)
        {
            tblMiesiace = new DataTable();
            tblMiesiace.Columns.Add("ID", typeof(int));
            tblMiesiace.Columns.Add("Rok", typeof(int));
            tblMiesiace.Columns.Add("Miesiac", typeof(string));
            tblMiesiace.Columns.Add("NrMiesiaca", typeof(int));
            // The row with ID 0 stands for all months, with Rok and NrMiesiaca set to 0.
            DataRow dr = tblMiesiace.NewRow();
            dr["ID"] = 0;
            dr["Rok"] = 0;
            dr["Miesiac"] = "wszystkie";
            dr["NrMiesiaca"] = 0;
            tblMiesiace.Rows.Add(dr);
            int i = 1;
            // A range from the 1st of January to the 31st of December of one year gives 12 rows
            // with IDs 1 to 12. Each step adds one month to dataOd.
            for (DateTime dtOd = dataOd; dtOd < dataDo; dtOd = dtOd.AddMonths(1))
            {
                dr = tblMiesiace.NewRow();
                dr["ID"] = i++;
                dr["Rok"] = dtOd.Year;
                // The month name follows the current culture.
                dr["Miesiac"] = dtOd.ToString("MMMM yyyy");
                dr["NrMiesiaca"] = dtOd.Month;
                tblMiesiace.Rows.Add(dr);
            }
            cbMiesiac.ValueMember = "ID";
            cbMiesiac.DisplayMember = "Miesiac";
            cbMiesiac.DataSource = tblMiesiace;

            // Restores the month saved for this form, with 0 (all months) as the default.
            int idM = frmSettings.GetSettingValue(this, "IDMies", "0").ParseOrDefault(0);
            cbMiesiac.SelectedValue = idM;
        }

        /// <summary>
        /// Sets dataOkOd, dataOkDo and dataBlokady from the fiscal year in cbRokObrotowy, then
        /// moves dataBlokady later if the warehouse lock is later.
        /// </summary>
        private void UstawBlokade()
        {
            DataTable dt;
            if (CommonInfo.OpenSQLDataTable(string.Format(
                "select Symbol, DataOd, DataDo, DataBlokady from tblOkresySpraw WHERE Symbol='{0}'", cbRokObrotowy.Text.Replace("'", "''")), out dt, false))
            {
                dataOkOd = (DateTime)dt.Rows[0]["DataOd"];
                dataOkDo = (DateTime)dt.Rows[0]["DataDo"];

                // With no lock date, the day before DataOd is used. A period that starts on the
                // 1st of a month gets the last day of the month before, so no day of the period is
                // locked.
                dataBlokady = dt.Rows[0]["DataBlokady"] != System.DBNull.Value ? (DateTime)dt.Rows[0]["DataBlokady"] : ((DateTime)dt.Rows[0]["DataOd"]).AddDays(-1);
            }
            // The fallback reads the same period row, so the selected year must exist in
            // tblOkresySpraw. Whichever lock date is later wins; for example, a warehouse lock
            // after the period lock replaces it.
            DateTime dtB = CommonInfo.ReturnSingleValueFromSQL<DateTime?>(string.Format(
                "SELECT DataBlokady FROM tslMagazyn WHERE Nr_Mag={0}", Convert.ToInt16(cbMagazyn.SelectedValue))) ??
                ((DateTime)dt.Rows[0]["DataOd"]).AddDays(-1);
            if (dtB > dataBlokady)
            {
                dataBlokady = dtB;
            }
        }
    }
}
