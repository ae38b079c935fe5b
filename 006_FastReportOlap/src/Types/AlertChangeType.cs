/*
 * Reduces a set of alert flags to the single kind of change a view must handle, with one method
 * each for cube, slice and filter alerts. Each method first returns All for flags that affect
 * everything, then checks narrower flag groups in turn and counts how many match. A second match
 * returns All, a single match gives that group's category, and no match leaves None. For example,
 * Caption alone yields NeedRedraw, but Caption together with GroupsChanged yields All.
 */
namespace FastReport.Olap.Types
{
    public static class AlertChangeType
    {
        public static CubeChangeType GetCubeChangeType(CubeAlerts cubeAlerts)
        {
            CubeChangeType cubeChangeType = CubeChangeType.None;
            // Counts the narrower flag groups seen so far; the category variable only holds the
            // result while this stays at one.
            int cubeChangeCount = 0;

            // Opening, closing or a field-list change outranks every other flag, so these return
            // All before any counting.
            if ((cubeAlerts & (CubeAlerts.AfterOpen | CubeAlerts.AfterClose | CubeAlerts.FieldsList)) != 0)
            {
                return CubeChangeType.All;
            }

            if ((cubeAlerts & CubeAlerts.Caption) != 0)
            {
                if (++cubeChangeCount > 1)
                {
                    return CubeChangeType.All;
                }
                else
                {
                    cubeChangeType = CubeChangeType.NeedRedraw;
                }
            }

            if ((cubeAlerts & CubeAlerts.GroupsChanged) != 0)
            {
                if (++cubeChangeCount > 1)
                {
                    return CubeChangeType.All;
                }
                else
                {
                    cubeChangeType = CubeChangeType.Field;
                }
            }

            // All three split flags count as one group, so AddedOneSplit together with
            // DeletedOneSplit still gives FieldSplit rather than All.
            if ((cubeAlerts & (CubeAlerts.AddedOneSplit | CubeAlerts.DeletingOneSplit | CubeAlerts.DeletedOneSplit)) != 0)
            {
                if (++cubeChangeCount > 1)
                {
                    return CubeChangeType.All;
                }
                else
                {
                    cubeChangeType = CubeChangeType.FieldSplit;
                }
            }

            // None here means that no flag this method checks was set.
            return cubeChangeType;
        }

        public static SliceChangeType GetSliceChangeType(SliceAlerts sliceAlerts)
        {
            SliceChangeType sliceChangeType = SliceChangeType.None;
            int sliceChangeCount = 0;

            // Filter manager, filter, load and create alerts return All before the counted groups
            // are checked.
            if ((sliceAlerts & (SliceAlerts.FilterManagerChanged | SliceAlerts.FiltersChanged | SliceAlerts.Load | SliceAlerts.Create)) != 0)
            {
                return SliceChangeType.All;
            }

            // Every layout, sort, size and expand flag in this list counts as one group, so any
            // mix of them alone yields Region.
            if ((sliceAlerts & (SliceAlerts.RebuildFiltersContainer 
                | SliceAlerts.RebuildXAxisContainer 
                | SliceAlerts.RebuildYAxisContainer 
                | SliceAlerts.RebuildMeasuresContaner 
                | SliceAlerts.RedrawFiltersContainer 
                | SliceAlerts.RedrawXAxisContainer 
                | SliceAlerts.RedrawYAxisContainer 
                | SliceAlerts.RedrawMeasuresContaner 
                | SliceAlerts.XSortDirection 
                | SliceAlerts.YSortDirection 
                | SliceAlerts.ChangeAxis 
                | SliceAlerts.FiltersChanged 
                | SliceAlerts.RedrawXAxisFields  
                | SliceAlerts.RedrawYAxisFields 
                | SliceAlerts.NeedFillVisibleX 
                | SliceAlerts.NeedFillVisibleY 
                | SliceAlerts.MeasuresFieldPosition 
                | SliceAlerts.XTotalPosition 
                | SliceAlerts.YTotalPosition 
                | SliceAlerts.XAxisType 
                | SliceAlerts.YAxisType
                | SliceAlerts.XTypeSort
                | SliceAlerts.YTypeSort
                | SliceAlerts.XHeight
                | SliceAlerts.YWidth
                | SliceAlerts.ColWidth
                | SliceAlerts.RowHeight
                | SliceAlerts.ExpandXNode
                | SliceAlerts.ExpandYNode
                | SliceAlerts.ExpandXGroup
                | SliceAlerts.ExpandYGroup)) != 0)
            {
                if (++sliceChangeCount > 1)
                {
                    return SliceChangeType.All;
                }
                else
                {
                    sliceChangeType = SliceChangeType.Region;
                }
            }
            
            // Default column width or row height alone gives Size; together with any Region flag
            // the count reaches two and the result is All.
            if ((sliceAlerts & (SliceAlerts.DefaultColWidth | SliceAlerts.DefaultRowHeight)) != 0)
            {
                if (++sliceChangeCount > 1)
                {
                    return SliceChangeType.All;
                }
                else
                {
                    sliceChangeType = SliceChangeType.Size;
                }
            }
            return sliceChangeType;
        }

        /// <summary>
        /// Определение области окна, которую нужно перерисовать при извещении об изменении фильтров.
        /// </summary>
        public static FiltersChangeType GetFiltersChangeType(FiltersAlerts filtersAlerts)
        {
            FiltersChangeType filterChangeType = FiltersChangeType.None;
            int filterChangeCount = 0;

            // Changed returns All before any counting.
            if ((filtersAlerts & FiltersAlerts.Changed) != 0)
            {
                return FiltersChangeType.All;
            }

            // Activation or reset of filters counts as one group, giving EnabledItems when it is
            // alone.
            if ((filtersAlerts & (FiltersAlerts.ActivedFilterChanged | FiltersAlerts.ResetAllFilters)) != 0)
            {
                if (++filterChangeCount > 1)
                {
                    return FiltersChangeType.All;
                }
                else
                {
                    filterChangeType = FiltersChangeType.EnabledItems;
                }
            }

            // Together with the previous group this makes two matches, so ActivedFilterChanged
            // plus NonActivedFilterChanged returns All.
            if ((filtersAlerts & FiltersAlerts.NonActivedFilterChanged) != 0)
            {
                if (++filterChangeCount > 1)
                {
                    return FiltersChangeType.All;
                }
                else
                {
                    filterChangeType = FiltersChangeType.DisabledItems;
                }
            }

            // Type and caption flags count only when neither item group matched, and they are
            // never counted. UVFilterTypeChanged alone gives NeedRedraw, while UVFilterTypeChanged
            // with ResetAllFilters still gives EnabledItems.
            if (filterChangeCount < 1 && ((filtersAlerts & (FiltersAlerts.UVFilterTypeChanged | FiltersAlerts.Captions)) != 0))
            {
                return FiltersChangeType.NeedRedraw;
            }

            return filterChangeType;
        }
    }
}
