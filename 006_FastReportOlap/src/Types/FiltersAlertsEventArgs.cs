/*
 * Declares a filter alert callback that takes a Component sender, plus enums for kinds of filter
 * change, choices for resolving totals conflicts, and filter alert bit flags.
 */
using System;

namespace FastReport.Olap.Types
{
	public delegate void FiltersAlertEventHandler(System.ComponentModel.Component sender, FiltersAlertEventArgs e);

    public enum FiltersChangeType
    {
        None,
        All,
        EnabledItems,
        DisabledItems,
        NeedRedraw,
    }

	public enum TotalsConflictResolve
	{
		EmptyValue,
		UseXAxis,
		UseYAxis
	}

	[Flags]
    public enum FiltersAlerts
    {
        Changed = 1,
        ActivedFilterChanged = 2,
        NonActivedFilterChanged = 4,
        UVFilterTypeChanged = 8,
        Captions = 16,
        ResetAllFilters = 32,
        ValuesChanged = 64,
        Enabled = 128,
        /// <summary>
        /// Empty and NoChange both equal zero, so either name means that no alert flag is set.
        /// </summary>
        Empty = 0,
        NoChange = 0
    }
}
