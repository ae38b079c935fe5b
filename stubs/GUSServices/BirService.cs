// Stand-in for the business register's public search service (BIR): log in with a user key for a
// session id, then search by NIP or REGON and fetch an entity's full report, each call carrying the
// session id in the HTTP header "sid". Not the real service: it answers from bir.xml.
using System.Xml.Linq;

namespace GUSServices
{
    class BirService
    {
        const string Ns = "http://CIS/BIR/PUBL/2014/07";
        readonly List<XElement> podmioty;
        readonly HashSet<string> sesje = new HashSet<string>();

        public BirService(XDocument dane) => podmioty = dane.Root.Elements("podmiot").ToList();

        public string Handle(XElement envelope, string sid)
        {
            var call = Soap.Body(envelope);
            string name = call.Name.LocalName, wynik;
            if (name == "Zaloguj")
            {
                // Any user key opens a session; an empty one gets an empty id, as from the register.
                wynik = string.IsNullOrEmpty(Arg(call, "pKluczUzytkownika")) ? string.Empty : Guid.NewGuid().ToString("N").Substring(0, 20);
                if (wynik.Length > 0)
                    lock (sesje) sesje.Add(wynik);
            }
            else
            {
                bool session;
                lock (sesje) session = sid != null && sesje.Contains(sid);
                if (!session)
                    wynik = string.Empty;
                else if (name == "DaneSzukajPodmioty")
                    wynik = Szukaj(Arg(call, "Nip"), Arg(call, "Regon"));
                else if (name == "DanePobierzPelnyRaport")
                    wynik = Raport(Arg(call, "pRegon"), Arg(call, "pNazwaRaportu"));
                else
                    return Soap.Fault(envelope, "Unknown operation " + name);
            }
            return Soap.Reply(envelope, $"{Ns}/IUslugaBIRzewnPubl/{name}Response",
                new XElement(XName.Get(name + "Response", Ns), new XElement(XName.Get(name + "Result", Ns), wynik)));
        }

        static string Arg(XElement call, string name) => call.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value;

        static string A(XElement p, string name) => (string)p.Attribute(name) ?? string.Empty;

        string Szukaj(string nip, string regon)
        {
            var found = podmioty.Where(p => !string.IsNullOrEmpty(nip) ? A(p, "Nip") == nip : A(p, "Regon") == regon).ToList();
            if (found.Count == 0)
                return Blad("Nie znaleziono podmiotu dla podanych kryteriów wyszukiwania.");
            return new XElement("root", found.Select(p => new XElement("dane",
                new XElement("Regon", A(p, "Regon")), new XElement("Nip", A(p, "Nip")), new XElement("Nazwa", A(p, "Nazwa")),
                new XElement("Wojewodztwo", A(p, "Wojewodztwo")), new XElement("Powiat", A(p, "Powiat")), new XElement("Gmina", A(p, "Gmina")),
                new XElement("Miejscowosc", A(p, "Miejscowosc")), new XElement("KodPocztowy", A(p, "KodPocztowy").Insert(2, "-")),
                new XElement("Ulica", A(p, "Ulica")), new XElement("Typ", A(p, "Typ")), new XElement("SilosID", A(p, "SilosID"))))).ToString();
        }

        /// <summary>
        /// A legal person (Typ P) has the report BIR11OsPrawna; a natural person (Typ F) the general
        /// report BIR11OsFizycznaDaneOgolne and the activity report of its silo, which holds the address.
        /// </summary>
        string Raport(string regon, string raport)
        {
            var p = podmioty.FirstOrDefault(x => A(x, "Regon") == regon);
            var silos = new Dictionary<string, string> { ["1"] = "BIR11OsFizycznaDzialalnoscCeidg", ["2"] = "BIR11OsFizycznaDzialalnoscRolnicza", ["3"] = "BIR11OsFizycznaDzialalnoscPozostala" };
            string typ = p == null ? null : A(p, "Typ");
            bool ogolny = typ == "F" && raport == "BIR11OsFizycznaDaneOgolne";
            bool adres = typ == "P" && raport == "BIR11OsPrawna" || typ == "F" && silos.TryGetValue(A(p, "SilosID"), out var r) && r == raport;
            if (!ogolny && !adres)
                return Blad("Nie znaleziono podmiotu lub raportu dla podanych kryteriów.");
            string x = typ == "P" ? "praw_" : "fiz_";
            var dane = new XElement("dane", new XElement(x + "regon9", regon), new XElement(x + "nazwa", A(p, "Nazwa")));
            if (!adres || typ == "P")
                dane.Add(new XElement(x + "nip", A(p, "Nip")));
            if (adres)
                dane.Add(new XElement(x + "adSiedzKodPocztowy", A(p, "KodPocztowy")), new XElement(x + "adSiedzMiejscowosc_Nazwa", A(p, "Miejscowosc")),
                    new XElement(x + "adSiedzUlica_Nazwa", A(p, "Ulica")), new XElement(x + "adSiedzNumerNieruchomosci", A(p, "NrNieruchomosci")),
                    new XElement(x + "adSiedzNumerLokalu", A(p, "NrLokalu")));
            return new XElement("root", dane).ToString();
        }

        static string Blad(string tekst) => new XElement("root", new XElement("dane", new XElement("ErrorCode", "4"), new XElement("ErrorMessagePl", tekst))).ToString();
    }
}
