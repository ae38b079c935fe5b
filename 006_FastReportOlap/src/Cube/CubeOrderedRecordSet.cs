/*
 * Presents a cube's source records as rows that can be sorted by column. CubeOrderedRecordSet
 * gives the base class the record count and cell text, both read from the cube. Its nested
 * comparer orders record indexes by where each index field's values fall in that field's sort
 * order. Assigning Cube clears the sort fields and rebuilds both the columns and the index.
 */
using System;
using System.Collections.Generic;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
    public class CubeOrderedRecordSet : OrderedRecordSet
    {
        private Cube cube;

        protected override bool ValidProperties
        {
            get
            {
                // Both conditions must hold before any call into the cube; when they fail, the
                // record count is 0 and every cell text is empty.
                return cube != null && cube.Active;
            }
        }

        protected override int GetRecordCount()
        {
            if (!ValidProperties)
                return 0;

            return cube.GetSourceRecordsCount();
        }

        public CubeOrderedRecordSet()
        {
            // The comparer is built here because the base class only declares recordsComparer, and
            // CreateIndex hands it to Array.Sort.
            recordsComparer = new CubeCompareRecords(this);
        }


        public override string GetText(int col, int row)
        {
            if (!ValidProperties)
                return "";

            // row is used as given, as a source record index, so no sort mapping is applied here;
            // col counts visible columns only and is turned into the cube field's index.
            return cube.GetSourceValueAsString(row, Columns.GetVisibleCubeDataColumnAtIndex(col).Field.Index);
        }

        private class CubeCompareRecords : IComparer<int>
        {
            private CubeOrderedRecordSet cubeOrderedRecordSet;
            public CubeCompareRecords(CubeOrderedRecordSet cubeOrderedRecordSet)
            {
                this.cubeOrderedRecordSet = cubeOrderedRecordSet;
            }

            public int Compare(int x, int y)
            {
                // Index fields are tried in priority order and the first field whose value ids
                // differ decides; if every field matches, the records compare equal and Array.Sort
                // gives no fixed order between them.
                for (int i = 0; i < cubeOrderedRecordSet.IndexFields.Count; i++)
                {
                    CubeIndexField cubeIndexField = cubeOrderedRecordSet.IndexFields.GetCubeIndexField(i);

                    int vIndex1 = cubeOrderedRecordSet.cube.GetSourceValueId(x, cubeIndexField.Field);
                    int vIndex2 = cubeOrderedRecordSet.cube.GetSourceValueId(y, cubeIndexField.Field);

                    if (vIndex1 == vIndex2)
                        continue;

                    // Example: ascending with orders 3 and 1 gives true XOR true = false, so the
                    // result is 1 and x sorts after y; descending turns the same case into -1.
                    if ((cubeIndexField.Field.Values.GetOrderFromValueId(vIndex1) > cubeIndexField.Field.Values.GetOrderFromValueId(vIndex2)) ^
                        cubeIndexField.SortDirection == SortDirection.Ascending)
                        return -1;

                    return 1;
                }

                return 0;
            }
        }

        public Cube Cube
        {
            get
            {
                return cube;
            }
            set
            {
                // Comparing as object ignores any overloaded operator; assigning the same cube
                // again changes nothing.
                if ((object)cube != (object)value)
                {
                    IndexFields.Clear();

                    cube = value;

                    Initialize();
                }
            }
        }

        public override void Initialize()
        {
            // Columns must match the new cube before base.Initialize runs Update, which reads the
            // visible columns to choose the sort fields.
            Columns.Update(cube);
            base.Initialize();
        }

    }
}
