/*
 * Holds procedure-marker flags as nullable bytes that serialize only when positive. Every flag
 * except MPP starts at 0. Each flag is paired with a ShouldSerialize method that treats null as 0.
 * Several flags also carry an explicit XmlElement attribute that gives no name, so their element
 * names stay the property names.
 */
using lanroVio;

namespace TorsaTec
{
	public class TJPKProc
	{
		/// <summary>
		/// MPP has no initializer, so a new instance holds null here rather than 0.
		/// ShouldSerializeMPP still omits it.
		/// </summary>
		[System.Xml.Serialization.XmlElement]
		[XmlSkipIfNegativeOrZero]
		public byte? MPP { get; set; }

		[XmlSkipIfNegativeOrZero]
		public byte? SW { get; set; } = 0;

		public bool ShouldSerializeSW()
		{
			return ( SW ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? EE { get; set; } = 0;

		public bool ShouldSerializeEE()
		{
			return ( EE ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? TP { get; set; } = 0;

		public bool ShouldSerializeTP()
		{
			return ( TP ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? TT_WNT { get; set; } = 0;

		public bool ShouldSerializeTT_WNT()
		{
			return ( TT_WNT ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? TT_D { get; set; } = 0;

		public bool ShouldSerializeTT_D()
		{
			return ( TT_D ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? MR_T { get; set; } = 0;

		public bool ShouldSerializeMR_T()
		{
			return ( MR_T ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? MR_UZ { get; set; } = 0;

		public bool ShouldSerializeMR_UZ()
		{
			return ( MR_UZ ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? I_42 { get; set; } = 0;

		public bool ShouldSerializeI_42()
		{
			return ( I_42 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? I_63 { get; set; } = 0;

		public bool ShouldSerializeI_63()
		{
			return ( I_63 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? B_SPV { get; set; } = 0;

		public bool ShouldSerializeB_SPV()
		{
			return ( B_SPV ?? 0 ) > 0;
		}


		[System.Xml.Serialization.XmlElement]
		[XmlSkipIfNegativeOrZero]
		public byte? B_SPV_DOSTAWA { get; set; } = 0;

		public bool ShouldSerializeB_SPV_DOSTAWA()
		{
			return ( B_SPV_DOSTAWA ?? 0 ) > 0;
		}

		[System.Xml.Serialization.XmlElement]
		[XmlSkipIfNegativeOrZero]
		public byte? B_MPV_PROWIZJA { get; set; } = 0;

		public bool ShouldSerializeB_MPV_PROWIZJA()
		{
			return ( B_MPV_PROWIZJA ?? 0 ) > 0;
		}


		/// <summary>
		/// XmlSerializer finds this method by its name, not its position, so placing it after the
		/// other flags changes nothing. A null or 0 MPP is omitted, and 1 is written.
		/// </summary>
		public bool ShouldSerializeMPP()
		{
			return ( MPP ?? 0 ) > 0;
		}
	}
}
