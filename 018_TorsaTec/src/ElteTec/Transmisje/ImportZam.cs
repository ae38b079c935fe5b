/*
 * Imports one order object into the SQL Server database: it resolves or creates the buyer and the
 * recipient in tblKlienci, writes the order header to tblZamowienia, makes sure every line's
 * article exists in tblKartOp, and then writes each line to tblZamowieniaSzcz. ImportIt runs in a
 * fixed order. The customer IDs must be settled before the header is written, because the header
 * stores the recipient ID. The header UID must be set before the lines are written, because each
 * line stores it as MainUID. Reads go through CommonInfo helpers, and the inserts run on the
 * shared CommonInfo.Conn connection. Failures come back as message text rather than exceptions,
 * except where SqlCommand errors are caught and their message is returned.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;
using TorsaTec;


namespace ElteTec.Transmisje
{
    /// <summary>
    /// Has no state other than the order currently being imported. Each call to ImportIt replaces
    /// that order.
    /// </summary>
    class ImportZam
    {
        /// <summary>
        /// Points at the order passed to ImportIt. The method writes the resolved customer IDs, the
        /// generated UIDs, the line numbers and the canonical article indexes back into this object
        /// while it works.
        /// </summary>
        private TorsaTec.P88XMLZamowienie xmlZam;
        public List<string> ListError { get; } = new List<string>();

        public ImportZam()
        {
        }

        /// <summary>
        /// Doubles every apostrophe so that a value can sit inside a quoted SQL literal built with
        /// string.Format or interpolation. For example, O'Neil becomes O''Neil. A null input stays
        /// null, and string.Format then inserts it as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns string.Empty when the header and every line were written. Any other value is a
        /// message describing why the import stopped. Some early returns happen after rows have
        /// already been inserted.
        /// </summary>
        public string ImportIt(P88XMLZamowienie zam)
        {
            xmlZam = zam;
            string errorText = string.Empty;


            string vatTerm;


            // The {0} placeholder receives the GUID wrapped in braces (see below), so the
            // comparison is made against a braced GUID literal.
            string CUST_SELECT_BY_UID =
                "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE UID='{0}'";
            string CUST_SELECT_BY_IDUKlienta =
                "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE ID_UKlienta='{0}'";
            // {0} is the normalised tax number and {1} the PESEL. An empty column never matches,
            // because of the LEN checks. {2} is an extra filter clause that separates payer rows
            // from recipient rows. Rows come newest first, so Rows[0] is the most recently updated
            // match.
            string CUST_SELECT_BY_NIP_OR_PESEL =
                "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE ((NIP_BEZ = '{0}' AND LEN(ISNULL(NIP_BEZ,''))>0) OR (PESEL = '{1}' AND LEN(ISNULL(PESEL,''))>0)) AND Aktualny = 1  {2} ORDER BY AKtualizacja DESC";
            // Matches on name, street, postal code and city, all four exactly, among current rows.
            // {4} takes the same payer or recipient filter clause as the tax-number query.
            string CUST_SELECT_BY_MAIN_DATA =
                "select UID, IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ from tblKlienci WHERE Nazwa_Firmy = '{0}' AND Ulica = '{1}' AND Kod_Pocztowy = '{2}' AND Miasto = '{3}' AND Aktualny = 1 {4}";
            // Adds the country code only when it is missing, and uses the code itself as the
            // country name. This lets a new customer reference any country that arrives in the
            // order.
            string COUNTRY_INSERT =
                "IF NOT EXISTS (SELECT IDKraju FROM tslKraje WHERE IDKraju='{0}')\r\n\t                                                                    INSERT INTO tslKraje (IDKraju, Nazwa, Aktualizacja, Uzytkownik)\r\n\t                                                                    VALUES ('{0}', '{0}', GETDATE(), '{1}')";
            // Produces the next customer ID as MAX+1. For example, a maximum of 41 gives 42, and
            // an empty table gives 0+1 = 1.
            string CUST_SELECT_MAX_ID = "SELECT ISNULL(MAX(IDOdbiorcy),0)+1 FROM tblKlienci";
            // {0} is the article index, or the EAN when the index is empty. {1} is the EAN, which
            // only matches a non-empty barcode.
            string SELECT_WITEM_BY_IMDEKS_OR_EAN =
                "SELECT WK, Indeks, VAT FROM tblKartOp WHERE Indeks='{0}' OR (ISNULL(KodKreskowy,'')='{1}' AND LEN(ISNULL(KodKreskowy,''))>0)  AND Wycofany=0";



            DataTable dtVAT;


            // Loads the active VAT rates that have no country. These are used later to validate
            // each line's VAT text. The return value is discarded and the table arrives through
            // the out parameter.
            _ = CommonInfo.OpenSQLDataTable("select VAT from tslVAT WHERE NULLIF(IDKraju,'') IS NULL AND Aktualny=1 ORDER BY VAT", out dtVAT, true);



            // Lists the assortment tree nodes sorted by full path plus name. Lines whose
            // assortment is unknown fall back to the first row of this list.
            DataTable dtWersSOR = CommonInfo.OpenSQLDataTable("select Asortyment, AsortNamePath+Nazwa AS AsortFullName, AsortNamePath,Nazwa from tslAsortyment ORDER BY AsortNamePath+Nazwa", false);


            DataTable dtWJM;
            // Lists the units of measure alphabetically. The first one becomes the default unit
            // for new articles.
            dtWJM = CommonInfo.OpenSQLDataTable("select JM from tslJednostkaMiary ORDER BY JM", false);

            int newID;
            DataTable dt;
            string s;

            DataRow[] dr;

            // True only when both a buyer and a recipient were supplied and they differ by ID or
            // by UID. In that case the recipient is resolved as a separate customer record.
            // Otherwise it reuses the buyer's ID.
            bool docHashSame = xmlZam.Nabywca != null && xmlZam.Odbiorca != null && (xmlZam.Nabywca.ID != xmlZam.Odbiorca.ID || xmlZam.Nabywca.UID != xmlZam.Odbiorca.UID);
            // An order whose UID already exists in tblZamowienia skips the whole import and yields
            // the repeated-order message at the bottom of the method.
            object uid = CommonInfo.ReturnSingleValueFromSQL($"select UID from tblZamowienia where UID='{xmlZam.UID}'");
            if (uid == null)
            {
                if (xmlZam.Nabywca == null && xmlZam.Odbiorca == null)
                {
                    return "Brak nabywcy i odbiorcy";
                }

                // When only a recipient was sent, the buyer is rebuilt from the recipient's
                // fields. From here on the code can always treat Nabywca as present.
                if (xmlZam.Nabywca == null)
                {
                    xmlZam.Nabywca = new P88XMLNabywca { ID = xmlZam.Odbiorca.ID, Akronim = xmlZam.Odbiorca.Akronim, Nazwa = xmlZam.Odbiorca.Nazwa, Ulica = xmlZam.Odbiorca.Ulica, KodPocztowy = xmlZam.Odbiorca.KodPocztowy, Miasto = xmlZam.Odbiorca.Miasto, Kraj = xmlZam.Odbiorca.Kraj, UID = xmlZam.Odbiorca.UID };
                }

                dt = new DataTable();
                // An incoming buyer UID is tried first. Without one, the buyer gets a fresh GUID.
                // That GUID only matters if the customer is created below, where it becomes the
                // new record's UID.
                if (xmlZam.Nabywca.UID.HasValue && xmlZam.Nabywca.UID != Guid.Empty)
                {
                    dt = CommonInfo.OpenSQLDataTable(string.Format(CUST_SELECT_BY_UID, "{" + xmlZam.Nabywca.UID.ToString() + "}"));
                }
                else
                {
                    xmlZam.Nabywca.UID = (Guid?)Guid.NewGuid();
                }

                // Lookup order for the buyer: UID, then NIP or PESEL among rows where the customer
                // is its own payer or has no payer. Only when both NIP and PESEL are empty does it
                // try the customer number and then the exact name and address.
                if (dt.Rows.Count == 0)
                {
                    dt = new DataTable();
                    // Strips hyphens, dots and spaces from the NIP and passes it through Left(15)
                    // before comparing it with NIP_BEZ. For example, 123-456-78.90 becomes
                    // 1234567890.
                    dt = CommonInfo.OpenSQLDataTable(string.Format(CUST_SELECT_BY_NIP_OR_PESEL, EscapeSql((xmlZam.Nabywca.NIP ?? string.Empty).Replace("-", string.Empty).Replace(".", string.Empty).Replace(" ", string.Empty).Left(15)), EscapeSql(xmlZam.Nabywca.PESEL), "AND IDOdbiorcy=ISNULL(IDPLatnika,IDOdbiorcy)"));
                    if (dt.Rows.Count == 0)
                    {
                        if ((xmlZam.Nabywca.NIP ?? string.Empty) == string.Empty)
                        {
                            if ((xmlZam.Nabywca.PESEL ?? string.Empty) == string.Empty)
                            {
                                if (!string.IsNullOrEmpty(xmlZam.Nabywca.IDUKlienta))
                                {
                                    dt = new DataTable();
                                    dt = CommonInfo.OpenSQLDataTable(string.Format(CUST_SELECT_BY_IDUKlienta, EscapeSql(xmlZam.Nabywca.IDUKlienta)));
                                }

                                if (dt.Rows.Count == 0)
                                {
                                    dt = new DataTable();
                                    dt = CommonInfo.OpenSQLDataTable(string.Format(CUST_SELECT_BY_MAIN_DATA, EscapeSql(xmlZam.Nabywca.Nazwa), EscapeSql(xmlZam.Nabywca.Ulica ?? string.Empty), EscapeSql(xmlZam.Nabywca.KodPocztowy ?? string.Empty), EscapeSql(xmlZam.Nabywca.Miasto ?? string.Empty), "AND IDOdbiorcy=ISNULL(IDPLatnika,IDOdbiorcy)"));
                                }
                            }
                        }

                        // Nothing matched, so a new buyer is created. The country row is ensured
                        // first, then an ID is taken from MAX+1, and the customer is added with no
                        // parent.
                        if (dt.Rows.Count == 0)
                        {
                            CommonInfo.ExecuteNonQuerySQL(string.Format(COUNTRY_INSERT, EscapeSql((xmlZam.Nabywca.Kraj ?? "PL").Left(3)), EscapeSql(CommonInfo.LoginName)));
                            newID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(CUST_SELECT_MAX_ID));
                            if (newID <= 0)
                            {
                                return "Wystąpił problem z zakładaniem kontrahenta";
                            }

                            xmlZam.Nabywca.ID = newID;
                            string prefix = string.Empty;
                            string suffix = string.Empty;
                            // An empty acronym is replaced by a single dot. Otherwise the acronym
                            // is passed through Left(35).
                            string akronim = string.IsNullOrEmpty(xmlZam.Nabywca.Akronim) ? "." : xmlZam.Nabywca.Akronim.Left(35);
                            int id = xmlZam.Nabywca.ID;
                            int? idparent = null;
                            string name = xmlZam.Nabywca.Nazwa;
                            string street = xmlZam.Nabywca.Ulica;
                            string city = xmlZam.Nabywca.Miasto;
                            string zipcode = xmlZam.Nabywca.KodPocztowy;
                            string country = (xmlZam.Nabywca.Kraj ?? "PL").Left(3);
                            string vatNumber = xmlZam.Nabywca.NIP ?? string.Empty;
                            string vatNumber2 = xmlZam.Nabywca.PESEL ?? string.Empty;
                            string vatZone = xmlZam.Nabywca.EMAIL;
                            string customerNumber = xmlZam.Nabywca.IDUKlienta;
                            string region = xmlZam.Nabywca.Region;
                            string group = xmlZam.Nabywca.Grupa;
                            string channel = xmlZam.Nabywca.Kanal;
                            string district = xmlZam.Nabywca.Obszar;
                            string association = xmlZam.Nabywca.Zrzeszenie;
                            Guid uid1 = xmlZam.Nabywca.UID.Value;
                            P88Obrot_HelpersClass.DodajKlienta(prefix, suffix, akronim, id, idparent, name, street, city, zipcode, country, vatNumber, vatNumber2, vatZone, customerNumber, region, group, channel, district, association, uid1);
                        }
                        else
                        {
                            // The buyer ID comes from the first matching row. The same applies in
                            // the two branches below. DataRow column lookup falls back to a
                            // case-insensitive match, so the differently cased column names still
                            // resolve.
                            xmlZam.Nabywca.ID = Convert.ToInt32(dt.Rows[0]["IDOdbiorcy"]);
                        }
                    }
                    else
                    {
                        xmlZam.Nabywca.ID = Convert.ToInt32(dt.Rows[0]["IDODbiorcy"]);
                    }
                }
                else
                {
                    xmlZam.Nabywca.ID = Convert.ToInt32(dt.Rows[0]["IDODbiorcy"]);
                }

                // A distinct recipient is looked up by its own UID, then by the buyer's NIP or
                // PESEL among rows whose customer ID differs from the payer ID. Only when both of
                // those are empty strings does it try the recipient's exact name and address.
                if (docHashSame)
                {
                    dt = new DataTable();
                    dt = CommonInfo.OpenSQLDataTable(string.Format(CUST_SELECT_BY_UID, "{" + xmlZam.Odbiorca.UID + "}"));
                    if (dt.Rows.Count == 0)
                    {
                        dt = new DataTable();
                        // This second normalisation strips commas, spaces and hyphens, then
                        // applies Left(15).
                        dt = CommonInfo.OpenSQLDataTable(string.Format(CUST_SELECT_BY_NIP_OR_PESEL, EscapeSql((xmlZam.Nabywca.NIP ?? string.Empty).Replace(",", string.Empty).Replace(" ", string.Empty).Replace("-", string.Empty).Left(15)), EscapeSql(xmlZam.Nabywca.PESEL), "AND IDOdbiorcy<>ISNULL(IDPLatnika,IDOdbiorcy)"));
                        if (dt.Rows.Count == 0 && xmlZam.Nabywca.NIP == string.Empty && xmlZam.Nabywca.PESEL == string.Empty)
                        {
                            dt = new DataTable();
                            dt = CommonInfo.OpenSQLDataTable(string.Format(CUST_SELECT_BY_MAIN_DATA, EscapeSql(xmlZam.Odbiorca.Nazwa), EscapeSql(xmlZam.Odbiorca.Ulica), EscapeSql(xmlZam.Odbiorca.KodPocztowy), EscapeSql(xmlZam.Odbiorca.Miasto), "AND IDOdbiorcy<>ISNULL(IDPLatnika,IDOdbiorcy)"));
                        }

                        if (dt.Rows.Count == 0)
                        {
                            // A new recipient is created with the buyer as its parent (idparent =
                            // buyer ID). It inherits the buyer's NIP and PESEL and leaves the
                            // classification fields empty.
                            CommonInfo.ExecuteNonQuerySQL(string.Format(COUNTRY_INSERT, EscapeSql(xmlZam.Odbiorca.Kraj), EscapeSql(CommonInfo.LoginName)));
                            newID = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(CUST_SELECT_MAX_ID));
                            if (newID <= 0)
                            {
                                return "Wystąpił problem z zakładaniem odbiorcy kontrahenta";
                            }

                            xmlZam.Odbiorca.ID = newID;
                            P88Obrot_HelpersClass.DodajKlienta(string.Empty, string.Empty, xmlZam.Odbiorca.Akronim, xmlZam.Odbiorca.ID, xmlZam.Nabywca.ID, xmlZam.Odbiorca.Nazwa, xmlZam.Odbiorca.Ulica, xmlZam.Odbiorca.Miasto, xmlZam.Odbiorca.KodPocztowy, xmlZam.Odbiorca.Kraj, xmlZam.Nabywca.NIP, xmlZam.Nabywca.PESEL, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, xmlZam.Odbiorca.UID);
                        }
                        else
                        {
                            xmlZam.Odbiorca.ID = (int)dt.Rows[0]["IDOdbiorcy"];
                        }
                    }
                    else
                    {
                        xmlZam.Odbiorca.ID = Convert.ToInt32(dt.Rows[0]["IDOdbiorcy"]);
                    }
                }
                else if (xmlZam.Odbiorca == null)
                {
                    xmlZam.Odbiorca = new P88XMLOdbiorca();
                    xmlZam.Odbiorca.ID = xmlZam.Nabywca.ID;
                    xmlZam.Odbiorca.Nazwa = xmlZam.Nabywca.Nazwa;
                    xmlZam.Odbiorca.Ulica = xmlZam.Nabywca.Ulica;
                    xmlZam.Odbiorca.KodPocztowy = xmlZam.Nabywca.KodPocztowy;
                    xmlZam.Odbiorca.Miasto = xmlZam.Nabywca.Miasto;
                }
                else
                {
                    // The recipient here is the same party as the buyer, so it takes the buyer's
                    // resolved ID.
                    xmlZam.Odbiorca.ID = xmlZam.Nabywca.ID;
                }

                // Looks for an existing order with the same recipient and date that carries either
                // the client's order number or the internal number. When the internal number is 0,
                // -1 is compared instead. The date is compared as yyyyMMdd text, for example
                // 20240105.
                uid = CommonInfo.ReturnSingleValueFromSQL($"select UID from tblZamowienia where IDOdbiorcy={xmlZam.Odbiorca.ID} AND '{xmlZam.DataZamowienia.ToString("yyyyMMdd")}' = Data AND (NrZamKlienta='{EscapeSql(xmlZam.NrZamKlienta ?? string.Empty)}' OR NrZamKlienta='{(xmlZam.NrWewZam == 0 ? -1 : xmlZam.NrWewZam)}')");
                // A matching order is reused: its UID is adopted, and the import stops only if its
                // lines already contain the first incoming line's index. Otherwise the incoming
                // lines are appended to the existing order and no new header is inserted.
                if (uid != null)
                {
                    if (xmlZam.Pozycje == null || xmlZam.Pozycje.Count == 0)
                    {
                        s = string.Empty;
                    }
                    else
                    {
                        s = xmlZam.Pozycje[0].Indeks;
                    }

                    xmlZam.UID = (Guid?)uid;
                    if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tblZamowieniaSzcz where MainUID='{(Guid)uid}' and Indeks='{EscapeSql(s)}'")) > 0)
                    {
                        return "Zamówienie istnieje";
                    }
                }
                else
                {
                    // Inserts a new header with Status 1, Nr 0 and Dok_NrMag 0. The recipient ID
                    // is used both as IDOdbiorcy and as IDMiejscaDost.
                    using (SqlCommand c = new SqlCommand("INSERT INTO tblZamowienia (UID, Status, Zrodlo, Nr, Data, TerminRealizacji, IDOdbiorcy, Faktura, IDMiejscaDost, NrZamKlienta, SposobZaplaty, TerminZaplDni, Uwagi, Waluta, KontaktowyEmail, Telefon, Aktualizacja, Uzytkownik, Dok_NrMag) \r\n    VALUES (@UID, 1, @Zrodlo, 0, @Data, @TerminRealizacji, @IDOdbiorcy, @Faktura, @IDMiejscaDost, @NrZamKlienta, @SposobZaplaty, @TerminZaplDni, @Uwagi, @Waluta, @KontaktowyEmail, @Telefon, GETDATE(), @Uzytkownik, 0)", CommonInfo.Conn))
                    {
                        // A missing or empty order UID gets a fresh GUID before the insert,
                        // because the lines below reference it as MainUID.
                        if (!xmlZam.UID.HasValue || xmlZam.UID == Guid.Empty)
                        {
                            xmlZam.UID = (Guid?)Guid.NewGuid();
                        }

                        c.Parameters.AddWithValue("@UID", xmlZam.UID);
                        c.Parameters.AddWithValue("@Zrodlo", xmlZam.Zrodlo);
                        c.Parameters.AddWithValue("@Data", xmlZam.DataZamowienia);
                        // Lead time in whole days between the order date and the delivery date.
                        // For example, ordering on the 10th with delivery on the 15th gives 5.
                        c.Parameters.AddWithValue("@TerminRealizacji", (xmlZam.TerminDostawy - xmlZam.DataZamowienia).Days);
                        c.Parameters.AddWithValue("@IDOdbiorcy", xmlZam.Odbiorca.ID);
                        c.Parameters.AddWithValue("@Faktura", xmlZam.Faktura == false ? 0 : 1);
                        c.Parameters.AddWithValue("@IDMiejscaDost", xmlZam.Odbiorca.ID);
                        // The client's own order number wins. Otherwise the internal number is
                        // stored as text, or an empty string when it is 0.
                        c.Parameters.AddWithValue("@NrZamKlienta", !string.IsNullOrEmpty(xmlZam.NrZamKlienta) ? xmlZam.NrZamKlienta : ((xmlZam.NrWewZam != 0) ? xmlZam.NrWewZam.ToString() : string.Empty));
                        c.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                        c.Parameters.AddWithValue("@Uwagi", xmlZam.Uwagi ?? string.Empty);
                        c.Parameters.AddWithValue("@KosztWysylkiOdbiorca", xmlZam.KosztWysylkiOdbiorca);

                        if (string.IsNullOrEmpty(xmlZam.Email))
                        {
                            c.Parameters.AddWithValue("@KontaktowyEmail", DBNull.Value);
                        }
                        else
                        {
                            c.Parameters.AddWithValue("@KontaktowyEmail", xmlZam.Email);
                        }

                        if (string.IsNullOrEmpty(xmlZam.Telefon))
                        {
                            c.Parameters.AddWithValue("@Telefon", DBNull.Value);
                        }
                        else
                        {
                            c.Parameters.AddWithValue("@Telefon", xmlZam.Telefon);
                        }

                        // The currency is kept only if tslWaluta contains that exact code. Any
                        // other value, or a missing one, is stored as NULL. The vatTerm variable
                        // is reused throughout as scratch text for the currency, payment form,
                        // unit and VAT lookups.
                        if (xmlZam.Waluta == null)
                        {
                            c.Parameters.AddWithValue("@Waluta", DBNull.Value);
                        }
                        else
                        {
                            vatTerm = xmlZam.Waluta ?? string.Empty;
                            vatTerm = CommonInfo.ReturnSingleValueFromSQL($"select IDWaluty from tslWaluta WHERE IDWaluty='{EscapeSql(vatTerm)}'") as string ?? string.Empty;
                            if (vatTerm == string.Empty)
                            {
                                c.Parameters.AddWithValue("@Waluta", DBNull.Value);
                            }
                            else
                            {
                                c.Parameters.AddWithValue("@Waluta", vatTerm);
                            }
                        }

                        // The payment method is matched by substring against existing names, and
                        // the first name returned is stored. When nothing matches, the incoming
                        // text is inserted as a new payment method and used as is.
                        if (string.IsNullOrEmpty(xmlZam.FormaPlatnosci))
                        {
                            c.Parameters.AddWithValue("@SposobZaplaty", DBNull.Value);
                        }
                        else
                        {
                            vatTerm = CommonInfo.ReturnSingleValueFromSQL($"select Nazwa from tslSposobyZaplat WHERE Nazwa like '%{EscapeSql(xmlZam.FormaPlatnosci)}%'") as string ?? string.Empty;
                            if (vatTerm == string.Empty)
                            {
                                CommonInfo.ExecuteNonQuerySQL($"INSERT INTO tslSposobyZaplat (Nazwa, TekstNaFa, Aktualizacja, Uzytkownik) VALUES ('{EscapeSql(xmlZam.FormaPlatnosci)}', '{EscapeSql(xmlZam.FormaPlatnosci)}', GETDATE(), '{EscapeSql(CommonInfo.LoginName)}')");
                                vatTerm = xmlZam.FormaPlatnosci;
                            }

                            c.Parameters.AddWithValue("@SposobZaplaty", vatTerm);
                        }

                        c.Parameters.AddWithValue("@TerminZaplDni", xmlZam.TerminZapl);
                        // A SQL error on the header insert ends the import and returns the
                        // server's message text.
                        try
                        {
                            c.ExecuteNonQuery();
                        }
                        catch (SqlException ex)
                        {
                            return ex.Message;
                        }
                    }
                }

                // For each line, the article is found by index or EAN. If it is missing, it is
                // created in tblKartOp, and then the order line is inserted.
                for (int i = 0; i < xmlZam.Pozycje.Count; i++)
                {
                    // When the line has no index, its EAN is searched in the index column too, so
                    // an article keyed by barcode can still be found.
                    dt = CommonInfo.OpenSQLDataTable(string.Format(SELECT_WITEM_BY_IMDEKS_OR_EAN, EscapeSql(!string.IsNullOrEmpty(xmlZam.Pozycje[i].Indeks) ? xmlZam.Pozycje[i].Indeks : xmlZam.Pozycje[i].EAN ?? string.Empty), EscapeSql(xmlZam.Pozycje[i].EAN ?? string.Empty)));
                    // No article matched, so a card is created from the line. The line's index is
                    // replaced by the EAN when empty, so that the order line inserted later refers
                    // to the same key.
                    if (dt.Rows.Count == 0)
                    {
                        using SqlCommand c = new SqlCommand("INSERT INTO tblKartOp (WK, Indeks, Nazwa, JM, VAT, KodKreskowy, Asortyment, AsortymentNazwa, AsortNamePath, UID, Aktualizacja, Uzytkownik)\r\nVALUES (@WK, @Indeks, @Nazwa, @JM, @VAT, @KodKReskowy, @Asortyment, @AsortymentNazwa, @AsortNamePath, NEWID(), GETDATE(), @Uzytkownik)", CommonInfo.Conn);
                        c.Parameters.AddWithValue("@WK", xmlZam.Pozycje[i].WK);
                        c.Parameters.AddWithValue("@Indeks", xmlZam.Pozycje[i].Indeks = !string.IsNullOrEmpty(xmlZam.Pozycje[i].Indeks) ? xmlZam.Pozycje[i].Indeks : xmlZam.Pozycje[i].EAN ?? string.Empty);
                        // A missing name becomes a placeholder text. The name is passed through
                        // Left(70).
                        c.Parameters.AddWithValue("@Nazwa", (xmlZam.Pozycje[i].Nazwa == null ? "brak nazwy" : xmlZam.Pozycje[i].Nazwa).Left(70));
                        // The unit is kept only when it exists in tslJednostkaMiary. Otherwise the
                        // alphabetically first unit is used, which relies on that table having at
                        // least one row.
                        if (string.IsNullOrEmpty(xmlZam.Pozycje[i].JM))
                        {
                            vatTerm = string.Empty;
                        }
                        else if (dtWJM.Select("JM='" + EscapeSql(xmlZam.Pozycje[i].JM) + "'").Length == 0)
                        {
                            vatTerm = string.Empty;
                        }
                        else
                        {
                            vatTerm = xmlZam.Pozycje[i].JM;
                        }

                        if (vatTerm == string.Empty)
                        {
                            vatTerm = (string)dtWJM.Rows[0]["JM"];
                        }

                        c.Parameters.AddWithValue("@JM", vatTerm);
                        // The VAT text is kept only when it matches one of the loaded rates.
                        // Otherwise the card gets 23.
                        if (string.IsNullOrEmpty(xmlZam.Pozycje[i].VAT))
                        {
                            vatTerm = string.Empty;
                        }
                        else if (dtVAT.Select("VAT='" + EscapeSql(xmlZam.Pozycje[i].VAT) + "'").Length == 0)
                        {
                            vatTerm = string.Empty;
                        }
                        else
                        {
                            vatTerm = xmlZam.Pozycje[i].VAT;
                        }

                        if (vatTerm == string.Empty)
                        {
                            vatTerm = "23";
                        }

                        c.Parameters.AddWithValue("@VAT", vatTerm);
                        // The EAN is stored as the barcode after Left(14). A missing EAN is stored
                        // as an empty string.
                        c.Parameters.AddWithValue("@KodKreskowy", (xmlZam.Pozycje[i].EAN ?? string.Empty).Left(14));
                        // The assortment is matched on path plus name. An unmatched value takes
                        // the first node in the sorted list, which relies on tslAsortyment having
                        // at least one row.
                        dr = dtWersSOR.Select("AsortFullName='" + EscapeSql(xmlZam.Pozycje[i].Asortyment) + "'");
                        if (dr.Length == 0)
                        {
                            c.Parameters.AddWithValue("@Asortyment", (int)dtWersSOR.Rows[0]["Asortyment"]);
                            c.Parameters.AddWithValue("@AsortymentNazwa", (string)dtWersSOR.Rows[0]["Nazwa"]);
                            c.Parameters.AddWithValue("@AsortNamePath", (string)dtWersSOR.Rows[0]["AsortNamePath"]);
                        }
                        else
                        {
                            c.Parameters.AddWithValue("@Asortyment", (int)dr[0]["Asortyment"]);
                            c.Parameters.AddWithValue("@AsortymentNazwa", (string)dr[0]["Nazwa"]);
                            c.Parameters.AddWithValue("@AsortNamePath", (string)dr[0]["AsortNamePath"]);
                        }

                        c.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                        xmlZam.Pozycje[i].Indeks = !string.IsNullOrEmpty(xmlZam.Pozycje[i].Indeks) ? xmlZam.Pozycje[i].Indeks : xmlZam.Pozycje[i].EAN ?? string.Empty;
                        // A SQL error while creating the article ends the import with that
                        // message. The header and any earlier lines stay in the database.
                        try
                        {
                            c.ExecuteNonQuery();
                        }
                        catch (SqlException ex)
                        {
                            return ex.Message;
                        }
                    }
                    else
                    {
                        // An existing article supplies its own WK and stored index, so the order
                        // line uses the card's key even when the match was made by EAN.
                        xmlZam.Pozycje[i].WK = (short)dt.Rows[0]["WK"];
                        xmlZam.Pozycje[i].Indeks = (string)dt.Rows[0]["Indeks"];
                    }

                    // IloscKlienta receives the same value as the ordered quantity, and the
                    // realised quantity starts at 0.
                    using (SqlCommand c = new SqlCommand("INSERT INTO tblZamowieniaSzcz (MainUID, PozZam, UID, NrMag, WK, Indeks, IloscZamawiana, IloscZrealizowana, UpustProcent, CenaZbytuNetto, VAT, CenaZbytuBrutto, IloscKlienta, Opis, Aktualizacja, Uzytkownik, Zrealizowane)\r\nVALUES  (@MainUID, @PozZam, @UID, @NrMag, @WK, @Indeks, @IloscZamawiana, 0, @UpustProcent, @CenaZbytuNetto, @VAT, @CenaZbytuBrutto, @IloscZamawiana, @Opis, GETDATE(), @Uzytkownik, 0)", CommonInfo.Conn))
                    {
                        c.Parameters.AddWithValue("@MainUID", xmlZam.UID);
                        // A missing line number defaults to the loop index formatted to four
                        // digits. For example, i = 3 gives 0003.
                        if (string.IsNullOrEmpty(xmlZam.Pozycje[i].Lp))
                        {
                            xmlZam.Pozycje[i].Lp = i.ToString("0000");
                        }

                        c.Parameters.AddWithValue("@PozZam", xmlZam.Pozycje[i].Lp);
                        // A missing line UID gets a fresh GUID, which is written back to the line
                        // object.
                        if (!xmlZam.Pozycje[i].UID.HasValue || xmlZam.Pozycje[i].UID == Guid.Empty)
                        {
                            xmlZam.Pozycje[i].UID = (Guid?)Guid.NewGuid();
                        }

                        c.Parameters.AddWithValue("@UID", xmlZam.Pozycje[i].UID);
                        // The warehouse number comes from the current application context, not
                        // from the order.
                        c.Parameters.AddWithValue("@NrMag", CommonInfo.CurrentIDContext);
                        c.Parameters.AddWithValue("@WK", xmlZam.Pozycje[i].WK);
                        c.Parameters.AddWithValue("@Indeks", xmlZam.Pozycje[i].Indeks);
                        c.Parameters.AddWithValue("@IloscZamawiana", xmlZam.Pozycje[i].Ilosc);
                        c.Parameters.AddWithValue("@UpustProcent", xmlZam.Pozycje[i].Upust);
                        c.Parameters.AddWithValue("@CenaZbytuNetto", xmlZam.Pozycje[i].Cena);
                        // The line's VAT is taken from the incoming text only if it is a known
                        // rate. Otherwise it is read from the article card by WK and index, and
                        // left empty if the card has none.
                        vatTerm = string.Empty;
                        if (string.IsNullOrEmpty(xmlZam.Pozycje[i].VAT))
                        {
                            vatTerm = string.Empty;
                        }
                        else if (dtVAT.Select("VAT='" + EscapeSql(xmlZam.Pozycje[i].VAT) + "'").Length == 0)
                        {
                            vatTerm = string.Empty;
                        }
                        else
                        {
                            vatTerm = xmlZam.Pozycje[i].VAT;
                        }

                        if (vatTerm == string.Empty)
                        {
                            vatTerm = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT VAT FROM tblKartOp where WK={0} AND Indeks='{1}'", xmlZam.Pozycje[i].WK, EscapeSql(xmlZam.Pozycje[i].Indeks))) as string ?? string.Empty;
                        }

                        c.Parameters.AddWithValue("@VAT", vatTerm);
                        // A zero gross price is derived from the net price and the chosen VAT text
                        // by CalculateGrossValue. Any non-zero incoming gross price is stored
                        // unchanged.
                        if (xmlZam.Pozycje[i].CenaBrutto == decimal.Zero)
                        {
                            c.Parameters.AddWithValue("@CenaZbytuBrutto", CommonInfo.CalculateGrossValue(xmlZam.Pozycje[i].Cena, vatTerm, false));
                        }
                        else
                        {
                            c.Parameters.AddWithValue("@CenaZbytuBrutto", xmlZam.Pozycje[i].CenaBrutto);
                        }

                        if (string.IsNullOrEmpty(xmlZam.Pozycje[i].OpisPoz))
                        {
                            c.Parameters.AddWithValue("@Opis", DBNull.Value);
                        }
                        else
                        {
                            c.Parameters.AddWithValue("@Opis", xmlZam.Pozycje[i].OpisPoz);
                        }

                        // The order's own login is recorded as the user when present. Otherwise
                        // the application login is used.
                        c.Parameters.AddWithValue("@Uzytkownik", xmlZam.Login ?? CommonInfo.LoginName);
                        // A negative affected-row count removes every line and the header for this
                        // order UID, and then returns an error message. Articles created earlier
                        // are kept.
                        if (c.ExecuteNonQuery() < 0)
                        {
                            CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM tblZamowieniaSzcz WHERE MainUID='{0}'", xmlZam.UID));
                            CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM tblZamowienia WHERE UID='{0}'", xmlZam.UID));
                            return "Problem z dodawaniem pozycji";
                        }
                    }
                }
            }
            else
            {
                // Reached only when the order UID was already in tblZamowienia. It is the only
                // non-empty result that does not come from an early return.
                errorText = "Powtórzone zamówienie";
            }

            return errorText;
        }
    }
}
