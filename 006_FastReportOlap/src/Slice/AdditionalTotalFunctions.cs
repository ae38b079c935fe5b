/*
 * Keeps an ordered list of extra aggregate functions for either an axis container or a single axis
 * field, with no duplicates. Every change to the list is wrapped in the owning slice's
 * StartChange/StopChange pair. The owner given to the constructor decides which slice and
 * container are used, and StopChange picks the rebuild alerts from that container's type. Add,
 * Remove and Clear skip the change pair when nothing would change: the value is already present,
 * the value is absent, or the list is empty.
 */
using System;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    public class AdditionalTotalFunctions
    {
        #region Private Fields
        /// <summary>
        /// The constructor sets exactly one of axisContainer and axisField and leaves the other
        /// null; the container and slice properties below test axisContainer to decide which owner
        /// to read.
        /// </summary>
        private AxisContainer axisContainer;
        private AxisField axisField;
        /// <summary>
        /// Starts empty. Add and Remove go through Array.Resize, which puts a new array in this
        /// field, so a reference taken earlier still shows the old contents.
        /// </summary>
        internal AggregateFunction[] additionalTotalFunctions;
        #endregion //Private Fields

        #region Private Methods
        /// <summary>
        /// For a field owner, the container is the field's FieldsContainer cast to AxisContainer,
        /// and the cast throws InvalidCastException if it is some other kind of container.
        /// </summary>
        private AxisContainer container
        {
            get
            {
                if (axisContainer == null)
                    return (AxisContainer) axisField.FieldsContainer;
                return axisContainer;
            }
        }

        private Slice slice
        {
            get
            {
                if (axisContainer == null)
                    return axisField.slice;
                return axisContainer.slice;
            }
        }

        internal void StartChange()
        {
            slice.StartChange();            
        }

        /// <summary>
        /// Picks the alerts that end the change. An X-axis container rebuilds the X axis and the
        /// measures, a Y-axis container rebuilds the Y axis and the measures, and a field with no
        /// container rebuilds only the measures.
        /// </summary>
        internal void StopChange()
	    {	        
            if (container != null)
            {
                switch (container.SliceContainerType)
                {
                    case SliceContainerType.XAxis:
                        slice.StopChange(SliceAlerts.RebuildXAxisContainer |
                                      SliceAlerts.RebuildMeasuresContaner);
                        break;
                    case SliceContainerType.YAxis:
                        slice.StopChange(SliceAlerts.RebuildYAxisContainer |
                                      SliceAlerts.RebuildMeasuresContaner);
                        break;

                    // Any other container type, such as filters, ends the change with no rebuild
                    // alert.
                    default:
                        slice.StopChange(0);
                        break;
                }
            }
            else
                slice.StopChange(SliceAlerts.RebuildMeasuresContaner);
        }
        #endregion //Private Methods

        #region Public Methods
        public AdditionalTotalFunctions(AxisContainer axisContainer)
        {
            this.axisContainer = axisContainer;
            this.axisField = null;
            additionalTotalFunctions = new AggregateFunction[0] {};
        }

        public AdditionalTotalFunctions(AxisField axisField)
        {
            this.axisContainer = null;
            this.axisField = axisField;
            additionalTotalFunctions = new AggregateFunction[0] { };
        }

        /// <summary>
        /// Linear scan comparing enum values with ==. Returns the first match, or -1 when the list
        /// is empty or lacks the value.
        /// </summary>
        public int IndexOf(AggregateFunction aggregateFunction)
        {
            for (int i = 0; i < additionalTotalFunctions.Length; i++)
                if (additionalTotalFunctions[i] == aggregateFunction)
                    return i;
            return -1;
        }

        /// <summary>
        /// Does nothing, and raises no change, when the function is not in the list.
        /// </summary>
        public void Remove(AggregateFunction aggregateFunction)
        {
            int index = IndexOf(aggregateFunction);
            if (index != -1)
            {
                StartChange();
                // Shifts the tail left over the removed slot, then drops the last slot. Example:
                // removing Count from [Sum, Count, Max] copies one element from index 2 to index
                // 1, giving [Sum, Max, Max], and the resize gives [Sum, Max]. The copy is skipped
                // when the last element is removed.
                if (index < additionalTotalFunctions.Length - 1)
                     Array.Copy(additionalTotalFunctions, index + 1, additionalTotalFunctions, index, additionalTotalFunctions.Length - index - 1);
                Array.Resize<AggregateFunction>(ref additionalTotalFunctions, additionalTotalFunctions.Length - 1);
                StopChange();
            }
        }

        /// <summary>
        /// Appends only unknown values and returns the index either way. Example: on an empty list,
        /// Add(Sum) returns 0 and raises a change; a second Add(Sum) returns 0 with no change and
        /// no growth.
        /// </summary>
        public int Add(AggregateFunction aggregateFunction)
        {
            int result = IndexOf(aggregateFunction);
            if (result == -1)
            {
                StartChange();
                result = additionalTotalFunctions.Length;
                Array.Resize<AggregateFunction>(ref additionalTotalFunctions, result + 1);
                additionalTotalFunctions[result] = aggregateFunction;
                StopChange();
            }
            return result;
        }       

        public void Clear()
        {
            // Clearing an empty list raises no change notification.
            if (additionalTotalFunctions.Length > 0)
            {
                StartChange();
                additionalTotalFunctions = new AggregateFunction[0] { };
                StopChange();
            }       
        }
        #endregion //Public Methods

        #region Public Properties
        public int Count
        {
            get { return additionalTotalFunctions.Length; }
        }

        /// <summary>
        /// Read-only; an index outside 0..Count-1 throws IndexOutOfRangeException from the array.
        /// </summary>
        public AggregateFunction this[int index]
        {
            get { return additionalTotalFunctions[index]; }
        }
        #endregion //Public Properties
    }
}
