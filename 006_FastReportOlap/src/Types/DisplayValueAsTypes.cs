using System;

namespace FastReport.Olap.Types
{
	public enum ShowTotalAs
	{
		AsTotalString,
		AsParentValue,
		AsTotalStringWithParentValue
	}

	/// <summary>
	/// Bit flags with no zero member. Value is 0x1, so the default value of zero matches no named
	/// member.
	/// </summary>
	[FlagsAttribute]
	public enum DisplayValueAs
	{
		Value = 0x1,
		RowPercentTotal = 0x2,
		ColPercentTotal = 0x4,
		RowPercentLevel = 0x8,
		ColPercentLevel = 0x10,
		GrandTotalPercent = 0x20,
		RowRank = 0x40,
		ColRank = 0x80,
		Nothing = 0,
		/// <summary>The plain value: the form a measure has unless it is set otherwise.</summary>
		Default = Value
	}
}
