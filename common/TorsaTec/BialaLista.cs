/*
 * Looks up taxpayers, their VAT status and bank accounts in a register web service over HTTP for a
 * given day. Each lookup builds a request path with the day formatted as yyyy-MM-dd and hands it
 * to Pobierz. Pobierz prepends the service address, waits for the reply and unwraps the JSON
 * "result" field. An error reply becomes an InvalidOperationException. All calls share one static
 * HttpClient and the settable AdresSerwisu.
 */
using System.Configuration;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace GUSLib
{
    /// <summary>
    /// Zapytania do wykazu podatników VAT (biała lista): status VAT podmiotu i przypisanie rachunku do NIP-u
    /// na dany dzień. Adres serwisu: ustawienie "WhiteListUri" w appSettings pliku .config programu.
    /// </summary>
    public static class BialaLista
    {
        /// <summary>
        /// Every call reuses this one client, and each request that runs longer than 30 seconds
        /// throws out of Pobierz.
        /// </summary>
        private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(30) };

        /// <summary>
        /// Read from appSettings once, when the class is first used; assigning it later redirects
        /// all following calls.
        /// </summary>
        public static string AdresSerwisu { get; set; } = ConfigurationManager.AppSettings["WhiteListUri"] ?? "https://wl-api.mf.gov.pl";

        /// <summary>
        /// Successful replies wrap the payload in a "result" object, and this one generic envelope
        /// lets Pobierz unwrap any of the three result types.
        /// </summary>
        [DataContract] public class Odpowiedz<T> { [DataMember(Name = "result")] public T Result; }
        [DataContract] public class Blad { [DataMember(Name = "code")] public string Code; [DataMember(Name = "message")] public string Message; }
        [DataContract] public class WynikSzukania
        {
            [DataMember(Name = "subject")] public Podmiot Subject;
            [DataMember(Name = "requestId")] public string RequestId;
        }
        [DataContract] public class Podmiot
        {
            [DataMember(Name = "name")] public string Name;
            [DataMember(Name = "nip")] public string Nip;
            [DataMember(Name = "statusVat")] public string StatusVat;
            [DataMember(Name = "accountNumbers")] public string[] AccountNumbers;
            [DataMember(Name = "regon")] public string Regon;
            [DataMember(Name = "workingAddress")] public string WorkingAddress;
            [DataMember(Name = "residenceAddress")] public string ResidenceAddress;
        }
        [DataContract] public class WynikSzukaniaListy
        {
            [DataMember(Name = "subjects")] public Podmiot[] Subjects;
            [DataMember(Name = "requestId")] public string RequestId;
        }
        [DataContract] public class WynikRachunku
        {
            [DataMember(Name = "accountAssigned")] public string AccountAssigned;
            [DataMember(Name = "requestId")] public string RequestId;
        }

        /// <summary>
        /// Blocks the calling thread until the reply arrives. The trailing slash is trimmed, so an
        /// address "host/" plus "/api/..." gives "host/api/..." with a single slash.
        /// </summary>
        private static T Pobierz<T>(string sciezka)
        {
            var odp = Http.GetAsync(AdresSerwisu.TrimEnd('/') + sciezka).GetAwaiter().GetResult();
            // The body is read fully before the status check, so one stream serves both the error
            // branch and the success branch.
            var tresc = odp.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
            using var ms = new MemoryStream(tresc);
            if (!odp.IsSuccessStatusCode)
            {
                // If the error body is not JSON of this shape, ReadObject throws its own exception
                // instead.
                var blad = (Blad)new DataContractJsonSerializer(typeof(Blad)).ReadObject(ms);
                throw new InvalidOperationException($"{blad.Code}: {blad.Message}");
            }
            return ((Odpowiedz<T>)new DataContractJsonSerializer(typeof(Odpowiedz<T>)).ReadObject(ms)).Result;
        }

        /// <summary>Podmiot o danym NIP-ie na dany dzień (Subject null - brak w wykazie)</summary>
        public static WynikSzukania Szukaj(string nip, DateTime dzien) => Pobierz<WynikSzukania>($"/api/search/nip/{nip}?date={dzien:yyyy-MM-dd}");

        /// <summary>Podmioty, do których rachunek był przypisany w danym dniu</summary>
        public static WynikSzukaniaListy SzukajRachunku(string rachunek, DateTime dzien) => Pobierz<WynikSzukaniaListy>($"/api/search/bank-account/{rachunek}?date={dzien:yyyy-MM-dd}");

        /// <summary>Czy rachunek był przypisany do NIP-u w danym dniu</summary>
        public static WynikRachunku SprawdzRachunek(string nip, string rachunek, DateTime dzien) => Pobierz<WynikRachunku>($"/api/check/nip/{nip}/bank-account/{rachunek}?date={dzien:yyyy-MM-dd}");

        /// <summary>Status VAT jak w F_CheckVATActivity: 0 - niezarejestrowany lub brak w wykazie, 1 - czynny, 2 - zwolniony</summary>
        public static int Status(Podmiot p) => p?.StatusVat switch
        {
            "Czynny" => 1,
            "Zwolniony" => 2,
            _ => 0
        };

        /// <summary>
        /// char.IsDigit also accepts non-ASCII decimal digits; "PL 123-45" gives "12345" and null
        /// gives an empty string.
        /// </summary>
        public static string TylkoCyfry(string s) => new string((s ?? string.Empty).Where(char.IsDigit).ToArray());
    }
}
