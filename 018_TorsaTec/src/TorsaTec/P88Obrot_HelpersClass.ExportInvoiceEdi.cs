/*
 * Turns one sales document, identified by its ID, into an EDI invoice object graph and writes it
 * as an XML file into a chosen folder. The header, its lines and its per-VAT-rate totals come from
 * three stored procedures, and the seller comes from the warehouse row named by the header. Key
 * identifiers are checked first, then the header, parties, lines and summary are filled in that
 * order. A correction document adds previous and correction values at every level. The outcome
 * comes back as an ErrInfo; an ErrNo of 0 means no problem was recorded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using EDI;
using lanroVio;

using Microsoft.Data.SqlClient;

namespace TorsaTec;

internal static partial class P88Obrot_HelpersClass
{
    /// <summary>
    /// Checks that are fatal return at once, before any file is written. Warnings 7 (no advice
    /// number) and 10000 (no customer order number) are recorded and the export carries on, so a
    /// returned warning code can still come with a written file. A later fatal error overwrites
    /// such a warning. The three flags control the item-code lookup, dash stripping in tax IDs and
    /// the source of the despatch number.
    /// </summary>
    public static ErrInfo EDIExportInvoice(int ID, EDISupplierItemCodeMap supplierItemCodeMap, EDIDescrItemCodeMap descrItemCodeMap, bool indObceNaFa, bool pozwolBezNrZam, bool NIPBezKresek, bool nrAWIZO, string destFolder)
    {
        // Every one of these tables is read through row 0 for header data, or looped row by row
        // for lines and VAT totals.
        DataTable sprzedaz, sprzedazszcz, sprzedazvat, magazyn;
        // Shared scratch value for the decimal.TryParse calls that read VAT rates.
        decimal val;
        // ErrNo 0 with an empty message is the success state that the method returns when nothing
        // goes wrong.
        var err = new ErrInfo(0, string.Empty, null, "");

        sprzedaz = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprz_Widok {0}", ID), false);
        sprzedazszcz = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_Widok {0}", ID), false);
        sprzedazvat = CommonInfo.OpenSQLDataTable(string.Format("exec sp_DokSprzSzcz_VAT {0}", ID), false);

        // All three result sets must have rows; a document with no lines or no VAT totals cannot
        // be exported.
        if (sprzedaz.Rows.Count == 0 || sprzedazszcz.Rows.Count == 0 || sprzedazvat.Rows.Count == 0)
        {
            err.ErrNo = 1;
            err.ErrMsg = "Nie udało się otworzyć tabel dokumentów";
            return err;
        }

        // The unboxing cast to short works only if Nr_Mag comes back as a SQL smallint; any other
        // column type throws InvalidCastException.
        magazyn = CommonInfo.OpenSQLDataTable(string.Format("SELECT NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, ILN, NrBDO from tslMagazyn WHERE Nr_Mag={0}", (short)sprzedaz.Rows[0]["Nr_Mag"]), false);

        if (magazyn.Rows.Count == 0)
        {
            err.ErrNo = 2;
            err.ErrMsg = "Nie udało się otworzyć tabeli magazynu";
            return err;
        }

        // The "as string ?? string.Empty" pattern turns DBNull and non-string values into an empty
        // string, so a missing ILN and a blank ILN both fail this check.
        if ((magazyn.Rows[0]["ILN"] as string ?? string.Empty) == string.Empty)
        {
            err.ErrNo = 3;
            err.ErrMsg = "Brak symbolu ILN w magazynie";
            return err;
        }

        if ((sprzedaz.Rows[0]["Platnik_ILN"] as string ?? string.Empty) == string.Empty)
        {
            err.ErrNo = 4;
            err.ErrMsg = "Brak symbolu ILN płatnika";
            return err;
        }

        if ((sprzedaz.Rows[0]["Odbiorca_ILN"] as string ?? string.Empty) == string.Empty)
        {
            err.ErrNo = 5;
            err.ErrMsg = "Brak symbolu ILN odbiorcy";
            return err;
        }

        // When pozwolBezNrZam is false, a missing customer order number stops the export with
        // error 6. When it is true, the else branch records warning 10000 and the export
        // continues.
        if (!pozwolBezNrZam && (sprzedaz.Rows[0]["NrZamKlienta"] as string ?? string.Empty).Equals(string.Empty))
        {
            if ((sprzedaz.Rows[0]["NrZamKlienta"] as string ?? string.Empty).Equals(string.Empty))
            {
                err.ErrMsg = "Brak numeru zamówienia klienta - wpisz w zamówieniach";
                err.ErrNo = 6;
                return err;
            }
        }
        else
        {
            if ((sprzedaz.Rows[0]["NrZamKlienta"] as string ?? string.Empty).Equals(string.Empty))
            {
                err.ErrMsg = "Brak numeru zamówienia klienta";
                err.ErrNo = 10000;
            }
        }

        Order order = new Order();

        // The order date and the buyer order number are set only when DataZamowienia holds a
        // value. Without an order date, Order stays empty even if NrZamKlienta is filled.
        if (sprzedaz.Rows[0]["DataZamowienia"] != DBNull.Value)
        {
            order.BuyerOrderDate = (DateTime)sprzedaz.Rows[0]["DataZamowienia"];
            order.BuyerOrderNumber = sprzedaz.Rows[0]["NrZamKlienta"] as string ?? string.Empty;
        }

        var delivery = new Delivery();
        delivery.DeliveryLocationNumber = sprzedaz.Rows[0]["Odbiorca_ILN"] as string ?? string.Empty;
        // The direct cast requires DataDostawy to hold a date; on DBNull it throws, and the
        // exception reaches the caller instead of becoming an ErrInfo.
        delivery.DeliveryDate = (DateTime)sprzedaz.Rows[0]["DataDostawy"];


        // With nrAWIZO set, the despatch number is the payer's customer id followed by the advice
        // number from the stock document. For example, "K12" and an advice number of 345 give
        // "K12345".
        if (nrAWIZO)
        {
            var awizo = CommonInfo.ReturnSingleValueFromSQL(string.Format("select TOP 1 NrAwizo from tblDokMag where ID_DokSprz = {0}", ID));
            // A missing advice number sets warning 7 but does not stop the export, so
            // DespatchNumber stays unset.
            if (awizo == null)
            {
                err.ErrMsg = "Brak numeru awizo dla klienta";
                err.ErrNo = 7;
            }
            else
            {
                delivery.DespatchNumber = (sprzedaz.Rows[0]["Platnik_IDUKlienta"] as string ?? string.Empty) + Convert.ToInt64(awizo).ToString();
            }
        }
        else
        {
            // The list of stock documents is cut with Left(35). If that gives an empty string, the
            // invoice number NrDokum is used instead.
            delivery.DespatchNumber = (sprzedaz.Rows[0]["ListaWZ"] as string ?? string.Empty).Left(35);
            if (delivery.DespatchNumber == string.Empty)
            {
                delivery.DespatchNumber = sprzedaz.Rows[0]["NrDokum"] as string ?? string.Empty;
            }
        }

        if (sprzedaz.Rows.Count > 0)
        {
            try
            {
                // Takes the latest issue date among the stock documents tied to this sale. Any
                // failure of the query or the cast is swallowed, so DespatchDate keeps whatever
                // value it had before.
                delivery.DespatchDate = (DateTime)CommonInfo.ReturnSingleValueFromSQL(string.Format("select MAX(DataWystawienia) from tblDokMag where ID_DokSprz={0}", ID));
            }
            catch { }
        }

        delivery.Name = sprzedaz.Rows[0]["Odbiorca_Nazwa"] as string ?? string.Empty;
        delivery.StreetAndNumber = sprzedaz.Rows[0]["Odbiorca_Ulica"] as string ?? string.Empty;
        delivery.CityName = sprzedaz.Rows[0]["Odbiorca_Miasto"] as string ?? string.Empty;
        delivery.PostalCode = sprzedaz.Rows[0]["Odbiorca_KodPoczt"] as string ?? string.Empty;
        delivery.Country = sprzedaz.Rows[0]["Odbiorca_IDKraju"] as string ?? string.Empty;


        InvoiceHeader invoice_Header = new InvoiceHeader();
        invoice_Header.InvoiceNumber = sprzedaz.Rows[0]["NrDokum"] as string ?? string.Empty;
        invoice_Header.InvoiceDate = (DateTime)sprzedaz.Rows[0]["DataWystawienia"];
        invoice_Header.SalesDate = (DateTime)sprzedaz.Rows[0]["DataDostawy"];
        // The currency is always written as PLN, whatever the document holds.
        invoice_Header.InvoiceCurrency = "PLN";
        invoice_Header.InvoicePaymentDueDate = (DateTime)sprzedaz.Rows[0]["TerminZaplaty"];
        // The payment term is a whole number of days, with the fraction truncated. For example, an
        // invoice issued on day 1 and due on day 15 gives 14.
        invoice_Header.InvoicePaymentTerms = (int)((DateTime)sprzedaz.Rows[0]["TerminZaplaty"] - (DateTime)sprzedaz.Rows[0]["DataWystawienia"]).TotalDays;

        var Invoice_Reference = new Reference();

        // Correction documents get function code "C" and a reference to the corrected invoice; all
        // other documents get "O" and no Reference at all.
        if (Convert.ToBoolean(sprzedaz.Rows[0]["korekta"]))
        {
            invoice_Header.DocumentFunctionCode = "C";
            Invoice_Reference.InvoiceReferenceNumber = sprzedaz.Rows[0]["NrDokumKor"] as string ?? string.Empty;
            // The corrected invoice's date is optional; without it, only the reference number is
            // sent.
            if (sprzedaz.Rows[0]["DataWystawieniaKor"] != DBNull.Value)
            {
                Invoice_Reference.InvoiceReferenceDate = (DateTime)sprzedaz.Rows[0]["DataWystawieniaKor"];
            }
            invoice_Header.Reference = Invoice_Reference;
        }
        else
        {
            invoice_Header.DocumentFunctionCode = "O";
        }

        invoice_Header.Delivery = delivery;
        invoice_Header.Order = order;

        var buyer = new Buyer();
        // With NIPBezKresek set, everything that NIPDashesPattern matches is removed from the
        // payer's tax ID before it is sent.
        if (NIPBezKresek)
        {
            buyer.TaxID = NIPDashesPattern.Replace(sprzedaz.Rows[0]["Platnik_NIP"] as string ?? string.Empty, "");
        }
        else
        {
            buyer.TaxID = sprzedaz.Rows[0]["Platnik_NIP"] as string ?? string.Empty;
        }
        buyer.ILN = sprzedaz.Rows[0]["Platnik_ILN"] as string ?? string.Empty;
        buyer.Name = sprzedaz.Rows[0]["Platnik_Nazwa"] as string ?? string.Empty;
        buyer.StreetAndNumber = sprzedaz.Rows[0]["Platnik_Ulica"] as string ?? string.Empty;
        buyer.CityName = sprzedaz.Rows[0]["Platnik_Miasto"] as string ?? string.Empty;
        buyer.PostalCode = sprzedaz.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty;
        buyer.Country = (sprzedaz.Rows[0]["Platnik_IDKraju"] as string ?? string.Empty).Trim();


        // Buyer, payer and invoicee are all filled from the same Platnik columns, so the three
        // parties always carry identical data.
        var payer = new Payer();
        payer.TaxID = buyer.TaxID;
        payer.ILN = sprzedaz.Rows[0]["Platnik_ILN"] as string ?? string.Empty;
        payer.Name = sprzedaz.Rows[0]["Platnik_Nazwa"] as string ?? string.Empty;
        payer.StreetAndNumber = sprzedaz.Rows[0]["Platnik_Ulica"] as string ?? string.Empty;
        payer.CityName = sprzedaz.Rows[0]["Platnik_Miasto"] as string ?? string.Empty;
        payer.PostalCode = sprzedaz.Rows[0]["Platnik_KodPoczt"] as string ?? string.Empty;
        payer.Country = (sprzedaz.Rows[0]["Platnik_IDKraju"] as string ?? string.Empty).Trim();

        var invoicee = new Invoicee();
        invoicee.TaxID = payer.TaxID;
        invoicee.ILN = payer.ILN;
        invoicee.Name = payer.Name;
        invoicee.StreetAndNumber = payer.StreetAndNumber;
        invoicee.CityName = payer.CityName;
        invoicee.PostalCode = payer.PostalCode;
        invoicee.Country = payer.Country;

        var seller = new Seller();
        if (NIPBezKresek)
        {
            // Applies the same dash stripping to the seller's tax ID from the warehouse row, so
            // both parties are formatted alike.
            seller.TaxID = NIPDashesPattern.Replace(magazyn.Rows[0]["NIP"] as string ?? string.Empty, "");
        }
        else
        {
            seller.TaxID = magazyn.Rows[0]["NIP"] as string ?? string.Empty;
        }
        // Uses the receiver's activity code when that column holds a string, and falls back to the
        // payer's customer id otherwise.
        seller.CodeByBuyer = sprzedaz.Rows[0]["Odbiorca_ILN_ActivityCode"] as string ?? sprzedaz.Rows[0]["Platnik_IDUKlienta"] as string ?? string.Empty;
        // Spaces are removed from the bank account, so "12 3456 7890" becomes "1234567890".
        seller.AccountNumber = (sprzedaz.Rows[0]["Bank_Konto"] as string ?? string.Empty).Replace(" ", string.Empty);
        seller.ILN = magazyn.Rows[0]["ILN"] as string ?? string.Empty;
        seller.Name = magazyn.Rows[0]["NazwaFirmy"] as string ?? string.Empty;
        // Joins street and house number with one space, so "Polna" and "5" give "Polna 5". A
        // DBNull house number adds nothing after that space.
        seller.StreetAndNumber = (magazyn.Rows[0]["Ulica"] as string ?? string.Empty) + ' ' + magazyn.Rows[0]["NrDomu"];
        seller.CityName = magazyn.Rows[0]["Miasto"] as string ?? string.Empty;
        seller.PostalCode = magazyn.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty;
        seller.Country = (magazyn.Rows[0]["IDKraju"] as string ?? string.Empty).Trim();
        // The seller's BDO number is trimmed and sent even when empty.
        seller.UtilizationRegisterNumber = (magazyn.Rows[0]["NrBDO"] as string ?? string.Empty).Trim();

        var invoice_Parties = new InvoiceParties();
        invoice_Parties.Buyer = buyer;
        invoice_Parties.Payer = payer;
        invoice_Parties.Invoicee = invoicee;
        invoice_Parties.Seller = seller;

        // j counts the lines added. The loop can leave early only by returning, so after the loop
        // j equals the number of detail rows, and it becomes TotalLines.
        int j = 0;
        var invoiceLines = new InvoiceLines();
        var lineList = new List<Line>();

        for (int i = 0; i < sprzedazszcz.Rows.Count; i++)
        {
            var line = new Line();

            var lineItem = new LineItem();
            // Line numbers follow the row order of the detail result set, starting at 1.
            lineItem.LineNumber = i + 1;

            // When the sale is tied to an order, the order position of the line is found by
            // joining on WK and Indeks. A value that is not numeric leaves OrderLineNumber unset.
            if (sprzedaz.Rows[0]["NrZamowienia"] != DBNull.Value)
            {
                var pozZam = CommonInfo.ReturnSingleValueFromSQL(string.Format(
@"SELECT TOP 1 ZS.PozZam FROM tblZamowienia ZA
INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID
INNER JOIN tblDokSprzSzcz DS ON DS.WK=ZS.WK AND DS.Indeks=ZS.Indeks
WHERE DS.ID={0} AND ZA.Nr={1}", (int)sprzedazszcz.Rows[i]["ID"], (int)sprzedaz.Rows[0]["NrZamowienia"])) as string ?? string.Empty;

                if (pozZam != string.Empty)
                {
                    int pozZamInt;
                    if (int.TryParse(pozZam, out pozZamInt))
                    {
                        lineItem.OrderLineNumber = pozZamInt;
                    }
                }
            }

            lineItem.EAN = sprzedazszcz.Rows[i]["KodKreskowy"] as string ?? string.Empty;

            // Each line must have a barcode. One missing barcode aborts the whole export with
            // error 7 and the item index in the message.
            if (lineItem.EAN.Equals(string.Empty))
            {
                err.ErrNo = 7;
                err.ErrMsg = string.Format("Dla indeksu {0} brak kodu kreskowego", sprzedazszcz.Rows[i]["Indeks"] as string ?? string.Empty);
                return err;
            }
            var indeksObcy = "";
            // With indObceNaFa set, the line's own Indeks is treated as the buyer's code.
            // Otherwise the buyer's current code (Aktualny=1) is looked up by payer, WK and our
            // index. Single quotes are doubled so that an index containing one does not end the
            // SQL string literal.
            if (indObceNaFa)
            {
                indeksObcy = sprzedazszcz.Rows[i]["Indeks"] as string ?? string.Empty;
            }
            else
            {
                indeksObcy = CommonInfo.ReturnSingleValueFromSQL(string.Format("select ObcyIndeks from tslObceIndeksy WHERE Aktualny=1 AND IDOdbiorcy={0} AND WK={1} AND NaszIndeks='{2}'", Convert.ToInt32(sprzedaz.Rows[0]["IDPlatnika"]), Convert.ToInt16(sprzedazszcz.Rows[i]["WK"]), Convert.ToString(sprzedazszcz.Rows[i]["Indeks"]).Replace("'", "''"))) as string ?? string.Empty;
            }
            // BuyerItemCode is set only when a code was found.
            if (indeksObcy != string.Empty)
            {
                lineItem.BuyerItemCode = indeksObcy;
            }

            if (indObceNaFa)
            {

                // A reverse lookup maps the buyer's code back to our index. When nothing matches,
                // the line's Indeks is used as the supplier code.
                lineItem.SupplierItemCode = CommonInfo.ReturnSingleValueFromSQL(string.Format("select NaszIndeks from tslObceIndeksy WHERE IDOdbiorcy={0} AND WK={1} AND ObcyIndeks='{2}'", Convert.ToInt32(sprzedaz.Rows[0]["IDPlatnika"]), Convert.ToInt16(sprzedazszcz.Rows[i]["WK"]), Convert.ToString(sprzedazszcz.Rows[i]["Indeks"]).Replace("'", "''"))) as string ?? string.Empty;
                if (lineItem.SupplierItemCode == string.Empty)
                {
                    lineItem.SupplierItemCode = sprzedazszcz.Rows[i]["Indeks"] as string ?? string.Empty;
                }
            }
            else
            {
                // Without buyer codes on the invoice, the supplier item code is the item name or
                // the index, chosen by supplierItemCodeMap.
                if (supplierItemCodeMap == EDISupplierItemCodeMap.Nazwa)
                {
                    lineItem.SupplierItemCode = sprzedazszcz.Rows[i]["Nazwa"] as string ?? string.Empty;
                }
                else
                {
                    lineItem.SupplierItemCode = sprzedazszcz.Rows[i]["Indeks"] as string ?? string.Empty;
                }
            }

            if (descrItemCodeMap == EDIDescrItemCodeMap.Opis)
            {
                // With the Opis mapping, the description falls back to Nazwa when Opis is not a
                // string, for example DBNull.
                lineItem.ItemDescription = sprzedazszcz.Rows[i]["Opis"] as string ?? (sprzedazszcz.Rows[i]["Nazwa"] as string ?? string.Empty);
            }
            else
            {
                lineItem.ItemDescription = sprzedazszcz.Rows[i]["Nazwa"] as string ?? string.Empty;
            }

            lineItem.ItemType = "CU";
            // The unboxing cast requires Ilosc to be a decimal column; DBNull or another numeric
            // type throws.
            lineItem.InvoiceQuantity = (decimal)sprzedazszcz.Rows[i]["Ilosc"];
            lineItem.UnitOfMeasure = sprzedazszcz.Rows[i]["JednMN"] as string ?? string.Empty;
            // Each line must have an EDI unit of measure. If one is missing, the export stops with
            // error 8.
            if (lineItem.UnitOfMeasure.Equals(string.Empty))
            {
                err.ErrNo = 8;
                err.ErrMsg = string.Format("Dla indeksu {0} brak jednostki miary dla EDI", sprzedazszcz.Rows[i]["Indeks"] as string ?? string.Empty);
                return err;
            }

            // The && order matters: the DBNull test runs before the unboxing cast. A pack size of
            // 12 is written as "12.000", and a pack size of zero is left out.
            if (sprzedazszcz.Rows[i]["IloscWOpakZb"] != DBNull.Value && (decimal)sprzedazszcz.Rows[i]["IloscWOpakZb"] != 0)
            {
                lineItem.InvoiceUnitPacksize = ((decimal)sprzedazszcz.Rows[i]["IloscWOpakZb"]).ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
            }

            lineItem.InvoiceUnitNetPrice = (decimal)sprzedazszcz.Rows[i]["CenaReal"];

            // The rate text is upper-cased, so "zw" is compared as "ZW".
            var stawkaVAT = (sprzedazszcz.Rows[i]["VAT"] as string ?? string.Empty).ToUpper();

            // Only rates that are empty or not matched by CommonRegex.Letter are parsed. "23"
            // becomes "23.00", while a matched rate or an empty one leaves TaxRate unset.
            // decimal.TryParse here uses the current culture's number format.
            if (!CommonRegex.Letter.IsMatch(stawkaVAT) || stawkaVAT == string.Empty)
            {
                val = 0;
                if (decimal.TryParse(stawkaVAT, out val))
                {
                    lineItem.TaxRate = val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            // "ZW" gives tax category E; every other rate, including an empty one, gives S.
            lineItem.TaxCategoryCode = stawkaVAT.Equals("ZW") ? "E" : "S";
            lineItem.NetAmount = Convert.ToDecimal(sprzedazszcz.Rows[i]["Wartosc"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            // Line tax is gross minus net. For example, 123.00 - 100.00 gives "23.00", formatted
            // with the invariant culture so the decimal point is always a dot.
            lineItem.TaxAmount = (Convert.ToDecimal(sprzedazszcz.Rows[i]["WartoscZVAT"]) - Convert.ToDecimal(sprzedazszcz.Rows[i]["Wartosc"])).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

            // The PKWiU reference is attached only when the KWIU column is not DBNull.
            if (sprzedazszcz.Rows[i]["KWIU"] != DBNull.Value)
            {
                var taxReference = new TaxReference();
                taxReference.ReferenceType = "PKWiU";
                taxReference.ReferenceNumber = sprzedazszcz.Rows[i]["KWIU"] as string ?? string.Empty;
                lineItem.TaxReference = taxReference;
            }


            // On corrections each line carries its previous values and the difference, always
            // computed as new minus previous. For example, Wartosc 80 against WartoscBylo 100
            // gives CorrectionNetAmount "-20.00".
            if (Convert.ToBoolean(sprzedaz.Rows[0]["korekta"]))
            {
                // On a correction, the deposit amount takes the new net amount.
                lineItem.DepositAmount = lineItem.NetAmount;
                if (sprzedazszcz.Rows[i]["IloscBylo"] != DBNull.Value)
                {
                    lineItem.PreviousInvoiceQuantity = Convert.ToDecimal(sprzedazszcz.Rows[i]["IloscBylo"]).ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                }

                // The quantity difference needs both quantities. With only the previous one
                // present, PreviousInvoiceQuantity is set but CorrectionInvoiceQuantity is not.
                if (sprzedazszcz.Rows[i]["Ilosc"] != DBNull.Value && sprzedazszcz.Rows[i]["IloscBylo"] != DBNull.Value)
                {
                    lineItem.CorrectionInvoiceQuantity = (Convert.ToDecimal(sprzedazszcz.Rows[i]["Ilosc"]) - Convert.ToDecimal(sprzedazszcz.Rows[i]["IloscBylo"])).ToString("0.000", System.Globalization.CultureInfo.InvariantCulture);
                }

                if (sprzedazszcz.Rows[i]["CenaRealBylo"] != DBNull.Value)
                {
                    lineItem.PreviousInvoiceUnitNetPrice = Convert.ToDecimal(sprzedazszcz.Rows[i]["CenaRealBylo"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }

                // The previous rate is read with the same rules as the current rate above.
                stawkaVAT = (sprzedazszcz.Rows[i]["VATBylo"] as string ?? string.Empty).ToUpper();
                if (!CommonRegex.Letter.IsMatch(stawkaVAT) || stawkaVAT == string.Empty)
                {
                    val = 0;
                    if (decimal.TryParse(stawkaVAT, out val))
                    {
                        lineItem.PreviousTaxRate = val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                lineItem.PreviousTaxCategoryCode = stawkaVAT.Equals("ZW") ? "E" : "S";
                lineItem.PreviousTaxAmount = (Convert.ToDecimal(sprzedazszcz.Rows[i]["WartoscZVATBylo"]) - Convert.ToDecimal(sprzedazszcz.Rows[i]["WartoscBylo"])).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lineItem.PreviousNetAmount = Convert.ToDecimal(sprzedazszcz.Rows[i]["WartoscBylo"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lineItem.PreviousDepositAmount = lineItem.PreviousNetAmount;
                // Unlike the quantity difference, these differences read the "Bylo" columns
                // without DBNull checks, so they need previous prices and values on every
                // correction line.
                lineItem.CorrectionInvoiceUnitNetPrice = (Convert.ToDecimal(sprzedazszcz.Rows[i]["CenaReal"]) - Convert.ToDecimal(sprzedazszcz.Rows[i]["CenaRealBylo"])).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                // The tax difference is new tax minus old tax. For example, (98.40-80.00) -
                // (123.00-100.00) gives "-4.60".
                lineItem.CorrectionTaxAmount = (Convert.ToDecimal(sprzedazszcz.Rows[i]["WartoscZVAT"]) - Convert.ToDecimal(sprzedazszcz.Rows[i]["Wartosc"]) - (Convert.ToDecimal(sprzedazszcz.Rows[i]["WartoscZVATBylo"]) - Convert.ToDecimal(sprzedazszcz.Rows[i]["WartoscBylo"]))).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                lineItem.CorrectionNetAmount = (Convert.ToDecimal(sprzedazszcz.Rows[i]["Wartosc"]) - Convert.ToDecimal(sprzedazszcz.Rows[i]["WartoscBylo"])).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            line.LineItem = lineItem;
            lineList.Add(line);

            j++;
        }
        invoiceLines.Line = lineList;

        // The previous-value totals stay zero unless the document is a correction, which keeps the
        // word form of the gross amount correct for ordinary invoices.
        decimal invoice_NetAmount = 0;
        decimal invoice_TaxableBasis = 0;
        decimal invoice_TaxAmount = 0;
        decimal invoice_GrossAmount = 0;
        decimal invoice_Previous_NetAmount = 0;
        decimal invoice_Previous_TaxableBasis = 0;
        decimal invoice_Previous_TaxAmount = 0;
        decimal invoice_Previous_GrossAmount = 0;

        var taxSummary = new TaxSummary();
        var taxSummaryLine = new List<TaxSummaryLine>();

        // Each VAT-summary row becomes one tax summary line, and its values are added to the
        // invoice totals in the same pass.
        for (int i = 0; i < sprzedazvat.Rows.Count; i++)
        {
            var tl = new TaxSummaryLine();
            var stawkaVAT = (sprzedazvat.Rows[i]["VAT"] as string ?? string.Empty).ToUpper();

            if (!CommonRegex.Letter.IsMatch(stawkaVAT) || stawkaVAT == string.Empty)
            {
                val = 0;
                if (decimal.TryParse(stawkaVAT, out val))
                {
                    tl.TaxRate = val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            tl.TaxCategoryCode = stawkaVAT.Equals("ZW") ? "E" : "S";

            // On corrections, TaxableBasis and GrossAmount are left unset on each summary line.
            // TaxableAmount and TaxAmount are always filled.
            if (!Convert.ToBoolean(sprzedaz.Rows[0]["korekta"]))
            {
                tl.TaxableBasis = Convert.ToDecimal(sprzedazvat.Rows[i]["Wartosc"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            tl.TaxableAmount = Convert.ToDecimal(sprzedazvat.Rows[i]["Wartosc"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            tl.TaxAmount = (Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscZVAT"]) - Convert.ToDecimal(sprzedazvat.Rows[i]["Wartosc"])).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            if (!Convert.ToBoolean(sprzedaz.Rows[0]["korekta"]))
            {
                tl.GrossAmount = Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscZVAT"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            taxSummaryLine.Add(tl);

            // Net amount and taxable basis add up the same column, so the two totals are always
            // equal, and likewise their previous totals.
            invoice_NetAmount += Convert.ToDecimal(sprzedazvat.Rows[i]["Wartosc"]);
            invoice_TaxableBasis += Convert.ToDecimal(sprzedazvat.Rows[i]["Wartosc"]);
            invoice_TaxAmount += (Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscZVAT"]) - Convert.ToDecimal(sprzedazvat.Rows[i]["Wartosc"]));
            invoice_GrossAmount += Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscZVAT"]);

            if (Convert.ToBoolean(sprzedaz.Rows[0]["korekta"]))
            {

                // The previous rate of the summary row is parsed with the same Letter test and
                // "ZW" rule as its current rate.
                stawkaVAT = (sprzedazvat.Rows[i]["VATBylo"] as string ?? string.Empty).ToUpper();

                if (!CommonRegex.Letter.IsMatch(stawkaVAT) || stawkaVAT == string.Empty)
                {
                    if (decimal.TryParse(stawkaVAT, out val))
                    {
                        tl.PreviousTaxRate = val.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    }
                }

                tl.PreviousTaxCategoryCode = stawkaVAT.Equals("ZW") ? "E" : "S";
                tl.PreviousTaxableAmount = Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscBylo"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                tl.PreviousTaxAmount = (Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscZVATBylo"]) - Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscBylo"])).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                // The summary line's correction values are new minus previous, the same rule as on
                // the lines.
                tl.CorrectionTaxAmount = (Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscZVAT"]) - Convert.ToDecimal(sprzedazvat.Rows[i]["Wartosc"]) - (Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscZVATBylo"]) - Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscBylo"]))).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                tl.CorrectionTaxableAmount = (Convert.ToDecimal(sprzedazvat.Rows[i]["Wartosc"]) - Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscBylo"])).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

                invoice_Previous_TaxableBasis += Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscBylo"]);
                invoice_Previous_NetAmount += Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscBylo"]);
                invoice_Previous_TaxAmount += (Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscZVATBylo"]) - Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscBylo"]));
                invoice_Previous_GrossAmount += Convert.ToDecimal(sprzedazvat.Rows[i]["WartoscZVATBylo"]);

            }
        }


        taxSummary.TaxSummaryLine = taxSummaryLine;

        var invoice_Summary = new InvoiceSummary();
        // TotalLines comes from the line counter, not from the number of VAT-summary rows.
        invoice_Summary.TotalLines = j;
        invoice_Summary.TotalNetAmount = invoice_NetAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        invoice_Summary.TotalTaxableBasis = invoice_TaxableBasis.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        invoice_Summary.TotalTaxAmount = invoice_TaxAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        invoice_Summary.TotalGrossAmount = invoice_GrossAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);

        // Previous and correction totals are added only for corrections. Each correction total is
        // the current total minus the previous total.
        if (Convert.ToBoolean(sprzedaz.Rows[0]["korekta"]))
        {
            invoice_Summary.PreviousTotalNetAmount = invoice_Previous_NetAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            invoice_Summary.PreviousTotalTaxableBasis = invoice_Previous_TaxableBasis.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            invoice_Summary.PreviousTotalTaxAmount = invoice_Previous_TaxAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            invoice_Summary.PreviousTotalGrossAmount = invoice_Previous_GrossAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            invoice_Summary.CorrectionTotalNetAmount = (invoice_NetAmount - invoice_Previous_NetAmount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            invoice_Summary.CorrectionTotalTaxableBasis = (invoice_TaxableBasis - invoice_Previous_TaxableBasis).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            invoice_Summary.CorrectionTotalTaxAmount = (invoice_TaxAmount - invoice_Previous_TaxAmount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            invoice_Summary.CorrectionTotalGrossAmount = (invoice_GrossAmount - invoice_Previous_GrossAmount).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }

        invoice_Summary.TaxSummary = taxSummary;
        // For an ordinary invoice the previous gross is 0, so the words spell out the gross total.
        // For a correction they spell out the difference; for example, 98.40 against 123.00 passes
        // -24.60.
        invoice_Summary.GrossAmountInWords = CommonInfo.Digits2WordsPL(invoice_GrossAmount - invoice_Previous_GrossAmount);

        var documentInvoice = new DocumentInvoice();
        documentInvoice.InvoiceHeader = invoice_Header;
        documentInvoice.InvoiceLines = invoiceLines;
        documentInvoice.InvoiceParties = invoice_Parties;
        documentInvoice.InvoiceSummary = invoice_Summary;

        try
        {
            // The file name is "Dok_", then the invoice number, "_" and the issue date as
            // yyyyMMdd. Characters not allowed in file names are replaced by "_", so "FV/12"
            // becomes "Dok_FV_12_" followed by the date.
            string fileName = "Dok_" + (sprzedaz.Rows[0]["NrDokum"] as string ?? string.Empty) + "_" + ((DateTime)sprzedaz.Rows[0]["DataWystawienia"]).ToString("yyyyMMdd");
            fileName = string.Join("_", fileName.Split(Path.GetInvalidFileNameChars()));

            // An existing file with the same name in destFolder is overwritten.
            using (StreamWriter sw = new StreamWriter(Path.Combine(destFolder, fileName + ".xml")))
            {
                var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                // An empty prefix mapped to an empty namespace is the usual way with
                // System.Xml.Serialization to keep the default xsi and xsd declarations off the
                // root element.
                ns.Add("", "");

                var xs = new lanroVio.XmlSerializer<DocumentInvoice>();
                xs.Serialize(sw, documentInvoice, ns);
                sw.Flush();
            }
        }
        catch (Exception e)
        {
            // Any failure while creating the file or serializing is reported as error 100 with the
            // exception's message, and it overwrites any earlier warning.
            err.ErrNo = 100;
            err.ErrMsg = e.Message;
        }

        // Returns 0 on full success, or a warning (7 or 10000) that was recorded while the export
        // still went on.
        return err;
    }
}
