/*
 * Holds document-type flags as nullable bytes defaulting to 0. Each flag is serialized only when
 * its value is greater than zero.
 */
using lanroVio;

namespace TorsaTec
{
	public class TJPKTypDok
	{
		[XmlSkipIfNegativeOrZero]
		public byte? RO { get; set; } = 0;

		public bool ShouldSerializeRO()
		{
			return ( RO ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? WEW { get; set; } = 0;

		public bool ShouldSerializeWEW()
		{
			return ( WEW ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? FP { get; set; } = 0;

		public bool ShouldSerializeFP()
		{
			return ( FP ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? MK { get; set; } = 0;

		public bool ShouldSerializeMK()
		{
			return ( MK ?? 0 ) > 0;
		}

		/// <summary>
		/// For example, VAT_RR = 1 is written, while VAT_RR = 0 or null is left out.
		/// </summary>
		[XmlSkipIfNegativeOrZero]
		public byte? VAT_RR { get; set; } = 0;

		public bool ShouldSerializeVAT_RR()
		{
			return ( VAT_RR ?? 0 ) > 0;
		}
	}
}
