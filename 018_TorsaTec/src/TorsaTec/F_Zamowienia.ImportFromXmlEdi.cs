/*
 * Imports one EDI purchase order from an XML file into the order tables tblZamowienia and
 * tblZamowieniaSzcz. ImportFromXMLEDI reads its EDI settings, finds the ordering client from the
 * ILN codes, refuses a customer order number already on file, and maps every order line to a
 * catalogue item before anything is written. Only when every line is matched does it open a
 * transaction on the shared CommonInfo.Conn, insert the header and then the lines through
 * schema-only data adapters, and commit. The result is an empty string on success or the first
 * error message.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Zamowienia : Form
    {
        /// <summary>
        /// On success the order and all its lines are saved and the returned string is empty.
        /// Otherwise the result is either a message written for a known case or the Message of an
        /// exception caught below, and mainUID stays Guid.Empty on every failure path. A failure
        /// while matching writes nothing, because the transaction starts only after all lines are
        /// matched.
        /// </summary>
        private string ImportFromXMLEDI(string fileName, out Guid mainUID)
        {
            // The three settings reads run before the try. An exception from them, such as an
            // overflow in Convert.ToInt16 for a value outside the short range, reaches the caller
            // rather than the returned message. LimitToWK defaults to -1, which means no WK limit.
            short? lwk = Convert.ToInt16(FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EDI", "LimitToWK", CommonInfo.ConnectionString, -1));
            // PominOpis equal to 1 leaves line descriptions out of the saved lines. Any other
            // value, including the default 0, keeps them.
            Boolean pominOpisPozycji= FormSettingStore.GetSysVarsInt(CommonInfo.ModuleName, "EDI", "PominOpis", CommonInfo.ConnectionString, 0)==1;
            // SearchOrder is a string of letters, each naming one lookup for an order line: W for
            // the supplier item code, E for the barcode, and K for the buyer's item code in the
            // foreign-index table. They are tried left to right, and letters other than these
            // three are skipped.
            string searchOrder = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "EDI", "SearchOrder", CommonInfo.ConnectionString,"WEK",-1);
            // An empty setting falls back to all three lookups in the order W, E, K.
            if(searchOrder==string.Empty)
            {
                searchOrder = "WEK";
            }
            string wkClause = string.Empty;
            // A limit of 5 gives " AND WK=5", which is appended to the tblKartOp queries of the W
            // and E lookups. The K lookup builds its own KO-qualified form.
            if (lwk != -1)
            {
                wkClause = " AND WK=" + lwk.ToString();
            }
            // Set to empty first so that every return before the commit leaves it empty.
            mainUID = Guid.Empty;

            string resultMessage = string.Empty;
            // Declared outside the try so the finally block can dispose it after any return or
            // exception.
            SqlTransaction? tran = null;
            try
            {
                XmlDocument doc= new XmlDocument();
                // A missing or malformed file throws here and ends in the outer catch, which
                // returns its message.
                doc.Load(fileName);
                XmlElement root = doc.DocumentElement;

                if(root != null)
                {
                    // Only a root element named Document-Order is accepted. Any other root returns
                    // a message without touching the database.
                    if (root.Name != "Document-Order")
                    {
                        resultMessage = "To nie jest dokument zamówienia EDI";
                    }
                    else
                    {
                        // anaiza dokumentu
                        XmlNode? node= doc.SelectSingleNode("/Document-Order/Order-Parties/Buyer/ILN");
                        // SelectSingleNode gives null when the element is absent. Reading
                        // InnerText then throws, and the outer catch returns that exception's
                        // message.
                        string buyerILN= node.InnerText ?? string.Empty;
                        node = doc.SelectSingleNode("/Document-Order/Order-Parties/DeliveryPoint/ILN");
                        string deliveryILN = node.InnerText ?? string.Empty;
                        int clientID = -1;
                        // When the delivery point has its own ILN, the order is booked to the
                        // client holding that ILN. A delivery point not found among current
                        // clients (Aktualny=1) stops the import, with no fallback to the buyer.
                        if (deliveryILN != buyerILN)
                        {
                            // Single quotes are doubled because the value is placed inside a SQL
                            // string literal. The same doubling is used for every XML value put
                            // into a query below.
                            clientID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT IDOdbiorcy FROM tblKlienci WHERE ILN='{deliveryILN.Replace("'", "''")}' AND Aktualny=1"));
                            if (clientID < 1)
                            {
                                resultMessage=$"Brak odbiorcy o ILN: {deliveryILN}";
                                return resultMessage;
                            }
                        }
                        // clientID is still -1 here only when the delivery ILN equals the buyer
                        // ILN. The order then goes to the current client with the buyer's ILN.
                        if (clientID < 1)
                        {
                            clientID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT IDOdbiorcy FROM tblKlienci WHERE ILN='{buyerILN.Replace("'", "''")}' AND Aktualny=1"));
                            if (clientID < 1)
                            {
                                resultMessage = $"Brak odbiorcy o ILN: {buyerILN}";
                                return resultMessage;
                            }
                        }
                        //pobranie id platnika dla odbiorcy 
                        int paymentID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"SELECT ISNULL(IDPlatnika, IDOdbiorcy) AS IDPlatnika FROM tblKlienci WHERE IDOdbiorcy={clientID}"));

                        node = doc.SelectSingleNode("/Document-Order/Order-Header/OrderNumber");
                        string nrZam = node.InnerText ?? string.Empty;
                        // Orders with Status 0 are not counted, so a number used only by such
                        // orders can be imported again. Any other order with the same customer
                        // number for the same client blocks the import.
                        if(Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblZamowienia where Status<>0 AND NrZamKlienta='{nrZam.Replace("'", "''")}' AND IDOdbiorcy={clientID}"))>0)
                        {
                            resultMessage= $"Zamówienie o numerze: {nrZam} istnieje dla takiego odbiorcy (IDODbiorcy={clientID})";
                            return resultMessage;
                        }

                        //odczyt lini zamowienia
                        DataTable pozTable = new DataTable();
                        // pozTable holds one row per XML line. The first nine columns copy the
                        // XML, and the last five, from WK on, are filled by the catalogue lookup.
                        // OrderedQuantity is in the customer's unit, and Ilosc is in the catalogue
                        // unit after any conversion.
                        pozTable.Columns.Add("LineNumber", typeof(int));
                        pozTable.Columns.Add("EAN", typeof(string));
                        pozTable.Columns.Add("BuyerItemCode", typeof(string));
                        pozTable.Columns.Add("SupplierItemCode", typeof(string));
                        pozTable.Columns.Add("PackageEAN", typeof(string));
                        pozTable.Columns.Add("ItemDescription", typeof(string));
                        pozTable.Columns.Add("OrderedQuantity", typeof(decimal));
                        pozTable.Columns.Add("UnitOfMeasure", typeof(string));
                        pozTable.Columns.Add("OrderedUnitNetPrice", typeof(decimal));
                        // pola będące wynikiem danych uzyskanych z XML
                        pozTable.Columns.Add("WK", typeof(short));
                        pozTable.Columns.Add("Indeks", typeof(string));
                        pozTable.Columns.Add("IndeksKlienta", typeof(string));
                        pozTable.Columns.Add("Ilosc", typeof(decimal));
                        pozTable.Columns.Add("VAT", typeof(string));

                        // Each Line-Item element under Order-Lines/Line becomes one row, in
                        // document order.
                        XmlNodeList? itemNodes = doc.SelectNodes("/Document-Order/Order-Lines/Line/Line-Item");
                        if (itemNodes == null)
                        {
                            resultMessage = "Nie znaleziono pozycji zamówień w pliku XML";
                            return resultMessage;
                        }
                        // Every line is matched here, before any write. The loop returns at the
                        // first line that has no catalogue match.
                        for (int i = 0; i < itemNodes.Count; i++)
                        {
                            DataRow row = pozTable.NewRow();
                            // The XmlNode indexer returns the first child element with that name,
                            // or null, so an absent element leaves its column DBNull.
                            if (itemNodes[i]["LineNumber"] != null)
                            {
                                // Convert.ToInt32 reads the text with the current culture and
                                // throws on non-numeric text, which the outer catch turns into the
                                // message.
                                row["LineNumber"] = Convert.ToInt32(itemNodes[i]["LineNumber"].InnerText);
                            }
                            if (itemNodes[i]["EAN"] != null)
                            {
                                row["EAN"] = itemNodes[i]["EAN"].InnerText;
                            }
                            if (itemNodes[i]["BuyerItemCode"] != null)
                            {
                                row["BuyerItemCode"] = itemNodes[i]["BuyerItemCode"].InnerText;
                            }
                            if (itemNodes[i]["SupplierItemCode"] != null)
                            {
                                row["SupplierItemCode"] = itemNodes[i]["SupplierItemCode"].InnerText;
                            }
                            if (itemNodes[i]["PackageEAN"] != null)
                            {
                                row["PackageEAN"] = itemNodes[i]["PackageEAN"].InnerText;
                            }
                            if (itemNodes[i]["ItemDescription"] != null)
                            {
                                row["ItemDescription"] = itemNodes[i]["ItemDescription"].InnerText;
                            }

                            // A missing element, or text that does not parse, leaves val at 0,
                            // because TryParse sets its out argument to 0 on failure. The quantity
                            // and price columns are therefore never DBNull.
                            decimal val = 0;
                            if (itemNodes[i]["OrderedQuantity"] != null)
                            {
                                // NumberStyles.Any with the invariant culture takes '.' as the
                                // decimal point and ',' as a thousands separator. So "12.5" reads
                                // as 12.5, while "12,5" reads as 125.
                                Decimal.TryParse(itemNodes[i]["OrderedQuantity"].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out val);
                            }
                            row["OrderedQuantity"] = val;

                            if (itemNodes[i]["UnitOfMeasure"] != null)
                            {
                                row["UnitOfMeasure"] = itemNodes[i]["UnitOfMeasure"].InnerText;
                            }
                            // Reset so that a missing price gives 0 rather than the quantity
                            // parsed just before.
                            val = 0;
                            if (itemNodes[i]["OrderedUnitNetPrice"] != null)
                            {
                                Decimal.TryParse(itemNodes[i]["OrderedUnitNetPrice"].InnerText, NumberStyles.Any, CultureInfo.InvariantCulture, out val);
                            }
                            row["OrderedUnitNetPrice"] = val;

                            // Starts with no rows. If no letter of searchOrder is W, E or K, the
                            // check after the loop reports the line as not found.
                            DataTable idTable= new DataTable();
                            // Each pass leaves idTable either empty, so the next letter is tried,
                            // or holding the chosen item row, after which the loop breaks. After
                            // the loop only WK, Indeks and VAT are read from it.
                            for (int j = 0; j < searchOrder.Length; j++)
                            {
                                // wyszukiwanie wg symbolu WAPRO
                                if (searchOrder[j] == 'W')
                                {
                                    // Matches the supplier item code against our own Indeks among
                                    // items not withdrawn. A line without SupplierItemCode
                                    // searches for an empty Indeks, because the null from 'as
                                    // string' interpolates as an empty string. A W match takes the
                                    // quantity unconverted and leaves IndeksKlienta DBNull.
                                    idTable = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 WK, Indeks, VAT FROM tblKartOp WHERE Indeks='{(row["SupplierItemCode"] as string)?.Replace("'", "''")}' AND Wycofany=0 {wkClause}");
                                    if (idTable.Rows.Count > 0)
                                    {
                                        row["Ilosc"] = row["OrderedQuantity"];
                                        break;
                                    }
                                }
                                else if (searchOrder[j] == 'E')
                                {
                                    // wyszukiwanie w grupie jednostek 
                                    idTable = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 WK, Indeks, VAT FROM tblKartOp WHERE KodKreskowy='{(row["EAN"] as string)?.Replace("'", "''")}' AND Wycofany=0 {wkClause}");
                                    // A barcode match always ends the search, whether or not a
                                    // foreign-index entry exists, so letters after E are not tried
                                    // for this line.
                                    if (idTable.Rows.Count > 0)
                                    {
                                        // The found item's Indeks and WK are kept to look up the
                                        // payer's foreign-index entry for it.
                                        string indeks = idTable.Rows[0]["Indeks"] as string;
                                        // The direct unboxing cast works only when WK comes back
                                        // as a smallint (Int16); any other boxed type throws
                                        // InvalidCastException.
                                        Int16? wk = (Int16)idTable.Rows[0]["WK"];
                                        row["Ilosc"] = row["OrderedQuantity"];

                                        idTable = new DataTable();
                                        // Returns a row only when the payer has a current
                                        // (Aktualny=1) foreign-index entry for this WK and Indeks.
                                        // A NULL conversion factor or denominator comes back as 1.
                                        idTable = CommonInfo.OpenSQLDataTable(string.Format("select TOP 1 KO.Wk, KO.Indeks, KO.VAT, OI.ObcyIndeks, ISNULL(OI.ObcyPrzelicznikJM,1) AS ObcyPrzelicznikJM, ISNULL(OI.ObcyMianownikJM,1) ObcyMianownikJM from tblKartOp KO" +
                                            @" LEFT JOIN tslObceIndeksy OI ON OI.WK = KO.WK AND OI.NaszIndeks = KO.Indeks 
                                            WHERE OI.Aktualny=1 AND OI.IDOdbiorcy = {0} AND OI.NaszIndeks='{1}' AND KO.WK={2}",paymentID, indeks?.Replace("'", "''"),wk
                                             ));
                                        if(idTable.Rows.Count > 0)
                                        {
                                            // Converts the customer's quantity into the catalogue
                                            // unit and rounds it to three decimals. For example,
                                            // 10 ordered with factor 1 and denominator 6 gives
                                            // 1.667. idTable keeps this row, and its Wk, Indeks
                                            // and VAT columns are read after the loop.
                                            row["Ilosc"] = Math.Round((decimal)row["OrderedQuantity"] * Convert.ToDecimal(idTable.Rows[0]["ObcyPrzelicznikJM"]) / Convert.ToDecimal(idTable.Rows[0]["ObcyMianownikJM"]), 3);
                                            row["IndeksKlienta"] = idTable.Rows[0]["ObcyIndeks"] as string;
                                            break;
                                        }


                                        idTable = new DataTable();
                                        // With no foreign-index entry, the mapping query left
                                        // idTable empty, so the barcode row is read again for the
                                        // later WK, Indeks and VAT reads. The quantity stays as
                                        // ordered, and IndeksKlienta stays DBNull.
                                        idTable = CommonInfo.OpenSQLDataTable($"SELECT TOP 1 WK, Indeks, VAT FROM tblKartOp WHERE KodKreskowy='{(row["EAN"] as string)?.Replace("'", "''")}' AND Wycofany=0 {wkClause}");
                                        
                                        break;
                                    }
                                }
                                else if (searchOrder[j] == 'K')
                                {
                                    // wyszukiwanie wg obcych indeksów
                                    idTable = new DataTable();
                                    // Maps the buyer's item code through the payer's current
                                    // foreign-index entries to our item. The WK limit is written
                                    // as KO.WK because both joined tables have a WK column, where
                                    // a bare WK would be ambiguous. Unlike the W and E lookups,
                                    // this query has no Wycofany condition.
                                    idTable = CommonInfo.OpenSQLDataTable(string.Format("select TOP 1 OI.WK, KO.Indeks, KO.VAT, OI.ObcyIndeks, ISNULL(OI.ObcyPrzelicznikJM,1) AS ObcyPrzelicznikJM, ISNULL(OI.ObcyMianownikJM,1) AS ObcyMianownikJM from tslObceIndeksy OI " + 
                                            @" INNER JOIN tblKartOp KO ON KO.WK = OI.WK AND KO.Indeks = OI.NaszIndeks
                                            WHERE OI.Aktualny=1 AND OI.IDOdbiorcy = {0} AND OI.ObcyIndeks='{1}' {2}", paymentID, (row["BuyerItemCode"] as string)?.Replace("'", "''"), wkClause==string.Empty ? wkClause : " AND KO.WK="+lwk.ToString()
                                             ));
                                    if (idTable.Rows.Count > 0)
                                    {
                                        // This is the same conversion as the barcode path, e.g. 4
                                        // × 12 ÷ 1 = 48. Here too a missing factor counts as 1.
                                        row["Ilosc"] = Math.Round((decimal)row["OrderedQuantity"] * Convert.ToDecimal(idTable.Rows[0]["ObcyPrzelicznikJM"]) / Convert.ToDecimal(idTable.Rows[0]["ObcyMianownikJM"]), 3);
                                        // IndeksKlienta is the customer's code as stored in the
                                        // foreign-index table.
                                        row["IndeksKlienta"] = idTable.Rows[0]["ObcyIndeks"] as string;

                                        break;
                                    }
                                }
                            }


                            // No lookup found the item, so the import stops at this line. The
                            // transaction has not started, so nothing has been written.
                            if (idTable.Rows.Count==0)
                            {
                                resultMessage = $"Nie znaleziono indeksu o kodzie EAN {row["EAN"] as string} i symbolu zamawiającego {row["BuyerItemCode"] as string} w kartotece";
                                return resultMessage;
                            }

                            // DataRow lookup by name falls back to a case-insensitive match, so
                            // the Wk column of the barcode mapping query is found too.
                            // Convert.ToInt16 accepts whichever integer type the query returned.
                            row["WK"] = Convert.ToInt16(idTable.Rows[0]["WK"]);
                            row["Indeks"] = idTable.Rows[0]["Indeks"] as string;   
                            row["VAT"] = idTable.Rows[0]["VAT"] as string;

                            // Only matched lines reach the table, and each one carries WK, Indeks
                            // and VAT.
                            pozTable.Rows.Add(row);
                        }
                        // zakładanie zamowienia


                        SqlDataAdapter adapt = new SqlDataAdapter(new SqlCommand("SELECT UID, Nr, Status, IDOdbiorcy, Faktura, Data, TerminRealizacji, Zrodlo, Uwagi, KontaktowyEmail, EmailStatus, " +
                                                                "Dok_KodDok, Dok_NrMag, NrZamKlienta, Waluta, SposobZaplaty, TerminZaplDni, UID_PRacownika, DataPotwReal," +
                                                                "ID_Spedytora, KosztWysylkiOdbiorca, NrPakietu, Przeznaczenie, Pakowanie, Pobranie, Aktualizacja, Uzytkownik FROM tblZamowienia WHERE 0=1", CommonInfo.Conn));
                        // AddWithKey loads the key and column schema of tblZamowienia from the
                        // empty result of WHERE 0=1, so Fill yields a table with no rows but the
                        // real table's shape.
                        adapt.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        // adapt.Update runs this insert for rows in the Added state. Each
                        // parameter below takes its value from the current version of the column
                        // named in its SourceColumn.
                        SqlCommand iCmd = new SqlCommand(@"insert into tblZamowienia
                                                        (UID, Nr, Status, IDOdbiorcy, Faktura, Data, TerminRealizacji, Zrodlo, Uwagi, KontaktowyEmail, EmailStatus, 
                                                        Dok_KodDok, Dok_NrMag, NrZamKlienta, Waluta, SposobZaplaty, TerminZaplDni, UID_PRacownika, DataPotwReal, 
                                                        ID_Spedytora, KosztWysylkiOdbiorca, NrPakietu, Przeznaczenie, Pakowanie, Pobranie, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @Nr, @Status, @IDOdbiorcy, @Faktura, @Data, @TerminRealizacji, @Zrodlo, @Uwagi, @KontaktowyEmail, @EmailStatus, 
                                                        @Dok_KodDok, @Dok_NrMag, @NrZamKlienta, @Waluta, @SposobZaplaty, @TerminZaplDni, @UID_PRacownika, @DataPotwReal, 
                                                        @ID_Spedytora, @KosztWysylkiOdbiorca, @NrPakietu, @Przeznaczenie, @Pakowanie, @Pobranie, @Aktualizacja, @Uzytkownik)", adapt.SelectCommand.Connection);
                        // sCol is reused for every parameter: the name is '@' plus sCol, and the
                        // current value comes from the column sCol.
                        String sCol = "UID";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.UniqueIdentifier); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Nr";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.Int); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Status";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.SmallInt); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "IDOdbiorcy";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.Int); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Faktura";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.Bit); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Data";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.DateTime); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "TerminRealizacji";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.Int); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Zrodlo";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.NVarChar); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Uwagi";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.NText); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "KontaktowyEmail";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.NVarChar); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "EmailStatus";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.Int); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Dok_KodDok";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.SmallInt); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Dok_NrMag";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.SmallInt); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "NrZamKlienta";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.VarChar); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Waluta";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.NVarChar); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "SposobZaplaty";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.NVarChar); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "TerminZaplDni";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.SmallInt); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "UID_Pracownika";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.UniqueIdentifier); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "DataPotwReal";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.DateTime); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "ID_Spedytora";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.Int); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "KosztWysylkiOdbiorca";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.Bit); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "NrPakietu";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.SmallInt); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Przeznaczenie";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.VarChar); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Pakowanie";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.VarChar); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Pobranie";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.Bit); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Aktualizacja";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.DateTime); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Uzytkownik";
                        iCmd.Parameters.Add("@" + sCol, SqlDbType.NVarChar); iCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iCmd.Parameters["@" + sCol].SourceColumn = sCol;

                        DataTable orderTable = new DataTable();
                        adapt.InsertCommand = iCmd;
                        // Fill reads no rows, only the schema for the order row added next.
                        adapt.Fill(orderTable);
                        BindingSource bnOrder= new BindingSource();
                        bnOrder.DataSource = orderTable;
                        // AddNew creates a row in edit mode and makes it Current. It becomes an
                        // Added row of orderTable only at EndEdit, just before the update.
                        bnOrder.AddNew();

                        // Order-Header is read again for the header fields. If it is absent, node
                        // is null, and the first indexer access throws into the outer catch.
                        node = doc.SelectSingleNode("/Document-Order/Order-Header");
                        Guid orderUID = Guid.NewGuid();
                        DataRowView rowOrder = (DataRowView)bnOrder.Current;
                        // Nr is stored as 0. Status 1, Faktura true, Pobranie 0 and source EDI are
                        // fixed for every imported order.
                        rowOrder["Nr"] = 0;
                        rowOrder["UID"] = orderUID;
                        rowOrder["Status"] = 1;
                        rowOrder["IDOdbiorcy"] = clientID;
                        rowOrder["Faktura"] = true;
                        // The order date is today's date without the time.
                        rowOrder["Data"] = DateTime.Now.Date;
                        rowOrder["Pobranie"] = 0;
                        if (node["OrderNumber"] != null)
                        {
                            rowOrder["NrZamKlienta"] = node["OrderNumber"].InnerText;
                        }
                        // TerminRealizacji is a count of days from today. A delivery date five
                        // days ahead gives 5, a past date gives 0, and a missing date gives 1. The
                        // date must be in yyyy-MM-dd form, or ParseExact throws into the outer
                        // catch before any write.
                        if (node["ExpectedDeliveryDate"] != null)
                        {
                            //daty termin realizacji
                            DateTime expDelDate = DateTime.ParseExact(node["ExpectedDeliveryDate"].InnerText, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                            if (expDelDate < DateTime.Now.Date)
                            {
                                rowOrder["TerminRealizacji"] = 0;
                            }
                            else
                            {
                                rowOrder["TerminRealizacji"] = (expDelDate.Date - DateTime.Now.Date).Days;
                            }
                        }
                        else
                        {
                            rowOrder["TerminRealizacji"] = 1;
                        }
                        rowOrder["Zrodlo"] = "EDI";
                        if (node["Remarks"] != null)
                        {
                            rowOrder["Uwagi"] = node["Remarks"].InnerText;
                        }
                        rowOrder["KosztWysylkiOdbiorca"] = 0;
                        rowOrder["Waluta"] = DBNull.Value;
                        // Waluta starts as DBNull and takes the XML currency only if that code
                        // exists in tslWaluta. An unknown code is dropped without failing the
                        // import.
                        if (node["OrderCurrency"] != null)
                        {
                            string waluta = node["OrderCurrency"].InnerText;
                            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tslWaluta WHERE IDWaluty='{waluta.Replace("'", "''")}'")) > 0)
                            {
                                rowOrder["Waluta"] = waluta;
                            }

                        }
                        // These fixed values and the login name are set on every imported order.
                        rowOrder["Dok_NrMag"] = 0;
                        rowOrder["DataPotwReal"] = DBNull.Value;
                        rowOrder["TerminZaplDni"] = 0;
                        rowOrder["Uzytkownik"] = CommonInfo.LoginName;
                        rowOrder["Aktualizacja"] = DateTime.Now;

                        // The header and the lines are saved in one transaction. If a line insert
                        // fails later, the header and the earlier lines are rolled back with it.
                        tran = CommonInfo.Conn.BeginTransaction();
                        // BeginTransaction needs an open connection. While the transaction is
                        // pending, every command run on CommonInfo.Conn must carry it, which is
                        // why the header insert and both line commands are given tran.
                        iCmd.Transaction = tran;
                        try
                        {
                            // EndEdit moves the new row into orderTable as Added, and Update then
                            // runs iCmd for it.
                            bnOrder.EndEdit();
                            adapt.Update(orderTable);
                        }
                        catch (SqlException e)
                        {
                            resultMessage = "Błąd zakładania zamówienia: " + e.Message;
                            return resultMessage;
                        }
                        /// pozycje zamówienia
                        SqlDataAdapter adaptP = new SqlDataAdapter(new SqlCommand("select * from tblZamowieniaSzcz WHERE 0=1", CommonInfo.Conn, tran));
                        adaptP.MissingSchemaAction = MissingSchemaAction.AddWithKey; 
                        // The line insert is bound to the same connection and transaction, and its
                        // parameters map to columns of positionsTable in the same way as for the
                        // header.
                        SqlCommand iPCmd = new SqlCommand(@"insert into tblZamowieniaSzcz 
                                                        (UID, MainUID, NrMag, WK, Indeks, IloscZamawiana, IloscZrealizowana, CenaZbytuNetto, CenaZbytuBrutto, 
                                                        VAT, UpustProcent, IndeksKlienta, IloscKlienta, Zrealizowane, Aktualizacja, Uzytkownik, UID_Zlecenie, 
                                                        DataReal, PozZam, Opis)
                                                        values (@UID, @MainUID, @NrMag, @WK, @Indeks, @IloscZamawiana, @IloscZrealizowana, @CenaZbytuNetto, @CenaZbytuBrutto,
                                                        @VAT, @UpustProcent, @IndeksKlienta, @IloscKlienta, @Zrealizowane, @Aktualizacja, @Uzytkownik, @UID_Zlecenie, 
                                                        @DataReal, @PozZam, @Opis)", adaptP.SelectCommand.Connection, tran);
                        sCol = "UID";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.UniqueIdentifier); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "MainUID";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.UniqueIdentifier); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "NrMag";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.SmallInt); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "WK";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.SmallInt); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Indeks";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.NVarChar); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "IloscZamawiana";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.Decimal); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "IloscZrealizowana";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.Decimal); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "IndeksKlienta";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.NVarChar); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "IloscKlienta";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.Decimal); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Zrealizowane";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.Bit); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;

                        sCol = "CenaZbytuNetto";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.Decimal); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "CenaZbytuBrutto";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.Decimal); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "UpustProcent";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.Decimal); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "UID_Zlecenie";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.UniqueIdentifier); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "DataReal";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.DateTime); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "PozZam";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.VarChar); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Opis";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.VarChar); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "VAT";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.VarChar); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Aktualizacja";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.DateTime); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;
                        sCol = "Uzytkownik";
                        iPCmd.Parameters.Add("@" + sCol, SqlDbType.NVarChar); iPCmd.Parameters["@" + sCol].SourceVersion = DataRowVersion.Current; iPCmd.Parameters["@" + sCol].SourceColumn = sCol;

                        // Every line gets the same realisation date: today plus TerminRealizacji
                        // days. A term of 5 gives five days from today.
                        DateTime reqDate = DateTime.Now.Date.AddDays(Convert.ToInt32(rowOrder["TerminRealizacji"]));

                        DataTable positionsTable = new DataTable ();
                        adaptP.InsertCommand = iPCmd;
                        // Only the schema of tblZamowieniaSzcz is filled, so positionsTable starts
                        // empty and receives one row for each pozTable row.
                        adaptP.Fill(positionsTable);
                        BindingSource bnPos= new BindingSource();
                        bnPos.DataSource = positionsTable;

                        // Each line is committed and inserted on its own, inside the transaction. A
                        // failing one rolls back the order, and the returned message names only the
                        // failing insert.
                        for (int j = 0; j < pozTable.Rows.Count; j++)
                        {
                            bnPos.AddNew();
                            bnPos.Position = bnPos.Count - 1;  // the new row made current (Mono's BindingSource keeps the old position)
                            DataRowView rowPos = (DataRowView)bnPos.Current;
                            // Column lookup is case-insensitive, so mainUID sets the MainUID
                            // column. This column links each line to the header inserted above.
                            rowPos["mainUID"] = orderUID;
                            rowPos["UID"]=Guid.NewGuid();
                            // The storage number comes from CommonInfo.CurrentIDContext and is the
                            // same for all lines.
                            rowPos["NrMag"]=Convert.ToInt16(CommonInfo.CurrentIDContext);
                            rowPos["IloscZrealizowana"] = 0;
                            rowPos["Zrealizowane"] = 0;
                            // A missing VAT code becomes an empty string, both here and in the
                            // gross-price calculation.
                            rowPos["VAT"] = pozTable.Rows[j]["VAT"] as string ?? string.Empty;
                            rowPos["UpustProcent"]=0;
                            // PozZam is the XML line number padded to four digits: 7 gives "0007",
                            // and 12345 stays "12345".
                            rowPos["PozZam"] =((int)pozTable.Rows[j]["LineNumber"]).ToString("0000");
                            rowPos["DataReal"] = reqDate;
                            rowPos["CenaZbytuNetto"] = (decimal)pozTable.Rows[j]["OrderedUnitNetPrice"];
                            // The gross price is derived from the XML net price and the line's VAT
                            // code by CommonInfo.CalculateGrossValue.
                            rowPos["CenaZbytuBrutto"] = CommonInfo.CalculateGrossValue((decimal)pozTable.Rows[j]["OrderedUnitNetPrice"], pozTable.Rows[j]["VAT"] as string ?? string.Empty,false);
                            // IloscZamawiana is the quantity in the catalogue unit, and
                            // IloscKlienta is the quantity exactly as ordered. They differ only
                            // when a foreign-index entry supplied a conversion.
                            rowPos["IloscZamawiana"] = (decimal)pozTable.Rows[j]["Ilosc"];
                            rowPos["IloscKlienta"] = (decimal)pozTable.Rows[j]["OrderedQuantity"];
                            rowPos["WK"] = pozTable.Rows[j]["WK"];
                            rowPos["Indeks"] = pozTable.Rows[j]["Indeks"];
                            rowPos["IndeksKlienta"] = pozTable.Rows[j]["IndeksKlienta"];
                            // With PominOpis set, Opis is never assigned and stays DBNull in the
                            // row.
                            if (!pominOpisPozycji)
                            {
                                rowPos["Opis"] = pozTable.Rows[j]["ItemDescription"] as string;
                            }
                            rowPos["Uzytkownik"] = CommonInfo.LoginName;
                            rowPos["Aktualizacja"] = DateTime.Now;
                            try
                            {
                                bnPos.EndEdit();
                                // Update sends only rows in the Added state and accepts them
                                // afterwards. So each call inserts just the row added in this
                                // pass, and earlier lines are not inserted again.
                                adaptP.Update(positionsTable);
                            }
                            catch (SqlException e)
                            {
                                resultMessage = "Błąd zakładania pozycji zamówienia: " + e.Message;
                                return resultMessage;
                            }
                        }
                        // The commit is reached only after the header and every line were inserted
                        // without error.
                        tran.Commit();
                        // Set only now, so the caller sees a non-empty UID only for an order that
                        // exists.
                        mainUID = orderUID;
                    }
                }
            }
            catch(Exception ex)
            {
                // Any other exception, from loading the XML, parsing, conversion or a lookup,
                // becomes the returned message. If it occurs after the transaction began, nothing
                // from this call is committed.
                resultMessage=ex.Message;
            }
            finally
            {
                // An order not committed above is rolled back here.
                tran?.Dispose();
            }
            // An empty string here, together with a non-empty mainUID, means the order was saved.
            return resultMessage;
        }
    }
}
