/*
 * Lets the user edit a TopHighlight: a drop-down for the top type, a numeric count and a percent
 * check box write straight into the highlight, and a preview box paints sample text in the
 * highlight's style. Localize fills the drop-down and loads the controls from the highlight, and
 * HighlightChanged reloads them when the highlight changes. The drop-down index and the TopType
 * value are treated as the same number in both directions.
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
    /// Represents highlight editor for <see cref="TopHighlight"/> object.
    /// </summary>
    public partial class TopHighlightEditor : BaseHighlightEditor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TopHighlightEditor"/> class.
        /// </summary>
        public TopHighlightEditor()
        {
            InitializeComponent();
        }

        /// <inheritdoc/>
        public override Type GetHighlightClass()
        {
            return typeof(TopHighlight);
        }
        
        /// <inheritdoc/>
        public override void Localize()
        {
            lblExample.Text = Res.Get("Strings,sExample");
            btnEditStyle.Text = Res.Get("Strings,sEditStyle");
            // Enum.GetValues returns the values in ascending order, so item i of the list is the
            // name for TopType value i, which the later casts of SelectedIndex rely on.
            foreach (TopType item in Enum.GetValues(typeof(TopType)))
            {
                cbTopType.Items.Add(Res.Get(Constants.topTypeStr[Convert.ToInt32(item)]));
            }
            cbTopType.SelectedIndex = Convert.ToInt32(Highlight.TopType);
            // Maximum is raised before Value is set because NumericUpDown throws when Value is
            // outside its range; with the default Maximum of 100 and a TopCount of 250, Maximum
            // becomes 250.
            this.udTopCount.Maximum = Math.Max(this.udTopCount.Maximum, Highlight.TopCount);
            this.udTopCount.Value = Highlight.TopCount;
            this.cbPercent.Checked = Highlight.TopPercent;
            base.Localize();
        }
        
        /// <inheritdoc/>
        protected override void HighlightChanged(object sender, EventArgs e)
        {
            base.HighlightChanged(sender, e);
            // Setting these controls raises their change handlers, which write the same values
            // back into Highlight.
            cbTopType.SelectedIndex = Convert.ToInt32(Highlight.TopType);
            this.udTopCount.Maximum = Math.Max(this.udTopCount.Maximum, Highlight.TopCount);
            this.udTopCount.Value = Highlight.TopCount;
            this.cbPercent.Checked = Highlight.TopPercent;
        }

        private void exampleBox_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = exampleBox.ClientRectangle;
            // The background is painted only when there is a gradient or a fill colour, so an
            // unstyled preview keeps the control's own background.
            if(Highlight.Style.GradientType != 0 || !Highlight.Style.FillColor.IsEmpty) 
            {
                Drawer.DrawStyleBackground(e.Graphics, rect, Highlight.Style);
            }
            // An outline drawn on the full 170×60 box would end one pixel past its edge, so it is
            // drawn on 169×59.
            rect.Width--;
            rect.Height--;
            
            Drawer.DrawStyleBorder(e.Graphics, rect, Highlight.Style);
            Drawer.DrawStyleText(e.Graphics, rect, Highlight.Style, Res.Get("Strings,sExampleString") , TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        private void btnEditStyle_Click(object sender, EventArgs e)
        {
            // The preview is redrawn only when the style editor reports a change.
            if (StyleEditor.Edit(Highlight.Style))
            {
                exampleBox.Invalidate();
            }
        }

        private void cbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            TopType value = (TopType)cbTopType.SelectedIndex;
            Highlight.TopType = value;
        }

        private void udTopCount_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown holds a decimal, and this editor keeps it at whole numbers, so the
            // cast loses nothing.
            Highlight.TopCount = (int)udTopCount.Value;
        }

        private void cbPercent_CheckedChanged(object sender, EventArgs e)
        {
            Highlight.TopPercent = cbPercent.Checked;
        }
        
        /// <inheritdoc/>
        public override int PreferredIndex
        {
            // Fixed value for this editor type; the unique-value editor returns 40.
            get { return 20; }
        }

        /// <summary>
        /// Gets or sets the highlight condition.
        /// </summary>
        public TopHighlight Highlight
        {
            get { return (TopHighlight)base.Highlight; }
            // The new value is copied into the existing highlight object with Assign instead of
            // replacing it, so the object the base editor holds stays the same.
            set { base.Highlight.Assign(value); }
        }

        private void lineBox_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = ((Control)sender).ClientRectangle;
            // Centres a 3-pixel bar vertically: with the 23-pixel height, marginLine is 23/2-3 =
            // 8, so the bar covers rows 8 to 10.
            int marginLine = rect.Height / 2 - 3;
            rect.Y += marginLine;
            rect.Height = 3;
            e.Graphics.FillRectangle(SystemBrushes.ButtonShadow, rect);
        }
    }
}
