using System.ComponentModel;

namespace gnCommonControls
{
    /// <summary>
    /// DataGridView check box column drawn with images: CheckedImage for true, UncheckedImage for false and
    /// NullValueImage for an empty value; where the image for a state is not set, the usual check box is drawn.
    /// </summary>
    public class gnDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public gnDataGridViewCheckBoxColumn() : base() { CellTemplate = new gnDataGridViewCheckBoxCell(); }

        [DefaultValue(null)] public Image CheckedImage { get; set; }
        [DefaultValue(null)] public Image UncheckedImage { get; set; }
        [DefaultValue(null)] public Image NullValueImage { get; set; }

        public override object Clone()
        {
            var c = (gnDataGridViewCheckBoxColumn)base.Clone();
            c.CheckedImage = CheckedImage;
            c.UncheckedImage = UncheckedImage;
            c.NullValueImage = NullValueImage;
            return c;
        }
    }

    /// <summary>The cell of gnDataGridViewCheckBoxColumn: paints the image for its state.</summary>
    public class gnDataGridViewCheckBoxCell : DataGridViewCheckBoxCell
    {
        /// <summary>The image for a cell value: checked, unchecked or empty.</summary>
        public static Image ImageFor(gnDataGridViewCheckBoxColumn col, object value)
        {
            if (col == null) return null;
            if (value == null || value == DBNull.Value || (value is CheckState cs && cs == CheckState.Indeterminate)) return col.NullValueImage;
            bool on = value is CheckState s ? s == CheckState.Checked : value is bool b ? b : Convert.ToBoolean(value);
            return on ? col.CheckedImage : col.UncheckedImage;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Image img = null;
            try { img = ImageFor(OwningColumn as gnDataGridViewCheckBoxColumn, value); } catch (FormatException) { } catch (InvalidCastException) { }
            if (img == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
            {
                var x = cellBounds.Left + (cellBounds.Width - img.Width) / 2;
                var y = cellBounds.Top + (cellBounds.Height - img.Height) / 2;
                graphics.DrawImage(img, new Rectangle(x, y, img.Width, img.Height));
            }
        }
    }

    /// <summary>The ToolTip the forms place on their controls.</summary>
    public class gnToolTip : ToolTip
    {
        public gnToolTip() { }
        public gnToolTip(IContainer container) : base(container) { }
    }
}
