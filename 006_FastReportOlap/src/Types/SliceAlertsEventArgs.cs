/*
 * Declares the slice alert callback and the enums that describe slice state and changes: value
 * types, where totals go, top-N direction, a 64-bit alert mask, kinds of change, recalculation
 * requests and extras to save. The alert, request and save enums are bit flags, so several can be
 * set together and each is tested with bitwise AND.
 */
using System;

namespace FastReport.Olap.Types
{
	public delegate void SliceAlertEventHandler(System.ComponentModel.Component sender, SliceAlertEventArgs e);

    public enum VarType
    {
        String,
        Ordinal,
        Float,
        Date
    }

    public enum TotalPosition
    {
        Before,
        After,
        Hide,
        /// <summary>
        /// None is another name for Before, so the two compare equal and ToString may print either
        /// name.
        /// </summary>
        None = Before
    }

	public enum TopType
	{
		Max,
		Min
	}

    [FlagsAttribute]
    public enum SliceAlerts : long
    {
        /// <summary>
        /// None takes bit 0x1 and not zero, so a mask with no bits set matches no named member.
        /// </summary>
        None = 0x1,
        RebuildFiltersContainer = 0x2,
        RebuildXAxisContainer = 0x4,
        RebuildYAxisContainer = 0x8,
        RebuildMeasuresContaner = 0x10,
        RedrawFiltersContainer = 0x20,
        RedrawXAxisContainer = 0x40,
        RedrawYAxisContainer = 0x80,
        RedrawMeasuresContaner = 0x100,
        DefaultColWidth = 0x200,
        DefaultRowHeight = 0x400,
        XSortDirection = 0x800,
        YSortDirection = 0x1000,
        ChangeAxis = 0x2000,
        FilterManagerChanged = 0x4000,
        FiltersChanged = 0x8000,
        RedrawXAxisFields = 0x10000,
        RedrawYAxisFields = 0x20000,
        NeedFillVisibleX = 0x40000,
        NeedFillVisibleY = 0x80000,
        MeasuresFieldPosition = 0x100000,
        XTotalPosition = 0x200000,
        YTotalPosition = 0x400000,
        XAxisType = 0x800000,
        YAxisType = 0x1000000,
        XTypeSort = 0x2000000,
        YTypeSort = 0x4000000,
        XHeight = 0x8000000,
        YWidth = 0x10000000,
        ColWidth = 0x20000000,
        RowHeight = 0x40000000,
        ExpandXNode = 0x80000000,
        ExpandYNode = 0x100000000,
        ExpandXGroup = 0x200000000,
        ExpandYGroup = 0x400000000,
		TopNChanged = 0x800000000,
        Load = 0x1000000000,
        Create = 0x2000000000
    }

	public enum SliceChangeType
	{
		None,
		All,
		Size,
		Region,
		Scroll
	}

	[FlagsAttribute]
	public enum SliceChangesRequest
	{
		FillSourceTreeX = 0x1,
		FillSourceTreeY = 0x2,
		FillSourceOrderIndexesX = 0x4,
		FillSourceOrderIndexesY = 0x8,
		CreateAxisTreeX = 0x10,
		CreateAxisTreeY = 0x20,
		CalculateMatrix = 0x40,
		SortTreeX = 0x80,
		SortTreeY = 0x100,
		FillVisibleArrayX = 0x200,
		FillVisibleArrayY = 0x400
	}

	[FlagsAttribute] 
	public enum SliceSaveExtras
	{
		/// <summary>
		/// Zero means no extras, and Groups | Filters | Charts gives 0x7 for all three.
		/// </summary>
		None = 0x0,
		Groups = 0x1,
		Filters = 0x2,
		Charts = 0x4
	}
}
