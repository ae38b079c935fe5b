// Stand-in for the EU VAT number check (VIES, checkVat): tells whether a VAT number of a member
// state is valid, with the trader's name and address. Not the real service: it answers from vies.xml.
using System.Xml.Linq;

namespace GUSServices
{
    /// <summary>
    /// Unlike the real service, which asks the member state, a number is valid only when a file
    /// entry matches its country and its upper-cased letters and digits.
    /// </summary>
    class ViesService
    {
        const string Ns = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";
        static readonly string[] Kraje = "AT BE BG CY CZ DE DK EE EL ES FI FR HR HU IE IT LT LU LV MT NL PL PT RO SE SI SK XI".Split(' ');
        readonly List<XElement> numery;

        public ViesService(XDocument dane) => numery = dane.Root.Elements("numer").ToList();

        public string Handle(XElement envelope)
        {
            XNamespace ns = Ns;
            var call = Soap.Body(envelope);
            if (call.Name != ns + "checkVat")
                return Soap.Fault(envelope, "Unknown operation " + call.Name.LocalName);
            string kraj = ((string)call.Element(ns + "countryCode") ?? "").Trim().ToUpperInvariant();
            string numer = new string(((string)call.Element(ns + "vatNumber") ?? "").Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();
            if (!Kraje.Contains(kraj) || numer.Length == 0)
                return Soap.Fault(envelope, "INVALID_INPUT");
            var n = numery.FirstOrDefault(x => (string)x.Attribute("Kraj") == kraj && (string)x.Attribute("Numer") == numer);
            return Soap.Reply(envelope, "", new XElement(ns + "checkVatResponse",
                new XElement(ns + "countryCode", kraj), new XElement(ns + "vatNumber", numer),
                new XElement(ns + "requestDate", DateTime.Today.ToString("yyyy-MM-dd")), new XElement(ns + "valid", n != null ? "true" : "false"),
                new XElement(ns + "name", (string)n?.Attribute("Nazwa") ?? "---"), new XElement(ns + "address", (string)n?.Attribute("Adres") ?? "---")));
        }
    }
}
