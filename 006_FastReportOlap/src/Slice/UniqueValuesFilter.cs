/*
 * Filters records by the allowed values of each cube field, with one UniqueValuesFieldFilter per
 * field kept in list order. Update, rollback, reset, load and save calls are forwarded to every
 * field filter. In plain mode, a record is denied when any field filter with denied values rejects
 * it. In only-available mode, the field filters update the shared
 * internalCountDeniedFieldsForRecord, and this class reads it to decide the record. The list is
 * null after Close and rebuilt by Open.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;
using System.Collections.Generic;

namespace FastReport.Olap.Slice
{
    public class UniqueValuesFilter : Filter
    {
        private List<UniqueValuesFieldFilter> uniqueValuesFieldFilters;

        /// <summary>
        /// Verdict for the record being checked in only-available mode; reset for each record and
        /// set to false once the record is denied.
        /// </summary>
        internal bool internalResultForRecord;
        /// <summary>
        /// Number of field filters denying the current record; reset here for each record and
        /// updated by the field filters while they check it.
        /// </summary>
        internal int internalCountDeniedFieldsForRecord;

        public UniqueValuesFilter(FilterManager filterManager, string name) : base(filterManager, name)
        {
            filterType = FilterType.UniqueValue;
            this.uniqueValuesFieldFilters = new List<UniqueValuesFieldFilter>(0);
        }

        public override void BeginUpdate()
        {
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                uniqueValuesFieldFilters[i].BeginUpdate();
            }
        }

        /// <summary>
        /// Every field filter is ended even after one fails, because &amp;= does not short-circuit.
        /// The result is false if any field filter fails, which makes the manager roll back all
        /// filters.
        /// </summary>
        public override bool EndUpdate()
        {
            bool result = true;
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                result &= uniqueValuesFieldFilters[i].EndUpdate();
            }
            return result;
        }

        public override void RollBack()
        {
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                uniqueValuesFieldFilters[i].RollBack();
            }
        }

        internal void Clear()
        {
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                uniqueValuesFieldFilters[i].Clear();
            }
        }

        public override void ResetFilter()
        {
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                uniqueValuesFieldFilters[i].ResetFilter();
            }
        }

        /// <summary>
        /// False while closed, when the list is null; otherwise true as soon as one field filter
        /// has denied values.
        /// </summary>
        public override bool HasFilteredValues
        {
            get
            {
                if (uniqueValuesFieldFilters == null) return false;
                for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
                {
                    if (uniqueValuesFieldFilters[i].GetHasDeniedValues())
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Called once per CalcFilter, before records are checked; noFilters is true when no filter
        /// filters anything.
        /// </summary>
        internal void StartCalcOnlyAvailable(bool noFilters)
        {
            if (uniqueValuesFieldFilters != null)
            {
                for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
                {
                    uniqueValuesFieldFilters[i].StartCalcOnlyAvailable(noFilters);
                }
            }
            internalResultForRecord = true;
            internalCountDeniedFieldsForRecord = 0;
        }

        /// <summary>
        /// Field filters with no denied values are skipped, and the first field filter that rejects
        /// the record denies it.
        /// </summary>
        protected override bool AllowRecordByFilter(int recordIndex)
        {
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                if (uniqueValuesFieldFilters[i].GetHasDeniedValues() && !uniqueValuesFieldFilters[i].AllowRecordByFilter(recordIndex))
                    return false;
            }
            return true;
        }

        internal bool DenyRecordByFilterWithAvailable(int recordIndex)
        {
            if (!AllowRecordByFilterWithAvailable(recordIndex))
            {
                deniedRecordsCount++;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The shared count is checked after each field filter with denied values. A second denial
        /// returns at once. Otherwise every such field filter is visited, and a single denial
        /// rejects the record at the end. Example: if fields A and B both deny, the method returns
        /// right after B; if only A denies, the loop finishes and the record is still rejected.
        /// </summary>
        private bool AllowRecordByFilterWithAvailable(int recordIndex)
        {
            bool result = true;
            internalResultForRecord = true;
            internalCountDeniedFieldsForRecord = 0;
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                if (uniqueValuesFieldFilters[i].GetHasDeniedValues())
                {
                    uniqueValuesFieldFilters[i].AllowRecordByFilterWithAvailable(recordIndex);
                    if (internalCountDeniedFieldsForRecord > 1)
                    {
                        result = false;
                        internalResultForRecord = result;
                        return result;
                    }
                }
            }
            if (internalCountDeniedFieldsForRecord > 0)
            {
                result = false;
                internalResultForRecord = result;
            }
            return result;
        }

        /// <summary>
        /// Forwarded to every field filter, including those that deny no values.
        /// </summary>
        internal void SetAvailablesFlags(int recordIndex, bool deniedByOtherFilters)
        {
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                uniqueValuesFieldFilters[i].SetAvailablesFlags(recordIndex, deniedByOtherFilters);
            }
        }

        internal void SetOnlyAvailableSupport(bool value)
        {
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                uniqueValuesFieldFilters[i].SetOnlyAvailableSupport(value);
            }
        }

        /// <summary>
        /// Builds one field filter for each field index from 0 to fieldsCount - 1, so list
        /// positions match cube field indexes at open time.
        /// </summary>
        internal override void Open()
        {
            uniqueValuesFieldFilters = new List<UniqueValuesFieldFilter>(0);
            for (int i = 0; i < filterManager.fieldsCount; i++)
            {
                uniqueValuesFieldFilters.Add(new UniqueValuesFieldFilter(this, filterManager.Cube.CubeFields.GetFieldByIndex(i)));
            }
        }

        internal override void Close()
        {
            uniqueValuesFieldFilters = null;
        }

        /// <summary>
        /// Appends the new field's filter at the end of the list, whatever index the field has in
        /// the cube.
        /// </summary>
        public override void AddField(int cubeFieldIndex)
        {
            uniqueValuesFieldFilters.Add(new UniqueValuesFieldFilter(this, filterManager.Cube.CubeFields.GetFieldByIndex(cubeFieldIndex)));
        }

        /// <summary>
        /// Finds the entry by CubeField identity rather than by position and removes the first
        /// match; with no match, the list is left unchanged. The loop bound is the manager's
        /// fieldsCount, which still counts the deleted field when this runs.
        /// </summary>
        public override void DeleteField(int cubeFieldIndex)
        {
            CubeField cubeField = filterManager.Cube.CubeFields.GetFieldByIndex(cubeFieldIndex);
            for (int i = 0; i < filterManager.fieldsCount; i++)
            {
                if (uniqueValuesFieldFilters[i].CubeField == cubeField)
                {
                    uniqueValuesFieldFilters.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Indexes the list by position with no range check.
        /// </summary>
        public UniqueValuesFieldFilter GetUniqueValuesFieldFilter(int cubeFieldIndex)
        {
            return uniqueValuesFieldFilters[cubeFieldIndex];
        }

        /// <summary>
        /// Matches by field name and a type tag: plain fields need "uvfield", date parts need
        /// "datepathfield" and time parts need "timepathfield". A name match with the wrong tag
        /// keeps the search going, so fields that share a name are told apart by tag. Returns the
        /// first matching position, or -1.
        /// </summary>
        public int FindFieldIndex(string fieldName, string type)
        {
            for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
            {
                CubeField cubeField = uniqueValuesFieldFilters[i].CubeField;
                if (cubeField.Name == fieldName)
                {
                    switch (cubeField.DateTimePart)
                    {
                        case DateTimePart.Empty:
                            if (type == "uvfield")
                                return i;
                            break;
                        case DateTimePart.Date:
                        case DateTimePart.Year:
                        case DateTimePart.Quarter:
                        case DateTimePart.YearMonth:
                        case DateTimePart.Month:
                        case DateTimePart.WeekNumber:
                        case DateTimePart.DayOfWeek:
                        case DateTimePart.Day:
                        case DateTimePart.DayOfYear:
                        case DateTimePart.HalfYear:
                            if (type == "datepathfield")
                                return i;
                            break;
                        case DateTimePart.Time:
                        case DateTimePart.Hour:
                        case DateTimePart.Minute:
                        case DateTimePart.Second:
                        case DateTimePart.Millisecond:
                            if (type == "timepathfield")
                                return i;
                            break;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Children whose name and type match no field filter are skipped.
        /// </summary>
        public override void Load(XmlItem item)
        {
            foreach (XmlItem child in item.Items)
            {
                int i = FindFieldIndex(child.GetProp("name"), child.GetProp("type"));
                if (i >= 0)
                {
                    uniqueValuesFieldFilters[i].Load(child);
                }
            }
        }

        /// <summary>
        /// Writes nothing when no values are denied. Otherwise it writes one "filter" child named
        /// "#UVFilter", the name the manager's constructor gives this filter, so FilterManager.Load
        /// can route it back here.
        /// </summary>
        public override void Save(XmlItem item)
        {
            if (HasFilteredValues)
            {
                XmlItem filterItem = item.Add();
                filterItem.Name = "filter";
                filterItem.SetProp("name", "#UVFilter");
                for (int i = 0; i < uniqueValuesFieldFilters.Count; i++)
                {
                    uniqueValuesFieldFilters[i].Save(filterItem);
                }
            }

        }


    }
}
