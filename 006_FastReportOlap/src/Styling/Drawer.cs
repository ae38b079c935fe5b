/*
 * Paints the parts of an OLAP grid with GDI+, WinForms renderers and visual styles: data cells,
 * row and column headers, axis cells with expand buttons, item buttons with drop-down, sort and
 * filter glyphs, chevron scroll buttons, drop indicators and sizing lines. Each Draw method paints
 * its background first, then insets its working rectangle step by step as it places each glyph,
 * image or text, so later parts land in the space that remains. Colours and sizes live in
 * protected fields and virtual members that subclasses can change. Pens and brushes from the Get
 * helpers are new instances that the caller disposes. MeasureAxisCell reserves width in the same
 * order that DrawAxisCell consumes it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms.VisualStyles;
using FastReport.Olap.Types;

namespace FastReport.Olap.Styling
{
    /// <summary>
    /// Base painter whose virtual members and protected colour fields let a subclass restyle the
    /// grid while keeping the layout arithmetic.
    /// </summary>
    public class Drawer
    {
        /// <summary>
        /// Minimum width a header or item button must have before GetItemButtonDropRect gives it a
        /// drop-down area; narrower rectangles get Rectangle.Empty.
        /// </summary>
        protected static readonly int itemButtonMinTextRect = 46;
        /// <summary>
        /// Horizontal padding around drop-down glyphs; four of these widths are added into the
        /// drop-down area width.
        /// </summary>
        public static readonly Size ItemButtonThemeSpacing = new Size(2, 2);
        /// <summary>
        /// Size of the plus/minus box drawn in axis cells; HasSpaceForTreeButton compares cell size
        /// against it.
        /// </summary>
        public static readonly Size TreeButtonSize = new Size(8, 8);
        /// <summary>
        /// Gap in pixels between the parts laid out inside an axis cell; both measuring and drawing
        /// add it around each part.
        /// </summary>
        protected static readonly int axisCellSpacing = 3;

        /// <summary>
        /// Backing field for the UIStyle property.
        /// </summary>
        protected UIStyle av = UIStyle.Office2007Blue;

        protected Color BackgroundColor = SystemColors.Control;
        protected Color SortIndicatorColor = Color.Gray;
        protected Color ExpandBorderColor = Color.FromArgb(150, 150, 150);
        /// <summary>
        /// Color.Empty makes GetExpandPen reuse the border pen, so the plus/minus strokes match the
        /// box outline by default.
        /// </summary>
        protected Color ExpandLineColor = Color.Empty;
        protected Color SplitterColor = SystemColors.ControlDarkDark;
        protected Color SelectedCellBackground = SystemColors.Highlight;
        protected Color DefaultCellBackground = SystemColors.Window;
        /// <summary>
        /// Used for data cell grid lines and for the fallback header outline when visual styles are
        /// unavailable.
        /// </summary>
        protected Color DefaultCellBorder = Color.FromArgb(208, 215, 229);
        protected Color DefaultCellText = SystemColors.WindowText;
        /// <summary>
        /// Edge size passed to DrawUtils for the header sort triangle, and the width reserved for
        /// it in header and axis layouts.
        /// </summary>
        protected int sortSize = 9;
        /// <summary>
        /// Slot size of a sort arrow glyph in the drop-down area; its width is also added into the
        /// drop-down area width.
        /// </summary>
        protected Size sortPolygonSize = new Size(5, 8);
        /// <summary>
        /// Bounding size of the filter glyph built by GetFuelPolygon.
        /// </summary>
        protected Size fuelPolygonSize = new Size(9, 8);
        /// <summary>
        /// Bounding size of the plain drop-down triangle built by GetDropPolygon.
        /// </summary>
        protected Size dropPolygonSize = new Size(7, 4);

        public Drawer()
        {
        }

        public virtual UIStyle UIStyle
        {
            get { return av; }
            set { av = value; }
        }

        /// <summary>
        /// The base class reports an empty style name and discards any assignment.
        /// </summary>
        public virtual string UIStyleName
        {
            get { return ""; }
            set { }
        }

        /// <summary>
        /// The base class returns null rather than an empty array.
        /// </summary>
        public virtual string[] UIStyleNames
        {
            get { return null; }
        }

        public virtual void SetControlStyle(Control control)
        {
        }

        public virtual Color GetControlColor()
        {
            return Color.FromArgb(101, 145, 205);
        }

        public virtual Color GetHeaderTextColor(bool Selected)
        {
            return SystemColors.ControlText;
        }

        public virtual Color GetButtonTextColor(DrawerState state)
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// The result depends only on ExpandBorderColor; returns null when that colour is Empty,
        /// and DrawExpandButton then skips the outline. The caller must dispose a returned pen.
        /// </summary>
        public Pen GetExpandBorderPen(bool Expanded, bool IsMouseOver)
        {
            if (ExpandBorderColor != Color.Empty)
                return new Pen(ExpandBorderColor);
            else
                return null;
        }

        /// <summary>
        /// Falls back to the border pen when no separate line colour is set, so it can also return
        /// null.
        /// </summary>
        public Pen GetExpandPen(bool Expanded, bool IsMouseOver)
        {
            if (ExpandLineColor == Color.Empty)
                return GetExpandBorderPen(Expanded, IsMouseOver);
            else
                return new Pen(ExpandLineColor);
        }

        /// <summary>
        /// Returns a new brush each call, so the caller owns and disposes it.
        /// </summary>
        public virtual Brush GetExpandBrush(Rectangle r)
        {
            return new SolidBrush(DefaultCellBackground);
        }

        public Pen GetSplitterPen()
        {
            return new Pen(SplitterColor) { DashStyle = DashStyle.Dot, Width = 1 };
        }

        /// <summary>
        /// Maps Disabled to Inactive and Pressed to Pushed; every other state becomes Normal.
        /// </summary>
        public static ButtonState DrawerStateToButtonState(DrawerState state)
        {
            switch (state)
            {
                case DrawerState.Disabled:
                    return ButtonState.Inactive;

                case DrawerState.Pressed:
                    return ButtonState.Pushed;

                default:
                    return ButtonState.Normal;
            }
        }

        /// <summary>
        /// Any value other than Unchecked or Checked maps to Indeterminate.
        /// </summary>
        public static System.Windows.Forms.CheckState CheckStateToWindowsForms(Types.CheckState state)
        {
            switch (state)
            {
                case Types.CheckState.Unchecked:
                    return System.Windows.Forms.CheckState.Unchecked;
                case Types.CheckState.Checked:
                    return System.Windows.Forms.CheckState.Checked;
                default:
                    return System.Windows.Forms.CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// Fills and/or outlines r, or a path when one is given. The caller keeps ownership of the
        /// brush and pen, which are not disposed here.
        /// </summary>
        protected void PaintHighlight(Graphics g, Rectangle r, GraphicsPath path, Brush brush, Pen pen)
        {
            // Nothing is painted for rectangles under 2 pixels in either dimension, for a null
            // Graphics, or when there is neither brush nor pen.
            if ((r.Width < 2) || (r.Height < 2) || (g == null) || ((brush == null) && (pen == null))) return;
            if (brush != null)
            {
                SmoothingMode mode = g.SmoothingMode;
                // Antialiasing is turned off only for a solid rectangle fill, so its edges stay
                // crisp; path fills keep the caller's mode.
                if ((brush is SolidBrush) && (path == null)) g.SmoothingMode = SmoothingMode.None;
                if (path == null)
                    g.FillRectangle(brush, r);
                else
                    g.FillPath(brush, path);
                // Restores the caller's smoothing mode before any outline is drawn, so the pen
                // uses the original mode.
                g.SmoothingMode = mode;
            }
            // The outline is drawn after the fill so it stays on top.
            if (pen != null)
            {
                if (path == null)
                    g.DrawRectangle(pen, r);
                else
                    g.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Fills the whole rectangle with the system highlight colour whatever IsActive is.
        /// </summary>
        public virtual void PaintHighlight(Graphics g, Rectangle r, bool IsActive)
        {
            using (Brush brush = new SolidBrush(SystemColors.Highlight))
                PaintHighlight(g, r, null, brush, null);
        }

        /// <summary>
        /// Draws the tree box: a filled square, an optional outline, then a minus, or a plus when
        /// not expanded.
        /// </summary>
        public virtual void DrawExpandButton(Graphics g, Rectangle r, bool Expanded, bool IsMouseOver)
        {
            if (r.IsEmpty) return;
            // Each getter returns a new object (or null), so every one is disposed right after
            // use.
            Brush br = GetExpandBrush(r);
            if (br != null)
            {
                g.FillRectangle(br, r);
                br.Dispose();
            }
            Pen pen = GetExpandBorderPen(Expanded, IsMouseOver);
            if (pen != null)
            {
                g.DrawRectangle(pen, r);
                pen.Dispose();
                pen = null;
            }

            // For r = (10,10,8,8) the horizontal stroke runs from (12,14) to (16,14); the
            // collapsed branch adds a vertical stroke from (14,12) to (14,16), turning the minus
            // into a plus.
            if (Expanded)
            {
                pen = GetExpandPen(Expanded, IsMouseOver);
                if (pen != null)
                {
                    g.DrawLine(pen, r.X + 2, r.Y + r.Height / 2, r.Right - 2, r.Y + r.Height / 2);
                    pen.Dispose();
                }
            }
            else
            {
                pen = GetExpandPen(Expanded, IsMouseOver);
                if (pen != null)
                {
                    g.DrawLine(pen, r.X + 2, r.Y + r.Height / 2, r.Right - 2, r.Y + r.Height / 2);
                    g.DrawLine(pen, r.X + r.Width / 2, r.Y + 2, r.X + r.Width / 2, r.Bottom - 2);
                    pen.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the CheckBoxState value arithmetically as checkValue * 4 + stateValue + 1. This
        /// relies on the renderer enum holding four states per check value, starting at 1, in the
        /// same order as DrawerState's numbering. For example, values 1 and 2 give 7, which is
        /// CheckedPressed.
        /// </summary>
        protected CheckBoxState GetCheckBoxState(Types.CheckState checkState, DrawerState state)
        {
            int idx = Convert.ToInt32(checkState);
            int stateIdx = Convert.ToInt32(state);
            return (CheckBoxState)(idx * 4 + stateIdx + 1);
        }

        /// <summary>
        /// Same arithmetic as GetCheckBoxState, applied to the RadioButtonState enumeration.
        /// </summary>
        protected RadioButtonState GetRadioButtonState(Types.CheckState checkState, DrawerState state)
        {
            int idx = Convert.ToInt32(checkState);
            int stateIdx = Convert.ToInt32(state);
            return (RadioButtonState)(idx * 4 + stateIdx + 1);
        }

        /// <summary>
        /// Shifts DrawerState by one because PushButtonState starts at Normal = 1.
        /// </summary>
        protected PushButtonState GetPushButtonState(DrawerState state)
        {
            return (PushButtonState)(Convert.ToInt32(state) + 1);
        }

        /// <summary>
        /// The renderer draws at r.Location at its own glyph size, so only the top-left of r
        /// matters.
        /// </summary>
        public virtual void PaintCheckBox(Graphics g, Rectangle r, Types.CheckState checkState, bool IsRadio, DrawerState state)
        {
            if (IsRadio)
                RadioButtonRenderer.DrawRadioButton(g, r.Location, GetRadioButtonState(checkState, state));
            else
                CheckBoxRenderer.DrawCheckBox(g, r.Location, GetCheckBoxState(checkState, state));
        }

        protected Pen GetConnectorPen()
        {
            return new Pen(SystemColors.Highlight) { DashStyle = DashStyle.Dot };
        }

        /// <summary>
        /// Draws a dotted line in the highlight colour between two points, for example to join
        /// related items.
        /// </summary>
        public void DrawConnector(Graphics g, Point start, Point end)
        {
            Pen pen = GetConnectorPen();
            SmoothingMode mode = g.SmoothingMode;
            // The connector pen is dotted, so smoothing is switched to Default here; the caller's
            // mode is restored after the line.
            if (pen.DashStyle != DashStyle.Solid)
                g.SmoothingMode = SmoothingMode.Default;
            g.DrawLine(pen, start, end);
            g.SmoothingMode = mode;
            pen.Dispose();
        }

        /// <summary>
        /// A LinearGradientBrush cannot be built from a zero-size rectangle, so width and height
        /// are first forced to at least 1. The brush rectangle is then pushed half a pixel left and
        /// one pixel up and grown by one, so the gradient ends fall just outside the filled area.
        /// For example, (10,20,0,5) becomes the float rectangle (9.5,19,2,6).
        /// </summary>
        public static LinearGradientBrush CreateLinearGradientBrush(Rectangle r, Color color1, Color color2, LinearGradientMode mode)
        {
            if (r.Width <= 0)
                r.Width = 1;
            if (r.Height <= 0)
                r.Height = 1;
            return new LinearGradientBrush(
                new RectangleF(r.X - 0.5F, r.Y - 1, r.Width + 1, r.Height + 1),
                color1, color2, mode);
        }

        /// <summary>
        /// Creates a brush for the requested GradientType, fills r with it and disposes it. Unknown
        /// types fall back to a solid c1 fill.
        /// </summary>
        public static void DrawGradient(Graphics g, Rectangle r, Color c1, Color c2, GradientType gradientType)
        {
            Brush brush = null;
            switch (gradientType)
            {
                case GradientType.Horizontal:
                    brush = CreateLinearGradientBrush(r, c1, c2, LinearGradientMode.Horizontal);
                    break;

                case GradientType.Vertical:
                    brush = CreateLinearGradientBrush(r, c1, c2, LinearGradientMode.Vertical);
                    break;

                // The triangular blend puts c2 in the middle and c1 at both edges.
                case GradientType.HorizontalCenter:
                    brush = CreateLinearGradientBrush(r, c1, c2, LinearGradientMode.Horizontal);
                    ((LinearGradientBrush)brush).SetBlendTriangularShape(0.5F);
                    break;

                case GradientType.VerticalCenter:
                    brush = CreateLinearGradientBrush(r, c1, c2, LinearGradientMode.Vertical);
                    ((LinearGradientBrush)brush).SetBlendTriangularShape(0.5F);
                    break;

                case GradientType.Diagonal1:
                    brush = CreateLinearGradientBrush(r, c1, c2, LinearGradientMode.ForwardDiagonal);
                    break;

                case GradientType.Diagonal2:
                    brush = CreateLinearGradientBrush(r, c1, c2, LinearGradientMode.BackwardDiagonal);
                    break;

                // The two diagonal-centre cases swap the colours and the diagonal direction, so c1
                // sits on the centre line and c2 at the opposite corners.
                case GradientType.Diagonal1Center:
                    brush = CreateLinearGradientBrush(r, c2, c1, LinearGradientMode.BackwardDiagonal);
                    ((LinearGradientBrush)brush).SetBlendTriangularShape(0.5F);
                    break;

                case GradientType.Diagonal2Center:
                    brush = CreateLinearGradientBrush(r, c2, c1, LinearGradientMode.ForwardDiagonal);
                    ((LinearGradientBrush)brush).SetBlendTriangularShape(0.5F);
                    break;

                // The four corner cases place c1 at one corner and fade to c2 at the rectangle
                // outline: Corner1 top-left, Corner2 top-right, Corner3 bottom-right, Corner4
                // bottom-left. The path is disposed straight away because the brush has already
                // taken its shape.
                case GradientType.Corner1:
                    GraphicsPath corner1Path = new GraphicsPath();
                    corner1Path.AddRectangle(r);
                    brush = new PathGradientBrush(corner1Path);
                    corner1Path.Dispose();
                    ((PathGradientBrush)brush).CenterColor = c1;
                    ((PathGradientBrush)brush).CenterPoint = new PointF(r.Left, r.Top);
                    ((PathGradientBrush)brush).SurroundColors = new Color[] { c2 };
                    break;

                case GradientType.Corner2:
                    GraphicsPath corner2Path = new GraphicsPath();
                    corner2Path.AddRectangle(r);
                    brush = new PathGradientBrush(corner2Path);
                    corner2Path.Dispose();
                    ((PathGradientBrush)brush).CenterColor = c1;
                    ((PathGradientBrush)brush).CenterPoint = new PointF(r.Right, r.Top);
                    ((PathGradientBrush)brush).SurroundColors = new Color[] { c2 };
                    break;

                case GradientType.Corner3:
                    GraphicsPath corner3Path = new GraphicsPath();
                    corner3Path.AddRectangle(r);
                    brush = new PathGradientBrush(corner3Path);
                    corner3Path.Dispose();
                    ((PathGradientBrush)brush).CenterColor = c1;
                    ((PathGradientBrush)brush).CenterPoint = new PointF(r.Right, r.Bottom);
                    ((PathGradientBrush)brush).SurroundColors = new Color[] { c2 };
                    break;

                case GradientType.Corner4:
                    GraphicsPath corner4Path = new GraphicsPath();
                    corner4Path.AddRectangle(r);
                    brush = new PathGradientBrush(corner4Path);
                    corner4Path.Dispose();
                    ((PathGradientBrush)brush).CenterColor = c1;
                    ((PathGradientBrush)brush).CenterPoint = new PointF(r.Left, r.Bottom);
                    ((PathGradientBrush)brush).SurroundColors = new Color[] { c2 };
                    break;

                // Centre gradient: c2 at the middle of the rectangle, fading out to c1 at its
                // edges.
                case GradientType.Center:
                    GraphicsPath centerPath = new GraphicsPath();
                    centerPath.AddRectangle(r);
                    brush = new PathGradientBrush(centerPath);
                    centerPath.Dispose();
                    ((PathGradientBrush)brush).CenterColor = c2;
                    ((PathGradientBrush)brush).SurroundColors = new Color[] { c1 };
                    break;

                default:
                    brush = new SolidBrush(c1);
                    break;
            }

            if (brush == null) return;
            // Only a solid fill disables antialiasing; gradient fills keep the caller's smoothing
            // mode, which is restored afterwards.
            SmoothingMode mode = g.SmoothingMode;
            if (brush is SolidBrush)
                g.SmoothingMode = SmoothingMode.None;
            g.FillRectangle(brush, r);
            g.SmoothingMode = mode;
            brush.Dispose();
        }

        /// <summary>
        /// Empty style colours default to white. For example, a style with a blue FillColor, an
        /// empty GradientColor and a vertical gradient runs blue to white.
        /// </summary>
        public static void DrawStyleBackground(Graphics g, Rectangle r, Style style)
        {
            Color fillColor = style.FillColor.IsEmpty ? Color.White : style.FillColor;
            Color gradientColor = style.GradientColor.IsEmpty ? Color.White : style.GradientColor;
            DrawGradient(g, r, fillColor, gradientColor, style.GradientType);
        }

        /// <summary>
        /// Outlines r in a fixed colour; DrawRectangle covers one pixel past the right and bottom
        /// edges.
        /// </summary>
        public static void DrawStyleBorder(Graphics g, Rectangle r, Style style)
        {
            Pen pen = new Pen(Color.FromArgb(229, 215, 208));
            g.DrawRectangle(pen, r);
            pen.Dispose();
        }

        /// <summary>
        /// Uses DrawUtils.DefaultFont when the style sets no font.
        /// </summary>
        public static void DrawStyleText(Graphics g, Rectangle r, Style style, string text, TextFormatFlags flags)
        {
            TextRenderer.DrawText(g, text, style.Font != null ? style.Font : DrawUtils.DefaultFont, r, style.TextColor, flags);
        }

        public static void DrawText(Graphics g, Font f, Color textColor, Rectangle r, string text, TextFormatFlags flags)
        {
            TextRenderer.DrawText(g, text, f, r, textColor, flags);
        }

        /// <summary>
        /// Draws Text with the range selStart..selStart+selLength shown inverted as a selection.
        /// The text is split into head, selection and tail, and each piece is placed after the
        /// width measured for the pieces before it.
        /// </summary>
        public void DrawSelText(Graphics g, Font f, Rectangle r, string Text, TextFormatFlags flags, int spacing, int selStart, int selLength)
        {
            // Pads the text area by spacing on every side; the selection block later reaches back
            // out by half of it.
            r.Inflate(-spacing, -spacing);
            string selText = "";
            string tailText = "";
            // Example: "abcdef" with selStart 2 and selLength 3 gives head "ab", selection "cde"
            // and tail "f". Substring throws if the range runs past the end of Text. With
            // selLength 0 the whole string is drawn as plain text.
            if (selLength > 0)
            {
                selText = Text.Substring(selStart, selLength);
                tailText = Text.Substring(selStart + selLength);
                Text = Text.Remove(selStart);
            }

            if (Text != "")
                TextRenderer.DrawText(g, Text, f, r, SystemColors.WindowText, flags);

            if (selText != "")
            {
                Size headSize = TextRenderer.MeasureText(g, Text, f, r.Size, flags);
                Size selSize = TextRenderer.MeasureText(g, selText, f, r.Size, flags);
                // The block starts at the measured head width and grows by spacing/2 above and
                // below the padded rectangle, so the inverted area stands out from the plain text.
                Rectangle selRect = new Rectangle(r.X + headSize.Width, r.Y - (spacing >> 1), selSize.Width, r.Height + spacing);
                g.FillRectangle(SystemBrushes.WindowText, selRect);
                // Shrinks the block back to the padded height so the selected text lines up
                // vertically with the head and tail.
                selRect.Inflate(0, -(spacing >> 1));
                TextRenderer.DrawText(g, selText, f, selRect, SystemColors.Window, SystemColors.WindowText, flags);
                // The remaining rectangle moves past the selection so the tail is drawn to its
                // right. It is also moved past the head.
                r.X += headSize.Width + selRect.Width;
                r.Width -= headSize.Width + selRect.Width;
            }

            if (tailText != "")
                TextRenderer.DrawText(g, tailText, f, r, SystemColors.WindowText, flags);
        }

        /// <summary>
        /// Pressed cells get the highlight colour and hovered cells the hot-track colour; other
        /// states paint nothing. The shared system brushes are never disposed, because
        /// PaintHighlight does not dispose what it is given.
        /// </summary>
        public virtual void DrawImageCell(Graphics g, Rectangle r, DrawerState State)
        {
            if (State == DrawerState.Pressed)
                PaintHighlight(g, r, null, SystemBrushes.Highlight, null);
            else if (State == DrawerState.MouseOver)
                PaintHighlight(g, r, null, SystemBrushes.HotTrack, null);
        }

        /// <summary>
        /// Fills a triangle of size sortSize whose point is given by pt: upward for Ascending,
        /// downward for any other direction.
        /// </summary>
        protected virtual void DrawSort(Graphics g, Point pt, SortDirection sortDirection)
        {
            using (GraphicsPath path = DrawUtils.GetTrianglePath(pt, sortSize, sortDirection == SortDirection.Ascending ? DrawUtils.TriangleDirection.Up : DrawUtils.TriangleDirection.Down))
            {
                SmoothingMode mode = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.Default;
                using (Brush brush = new SolidBrush(SortIndicatorColor))
                    g.FillPath(brush, path);
                g.SmoothingMode = mode;
            }
        }

        /// <summary>
        /// Chooses the themed header element for hover and pressed states; every other state uses
        /// the normal element.
        /// </summary>
        protected VisualStyleElement GetHeaderElement(DrawerState State)
        {
            switch (State)
            {
                case DrawerState.MouseOver:
                    return VisualStyleElement.Header.Item.Hot;

                case DrawerState.Pressed:
                    return VisualStyleElement.Header.Item.Pressed;

                default:
                    return VisualStyleElement.Header.Item.Normal;
            }
        }

        protected virtual void DrawColHeaderBg(Graphics g, Rectangle r, DrawerState State, bool IsSelected)
        {
            VisualStyleElement element = GetHeaderElement(State);
            // Themed drawing needs visual styles to be enabled and the element to exist in the
            // current theme; otherwise a plain outline is drawn.
            if (VisualStyleRenderer.IsSupported && VisualStyleRenderer.IsElementDefined(element))
            {
                VisualStyleRenderer renderer = new VisualStyleRenderer(element);
                renderer.DrawBackground(g, r);
            }
            else
            {
                Pen pen = new Pen(DefaultCellBorder);
                if (pen != null)
                {
                    // Width and height are reduced by one because DrawRectangle paints one pixel
                    // beyond them, which keeps the outline inside r.
                    g.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
                    pen.Dispose();
                }
            }
        }

        /// <summary>
        /// Same themed-or-outline logic as DrawColHeaderBg, kept separate so a subclass can style
        /// row headers on their own.
        /// </summary>
        protected virtual void DrawRowHeaderBg(Graphics g, Rectangle r, DrawerState State, bool IsSelected)
        {
            VisualStyleElement element = GetHeaderElement(State);
            if (VisualStyleRenderer.IsSupported && VisualStyleRenderer.IsElementDefined(element))
            {
                VisualStyleRenderer renderer = new VisualStyleRenderer(element);
                renderer.DrawBackground(g, r);
            }
            else
            {
                Pen pen = new Pen(DefaultCellBorder);
                if (pen != null)
                {
                    g.DrawRectangle(pen, r.Left, r.Top, r.Width - 1, r.Height - 1);
                    pen.Dispose();
                }
            }
        }

        /// <summary>
        /// Paints a column header: background, then either room for a drop-down area or a sort
        /// triangle, then the caption, in italic when the item is filtered.
        /// </summary>
        public virtual void DrawColHeaderCell(Graphics g, Font f, Rectangle r, string text,
            DrawerState State, bool IsSelected, ItemOptions options, SortDirection sortDirection)
        {
            DrawColHeaderBg(g, r, State, IsSelected);
            // For r = (0,0,100,20) the text rectangle becomes (3,2,95,16).
            Rectangle rect = r;
            rect.Inflate(-2, -2);
            rect.X++;
            rect.Width--;
            // A drop-down takes precedence over the sort triangle. Its area (22 pixels wide with
            // the default sizes) plus a 1-pixel gap is removed from the text width, but only when
            // r is at least 46 pixels wide.
            if ((options & ItemOptions.DropDown) != 0)
            {
                Rectangle butRect = GetItemButtonDropRect(r, options);
                if (!butRect.IsEmpty)
                    rect.Width -= butRect.Width + 1;
            }
            else if (sortDirection != SortDirection.None && !SortIndicatorColor.IsEmpty)
            {
                // The sort triangle sits 12 pixels in from the right edge, and sortSize + 4 = 13
                // pixels are removed from the text width.
                DrawSort(g, new Point(r.Right - 12, r.Y + (r.Height - 5) / 2), sortDirection);
                rect.Width -= sortSize + 4;
            }
            // ModifyString lets TextRenderer write the ellipsis-shortened text back into the
            // string passed in, so a copy is passed to keep the caller's string intact.
            if (text != "")
            {
                Color txt = GetHeaderTextColor(IsSelected);
                if ((options & ItemOptions.Filtered) != 0)
                {
                    Font italicFont = new Font(f, FontStyle.Italic);
                    TextRenderer.DrawText(g, String.Copy(text), italicFont, rect, txt, TextFormatFlags.ModifyString | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
                    italicFont.Dispose();
                }
                else
                    TextRenderer.DrawText(g, String.Copy(text), f, rect, txt, TextFormatFlags.ModifyString | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Row header caption is centred on one line, with an ellipsis when it does not fit.
        /// </summary>
        public virtual void DrawRowHeaderCell(Graphics g, Font f, Rectangle r, string Text,
            DrawerState State, bool IsSelected)
        {
            DrawRowHeaderBg(g, r, State, IsSelected);
            r.Inflate(-1, -1);
            if (Text != "")
                TextRenderer.DrawText(g, Text, f, r, GetHeaderTextColor(IsSelected), TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.ExpandTabs | TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// Paints a grid data cell: background from the style or from the selection state, bottom
        /// and right grid lines, a focus rectangle, an optional image, then the text.
        /// </summary>
        public virtual void DrawDataCell(Graphics g, Font f, Rectangle r, string text, CellState cs, DrawerState ds,
            Alignment alignment = Alignment.Left,
            ImageList images = null, int imageIndex = -1,
            Style style = null,
            HighlightDrawHandler highlightDraw = null, object data = null)
        {
            // A style is used only when it sets a gradient or a fill colour; otherwise the
            // selection colours apply.
            if (style == null || (style.GradientType == GradientType.None && style.FillColor == Color.Empty))
            {
                Color c = Color.Empty;
                // The selection colour is used only when the cell is selected and not focused; a
                // focused cell keeps the default background and shows the focus rectangle instead.
                if ((cs & (CellState.Selected | CellState.Focused)) == CellState.Selected)
                {
                    c = SelectedCellBackground;
                }
                else
                {
                    c = DefaultCellBackground;
                }
                Brush brush = new SolidBrush(c);
                if (brush != null)
                {
                    SmoothingMode sm = g.SmoothingMode;
                    if (brush is SolidBrush) g.SmoothingMode = SmoothingMode.None;
                    g.FillRectangle(brush, r);
                    g.SmoothingMode = sm;
                    brush.Dispose();
                }
            }
            else
                DrawStyleBackground(g, r, style);

            Pen pen = new Pen(DefaultCellBorder);
            if (pen != null)
            {
                // Only the bottom and right edges are drawn, so neighbouring cells share one line
                // instead of doubling it.
                g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
                pen.Dispose();
            }
            if ((cs & CellState.Focused) != 0)
                ControlPaint.DrawFocusRectangle(g, r);

            r.Inflate(-1, -1);

            // The callback receives the rectangle inset by 1 and can paint its own highlight;
            // clearing either ref flag suppresses the built-in image or text.
            bool drawImage = true, drawText = true;
            if (highlightDraw != null)
                highlightDraw(g, r, ref drawImage, ref drawText, data);

            // Adds 2 pixels of horizontal padding for the image and text.
            r.Inflate(-2, 0);
            // The image is centred vertically, and the text area moves right by the image width
            // plus 2.
            if (drawImage && (images != null) && (imageIndex != -1))
            {
                int y = r.Y + (r.Height - images.ImageSize.Height) / 2;
                images.Draw(g, new Point(r.X, y), imageIndex);
                r.X = r.X + (images.ImageSize.Width + 2);
                r.Width = r.Width - (images.ImageSize.Width + 2);
            }

            if (drawText && text != "")
            {
                // Style text colour and font override the defaults only when set.
                Color c = style == null || style.TextColor == Color.Empty ? DefaultCellText : style.TextColor;
                Font font = style == null || style.Font == null ? f : style.Font;
                TextRenderer.DrawText(g, text, font,
                  r, c,
                  AlignmentToFlags(alignment) |
                  TextFormatFlags.SingleLine |
                  TextFormatFlags.EndEllipsis |
                  TextFormatFlags.VerticalCenter |
                  TextFormatFlags.ExpandTabs | TextFormatFlags.PreserveGraphicsClipping);
            }
        }

        /// <summary>
        /// Fills a small black triangle pointing right, centred in r: 3 pixels wide and 6 tall
        /// around the centre point.
        /// </summary>
        public void DrawRowIndicator(Graphics g, Rectangle r)
        {
            Point pt = new Point(r.Left + r.Width / 2, r.Top + r.Height / 2);
            Point[] points = new Point[3]
      {new Point(pt.X-2, pt.Y-3), new Point(pt.X-2, pt.Y+3), new Point(pt.X+1, pt.Y)};
            g.FillPolygon(Brushes.Black, points);
        }

        /// <summary>
        /// Draws a dotted line in the splitter colour, typically while a column or row is being
        /// resized.
        /// </summary>
        public void DrawSizingLine(Graphics g, Point Start, Point Stop)
        {
            Pen pen = GetSplitterPen();
            if (pen != null)
            {
                g.DrawLine(pen, Start, Stop);
                pen.Dispose();
            }
        }

        public virtual void DrawGridBody(Graphics g, Rectangle r)
        {
            Brush brush = new SolidBrush(BackgroundColor);
            SmoothingMode mode = g.SmoothingMode;
            if (brush is SolidBrush)
                g.SmoothingMode = SmoothingMode.None;
            g.FillRectangle(brush, r);
            g.SmoothingMode = mode;
            brush.Dispose();
        }

        /// <summary>
        /// Returns the drop-down area at the right end of r, or Rectangle.Empty when r is narrower
        /// than 46 pixels. Height is capped at 16 and centred. Width is 4*2 + 9 + 5 = 22. For
        /// example, r = (0,0,100,30) gives (78,7,22,16).
        /// </summary>
        public Rectangle GetItemButtonDropRect(Rectangle r, ItemOptions options)
        {
            int butHeight = 16;
            Rectangle res = r;
            if (res.Width < itemButtonMinTextRect) return Rectangle.Empty;
            if (res.Height > butHeight)
            {
                res.Y += (res.Height - butHeight) / 2;
                res.Height = butHeight;
            }
            int w = ItemButtonThemeSpacing.Width * 4 + fuelPolygonSize.Width + sortPolygonSize.Width;
            res.X = res.Right - w;
            res.Width = w;
            return res;
        }

        /// <summary>
        /// Uses the system push-button renderer, so appearance follows the current theme and the
        /// mapped state.
        /// </summary>
        protected virtual void DrawItemButtonBackground(Graphics g, Rectangle r, DrawerState state)
        {
            ButtonRenderer.DrawButton(g, r, GetPushButtonState(state));
        }

        /// <summary>
        /// Paints a field button: themed background, an optional image at left, then the caption.
        /// When the drop-down option is set, room is left for that area but its glyph is not
        /// painted here.
        /// </summary>
        public virtual void DrawItemButton(Graphics g, Font f, Rectangle r, string text, ImageList images, int imageIndex, ItemOptions options, SortDirection sortDirection, DrawerState state)
        {
            DrawItemButtonBackground(g, r, state);
            Rectangle rect = r;
            rect.Inflate(-2, -2);
            rect.X++;
            rect.Width--;
            if (images != null && imageIndex != -1)
            {
                // The image's vertical position is clamped at 0 so it is never drawn above the top
                // of the drawing surface.
                images.Draw(g, rect.X, Math.Max(0, rect.Y + (rect.Height - images.ImageSize.Height) / 2), imageIndex);
                rect.X = rect.X + (images.ImageSize.Width + 2);
                rect.Width = rect.Width - (images.ImageSize.Width + 2);
            }
            if ((options & ItemOptions.DropDown) != 0)
            {
                Rectangle butRect = GetItemButtonDropRect(r, options);
                if (!butRect.IsEmpty)
                    rect.Width -= butRect.Width + 1;
            }
            // ModifyString writes the ellipsized text back into its argument, so a copy of the
            // caller's string is drawn.
            if (text != "")
            {
                Color txt = GetButtonTextColor(state);
                if ((options & ItemOptions.Filtered) != 0)
                {
                    Font italicFont = new Font(f, FontStyle.Italic);
                    TextRenderer.DrawText(g, String.Copy(text), italicFont, rect, txt, TextFormatFlags.ModifyString | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
                    italicFont.Dispose();
                }
                else
                    TextRenderer.DrawText(g, String.Copy(text), f, rect, txt, TextFormatFlags.ModifyString | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Builds a six-point outline: a 9-pixel-wide top edge tapering to a 3-pixel-wide stem that
        /// reaches 8 pixels down, centred in r.
        /// </summary>
        protected Point[] GetFuelPolygon(Rectangle r)
        {
            Point[] points = new Point[6];
            points[0].X = r.Left + (r.Width - fuelPolygonSize.Width) / 2;
            points[0].Y = r.Top + (r.Height - fuelPolygonSize.Height) / 2;
            points[1].X = points[0].X + 9; points[1].Y = points[0].Y;
            points[2].X = points[0].X + 6; points[2].Y = points[0].Y + 3;
            points[3].X = points[0].X + 6; points[3].Y = points[0].Y + 8;
            points[4].X = points[0].X + 3; points[4].Y = points[0].Y + 8;
            points[5].X = points[0].X + 3; points[5].Y = points[0].Y + 3;
            return points;
        }

        /// <summary>
        /// Ascending and Descending build a 5-point arrow outline, with the tip at the top or
        /// bottom and a 6-pixel stem. Any other direction builds a small filled-style triangle
        /// pointing down, 5 wide and 3 tall.
        /// </summary>
        protected Point[] GetSortPolygon(Rectangle r, SortDirection sortDirection)
        {
            switch (sortDirection)
            {
                case SortDirection.Ascending:
                    {
                        Point[] points = new Point[5];
                        // The arrow's X is right of centre. For a 5-pixel-wide rectangle it lands
                        // on r.Left + 5, so both arrow sides stay within one pixel.
                        points[0].X = r.Left + (r.Width + sortPolygonSize.Width) / 2;
                        points[0].Y = r.Top + (r.Height - sortPolygonSize.Height) / 2 + 1;
                        points[1].X = points[0].X - 1; points[1].Y = points[0].Y + 1;
                        points[2].X = points[0].X + 1; points[2].Y = points[0].Y + 1;
                        points[3].X = points[0].X; points[3].Y = points[0].Y + 1;
                        points[4].X = points[0].X; points[4].Y = points[0].Y + 7;
                        return points;
                    }
                case SortDirection.Descending:
                    {
                        Point[] points = new Point[5];
                        points[0].X = r.Left + (r.Width + sortPolygonSize.Width) / 2;
                        points[0].Y = r.Top + (r.Height - sortPolygonSize.Height) / 2 + 8;
                        points[1].X = points[0].X - 1; points[1].Y = points[0].Y - 1;
                        points[2].X = points[0].X + 1; points[2].Y = points[0].Y - 1;
                        points[3].X = points[0].X; points[3].Y = points[0].Y - 1;
                        points[4].X = points[0].X; points[4].Y = points[0].Y - 7;
                        return points;
                    }
                // This triangle is the plain marker; DrawDropDownButton fills it rather than
                // outlining it.
                default:
                    {
                        Point[] points = new Point[3];
                        points[0].X = r.Left + r.Width / 2;
                        points[0].Y = r.Top + (r.Height - sortPolygonSize.Height) / 2 + 6;
                        points[1].X = points[0].X + 5; points[1].Y = points[0].Y;
                        points[2].X = points[0].X + 2; points[2].Y = points[0].Y + 3;
                        return points;
                    }
            }
        }

        /// <summary>
        /// A 7x4 downward triangle centred in r.
        /// </summary>
        protected Point[] GetDropPolygon(Rectangle r)
        {
            Point[] points = new Point[3];
            points[0].X = r.Left + (r.Width - dropPolygonSize.Width) / 2;
            points[0].Y = r.Top + (r.Height - dropPolygonSize.Height) / 2;
            points[1].X = points[0].X + 7; points[1].Y = points[0].Y;
            points[2].X = points[0].X + 3; points[2].Y = points[0].Y + 4;
            return points;
        }

        /// <summary>
        /// Only a vertical separator at the left edge, 3 pixels short of top and bottom, is drawn.
        /// </summary>
        protected virtual void DrawDropDownButtonBackground(Graphics g, Rectangle r, DrawerState state)
        {
            using (Pen pen = new Pen(SystemColors.ButtonShadow))
                g.DrawLine(pen, r.X, r.Y + 3, r.X, r.Bottom - 3);
        }

        /// <summary>
        /// Paints the glyphs of the drop-down area. Filtered items show a sort marker followed by
        /// the filter glyph. Sorted but unfiltered items show the marker plus a direction arrow.
        /// Otherwise a plain drop triangle is shown.
        /// </summary>
        public virtual void DrawDropDownButton(Graphics g, Rectangle r,
            ItemOptions options, SortDirection sortDirection,
            DrawerState state)
        {
            // Does nothing for an empty rectangle or when the item has no drop-down option.
            if (r.IsEmpty) return;
            if ((options & ItemOptions.DropDown) == 0) return;
            DrawDropDownButtonBackground(g, r, state);
            r.Inflate(-ItemButtonThemeSpacing.Width, 0);
            Point[] points;
            // Glyphs always use the hover text colour, whatever the state passed in; state only
            // affects the background.
            Color c = GetButtonTextColor(DrawerState.MouseOver);
            // The sort slot is 5 pixels wide at left. With no sort the marker triangle is filled;
            // with a sort the arrow outline is drawn. The filter glyph then takes the remaining
            // width.
            if ((options & ItemOptions.Filtered) != 0)
            {
                Rectangle sortRect = r;
                sortRect.Width = sortPolygonSize.Width;
                points = GetSortPolygon(sortRect, sortDirection);
                if (sortDirection == SortDirection.None)
                {
                    using (SolidBrush brush = new SolidBrush(c))
                        g.FillPolygon(brush, points);
                }
                else
                {
                    using (Pen pen = new Pen(c))
                        g.DrawPolygon(pen, points);
                }
                r.X += sortRect.Width;
                r.Width -= sortRect.Width;

                points = GetFuelPolygon(r);
                using (SolidBrush brush = new SolidBrush(c))
                    g.FillPolygon(brush, points);
            }
            else if (sortDirection != SortDirection.None)
            {
                // Insets by (9 - 5) / 2 = 2 pixels on each side, so the marker and arrow pair
                // roughly match the filter glyph's footprint.
                int w = (fuelPolygonSize.Width - sortPolygonSize.Width) / 2;
                r.Inflate(-w, 0);
                Rectangle sortRect = r;
                sortRect.Width = sortPolygonSize.Width;
                points = GetSortPolygon(sortRect, SortDirection.None);
                using (SolidBrush brush = new SolidBrush(c))
                    g.FillPolygon(brush, points);
                // The arrow slot moves 4 pixels right and 1 pixel up to sit beside the filled
                // marker.
                sortRect.Offset(sortRect.Width - 1, -1);
                points = GetSortPolygon(sortRect, sortDirection);
                using (Pen pen = new Pen(c))
                    g.DrawPolygon(pen, points);
            }
            else
            {
                points = GetDropPolygon(r);
                using (SolidBrush brush = new SolidBrush(c))
                    g.FillPolygon(brush, points);
            }
        }

        /// <summary>
        /// Fixed 14x10 size for the scroll buttons that DrawScroll paints.
        /// </summary>
        public Size GetScrollerSize()
        {
            return new Size(14, 10);
        }

        /// <summary>
        /// Draws a double chevron, two strokes per arm, pointing right or, for Scrollers.Left,
        /// left. For r = (0,0,14,10) pointing right, the first stroke runs (3,3)-(5,5)-(3,7);
        /// copies are then drawn at X offsets +1, +4 and +5, giving strokes that start at x = 3, 4,
        /// 7 and 8.
        /// </summary>
        protected void DrawChevron(Graphics g, Rectangle r, Color color, Scrollers scroll)
        {
            // The direction sign flips both the starting offset and every shift, so the left
            // chevron mirrors the right one about the rectangle centre.
            int dir = scroll == Scrollers.Left ? -1 : 1;
            Point[] points = new Point[3];
            using (Pen pen = new Pen(color))
            {
                points[0].X = r.Left + (r.Width - 7 * dir) / 2;
                points[0].Y = r.Top + (r.Height - 4) / 2;
                points[1].X = points[0].X + 2 * dir; points[1].Y = points[0].Y + 2;
                points[2].X = points[0].X; points[2].Y = points[0].Y + 4;
                g.DrawLines(pen, points);
                points[0].X += dir; points[1].X += dir; points[2].X += dir;
                g.DrawLines(pen, points);
                points[0].X += 3 * dir; points[1].X += 3 * dir; points[2].X += 3 * dir;
                g.DrawLines(pen, points);
                points[0].X += dir; points[1].X += dir; points[2].X += dir;
                g.DrawLines(pen, points);
            }
        }

        /// <summary>
        /// Scroll buttons share the item-button background, with the chevron in the state's text
        /// colour.
        /// </summary>
        public virtual void DrawScroll(Graphics g, Rectangle r, DrawerState state, Scrollers scroll)
        {
            DrawItemButtonBackground(g, r, state);
            DrawChevron(g, r, GetButtonTextColor(state), scroll);
        }

        /// <summary>
        /// Draws a bracket shape: top and bottom lines across r and a 2-pixel-thick left side at X
        /// + 1 and X + 2, marking where a dragged item will land.
        /// </summary>
        public virtual void DrawDropIndicator(Graphics g, Rectangle r)
        {
            Point[] points = new Point[2];
            using (Pen pen = new Pen(DefaultCellText))
            {
                points[0].X = r.X;
                points[0].Y = r.Y;
                points[1].X = r.Right - 1;
                points[1].Y = r.Y;
                g.DrawLine(pen, points[0], points[1]);
                points[0].X = r.X + 1;
                points[0].Y = r.Y;
                points[1].X = points[0].X;
                points[1].Y = r.Bottom - 1;
                g.DrawLine(pen, points[0], points[1]);
                points[0].X = r.X + 2;
                points[0].Y = r.Y;
                points[1].X = points[0].X;
                points[1].Y = r.Bottom - 1;
                g.DrawLine(pen, points[0], points[1]);
                points[0].X = r.X;
                points[0].Y = r.Bottom - 1;
                points[1].X = r.Right - 1;
                points[1].Y = r.Bottom - 1;
                g.DrawLine(pen, points[0], points[1]);
            }
        }

        /// <summary>
        /// True only when both sides of r, less twice axisCellSpacing, are at least 8 pixels, which
        /// means at least 14 pixels each with the defaults.
        /// </summary>
        protected bool HasSpaceForTreeButton(Rectangle r)
        {
            return (r.Height - axisCellSpacing * 2 >= TreeButtonSize.Height) && !(r.Width - axisCellSpacing * 2 < TreeButtonSize.Width);
        }

        /// <summary>
        /// Unknown alignments fall back to left alignment.
        /// </summary>
        protected TextFormatFlags AlignmentToFlags(Alignment alignment)
        {
            switch (alignment)
            {
                case Alignment.Left:
                    return TextFormatFlags.Left;

                case Alignment.Center:
                    return TextFormatFlags.HorizontalCenter;

                case Alignment.Right:
                    return TextFormatFlags.Right;

                default:
                    return TextFormatFlags.Left;
            }
        }

        /// <summary>
        /// Computes the size an axis cell needs at the given available size: padding, widths for
        /// the tree, hierarchy and sort parts, the image width and height, then the wrapped text
        /// size and 6 pixels of vertical padding. The part widths follow the order DrawAxisCell
        /// uses.
        /// </summary>
        public Size MeasureAxisCell(Font f, Size sz, string text,
            PropertyOfCellAxis cellProperties, Alignment alignment, DrawerState state, bool groupInHeight,
            ImageList images, int imageIndex)
        {
            // Base width is 3 + 6 = 9. Each expand-button group adds 8 + 3 = 11, the sort marker
            // adds 9 + 3 = 12, and an image adds its width plus 3. For example, a cell with a tree
            // button and sort starts at 32.
            Size res = new Size(0, 0);
            res.Width += axisCellSpacing;
            res.Width += axisCellSpacing * 2;
            if ((cellProperties & (PropertyOfCellAxis.Expanded | PropertyOfCellAxis.Collapsed)) != 0)
                res.Width += TreeButtonSize.Width + axisCellSpacing;
            if ((cellProperties & (PropertyOfCellAxis.HExpanded | PropertyOfCellAxis.HCollapsed | PropertyOfCellAxis.GExpanded | PropertyOfCellAxis.GCollapsed)) != 0)
                res.Width += TreeButtonSize.Width + axisCellSpacing;
            if ((cellProperties & (PropertyOfCellAxis.Sort)) != 0)
                res.Width += sortSize + axisCellSpacing;
            if ((images != null) && (imageIndex != -1))
            {
                res.Width = res.Width + (images.ImageSize.Width + axisCellSpacing);
                res.Height = images.ImageSize.Height;
            }

            // Text gets whatever width remains. A negative result is possible when sz is narrower
            // than the reserved parts.
            Size textSize = new Size(sz.Width - res.Width, sz.Height);
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoClipping | TextFormatFlags.NoPrefix | AlignmentToFlags(alignment);
            // Trimming before measuring keeps leading and trailing spaces from widening the cell;
            // DrawAxisCell trims the same way. A null text throws here.
            text = text.Trim();
            if (groupInHeight)
            {
                if (text == "") text = "X"; // dimension sizes aren't  adjusted correctly if text is empty. so use antother symbol to textsize estimation.
                textSize = TextRenderer.MeasureText(text, f, textSize, flags);
            }
            else
            {
                // Without grouping, text that is too tall for sz.Height is re-measured in a wider
                // box so it reflows into fewer lines.
                textSize = TextRenderer.MeasureText(text, f, textSize, flags);
                int maxHeight = Math.Max(textSize.Height, res.Height);
                if (maxHeight > sz.Height)
                {
                    int oldWidth = textSize.Width;
                    // Height of one line of text, measured unbounded on a single line; "X" stands
                    // in for empty text.
                    int oldHeight = TextRenderer.MeasureText(text == "" ? "X" : text, f, Screen.GetBounds(new Point()).Size, flags | TextFormatFlags.SingleLine).Height;
                    // Widens in proportion to the overflow. For example, width 60 with a needed
                    // height of 45 and a line height of 15 re-measures at width 180, keeping
                    // sz.Height.
                    textSize = TextRenderer.MeasureText(text, f, new Size(oldWidth * maxHeight / oldHeight, sz.Height), flags);
                }
            }
            res.Width += textSize.Width;
            // The taller of the text and the image, plus axisCellSpacing above and below.
            res.Height = Math.Max(textSize.Height, res.Height) + axisCellSpacing * 2;// vSpacing
            return res;
        }

        /// <summary>
        /// Paints an axis (dimension member) cell left to right: background, tree button, hierarchy
        /// button, sort marker, image, then wrapped text. The top-left corners of the buttons are
        /// returned so callers can hit-test them.
        /// </summary>
        public virtual void DrawAxisCell(Graphics g, Font f, bool isColumns, Rectangle r, string text,
            PropertyOfCellAxis cellProperties, Alignment alignment, DrawerState state,
            Style style, bool isSelected,
            out Point treeButtonLocation, out Point hierButtonLocation,
            ImageList images, int imageIndex, bool showEllipsis)
        {
            // (-1,-1) means the button was not drawn, because it was not requested or did not fit.
            treeButtonLocation = new Point(-1, -1);
            hierButtonLocation = new Point(-1, -1);

            // Cells at most 2 pixels high or no wider than axisCellSpacing are skipped entirely,
            // leaving both out points at (-1,-1).
            if ((!r.IsEmpty) && (r.Height > 2) && (r.Width > axisCellSpacing))
            {
                // Style backgrounds apply only when a gradient or fill colour is set; otherwise
                // the themed header background is used.
                if (style == null || (style.GradientType == GradientType.None && style.FillColor == Color.Empty))
                {
                    if (isColumns)
                        DrawColHeaderBg(g, r, state, isSelected);
                    else
                        DrawRowHeaderBg(g, r, state, isSelected);
                }
                else
                    DrawStyleBackground(g, r, style);

                // Insets by 1 on each side, then adds axisCellSpacing of left padding.
                r.Inflate(-1, -1);
                r.X += axisCellSpacing;
                r.Width -= axisCellSpacing;

                // The button space is reserved even when the box does not fit, so text stays
                // aligned with neighbouring cells that do show a button.
                if ((cellProperties & (PropertyOfCellAxis.Expanded | PropertyOfCellAxis.Collapsed)) != 0)
                {
                    if (HasSpaceForTreeButton(r))
                    {
                        // The box sits 3 pixels below the top of the inset area and shows a minus
                        // unless the cell is marked Collapsed.
                        treeButtonLocation = new Point(r.Left, r.Top + 3);
                        DrawExpandButton(g, new Rectangle(treeButtonLocation, TreeButtonSize), (cellProperties & PropertyOfCellAxis.Collapsed) == 0, false);
                    }
                    r.X += TreeButtonSize.Width + axisCellSpacing;
                    r.Width -= TreeButtonSize.Width + axisCellSpacing;
                }

                // The hierarchy button shows as expanded unless either HCollapsed or GCollapsed is
                // set.
                if ((cellProperties & (PropertyOfCellAxis.HExpanded | PropertyOfCellAxis.HCollapsed | PropertyOfCellAxis.GExpanded | PropertyOfCellAxis.GCollapsed)) != 0)
                {
                    if (HasSpaceForTreeButton(r))
                    {
                        hierButtonLocation = new Point(r.Left, r.Top + 3);
                        DrawExpandButton(g, new Rectangle(hierButtonLocation, TreeButtonSize), (cellProperties & (PropertyOfCellAxis.HCollapsed | PropertyOfCellAxis.GCollapsed)) == 0, false);
                    }
                    r.X += TreeButtonSize.Width + axisCellSpacing;
                    r.Width -= TreeButtonSize.Width + axisCellSpacing;
                }

                if ((cellProperties & PropertyOfCellAxis.Sort) != 0)
                {
                    // The axis sort marker always uses SortDirection.None, so it is drawn as the
                    // downward triangle whatever the actual order.
                    DrawSort(g, new Point(r.X, r.Y + 3), SortDirection.None);
                    r.X += sortSize + axisCellSpacing;
                    r.Width -= sortSize + axisCellSpacing;
                }

                // Right padding, plus a 1-pixel shift down, before the image and text are placed.
                r.Width -= axisCellSpacing;
                r.Y++;
                r.Height--;

                // The image is drawn at the top-left of the remaining area, not centred, and the
                // text starts after its width plus axisCellSpacing.
                if ((images != null) && (imageIndex != -1))
                {
                    images.Draw(g, r.Location, imageIndex);
                    r.X = r.X + (images.ImageSize.Width + axisCellSpacing);
                    r.Width = r.Width - (images.ImageSize.Width + axisCellSpacing);
                }

                if (text != "")
                {
                    // Style text colour and font override the header defaults only when set.
                    Color c = style == null || style.TextColor == Color.Empty ? GetHeaderTextColor(isSelected) : style.TextColor;
                    Font font = style == null || style.Font == null ? f : style.Font;
                    TextFormatFlags flags = TextFormatFlags.WordBreak |
                      TextFormatFlags.NoPrefix | AlignmentToFlags(alignment)
                    | TextFormatFlags.PreserveGraphicsClipping;
                    // Without showEllipsis, overflowing text is cut off at the clip instead of
                    // ending in "...".
                    if (showEllipsis)
                        flags |= TextFormatFlags.EndEllipsis;

                    TextRenderer.DrawText(g, text.Trim(), font,
                      r, c, flags);
                }
            }
        }
    }
}
