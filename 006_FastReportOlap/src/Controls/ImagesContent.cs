/*
 * Draws the images of an ImageList as a grid with ColCount columns, below a full-width row that
 * stands for index -1 (no image), and lets the user pick a cell with the mouse. Each cell is the
 * image size plus the spacing on both sides, and the whole grid sits inside a frame of FrameSize.
 * GetIndexRectangle maps an index to its cell, GetIndexAt maps a point back, and -2 means no cell.
 * Mouse movement tracks the hovered cell in ActiveIndex, and a press commits it to ImageIndex and
 * raises SelectionChanged. Layout changes raise ResizeRequired so the host can resize to
 * GetRequiredSize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Olap.Styling;

namespace FastReport.Olap.Controls
{
    [ToolboxItem(false)]
    public class ImagesContent : Control
    {
        ImageList images;
        int imageIndex = -1;
        int colCount = 8;
        int hSpacing = 4;
        int vSpacing = 3;
        int frameSize = 4;
        string noText = "No image";
        Drawer drawer = UIStyleUtils.NewDrawer();

        //used by the mouse move handler
        int activeIndex = -2;

        public ImagesContent()
            : base()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // With Opaque and AllPaintingInWmPaint set, the background is not erased separately,
            // so OnPaint fills the clip rectangle itself.
            this.SetStyle(ControlStyles.Opaque, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Example: 20 images of 16x16 with 8 columns, spacing 4 and 3, and frame 4. Width =
        /// (16+8)*8+8 = 200. Rows = 20/8 = 2, plus 1 for the remainder of 4, plus 1 for the
        /// no-image row, which gives 4. Height = (16+6)*4+8 = 96.
        /// </summary>
        public Size GetRequiredSize()
        {
            if (Images == null)
                return new Size(0, 0);
            int picCount = Images.Images.Count;
            return new Size(
                (Images.ImageSize.Width + HSpacing * 2) * Math.Min(ColCount, picCount) + frameSize * 2,
                (Images.ImageSize.Height + VSpacing * 2) * (picCount / ColCount + Convert.ToInt32(picCount % ColCount != 0) + 1) + frameSize * 2
                );
        }

        public event EventHandler ResizeRequired;

        public event EventHandler SelectionChanged;

        #region Private routines

        void ReloadImages()
        {
            EventArgs eargs = new EventArgs();
            if (ResizeRequired != null) ResizeRequired(this, eargs);
        }

        private void DoSelectionChange()
        {
            EventArgs earg = new EventArgs();
            if (SelectionChanged != null) SelectionChanged(this, earg);
        }

        Rectangle GetIndexRectangle(int Index)
        {
            int rowH = Images.ImageSize.Height + VSpacing * 2;
            int colW = Images.ImageSize.Width + HSpacing * 2;

            // The no-image row spans the full client width minus the frame, whatever the column
            // count.
            if (Index == -1)
            {
                return new Rectangle(frameSize, frameSize, ClientSize.Width - frameSize * 2, rowH);
            }
            else
            {
                // Image rows start one row down, below the no-image row. Example with 8 columns
                // and 24x22 cells: index 10 is column 2, row 2, so its corner is at (52, 48).
                return new Rectangle(
                    frameSize + Index % ColCount * colW,
                    frameSize + (Index / ColCount + 1) * rowH,
                    colW,
                    rowH);
            }
        }

        private int GetIndexAt(Point pt)
        {
            // Points on the frame border map to no cell.
            if (!(pt.X > FrameSize && pt.Y > FrameSize && pt.X < ClientSize.Width - FrameSize && pt.Y < ClientSize.Height - FrameSize))
                return -2;
            // Despite its name, this holds a row number, and colW holds a column number. Example:
            // (30, 50) with 24x22 cells and frame 4 gives row 2, column 1, which is index 9.
            int rowH = (pt.Y - FrameSize) / (Images.ImageSize.Height + VSpacing * 2);
            int colW = (pt.X - FrameSize) / (Images.ImageSize.Width + HSpacing * 2);
            if (rowH == 0)
            {
                return -1;
            }
            else
            {
                int ret = (rowH - 1) * ColCount + colW;
                // Empty cells after the last image in the final row map to -2.
                if (ret >= Images.Images.Count)
                    return -2;
                else
                    return ret;
            }
        }

        private DrawerState GetIndexState(int Index)
        {
            // A selected cell keeps its pressed look even while it is hovered.
            if (ImageIndex == Index)
                return DrawerState.Pressed;
            if (ActiveIndex == Index)
                return DrawerState.MouseOver;
            return DrawerState.Default;
        }

        private void InvalidateIndex(int Index)
        {
            // -2 has no cell, so there is nothing to repaint.
            if (Index < -1)
                return;
            Invalidate(GetIndexRectangle(Index));
        }

        #endregion Private routines


        #region Public routines and properties

        public ImageList Images
        {
            set { images = value; ReloadImages(); }
            get { return images; }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            // Only the old and the new cells are repainted, not the whole grid.
            set { if (imageIndex != value) { InvalidateIndex(imageIndex); imageIndex = value; InvalidateIndex(imageIndex); } }
        }

        public int ColCount
        {
            get { return colCount; }
            set { if (colCount != value) { colCount = value; ReloadImages(); } }
        }

        public int HSpacing
        {
            get { return hSpacing; }
            set { if (hSpacing != value) { hSpacing = value; ReloadImages(); } }
        }

        public int VSpacing
        {
            get { return vSpacing; }
            set { if (vSpacing != value) { vSpacing = value; ReloadImages(); } }
        }

        public int FrameSize
        {
            get { return frameSize; }
            set { if (frameSize != value) { frameSize = value; ReloadImages(); } }
        }

        public string NoText
        {
            get { return noText; }
            // Repaints without a resize request, because the no-image row's width follows the
            // client width and not the text.
            set { if (noText != value) { noText = value; Invalidate(); } }
        }

        int ActiveIndex
        {
            get { return activeIndex; }
            set { if (activeIndex != value) { InvalidateIndex(activeIndex); activeIndex = value; InvalidateIndex(activeIndex); } }
        }

        #endregion Public routines and properties

        void UpdateActiveIndex(Point pt)
        {
            ActiveIndex = GetIndexAt(pt);
        }

        #region Event handlers

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = e.ClipRectangle;
            e.Graphics.FillRectangle(SystemBrushes.Window, r);
            Rectangle indexRect;
            Rectangle cellRect;
            indexRect = GetIndexRectangle(-1);
            // Shrinking the cell by one pixel on each side leaves a gap between the frames of
            // neighbouring cells.
            cellRect = indexRect; cellRect.Inflate(-1, -1);
            drawer.DrawImageCell(
                e.Graphics,
                cellRect,
                GetIndexState(-1)
                );
            Drawer.DrawText(
                e.Graphics,
                Font,
                SystemColors.WindowText,
                indexRect,
                NoText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine
                );

            for (int i = 0; i < Images.Images.Count; i++)
            {
                indexRect = GetIndexRectangle(i);
                cellRect = indexRect; cellRect.Inflate(-1, -1);
                drawer.DrawImageCell(
                    e.Graphics,
                    cellRect,
                    GetIndexState(i)
                    );
                // Because a cell is the image size plus twice the spacing, offsetting by the
                // spacing centers the image in its cell.
                Images.Draw(e.Graphics, indexRect.Left + HSpacing, indexRect.Top + VSpacing, i);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            ActiveIndex = -2;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Hit-testing is done again at the press point, so a click with no earlier mouse move
            // still selects the right cell.
            UpdateActiveIndex(e.Location);
            if (((e.Button & (MouseButtons.Left | MouseButtons.Right)) != 0) && ActiveIndex != -2)
            {
                ImageIndex = ActiveIndex;
                // Raised even when the same cell is picked again, so a host that closes on
                // selection also closes on a repeated click.
                DoSelectionChange();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            UpdateActiveIndex(e.Location);
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            UpdateActiveIndex(e.Location);
            base.OnMouseMove(e);
        }

        #endregion Event handlers
    }
}
