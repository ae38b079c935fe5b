/*
 * Highlights a measure cell when its value matches a Range. The range is saved and loaded on the
 * same XML item as the base highlight data, not on a child item. The constructor subscribes to the
 * range's Changed event, so edits made through the read-only Range property raise DoChange.
 */
using FastReport.Olap.Slice;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;

using Range = FastReport.Olap.Types.Range;

namespace FastReport.Olap.Highlight
{
    public class RangeHighlight : GraphicHighlight
    {

        private void RangeChanged(Object sender, EventArgs e)
        {
            DoChange();
        }

        private Range range = new Range();

        public override void Load(XmlItem item)
        {
            base.Load(item);
            this.Range.Load(item);
        }

        public override void Save(XmlItem item)
        {
            base.Save(item);
            this.Range.Save(item);
        }

        public override void Assign(CustomHighlight source)
        {
            BeginUpdate();
            try
            {
                if (source is RangeHighlight)
                    this.range.Assign(((RangeHighlight)source).range);
                base.Assign(source);
            }
            finally
            {
                EndUpdate();
            }
        }

        public override string ToString()
        {
            return range.ToString();
        }

        public override bool AcceptCell(MeasureCell cell)
        {
            // The raw cell value is handed to the range, which alone decides the match.
            return range.Match(cell.Value);
        }

        public override string Caption { get { return Res.Get("Highlight,Range,Caption"); } }

        /// <summary>
        /// Read-only, so callers edit the existing range instance and its Changed event keeps
        /// firing DoChange.
        /// </summary>
        public Range Range { get { return range; } }

        public RangeHighlight(CustomHighlights owner) : base(owner)
        {
            range.Changed += RangeChanged;
        }
    }
}
