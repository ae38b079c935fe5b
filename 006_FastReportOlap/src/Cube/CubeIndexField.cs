using System;
using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// Index field with its parameter: Field and SortDirection 
    /// </summary>
    public class CubeIndexField
    {
        /// <summary>
        /// CubeField
        /// </summary>
        public CubeField Field { get; private set; }

        /// <summary>
        /// CubeField SortDirection
        /// </summary>
        public SortDirection SortDirection { get; private set; }

        /// <summary>
        /// Immutable after construction; a change of sort needs a new instance.
        /// </summary>
        public CubeIndexField(CubeField field, SortDirection sortDirection)
        {
            Field = field;
            SortDirection = sortDirection;
        }
    }
}
