// Stand-in for the finance ministry's VAT-payer status service (WeryfikacjaVAT, SprawdzNIP): tells
// whether a NIP is an active (C), exempt (Z) or not registered (N) VAT payer, or not a valid NIP (I).
// Not the real service: it answers from mfvat.xml.
using System.Xml.Linq;

namespace GUSServices
{
    class MfVatService
    {
        const string Ns = "http://www.mf.gov.pl/uslugiBiznesowe/uslugiDomenowe/AP/WeryfikacjaVAT/2018/03/01";
        readonly Dictionary<string, string> podatnicy;

        public MfVatService(XDocument dane) => podatnicy = dane.Root.Elements("podatnik").ToDictionary(p => (string)p.Attribute("Nip"), p => (string)p.Attribute("Kod"));

        public string Handle(XElement envelope)
        {
            var nip = Soap.Body(envelope);
            if (nip.Name != XName.Get("NIP", Ns))
                return Soap.Fault(envelope, "Unknown operation " + nip.Name.LocalName);
            string kod = !PoprawnyNip(nip.Value) ? "I" : podatnicy.TryGetValue(nip.Value, out var k) ? k : "N";
            string komunikat = kod switch
            {
                "C" => "Podmiot o podanym identyfikatorze podatkowym NIP jest zarejestrowany jako podatnik VAT czynny",
                "Z" => "Podmiot o podanym identyfikatorze podatkowym NIP jest zarejestrowany jako podatnik VAT zwolniony",
                "N" => "Podmiot o podanym identyfikatorze podatkowym NIP nie jest zarejestrowany jako podatnik VAT",
                _ => "Błędny NIP",
            };
            XNamespace ns = Ns;
            return Soap.Reply(envelope, "", new XElement(ns + "WynikOperacji", new XElement(ns + "Kod", kod), new XElement(ns + "Komunikat", komunikat)));
        }

        /// <summary>
        /// Ten digits whose weighted sum modulo 11 is the last digit.
        /// </summary>
        static bool PoprawnyNip(string nip)
        {
            if (nip.Length != 10 || !nip.All(char.IsDigit))
                return false;
            int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            return wagi.Select((w, i) => w * (nip[i] - '0')).Sum() % 11 == nip[9] - '0';
        }
    }
}
