/*
 * Shows a plain-text summary of a JPK XML file in a read-only box; Podsumowanie matches elements
 * by local name only, so any namespace is accepted. Malformed XML puts the parser message in the
 * box instead.
 */
using System.Text;
using System.Xml.Linq;

namespace TorsaTec
{
    /// <summary>
    /// Podsumowanie pliku JPK_VAT / JPK_V7: nagłówek, podmiot, liczba wierszy sprzedaży i zakupów, sumy
    /// kontrolne i pozycje deklaracji.
    /// </summary>
    public partial class F_GetInfoAboutJPK_VAT : Form
    {
        public F_GetInfoAboutJPK_VAT(string xml, string typ)
        {
            InitializeComponent();
            Text = "Informacje o pliku " + (string.IsNullOrEmpty(typ) ? "JPK_VAT" : typ);
            try
            {
                tbInfo.Text = Podsumowanie(XDocument.Parse(xml));
            }
            catch (System.Xml.XmlException ex)
            {
                tbInfo.Text = "Błędny plik XML: " + ex.Message;
            }
        }

        /// <summary>Tekst podsumowania dokumentu JPK</summary>
        public static string Podsumowanie(XDocument doc)
        {
            var sb = new StringBuilder();
            void Sekcja(string nazwa, bool wszystkieLiscie)
            {
                // Only the first element with this local name is used, and a missing section is
                // skipped without a heading.
                var el = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == nazwa);
                if (el == null) return;
                sb.AppendLine($"[{nazwa}]");
                // With wszystkieLiscie every leaf at any depth is listed; otherwise only direct
                // children without child elements, so nested groups are left out.
                var liscie = wszystkieLiscie ? el.Descendants().Where(e => !e.HasElements) : el.Elements().Where(e => !e.HasElements);
                // Names are left-aligned in 28 characters, followed by the value and any
                // non-namespace attributes as name=value.
                foreach (var e in liscie)
                    sb.AppendLine($"  {e.Name.LocalName,-28} {e.Value}" + string.Concat(e.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => $" {a.Name.LocalName}={a.Value}")));
                sb.AppendLine();
            }
            Sekcja("Naglowek", false);
            Sekcja("Podmiot1", true);
            sb.AppendLine($"Wierszy sprzedaży: {doc.Descendants().Count(e => e.Name.LocalName == "SprzedazWiersz")}");
            sb.AppendLine($"Wierszy zakupów:   {doc.Descendants().Count(e => e.Name.LocalName == "ZakupWiersz")}");
            sb.AppendLine();
            Sekcja("SprzedazCtrl", false);
            Sekcja("ZakupCtrl", false);
            Sekcja("PozycjeSzczegolowe", false);
            // Bare \n becomes a system line break for the multiline box; on Windows each \r\n from
            // AppendLine first turns into \r\r\n, and the second Replace brings it back to \r\n.
            return sb.ToString().Replace("\n", Environment.NewLine).Replace("\r\r", "\r");
        }
    }
}
