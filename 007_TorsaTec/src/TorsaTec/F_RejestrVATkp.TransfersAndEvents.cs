/*
 * Turns selected purchase VAT register entries into bank transfer orders, and handles the form's
 * load, shown and close events, keyboard shortcuts and add-mode buttons. AddSelectedToBankTransfer
 * walks the selected grid rows and groups them by contractor and due date, or keeps one entry per
 * transfer. For each group with a positive amount it calls AddToBankTransfer. That method resolves
 * the recipient's bank account, splits the title into four fields and creates the transfer. On
 * success it flags the register entries and can record matching payments. The shared counters
 * dodanoPrzelew and pominieto are reset by the caller and raised by AddToBankTransfer. The source
 * account kontoZ is filled in Shown, and zaznaczajWplaty is read in Load.
 */
using FastReport;
using FastReport.Export.Pdf;
using lanroVio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace TorsaTec
{
    public partial class F_RejestrVATkp : Form
    {
        /// <summary>
        /// Creates one transfer for one group of register entries, whose IDs are in listaPoz; suma
        /// and sumaVAT are the group's outstanding totals. A missing recipient account, or a
        /// cancelled account choice, counts the client in pominieto and writes nothing to the
        /// database.
        /// </summary>
        private void AddToBankTransfer(bool splitPayment, int IDOdbiorcy, object idBanku, string nazwaKlienta, DateTime? dataFakt,
                                       string tytul, decimal suma, decimal sumaVAT, string waluta, DateTime terminZaplaty,
                                       List<int> listaPoz, string sposobZaplaty, DateTime dataZaplaty)
        {
            // Set when no recipient account could be resolved; the transfer and every later
            // database write are then skipped.
            bool pom = false;
            string konto = string.Empty;

            DataTable dt = new DataTable();
            // With no bank on the invoice, every account of the contractor is loaded. Otherwise
            // only the account with that ID is loaded. Both queries join tblKlienci so the address
            // columns come back either way.
            if ((idBanku == DBNull.Value) || (idBanku == null))
            {
                dt = CommonInfo.OpenSQLDataTable("SELECT BA.DataSpr, BA.RefID, BA.Stan, BA.Domyslny, BA.Konto, BA.SWIFT, BA.Nazwa, KL.Ulica, KL.Kod_Pocztowy + ' ' + KL.Miasto AS Adres, KL.IDKraju FROM tblKlienci KL \r\n                                                  INNER JOIN tslBanki BA ON BA.UID_MainTab = KL.UID WHERE KL.IDOdbiorcy = {0}".FormatString(IDOdbiorcy));

            }
            else
            {
                dt = CommonInfo.OpenSQLDataTable("SELECT BA.DataSpr, BA.RefID, BA.Stan, BA.Domyslny, BA.Konto, BA.SWIFT, BA.Nazwa, KL.Ulica, KL.Kod_Pocztowy + ' ' + KL.Miasto AS Adres, KL.IDKraju FROM tblKlienci KL \r\n                                                  INNER JOIN tslBanki BA ON BA.UID_MainTab = KL.UID WHERE BA.ID = {0}".FormatString((int)idBanku));

            }

            string swift = string.Empty;
            string ulica = string.Empty;
            string miasto = string.Empty;
            string kraj = string.Empty;
            DateTime? dataSpr = null;
            string refID = string.Empty;
            byte stan = 0;

            // Several accounts: the user picks one in F_Klienci_WyborKonta; cancelling shows a
            // message and counts the client as skipped.
            if (dt.Rows.Count > 1)
            {
                using var okno = new F_Klienci_WyborKonta(dt, nazwaKlienta);
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    konto = okno.GetRowID["Konto"] as string ?? string.Empty;
                    swift = okno.GetRowID["SWIFT"] as string ?? string.Empty;
                    ulica = okno.GetRowID["Ulica"] as string ?? string.Empty;
                    miasto = okno.GetRowID["Adres"] as string ?? string.Empty;
                    kraj = okno.GetRowID["IDKraju"] as string ?? string.Empty;
                    if (okno.GetRowID["DataSpr"] != DBNull.Value)
                        dataSpr = (DateTime)okno.GetRowID["DataSpr"];
                    // A null Stan is read as 0. A non-null value goes through Convert.ToByte,
                    // which throws if it is outside 0–255.
                    stan = okno.GetRowID["Stan"] == DBNull.Value ? (byte)0 : Convert.ToByte(okno.GetRowID["Stan"]);
                    refID = okno.GetRowID["RefID"] as string ?? string.Empty;
                }
                else
                {
                    MessageBox.Show("Nie wybrano żadnego konta");
                    pom = true;
                    pominieto++;
                }
            }
            else if (dt.Rows.Count == 1)
            {
                // Exactly one account is used without asking; null text columns become empty
                // strings through the as/?? pattern.
                konto = dt.Rows[0]["Konto"] as string ?? string.Empty;
                swift = dt.Rows[0]["SWIFT"] as string ?? string.Empty;
                ulica = dt.Rows[0]["Ulica"] as string ?? string.Empty;
                miasto = dt.Rows[0]["Adres"] as string ?? string.Empty;
                kraj = dt.Rows[0]["IDKraju"] as string ?? string.Empty;

                if (dt.Rows[0]["DataSpr"] != DBNull.Value)
                    dataSpr = (DateTime)dt.Rows[0]["DataSpr"];

                stan = dt.Rows[0]["Stan"] == DBNull.Value ? (byte)0 : Convert.ToByte(dt.Rows[0]["Stan"]);
                refID = dt.Rows[0]["RefID"] as string ?? string.Empty;
            }
            else
            {
                // No account rows at all: the client is skipped without a message here, and the
                // caller reports the count at the end.
                pom = true;
                pominieto++;
            }
            if (!pom)
            {
                // The title is cut into up to four fields of maxFieldLen characters, each
                // remainder moving on to the next field, and text past four fields is dropped.
                // Example with maxFieldLen 35 and an 80-character title: field 1 gets characters
                // 0–34, field 2 gets 35–69, field 3 gets 70–79, and field 4 stays empty.
                String danePol1 = ExtensionMethods.Left(tytul, maxFieldLen);
                string danePol2 = string.Empty;
                string danePol3 = string.Empty;
                string danePol4 = string.Empty;
                if (tytul.Length > maxFieldLen)
                {
                    tytul = tytul.Substring(maxFieldLen);

                    danePol2 = ExtensionMethods.Left(tytul, maxFieldLen);

                    if (tytul.Length > maxFieldLen)
                    {
                        tytul = tytul.Substring(maxFieldLen);
                        danePol3 = ExtensionMethods.Left(tytul, maxFieldLen);
                        if (tytul.Length > maxFieldLen)
                        {
                            tytul = tytul.Substring(maxFieldLen);
                            danePol4 = ExtensionMethods.Left(tytul, maxFieldLen);
                        }
                    }
                }
                // The split flag goes in as byte 1 or 0, and kontoZ is the own source account
                // chosen earlier. A result above zero is treated as a created transfer; anything
                // else leaves the register untouched.
                var res = P88PrzelewyHelperClass.DodajPrzelew(
                                   splitPayment ? (byte)1 : (byte)0,
                                   _JK,
                                   IDOdbiorcy,
                                   null,
                                   terminZaplaty,
                                   dataFakt,
                                   danePol1,
                                   danePol2,
                                   danePol3,
                                   danePol4,
                                   suma,
                                   sumaVAT,
                                   konto,
                                   kontoZ,
                                   swift,
                                   waluta,
                                   stan,
                                   dataSpr,
                                   refID);
                if (res > 0)
                {
                    dodanoPrzelew++;
                    // Each entry of the group is flagged Przel=1 by its own UPDATE, so a failure
                    // partway through leaves earlier entries already flagged.
                    for (int i = 0; i < listaPoz.Count; i++)
                    {
                        CommonInfo.ExecuteNonQuerySQL("update tblRejestrVat SET Przel=1 WHERE ID_RejestrP = {0}".FormatIt(listaPoz[i]));
                    }
                    // Payments are recorded only when the ZaznaczajWplaty setting is on and
                    // _kasaBank is false.
                    if (zaznaczajWplaty && (!_kasaBank))
                    {
                        // Template for one payment row; Aktualizacja is set to the server time by
                        // GETDATE().
                        string sqlStr = @"INSERT INTO tblRejestrVATWplaty
                                            (ID_RejestrVAT, Kwota, KwotaVAT, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                            VaLUES
                                            ({0}, {1}, {2}, '{3}', '{4}', GETDATE(), '{5}')";
                        decimal doRozliczenia = 0;
                        DataTable dtTmp = new DataTable();
                        // The progress window runs from 0 to the entry count, moves one step per
                        // entry whether the entry is added or skipped, and is closed after the
                        // loop.
                        F_ProgressForm progressForm = new F_ProgressForm { MaxProgressValue = listaPoz.Count, InfoMsg = "Przetwarzam płatności" };
                        progressForm.Show();
                        for (int i = 0; i < listaPoz.Count; i++)
                        {
                            progressForm.StepMsg = "Wpłata {0} z {1}".FormatIt(i + 1, listaPoz.Count);
                            // CROSS APPLY over aggregate subqueries always returns a row for an
                            // existing entry, and ISNULL turns missing sums into 0. A: payments
                            // already made for the entry; B: VAT from its detail rows.
                            dtTmp = CommonInfo.OpenSQLDataTable("select RV.IDWaluty, RV.Kwota, ISNULL(RV.KwotaW,0) AS KwotaW, ISNULL(A.Kwota,0) AS Zaplacono, ISNULL(B.KwotaVAT,0) AS KwotaVAT, ISNULL(A.ZaplVAT,0) AS ZaplVAT \r\n                                                        from tblRejestrVAT RV\r\n                                                        CROSS APPLY\r\n                                                        (\r\n\t                                                        select SUM(Kwota) AS Kwota, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatWplaty WHERE ID_RejestrVAT=RV.ID_RejestrP\r\n                                                        ) A\r\n                                                        CROSS APPLY\r\n                                                        (\r\n\t                                                        select SUM(KwotaVAT) AS KwotaVAT from tblRejestrVatSzcz WHERE ID_RejestrVAT=RV.ID_RejestrP\r\n                                                        ) B WHERE RV.ID_RejestrP = " + listaPoz[i].ToString());
                            if (dtTmp.Rows.Count > 0)
                            {
                                // A null currency counts as the default currency. The default
                                // currency settles against Kwota and a foreign one against KwotaW.
                                // Example: Kwota 1230.00 and Zaplacono 230.00 give doRozliczenia
                                // 1000.00.
                                string idWaluty = dtTmp.Rows[0]["IDWaluty"] as string ?? domyslnaWaluta;
                                if (idWaluty.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    doRozliczenia = Convert.ToDecimal(dtTmp.Rows[0]["Kwota"]) - Convert.ToDecimal(dtTmp.Rows[0]["Zaplacono"]);
                                }
                                else
                                {
                                    doRozliczenia = Convert.ToDecimal(dtTmp.Rows[0]["KwotaW"]) - Convert.ToDecimal(dtTmp.Rows[0]["Zaplacono"]);
                                }
                                // The VAT remainder is computed the same way, from detail VAT
                                // minus VAT already paid, and may be zero or negative.
                                decimal doRozliczeniaVAT = Convert.ToDecimal(dtTmp.Rows[0]["KwotaVAT"]) - Convert.ToDecimal(dtTmp.Rows[0]["ZaplVAT"]);
                                // Only a positive remaining amount produces a payment row. Amounts
                                // use invariant "0.00" so the decimal separator is a dot in any
                                // culture, the date is yyyyMMdd, and single quotes in text are
                                // doubled.
                                if (doRozliczenia > 0)
                                {
                                    CommonInfo.ExecuteNonQuerySQL(sqlStr.FormatIt(
                                                             listaPoz[i],
                                                             doRozliczenia.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                                                             doRozliczeniaVAT.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                                                             dataZaplaty.ToString("yyyyMMdd"),
                                                             (sposobZaplaty ?? string.Empty).Replace("'", "''"),
                                                             (CommonInfo.LoginName ?? string.Empty).Replace("'", "''")));

                                    progressForm.StepMsg = "Dodano";
                                }
                                else
                                {
                                    progressForm.StepMsg = "Pominięto";
                                }
                            }
                            else
                            {
                                progressForm.StepMsg = "Pominięto";
                            }
                            progressForm.StepProgress();
                        }
                        progressForm.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Entry point for the transfer export of the selected grid rows. Rows join the current
        /// group while contractor and effective due date match and grouping is on; otherwise the
        /// group is closed and a new one starts. Summary messages, opening the transfer list and a
        /// reload of the register follow.
        /// </summary>
        private void AddSelectedToBankTransfer(bool splitPayment)
        {
            // Without a source account the user is asked to choose one through WyborBanku; if
            // kontoZ is still empty, the export stops.
            if (kontoZ == string.Empty)
            {
                WyborBanku();
                if (kontoZ == string.Empty)
                {
                    MessageBox.Show("Nie ustawiono banku dla przelewów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // PrzelewUstawBiezDate "T" sets every due date to today. UzyjNrKSeF accepts "T" or "1"
            // and puts the KSeF number, when present, in the title instead of the document number.
            bool ustawDateBiezaca = frmSettings.GetGlobalAppSettingValue("PrzelewUstawBiezDate", "N") == "T";
            bool useKSeF = frmSettings.GetGlobalAppSettingValue("UzyjNrKSeF", "N") is "T" or "1";

            if (dgMain.SelectedRows.Count > 1)
            {
                // The confirmation appears only for more than one selected row; a single row goes
                // straight through.
                if (MessageBox.Show("Funkcja eksportuje wszystkie zaznaczone faktury do pliku przelewów ustalając termin płatności na " + (!ustawDateBiezaca ? "termin z faktury" : "bieżącą datę") + ", czy kontynuować?",
                                    "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // Reset before any AddToBankTransfer call because that method increments both
            // counters.
            dodanoPrzelew = 0;
            pominieto = 0;
            List<int> listaPozycji = new List<int>();
            int pomPominieto = 0;

            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nie zaznaczono żadnych pozycji", "Uwaga");
                return;
            }

            // rozdzielPrzelewy true means one transfer per entry. Split payment always keeps it
            // true, because the grouping setting is never consulted.
            bool rozdzielPrzelewy = true;
            bool uzupelnijDotyczyZFaktury = false;

            if (!splitPayment)
            {
                // When GrupujPrzelewy has never been set, the user is asked once and the answer is
                // stored, so later runs read "T" or "N" silently.
                if (frmSettings.GetGlobalAppSettingValue("GrupujPrzelewy", String.Empty) == string.Empty)
                {
                    if (MessageBox.Show("Czy grupować przelewy do jednej firmy w jeden?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        rozdzielPrzelewy = false;
                        frmSettings.SetGlobalAppSettingValue("GrupujPrzelewy", "T");
                    }
                    else
                    {
                        frmSettings.SetGlobalAppSettingValue("GrupujPrzelewy", "N");
                    }
                }
                else
                {
                    rozdzielPrzelewy = frmSettings.GetGlobalAppSettingValue("GrupujPrzelewy", "N") == "N";
                }
            }

            // The Dotyczy text is appended to the title only when entries are sent as separate
            // transfers.
            if ((rozdzielPrzelewy) && !splitPayment)
            {
                uzupelnijDotyczyZFaktury = frmSettings.GetGlobalAppSettingValue("PrzelewDolaczajPoleDotyczy", "N") == "T";
            }

            string sposobZaplaty = string.Empty;
            // The first group's contractor, dates, name, bank and currency are seeded from the
            // first selected row. The loop starts at that same row, so it always lands in the
            // first group.
            int idKontr = (int)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["Kontrahent"];
            DateTime terminZapl = (DateTime)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["TerminZaplaty"];
            DateTime dataDok = (DateTime)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["DataDok"];
            // Line breaks, apostrophes and double quotes in the client name are turned into
            // spaces.
            string nazwaKlienta = ((string)((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["Nazwa"]).Replace(Environment.NewLine, " ").Replace("'", " ").Replace("\"", " ");
            object idBanku = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["ID_tslBanki"];
            string waluta = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["IDWaluty"] as string ?? string.Empty;

            if (ustawDateBiezaca)
            {
                terminZapl = DateTime.Now.Date;
            }

            decimal sum = 0;
            decimal sumaVAT = 0;
            decimal zaplaconePoz = 0;
            decimal vatZaplaconePoz = 0;

            StringBuilder tytul = new StringBuilder();

            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                DataRowView dr = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                string nrFaktury = dr["NrKSeF"] as string;
                string buildStringPara;
                // An empty or whitespace-only KSeF number falls back to the Dokument column.
                if (useKSeF && !string.IsNullOrWhiteSpace(nrFaktury)) {
                    buildStringPara = nrFaktury;
                } else {
                    buildStringPara = dr["Dokument"] as string ?? string.Empty;
                }
                string buildString = buildStringPara;

                if (zaznaczajWplaty)
                {
                    // The payment method is always read from the first selected row and is reused
                    // for every group.
                    sposobZaplaty = ((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["SposobZaplaty"] as string ?? string.Empty;
                }
                // When cbPokaz is past its first item, the grid already carries paid amounts.
                // Otherwise they are summed per entry from tblRejestrVatWplaty, and ISNULL yields
                // 0 when there are no payments.
                if (cbPokaz.SelectedIndex > 0)
                {
                    zaplaconePoz = (((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Zaplacono"]) == DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Zaplacono"]);
                    vatZaplaconePoz = (((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ZaplVAT"]) == DBNull.Value ? 0 : Convert.ToDecimal(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ZaplVAT"]);
                }
                else
                {
                    zaplaconePoz = 0;
                    vatZaplaconePoz = 0;
                    DataTable dt = CommonInfo.OpenSQLDataTable("select ISNULL(SUM(Kwota),0) AS Zaplacono, ISNULL(SUM(KwotaVAT),0) AS ZaplVAT from tblRejestrVatWplaty WHERE ID_RejestrVAT ={0}".FormatIt((int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]));
                    if (dt.Rows.Count > 0)
                    {
                        zaplaconePoz = (decimal)dt.Rows[0]["Zaplacono"];
                        vatZaplaconePoz = (decimal)dt.Rows[0]["ZaplVAT"];
                    }
                }

                // A due date in the past is moved to today, and grouping compares this adjusted
                // date. Example: two invoices for one contractor, both overdue, both become today
                // and can share a transfer.
                DateTime terminPoz = (DateTime)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["TerminZaplaty"];
                if (terminPoz < DateTime.Now.Date)
                    terminPoz = DateTime.Now.Date;

                // A new group starts when the contractor changes, when the due date differs and
                // today's date is not forced, or on every row when transfers are kept separate.
                if ((idKontr != (int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Kontrahent"]) ||
                    (terminZapl != terminPoz && !ustawDateBiezaca) ||
                    (rozdzielPrzelewy))
                {
                    // The finished group is sent only with a positive total. Otherwise its entries
                    // are counted in pomPominieto and never reach AddToBankTransfer.
                    if (sum > 0)
                    {
                        // The due date is passed twice, so a recorded payment is dated on the
                        // transfer's due date.
                        AddToBankTransfer(splitPayment, idKontr, idBanku, nazwaKlienta, dataDok, tytul.ToString(), sum, sumaVAT, waluta, terminZapl, listaPozycji, sposobZaplaty, terminZapl);
                    }
                    if (listaPozycji.Count > 0)
                    {
                        if (sum <= 0)
                        {
                            pomPominieto += listaPozycji.Count;
                        }
                    }
                    listaPozycji.Clear();
                    sum = 0;
                    sumaVAT = 0;
                    tytul.Length = 0;
                    idKontr = (int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Kontrahent"];
                    if (!ustawDateBiezaca)
                    {
                        terminZapl = terminPoz;
                    }

                    nazwaKlienta = ((string)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Nazwa"]).Replace(Environment.NewLine, " ").Replace("'", " ").Replace("\"", " ");
                    // The new group opens with this row's amount minus what is already paid; VAT
                    // is accumulated only for split payment. Example: Kwota 500.00 with 100.00
                    // paid adds 400.00.
                    sum += Convert.ToDecimal(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Kwota"]) - zaplaconePoz;
                    if (splitPayment)
                        sumaVAT += Convert.ToDecimal(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["KwotaVAT"]) - vatZaplaconePoz;
                    idBanku = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID_tslBanki"];
                    dataDok = (DateTime)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["DataDok"];
                    waluta = ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["IDWaluty"] as string ?? string.Empty;
                    tytul.Append(buildString + " ");
                    if (uzupelnijDotyczyZFaktury)
                    {
                        tytul.Append((((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Dotyczy"] as string ?? string.Empty) + " ");
                    }
                    listaPozycji.Add((int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]);
                }
                else
                {
                    // Same contractor and due date: the row is added to the open group. Dotyczy
                    // cannot be appended here, because uzupelnijDotyczyZFaktury is true only when
                    // every row takes the branch above.
                    sum += Convert.ToDecimal(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Kwota"]) - zaplaconePoz;
                    if (splitPayment)
                        sumaVAT += Convert.ToDecimal(((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["KwotaVAT"]) - vatZaplaconePoz;
                    tytul.Append(buildString + " ");
                    listaPozycji.Add((int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]);
                }

            }
            // The last open group is flushed after the loop under the same rule. Example: a group
            // totalling -20.00 sends nothing and adds its entries to pomPominieto.
            if (sum > 0)
            {
                AddToBankTransfer(splitPayment, idKontr, idBanku, nazwaKlienta, dataDok, tytul.ToString(), sum, sumaVAT, waluta, terminZapl, listaPozycji, sposobZaplaty, terminZapl);
            }
            if (sum <= 0)
            {
                pomPominieto += listaPozycji.Count;
            }

            // Two separate counts are reported: entries whose outstanding amount was not positive,
            // and clients skipped for lack of a bank account.
            if (pomPominieto > 0)
            {
                MessageBox.Show($"Pominięto {pomPominieto} pozycji, ponieważ kwota do zapłaty nie jest dodatnia.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (pominieto > 0)
            {
                MessageBox.Show($"Pominięto {pominieto} klientów z powodu braku konta bankowego");
            }
            // When anything was added, an open transfer list is brought forward and refreshed;
            // otherwise a new one is opened in the same MDI parent.
            if (dodanoPrzelew > 0)
            {
                F_Przelewy oknoFormy = CommonInfo.FindFormOpen<F_Przelewy>();
                if (oknoFormy == null)
                {
                    oknoFormy = new F_Przelewy(_JK) { MdiParent = MdiParent };
                    oknoFormy.Show();
                }
                else
                {
                    oknoFormy.BringToFront();
                    oknoFormy.OdswiezListe();
                }
            }
            LoadData(-1);
        }

        private void NalZob_Zobacz()
        {

        }

        /// <summary>
        /// Totals the Pozostalo column over the grid rows only when cbPokaz is past its first item,
        /// and shows 0.00 otherwise. Rows without a bound item or with a null Pozostalo are
        /// skipped. The result is formatted with N2 in the current culture.
        /// </summary>
        private void WyliczSalda()
        {
            decimal pom = 0;
            if (cbPokaz.SelectedIndex > 0)
            {
                for (int i = 0; i < dgMain.Rows.Count; i++)
                {
                    if (dgMain.Rows[i].DataBoundItem != null)
                    {
                        DataRowView dr = (DataRowView)dgMain.Rows[i].DataBoundItem;
                        if ((dr["Pozostalo"]) != DBNull.Value)
                        {
                            pom = pom + (decimal)dr["Pozostalo"];
                        }
                    }

                }
            }
            tbSaldoZob.Text = pom.ToString("N2");
        }

        /// <summary>
        /// Load: reads the current database name and checks whether a companion database with the
        /// _DocImg suffix exists. If it does, its name goes to imgDatabase; if not, the
        /// attached-images menu item is disabled.
        /// </summary>
        private void F_RejestrVATkp_Load(object sender, EventArgs e)
        {
            string sqlStr;
            string baza;

            baza = (string)CommonInfo.ReturnSingleValueFromSQL("select DB_NAME()");

            sqlStr = "select DB_ID('" + baza.Trim().Replace("'", "''") + "_DocImg')";
            if (CommonInfo.ReturnSingleValueFromSQL(sqlStr) != null)
            {
                imgDatabase = baza.Trim() + "_DocImg";
            }
            else
            {
                mnuPopUp_PokazZalaczoneObrazy.Enabled = false;
            }

            // The dictionaries must be open before the period and currency combo boxes are bound
            // to dtOkresySpraw and dtWaluty.
            OpenDictionaries();

            // Under Mono a tool-strip combo box moved into the overflow has no binding context and drops its list: it takes the form's.
            tscbOkresSpraw.ComboBox.BindingContext = BindingContext;
            tscbOkresSpraw.ComboBox.DataSource = dtOkresySpraw;
            tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
            tscbOkresSpraw.ComboBox.ValueMember = "Symbol";

            // Selects the first period whose DataOd–DataDo range contains today. An explicit
            // _rokObr then overrides that choice.
            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {
                if (DateTime.Now.Date <= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]))
                {
                    if (DateTime.Now.Date >= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]))
                    {
                        tscbOkresSpraw.ComboBox.SelectedValue = dtOkresySpraw.Rows[i]["Symbol"];
                        break;
                    }
                }
            }

            if (_rokObr != string.Empty)
            {
                tscbOkresSpraw.ComboBox.SelectedValue = _rokObr;
            }

            // The currency chosen last time is restored from the per-form setting; FormClosed
            // saves it back.
            tscbWaluta.ComboBox.DataSource = dtWaluty;
            tscbWaluta.ComboBox.DisplayMember = "IDwaluty";
            tscbWaluta.ComboBox.ValueMember = "IDwaluty";
            tscbWaluta.ComboBox.SelectedValue = frmSettings.GetSettingValue(this, "WybranaWaluta", string.Empty);

            // Recording payments is on unless the global setting is something other than "T".
            zaznaczajWplaty = frmSettings.GetGlobalAppSettingValue("ZaznaczajWplaty", "T") == "T";


        }

        /// <summary>
        /// Shown: without an MDI parent the form works as a chooser, showing btnChoose, prefixing
        /// the title and opening maximized. With a parent, the saved layout is applied.
        /// </summary>
        private void F_RejestrVATkp_Shown(object sender, EventArgs e)
        {
            btnChoose.Visible = MdiParent == null;

            if (MdiParent != null)
                frmSettings.ApplySettings(this);
            else
            {
                Text = "Wybierz - " + Text;
                WindowState = FormWindowState.Maximized;
                StartPosition = FormStartPosition.CenterScreen;
            }

            // A stored value of 1 selects the simplified add mode, which decides which of the two
            // add buttons is checked.
            simpleForm = frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.UserName, "RejestrVAT", "UproszczoneOkno", CommonInfo.ConnectionString, 0, -1) == 1;

            if (simpleForm)
            {
                btnAdd_DodajIZalozDziennik.Checked = true;
            }
            else
            {
                btnAdd_DoPozycjiDziennika.Checked = true;
            }

            LoadData(_ID);

            // The original menu text is kept in Tag before the bank name is appended to Text.
            mnuPopUp_ZmienBank.Tag = mnuPopUp_ZmienBank.Text;

            // The source account comes from the user's stored transfer settings. If none is
            // stored, the company's own bank accounts with RK='R' are read, default first. None:
            // the menu says so. Exactly one: it is taken. Several: kontoZ stays empty and the
            // export will ask.
            kontoZ = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Konto", CommonInfo.ConnectionString, string.Empty, -1);
            string nazwaBanku = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Bank", CommonInfo.ConnectionString, string.Empty, -1);
            if (kontoZ == string.Empty)
            {
                DataTable dt = CommonInfo.OpenSQLDataTable($"SELECT Nazwa, Konto, NazwaKonta FROM fksBankiWlasne WHERE JK={_JK} AND RK='R' ORDER BY Domyslny DESC, Nazwa");
                if (dt.Rows.Count == 0)
                {
                    mnuPopUp_ZmienBank.Text += ": brak banków";
                    return;
                }
                if (dt.Rows.Count == 1)
                {
                    mnuPopUp_ZmienBank.Text += ": " + dt.Rows[0]["Nazwa"].ToString();
                    kontoZ = dt.Rows[0]["Konto"] as string ?? string.Empty;
                    return;
                }
            }
            else
            {
                mnuPopUp_ZmienBank.Text += ": " + nazwaBanku;
            }
        }

        /// <summary>
        /// The currency is saved only when it changed. Pokaz is saved when the cbPokaz index
        /// differs from the value held in its Tag. All form settings are then written by
        /// SaveSettings.
        /// </summary>
        private void F_RejestrVATkp_FormClosed(object sender, FormClosedEventArgs e)
        {
            string selWaluta = tscbWaluta.ComboBox.SelectedValue as string ?? string.Empty;
            if (frmSettings.GetSettingValue(this, "WybranaWaluta", string.Empty) != selWaluta)
            {
                frmSettings.SetSettingValue(this, "WybranaWaluta", selWaluta);
            }
            if (Convert.ToInt32(cbPokaz.Tag) != cbPokaz.SelectedIndex)
            {
                frmSettings.SetSettingValue("Pokaz", cbPokaz.SelectedIndex.ToString());
            }
            frmSettings.SaveSettings(this);
        }

        #region Klawiatura
        /// <summary>
        /// A key combination found in the accelerator table runs its action and is marked handled.
        /// Any other key is left unhandled for normal processing.
        /// </summary>
        private void F_RejestrVATkp_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey accKey;
            accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit();
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Print:
                        PrintIt(PrintOpt.RejZak);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion

        // buttons

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit();
        }

        /// <summary>
        /// Switching to the full add mode writes 0 to the user setting only when the mode actually
        /// changes, then opens the add dialog.
        /// </summary>
        private void btnAdd_DoPozycjiDziennika_Click(object sender, EventArgs e)
        {
            if (simpleForm)
            {
                frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.UserName, "RejestrVAT", "UproszczoneOkno", CommonInfo.ConnectionString, 0);
            }

            btnAdd_DoPozycjiDziennika.Checked = true;
            btnAdd_DodajIZalozDziennik.Checked = false;
            simpleForm = false;
            AddEdit();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        /// <summary>
        /// Switching to the simplified add mode writes 1 only when the mode actually changes, then
        /// opens the add dialog.
        /// </summary>
        private void btnAdd_DodajIZalozDziennik_Click(object sender, EventArgs e)
        {
            if (!simpleForm)
            {
                frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.UserName, "RejestrVAT", "UproszczoneOkno", CommonInfo.ConnectionString, 1);
            }
            btnAdd_DoPozycjiDziennika.Checked = false;
            btnAdd_DodajIZalozDziennik.Checked = true;
            simpleForm = true;
            AddEdit();
        }
    }
}
