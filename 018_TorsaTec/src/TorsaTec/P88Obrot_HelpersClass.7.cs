using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using lanroVio;
using GalvaRa;
using P88XMLDokumenty;

namespace TorsaTec;

internal static partial class P88Obrot_HelpersClass
{
    /// <summary>
    /// This prints a sales document as a receipt, or as an invoice when printAsInvoice is true. On
    /// success it stores the fiscal date and receipt number. It returns false when the print is not
    /// started or the user aborts it.
    /// </summary>
    public static bool CreateFiscalBill(
      bool printAsInvoice,
      int IDDokSprz,
      string NIP = "",
      decimal cash = decimal.Zero,
      decimal creditcard = decimal.Zero,
      decimal otherMethod = decimal.Zero,
      decimal rest = decimal.Zero,
      string nrRej = "")
    {
        F_ProgressForm formInfo = new();
        formInfo.TopMost = false;
        formInfo.HideProgressBar = true;
        formInfo.Show();
        formInfo.InfoMsg = "Nawiązywanie połączenia z drukarką";
        FiscalLib.DLEStatusStruct dleStatusStruct = new();
        FiscalLib.ENQStatusStruct enqStatusStruct = new();
        new FormSettingStore("Config");
        string fiscalVatValues = FiscalParams.FiscalVATValues;
        // An empty or separator-only VAT list means the printer was never set up. AssignLetter4VAT
        // depends on this list, so nothing is sent to the printer.
        if (fiscalVatValues.Replace("|", "") == string.Empty)
        {
            MessageBox.Show("Nie zaincjowano drukarki w parametrach, lista stawek VAT pusta");
            formInfo.Close();
            return false;
        }
        // The list is split into VATValues, which AssignLetter4VAT reads by slot index, so the
        // order of the rates decides the letters.
        P88Obrot_HelpersClass.VATValues = fiscalVatValues.Split('|');
        using FiscalLib fiscalLib = new(FiscalParams.FiscalPrinterPort, FiscalParams.FiscalProtocol, FiscalParams.FiscalCodePage);
        fiscalLib.DelayTime = FiscalParams.DelayFiscComm;
        fiscalLib.CreateLog = FiscalParams.EnableLog;
        DataTable headerTable = new DataTable();
        formInfo.InfoMsg = "Otwarcie nagłówka dokumentu";
        bool isFma = false;
        string docNumber = string.Empty;
        if (printAsInvoice)
        {
            // Invoices need the full header view for the buyer name, address, NIP, due date and
            // payment method. Receipts need only the type and the number.
            headerTable = CommonInfo.OpenSQLDataTable($"exec sp_DokSprz_Widok {IDDokSprz}");
            if (headerTable.Rows.Count > 0)
            {
                docNumber = headerTable.Rows[0]["NrDokum"] as string ?? string.Empty;
                // The FMA type switches every line to the configured M letter in AssignLetter4VAT.
                isFma = (headerTable.Rows[0]["Typ"] as string ?? string.Empty) == "FMA";
            }
        }
        else
        {
            headerTable = CommonInfo.OpenSQLDataTable($"SELECT Typ, NrDokum FROM tblDokSprz WHERE ID={IDDokSprz}");
            if (headerTable.Rows.Count > 0)
            {
                docNumber = headerTable.Rows[0]["NrDokum"] as string ?? string.Empty;
                isFma = (headerTable.Rows[0]["Typ"] as string ?? string.Empty) == "FMA";
            }
        }
        formInfo.InfoMsg = "Otwarcie szczegółów dokumentu";
        DataTable itemsTable = CommonInfo.OpenSQLDataTable($"exec sp_DokSprzSzcz_Widok {IDDokSprz}, 1");
        bool fiscalized = false;
        // The printer port is checked only after both tables are loaded. Each early return closes
        // the progress form itself, because the finally block has not been entered yet.
        if (!fiscalLib.ComPortOpened)
        {
            MessageBox.Show("Wystąpił problem z komunikacją z drukarką na porcie: " + FiscalParams.FiscalPrinterPort, "Uwaga");
            formInfo.Close();
            return false;
        }
        dleStatusStruct = fiscalLib.SendDLE();
        if (!dleStatusStruct.ONL)
        {
            MessageBox.Show("Drukarka nie jest w trybie on-line, ustaw trub on-line i spróbuj ponownie", "Uwaga");
            formInfo.Close();
            return false;
        }
        if (dleStatusStruct.PE && !FiscalParams.IgnorePEError)
        {
            MessageBox.Show("Drukarka zgłosiła bład papieru, sprawdź i spróbuj ponownie", "Uwaga");
            formInfo.Close();
            return false;
        }
        enqStatusStruct = fiscalLib.SendENQ();
        // A receipt left open on the printer blocks a new one. Cancelling it still returns false,
        // so the user has to start the print again.
        if (enqStatusStruct.PAR)
        {
            if (MessageBox.Show("Drukarka nie zakończyła ostatniej transakcji, anulować ostatnią transakcję", "Uwaga", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The receipt is closed with zero amounts to cancel the open transaction.
                fiscalLib.ParagonEndSimple(0, 0, decimal.Zero, decimal.Zero);
                MessageBox.Show("Jeżeli paragon się anulował, uruchom ponownie procedurę fiskalizacji", "Informacja");
            }
            formInfo.Close();
            return false;
        }
        try
        {
            fiscalLib.SendDeviceInfo();
            formInfo.InfoMsg = "Przetwarzam " + docNumber;
            int lineNo = 1;
            decimal total = decimal.Zero;
            dleStatusStruct = fiscalLib.SendDLE();
            // The progress form is hidden while status prompts may appear and is shown again
            // afterwards.
            formInfo.Hide();
            short retryCount = 0;
            // The loop waits until the printer is online, has no error, and has paper, unless
            // paper errors are ignored. The first six failed polls are silent. After that, the
            // user is asked whether to abort, and the counter restarts.
            while (dleStatusStruct.PE && !FiscalParams.IgnorePEError || !dleStatusStruct.ONL || dleStatusStruct.ERR)
            {
                if (retryCount > 5)
                {
                    if (dleStatusStruct.PE && !FiscalParams.IgnorePEError)
                        MessageBox.Show("Brak papieru w drukarce, dołóż papier i naciśnij OK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Declining to abort here falls through to the ERR check. The counter is reset
                    // only when neither prompt returns.
                    if (!dleStatusStruct.ONL && MessageBox.Show("Drukarka nie jest w trybie ON-LINE, sprawdź drukarkę. Jeżeli chcesz przerwać drukowanie naciśnij TAK, czy przerwać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                        return false;
                    else if (dleStatusStruct.ERR && MessageBox.Show($"{fiscalLib.ErrorMessage}{Environment.NewLine}Czy przerwać (TaK?)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                        return false;
                    else
                        retryCount = 0;
                }
                else
                    ++retryCount;
                dleStatusStruct = fiscalLib.SendDLE();
            }
            formInfo.Show();
            string[] buyerLines = new string[8];
            if (printAsInvoice)
            {
                int lineCount = 0;
                if (FiscalParams.FiscalProtocol == FiscalLib.FiscalProtocol.NovitusOnline)
                {
                    buyerLines[lineCount++] = (headerTable.Rows[0]["Platnik_Nazwa"] as string ?? string.Empty).Replace("\r", string.Empty);
                }
                else
                {
                    string[] nameLines = (headerTable.Rows[0]["Platnik_Nazwa"] as string ?? string.Empty).Split(new string[3]
                    {
            "\r\n",
            "\r",
            "\n"
                    }, StringSplitOptions.RemoveEmptyEntries);
                    for (int index = 0; index < nameLines.Length; ++index)
                    {
                        do
                        {
                            if (nameLines[index].Length > 44)
                            {
                                // The name line is cut at the last space inside its first 44
                                // characters, and that space stays at the end of the printed
                                // piece. For example, a 60-character name with a space at index 30
                                // prints 31 characters, and the remaining 29 go through the loop
                                // again.
                                int splitPos = nameLines[index].Substring(0, 44).LastIndexOf(' ');
                                if (splitPos == 0)
                                    splitPos = 43;
                                buyerLines[lineCount] = nameLines[index].Substring(0, splitPos + 1);
                                nameLines[index] = nameLines[index].Substring(splitPos + 1);
                            }
                            else
                                buyerLines[lineCount] = nameLines[index];
                            ++lineCount;
                        }
                        while (nameLines[index].Length > 44 && lineCount < 6);
                    }
                }
                string streetText = headerTable.Rows[0]["Platnik_Ulica"] as string ?? string.Empty;
                buyerLines[lineCount++] = ExtensionMethods.Left(streetText, 44);
                string cityText = (headerTable.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty) + " " + (headerTable.Rows[0]["Platnik_Miasto"] as string ?? string.Empty);
                // lineCount is not advanced here, so it points at the city line. The registration
                // line goes into the next slot, and the resize keeps lineCount + 1 entries.
                buyerLines[lineCount] = ExtensionMethods.Left(cityText, 44);
                if (lineCount < 8 && nrRej != string.Empty)
                {
                    ++lineCount;
                    buyerLines[lineCount] = "Nr rej: " + nrRej;
                }
                // The array is trimmed so the printer receives only the filled lines. For example,
                // two name lines, a street and a city give lineCount 3 and a length of 4.
                if (lineCount < 8)
                    Array.Resize<string>(ref buyerLines, lineCount + 1);
                // Block mode announces the item count up front and is used only below 80 items.
                // Otherwise zero is passed, and the printer status is checked before every line.
                if (itemsTable.Rows.Count < 80 && FiscalParams.UseBlockMode)
                {
                    // These casts throw if NrDokum, TerminZaplaty or SposobZaplaty is null. The
                    // finally block still closes the form.
                    fiscalLib.InvoiceStart(itemsTable.Rows.Count, headerTable.Rows[0]["Platnik_NIP"] as string ?? "-", buyerLines, true, false, (string)headerTable.Rows[0]["NrDokum"], ((DateTime)headerTable.Rows[0]["TerminZaplaty"]).ToString("dd-MM-yyyy"), (string)headerTable.Rows[0]["SposobZaplaty"], string.Empty, string.Empty, (string)headerTable.Rows[0]["NrDokum"]);
                }
                else
                {
                    fiscalLib.InvoiceStart(0, headerTable.Rows[0]["Platnik_NIP"] as string ?? "-", buyerLines, true, false, (string)headerTable.Rows[0]["NrDokum"], ((DateTime)headerTable.Rows[0]["TerminZaplaty"]).ToString("dd-MM-yyyy"), (string)headerTable.Rows[0]["SposobZaplaty"], string.Empty, string.Empty, (string)headerTable.Rows[0]["NrDokum"]);
                }
            }
            else if (itemsTable.Rows.Count < 80 && FiscalParams.UseBlockMode)
            {
                fiscalLib.ParagonStart(itemsTable.Rows.Count, FiscalLib.BuyerIDType.NIP, NIP, docNumber);
            }
            else
            {
                fiscalLib.ParagonStart(0, FiscalLib.BuyerIDType.NIP, NIP, docNumber);
            }
            foreach (DataRow row in itemsTable.Rows)
            {
                // Without block mode, the printer status is polled before each line.
                if (itemsTable.Rows.Count >= 80 || !FiscalParams.UseBlockMode)
                {
                    dleStatusStruct = fiscalLib.SendDLE();
                    formInfo.Hide();
                    retryCount = 0;
                    while (dleStatusStruct.PE && !FiscalParams.IgnorePEError || !dleStatusStruct.ONL || dleStatusStruct.ERR)
                    {
                        if (retryCount > 5)
                        {
                            if (dleStatusStruct.PE && !FiscalParams.IgnorePEError)
                                MessageBox.Show("Brak papieru w drukarce, dołóż papier i naciśnij OK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            if (!dleStatusStruct.ONL && MessageBox.Show("Drukarka nie jest w trybie ON-LINE, sprawdź drukarkę. Jeżeli chcesz przerwać drukowanie naciśnij TAK, czy przerwać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                                return false;
                            else if (dleStatusStruct.ERR && MessageBox.Show($"{fiscalLib.ErrorMessage}{Environment.NewLine}Czy przerwać (TaK?)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                                return false;
                            else
                                retryCount = 0;
                        }
                        else
                            ++retryCount;
                        dleStatusStruct = fiscalLib.SendDLE();
                    }
                    formInfo.Show();
                }
                formInfo.StepMsg = "Pozycja nr " + Convert.ToInt32(row["Lp"]).ToString();
                // Quantity is formatted with the item's own precision, for example 2.5 with
                // Precyzja 3 gives "2.500". Price and value are sent as absolute values, so
                // correction lines print positive.
                fiscalLib.ParagonLine(lineNo, row["Nazwa"] as string ?? string.Empty, Convert.ToDecimal(row["Ilosc"]).ToString(string.Format("N{0}", Convert.ToInt16(row["Precyzja"])), CultureInfo.InvariantCulture), AssignLetter4VAT(row["VAT"] as string ?? string.Empty, isFma), Math.Abs((decimal)row["CenaReal"]), Math.Abs((decimal)row["WartoscZVAT"]));
                lineNo++;
                // The total is the sum of the absolute gross values and must match what the
                // printer summed for the closing command.
                total += Math.Abs((decimal)row["WartoscZVAT"]);
            }
            if (itemsTable.Rows.Count >= 80 || !FiscalParams.UseBlockMode)
            {
                dleStatusStruct = fiscalLib.SendDLE();
                formInfo.Hide();
                retryCount = 0;
                while (dleStatusStruct.PE && !FiscalParams.IgnorePEError || !dleStatusStruct.ONL || dleStatusStruct.ERR)
                {
                    if (retryCount > 5)
                    {
                        if (dleStatusStruct.PE && !FiscalParams.IgnorePEError)
                            MessageBox.Show("Brak papieru w drukarce, dołóż papier i naciśnij OK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (!dleStatusStruct.ONL && MessageBox.Show("Drukarka nie jest w trybie ON-LINE, sprawdź drukarkę. Jeżeli chcesz przerwać drukowanie naciśnij TAK, czy przerwać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                            return false;
                        else if (dleStatusStruct.ERR && MessageBox.Show($"{fiscalLib.ErrorMessage}{Environment.NewLine}Czy przerwać (TaK?)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                            return false;
                        else
                            retryCount = 0;
                    }
                    else
                        ++retryCount;
                    dleStatusStruct = fiscalLib.SendDLE();
                }
                formInfo.Show();
            }
            // For invoices, only the cash amount is passed with the total. For receipts, the
            // payment-type ending is used only when at least one payment amount is non-zero.
            if (printAsInvoice)
                fiscalLib.IvoiceEnd(1, false, string.Empty, CommonInfo.UserName, cash, total, "", "", "");
            else if (cash != decimal.Zero || creditcard != decimal.Zero || otherMethod != decimal.Zero)
                fiscalLib.ParagonEndWithPaymentType(FiscalLib.DiscountType.NONE, decimal.Zero, cash, creditcard, otherMethod, decimal.Zero, total, "KARTA", "INNE", string.Empty, docNumber, string.Empty, string.Empty);
            else
                fiscalLib.ParagonEndSimple(1, 0, decimal.Zero, total);
            if (FiscalParams.OpenDrawer)
                fiscalLib.OpenDrawer();
            // A printer error after closing is only shown. Execution continues to the status and
            // completion checks.
            if (fiscalLib.ErrorCode != 0)
            {
                MessageBox.Show(fiscalLib.ErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            dleStatusStruct = fiscalLib.SendDLE();
            formInfo.Hide();
            retryCount = 0;
            while (dleStatusStruct.PE && !FiscalParams.IgnorePEError || !dleStatusStruct.ONL || dleStatusStruct.ERR)
            {
                if (retryCount > 5)
                {
                    if (dleStatusStruct.PE && !FiscalParams.IgnorePEError)
                        MessageBox.Show("Brak papieru w drukarce, dołóż papier i naciśnij OK", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    if (!dleStatusStruct.ONL && MessageBox.Show("Drukarka nie jest w trybie ON-LINE, sprawdź drukarkę. Jeżeli chcesz przerwać drukowanie naciśnij TAK, czy przerwać", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                        return false;
                    else if (dleStatusStruct.ERR && MessageBox.Show($"{fiscalLib.ErrorMessage}{Environment.NewLine}Czy przerwać (TaK?)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                        return false;
                    else
                        retryCount = 0;
                }
                else
                {
                    // Unlike the earlier waits, this one pauses 25 ms between polls, because the
                    // printer may still be finishing the receipt.
                    Thread.Sleep(25);
                    ++retryCount;
                }
                dleStatusStruct = fiscalLib.SendDLE();
            }
            enqStatusStruct = fiscalLib.SendENQ();
            bool useTrfFlag = false;
            // Printers reporting a software version strictly between 39 and 40 signal completion
            // through the TRF flag. All others signal it through CMD.
            if (fiscalLib.SoftNumVersion > 39.0 && fiscalLib.SoftNumVersion < 40.0)
                useTrfFlag = true;
            retryCount = 0;
            // The receipt number is read and stored only after the printer reports the transaction
            // finished. Reading it earlier could return the previous receipt's number.
            while (useTrfFlag ? !enqStatusStruct.TRF : !enqStatusStruct.CMD)
            {
                if (retryCount > 15)
                {
                    // Answering Yes returns false without writing DataFisk or NrWydrFisk, even
                    // though the receipt may already be printed.
                    if (MessageBox.Show("Drukarka nie zakończyła jeszcze prawidłowo ostatniej operacji, czy przerwać (Tak - nie ustawi statusu fiskalizacji paragonu)", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        return false;
                    retryCount = 0;
                }
                else
                    ++retryCount;
                // Completion is polled every 200 ms. The user is asked after sixteen unsuccessful
                // polls, which is about 3.2 seconds.
                Thread.Sleep(200);
                enqStatusStruct = fiscalLib.SendENQ();
            }
            formInfo.Show();
            // This waits the configured communication delay before asking for the last receipt
            // number.
            Thread.Sleep(FiscalParams.DelayFiscComm);
            string lastParNo = fiscalLib.GetLastParNo();
            // The document is marked fiscalized only after the whole print and the completion wait
            // have succeeded. Any early return leaves the record unchanged.
            CommonInfo.ExecuteNonQuerySQL($"update tblDokSprz SET DataFisk='{DateTime.Now:yyyyMMdd}', NrWydrFisk={lastParNo} WHERE ID={IDDokSprz}");
            fiscalized = true;
        }
        finally
        {
            // The progress form is closed on every path out of the try block, including the early
            // returns inside the wait loops.
            formInfo.Close();
        }
        return fiscalized;
    }

    /// <summary>
    /// This builds the export model of a warehouse document with its items. It returns null when
    /// the header or the item list is empty.
    /// </summary>
    public static Dokument P88XML_DogMag2XML(int IDDok)
    {
        Dokument dokument = new Dokument();
        List<PozycjaDokumentu> pozycjaDokumentuList = new List<PozycjaDokumentu>();
        DataTable headerTable = CommonInfo.OpenSQLDataTable($"exec sp_DokMag_Widok {IDDok}");
        DataTable itemsTable = CommonInfo.OpenSQLDataTable($"exec sp_DokMagSzcz_Widok {IDDok}");
        if (headerTable.Rows.Count > 0 && itemsTable.Rows.Count > 0)
        {
            P88XMLNabywca p88XmlNabywca = new P88XMLNabywca()
            {
                ID = Convert.ToInt32(headerTable.Rows[0]["IDOdbiorcy"]),
                Nazwa = (string)headerTable.Rows[0]["Nazwa_Firmy"],
                Ulica = headerTable.Rows[0]["Ulica"] as string ?? string.Empty,
                KodPocztowy = headerTable.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty,
                Miasto = headerTable.Rows[0]["Miasto"] as string ?? string.Empty,
                Kraj = headerTable.Rows[0]["IDKraju"] as string ?? string.Empty,
                NIP = headerTable.Rows[0]["NIP"] as string ?? string.Empty,
                PESEL = headerTable.Rows[0]["PESEL"] as string ?? string.Empty
            };
            // The customer UID must be a valid GUID string. A missing value becomes an empty
            // string, which the Guid constructor rejects.
            p88XmlNabywca.UID = new Guid?(new Guid(CommonInfo.ReturnSingleValueFromSQL($"select UID FROM tblKlienci WHERE IDODbiorcy={p88XmlNabywca.ID}") as string ?? string.Empty));
            // An identity document is attached only when its number is non-empty.
            if ((headerTable.Rows[0]["DokToz_nr"] as string ?? string.Empty) != string.Empty)
            {
                p88XmlNabywca.DowodTozsamosci = new P88XMLDowodTozsam()
                {
                    Typ = headerTable.Rows[0]["DokToz_Nazwa"] as string ?? string.Empty,
                    Numer = headerTable.Rows[0]["DokToz_nr"] as string ?? string.Empty,
                    Wydajacy = headerTable.Rows[0]["DokToz_WydanyPrzez"] as string ?? string.Empty
                };
                if (headerTable.Rows[0]["DokToz_datawydania"] != DBNull.Value)
                    p88XmlNabywca.DowodTozsamosci.DataWydania = new DateTime?(Convert.ToDateTime(headerTable.Rows[0]["DokToz_datawydania"]));
            }
            dokument.NrMag = Convert.ToInt16(headerTable.Rows[0]["Nr_Mag"]);
            dokument.KodDok = Convert.ToInt16(headerTable.Rows[0]["KodDok"]);
            dokument.NrDokumentu = (string)headerTable.Rows[0]["NrDokum"];
            dokument.DataWystawienia = (DateTime)headerTable.Rows[0]["DataWystawienia"];
            dokument.Detal = Convert.ToByte(headerTable.Rows[0]["Detal"]);
            dokument.Rodzaj = Convert.ToByte(headerTable.Rows[0]["KodDok_Rodzaj"]);
            dokument.Waluta = headerTable.Rows[0]["IDWaluty"] as string ?? string.Empty;
            if (headerTable.Rows[0]["Kurs"] != DBNull.Value)
                dokument.Kurs = Convert.ToDecimal(headerTable.Rows[0]["Kurs"]);
            if (headerTable.Rows[0]["Przelicznik"] != DBNull.Value)
                dokument.Przelicznik = Convert.ToDecimal(headerTable.Rows[0]["Przelicznik"]);
            if (headerTable.Rows[0]["NrTabeli"] != DBNull.Value)
                dokument.NrTabeli = Convert.ToString(headerTable.Rows[0]["NrTabeli"]);
            if (headerTable.Rows[0]["DataTabeli"] != DBNull.Value)
                dokument.DataTabeli = new DateTime?((DateTime)headerTable.Rows[0]["DataTabeli"]);
            dokument.KodRodzajuTransportu = headerTable.Rows[0]["KodRodzajuTransportu"] as string ?? string.Empty;
            dokument.KodTransakcjiWewn = headerTable.Rows[0]["KodTransakcjiWewn"] as string ?? string.Empty;
            dokument.KodWarunkowDostawy = headerTable.Rows[0]["KodWarunkowDostaw"] as string ?? string.Empty;
            dokument.Klient = p88XmlNabywca;
            if (headerTable.Rows[0]["OE"] != DBNull.Value)
                dokument.ObiektEwid = new P88XMLObiektEwid()
                {
                    OE = headerTable.Rows[0]["OE"] as string ?? string.Empty,
                    Nazwa = headerTable.Rows[0]["OE_Nazwa"] as string ?? string.Empty
                };
            // Purchase invoice data is attached when either the invoice number or the WZ number is
            // present.
            if ((headerTable.Rows[0]["NrFaktury"] as string ?? string.Empty) != string.Empty || (headerTable.Rows[0]["NrWz"] as string ?? string.Empty) != string.Empty)
            {
                P88XMLFakturaZakupu p88XmlFakturaZakupu = new P88XMLFakturaZakupu()
                {
                    NrFaktury = headerTable.Rows[0]["NrFaktury"] as string ?? string.Empty,
                    NrKSeF = headerTable.Rows[0]["NrKSeF"] as string ?? string.Empty,
                    OznKSeF = Convert.ToByte(headerTable.Rows[0]["OznKSeF"]),
                    NrWz = headerTable.Rows[0]["NrWz"] as string ?? string.Empty,
                    SposobZaplaty = headerTable.Rows[0]["SposobZaplaty"] as string ?? string.Empty
                };
                if (headerTable.Rows[0]["DataFaktury"] != DBNull.Value)
                    p88XmlFakturaZakupu.Data = (DateTime)headerTable.Rows[0]["DataFaktury"];
                if (headerTable.Rows[0]["TerminZaplaty"] != DBNull.Value)
                    p88XmlFakturaZakupu.TerminZaplaty = new DateTime?((DateTime)headerTable.Rows[0]["TerminZaplaty"]);
                dokument.FakturaZakupu = p88XmlFakturaZakupu;
            }
            decimal totalValue = 0.0M;
            decimal totalEwidValue = 0.0M;
            for (int index = 0; index < itemsTable.Rows.Count; ++index)
            {
                PozycjaDokumentu pozycjaDokumentu = new PozycjaDokumentu();
                // The direct cast requires WK to be returned as smallint.
                pozycjaDokumentu.WK = (short)itemsTable.Rows[index]["WK"];
                pozycjaDokumentu.Indeks = (string)itemsTable.Rows[index]["Indeks"];
                pozycjaDokumentu.KodCN = itemsTable.Rows[index]["KodPCN"] as string ?? string.Empty;
                pozycjaDokumentu.Nazwa = (string)itemsTable.Rows[index]["Nazwa"];
                if (itemsTable.Rows[index]["OpisPoz"] != DBNull.Value)
                    pozycjaDokumentu.OpisPoz = (string)itemsTable.Rows[index]["OpisPoz"];
                pozycjaDokumentu.NazwaAsortymentu = itemsTable.Rows[index]["Asortyment_Nazwa"] as string ?? string.Empty;
                pozycjaDokumentu.JM = (string)itemsTable.Rows[index]["JM"];
                if (itemsTable.Rows[index]["IloscKG"] != DBNull.Value)
                    pozycjaDokumentu.IloscKG = (Decimal)itemsTable.Rows[index]["IloscKG"];
                pozycjaDokumentu.Ilosc = (Decimal)itemsTable.Rows[index]["Ilosc"];
                pozycjaDokumentu.CenaDok = (Decimal)itemsTable.Rows[index]["CenaDok"];
                pozycjaDokumentu.Upust = (Decimal)itemsTable.Rows[index]["Upust"];
                pozycjaDokumentu.CenaEwid = (Decimal)itemsTable.Rows[index]["CenaEwid"];
                pozycjaDokumentu.VAT = (string)itemsTable.Rows[index]["VAT"];
                pozycjaDokumentu.WartoscDok = (Decimal)itemsTable.Rows[index]["Wartosc"];
                pozycjaDokumentu.WartoscDokZVAT = (Decimal)itemsTable.Rows[index]["WartoscZVAT"];
                pozycjaDokumentu.WartoscEwid = (Decimal)itemsTable.Rows[index]["WartoscEwid"];
                pozycjaDokumentu.NumerZlecenia = itemsTable.Rows[index]["NrZlecenia"] as string ?? string.Empty;
                pozycjaDokumentu.NrPartii = itemsTable.Rows[index]["NrPartii"] as string ?? string.Empty;
                if (itemsTable.Rows[index]["TerminPrzydDoSpoz"] != DBNull.Value)
                    pozycjaDokumentu.TerminPrzydDoSpoz = new DateTime?((DateTime)itemsTable.Rows[index]["TerminPrzydDoSpoz"]);
                pozycjaDokumentu.IDKrajuPochTow = itemsTable.Rows[index]["IDKrajuPochTowaru"] as string ?? string.Empty;
                // The document totals are the sums of the net item values and the stock-record
                // item values, with no rounding.
                totalValue += pozycjaDokumentu.WartoscDok;
                totalEwidValue += pozycjaDokumentu.WartoscEwid;
                pozycjaDokumentuList.Add(pozycjaDokumentu);
            }
            dokument.WartoscDokumentu = totalValue;
            dokument.WartoscDokumentuEwid = totalEwidValue;
            dokument.PozycjeDokumentu = pozycjaDokumentuList;
        }
        else
            dokument = null;
        return dokument;
    }

    public static string GetCustomerParamText(int IDKlienta, string grupa, string par, string defValue)
    {
        // A missing row or a NULL value yields defValue. Text values are quoted through SqlText.
        return CommonInfo.ReturnSingleValueFromSQL($"select Wartosc from tblKlienciParam where IDOdbiorcy = {IDKlienta} and Grupa= '{SqlText(grupa)}' AND NazwaPar = '{SqlText(par)}'") as string ?? defValue;
    }

    public static int GetCustomerParamInt(int IDKlienta, string grupa, string par, int defValue)
    {
        // The default is passed as text. A stored value that does not parse as an int gives 0, not
        // defValue.
        return P88Obrot_HelpersClass.GetCustomerParamText(IDKlienta, grupa, par, defValue.ToString()).ParseOrDefault<int>(0);
    }

    public static void SetCustomerParamText(int IDKlienta, string grupa, string par, string value)
    {
        // Updates the row for the customer, group and name if it exists, otherwise inserts it. The
        // update time and the user login are recorded either way.
        CommonInfo.ExecuteNonQuerySQL(string.Format("if EXISTS (select * from tblKlienciParam where IDOdbiorcy = {0} and Grupa= '{1}' AND NazwaPar = '{2}') UPDATE tblKlienciParam SET Wartosc='{3}', Aktualizacja=GETDATE(), Uzytkownik='{4}' where IDOdbiorcy = {0} and Grupa= '{1}' AND NazwaPar = '{2}'ELSE INSERT INTO tblKlienciParam (IDOdbiorcy, Grupa, NazwaPar, Wartosc, Aktualizacja, Uzytkownik) VALUES ({0}, '{1}', '{2}', '{3}', GETDATE(), '{4}')", IDKlienta, SqlText(grupa), SqlText(par), SqlText(value), SqlText(CommonInfo.LoginName)));
    }

    public static void SetCustomerParamInt(int IDKlienta, string grupa, string par, int value)
    {
        P88Obrot_HelpersClass.SetCustomerParamText(IDKlienta, grupa, par, value.ToString());
    }

    private static string SqlText(string value)
    {
        // Null becomes an empty string, and single quotes are doubled so the value stays inside
        // the SQL literal.
        return (value ?? string.Empty).Replace("'", "''");
    }

    /// <summary>
    /// This maps a VAT rate to a printer letter A–F by its slot in VATValues. Unmatched rates fall
    /// back to A.
    /// </summary>
    private static string AssignLetter4VAT(string VATValue, bool FWM = false)
    {
        string letter = "A";
        string npLetter = "NP";
        // npLetter is a constant, so NP always maps to "NP".
        if (VATValue.ToUpper() == "NP" && npLetter != string.Empty)
        {
            letter = npLetter;
        }
        else
        {
            // When the FWM flag is set and the M letter is configured, it overrides every rate
            // except NP.
            if (FWM && FiscalParams.FiscalVATMLetter != string.Empty)
                return FiscalParams.FiscalVATMLetter;
            decimal rate;
            // A failed parse leaves the rate at 0, so an unreadable rate matches a 0 slot if one
            // exists.
            decimal.TryParse(VATValue.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out rate);
            if (VATValue.ToUpper().Equals("ZW"))
            {
                // Only the first six slots are checked. The list must have at least six entries,
                // or an index error is thrown.
                for (int index = 0; index < 6; ++index)
                {
                    if (P88Obrot_HelpersClass.VATValues[index].ToUpper().Equals("ZW"))
                    {
                        // The slot index becomes a letter, for example index 2 gives 'C'.
                        letter = ((char)(65 + index)).ToString();
                        break;
                    }
                }
            }
            else
            {
                for (int index = 0; index < 6; ++index)
                {
                    // N/A slots are skipped. Every other slot must parse as a decimal, or Parse
                    // throws.
                    if (!(P88Obrot_HelpersClass.VATValues[index] == "N/A"))
                    {
                        if (decimal.Parse(P88Obrot_HelpersClass.VATValues[index].Replace(',', '.'), CultureInfo.InvariantCulture) == rate)
                        {
                            letter = ((char)(65 + index)).ToString();
                            break;
                        }
                    }
                }
            }
        }
        return letter;
    }

    public struct ErrInfo(
      int errNo,
      string errMsg,
      object objectId = null,
      string fullFileName = "")
    {
        public int ErrNo = errNo;
        public string ErrMsg = errMsg;
        public object ObjectID = objectId;
        public string FullFileName = fullFileName;
    }

    public enum TypSkladowych
    {
        Brak = 0,
        Kartoteka = 1,
        Faktura = 2,
    }

    public enum EDISupplierItemCodeMap
    {
        Indeks,
        Nazwa,
    }

    public enum EDIDescrItemCodeMap
    {
        Nazwa,
        Opis,
    }

    [Flags]
    public enum TypNazwyKlienta
    {
        Akronim = 0,
        Nazwa = 1,
        Ulica = 2,
        Miasto = 3,
    }
}
