/*
 * A ComboBox that adds focus colours, kept on Enter and restored on Leave, and casing applied to
 * each typed key. Its SelectedValue setter converts a value to the type of the list's values
 * before selecting. The drop-down can widen to its content and, on Windows, move so it ends at the
 * box's right edge. Validating goes through ValidatingHandlers.Run, with the base event as
 * fallback when that returns false. gnComboBoxCtrlEx turns on owner drawing when column names are
 * set, measures each column over all items and draws them side by side, reusing the base widening
 * through the virtual MeasureDropDownWidth.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace gnCommonControls
{
    /// <summary>
    /// ComboBox with colours while focused, character casing of the typed text, a drop-down widened to its longest item
    /// (AutoWidthDropDown) and a drop-down that may open aligned to the right edge of the box.
    /// </summary>
    public class gnComboBoxCtrl : ComboBox
    {
        public enum DropDownAlignments { Left, Right }
        /// <summary>The casings of <see cref="CharacterCasing"/> under the control's own name (010's F_JPK_V7_Alg sets them so).</summary>
        public static class CharactersCasing
        {
            public const CharacterCasing Normal = System.Windows.Forms.CharacterCasing.Normal, Upper = System.Windows.Forms.CharacterCasing.Upper, Lower = System.Windows.Forms.CharacterCasing.Lower;
        }

        /// <summary>
        /// Colours in effect before focus, restored on Leave. _focusColoured keeps a second Enter
        /// from saving the focus colours as the originals.
        /// </summary>
        private Color _backBeforeFocus, _foreBeforeFocus;
        private bool _focusColoured;
        /// <summary>
        /// DropDownWidth as it was before the first automatic widening, kept as a lower bound
        /// because DropDownWidth is overwritten on each opening; 0 means not yet captured.
        /// </summary>
        private int _designDropDownWidth;

        [DefaultValue(typeof(Color), "")] public Color FocusedBackColor { get; set; } = Color.Empty;
        [DefaultValue(typeof(Color), "")] public Color FocusedForeColor { get; set; } = Color.Empty;
        /// <summary>
        /// Applied only in OnKeyPress, so text set by code or pasted keeps its case.
        /// </summary>
        [DefaultValue(CharacterCasing.Normal)] public CharacterCasing CharacterCasing { get; set; } = CharacterCasing.Normal;
        [DefaultValue(false)] public bool AutoWidthDropDown { get; set; }
        [DefaultValue(DropDownAlignments.Left)] public DropDownAlignments DropDownAlignment { get; set; } = DropDownAlignments.Left;

        /// <summary>
        /// The chosen item's value. A value of another type is first converted to the type of the list's values, so a
        /// bound 1 finds the item whose ID is true, as the DataView's Find matches it on Windows; Mono compares with Equals
        /// and would choose nothing and write null back to the bound row.
        /// </summary>
        public new object SelectedValue
        {
            get => base.SelectedValue;
            set
            {
                // The first item's value stands for the type of the whole list. With no
                // ValueMember or no items, nothing is converted.
                var first = ValueMember.Length > 0 && Items.Count > 0 ? FilterItemOnProperty(Items[0], ValueMember) : null;
                // Converts only when both values are IConvertible, neither is DBNull, and their
                // types differ. For example, an int 1 against bool values becomes true.
                if (value is IConvertible && !(value is DBNull) && first is IConvertible && !(first is DBNull) && value.GetType() != first.GetType())
                    try { value = Convert.ChangeType(value, first.GetType()); } catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { }
                // A value that failed to convert is passed on unchanged.
                base.SelectedValue = value;
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Run returns false when no handler list is found, and the event is then raised the
            // usual way.
            if (!ValidatingHandlers.Run(this, e)) base.OnValidating(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Does nothing unless at least one focus colour is set.
            if (!_focusColoured && (FocusedBackColor != Color.Empty || FocusedForeColor != Color.Empty))
            {
                _backBeforeFocus = BackColor;
                _foreBeforeFocus = ForeColor;
                if (FocusedBackColor != Color.Empty) BackColor = FocusedBackColor;
                if (FocusedForeColor != Color.Empty) ForeColor = FocusedForeColor;
                _focusColoured = true;
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (_focusColoured)
            {
                BackColor = _backBeforeFocus;
                ForeColor = _foreBeforeFocus;
                _focusColoured = false;
            }
            base.OnLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // ToUpper and ToLower use the current culture.
            if (CharacterCasing == CharacterCasing.Upper) e.KeyChar = char.ToUpper(e.KeyChar);
            else if (CharacterCasing == CharacterCasing.Lower) e.KeyChar = char.ToLower(e.KeyChar);
            base.OnKeyPress(e);
        }

        /// <summary>The width the drop-down needs to show its widest entry.</summary>
        protected virtual int MeasureDropDownWidth()
        {
            int width = 0;
            using (var g = CreateGraphics())
                foreach (var item in Items)
                    width = Math.Max(width, TextRenderer.MeasureText(g, GetItemText(item), Font).Width);
            // Adds a scrollbar's width when the items exceed MaxDropDownItems, plus 8 pixels of
            // padding.
            if (Items.Count > MaxDropDownItems) width += SystemInformation.VerticalScrollBarWidth;
            return width + 8;
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (AutoWidthDropDown)
            {
                // Captured on the first opening, before any automatic width is written.
                if (_designDropDownWidth == 0) _designDropDownWidth = DropDownWidth;
                // Takes the largest of box width, design width and content width; for example 120,
                // 150 and 200 give 200.
                DropDownWidth = Math.Max(Math.Max(Width, _designDropDownWidth), MeasureDropDownWidth());
            }
            base.OnDropDown(e);
            // Runs only on Windows, with a handle, and when the list is wider than the box.
            // BeginInvoke defers the move until after this handler returns.
            if (DropDownAlignment == DropDownAlignments.Right && DropDownWidth > Width && IsHandleCreated && Environment.OSVersion.Platform == PlatformID.Win32NT)
                BeginInvoke((Action)AlignDropDownRight);
        }

        private void AlignDropDownRight()
        {
            // cbSize must hold the structure size before GetComboBoxInfo is called.
            var info = new COMBOBOXINFO { cbSize = Marshal.SizeOf(typeof(COMBOBOXINFO)) };
            if (!GetComboBoxInfo(Handle, ref info) || info.hwndList == IntPtr.Zero || !GetWindowRect(info.hwndList, out var r)) return;
            // The box's right edge in screen coordinates; the list's new left is this edge minus
            // the list width, so an edge at 500 and a 300-wide list give 200. The vertical
            // position stays r.Top.
            var rightEdge = PointToScreen(new Point(Width, 0)).X;
            SetWindowPos(info.hwndList, IntPtr.Zero, rightEdge - (r.Right - r.Left), r.Top, 0, 0, 0x0001 | 0x0004 | 0x0010);
        }

        [StructLayout(LayoutKind.Sequential)] private struct RECT { public int Left, Top, Right, Bottom; }
        /// <summary>
        /// Field order follows the Win32 COMBOBOXINFO layout; hwndList is the drop-down list window
        /// that AlignDropDownRight moves.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct COMBOBOXINFO { public int cbSize; public RECT rcItem, rcButton; public int stateButton; public IntPtr hwndCombo, hwndEdit, hwndList; }
        [DllImport("user32.dll")] private static extern bool GetComboBoxInfo(IntPtr hWnd, ref COMBOBOXINFO info);
        [DllImport("user32.dll")] private static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);
        [DllImport("user32.dll")] private static extern bool SetWindowPos(IntPtr hWnd, IntPtr after, int x, int y, int cx, int cy, uint flags);
    }

    /// <summary>
    /// gnComboBoxCtrl whose drop-down lists several columns of each bound row (DisplayMemberColList), side by side;
    /// the box itself shows the DisplayMember.
    /// </summary>
    public class gnComboBoxCtrlEx : gnComboBoxCtrl
    {
        /// <summary>
        /// Column member names and their measured widths. The widths are emptied whenever the
        /// columns change, so drawing measures them again.
        /// </summary>
        private string[] _cols = new string[0];
        private int[] _colWidths = new int[0];

        public string[] DisplayMemberColList
        {
            get => _cols;
            set
            {
                _cols = value ?? new string[0];
                _colWidths = new int[0];
                // Owner drawing only with columns; setting null or an empty array returns to
                // normal drawing.
                DrawMode = _cols.Length > 0 ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            }
        }

        /// <summary>The text of one column of an item: a DataRowView column or a property of the item.</summary>
        public string GetColumnText(object item, string column)
        {
            if (item == null) return "";
            // A DataRowView is read by column name, and a missing column gives ""; any other item
            // is read through a property found case-insensitively.
            object v = item is System.Data.DataRowView drv
                ? (drv.Row.Table.Columns.Contains(column) ? drv[column] : null)
                : TypeDescriptor.GetProperties(item).Find(column, true)?.GetValue(item);
            // null and DBNull both show as "".
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v);
        }

        private void MeasureColumns()
        {
            // Each column's width is its widest text over all items plus 6 pixels of gap.
            _colWidths = new int[_cols.Length];
            using (var g = CreateGraphics())
                foreach (var item in Items)
                    for (int i = 0; i < _cols.Length; i++)
                        _colWidths[i] = Math.Max(_colWidths[i], TextRenderer.MeasureText(g, GetColumnText(item, _cols[i]), Font).Width + 6);
        }

        protected override int MeasureDropDownWidth()
        {
            if (_cols.Length == 0) return base.MeasureDropDownWidth();
            MeasureColumns();
            // Sum of the column widths, plus a scrollbar if needed, plus 4; columns of 80 and 120
            // with few items give 204.
            return _colWidths.Sum() + (Items.Count > MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0) + 4;
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (_cols.Length > 0)
            {
                // Only ever grows DropDownWidth. With AutoWidthDropDown set, the base OnDropDown
                // measures again through this override.
                int need = MeasureDropDownWidth();
                if (DropDownWidth < need) DropDownWidth = need;
            }
            base.OnDropDown(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // An index of -1 or out of range, and the no-column case, fall back to standard
            // drawing.
            if (_cols.Length == 0 || e.Index < 0 || e.Index >= Items.Count)
            {
                base.OnDrawItem(e);
                return;
            }
            e.DrawBackground();
            var item = Items[e.Index];
            bool selected = (e.State & DrawItemState.Selected) != 0;
            var fore = selected ? SystemColors.HighlightText : e.ForeColor;
            // The edit part of the box shows only the display text, not the columns.
            if ((e.State & DrawItemState.ComboBoxEdit) != 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font, e.Bounds, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            else
            {
                // Measures lazily when the columns changed since the last measure.
                if (_colWidths.Length != _cols.Length) MeasureColumns();
                int x = e.Bounds.Left;
                for (int i = 0; i < _cols.Length; i++)
                {
                    // The last column takes the rest of the row, so its text is cut only at the
                    // row's edge.
                    var r = new Rectangle(x, e.Bounds.Top, i == _cols.Length - 1 ? e.Bounds.Right - x : _colWidths[i], e.Bounds.Height);
                    TextRenderer.DrawText(e.Graphics, GetColumnText(item, _cols[i]), e.Font, r, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    if (i > 0)
                        using (var pen = new Pen(SystemColors.ControlLight)) e.Graphics.DrawLine(pen, x - 2, e.Bounds.Top, x - 2, e.Bounds.Bottom);
                    x += _colWidths[i];
                }
            }
            e.DrawFocusRectangle();
            // Raises DrawItem for subscribers after this drawing.
            base.OnDrawItem(e);
        }
    }
}
