/*
 * Bit flags that describe an axis cell and can be combined with bitwise OR. Each member is a
 * distinct power of two from 0x1 to 0x80000, and none is zero, so a flag is tested with (value &
 * flag) != 0.
 */
using System;

namespace FastReport.Olap.Types
{
	/// <summary>
	/// Указывает на особенности ячейки.
	/// </summary>
	[FlagsAttribute]
	public enum PropertyOfCellAxis
	{
		Simple = 0x0001,
		GrandTotal = 0x0002,
		GroupValue = 0x0004,
		LastLevel = 0x0008,
		StartTotal = 0x0010,
		Expanded = 0x0020,
		Collapsed = 0x0040,
		HExpanded = 0x0080,
		HCollapsed = 0x0100,
		GExpanded = 0x0200,
		GCollapsed = 0x0400,
		GSingle = 0x0800,
		Empty = 0x1000,
		EmptySubGroup = 0x2000,
		Sort = 0x4000,
		TreeMeasureCell = 0x8000,
		TreeCellWithMeasure = 0x10000,
		Other = 0x20000,
		MeasureCell = 0x40000,
		SubChild = 0x80000
	}
}
