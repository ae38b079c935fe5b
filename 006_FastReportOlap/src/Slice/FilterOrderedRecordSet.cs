/*
 * Presents the records that pass a FilterManager as an ordered row set. Default rows are allowed
 * positions, mapped to source records through the manager, and cell text comes from the cube's
 * source values. Sorting compares source value ids by each index field's value order.
 */
using FastReport.Olap.Cube;
using FastReport.Olap.Types;
using System.Collections.Generic;

namespace FastReport.Olap.Slice
{
    public class FilterOrderedRecordSet : OrderedRecordSet
    {
        private FilterManager filterManager;

        private class FilterCompareRecords : IComparer<int>
        {
            private FilterOrderedRecordSet filterOrderedRecordSet;
            public FilterCompareRecords(FilterOrderedRecordSet filterOrderedRecordSet)
            {
                this.filterOrderedRecordSet = filterOrderedRecordSet;
            }

            /// <summary>
            /// Index fields are compared in turn, and the first one whose value ids differ decides.
            /// The XOR flips the result: in ascending order, the record with the lower value order
            /// gives -1; in descending order, the one with the higher value order gives -1. Equal
            /// ids on every field give 0.
            /// </summary>
            public int Compare(int x, int y)
            {
                for (int i = 0; i < filterOrderedRecordSet.IndexFields.Count; i++)
                {
                    CubeIndexField cubeIndexField = filterOrderedRecordSet.IndexFields.GetCubeIndexField(i);
                    int idX = filterOrderedRecordSet.filterManager.Cube.GetSourceValueId(x, cubeIndexField.Field);
                    int idY = filterOrderedRecordSet.filterManager.Cube.GetSourceValueId(y, cubeIndexField.Field);
                    if (idX != idY)
                    {
                        if ((cubeIndexField.Field.Values.GetOrderFromValueId(idX) > cubeIndexField.Field.Values.GetOrderFromValueId(idY)) ^ (cubeIndexField.SortDirection == SortDirection.Ascending))
                            return -1;
                        return 1;
                    }
                }
                return 0;
            }
        }

        protected override bool ValidProperties
        {
            get { return filterManager != null && filterManager.Cube != null && filterManager.Cube.Active; }
        }

        /// <summary>
        /// Fills the index with the source record at each allowed position, which is the unsorted
        /// order.
        /// </summary>
        protected override void FillRecordIndex()
        {
            for (int i = 0; i < RecordCount; i++)
            {
                this.indexes[i] = filterManager.GetSourceRecordIndex(i);
            }
        }

        protected override int GetRecordCount()
        {
            if (ValidProperties)
                return filterManager.AllowedRecordsCount;
            return 0;
        }

        protected override int GetRowIndexDefault(int row)
        {
            if (ValidProperties)
                return filterManager.GetSourceRecordIndex(row);
            return row;
        }


        public FilterOrderedRecordSet()
        {
            recordsComparer = new FilterCompareRecords(this);
        }

        /// <summary>
        /// The row is passed to the cube as a source record index, without mapping through the
        /// filter manager.
        /// </summary>
        public override string GetText(int col, int row)
        {
            if (ValidProperties)
                return filterManager.Cube.GetSourceValueAsString(row, Columns.GetVisibleCubeDataColumnAtIndex(col).Field.Index);
            return "";
        }

        public FilterManager FilterManager
        {
            get { return filterManager; }
            // Index fields are cleared and columns are rebuilt from the new manager's cube.
            set
            {
                if (filterManager != value)
                {
                    IndexFields.Clear();
                    filterManager = value;
                    Initialize();
                }
            }
        }

        /// <summary>
        /// Reads filterManager.Cube, so a FilterManager must be assigned before this runs.
        /// </summary>
        public override void Initialize()
        {
            Columns.Update(filterManager.Cube);
            base.Initialize();
        }

    }
}
