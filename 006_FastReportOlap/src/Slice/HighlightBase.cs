/*
 * Provides the base for highlight rules applied to measure cells. Each rule stores where it
 * applies and its scan direction, saves and loads both as XML, and tells listeners through the
 * Changed event when either changes. A rule registers itself with its owning collection when
 * constructed, and its Index is read and set through that collection. BeginUpdate and EndUpdate
 * bracket several edits so that Changed fires only once the nesting count is back at zero.
 * Subclasses supply the cell test in AcceptCell and may override the display properties.
 */
using System;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;


namespace FastReport.Olap.Slice
{
    internal static class HighlightXmlExtension
    {
        /// <summary>
        /// Any string other than "Rows" or "Columns" maps to Auto, and so does a null string, which
        /// C# sends to the default branch.
        /// </summary>
        public static HighlightScanDirection XmlToScanDirection(this string value)
        {
            switch (value)
            {
                case "Rows": return HighlightScanDirection.Rows;
                case "Columns": return HighlightScanDirection.Columns;
                default: return HighlightScanDirection.Auto;
            }
                       
        }


        public static string ScanDirectionToXml(this HighlightScanDirection value)
        {
            switch (value)
            {
                case HighlightScanDirection.Rows: return "Rows";
                case HighlightScanDirection.Columns: return "Columns";
                default: return "Auto";
            }
        }
    }


    public abstract class CustomHighlight
    {
        /// <summary>
        /// Represents the event handler delegate to track the changes in the state of a <see cref="CustomHighlight"/> object.
        /// </summary>
        public event EventHandler Changed;


        private HighlightScanDirection scanDirection;

        /// <summary>
        /// Nesting depth of BeginUpdate calls; DoChange stays silent while it is above zero.
        /// </summary>
        private int updateCount = 0;

        protected CustomHighlights owner;


        protected void DoChange()
        {
            if (updateCount == 0 && Changed != null) Changed(this, new EventArgs());
        }


        private HighlightApply applyTo = HighlightApply.Cells;


        public CustomHighlight(CustomHighlights owner)
        {
            this.owner = owner;

            // A null owner leaves the rule free-standing: Index then reads -1 and setting it does
            // nothing.
            if (owner != null) owner.InsertItem(this);
        }


        public virtual void Load(XmlItem item)
        {
            applyTo = (HighlightApply)item.GetIntProp("ApplyTo");
            scanDirection = HighlightXmlExtension.XmlToScanDirection(item.GetProp("scanDirection"));
        }


        public virtual void Save(XmlItem item)
        {
            // The element name is "Tfcx" plus the runtime class name, so each subclass is saved
            // under its own element name.
            item.Name = "Tfcx" + GetType().Name;
            item.SetIntProp("ApplyTo", Convert.ToInt32(ApplyTo));
            item.SetProp("scanDirection", scanDirection.ScanDirectionToXml());
        }


        public virtual void BeginUpdate()
        {
            updateCount++;
        }


        public virtual void EndUpdate()
        {
            // DoChange fires only when this call brings the count back to zero, so matched pairs
            // collapse the inner edits into one notification.
            updateCount--;
            DoChange();
        }


        public virtual void Assign(CustomHighlight source)
        {
            applyTo = source.applyTo;
            scanDirection = source.scanDirection;
            // Fires even when nothing differed, unlike the property setters, which skip unchanged
            // values.
            DoChange();
        }


        public virtual Expression[] GetExpressions()
        {
            // Base rules expose no expressions and return null here, not an empty array.
            return null;
        }


        public abstract bool AcceptCell(MeasureCell cell);


        public HighlightApply ApplyTo
        {
            set
            {
                if (applyTo != value)
                {
                    applyTo = value;
                    DoChange();
                }
            }

            get
            {
                return applyTo;
            }
        }


        public HighlightScanDirection ScanDirection
        {
            set
            {
                if (scanDirection != value)
                {
                    scanDirection = value;
                    DoChange();
                }
            }

            get
            {
                return scanDirection;
            }
        }


        public virtual bool IsCustomDrawn
        {
            get { return false; } 
        }


        public virtual String Caption
        {
            get { return "<none>";  }
        }


        public virtual bool HideValue
        {
            get { return false; }
        }


        public CustomHighlights Owner
        {
            get { return owner; }
        }


        public int Index
        {
            set
            {
                if (owner != null) owner.SetIndex(this, value);
            }

            get
            {
                if (owner == null)
                {
                    return -1;
                }
                else
                {
                    return owner.IndexOf(this);
                }
            }
        }

    }
}
