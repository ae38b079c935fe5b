/*
 * Event arguments for a measure calculation handler, giving access to the slice's measures and
 * dimensions and carrying the result in Data; Final can only be set inside the assembly.
 */
namespace FastReport.Olap.Slice
{
    public class CalculateMeasureEventArgs : CalculateValueEventArgs
    {
        internal bool final;

        /// <summary>
        /// Data starts as a Variant holding UnAssigned, so a handler that never assigns it leaves
        /// that marker instead of null.
        /// </summary>
        internal FastReport.Olap.Utils.Variant data = new FastReport.Olap.Utils.Variant(new FastReport.Olap.Types.UnAssigned());

        public CalculateMeasureEventArgs(Slice slice) : base(slice) { }

        public FastReport.Olap.Code.Measures Measures
        {
            get { return this.Slice.Measures; }
        }

        public FastReport.Olap.Code.Dimensions Dimensions
        {
            get { return this.Slice.Dimensions; }
        }

        public bool Final
        {
            get { return this.final; }
        }

        public FastReport.Olap.Utils.Variant Data
        {
            get { return this.data; }
            set { this.data = value; }
        }
    }
}
