/*
 * Holds the display settings of each cube field's column: width, visibility, sort position and
 * sort direction. CubeDataColumns.Update rebuilds the list from the cube field tree and carries
 * over hidden state and sort settings keyed by CubeField. The getters then look columns up by
 * position, by visible position or by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
    public class CubeDataColumn
    {
        public int Width;
        public CubeField Field;
        public bool Visible = true;
        /// <summary>
        /// -1 means the column takes no part in sorting; Update carries over only columns with
        /// another value.
        /// </summary>
        public int SortIndex = -1;
        public SortDirection SortDirection = SortDirection.Ascending;
    }

    public class CubeDataColumns
    {
        private List<CubeDataColumn> columns = new List<CubeDataColumn>();

        public void Clear()
        {
            columns.Clear();
        }

        /// <summary>
        /// Passing null just empties the list after the old settings are read. Each field may
        /// appear at most once among the sorted columns, since Dictionary.Add throws on a duplicate
        /// key.
        /// </summary>
        public void Update(Cube Cube)
        {
            List<CubeField> oldHidden = new List<CubeField>();
            Dictionary<CubeField, CubeDataColumn> oldSorted = new Dictionary<CubeField, CubeDataColumn>();
            foreach(CubeDataColumn Item in columns)
            {
                if(!Item.Visible) oldHidden.Add(Item.Field);
                if(Item.SortIndex != -1) oldSorted.Add(Item.Field, Item);
            }
            columns.Clear();

            if(Cube != null)
            {
                Tree T = Cube.CubeFields.BuildTree();
                // Each node the traversal hands over becomes one column, in traversal order;
                // fields not seen before start visible and unsorted.
                TraverseHandler CBI = delegate(Node N)
                                      {
                                          CubeDataColumn DColumn = new CubeDataColumn();
                                          DColumn.Field = (CubeField)N.Data;
                                          DColumn.Visible = oldHidden.IndexOf(DColumn.Field) == -1;
                                          if(oldSorted.ContainsKey(DColumn.Field))
                                          {
                                              CubeDataColumn OldDC = oldSorted[DColumn.Field];
                                              DColumn.SortIndex = OldDC.SortIndex;
                                              DColumn.SortDirection = OldDC.SortDirection;
                                          }
                                          columns.Add(DColumn);
                                          return false;
                                      };
                T.Traverse(T.First, CBI);
            }
        }

        /// <summary>
        /// AddRange copies references, so both lists share the same CubeDataColumn objects and a
        /// change to one column shows in both.
        /// </summary>
        public void CopyFrom(CubeDataColumns Source)
        {
            columns.Clear();
            columns.AddRange(Source.columns);
        }

        public CubeDataColumn GetCubeDataColumnAtIndex(int index)
        {
            return columns[index];
        }

        /// <summary>
        /// Counts down over visible columns only. Example: with visibility [true, false, true],
        /// index 1 gives the third column. Returns null past the last visible column; a negative
        /// index returns the first column.
        /// </summary>
        public CubeDataColumn GetVisibleCubeDataColumnAtIndex(int index)
        {
            foreach(CubeDataColumn Column in columns)
            {    
                if(Column.Visible) index--;
                if(index < 0) return Column;
            }
            return null;
        }

        public CubeDataColumn GetFieldItem(CubeField Field)
        {
            foreach(CubeDataColumn Column in columns)
            {
                if(Column.Field == Field)
                    return Column;
            }
            return null;
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public int VisibleCount
        {
            get
            {            
                int Result = 0;
                foreach (CubeDataColumn Column in columns)
                {
                    if(Column.Visible) Result++;
                }
                return Result;
            }
        }
    }
}
