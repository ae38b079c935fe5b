/*
 * Defines XmlSerializer types for amounts and disclosures. KwotaOkres holds a required RB and an
 * optional RP, and KwotaInformacjiDodatkowej holds three amounts. These nest through period,
 * position and legal-basis wrappers up to InformacjaDodatkowaDotyczacaPodatkuDochodowego, which
 * gathers eleven P_ID_ elements. Each decimal is written and read through a string twin that
 * formats with two fixed decimals in invariant culture and parses leniently, keeping the old value
 * when the text is not a number. Reference members left null are omitted on output, and
 * PodstawaPrawna drops its optional parts when blank.
 */
namespace XMLSprFinSk
{
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Xml;
	using System.Globalization;
	
	/// <summary>
	/// RB is a plain decimal and always has a value; RP is nullable and may hold none.
	/// </summary>
	public class KwotaOkres {
		
		private decimal _rB;
		
		private decimal? _rP;
		
		public KwotaOkres() {
		}
		
		/// <summary>
		/// The XmlAsString arguments match the format, style and namespace used by RBAsString
		/// below.
		/// </summary>
		[XmlAsString("0.00", NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal RB
		{
			get
			{
				return this._rB;
			}
			set
			{
				this._rB = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(ElementName="RB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string RBAsString
		{
			// 0 gives 0.00, and -12.345 gives -12.35, the midpoint rounding away from zero.
			get { return RB.ToString("0.00", CultureInfo.InvariantCulture); }
			set
			{
				// Unparsable text, such as an empty string, keeps the previous RB, which is 0 on a
				// fresh instance.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
				{
					RB = result;
				}
			}
		}
								
		/// <summary>
		/// Nullable, so a missing value can be told apart from zero.
		/// </summary>
		[XmlAsString("0.00", NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		[XmlSkipIfNull]
		public decimal? RP
		{
			get
			{
				return this._rP;
			}
			set
			{
				this._rP = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(ElementName="RP", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string RPAsString
		{
			// A null RP yields an empty string, which the setter below maps back to null, so a
			// missing value survives a round trip.
			get { return RP.HasValue ? RP.Value.ToString("0.00", CultureInfo.InvariantCulture) : ""; }
			set
			{
				// Runs before TryParse because TryParse would fail on empty text and keep the old
				// value instead of clearing it.
				if (string.IsNullOrEmpty(value))
				{
					RP = null;
					return;
				}
				// Other unparsable text, including whitespace only, leaves RP unchanged.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
				{
					RP = result;
				}
			}
		}
	}
	
	/// <summary>
	/// Three independent amounts, each with a string twin that formats and parses like
	/// KwotaOkres.RBAsString. All three are always written, as 0.00 when unset.
	/// </summary>
	public class KwotaInformacjiDodatkowej {
		
		private decimal _kwotaA;
		
		private decimal _kwotaB;
		
		private decimal _kwotaC;
		
		public KwotaInformacjiDodatkowej() {
		}
		
		[XmlAsString("0.00", NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaA
		{
			get
			{
				return this._kwotaA;
			}
			set
			{
				this._kwotaA = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(ElementName="KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAAsString
		{
			get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
			set
			{
				// A failed parse keeps the previous KwotaA.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
				{
					KwotaA = result;
				}
			}
		}
								
		[XmlAsString("0.00", NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaB
		{
			get
			{
				return this._kwotaB;
			}
			set
			{
				this._kwotaB = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(ElementName="KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBAsString
		{
			get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
			set
			{
				// A failed parse keeps the previous KwotaB.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
				{
					KwotaB = result;
				}
			}
		}
								
		[XmlAsString("0.00", NumberStyles.Number, TryParse=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public decimal KwotaC
		{
			get
			{
				return this._kwotaC;
			}
			set
			{
				this._kwotaC = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(ElementName="KwotaC", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaCAsString
		{
			get { return KwotaC.ToString("0.00", CultureInfo.InvariantCulture); }
			set
			{
				// A failed parse keeps the previous KwotaC.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
				{
					KwotaC = result;
				}
			}
		}
	}
	
	/// <summary>
	/// Pairs two KwotaInformacjiDodatkowej objects as RB and RP. Either may be null, and a null one
	/// is not written at all, unlike one whose amounts are zero.
	/// </summary>
	public class KwotaOkresInformacjiDodatkowej {
		
		private KwotaInformacjiDodatkowej _rB;
		
		private KwotaInformacjiDodatkowej _rP;
		
		public KwotaOkresInformacjiDodatkowej() {
		}
		
		public KwotaInformacjiDodatkowej RB
		{
			get
			{
				return this._rB;
			}
			set
			{
				this._rB = value;
			}
		}
				
		public KwotaInformacjiDodatkowej RP
		{
			get
			{
				return this._rP;
			}
			set
			{
				this._rP = value;
			}
		}
	}
	
	/// <summary>
	/// A disclosure position written in this order: a headline Kwota, any number of user positions
	/// that carry legal-basis amounts, then a Pozostale period amount.
	/// </summary>
	public class PozycjaInformacjiDodatkowej {
		
		private KwotaOkresInformacjiDodatkowej _kwota;
		
		private List<PozycjaUzytkownikaInformacjiDodatkowej> _pozycjaUzytkownika;
		
		private KwotaOkresInformacjiDodatkowej _pozostale;
		
		public PozycjaInformacjiDodatkowej() {
		}
		
		public KwotaOkresInformacjiDodatkowej Kwota
		{
			get
			{
				return this._kwota;
			}
			set
			{
				this._kwota = value;
			}
		}
				
		/// <summary>
		/// Each list entry becomes its own PozycjaUzytkownika element directly inside this element,
		/// with no wrapping list element.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUzytkownika")]
		public List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika
		{
			get
			{
				return this._pozycjaUzytkownika;
			}
			set
			{
				this._pozycjaUzytkownika = value;
			}
		}
				
		public KwotaOkresInformacjiDodatkowej Pozostale
		{
			get
			{
				return this._pozostale;
			}
			set
			{
				this._pozostale = value;
			}
		}
	}
	
	/// <summary>
	/// Like PozycjaInformacjiDodatkowej, except its user positions hold plain period amounts
	/// without a legal basis, and it has no Pozostale member.
	/// </summary>
	public class PozycjaInformacjiDodatkowej2 {
		
		private KwotaOkresInformacjiDodatkowej _kwota;
		
		private List<KwotaOkresUzytkownikaInformacjiDodatkowej> _pozycjaUzytkownika;
		
		public PozycjaInformacjiDodatkowej2() {
		}
		
		public KwotaOkresInformacjiDodatkowej Kwota
		{
			get
			{
				return this._kwota;
			}
			set
			{
				this._kwota = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement("PozycjaUzytkownika")]
		public List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika
		{
			get
			{
				return this._pozycjaUzytkownika;
			}
			set
			{
				this._pozycjaUzytkownika = value;
			}
		}
	}
	
	/// <summary>
	/// A user-named position whose Kwoty pair attaches a legal basis to RB only.
	/// </summary>
	public class PozycjaUzytkownikaInformacjiDodatkowej {
		
		private string _nazwaPozycji;
		
		private KwotaOkresInformacjiDodatkowejZPodstawaPrawna _kwoty;
				
		public string NazwaPozycji
		{
			get
			{
				return this._nazwaPozycji;
			}
			set
			{
				this._nazwaPozycji = value;
			}
		}
				
		public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty
		{
			get
			{
				return this._kwoty;
			}
			set
			{
				this._kwoty = value;
			}
		}
	}
	
	/// <summary>
	/// A user-named position with a plain KwotaOkresInformacjiDodatkowej, used by
	/// PozycjaInformacjiDodatkowej2.
	/// </summary>
	public class KwotaOkresUzytkownikaInformacjiDodatkowej {
		
		private string _nazwaPozycji;
		
		private KwotaOkresInformacjiDodatkowej _kwoty;
		
		public KwotaOkresUzytkownikaInformacjiDodatkowej() {
		}
		
		public string NazwaPozycji
		{
			get
			{
				return this._nazwaPozycji;
			}
			set
			{
				this._nazwaPozycji = value;
			}
		}
				
		public KwotaOkresInformacjiDodatkowej Kwoty
		{
			get
			{
				return this._kwoty;
			}
			set
			{
				this._kwoty = value;
			}
		}
	}
	
	/// <summary>
	/// Asymmetric pair: RB wraps its amounts together with a PodstawaPrawna, while RP is a bare
	/// KwotaInformacjiDodatkowej.
	/// </summary>
	public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna {
		
		private KwotaInformacjiDodatkowejZPodstawaPrawna _rB;
		
		private KwotaInformacjiDodatkowej _rP;
		
		public KwotaOkresInformacjiDodatkowejZPodstawaPrawna() {
		}
		
		public KwotaInformacjiDodatkowejZPodstawaPrawna RB
		{
			get
			{
				return this._rB;
			}
			set
			{
				this._rB = value;
			}
		}
				
		public KwotaInformacjiDodatkowej RP
		{
			get
			{
				return this._rP;
			}
			set
			{
				this._rP = value;
			}
		}
	}
	
	/// <summary>
	/// Writes the amounts under a Kwota element, followed by a PodstawaPrawna element.
	/// </summary>
	public class KwotaInformacjiDodatkowejZPodstawaPrawna {
		
		private KwotaInformacjiDodatkowej _kwota;
		
		private PodstawaPrawna _podstawaPrawna;
		
		public KwotaInformacjiDodatkowejZPodstawaPrawna() {
		}
		
		public KwotaInformacjiDodatkowej Kwota
		{
			get
			{
				return this._kwota;
			}
			set
			{
				this._kwota = value;
			}
		}
				
		public PodstawaPrawna PodstawaPrawna
		{
			get
			{
				return this._podstawaPrawna;
			}
			set
			{
				this._podstawaPrawna = value;
			}
		}
	}
	
	/// <summary>
	/// A reference built from four string parts. Art has no ShouldSerialize method, so it is
	/// written whenever it is not null; the other three are left out when blank.
	/// </summary>
	public class PodstawaPrawna {
		
		private string _art;
		
		private string _ust;
		
		private string _pkt;
		
		private string _lit;
		
		public PodstawaPrawna() {
		}
		
		public string Art
		{
			get
			{
				return this._art;
			}
			set
			{
				this._art = value;
			}
		}
				
		[XmlSkipIfNullOrWhiteSpace]
		public string Ust
		{
			get
			{
				return this._ust;
			}
			set
			{
				this._ust = value;
			}
		}
				
		[XmlSkipIfNullOrWhiteSpace]
		public string Pkt
		{
			get
			{
				return this._pkt;
			}
			set
			{
				this._pkt = value;
			}
		}
				
		[XmlSkipIfNullOrWhiteSpace]
		public string Lit
		{
			get
			{
				return this._lit;
			}
			set
			{
				this._lit = value;
			}
		}

		/// <summary>
		/// XmlSerializer checks these methods by name before writing Ust, Pkt and Lit, so a null,
		/// empty or whitespace-only value, such as a single space, produces no element. On reading,
		/// an absent element leaves the property null.
		/// </summary>
		public bool ShouldSerializeUst() => !string.IsNullOrWhiteSpace(Ust);

		public bool ShouldSerializePkt() => !string.IsNullOrWhiteSpace(Pkt);

		public bool ShouldSerializeLit() => !string.IsNullOrWhiteSpace(Lit);
	}
	
	/// <summary>
	/// Holds eleven positions. P_ID_1, P_ID_10 and P_ID_11 are KwotaOkres amount pairs, P_ID_8 uses
	/// PozycjaInformacjiDodatkowej2, and the rest use PozycjaInformacjiDodatkowej. Each one is
	/// omitted when null.
	/// </summary>
	public class InformacjaDodatkowaDotyczacaPodatkuDochodowego {
		
		private KwotaOkres _p_ID_1;
		
		private PozycjaInformacjiDodatkowej _p_ID_2;
		
		private PozycjaInformacjiDodatkowej _p_ID_3;
		
		private PozycjaInformacjiDodatkowej _p_ID_4;
		
		private PozycjaInformacjiDodatkowej _p_ID_5;
		
		private PozycjaInformacjiDodatkowej _p_ID_6;
		
		private PozycjaInformacjiDodatkowej _p_ID_7;
		
		private PozycjaInformacjiDodatkowej2 _p_ID_8;
		
		private PozycjaInformacjiDodatkowej _p_ID_9;
		
		private KwotaOkres _p_ID_10;
		
		private KwotaOkres _p_ID_11;
		
		public InformacjaDodatkowaDotyczacaPodatkuDochodowego() {
		}
		
		/// <summary>
		/// Each P_ID_ element is placed explicitly in the type-definitions namespace, the same one
		/// the nested amount strings use.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public KwotaOkres P_ID_1
		{
			get
			{
				return this._p_ID_1;
			}
			set
			{
				this._p_ID_1 = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_2
		{
			get
			{
				return this._p_ID_2;
			}
			set
			{
				this._p_ID_2 = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_3
		{
			get
			{
				return this._p_ID_3;
			}
			set
			{
				this._p_ID_3 = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_4
		{
			get
			{
				return this._p_ID_4;
			}
			set
			{
				this._p_ID_4 = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_5
		{
			get
			{
				return this._p_ID_5;
			}
			set
			{
				this._p_ID_5 = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_6
		{
			get
			{
				return this._p_ID_6;
			}
			set
			{
				this._p_ID_6 = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_7
		{
			get
			{
				return this._p_ID_7;
			}
			set
			{
				this._p_ID_7 = value;
			}
		}
				
		/// <summary>
		/// The only member typed PozycjaInformacjiDodatkowej2, so its user positions carry no legal
		/// basis and it has no Pozostale part.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej2 P_ID_8
		{
			get
			{
				return this._p_ID_8;
			}
			set
			{
				this._p_ID_8 = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public PozycjaInformacjiDodatkowej P_ID_9
		{
			get
			{
				return this._p_ID_9;
			}
			set
			{
				this._p_ID_9 = value;
			}
		}
				
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public KwotaOkres P_ID_10
		{
			get
			{
				return this._p_ID_10;
			}
			set
			{
				this._p_ID_10 = value;
			}
		}
				
		/// <summary>
		/// Last element; the serializer emits members in declaration order, so P_ID_11 follows
		/// P_ID_10.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public KwotaOkres P_ID_11
		{
			get
			{
				return this._p_ID_11;
			}
			set
			{
				this._p_ID_11 = value;
			}
		}
	}
}
