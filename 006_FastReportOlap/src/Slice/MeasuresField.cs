/*
 * Represents the pseudo-field that stands for the measures on an axis. It has no SliceField,
 * reports no groups, and stores its own width and height instead of passing them on. An empty
 * caption is shown as the localized measures string, and setting that string stores an empty
 * caption instead. A width or height equal to the slice default is stored as 0.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
    public class MeasuresField:AxisField
    {
        #region Private Fields
        private int width;
        private int height;
        #endregion //Private Fields

        #region Constructors
        public MeasuresField(Slice slice) : base (slice)
        { 
            // Marks the field as the measures field before Reset, so the caption starts empty and
            // shows the localized default.
            isMeasuresField = true;
            name = "#Measures";
            Reset();
        }

        public MeasuresField(Slice slice, SliceField sliceField, string name, string caption) : base (slice, null, name, caption)
        { 
            // Unlike the other constructor, this one does not set the name or call Reset.
            isMeasuresField = true;      
        }
        #endregion //Constructors

        #region Public Methods        
        public void Reset ()
        {
            caption = "";
        }
        #endregion //Public Methods

        #region Public Properties        
        public override string Caption
        {
            get 
            { 
                // A null or empty caption shows the localized measures string from the resource
                // key.
                if (caption == null || caption == "")
                    return Res.Get("Strings,sMeasures");
                return base.Caption; 
            }
            
            set
            {
                // Setting the localized default maps it back to an empty caption, so a later
                // change of language still shows the right text.
                if (value == Res.Get("Strings,sMeasures"))
                    value = "";
                base.Caption = value;
            }
        }

        public override int Width
        {
            get { return width; }
            set
            {
                // Example: setting Width to slice.DefaultColumnWidth stores 0. If the width was
                // already 0, no change is raised.
                if (value == slice.DefaultColumnWidth)
                    value = 0;
                if (width != value)
                {
                    slice.StartChange();
                    width = value;

                    if (bindCaptionWidth)
                        captionWidth = value;

                    // A width change raises the YWidth alert; a height change below raises
                    // XHeight.
                    slice.StopChange(SliceAlerts.YWidth);
                }
            }
        }

        public int Height
        {
            get { return height; }
            set
            {
                // A value equal to slice.DefaultRowHeight is stored as 0, the same way as the
                // width.
                if (value == slice.DefaultRowHeight)
                    value = 0;
                if (height != value)
                {
                    slice.StartChange();
                    height = value;
                    slice.StopChange(SliceAlerts.XHeight);
                }
            }

        }      
        #endregion //Public Properties        
        
        #region Proptected        
        public override bool HasGroups
        {
            // The measures field never has groups, whatever the base class would report.
            get { return false; }
        }

        public override int GroupsCount
        {
            get { return 0; }
        }
        #endregion //Protected
    }
}
