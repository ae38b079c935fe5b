/*
 * Lets the user edit a UniqueHighlight: one drop-down chooses the unique-value condition and
 * writes it straight into the highlight, and a preview box paints sample text in the highlight's
 * style. Localize sets the label texts, fills the drop-down and selects the highlight's current
 * condition. HighlightChanged reselects that condition when the highlight changes. The drop-down
 * index and the condition value are treated as the same number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Utils;
using FastReport.Olap.Highlight;
using FastReport.Olap.Styling;
using FastReport.Olap.Types;

namespace FastReport.Olap.Forms.Highlight
{
    /// <summary>
    /// Represents highlight editor for <see cref="UniqueHighlight"/> object.
    /// </summary>
    public partial class UniqueHighlightEditor : BaseHighlightEditor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UniqueHighlightEditor"/> class.
        /// </summary>
        public UniqueHighlightEditor()
        {
            InitializeComponent();
        }

        /// <inheritdoc/>
        public override Type GetHighlightClass()
        {
            return typeof(UniqueHighlight);
        }
        
        /// <inheritdoc/>
        public override void Localize()
        {
            lblExample.Text = Res.Get("Strings,sExample");
            btnEditStyle.Text = Res.Get("Strings,sEditStyle");
            lblValue.Text = Res.Get("Strings,sValue");
            // Items are added in ascending enum order, so list position i names
            // UniqueValueCondition value i; the index-to-enum cast in the selection handler
            // depends on this.
            foreach (UniqueValueCondition item in Enum.GetValues(typeof(UniqueValueCondition)))
            {
                cbCondition.Items.Add(Res.Get(UniqueHighlight.ValueConditionStr[Convert.ToInt32(item)]));
            }
            cbCondition.SelectedIndex = Convert.ToInt32(Highlight.Condition);
            base.Localize();
        }
        
        /// <inheritdoc/>
        protected override void HighlightChanged(object sender, EventArgs e)
        {
            base.HighlightChanged(sender, e);
            // Setting SelectedIndex raises cbCondition_SelectedIndexChanged, which stores the same
            // condition back.
            cbCondition.SelectedIndex = Convert.ToInt32(Highlight.Condition);
        }

        private void exampleBox_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = exampleBox.ClientRectangle;
            // Without a gradient or fill colour no background is painted, leaving the control's
            // own colour behind the sample.
            if (Highlight.Style.GradientType != 0 || !Highlight.Style.FillColor.IsEmpty)
            {
                Drawer.DrawStyleBackground(e.Graphics, rect, Highlight.Style);
            }
            // Shrinking by one pixel keeps the border's right and bottom edges inside the 170×60
            // box.
            rect.Width--;
            rect.Height--;

            Drawer.DrawStyleBorder(e.Graphics, rect, Highlight.Style);
            Drawer.DrawStyleText(e.Graphics, rect, Highlight.Style, Res.Get("Strings,sExampleString"), TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        private void btnEditStyle_Click(object sender, EventArgs e)
        {
            // Redraws the preview only when the style editor returns true.
            if (StyleEditor.Edit(Highlight.Style))
            {
                exampleBox.Invalidate();
            }
        }

        private void cbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast holds only while the list contains one item per enum value in value order,
            // as Localize builds it.
            UniqueValueCondition value = (UniqueValueCondition)cbCondition.SelectedIndex;
            Highlight.Condition = value;
        }
        
        /// <inheritdoc/>
        public override int PreferredIndex
        {
            get { return 40; }
        }
        
        /// <summary>
        /// Gets or sets the highlight condition.
        /// </summary>
        public UniqueHighlight Highlight
        {
            get
            {
                // Throws InvalidCastException if the base editor holds a highlight of another
                // type.
                return (UniqueHighlight)base.Highlight;
            }
            set
            {
                // Copies the given highlight into the existing object with Assign, so the base
                // editor keeps the same instance.
                base.Highlight.Assign(value);
            }
        }

        private void lineBox_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = ((Control)sender).ClientRectangle;
            // For the 23-pixel line box, marginLine is 23/2-3 = 8, giving a 3-pixel bar on rows 8
            // to 10.
            int marginLine = rect.Height / 2 - 3;
            rect.Y += marginLine;
            rect.Height = 3;
            e.Graphics.FillRectangle(SystemBrushes.ButtonShadow, rect);
        }
    }
}
