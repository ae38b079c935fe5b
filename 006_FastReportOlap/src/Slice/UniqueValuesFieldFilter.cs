/*
 * Keeps, for one cube field, which of its unique values a filter lets through, and which values
 * are still available given the other filters. The allowed state lives in a bitmap with one bit
 * per value id, where a set bit means denied. A null bitmap means every value is allowed or every
 * value is denied, and deniedValuesCount tells the two apart. In Single mode only singleIndex is
 * allowed. Every change is wrapped in StartChange/StopChange on the shared filter manager, and
 * BeginUpdate and RollBack snapshot and restore the state for cancellable edits. During record
 * scans AllowRecordByFilter stores its result, which SetAvailablesFlags then reads to mark
 * available values. The state is also saved to and loaded from XML, with child fields nested as
 * attributes.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using FastReport.Olap.Cube;


using CheckState = FastReport.Olap.Types.CheckState;

namespace FastReport.Olap.Slice
{
    /// <summary>
    /// Fields filter entry
    /// </summary>
    public class UniqueValuesFieldFilter
    {
        private UniqueValuesFilter uniqueValuesFilter;

        private CubeField cubeField;

        private int uniqueValuesCount = 0;

        /// <summary>
        /// Bytes needed for one bit per unique value; the constructor sets the size.
        /// </summary>
        private int bytesCount = 0;

        private bool onlyAvailableSupport;


        /// <summary>
        /// Snapshot taken by BeginUpdate for RollBack; null when the filter was in Single mode or
        /// had no bitmap.
        /// </summary>
        private byte[] saveFilters = null;

        /// <summary>
        /// One bit per value id, set when the value is denied. It is null when all values share one
        /// state, which deniedValuesCount then gives: 0 means all allowed, any other count outside
        /// Single mode means all denied.
        /// </summary>
        private byte[] filters = null;

        /// <summary>
        /// One bit per value id, set when the value is available; null when only-available support
        /// is off, and then every value counts as available.
        /// </summary>
        private byte[] availableFlags = null;


        private UniqueValuesFilterType uniqueValuesFilterType = new UniqueValuesFilterType();
        /// <summary>
        /// Number of denied values; with a null bitmap it alone decides the state of every value.
        /// </summary>
        private int deniedValuesCount = 0;
        private int saveDeniedValuesCount = 0;

        /// <summary>
        /// The one allowed value id in Single mode.
        /// </summary>
        private int singleIndex = 0;
        private int saveSingleIndex = 0;

        private int uniqueValuesAvailableCount = 0;

        /// <summary>
        /// Result of the latest AllowRecordByFilter call, read afterwards by SetAvailablesFlags for
        /// the same record.
        /// </summary>
        private bool internalSelfResult = false;

        private bool popupShowAvailable = false;

        private void ClearSave()
        {
            saveFilters = null;
            saveDeniedValuesCount = 0;
            saveSingleIndex = 0;
        }


        public UniqueValuesFieldFilter(UniqueValuesFilter uniqueValuesFilter, CubeField cubeField)
        {
            this.uniqueValuesFilter = uniqueValuesFilter;

            this.cubeField = cubeField;
            uniqueValuesCount = cubeField.Values.Count();
            // Keeps one spare byte: 16 values give 16>>3 + 1 = 3 bytes and 10 values give 2. Value
            // id 9 lives in byte 9>>3 = 1, bit 9%8 = 1.
            bytesCount = (uniqueValuesCount >> 3) + 1; //div 8 + 1;

            onlyAvailableSupport = uniqueValuesFilter.filterManager.OnlyAvailableSupport;
            if (onlyAvailableSupport)
            {
                // All bits start set, so every value begins as available until
                // StartCalcOnlyAvailable resets them.
                availableFlags = new byte[bytesCount];
                for (int i = 0; i < bytesCount; i++) 
                {
                  availableFlags[i] = 255;
                }
            }
            else
            {
                availableFlags = null;
            }
        }


        public void SetAllowedUniqueValueByValue(Variant v, bool value) 
        {
            // Values not found in the field (id -1) are ignored.
            int valueId = cubeField.Values.GetValueIdAtValue(v);
            if (valueId > -1)
            {
                SetAllowedUniqueValue(valueId, value);
            }
        }


        public void Load(XmlItem item)
        {
            bool inverseForRestoring = item.GetBoolProp("StoreEnabledValues");

            VarType varType = item.GetProp("fcxVarType").XmlToVarType();

            foreach (XmlItem childItem in item.Items)
            {
                Variant v;
                switch (childItem.Name)
                {
                    case "values":
                        // When StoreEnabledValues is true the listed values are the enabled ones,
                        // so the filter is inverted first and each listed value is then allowed.
                        // When it is false, each listed value is denied.
                        if (inverseForRestoring) InverseFilter();
                        foreach (XmlItem valueItem in childItem.Items)
                        {
                            // A nullvalue marker stands for the field's null entry. Any other
                            // value is read with the reader that matches the saved var type, and
                            // strings are the fallback.
                            if (valueItem.PropExists("nullvalue"))
                            {
                                v = (Variant)null;
                            }
                            else
                            {
                                switch (varType)
                                {
                                    case VarType.Ordinal:
                                        v = valueItem.GetIntProp("value");
                                        break;
                                    case VarType.Float:
                                        v = valueItem.GetFloatProp("value");
                                        break;
                                    case VarType.Date:
                                        v = valueItem.GetDateProp("value");
                                        break;
                                    default:
                                        v = valueItem.GetProp("value");
                                        break;
                                }
                            }
                            SetAllowedUniqueValueByValue(v, inverseForRestoring);
                        }

                        break;
                    case "attributes":

                        foreach (XmlItem attributeItem in childItem.Items)
                        {
                            // Child attribute fields are matched by name and type among the
                            // sibling filters. Unmatched entries are skipped, and a matched filter
                            // loads its own subtree.
                            int index = uniqueValuesFilter.FindFieldIndex(attributeItem.GetProp("name"), attributeItem.GetProp("type"));

                            if (index >= 0) uniqueValuesFilter.GetUniqueValuesFieldFilter(index).Load(attributeItem);
                        }
                        break;
                }

            }
        }


        public void Save(XmlItem item)
        {
            XmlItem filterItem = item.Add();

            filterItem.Name = "field";
            filterItem.SetProp("name", cubeField.Name);

            // The type string records whether the field is a plain field, a date part or a time
            // part; a DateTimePart not listed here writes no type.
            switch (cubeField.DateTimePart)
            {
                case DateTimePart.Empty:
                    filterItem.SetProp("type", "uvfield");
                    break;
                case DateTimePart.Date:
                case DateTimePart.Year:
                case DateTimePart.Quarter:
                case DateTimePart.Month:
                case DateTimePart.WeekNumber:
                case DateTimePart.Day:
                case DateTimePart.DayOfYear:
                case DateTimePart.DayOfWeek:
                case DateTimePart.YearMonth:
                    filterItem.SetProp("type", "datepathfield");
                    break;
                case DateTimePart.Time:
                case DateTimePart.Hour:
                case DateTimePart.Minute:
                case DateTimePart.Second:
                case DateTimePart.Millisecond:
                    filterItem.SetProp("type", "timepathfield");
                    break;
            }

            VarType varType = cubeField.VarType;
            filterItem.SetProp("fcxVarType", varType.VarTypeToXml());

            // The manager's current setting decides whether enabled or disabled values are
            // written, and it is saved so Load reads them back the same way.
            bool inverseForStore = uniqueValuesFilter.filterManager.StoreEnabledValues;
            filterItem.SetBoolProp("StoreEnabledValues", inverseForStore);

            XmlItem childItem;

            // With nothing denied no values element is written, so Load leaves the values as they
            // are.
            if (deniedValuesCount > 0)
            {
                XmlItem valuesItem = filterItem.Add();
                valuesItem.Name = "values";
                for (int i = 0; i < uniqueValuesCount; i++)
                {
                    // A value is written when its allowed state equals inverseForStore: allowed
                    // values when enabled values are stored, denied ones otherwise. For example,
                    // allowed=true with inverse=true gives true^true = false, so the value is
                    // written.
                    if (!(GetAllowedUniqueValue(i) ^ inverseForStore))
                    {
                        childItem = valuesItem.Add();
                        childItem.Name = "value";
                        if (IsNull(i))
                        {
                            childItem.SetProp("nullvalue", "");
                        }
                        else
                        {
                            // The Variant is cast according to the field's var type; the string
                            // branch covers every other type.
                            Variant v = GetUnuqueValueByValueId(i); 
                            switch (varType)
                            {
                                case VarType.Date:
                                    childItem.SetDateProp("value", (DateTime)v);
                                    break;
                                case VarType.Ordinal:
                                    childItem.SetIntProp("value", (int)v);
                                    break;
                                case VarType.Float:
                                    childItem.SetFloatProp("value", (double)v);
                                    break;
                                default:
                                    childItem.SetProp("value", (string)v);
                                    break;
                            }
                        }
                    }
                }
            }

            if (cubeField.Children.Count > 0)
            {
                XmlItem attributesItem = filterItem.Add();
                attributesItem.Name = "attributes";
                for (int i = 0; i < cubeField.Children.Count; i++)
                {
                    // Each child field's filter is found by the child's index and writes its own
                    // field element into attributesItem.
                    uniqueValuesFilter.GetUniqueValuesFieldFilter(cubeField.Children[i].index).Save(attributesItem);
                }

                // The attributes element is the last item added to filterItem, so removing the
                // last index drops it when it stayed empty.
                if (attributesItem.Count == 0) filterItem.Items.RemoveAt(filterItem.Items.Count - 1);
            }
        }


        public CubeField CubeField
        {
            get { return cubeField; }
        }


        internal bool BeginUpdate()
        {
            // Single mode keeps no bitmap snapshot, since its state is held in singleIndex.
            if (uniqueValuesFilterType == UniqueValuesFilterType.Single || filters == null)
            {
                saveFilters = null;
            }
            else
            {
                // Cloned so that later edits to filters leave the snapshot unchanged.
                saveFilters = (byte[])filters.Clone();
            }

            saveDeniedValuesCount = deniedValuesCount;
            saveSingleIndex = singleIndex;

            return true;
        }


        internal bool BeginUpdateField()
        {
            // Only one field edit may be open on the manager at a time; a second call returns
            // false and takes no snapshot.
            if (uniqueValuesFilter.filterManager.updating) return false;

            uniqueValuesFilter.filterManager.StartChange();
            uniqueValuesFilter.filterManager.updating = true;

            return BeginUpdate();
        }


        internal bool EndUpdate()
        {
            // Committing only drops the snapshot; the edited state stays.
            ClearSave();

            return true;
        }


        internal bool EndUpdateField()
        {
            // Returns false without acting when no field edit is open.
            if (!uniqueValuesFilter.filterManager.updating) return false;

            EndUpdate();

            uniqueValuesFilter.filterManager.updating = false;
            uniqueValuesFilter.filterManager.StopChange(FiltersAlerts.NoChange);

            return true;
        }


        internal bool RollBack()
        {
            if (saveFilters == null) 
            { 
                filters = null;
            }
            else
            {
                // Cloned again so that the live bitmap does not share an array with the snapshot
                // that ClearSave drops next.
                filters = (byte[])saveFilters.Clone();
            }

            deniedValuesCount = saveDeniedValuesCount;
            singleIndex = saveSingleIndex;

            ClearSave();

            return true;
        }


        internal bool RollBackField()
        {
            if (!uniqueValuesFilter.filterManager.updating) return false;

            RollBack();

            uniqueValuesFilter.filterManager.updating = false;
            // Clears the ValuesChanged flag so the cancelled edit is not reported as a change of
            // values.
            uniqueValuesFilter.filterManager.filtersAlerts = uniqueValuesFilter.filterManager.filtersAlerts & (~FiltersAlerts.ValuesChanged);
            uniqueValuesFilter.filterManager.StopChange(FiltersAlerts.NoChange);

            return true;
        }



        public bool GetAllowedUniqueValue(int valueId)
        {
            // In Single mode exactly singleIndex is allowed.
            if (uniqueValuesFilterType == UniqueValuesFilterType.Single)
            {
                return (valueId == singleIndex);
            }
            else
            {
                if (filters == null)
                {
                    // With no bitmap all values share one state, which is allowed only when
                    // nothing is denied.
                    return (deniedValuesCount == 0);
                }
                else
                {
                    // A clear bit means allowed.
                    return (filters[valueId >> 3] & Constants.BitmapSet[valueId % 8]) == 0;
                }
            }
        }


        public void SetAllowedUniqueValue(int valueId, bool value)
        {
            // Nothing happens, and no change is reported, when the value already has the requested
            // state.
            if (GetAllowedUniqueValue(valueId) != value)
            {
                if (uniqueValuesFilterType == UniqueValuesFilterType.Single)
                {
                    // In Single mode a value can only be selected, not denied: a deny request is
                    // ignored, and an allow request moves the selection to valueId.
                    if ((singleIndex == valueId) | (!value)) return;

                    uniqueValuesFilter.filterManager.StartChange();

                    singleIndex = valueId;
                }
                else
                {
                    uniqueValuesFilter.filterManager.StartChange();

                    // The bitmap is built when first needed: all zeros if everything was allowed,
                    // all ones if everything was denied, so changing one bit below leaves the rest
                    // as they were.
                    if (filters == null)
                    {
                        filters = new byte[bytesCount];

                        if (deniedValuesCount != 0)
                            for (int i = 0; i < bytesCount; i++) filters[i] = 255;
                    }

                    if (value)
                    {
                        deniedValuesCount--;

                        // When the last denied value is allowed, the bitmap is dropped. For
                        // example, with 3 values, denying id 1 builds a bitmap with one bit set
                        // and count 1; allowing id 1 brings the count to 0 and filters back to
                        // null.
                        if (deniedValuesCount == 0)
                        {
                            filters = null;
                        }
                        else
                        {
                            filters[valueId >> 3] &= Constants.BitmapUnSet[valueId % 8];
                        }
                    }
                    else
                    {
                        filters[valueId >> 3] |= Constants.BitmapSet[valueId % 8];
                        deniedValuesCount++;
                    }
                }

                // The alert tells the manager whether the changed filter is the active one.
                uniqueValuesFilter.filterManager.StopChange(uniqueValuesFilter.Active ? FiltersAlerts.ActivedFilterChanged : FiltersAlerts.NonActivedFilterChanged);
            }
        }


        internal bool GetAvailableUniqueValue(int valueId)
        {
            if (availableFlags == null)
            {
                return true;
            }
            else
            {
                // With flags present, a set bit means available.
                return (availableFlags[valueId >> 3] & Constants.BitmapSet[valueId % 8]) != 0;
            }
        }


        internal void SetAvailableUniqueValue(int valueId)
        {
            // Each value is counted once. availableFlags must exist here, so only-available
            // support must be on.
            if ((availableFlags[valueId >> 3] & Constants.BitmapSet[valueId % 8]) == 0)
            {
                availableFlags[valueId >> 3] |= Constants.BitmapSet[valueId % 8];
                uniqueValuesAvailableCount++;
            }
        }


        internal int GetAvailableUniqueValuesCount()
        {
            // Reads the manager's setting at call time; when it is off, every value counts as
            // available.
            return uniqueValuesFilter.filterManager.OnlyAvailableSupport ? uniqueValuesAvailableCount : uniqueValuesCount;
        }


        public void SetAllAllowed()
        {
            // In Single mode the call does nothing.
            if (uniqueValuesFilterType == UniqueValuesFilterType.Single)
            {
                return;
            }
            else
            {
                uniqueValuesFilter.filterManager.StartChange();

                filters = null;
                deniedValuesCount = 0;

                uniqueValuesFilter.filterManager.StopChange(uniqueValuesFilter.Active ? FiltersAlerts.ActivedFilterChanged : FiltersAlerts.NonActivedFilterChanged);
            }
        }


        public void SetAllDenied()
        {
            if (uniqueValuesFilterType == UniqueValuesFilterType.Single) return;

            uniqueValuesFilter.filterManager.StartChange();

            filters = null;
            // All denied is kept without a bitmap, as null filters with a count equal to the
            // number of values.
            deniedValuesCount = uniqueValuesCount;

            uniqueValuesFilter.filterManager.StopChange(uniqueValuesFilter.Active ? FiltersAlerts.ActivedFilterChanged : FiltersAlerts.NonActivedFilterChanged);
        }


        public void ResetFilter()
        {
            SetAllAllowed();
        }


        public void InverseFilter()
        {
            if (uniqueValuesFilterType == UniqueValuesFilterType.Single) return;

            uniqueValuesFilter.filterManager.StartChange();

            // Without a bitmap the state flips between all denied and all allowed: a count equal
            // to uniqueValuesCount becomes 0, and any other count becomes uniqueValuesCount.
            if (filters == null)
            {
                if (deniedValuesCount == uniqueValuesCount)
                {
                    deniedValuesCount = 0;
                }
                else
                {
                    deniedValuesCount = uniqueValuesCount;
                }
            }
            else
            {
                // Every byte is flipped and the count is complemented, so 10 values with 3 denied
                // become 7 denied.
                for (int i = 0; i < bytesCount; i++) filters[i] = (byte)(~filters[i]);
                deniedValuesCount = uniqueValuesCount - deniedValuesCount;
            }

            uniqueValuesFilter.filterManager.StopChange(uniqueValuesFilter.Active ? FiltersAlerts.ActivedFilterChanged : FiltersAlerts.NonActivedFilterChanged);
        }


        private bool IsNull(int valueId)
        {

            return (cubeField.Values.NullValueId == valueId);

        }


        private Variant GetUnuqueValueByValueId(int valueId)
        {
            return cubeField.Values.GetVariantByValueId(valueId);
        }


        public void SetRangeFilter(Ranges range)
        {
            if (uniqueValuesFilterType == UniqueValuesFilterType.Single) return;

            // An outer StartChange/StopChange pair brackets the per-value calls, each of which
            // also reports its own change.
            uniqueValuesFilter.filterManager.StartChange();

            for (int i = 0; i < uniqueValuesCount; i++)
            {
                // Each value is allowed exactly when the range matches it.
                SetAllowedUniqueValue(i, range.Match(GetUnuqueValueByValueId(i)));
            }

            uniqueValuesFilter.filterManager.StopChange(uniqueValuesFilter.Active ? FiltersAlerts.ActivedFilterChanged : FiltersAlerts.NonActivedFilterChanged);
        }


        public int GetDeniedValuesCount()
        {
            return deniedValuesCount;
        }


        public bool GetHasDeniedValues()
        {
            return (deniedValuesCount > 0);
        }


        public int SingleIndex
        {
            get { return singleIndex; }
            set
            {
                // Single mode just moves the selection. Otherwise every value is denied and then
                // only value is allowed, so one value passes.
                if (uniqueValuesFilterType == UniqueValuesFilterType.Single)
                {
                    SetAllowedUniqueValue(value, true);
                }
                else
                {
                    uniqueValuesFilter.filterManager.StartChange();

                    SetAllDenied();
                    SetAllowedUniqueValue(value, true);

                    // The outer call reports NoChange, while the inner calls report their own
                    // alerts.
                    uniqueValuesFilter.filterManager.StopChange(FiltersAlerts.NoChange);
                }
            }
        }


        public void SetAvailablesFlags(int recordIndex, bool deniedByOtherFilters)
        {
            // When the record passed the filters as a whole, its value for this field is marked
            // available.
            if (uniqueValuesFilter.internalResultForRecord)
            {
                SetAvailableUniqueValue(uniqueValuesFilter.filterManager.Cube.GetSourceValueId(recordIndex, cubeField));
            }
            else
            {
                // Otherwise the value is marked only when this field itself denied the record, as
                // stored by the preceding AllowRecordByFilter call. It also needs
                // deniedByOtherFilters to be false or more than one field to have denied the
                // record.
                if ((!internalSelfResult) & ((!deniedByOtherFilters) | (uniqueValuesFilter.internalCountDeniedFieldsForRecord > 1)))
                {
                    SetAvailableUniqueValue(uniqueValuesFilter.filterManager.Cube.GetSourceValueId(recordIndex, cubeField));
                }
            }

        }


        internal void SetOnlyAvailableSupport(bool value)
        {
            // Switching on allocates flags with every bit set, as in the constructor; switching
            // off drops them.
            if (onlyAvailableSupport != value)
            {
                onlyAvailableSupport = value;
                if (onlyAvailableSupport)
                {
                    availableFlags = new byte[bytesCount];
                    for (int i = 0; i < bytesCount; i++) availableFlags[i] = 255;
                }
                else
                {
                    availableFlags = null;
                }
            }
        }


        internal UniqueValuesFilterType UniqueValuesFilterType
        {
            set
            {
                if (uniqueValuesFilterType != value)
                {
                    uniqueValuesFilter.filterManager.StartChange();
                                        
                    uniqueValuesFilterType = value;
                    
                    // Changing mode drops the bitmap. Entering Single selects value id 0 and
                    // records a denied count of 1; leaving Single allows every value and sets
                    // singleIndex to -1.
                    filters = null;

                    if (value == UniqueValuesFilterType.Single)
                    {
                        singleIndex = 0;
                        deniedValuesCount = 1;                       
                    }
                    else
                    {
                        deniedValuesCount = 0;
                        SetAllowedUniqueValue(singleIndex, true);
                        singleIndex = -1;
                    }

                    // Reports UVFilterTypeChanged rather than a filter-value alert.
                    uniqueValuesFilter.filterManager.StopChange(FiltersAlerts.UVFilterTypeChanged);
                }
            }

            get
            {
                return uniqueValuesFilterType;
            }
        }


        internal bool AllowRecordByFilter(int recordIndex)
        {
            // Outside Single mode with no bitmap, the answer comes from the count alone, without
            // looking up the record's value id.
            if (filters == null && uniqueValuesFilterType != UniqueValuesFilterType.Single)
            {
                internalSelfResult = (deniedValuesCount == 0);
            }
            else
            {
                internalSelfResult = GetAllowedUniqueValue(uniqueValuesFilter.filterManager.Cube.GetSourceValueId(recordIndex, cubeField));
            }
            return internalSelfResult;
        }


        internal bool AllowRecordByFilterWithAvailable(int recordIndex)
        {
            bool result = AllowRecordByFilter(recordIndex);

            // Counts, on the shared filter, how many fields denied this record; SetAvailablesFlags
            // reads that count.
            if (!result) uniqueValuesFilter.internalCountDeniedFieldsForRecord++;

            return result;
        }


        internal void StartCalcOnlyAvailable(bool noFilters)
        {
            if (onlyAvailableSupport)
            {
                // With no filters every value starts available; otherwise all start unavailable
                // and are marked record by record through SetAvailablesFlags.
                uniqueValuesAvailableCount = noFilters ? uniqueValuesCount : 0;

                byte b = (byte)(noFilters ? 255 : 0);

                for (int i = 0; i < bytesCount; i++) availableFlags[i] = b;
            }
             
            // Reset so that a field with no stored result for the record reads as allowing it.
            internalSelfResult = true;
        }


        internal void Clear()
        {
            ClearSave();
            filters = null;
            // Afterwards every value reads as available, and the allowed state falls back to what
            // deniedValuesCount implies.
            availableFlags = null;
        }


        internal CheckState GetStateOfGroup(int groupId)
        {
            int allowedCount = 0; ;

            int valuesCount = cubeField.GetCountValuesInGroup(groupId);

            for (int i = 0; i < valuesCount; i++)
            {
                if (GetAllowedUniqueValue(cubeField.GetUniqueValueIdInGroupByOrder(groupId, i))) allowedCount++;
            }

            // An empty group has zero allowed out of zero values and reads as Unchecked, because
            // this test comes first.
            if (allowedCount == 0)
            {
                return CheckState.Unchecked;
            }
            else if (allowedCount == valuesCount)
            {
                return CheckState.Checked;
            }
            else
            {
                return CheckState.Intermediate;
            }
        }


        internal void SetStateOfGroup(int groupId, CheckState checkState)
        {
            // Intermediate is ignored; Checked allows and Unchecked denies every value in the
            // group.
            if (checkState != CheckState.Intermediate)
            {
                bool allowed = (checkState == CheckState.Checked);
                uniqueValuesFilter.filterManager.StartChange();

                int valuesCount = cubeField.GetCountValuesInGroup(groupId);

                for (int i = 0; i < valuesCount; i++)
                {
                    SetAllowedUniqueValue(cubeField.GetUniqueValueIdInGroupByOrder(groupId, i), allowed);
                }

                if (uniqueValuesFilter.filterManager.UniqueValuesFilter.Active)
                {
                    uniqueValuesFilter.filterManager.StopChange(FiltersAlerts.ActivedFilterChanged);
                }
                else
                {
                    uniqueValuesFilter.filterManager.StopChange(FiltersAlerts.NonActivedFilterChanged);
                }
            }
        }

        internal int GroupSingleIndex
        {
            set
            {
                // Only outside Single mode: every value is denied, then every value in the group
                // numbered value is allowed.
                if (this.UniqueValuesFilterType != UniqueValuesFilterType.Single)
                {
                    uniqueValuesFilter.filterManager.StartChange();

                    SetAllDenied();

                    int valuesCount = cubeField.GetCountValuesInGroup(value);

                    for (int i = 0; i < valuesCount; i++)
                    {
                        SetAllowedUniqueValue(cubeField.GetUniqueValueIdInGroupByOrder(value, i), true);
                    }

                    if (uniqueValuesFilter.filterManager.UniqueValuesFilter.Active)
                    {
                        uniqueValuesFilter.filterManager.StopChange(FiltersAlerts.ActivedFilterChanged);
                    }
                    else
                    {
                        uniqueValuesFilter.filterManager.StopChange(FiltersAlerts.NonActivedFilterChanged);
                    }
                }
            }
        }

        public Tree BuildUniqueValuesTree(bool showAvailable)
        {
            Tree result = new Tree();

            // Grouped fields list each group with its members as children, then the ungrouped
            // values as top-level nodes; each kind of node gets its own Tag.
            if (cubeField.HasGroups)
            {
                int j;
                {
                    var length2 = cubeField.GroupsCount;
                    for (j = 0; j < length2; j++)
                    {
                        Node node = result.AddChild(null);

                        // Group nodes hold the group id, while child nodes hold their position
                        // within the group, not a value id.
                        node.Data = cubeField.GetGroupIdByOrder(j);
                        node.Tag = 512;

                        int valuesCount = cubeField.GetCountValuesInGroup((int)node.Data);
                        for (int k = 0; k < valuesCount; k++)
                        {
                            Node nodeChild = result.AddChild(node);
                            nodeChild.Data = k;
                            nodeChild.Tag = 768;
                        }
                    }
                }

                int k3;
                {
                    var length3 = cubeField.GetUnGroupedUniqueValuesCount();
                    for (k3 = 0; k3 < length3; k3++)
                    {

                        Node node = result.AddChild(null);
                        // Ungrouped nodes hold their position among the ungrouped values.
                        node.Data = k3;
                        node.Tag = 1024;
                    }
                }
            }
            else
            {
                int uniqueCount;
                {
                    int valueId;
                    var length4 = cubeField.Values.Count();
                    for (uniqueCount = 0; uniqueCount < length4; uniqueCount++)
                    {
                        // Values are listed in display order and each node holds the value id;
                        // with showAvailable, only available values are added.
                        valueId = cubeField.Values.GetValueIdFromOrder(uniqueCount);
                        if ((!showAvailable) || (GetAvailableUniqueValue(valueId)))
                        {
                            Node node = result.AddChild(null);
                            node.Data = valueId;
                            node.Tag = 256;
                        }
                    }
                }
            }

            return result;
        }


        public bool PopupShowAvailable
        {
            get { return popupShowAvailable;  }
            set { popupShowAvailable = value; }
        }


    }
}
