using System;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    /// <summary>
    /// Base of the event arguments that a slice raises: the slice they come from.
    /// </summary>
    public class SliceEventArgs : EventArgs
    {
        private Slice slice;

        public SliceEventArgs(Slice slice)
        {
            this.slice = slice;
        }

        public Slice Slice
        {
            get { return slice; }
        }
    }

    /// <summary>
    /// Arguments of an event that calculates a value: the value in, and the result out.
    /// </summary>
    public class CalculateValueEventArgs : SliceEventArgs
    {
        private Variant value;

        public CalculateValueEventArgs(Slice slice) : base(slice) { }

        public Variant Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
