/*
 * Keeps the cube's sort keys as CubeIndexField entries, each placed at its sort position.
 */
using FastReport.Olap.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FastReport.Olap.Cube
{
    public class CubeIndexFields
    {
        private List<CubeIndexField> fields = new List<CubeIndexField>();

        /// <summary>
        /// Slots may be filled out of order because the list is padded with null entries first.
        /// Example: on an empty list, sortIndex 2 gives [null, null, entry].
        /// </summary>
        internal void SetIndexField(int sortIndex, CubeField field, SortDirection sortDirection)
        {
            if (sortIndex >= fields.Count)
            {
                SetCount(sortIndex + 1);
            }
            fields[sortIndex] = new CubeIndexField(field, sortDirection);
        }

        private void SetCount(int value)
        {
            for (int i = fields.Count; i < value; i++)
            {
                fields.Add(null);
            }
        }

        public void Clear()
        {
            fields.Clear();
        }

        /// <summary>
        /// Shares the entry objects with the source; their properties have private setters.
        /// </summary>
        public void CopyFrom(CubeIndexFields Source)
        {
            fields.Clear();
            fields.AddRange(Source.fields);
        }

        /// <summary>
        /// Scans in sort order and returns the first entry whose Field equals the argument, or
        /// null.
        /// </summary>
        public CubeIndexField GetCubeIndexField(CubeField Field)
        {
            foreach(CubeIndexField Item in fields)
            {
                if (Item.Field == Field)
                    return Item;
            }
            return null;
        }

        public CubeIndexField GetCubeIndexField(int index)
        {
            return fields[index];
        }

        public int Count
        {
            get { return fields.Count; }
        }
    }
}
