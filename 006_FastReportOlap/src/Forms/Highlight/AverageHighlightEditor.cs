/*
 * Provides the editing panel for an AverageHighlight. The condition combo box and the decimal spin
 * box write into the highlight as soon as they change, and HighlightChanged copies the highlight's
 * values back into them. The Highlight property casts the base class's highlight, and its setter
 * copies values in with Assign rather than swapping the object. exampleBox paints a sample string
 * in the highlight's style and is repainted when the style editor reports a change, while lineBox
 * paints a thin separator bar.
 */
using FastReport.Olap.Highlight;
using FastReport.Olap.Styling;
using FastReport.Olap.Types;
using FastReport.Olap.Utils;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FastReport.Olap.Forms.Highlight
{
    public partial class AverageHighlightEditor : BaseHighlightEditor
    {
        public AverageHighlightEditor()
        {
            InitializeComponent();
        }

        public override Type GetHighlightClass()
        {
            return typeof(AverageHighlight);
        }

        public override void Localize()
        {
            lblExample.Text = Res.Get("Strings,sExample");
            btnEditStyle.Text = Res.Get("Strings,sEditStyle");
            lblValue.Text = Res.Get("Strings,sValue");
            // Items are added in enum order, so a combo index equals the enum value as an int;
            // both the SelectedIndex assignments and the cast in cbCondition_SelectedIndexChanged
            // depend on this.
            foreach (AverageValueCondition condition in Enum.GetValues(typeof(AverageValueCondition)))
            {
                cbCondition.Items.Add(Res.Get(AverageHighlight.ValueConditionStr[Convert.ToInt32(condition)]));
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which writes the same condition
            // back into the highlight.
            cbCondition.SelectedIndex = Convert.ToInt32(Highlight.Condition);
            lblAverage.Text = Res.Get("Highlight,Average,Average");
            lblBy.Text = Res.Get("Highlight,Average,By");
            lblStdDev.Text = Res.Get("Highlight,Average,StdDev");
            base.Localize();
        }

        protected override void HighlightChanged(object sender, EventArgs e)
        {
            base.HighlightChanged(sender, e);
            cbCondition.SelectedIndex = Convert.ToInt32(Highlight.Condition);
            udStdDev.Value = Highlight.StdDev;
        }

        private void exampleBox_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = exampleBox.ClientRectangle;
            // The background is painted only when a gradient or fill color is set; otherwise the
            // control's own background shows through.
            if (Highlight.Style.GradientType != GradientType.None || !Highlight.Style.FillColor.IsEmpty)
                Drawer.DrawStyleBackground(e.Graphics, r, Highlight.Style);
            // Shrinking by one pixel keeps the border's right and bottom edges inside the client
            // area, so the 170x60 box gets a 169x59 border rectangle.
            r.Width--;
            r.Height--;
            Drawer.DrawStyleBorder(e.Graphics, r, Highlight.Style);

            Drawer.DrawStyleText(e.Graphics, r, Highlight.Style, Res.Get("Strings,sExampleString"),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        private void btnEditStyle_Click(object sender, EventArgs e)
        {
            if (StyleEditor.Edit(Highlight.Style))
                exampleBox.Invalidate();
        }

        private void cbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            AverageValueCondition condition = (AverageValueCondition)cbCondition.SelectedIndex;
            Highlight.Condition = condition;
        }

        private void udStdDev_ValueChanged(object sender, EventArgs e)
        {
            Highlight.StdDev = udStdDev.Value;
        }

        public override int PreferredIndex
        {
            get { return 30; }
        }

        public AverageHighlight Highlight
        {
            get { return (AverageHighlight)base.Highlight; }
            // Copies the values into the existing base highlight, so the object the base class
            // holds stays the same instance.
            set { base.Highlight.Assign(value); }
        }

        private void lineBox_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = ((Control)sender).ClientRectangle;
            // Centers a 3-pixel bar vertically. For the 23-pixel-high lineBox, 23 / 2 - 3 = 8, so
            // rows 8 to 10 are filled.
            int padding = r.Height / 2 - 3;
            r.Y += padding;
            r.Height = 3;
            e.Graphics.FillRectangle(SystemBrushes.ButtonShadow, r);
        }
    }
}
