using System;

namespace FastReport.Olap.Cube
{
    /// <summary>
    /// Event arguments of Slices manager
    /// </summary>
    public class SlicesManagerNeedSliceEventArgs : EventArgs
    {
        private int sliceIndex;

      
        /// <summary>
        /// Getting index of slice
        /// </summary>
        public int SliceIndex
        {
            get { return sliceIndex; }
        }

        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="sliceIndex"></param>
       public SlicesManagerNeedSliceEventArgs(int sliceIndex)
        {
            // The value passed in is the total number of slices the stream holds, not a single
            // position.
            this.sliceIndex = sliceIndex;
        }
    }
}
