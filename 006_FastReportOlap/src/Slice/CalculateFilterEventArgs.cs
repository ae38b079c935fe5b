/*
 * Event arguments for a filter calculation on a slice, carrying a Boolean Value that stays true
 * until a handler sets it.
 */
namespace FastReport.Olap.Slice
{
    public class CalculateFilterEventArgs : SliceEventArgs
    {
        private bool value = true;

        public CalculateFilterEventArgs(Slice slice) : base(slice) { }

        public bool Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

    }
}
