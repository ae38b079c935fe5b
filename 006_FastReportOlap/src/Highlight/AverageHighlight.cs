/*
 * Highlight that compares a cell's value with the average of its scan range, moved by StdDev times
 * that range's standard deviation. The value and both aggregates come from the owner's
 * RequestValue and RequestAggregate, along the inherited ScanDirection. The Condition and StdDev
 * setters call DoChange only when the value really changes, and Assign makes its copy between
 * BeginUpdate and EndUpdate.
 */
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;
using System;

namespace FastReport.Olap.Highlight
{
    /// <summary>
    /// Highlights the cells above or below the average of their scan range, shifted by a number of
    /// standard deviations.
    /// </summary>
    public class AverageHighlight : GraphicHighlight
    {
        /// <summary>
        /// ToString indexes this array by (int)condition, so its order has to follow the numeric
        /// values of AverageValueCondition.
        /// </summary>
        public static String[] ValueConditionStr = { "Highlight,Average,Above", "Highlight,Average,Below",
            "Highlight,Average,AboveOrEqual", "Highlight,Average,BelowOrEqual" };

        private AverageValueCondition condition;
        private decimal stdDev;

        public AverageHighlight(CustomHighlights owner) : base(owner)
        {
        }

        public override void Load(XmlItem item)
        {
            base.Load(item);
            condition = (AverageValueCondition)item.GetIntProp("Condition");
            // StdDev is stored as a floating-point property and converted between double and
            // decimal.
            stdDev = (decimal)item.GetFloatProp("StdDev");
        }

        public override void Save(XmlItem item)
        {
            base.Save(item);
            item.SetIntProp("Condition", (int)condition);
            item.SetFloatProp("StdDev", (double)stdDev);
        }

        public override void Assign(CustomHighlight source)
        {
            BeginUpdate();
            try
            {
                // Condition and StdDev are copied only from another AverageHighlight; the finally
                // block makes sure EndUpdate runs even if Assign throws.
                if (source is AverageHighlight)
                {
                    condition = ((AverageHighlight)source).condition;
                    stdDev = ((AverageHighlight)source).stdDev;
                }
                base.Assign(source);
            }
            finally
            {
                EndUpdate();
            }
        }

        public override string ToString()
        {
            return Res.Get(ValueConditionStr[(int)condition]);
        }

        public override bool AcceptCell(MeasureCell cell)
        {
            double value = owner.RequestValue(cell);
            double bound = owner.RequestAggregate(cell, HighlightAggregate.Avg, ScanDirection);
            // A zero StdDev skips the deviation request. Example: average 10, deviation 2, StdDev
            // 1.5 gives a shift of 3, so Above accepts values over 13 and Below accepts values
            // under 7.
            double shift = stdDev == 0 ? 0 : (double)stdDev * owner.RequestAggregate(cell, HighlightAggregate.StdDev, ScanDirection);
            switch (condition)
            {
                case AverageValueCondition.Above:
                    return value > bound + shift;
                case AverageValueCondition.Below:
                    return value < bound - shift;
                case AverageValueCondition.AboveOrEqual:
                    return value >= bound + shift;
                case AverageValueCondition.BelowOrEqual:
                    return value <= bound - shift;
                // A condition outside the four known values accepts no cell.
                default:
                    return false;
            }
        }

        public override string Caption { get { return Res.Get("Highlight,Average,Caption"); } }

        public AverageValueCondition Condition
        {
            get { return condition; }
            set
            {
                if (condition != value)
                {
                    condition = value;
                    DoChange();
                }
            }
        }

        /// <summary>
        /// How many standard deviations the bound lies from the average.
        /// </summary>
        public decimal StdDev
        {
            get { return stdDev; }
            set
            {
                if (stdDev != value)
                {
                    stdDev = value;
                    DoChange();
                }
            }
        }
    }
}
