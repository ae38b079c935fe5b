/*
 * Represents a sub-group axis field built from a parent axis field. It shares the parent's
 * SliceField and reports no groups. Its Width reads and writes the slice field's WidthSubGroup
 * instead of Width.
 */
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    /// <summary>
    /// SubGroupField
    /// </summary>
    public class SubGroupField : AxisField
    {
        #region Private Fields
        AxisField parentAxisField;
        #endregion //Private Fields
        
        #region Constructors
        internal SubGroupField(Slice slice) : base (slice)
        {
            // Sets the flag that AxisField.IsSubGroup reports.
            isSubGroup = true;
        }
        
        internal SubGroupField(Slice slice, SliceField sliceField, string name, string caption) : base (slice, sliceField, name, caption)
        {
            isSubGroup = true;
        }
        #endregion //Constructors
        
        #region Public Properties
        /// <summary>
        /// Example: a parent with Name "Region" and Caption "Region" gives "$Region" and
        /// "Region(...)". The body then links the parent and the sub-group both ways.
        /// </summary>
        public SubGroupField(Slice slice, AxisField parentAxisField) : this (slice, parentAxisField.SliceField, "$" + parentAxisField.Name, parentAxisField.Caption + "(...)")
        { 
            this.parentAxisField = parentAxisField;
            parentAxisField.subGroupField = this;
        }
         
        public override bool HasGroups
        {
            get { return false; }
        }
        
        public override int GroupsCount
        {
            get { return 0; }
        }
        
        public AxisField ParentAxisField
        {
            get { return parentAxisField; }
        }

        public override int Width
        {
            // Reads and writes WidthSubGroup on the shared slice field. When bindCaptionWidth is
            // set, the caption width follows inside a change pair with the redraw alert.
            get => SliceField.WidthSubGroup;
            set
            {
                SliceField.WidthSubGroup = value;
                if (bindCaptionWidth)
                {
                    slice.StartChange();
                    captionWidth = SliceField.WidthSubGroup;
                    slice.StopChange(container.GetRedrawContainerAlert());
                }
            }
        }
        #endregion //Public Properties
    }

}
