/*
 * Abstract base for highlights that carry a Style used to paint accepted cells. The constructor
 * subscribes to the style's Changed event, so any edit to the style becomes a highlight change
 * through DoChange. Load reads the style from the child item named "STYLE", and Save writes it
 * into a newly added child item. Assign copies the style and then delegates to the base class
 * inside one update bracket.
 */
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Styling;
using FastReport.Olap.Slice;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Highlight
{
    public abstract class GraphicHighlight : CustomHighlight
    {
        private Style style = new Style(null);

        public override void Load(XmlItem item)
        {
            base.Load(item);
            style.Load(item.FindItem("STYLE"));
        }

        public override void Save(XmlItem item)
        {
            base.Save(item);
            style.Save(item.Add());
        }

        protected virtual void StyleChanged(object sender, System.EventArgs e)
        {
            DoChange();
        }

        public override void Assign(CustomHighlight source)
        {
            BeginUpdate();
            try
            {
                if (source is GraphicHighlight)
                    style.Assign(((GraphicHighlight)source).style);
                base.Assign(source);
            }
            finally
            {
                EndUpdate();
            }
        }

        public virtual void DrawExample(Graphics g, Rectangle r)
        {
            // A gradient or a non-empty fill colour means the style has its own background;
            // otherwise the sample is drawn on white.
            if ((style.GradientType != Types.GradientType.None) || !style.FillColor.IsEmpty)
                Drawer.DrawStyleBackground(g, r, style);
            else
            {
                g.FillRectangle(Brushes.White, r);

            }
            
            Drawer.DrawText(g, style.Font, style.TextColor, r, Res.Get("Strings,sExample"), TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// The default draws nothing and leaves both ref flags as the caller passed them.
        /// </summary>
        public virtual void DrawValue(Graphics g, Rectangle r, MeasureCell Value, ref bool CanDrawImage, ref bool CanDrawText)
        {
        }

        /// <summary>
        /// The same style is returned for every cell; subclasses can override this to vary it by
        /// value.
        /// </summary>
        public virtual Style GetStyleFor(MeasureCell value)
        {
            return this.style;
        }

        /// <summary>
        /// The setter copies into the existing instance instead of replacing it, so the Changed
        /// subscription made in the constructor stays attached.
        /// </summary>
        public Style Style { get { return style; } set { this.style.Assign(value); } }

        public GraphicHighlight(CustomHighlights owner) : base(owner)
        {
            style.Changed += StyleChanged;
        }
    }
}
