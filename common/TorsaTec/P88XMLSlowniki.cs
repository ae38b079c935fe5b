using System.Configuration;
using System.Net;
using System.Xml.Linq;

namespace TorsaTec
{
    /// <summary>
    /// Pobieranie definicji (słowników, planów kont, algorytmów) z serwera słowników: lista plików grupy
    /// i pobranie wybranego pliku do katalogu tymczasowego. Adres serwera: ustawienie "P88XMLSlownikiUri"
    /// w appSettings pliku .config programu.
    /// </summary>
    public class P88XMLSlowniki
    {
        private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(60) };
        private readonly string _modul;

        /// <summary>Opis jednego pliku definicji na serwerze</summary>
        public class P88XMLDefinicjaPliku
        {
            /// <summary>Ścieżka pliku na serwerze (dla GetXMLFile)</summary>
            public string NazwaPliku { get; set; }
            public string Opis { get; set; }
            public DateTime Data { get; set; }
        }

        /// <param name="modul">katalog modułu (lub grupy wspólnej) na serwerze</param>
        public P88XMLSlowniki(string modul)
        {
            _modul = modul ?? string.Empty;
        }

        public static string AdresSerwera { get; set; } = (ConfigurationManager.AppSettings["P88XMLSlownikiUri"] ?? "http://localhost:8087/").TrimEnd('/') + "/";

        /// <summary>Ostatnie pobranie listy zakończyło się błędem (GetErrorMessage)</summary>
        public bool GetFileListFailed { get; private set; }

        public string GetErrorMessage { get; private set; } = string.Empty;

        /// <summary>Lista plików modułu w podanej grupie, elemencie i podelemencie (puste pomija poziom)</summary>
        public List<P88XMLDefinicjaPliku> GetFileList(string grupa, string element, string podElement = "")
        {
            GetFileListFailed = false;
            GetErrorMessage = string.Empty;
            var sciezka = string.Join("/", new[] { _modul, grupa, element, podElement }.Where(s => !string.IsNullOrEmpty(s)).Select(Uri.EscapeDataString));
            try
            {
                var odp = Http.GetAsync(AdresSerwera + sciezka + "/").GetAwaiter().GetResult();
                if (odp.StatusCode == HttpStatusCode.NotFound)
                    return new List<P88XMLDefinicjaPliku>();
                odp.EnsureSuccessStatusCode();
                return XDocument.Parse(odp.Content.ReadAsStringAsync().GetAwaiter().GetResult()).Descendants("Plik")
                    .Select(p => new P88XMLDefinicjaPliku
                    {
                        NazwaPliku = (string)p.Element("NazwaPliku"),
                        Opis = (string)p.Element("Opis") ?? string.Empty,
                        Data = (DateTime?)p.Element("Data") ?? DateTime.MinValue
                    }).ToList();
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is System.Xml.XmlException)
            {
                GetFileListFailed = true;
                GetErrorMessage = ex.InnerException?.Message ?? ex.Message;
                return new List<P88XMLDefinicjaPliku>();
            }
        }

        /// <summary>Pobiera plik z serwera do katalogu tymczasowego i zwraca jego ścieżkę (pusty przy błędzie)</summary>
        public string GetXMLFile(string nazwaPliku)
        {
            try
            {
                var dane = Http.GetByteArrayAsync(AdresSerwera + string.Join("/", nazwaPliku.Split('/').Select(Uri.EscapeDataString))).GetAwaiter().GetResult();
                var plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_" + Path.GetFileName(nazwaPliku));
                File.WriteAllBytes(plik, dane);
                return plik;
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is IOException)
            {
                GetErrorMessage = ex.InnerException?.Message ?? ex.Message;
                sellaVex.MsgBox.Show("Błąd pobierania pliku: " + GetErrorMessage);
                return string.Empty;
            }
        }
    }
}
