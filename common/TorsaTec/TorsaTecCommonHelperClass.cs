/*
 * Reads, stores and links KSeF invoices and creates or finds customers for the purchase and sales
 * registers, with every SQL statement run on the shared connection CommonInfo.Conn. OpenKSEFXML
 * checks the form code attribute before it deserializes. SaveXMLToDatabase writes a file's text
 * into tblDeklaracje, after offering to replace a matching row that has no RefID.
 * ZnajdzIDKlientaPoNIP and DodajKlienta read and insert tblKlienci rows, keyed by the NIP with
 * separators removed (NIP_BEZ). The two TFaPlatnosc extensions turn a KSeF payment into a
 * tslSposobyZaplat name and a paid amount. SQL errors are shown through
 * CommonInfo.SQLErrorHandlerMsg and not rethrown; callers get -1, an empty string or a DataTable.
 */
using System.Data;
using System.Text;
using System.Xml;
using KSEF20;
using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;

namespace TorsaTec
{
    /// <summary>
    /// Wspólne funkcje rejestrów zakupu i sprzedaży: faktury KSeF (odczyt XML, zapis do tblDeklaracje,
    /// link weryfikacyjny, sposób i kwota zapłaty) oraz wyszukiwanie i zakładanie kontrahentów.
    /// </summary>
    public static class TorsaTecCommonHelperClass
    {
        /// <summary>
        /// Odczyt faktury KSeF FA (3) z pliku; null (po komunikacie), gdy plik nie jest taką fakturą.
        /// </summary>
        public static Faktura_v3 OpenKSEFXML(string fileName)
        {
            // Shared message text; the version check below appends " w wersji 3" to it.
            const string error_ext = "Plik nie zawiera faktury KSEF";
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(fileName);
                // The form code is read in a plain DOM pass first, so a file that is not an FA (3)
                // invoice gets a specific message instead of a serializer error.
                XmlNodeList xNodeList = xmlDoc.GetElementsByTagName("KodFormularza");
                if (xNodeList.Count == 0 || xNodeList[0].Attributes["kodSystemowy"] == null)
                {
                    MsgBox.Show(error_ext);
                    return null;
                }
                // Only the exact value "FA (3)" passes, compared ordinally and case-sensitively.
                if (!xNodeList[0].Attributes["kodSystemowy"].Value.Equals("FA (3)"))
                {
                    MsgBox.Show(error_ext + " w wersji 3");
                    return null;
                }
                // The file is opened a second time for the serializer; the XmlDocument above
                // serves only for the check.
                using var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                using var reader = XmlReader.Create(stream);
                return new XmlSerializer<Faktura_v3>().Deserialize(reader) as Faktura_v3;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing file or malformed XML, shows its message, with
                // the inner message appended directly, and returns null like the other failures,
                // so callers test only for null.
                MsgBox.Show("Błąd: " + ex.Message + (ex.InnerException?.Message ?? string.Empty));
                return null;
            }
        }

        /// <summary>
        /// Zapis pliku XML (faktury, deklaracji) do tblDeklaracje; zwraca ID zapisanego wiersza albo -1.
        /// Istniejący niewysłany plik o tych samych danych można nadpisać.
        /// </summary>
        public static int SaveXMLToDatabase(string fileName, short currID, string typ, string kodFormularza, sbyte wariantFormularza, sbyte celZlozenia,
            DateTime odDnia, DateTime doDnia, bool tymczasowyPlik, bool automatycznieUsun)
        {
            string modul = CommonInfo.ModuleName;
            // Period key: for type "J" it is "from - to" in yyyy-MM-dd; for any other type it is
            // only odDnia.
            string okres = typ == "J" ? $"{odDnia:yyyy-MM-dd} - {doDnia:yyyy-MM-dd}" : $"{odDnia:yyyy-MM-dd}";
            // A temporary file is stored under the form code plus the period; any other file is
            // stored under its name without the folder.
            string plik = tymczasowyPlik ? kodFormularza + $" {odDnia:yyyy-MM-dd}-{doDnia:yyyy-MM-dd}" : Path.GetFileName(fileName);
            try
            {
                // Matches module, company, document type, period, variant and purpose among rows
                // without RefID. For type "K" the file name is part of the key as well, so several
                // files with the same period stay apart.
                using (var cmd = new SqlCommand("SELECT ID FROM tblDeklaracje WHERE Modul=@Modul AND JK=@JK AND TypDok=@TypDok AND Okres=@Okres AND Wersja=@Wersja AND Cel=@Cel AND RefID IS NULL"
                    + (typ == "K" ? " AND Plik=@Plik" : string.Empty), CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@Modul", modul);
                    cmd.Parameters.AddWithValue("@JK", currID);
                    cmd.Parameters.AddWithValue("@TypDok", typ);
                    cmd.Parameters.AddWithValue("@Okres", okres);
                    cmd.Parameters.AddWithValue("@Wersja", (int)wariantFormularza);
                    cmd.Parameters.AddWithValue("@Cel", celZlozenia.ToString());
                    // @Plik is added even when the query does not use it; an unused parameter does
                    // no harm.
                    cmd.Parameters.AddWithValue("@Plik", plik);
                    // ExecuteScalar returns null when no row matches, which becomes -1, so the
                    // test below skips the prompt.
                    int idIstniejacej = Convert.ToInt32(cmd.ExecuteScalar() ?? -1);
                    // The old row is deleted only if the user agrees; declining does not stop the
                    // insert below, so both rows then exist.
                    if (idIstniejacej > 0 && MsgBox.YesNo("Istnieje już taka " + (typ == "J" ? "deklaracja" : "faktura") + ", czy nadpisać poprzednią?", "Uwaga"))
                        CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblDeklaracje WHERE ID={idIstniejacej}");
                }
                // The INSERT and SCOPE_IDENTITY run in one batch, so the ID read back is the one
                // of this insert.
                using (var cmd = new SqlCommand(@"INSERT INTO tblDeklaracje (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                    VALUES (@Modul, @JK, @DataW, @TypDok, @Typ, @Wersja, @Cel, @Okres, @Plik, @Zawartosc, @Aktualizacja, @Uzytkownik); SELECT SCOPE_IDENTITY()", CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@Modul", modul);
                    cmd.Parameters.AddWithValue("@JK", currID);
                    cmd.Parameters.AddWithValue("@DataW", DateTime.Now);
                    cmd.Parameters.AddWithValue("@TypDok", typ);
                    cmd.Parameters.AddWithValue("@Typ", kodFormularza);
                    cmd.Parameters.AddWithValue("@Wersja", (int)wariantFormularza);
                    cmd.Parameters.AddWithValue("@Cel", celZlozenia.ToString());
                    cmd.Parameters.AddWithValue("@Okres", okres);
                    cmd.Parameters.AddWithValue("@Plik", plik);
                    // The whole file goes into Zawartosc as text read as UTF-8.
                    cmd.Parameters.AddWithValue("@Zawartosc", File.ReadAllText(fileName, Encoding.UTF8));
                    cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                    // SCOPE_IDENTITY returns a decimal, so Convert.ToInt32 is needed.
                    int id = Convert.ToInt32(cmd.ExecuteScalar());
                    // The file is deleted only after a successful insert, and only when it is
                    // temporary and automatic deletion was asked for.
                    if (tymczasowyPlik && automatycznieUsun)
                        File.Delete(fileName);
                    return id;
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException and IOException are caught here; both lead to -1 after a
                // message.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            catch (IOException ex)
            {
                MsgBox.Show("Błąd: " + ex.Message);
            }
            return -1;
        }

        /// <summary>
        /// Link weryfikacyjny faktury KSeF (kod QR I): adres/invoice/NIP sprzedawcy/data wystawienia/skrót SHA-256 w Base64URL.
        /// </summary>
        public static string BuildInvoiceVerificationUrl(string baseUrl, string nip, DateTime dataWystawienia, string hash)
        {
            // Turns standard Base64 into Base64URL by dropping the '=' padding and mapping '+' to
            // '-' and '/' to '_'; for example "ab+/cd==" becomes "ab-_cd". A null hash gives an
            // empty last segment.
            string hashUrl = (hash ?? string.Empty).Trim().TrimEnd('=').Replace('+', '-').Replace('/', '_');
            // A trailing '/' on the base address is trimmed, so no double slash appears before
            // "invoice". The date is written as day-month-year.
            return $"{baseUrl.TrimEnd('/')}/invoice/{nip}/{dataWystawienia:dd-MM-yyyy}/{hashUrl}";
        }

        /// <summary>
        /// Kontrahenci o podanym NIP (porównywane same cyfry), w kolumnach okna wyboru F_KontrWyb.
        /// </summary>
        public static DataTable ZnajdzIDKlientaPoNIP(string nip)
        {
            // Keeps only digits, so "123-456-78-90" becomes "1234567890". A null input becomes an
            // empty string.
            string nipBez = new string((nip ?? string.Empty).Where(char.IsDigit).ToArray());
            DataTable dt = new DataTable();
            try
            {
                // The "P" columns repeat the current data, and Historia and Zmiany are constant
                // false, so each row reads as having no history and no changes.
                using var da = new SqlDataAdapter(new SqlCommand(@"SELECT IDOdbiorcy, NIP, Nazwa_Firmy AS Nazwa, Ulica, Miasto, PESEL,
                    NIP AS NipP, Nazwa_Firmy AS NazwaP, Ulica AS UlicaP, Miasto AS MiastoP, PESEL AS PeselP, CAST(0 AS bit) AS Historia, CAST(0 AS bit) AS Zmiany
                    FROM tblKlienci WHERE NIP_BEZ=@NIP ORDER BY IDOdbiorcy", CommonInfo.Conn));
                da.SelectCommand.Parameters.AddWithValue("@NIP", nipBez);
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // A SQL error is reported above and not rethrown, so the caller still gets a
            // DataTable.
            return dt;
        }

        /// <summary>
        /// Zakłada kontrahenta (firmę, Rodzaj F, jak karta klienta) o podanym IDOdbiorcy; zwraca IDOdbiorcy albo -1. Pusty kraj to PL.
        /// </summary>
        public static int DodajKlienta(string statusKlienta, string typKlienta, string akronim, int IDOdbiorcy, int? IDPlatnika, string nazwaFirmy, string ulica, string miasto, string kodPoczt,
            string idKraju, string NIP, string PESEL, string email, string ID_UKlienta, string region, string grupa, string kanal, string obszar, string zrzeszenie, Guid UID)
        {
            // Optional text columns get NULL for null or empty input, while the required ones
            // below get "" instead.
            static object Pusty(string s) => string.IsNullOrEmpty(s) ? DBNull.Value : s;
            // A null NIP becomes "", so Length and Replace below cannot throw.
            NIP ??= string.Empty;
            using var cmd = new SqlCommand(@"insert into tblKlienci (Rodzaj, StatusKlienta, Typ_Klienta, Akronim, IDOdbiorcy, IDPlatnika, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, IDKraju, NIP_BEZ, NIP, PESEL, EMAIL, ID_UKlienta, Region, Grupa, Kanal, Obszar, Zrzeszenie, UID, Aktualizacja, Uzytkownik)
                VALUES ('F', @StatusKlienta, @TypKlienta, @Akronim, @IDOdbiorcy, @IDPlatnika, @NazwaFirmy, @Ulica, @Miasto, @KodPoczt, @IDKraju, @NIP_BEZ, @NIP, @PESEL, @EMAIL, @ID_UKlienta, @Region, @Grupa, @Kanal, @Obszar, @Zrzeszenie, @UID, GETDATE(), @Uzytkownik)", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@StatusKlienta", statusKlienta ?? string.Empty);
            cmd.Parameters.AddWithValue("@TypKlienta", typKlienta ?? string.Empty);
            cmd.Parameters.AddWithValue("@Akronim", akronim ?? string.Empty);
            cmd.Parameters.AddWithValue("@IDOdbiorcy", IDOdbiorcy);
            // A missing payer ID is stored as NULL, with the parameter explicitly typed as int.
            cmd.Parameters.Add("@IDPlatnika", SqlDbType.Int).Value = IDPlatnika.HasValue ? IDPlatnika.Value : DBNull.Value;
            cmd.Parameters.AddWithValue("@NazwaFirmy", nazwaFirmy ?? string.Empty);
            cmd.Parameters.AddWithValue("@Ulica", ulica ?? string.Empty);
            cmd.Parameters.AddWithValue("@Miasto", miasto ?? string.Empty);
            cmd.Parameters.AddWithValue("@KodPoczt", kodPoczt ?? string.Empty);
            // An empty or null country code defaults to "PL".
            cmd.Parameters.AddWithValue("@IDKraju", string.IsNullOrEmpty(idKraju) ? "PL" : idKraju);
            // NIP is cut to 19 characters.
            cmd.Parameters.AddWithValue("@NIP", NIP.Length > 19 ? NIP.Substring(0, 19) : NIP);
            string nipBez = NIP.Replace(" ", "").Replace("-", "").Replace(".", "");
            // NIP_BEZ drops only spaces, dashes and dots and is cut to 15 characters; for example
            // "PL 123-456-78-90" gives "PL1234567890".
            cmd.Parameters.AddWithValue("@NIP_BEZ", nipBez.Length > 15 ? nipBez.Substring(0, 15) : nipBez);
            cmd.Parameters.AddWithValue("@PESEL", Pusty(PESEL));
            cmd.Parameters.AddWithValue("@EMAIL", Pusty(email));
            cmd.Parameters.AddWithValue("@ID_UKlienta", Pusty(ID_UKlienta));
            cmd.Parameters.AddWithValue("@Region", Pusty(region));
            cmd.Parameters.AddWithValue("@Grupa", Pusty(grupa));
            cmd.Parameters.AddWithValue("@Kanal", Pusty(kanal));
            cmd.Parameters.AddWithValue("@Obszar", Pusty(obszar));
            cmd.Parameters.AddWithValue("@Zrzeszenie", Pusty(zrzeszenie));
            cmd.Parameters.AddWithValue("@UID", UID);
            // Aktualizacja is not a parameter; the SQL sets it with the server's GETDATE().
            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
            try
            {
                // Returns the caller's IDOdbiorcy, because the insert supplies the key itself.
                if (cmd.ExecuteNonQuery() > 0)
                    return IDOdbiorcy;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            return -1;
        }

        /// <summary>
        /// Indexed by the KSeF FormaPlatnosci code; entry 0 is never used because valid codes start
        /// at 1. Each entry is a name fragment matched with LIKE.
        /// </summary>
        private static readonly string[] WzorySposobuZaplaty = { "", "got", "kart", "bon", "czek", "kredyt", "przel", "mobil" };

        /// <summary>
        /// Nazwa sposobu zapłaty (tslSposobyZaplat) odpowiadająca formie płatności faktury KSeF
        /// (1 gotówka, 2 karta, 3 bon, 4 czek, 5 kredyt, 6 przelew, 7 mobilna); pusta, gdy brak.
        /// </summary>
        public static string PobierzSposobZaplatyZKSeF(this TFaPlatnosc platnosc)
        {
            // Gives "" for a null payment, a missing form, or a code outside 1..7. Code 6, for
            // example, selects "przel".
            if (platnosc?.FormaPlatnosci is not byte forma || forma < 1 || forma >= WzorySposobuZaplaty.Length)
                return string.Empty;
            // Takes the alphabetically first name that contains the fragment anywhere.
            using var cmd = new SqlCommand("SELECT TOP 1 Nazwa FROM tslSposobyZaplat WHERE Nazwa LIKE @Wzor ORDER BY Nazwa", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@Wzor", "%" + WzorySposobuZaplaty[forma] + "%");
            try
            {
                // No match returns null, which becomes an empty string.
                return cmd.ExecuteScalar() as string ?? string.Empty;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Kwota zapłacona według faktury KSeF: cała kwota faktury, gdy zapłacono, inaczej suma zapłat częściowych.
        /// </summary>
        public static decimal PobierzKwoteZaplatyZKSeF(this TFaPlatnosc platnosc, decimal kwotaFaktury)
        {
            if (platnosc == null)
                return 0.0M;
            // Zaplacono equal to 1 means paid in full, so the whole invoice amount counts.
            if (platnosc.Zaplacono == 1)
                return kwotaFaktury;
            // Otherwise the partial payments are summed; for example, 100 and 50 give 150. With no
            // partial payments the result is 0.
            return platnosc.ZaplataCzesciowa?.Sum(z => z.KwotaZaplatyCzesciowej) ?? 0.0M;
        }
    }
}
