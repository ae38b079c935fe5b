/*
 * XML serialization types for PIT-11(27). Deklaracja is a single return, and DeklaracjaZ is a
 * batch whose repeated Pozycja elements each carry their own office code, Podmiot2 and positions.
 * Both share TNaglowek, whose defaults fill the form code, variant, purpose and year on
 * construction. Subject, form-code and purpose types come from PIT1129.
 */
using System.Xml.Serialization;

namespace PIT1127
{
    // PIT-11(27), the 2021 form: same layout as PIT1129 with its own positions and namespaces. The batch namespace is
    // the one F_Main writes for PIT1127.DeklaracjaZ; the single return's namespace is the batch's sibling form.
    [XmlRoot(ElementName = "Deklaracja", Namespace = "http://crd.gov.pl/wzor/2021/03/04/10477/")]
    public class Deklaracja
    {
        public TNaglowek Naglowek { get; set; }

        public PIT1129.TPodmiotDowolny Podmiot1 { get; set; }

        public PIT1129.TPodmiot2 Podmiot2 { get; set; }

        public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public byte Pouczenie { get; set; } = 1;
    }

    [XmlRoot(ElementName = "Deklaracja", Namespace = "http://crd.gov.pl/wzor/2021/03/04/10478/")]
    public class DeklaracjaZ
    {
        /// <summary>
        /// This replaces TNaglowek's default form code with the Z code, setting both kodSystemowy
        /// and Value, and sets the header office code. Each Pozycja then gives its own KodUrzeduP.
        /// </summary>
        public TNaglowek Naglowek { get; set; } = new() { KodFormularza = new() { kodSystemowy = "PIT-11Z (27)", Value = "PIT-11Z" }, KodUrzedu = "0000" };

        public PIT1129.TPodmiotDowolny Podmiot1 { get; set; }

        /// <summary>
        /// Each item is written as a sibling Pozycja element directly under Deklaracja, with no
        /// wrapping list element.
        /// </summary>
        [XmlElement(ElementName = "Pozycja")]
        public List<TPozycja> Pozycja { get; set; }

        public byte Pouczenie { get; set; } = 1;
    }

    public class TPozycja
    {
        /// <summary>
        /// Typ is written as an attribute of Pozycja, not as a child element.
        /// </summary>
        [XmlAttribute()]
        public string Typ { get; set; } = "G";

        public string KodUrzeduP { get; set; }

        public PIT1129.TPodmiot2 Podmiot2 { get; set; }

        public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    public class TNaglowek
    {
        public string KodUrzedu { get; set; }

        /// <summary>
        /// Only kodSystemowy is set here, so a single return's Value stays unset unless it is
        /// assigned.
        /// </summary>
        public PIT1129.KodFormularza KodFormularza { get; set; } = new() { kodSystemowy = "PIT-11 (27)" };

        public byte WariantFormularza { get; set; } = 27;

        public PIT1129.TCelZlozenia CelZlozenia { get; set; } = new();

        public int Rok { get; set; } = 2021;
    }
}
