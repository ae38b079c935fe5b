/*
 * Keeps an optional sorted order over a set of records. Update collects the sort settings of the
 * visible columns into IndexFields, then either clears the index or builds it with
 * recordsComparer. Callers turn a displayed row into a record through the GetRowIndex delegate.
 * That delegate is the identity until CreateIndex finishes, and after that it reads the sorted
 * indexes array. Subclasses supply the record count, validity, cell text and the comparer.
 */
using System;
using System.Collections.Generic;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
    public class OrderedRecordSet
    {
        private CubeIndexFields indexFields;

        private CubeDataColumns columns;

        /// <summary>
        /// Set by subclasses; CreateIndex passes it to Array.Sort whenever at least one sort field
        /// exists.
        /// </summary>
        protected IComparer<int> recordsComparer;

        private int recordCount;

        /// <summary>
        /// indexes[row] is the record shown at position row; the array is empty while no sort is
        /// active.
        /// </summary>
        protected int[] indexes;

        public OrderedRecordSet()
        {
            indexFields = new CubeIndexFields();
            columns = new CubeDataColumns();
            this.indexes = new int[0];
            getRowIndex = new GetRowIndex(GetRowIndexDefault);
        }

        public CubeDataColumns Columns { 
            get { return this.columns; }
            set
            {
                // The given columns are copied into the existing collection, so the object
                // returned by Columns stays the same, and then the sort is derived again.
                this.columns.CopyFrom(value);
                Update();
            }
        }

        public CubeIndexFields IndexFields { get { return this.indexFields; } }

        public int RecordCount { get { return this.recordCount; } }

        public virtual string GetText(int Col, int Row)
        {
            return "";
        }
        private GetRowIndex getRowIndex;

        protected virtual int GetRowIndexDefault(int row)
        {
            return row;
        }

        protected int GetRowIndexOrder(int row)
        {
            return indexes[row];
        }

        public GetRowIndex GetRowIndex
        {
            get
            {
                return getRowIndex;
            }
        }

        protected virtual int GetRecordCount()
        {
            return 0;
        }

        protected virtual bool ValidProperties
        {
            get
            {
                return true;
            }
        }


        public virtual void Initialize()
        {
            Update();
        }

        public virtual void Update()
        {
            indexFields.Clear();
            for (int i = 0; i < columns.VisibleCount; i++)
            {
                CubeDataColumn cubeDataColumn = Columns.GetVisibleCubeDataColumnAtIndex(i);
                // A SortIndex of -1 leaves the column unsorted; any other value is the column's
                // priority slot in IndexFields.
                if (cubeDataColumn.SortIndex != -1)
                    indexFields.SetIndexField(cubeDataColumn.SortIndex, cubeDataColumn.Field, cubeDataColumn.SortDirection);
            }

            if (indexFields.Count == 0)
            {
                // With no sort field the row mapping stays the identity, and only the record count
                // is refreshed.
                ClearIndex();
                return;
            }

            CreateIndex();
        }

        protected virtual void FillRecordIndex()
        {
            for (int i = 0; i < this.recordCount; i++)
                this.indexes[i] = i;

        }

        public void ClearIndex()
        {
            getRowIndex = GetRowIndexDefault;
            indexFields.Clear();
            this.indexes = new int[0];
            this.recordCount = GetRecordCount();
        }
        

        public void CreateIndex()
        {
            // Switching to the identity first means GetRowIndex never reads indexes while the
            // array is being replaced and sorted.
            getRowIndex = GetRowIndexDefault;                       

            recordCount = GetRecordCount();
            indexes = new int[recordCount];

            FillRecordIndex();
            // Example: records 0 to 3 whose sort values are c, a, d and b end as indexes
            // {1,3,0,2}, so row 0 shows record 1.
            Array.Sort(indexes, recordsComparer); 
            getRowIndex = GetRowIndexOrder;
        }
    }
}
