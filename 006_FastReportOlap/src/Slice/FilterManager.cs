/*
 * Keeps the filters for a cube and turns their verdicts into a mapping between source records and
 * the allowed records that remain. Cube alerts reopen the filters or add and delete per-field
 * filter data; Open reads record and field counts from an active cube, and Close clears them.
 * Changes are bracketed by StartChange/StopChange: nested calls only count, and the outermost
 * StopChange recalculates (or resets the mapping) and raises one alert with the merged flags.
 * CalcFilter builds allowedRecordIndexes (source record to allowed position, -1 if denied) and
 * sourceRecordIndexes (the inverse); both are null when all records or no records are allowed.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace FastReport.Olap.Slice
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(FilterManager), "ResourcesFilterManager.bmp")]
    public class FilterManager : Component
    {
        /// <summary>
        /// When true, CalcFilter also lets the unique-values filter mark which of its values stay
        /// available under the other filters.
        /// </summary>
        private bool onlyAvailableSupport = true;
        /// <summary>
        /// Depth of open StartChange calls; recalculation and the alert happen only when it falls
        /// back to zero.
        /// </summary>
        private int changeCount;
        /// <summary>
        /// Nonzero while the outermost StopChange is working, so Start/StopChange calls made by
        /// CalcFilter or by alert handlers are ignored instead of opening a new bracket.
        /// </summary>
        private int changeSemaphore;
        /// <summary>
        /// Flags merged from every StopChange in the current bracket; cleared after the alert is
        /// sent.
        /// </summary>
        internal FiltersAlerts filtersAlerts;
        private Cube.Cube cube;
        private int sourceRecordsCount;
        private int allowedRecordsCount;
        /// <summary>
        /// Indexed by source record: the record's position among allowed records, or -1 if it is
        /// denied.
        /// </summary>
        private int[] allowedRecordIndexes;
        /// <summary>
        /// Indexed by allowed position: the source record index at that position.
        /// </summary>
        private int[] sourceRecordIndexes;
        private List<Filter> filters;
        internal int fieldsCount;
        /// <summary>
        /// True between BeginUpdate and EndUpdate or RollBack, while BeginUpdate's change bracket
        /// stays open.
        /// </summary>
        internal bool updating;
        private bool opened;
        private bool storeEnabledValues;
        internal Component owner;

        public event FiltersAlertEventHandler AlertEventHandler;
        internal event CubeAlertEventHandler CubeAlertEventHandler;

        public Cube.Cube Cube
        {
            get { return cube; }
            set
            {
                if (cube != value)
                {
                    // When the owner is a Slice, a cube other than the slice's own is not stored;
                    // the current cube is only unsubscribed from.
                    if (owner is Slice && value != ((Slice)owner).Cube)
                    {
                        if (cube != null)
                        {
                            cube.AlertEventHandler -= cubeAlert;
                        }
                        return;
                    }
                    StartChange();
                    if (cube != null)
                    {
                        cube.AlertEventHandler -= cubeAlert;
                    }
                    cube = value;
                    if (cube != null)
                    {
                        cube.AlertEventHandler += cubeAlert;
                    }
                    // A cube that is already open gets no alert to open the filters by, so they
                    // follow the new cube here (an inactive or no cube leaves them closed).
                    Reopen();
                    StopChange(FiltersAlerts.Changed);
                }
            }
        }

        /// <summary>
        /// Reacts only to cube-level alerts that carry a change type. A full cube change reopens
        /// the filters inside a bracket, so a recalculation and a filters alert follow. An added or
        /// deleted split field updates the per-field filter data before the alert is forwarded to
        /// CubeAlertEventHandler; other change types are forwarded unchanged.
        /// </summary>
        private void cubeAlert(Component sender, CubeAlertEventArgs e)
        {
            if (e.AlertType == AlertType.Cube && e.CubeChangeType != CubeChangeType.Empty)
            {
                switch (e.CubeChangeType)
                {
                    case CubeChangeType.All:
                        StartChange();
                        Reopen();
                        StopChange(FiltersAlerts.Changed);
                        break;
                    case CubeChangeType.FieldSplit:
                        if (e.CubeFieldIndex > -1)
                        {
                            if ((e.CubeAlerts & CubeAlerts.AddedOneSplit) != 0)
                            {
                                AddField(e.CubeFieldIndex);
                            }
                            else if ((e.CubeAlerts & CubeAlerts.DeletedOneSplit) != 0)
                            {
                                DeleteField(e.CubeFieldIndex);
                            }
                        }
                        SendCubeAlert(e);
                        break;
                    default:
                        SendCubeAlert(e);
                        break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                cube = null;
                owner = null;
            }
            base.Dispose(disposing);
        }

        
        public FilterManager()
        {
            filtersAlerts = 0;
            filters = new List<Filter>();
            // Slot 0 holds the unique-values filter; the UniqueValuesFilter property and
            // CalcFilter's loops from index 1 depend on that position.
            filters.Add(new UniqueValuesFilter(this, "#UVFilter"));
        }

        public FilterManager(Component owner) : this()
        {
            this.owner = owner;
        }

        public FilterManager(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        internal void StartChange()
        {
            if (changeSemaphore > 0)
                return;
            changeCount++;
        }

        /// <summary>
        /// Ends one change bracket. Only the outermost call does work, with changeSemaphore raised.
        /// If ResetAllFilters is the only flag, the mapping is simply cleared. Otherwise CalcFilter
        /// runs if any flag other than Enabled is set, so ResetAllFilters | Changed recalculates
        /// and Enabled alone does not. One alert then carries the merged flags. If no flags were
        /// collected, nothing is recalculated and no alert is sent.
        /// </summary>
        internal void StopChange(FiltersAlerts filtersAlerts)
        {
            if (changeSemaphore > 0)
                return;
            this.filtersAlerts |= filtersAlerts;
            changeCount--;
            if (changeCount == 0)
            {
                changeSemaphore++;
                if (this.filtersAlerts != FiltersAlerts.Empty)
                {
                    if ((this.filtersAlerts & ~FiltersAlerts.ResetAllFilters) == 0)
                        AfterResetAllFilters();
                    else if ((this.filtersAlerts & ~FiltersAlerts.Enabled) != 0)
                        CalcFilter();
                    SendAlert(new FiltersAlertEventArgs(AlertTargets.Slice, 
                                                       AlertChangeType.GetFiltersChangeType(this.filtersAlerts), 
                                                       this.filtersAlerts));
                    this.filtersAlerts = FiltersAlerts.Empty;
                }
                changeSemaphore--;
            }
        }

        /// <summary>
        /// All resets share one bracket, so when nothing else was flagged, StopChange just drops
        /// the mapping and does not run CalcFilter.
        /// </summary>
        public void ResetAllFilters()
        {
            StartChange();
            foreach (Filter filter in filters)
            {
                filter.ResetFilter();
            }
            StopChange(FiltersAlerts.ResetAllFilters);
        }

        /// <summary>
        /// Linear search; -1 means no filter has the name, which Filter.Name uses to keep names
        /// unique.
        /// </summary>
        public int GetFilterIndexByName(string name)
        {
            for (int i = 0; i < filters.Count; i++)
            {
                if (filters[i].Name == name)
                    return i;
            }
            return -1;
        }

        public Filter GetFilterByName(string name)
        {
            int i = GetFilterIndexByName(name);
            if (i != -1)
                return filters[i];
            return null;
        }

        /// <summary>
        /// Accepts only a "filters" item with version 2; otherwise it returns false and changes
        /// nothing. Filters are reset first, then each child goes to the filter whose name matches
        /// its "name" property, and unknown names are skipped. The outer bracket makes the reset
        /// and all loads end in a single StopChange and alert.
        /// </summary>
        public bool Load(XmlItem item)
        {
            if (item.Name == "filters" && item.GetIntProp("version") == 2)
            {
                StartChange();
                ResetAllFilters();
                foreach (XmlItem filterItem in item.Items)
                {
                    Filter filter = GetFilterByName(filterItem.GetProp("name"));
                    if (filter != null)
                        filter.Load(filterItem);
                }
                StopChange(FiltersAlerts.ResetAllFilters);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each filter appends its own child items to this item.
        /// </summary>
        public void Save(XmlItem item)
        {
            item.Name = "filters";
            item.SetIntProp("version", 2);
            item.SetProp("timestamp", DateTime.Now.ToString());
            for (int i = 0; i < filters.Count; i++)
            {
                filters[i].Save(item);
            }
        }

        /// <summary>
        /// Maps a source record to its position among the allowed records, or returns -1 when the
        /// record is denied or out of range. With no mapping, this returns -1 if nothing is allowed
        /// and otherwise returns the index unchanged, not range-checked.
        /// </summary>
        public int GetAllowedIndex(int recordIndex)
        {
            if (allowedRecordIndexes == null)
            {
                if (allowedRecordsCount == 0)
                {
                    return -1;
                }
                return recordIndex;
            }
            if (recordIndex >= sourceRecordsCount || recordIndex < 0)
                return -1;
            return allowedRecordIndexes[recordIndex];
        }

        /// <summary>
        /// Inverse of GetAllowedIndex. With a mapping, it returns the source record at an allowed
        /// position, or -1 when the position is out of range. With no mapping, it returns -1 if
        /// nothing is allowed and otherwise returns the position unchanged.
        /// </summary>
        public int GetSourceRecordIndex(int allowedIndex)
        {
            if (sourceRecordIndexes == null)
            {
                if (allowedRecordsCount == 0)
                {
                    return -1;
                }
                return allowedIndex;
            }
            if (allowedIndex >= allowedRecordsCount || allowedIndex < 0)
                return -1;
            return sourceRecordIndexes[allowedIndex];
        }

        public UniqueValuesFilter UniqueValuesFilter
        {
            get { return (UniqueValuesFilter)filters[0]; }
        }

        public bool StoreEnabledValues
        {
            get { return storeEnabledValues; }
            set { storeEnabledValues = value; }
        }

        public int AllowedRecordsCount
        {
            get { return allowedRecordsCount; }
        }

        public bool OnlyAvailableSupport
        {
            get { return onlyAvailableSupport; }
            // Turning this on calls CalcFilter directly, outside a change bracket, so no alert is
            // raised; turning it off does not recalculate.
            set
            {
                if (onlyAvailableSupport != value)
                {
                    onlyAvailableSupport = value;
                    UniqueValuesFilter.SetOnlyAvailableSupport(value);
                    if (onlyAvailableSupport)
                        CalcFilter();
                }
            }
        }

        private delegate bool DenyRecordHandler(int recordIndex);

        /// <summary>
        /// Opens a change bracket that stays open until EndUpdate or RollBack, so Active changes
        /// and other bracketed changes in between merge into one recalculation and alert. A second
        /// call while updating is ignored.
        /// </summary>
        public void BeginUpdate()
        {
            if (updating)
                return;
            StartChange();
            updating = true;
            foreach (Filter filter in filters)
            {
                filter.BeginUpdate();
            }
        }

        /// <summary>
        /// If any filter rejects its pending update, all filters roll back instead; in either case
        /// the bracket opened by BeginUpdate is closed once.
        /// </summary>
        public void EndUpdate()
        {
            if (!updating)
                return;
            foreach (Filter filter in filters)
            {
                if (!filter.EndUpdate())
                {
                    RollBack();
                    return;
                }
            }
            updating = false;
            StopChange(FiltersAlerts.Empty);
        }

        private void RollBack()
        {
            if (!updating)
                return;
            foreach (Filter filter in filters)
            {
                filter.RollBack();
            }
            updating = false;
            StopChange(FiltersAlerts.Empty);
        }

        /// <summary>
        /// With every filter reset, all source records are allowed and no mapping is kept.
        /// </summary>
        public void AfterResetAllFilters()
        {
            allowedRecordsCount = sourceRecordsCount;
            allowedRecordIndexes = null;
            sourceRecordIndexes = null;
        }

        /// <summary>
        /// Recomputes which source records pass. In only-available mode, the unique-values filter
        /// is asked separately so it can flag, per record, the values still reachable under the
        /// other filters, and the other filters stop at the first denial. In plain mode, filters
        /// are tried in order and the first denial rejects the record.
        /// </summary>
        public void CalcFilter()
        {
            bool hasFilteredValues = false;
            DenyRecordHandler denyRecord;
            if (onlyAvailableSupport)
            {
                denyRecord = delegate (int recordIndex)
                {
                    bool result = false;
                    bool deniedByOtherFilters = false;
                    if (UniqueValuesFilter.Active)
                    {
                        result = UniqueValuesFilter.DenyRecordByFilterWithAvailable(recordIndex);
                    }
                    // Starts at 1 because the unique-values filter in slot 0 was handled above.
                    for (int i = 1; i < filters.Count; i++)
                    {
                        if (filters[i].Active)
                        {
                            deniedByOtherFilters |= filters[i].DenyRecordByFilter(recordIndex);
                            if (deniedByOtherFilters)
                                break;
                        }
                    }
                    // Flags are set for every record, including ones the unique-values filter
                    // denies, so availability depends only on the other filters' verdict.
                    SetAvailablesFlags(recordIndex, deniedByOtherFilters);
                    return result | deniedByOtherFilters;
                };
            }
            else
            {
                denyRecord = delegate (int recordIndex)
                {
                    for (int i = 0; i < filters.Count; i++)
                    {
                        if (filters[i].Active && filters[i].DenyRecordByFilter(recordIndex))
                        {
                            return true;
                        }
                    }
                    return false;
                };
            }
            // Every filter must reset its denied count, so the loop does not stop at the first
            // filter that filters something.
            for (int i = 0; i < filters.Count; i++)
            {
                hasFilteredValues |= filters[i].StartCalcFilter();
            }
            allowedRecordsCount = sourceRecordsCount;
            // The unique-values filter is prepared even when nothing filters; the argument tells
            // it whether that is the case.
            UniqueValuesFilter.StartCalcOnlyAvailable(!hasFilteredValues);
            // When no filter filters anything, allowedRecordsCount stays at sourceRecordsCount and
            // the mapping is dropped below.
            if (hasFilteredValues)
            {
                allowedRecordIndexes = new int[sourceRecordsCount];
                for (int recordIndex = 0; recordIndex < sourceRecordsCount; recordIndex++)
                {
                    if (denyRecord(recordIndex))
                    {
                        allowedRecordIndexes[recordIndex] = -1;
                        allowedRecordsCount--;
                    }
                    else
                    {
                        // allowedRecordsCount has dropped by one for each earlier denial, so
                        // sourceRecordsCount - allowedRecordsCount is the number denied so far.
                        // Example: with 5 records and only record 1 denied, record 0 maps to 0,
                        // record 1 to -1, record 2 to 2 - 1 = 1, and record 4 to 3.
                        allowedRecordIndexes[recordIndex] = recordIndex - (sourceRecordsCount - allowedRecordsCount);
                    }
                }
            }
            // When all records or none are allowed, no arrays are kept; GetAllowedIndex and
            // GetSourceRecordIndex then rely on allowedRecordsCount alone.
            if (allowedRecordsCount == 0 || allowedRecordsCount == sourceRecordsCount)
            {
                allowedRecordIndexes = null;
                sourceRecordIndexes = null;
                return;
            }
            // Builds the inverse mapping; in the example above, sourceRecordIndexes becomes {0, 2,
            // 3, 4}.
            sourceRecordIndexes = new int[allowedRecordsCount];
            for (int recordIndex = 0; recordIndex < sourceRecordsCount; recordIndex++)
            {
                if (allowedRecordIndexes[recordIndex] != -1)
                    sourceRecordIndexes[allowedRecordIndexes[recordIndex]] = recordIndex;
            }
        }

        private void SetAvailablesFlags(int recordIndex, bool deniedByOtherFilters)
        {
            UniqueValuesFilter.SetAvailablesFlags(recordIndex, deniedByOtherFilters);
        }

        protected void SendAlert(FiltersAlertEventArgs alert)
        {
            if (AlertEventHandler != null)
            {
                AlertEventHandler(this, alert);
            }
        }

        /// <summary>
        /// Returns the current alert subscribers, or null when there are none.
        /// </summary>
        internal Delegate[] GetAlertInvocations()
        {
            return AlertEventHandler == null ? null : AlertEventHandler.GetInvocationList();
        }

        protected void SendCubeAlert(CubeAlertEventArgs alert)
        {
            if (CubeAlertEventHandler != null)
            {
                CubeAlertEventHandler(this, alert);
            }
        }

        /// <summary>
        /// Does nothing when already open or when the cube is missing or inactive. fieldsCount must
        /// be set before the filters open, because UniqueValuesFilter.Open builds one entry per
        /// counted field. Every record starts out allowed.
        /// </summary>
        public void Open()
        {
            if (opened)
                return;
            if (Cube == null || !Cube.Active)
                return;
            sourceRecordsCount = Cube.GetSourceRecordsCount();
            fieldsCount = Cube.GetFieldsCount();
            allowedRecordIndexes = null;
            sourceRecordIndexes = null;
            allowedRecordsCount = sourceRecordsCount;

            for (int i = 0; i < filters.Count; i++)
            {
                filters[i].Open();
            }
            opened = true;
        }

        /// <summary>
        /// Filters close first; then counts and mappings are cleared.
        /// </summary>
        public void Close()
        {
            if (!opened)
                return;
            for (int i = 0; i < filters.Count; i++)
            {
                filters[i].Close();
            }
            sourceRecordsCount = 0;
            fieldsCount = 0;
            allowedRecordsCount = 0;
            allowedRecordIndexes = null;
            sourceRecordIndexes = null;
            opened = false;
        }

        public void Reopen()
        {
            if (opened)
            { 
                Close();
            }
            Open();
        }

        /// <summary>
        /// Ignored while closed. The count grows before the filters add their entry for the new
        /// field.
        /// </summary>
        public void AddField(int cubeFieldIndex)
        {
            if (!opened)
            {
                return;
            }
            fieldsCount++;
            for (int i = 0; i < filters.Count; i++)
            {
                filters[i].AddField(cubeFieldIndex);
            }
        }

        /// <summary>
        /// Filters delete their entry while fieldsCount still includes the field, because
        /// UniqueValuesFilter.DeleteField searches up to fieldsCount.
        /// </summary>
        internal void DeleteField(int cubeFieldIndex)
        {
            if (!opened)
            {
                return;
            }
            for (int i = 0; i < filters.Count; i++)
            {
                filters[i].DeleteField(cubeFieldIndex);
            }
            fieldsCount--;
        }
    }
}
