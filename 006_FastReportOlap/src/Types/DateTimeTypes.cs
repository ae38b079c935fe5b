using System;

namespace FastReport.Olap.Types
{
	/// <summary>
	/// Values are implicit ordinals, so reordering or inserting members changes their numbers.
	/// </summary>
	public enum DataType
	{
		None,
		Byte, // System.Byte
		SByte, // System.SByte
		Short, // System.Int16
		UShort, // System.UInt16
		Int, // System.Int32
		UInt, // System.UInt32
		Long, // System.Int64
		ULong, // System.UInt64
		Float, // System.Single
		Double, // System.Double
		Decimal, // System.Decimal
		/// <summary>
		/// Shares System.Decimal with Decimal, so the CLR type alone cannot tell them apart.
		/// </summary>
		BCD, // System.Decimal
		Boolean, // System.Boolean
		String, // System.String
		Date, // System.DateTime
		Time, // System.DateTime
		DateTime, // System.DateTime
		TimeSpan
	}
	/// <summary>
	/// Empty is zero and means no part is selected. Every other member is a single bit, so parts
	/// can be combined.
	/// </summary>
	[FlagsAttribute]
	public enum DateTimePart
	{
		Empty = 0,
		None = Empty,
		Date = 0x1,
		Time = 0x2,
		Year = 0x4,
		Quarter = 0x8,
		YearMonth = 0x10,
		Month = 0x20,
		WeekNumber = 0x40,
		DayOfWeek = 0x80,
		Day = 0x100,
		DayOfYear = 0x200,
		Hour = 0x400,
		Minute = 0x800,
		Second = 0x1000,
		Millisecond = 0x2000,
		HalfYear = 0x4000
	}
}
