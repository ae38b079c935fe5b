/*
 * Fetches one day's table A of average rates from the central bank's web API as XML. For each rate
 * of a currency flagged Pobierac in tslWaluta it inserts a row into tslKursyWalut, unless that
 * currency, table number and date is already stored. The work is synchronous: it blocks on the
 * shared HttpClient and runs its SQL on CommonInfo.Conn, which must be open.
 */
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Xml.Linq;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    /// <summary>
    /// Pobieranie średnich kursów walut (tabela A) z serwisu kursów banku centralnego do tslKursyWalut,
    /// dla walut oznaczonych w tslWaluta do pobierania. Adres serwisu: ustawienie "NbpRatesUri" w
    /// appSettings pliku .config programu.
    /// </summary>
    public class KursyWalut
    {
        /// <summary>
        /// One client serves all instances. A request longer than 30 seconds ends in
        /// TaskCanceledException, which PobierzKurs reports as a failure.
        /// </summary>
        private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(30) };

        /// <summary>
        /// This value is read when the type is first used. Assigning it later changes the host for
        /// later calls.
        /// </summary>
        public static string AdresSerwisu { get; set; } = ConfigurationManager.AppSettings["NbpRatesUri"] ?? "https://api.nbp.pl";

        /// <summary>
        /// Pobiera tabelę kursów z podanego dnia i zapisuje kursy walut do pobierania, których jeszcze nie ma.
        /// Zwraca liczbę zapisanych kursów (0, gdy w tym dniu nie opublikowano tabeli).
        /// </summary>
        public int PobierzKurs(DateTime naDzien)
        {
            // Codes are trimmed and uppercased so that a padded value such as "EUR " matches the
            // Code element compared below.
            var waluty = CommonInfo.OpenSQLDataTable("SELECT IDWaluty FROM tslWaluta WHERE Pobierac=1").Rows
                .Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["IDWaluty"]).Trim().ToUpperInvariant()).ToList();
            // With no flagged currencies no request is sent at all.
            if (waluty.Count == 0)
                return 0;

            XDocument doc;
            try
            {
                // The date goes into the path as yyyy-MM-dd. The trailing slash of the base
                // address is trimmed so it is not doubled.
                var odp = Http.GetAsync($"{AdresSerwisu.TrimEnd('/')}/api/exchangerates/tables/A/{naDzien:yyyy-MM-dd}/?format=xml").GetAwaiter().GetResult();
                // A 404 means no table for that day, so 0 is returned without a message.
                if (odp.StatusCode == HttpStatusCode.NotFound)
                    return 0;
                odp.EnsureSuccessStatusCode();
                doc = XDocument.Parse(odp.Content.ReadAsStringAsync().GetAwaiter().GetResult());
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is System.Xml.XmlException)
            {
                // A network failure, timeout, non-success status or malformed XML is shown to the
                // user and counts as nothing saved.
                sellaVex.MsgBox.Show("Nie udało się pobrać kursów walut: " + ex.Message);
                return 0;
            }

            int zapisane = 0;
            foreach (var tabela in doc.Descendants("ExchangeRatesTable"))
            {
                var nrTabeli = (string)tabela.Element("No");
                // Dzien comes from EffectiveDate in the response, not from naDzien. A missing or
                // differently formatted date throws here, outside the catch.
                var dzien = DateTime.ParseExact((string)tabela.Element("EffectiveDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                foreach (var kurs in tabela.Descendants("Rate"))
                {
                    var kod = ((string)kurs.Element("Code") ?? string.Empty).Trim().ToUpperInvariant();
                    if (!waluty.Contains(kod))
                        continue;
                    // Mid is parsed with the invariant culture, so "4.3215" gives 4.3215 whatever
                    // the system's decimal separator.
                    var wartosc = decimal.Parse((string)kurs.Element("Mid"), CultureInfo.InvariantCulture);

                    // This check makes a repeated run for the same date insert nothing.
                    using var ile = new SqlCommand("SELECT COUNT(*) FROM tslKursyWalut WHERE IDWaluty=@IDWaluty AND NrTabeli=@NrTabeli AND Dzien=@Dzien", CommonInfo.Conn);
                    ile.Parameters.AddWithValue("@IDWaluty", kod);
                    ile.Parameters.AddWithValue("@NrTabeli", nrTabeli);
                    ile.Parameters.AddWithValue("@Dzien", dzien);
                    if (Convert.ToInt32(ile.ExecuteScalar()) > 0)
                        continue;

                    // Przelicznik is always written as 1, and Rok is taken from the year of Dzien.
                    using var dodaj = new SqlCommand(@"INSERT INTO tslKursyWalut (IDWaluty, Dzien, Rok, NrTabeli, Kurs, Przelicznik, Uzytkownik, Aktualizacja)
                        VALUES (@IDWaluty, @Dzien, @Rok, @NrTabeli, @Kurs, 1, @Uzytkownik, @Aktualizacja)", CommonInfo.Conn);
                    dodaj.Parameters.AddWithValue("@IDWaluty", kod);
                    dodaj.Parameters.AddWithValue("@Dzien", dzien);
                    dodaj.Parameters.AddWithValue("@Rok", (short)dzien.Year);
                    dodaj.Parameters.AddWithValue("@NrTabeli", nrTabeli);
                    dodaj.Parameters.AddWithValue("@Kurs", wartosc);
                    dodaj.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? string.Empty);
                    dodaj.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                    // Each successful insert normally adds 1, so the total is the number of new
                    // rows.
                    zapisane += dodaj.ExecuteNonQuery();
                }
            }
            return zapisane;
        }
    }
}
