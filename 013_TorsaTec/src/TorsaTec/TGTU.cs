/*
 * Holds thirteen nullable byte flags that default to 0 and are written out only when positive.
 * Each ShouldSerializeGTU_xx method follows the XmlSerializer ShouldSerialize{Property} naming
 * pattern, so a flag that is null or 0 is left out of the output. The lanroVio skip attribute on
 * each flag is paired with the same greater-than-zero rule. The string indexer lets callers read
 * or set any flag by its property name, for example when flags come from data rather than from
 * code.
 */
using lanroVio;

namespace TorsaTec
{
	public partial class TGTU
	{
		/// <summary>Flag by its code (GTU_01 ... GTU_13); an unknown code throws.</summary>
		public byte? this[string kod]
		{
			// The name is matched case-sensitively against public properties by reflection, so
			// "gtu_01" throws ArgumentException. A flag holding null comes back as null, not 0.
			get => (byte?)(GetType().GetProperty(kod) ?? throw new ArgumentException(kod)).GetValue(this);
			// Assigning null through the indexer clears the flag, and the flag is then left out of
			// serialization.
			set => (GetType().GetProperty(kod) ?? throw new ArgumentException(kod)).SetValue(this, value);
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_01 { get; set; } = 0;

		/// <summary>
		/// The check treats null as 0, so GTU_01 = null or 0 gives false and the element is
		/// omitted, while 1 or 255 gives true.
		/// </summary>
		public bool ShouldSerializeGTU_01()
		{
			return ( GTU_01 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_02 { get; set; } = 0;

		public bool ShouldSerializeGTU_02()
		{
			return ( GTU_02 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_03 { get; set; } = 0;

		public bool ShouldSerializeGTU_03()
		{
			return ( GTU_03 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_04 { get; set; } = 0;

		public bool ShouldSerializeGTU_04()
		{
			return ( GTU_04 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_05 { get; set; } = 0;

		public bool ShouldSerializeGTU_05()
		{
			return ( GTU_05 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_06 { get; set; } = 0;

		public bool ShouldSerializeGTU_06()
		{
			return ( GTU_06 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_07 { get; set; } = 0;

		public bool ShouldSerializeGTU_07()
		{
			return ( GTU_07 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_08 { get; set; } = 0;

		public bool ShouldSerializeGTU_08()
		{
			return ( GTU_08 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_09 { get; set; } = 0;

		public bool ShouldSerializeGTU_09()
		{
			return ( GTU_09 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_10 { get; set; } = 0;

		public bool ShouldSerializeGTU_10()
		{
			return ( GTU_10 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_11 { get; set; } = 0;

		public bool ShouldSerializeGTU_11()
		{
			return ( GTU_11 ?? 0 ) > 0;
		}

		[XmlSkipIfNegativeOrZero]
		public byte? GTU_12 { get; set; } = 0;

		public bool ShouldSerializeGTU_12()
		{
			return ( GTU_12 ?? 0 ) > 0;
		}
			
		/// <summary>
		/// A new instance with untouched defaults serializes no GTU flags at all.
		/// </summary>
		[XmlSkipIfNegativeOrZero]
		public byte? GTU_13 { get; set; } = 0;

		public bool ShouldSerializeGTU_13()
		{
			return ( GTU_13 ?? 0 ) > 0;
		}
	}
}
