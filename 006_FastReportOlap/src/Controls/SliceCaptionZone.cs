/*
 * Paints the grid's caption cell. It draws the cube caption of the owning SliceGrid's slice as a
 * row-header cell, or a placeholder text when no slice or cube is assigned. The owner grid calls
 * FullUpdate, which clears the pending-update flag and then asks for a repaint.
 */
using System.Windows.Forms;
using System.Drawing;
using FastReport.Olap;
using FastReport.Olap.Styling;
using FastReport.Olap.Slice;
using FastReport.Olap.Cube;
using FastReport.Olap.Forms;
using System.Drawing.Design;
using FastReport.Olap.Types;

namespace FastReport.Olap.Controls
{
    public class SliceCaptionZone : CustomZone
    {
        #region constructors
        public SliceCaptionZone(CustomGrid Grid)
            : base(Grid)
        {
        }
        #endregion

        #region called from owner grid
        internal virtual void FullUpdate()
        {
            // The flag is cleared before Invalidate, so the next paint reads the caption from the
            // current slice.
            needsUpdate = false;
            Invalidate();
        }
        #endregion

        #region drawing
        protected override void OnPaint(PaintEventArgs e)
        {
            string Text = "";
            // The cast is unchecked, so an owner that is not a SliceGrid throws here on every
            // paint.
            SliceGrid g = (SliceGrid)ZoneOwner;
            if (g.Slice != null && g.Slice.Cube != null)
                Text = g.Slice.Cube.Caption;
            else
                Text = "<cube is not assigned>";

            ZoneOwner.drawer.DrawRowHeaderCell(e.Graphics, this.Font, ClientRectangle, Text,
                DrawerState.Default, false);
        }
        #endregion
    }
}
