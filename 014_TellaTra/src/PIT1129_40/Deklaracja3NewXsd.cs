/*
 * Defines the object model that XmlSerializer turns into the Deklaracja XML of a PIT declaration,
 * in two shapes. Deklaracja carries one payer (Podmiot1), one taxpayer (Podmiot2) and their
 * positions. DeklaracjaZ carries the payer plus a list of Pozycja entries, each with its own
 * taxpayer. Element order in the output follows property declaration order, so properties must
 * stay in the schema's sequence. Optional parts are dropped through ShouldSerializeX methods,
 * which XmlSerializer calls per property.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PIT1129_40
{
    // ---------------- ROOT ----------------
	// http://crd.gov.pl/wzor/2024/10/15/13535/ - PIT11(29)_5-0E_int
	[XmlRootAttribute("Deklaracja", Namespace = "http://crd.gov.pl/wzor/2024/10/15/13535/")]
	public class Deklaracja
	{
		/// <summary>
		/// Declaration order sets the child order under the root: Naglowek, Podmiot1, Podmiot2,
		/// PozycjeSzczegolowe, Pouczenie.
		/// </summary>
		public TNaglowek Naglowek { get; set; }
		public TPodmiotDowolny Podmiot1 { get; set; }
		public TPodmiot2 Podmiot2 { get; set; }
		public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        /// <summary>
        /// Defaults to 1, so Pouczenie is always written with 1 unless the caller changes it.
        /// </summary>
        public byte Pouczenie { get; set; } = 1;
    }

	// http://crd.gov.pl/wzor/2024/10/15/13536/ - PIT11(29)_Z(1)_5-0E_int
	[XmlRootAttribute("Deklaracja", Namespace = "http://crd.gov.pl/wzor/2024/10/15/13536/")]
    public class DeklaracjaZ
    {
        /// <summary>
        /// The initializer overrides only part of the TNaglowek defaults: version "5-0E", system
        /// code "PIT-11Z (1)" and WariantFormularza 1 instead of 29. kodPodatku stays "PIT",
        /// CelZlozenia stays "1" and Rok stays 2024.
        /// </summary>
        public TNaglowek Naglowek { get; set; } = new TNaglowek()
        {
	        KodFormularza = new KodFormularza()
	        {
		        // <KodFormularza Value="PIT-11Z" rodzajZobowiazania="Z" kodPodatku="PIT" kodSystemowy="PIT-11Z (1)" wersjaSchemy="5-0E" />
		        wersjaSchemy = "5-0E",
                rodzajZobowiazania = "Z",
		        kodSystemowy = "PIT-11Z (1)",
		        Value = "PIT-11Z"
	        },
	        WariantFormularza = 1,
	        // OK: <KodUrzedu>0000</KodUrzedu>
	        KodUrzedu = "0000"
        };
        public TPodmiotDowolny Podmiot1 { get; set; }
        /// <summary>
        /// Has no wrapper element: each list item is written as its own Pozycja element directly
        /// under the root, and an empty list writes none.
        /// </summary>
        [XmlElement("Pozycja")]
        public List<TPozycja> Pozycja { get; set; } = new List<TPozycja>();
        public byte Pouczenie { get; set; } = 1;
    }

    public class TPozycja
    {
        /// <summary>
        /// Written as the typ attribute on Pozycja, "G" unless set.
        /// </summary>
        [XmlAttribute()]
        public string typ { get; set; } = "G";
        public string KodUrzeduP { get; set; } // Jeśli potrzebny
        public TPodmiot2 Podmiot2 { get; set; } // Pobierany
        public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    // ---------------- NAGŁÓWEK ----------------
	public class TNaglowek
	{
		public string KodUrzedu { get; set; }
		public KodFormularza KodFormularza { get; set; } = new KodFormularza();
		public byte WariantFormularza { get; set; } = 29;
		public TCelZlozenia CelZlozenia { get; set; } = new TCelZlozenia();
		/// <summary>
		/// Fixed default year, so filing for another year means setting it.
		/// </summary>
		public int Rok { get; set; } = 2024;
    }
    // <KodFormularza Value="PIT-11" rodzajZobowiazania="Z" kodPodatku="PIT" kodSystemowy="PIT-11 (29)" wersjaSchemy="4-0E" />
	public class KodFormularza
	{
		// OK: <KodFormularza kodSystemowy="PIT-11 (29)" kodPodatku="PIT" rodzajZobowiazania="Z" wersjaSchemy="4-0E">PIT-11</KodFormularza>
		[XmlText] public string Value { get; set; } = "PIT-11";
		/// <summary>
		/// With all defaults the element serializes as shown in the comment above: text PIT-11 with
		/// these four attributes.
		/// </summary>
		[XmlAttribute] public string kodSystemowy { get; set; } = "PIT-11 (29)";
		[XmlAttribute] public string kodPodatku { get; set; } = "PIT";
		[XmlAttribute] public string rodzajZobowiazania { get; set; } = "Z";
		[XmlAttribute] public string wersjaSchemy { get; set; } = "4-0E";
    }

	public class TCelZlozenia
	{
		[XmlText] public string Value { get; set; } = "1";
		[XmlAttribute] public string poz { get; set; } = "P_7";
    }

	// ---------------- PODMIOT1 ----------------
	public class TPodmiotDowolny
	{
		// OK: <Podmiot1 rola="Płatnik/Składający">
		[XmlAttribute] public string rola { get; set; } = "Płatnik/Składający";

        [XmlSkipIfNull]
        public TOsobaNiefizyczna OsobaNiefizyczna { get; set; }
        [XmlSkipIfNull]
        public TOsobaFizyczna OsobaFizyczna { get; set; }

        /// <summary>
        /// A false result drops the element, so a payer with only one person kind set emits just
        /// that one.
        /// </summary>
        public bool ShouldSerializeOsobaNiefizyczna() => OsobaNiefizyczna != null;
        public bool ShouldSerializeOsobaFizyczna() => OsobaFizyczna != null;
    }

	public class TPodmiot2
	{
		// OK: <Podmiot2 rola="Podatnik">
		[XmlAttribute] public string rola { get; set; } = "Podatnik";
		public TOsobaFizyczna1 OsobaFizyczna
		{
			get;
			set;
		}

		public TAdresZamieszkania AdresZamieszkania { get; set; }
	}

	public class TOsobaFizyczna
	{
        /// <summary>
        /// These elements are written in the separate type-definitions namespace rather than the
        /// root's, so XmlSerializer declares that namespace for them.
        /// </summary>
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/DefinicjeTypy/")]
        public string NIP { get; set; }

        /// <summary>
        /// NIP and PESEL are exclusive in the output. NIP is written only when PESEL is empty and
        /// NIP is filled, and PESEL only in the reverse case. With both filled, neither element
        /// appears.
        /// </summary>
        public bool ShouldSerializeNIP()
        {
            return string.IsNullOrEmpty(PESEL) && !string.IsNullOrEmpty(NIP);
        }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/DefinicjeTypy/")]
        public string PESEL { get; set; }

        public bool ShouldSerializePESEL()
        {
            return !string.IsNullOrEmpty(PESEL) && string.IsNullOrEmpty(NIP);
        }

        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/DefinicjeTypy/")]
        public string ImiePierwsze { get; set; }
		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/DefinicjeTypy/")]
		public string Nazwisko { get; set; }
		/// <summary>
		/// DataType "date" writes only the date part. DateTime is a value type, so the element is
		/// always written, and an unset value becomes 0001-01-01.
		/// </summary>
		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/07/08/eD/DefinicjeTypy/", DataType = "date")]
		public System.DateTime DataUrodzenia { get; set; }
    }

	/// <summary>
	/// Same person shape as TOsobaFizyczna, but with no namespace overrides, so its elements
	/// inherit the enclosing namespace. It adds the optional foreign identity fields.
	/// </summary>
	public class TOsobaFizyczna1
	{
        public string NIP { get; set; }
        public bool ShouldSerializeNIP()
        {
            return string.IsNullOrEmpty(PESEL) && !string.IsNullOrEmpty(NIP);
        }

        public string PESEL { get; set; }

        public bool ShouldSerializePESEL()
        {
            return !string.IsNullOrEmpty(PESEL) && string.IsNullOrEmpty(NIP);
        }

        public string ImiePierwsze { get; set; }
		public string Nazwisko { get; set; }
		[XmlElement(DataType = "date")]
		public System.DateTime DataUrodzenia { get; set; }

        [XmlSkipIfNull]
        public TNrId NrId { get; set; }
        [XmlSkipIfNull]
        public TRodzajNrId RodzajNrId { get; set; }
        [XmlSkipIfNull]
        public TKodKrajuWydania KodKrajuWydania { get; set; }

        /// <summary>
        /// Each identity element is omitted only when its object is null. An object with a null
        /// Value is still written, carrying just its poz attribute.
        /// </summary>
        public bool ShouldSerializeNrId() => NrId != null;
        public bool ShouldSerializeRodzajNrId() => RodzajNrId != null;
        public bool ShouldSerializeKodKrajuWydania() => KodKrajuWydania != null;

    }

	public class TOsobaNiefizyczna
	{
		public string NIP { get; set; }
		public string PelnaNazwa { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string REGON { get; set; }

		/// <summary>
		/// An empty REGON would otherwise be written as an empty element; this drops both null and
		/// "".
		/// </summary>
		public bool ShouldSerializeREGON()
		{
			return !string.IsNullOrEmpty(REGON);
		}
	}

	public class TAdresZamieszkania
	{
		[XmlAttribute()]
		public string rodzajAdresu { get; set; } = "RAD";
		// Bez (Pit om podmiot firmy)
		public TKodKraju KodKraju { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string Wojewodztwo { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string Powiat { get; set; }

		[XmlSkipIfNullOrEmpty]
		public string Gmina { get; set; }

		[XmlSkipIfNullOrEmpty("Ulica?.Value")]
		public TUlica Ulica { get; set; }


		[XmlSkipIfNull]
		public TNrBudynku NrDomu{ get; set; }

		[XmlSkipIfNullOrEmpty("NrLokalu?.Value")]
		public TNrLokalu NrLokalu { get; set; }


		/// <summary>
		/// Has no ShouldSerialize method: a null object is left out, but an empty Value still
		/// writes the element.
		/// </summary>
		public TMiejscowosc Miejscowosc { get; set; }

		[XmlSkipIfNull]
		public TKodPocztowy KodPocztowy { get; set; }

        /// <summary>
        /// NrDomu and KodPocztowy are dropped only when the object is null, while the three region
        /// strings are dropped when null or empty.
        /// </summary>
        public bool ShouldSerializeNrDomu() => NrDomu != null;
        public bool ShouldSerializeKodPocztowy() => KodPocztowy != null;
        public bool ShouldSerializeWojewodztwo() => !string.IsNullOrEmpty(Wojewodztwo);
        public bool ShouldSerializePowiat() => !string.IsNullOrEmpty(Powiat);
        public bool ShouldSerializeGmina() => !string.IsNullOrEmpty(Gmina);

        /// <summary>
        /// Checks the inner Value, so an Ulica or NrLokalu whose Value is null or "" is left out
        /// instead of writing an element holding only poz.
        /// </summary>
        public bool ShouldSerializeUlica() => !string.IsNullOrEmpty(Ulica?.Value);

        public bool ShouldSerializeNrLokalu() => !string.IsNullOrEmpty(NrLokalu?.Value);
    }
	/// <summary>
	/// Each small class writes one element with Value as its text and a poz attribute naming the
	/// form field. For example, TUlica with Value "X" becomes &lt;Ulica
	/// poz="P_23"&gt;X&lt;/Ulica&gt;.
	/// </summary>
	public class TKodKraju
	{
		[XmlText()]
		public string Value { get; set; }

		[XmlAttribute()]
		public string poz { get; set; } = "P_19A";
	}

	public class TUlica
	{
		[XmlText()]
		public string Value { get; set; }

		[XmlAttribute()]
		public string poz { get; set; } = "P_23";
	}

	public class TNrBudynku
	{
		[XmlText()]
		public string Value { get; set; }

		[XmlAttribute()]
		public string poz { get; set; } = "P_24";
	}

	public class TNrLokalu
	{
		[XmlText()]
		public string Value { get; set; }

		[XmlAttribute()]
		public string poz { get; set; } = "P_25";
	}

	public class TMiejscowosc
	{
		[XmlText()]
		public string Value { get; set; }

		[XmlAttribute()]
		public string poz { get; set; } = "P_26";
	}

	public class TKodPocztowy
	{
		[XmlText()]
		public string Value { get; set; }

		[XmlAttribute()]
		public string poz { get; set; } = "P_27";
	}

	public class TNrId
	{
		[XmlText()]
		public string Value { get; set; }

		[XmlAttribute()]
		public string poz { get; set; } = "P_13";
	}

	public class TRodzajNrId
	{
		[XmlText()]
		public string Value { get; set; }

		[XmlAttribute()]
		public string poz { get; set; } = "P_14";
	}

	public class TKodKrajuWydania
	{
		[XmlText()]
		public string Value { get; set; }

		[XmlAttribute()]
		public string poz { get; set; } = "P_15A";
	}
}
