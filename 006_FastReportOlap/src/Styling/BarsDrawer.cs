/*
 * Maps a chosen UI style onto DevComponents color tables and uses them to paint OLAP grid parts
 * such as headers, highlights, check boxes and buttons. Setting UIStyle drives everything. It
 * calls GetDotNetBarStyle, which for the Office 2007, Office 2010 and VistaGlass styles installs a
 * new color table on the renderer reached through GlobalManager. It then caches that renderer's
 * table in ColorTable and rebuilds the highlight, expand and cell colors in InitCommonColors. The
 * paint methods only read ColorTable, ColorScheme and those prepared tables, so a style must be
 * set first, which the constructor does.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FastReport.DevComponents.DotNetBar.Rendering;
using FastReport.DevComponents.AdvTree.Display;
using FastReport.DevComponents.DotNetBar;
using FastReport.DevComponents.WinForms.Drawing;
using System.Drawing.Drawing2D;
using FastReport.Olap.Types;

namespace FastReport.Olap.Styling
{
  /// <summary>
  /// This class inherits <see cref="FastReport.Olap.Styling.Drawer"/>, drawing them with the
  /// help of FastReport.DevComponents.DotNetBar assembly.
  /// </summary>
  /// <remarks>
  /// This class is an internal class, its API is not documented, and can be changed in future essentially.
  /// </remarks>
  public class BarsDrawer : Drawer
  {
    /// <summary>
    /// Replaced by the UIStyle setter, which the constructor runs, so this initial Office2007
    /// scheme never reaches a paint call.
    /// </summary>
    internal ColorScheme ColorScheme = new ColorScheme(FastReport.DevComponents.AdvTree.eColorSchemeStyle.Office2007);
    /// <summary>
    /// These four selection tables are rebuilt on every style change by InitCommonColors and feed
    /// the private PaintHighlight overload.
    /// </summary>
    public FastReport.DevComponents.AdvTree.Display.SelectionColorTable HighlightCellsColorTable;
    public FastReport.DevComponents.AdvTree.Display.SelectionColorTable HighlightCellsInactiveColorTable;
    public FastReport.DevComponents.AdvTree.Display.SelectionColorTable PressedImageCell;
    public FastReport.DevComponents.AdvTree.Display.SelectionColorTable ActiveImageCell;
    /// <summary>
    /// Copied from the global renderer in the UIStyle setter; it is null until a style has been
    /// set, and nearly every paint method dereferences it.
    /// </summary>
    Office2007ColorTable ColorTable;
    FastReport.DevComponents.WinForms.Drawing.Fill ExpandBackground;
    /// <summary>
    /// The position of each name must equal the numeric value of the matching UIStyle member,
    /// because UIStyleName converts between them by index in both directions.
    /// </summary>
    static readonly string[] uiStyleNames = { "Office 2003", "Office 2007 Blue", "Office 2007 Silver", "Office 2007 Black",
		  "Office 2010 Blue", "Office 2010 Silver", "Office 2010 Black",
          "Office 2013", "VisualStudio 2005", "VisualStudio 2010", "VisualStudio 2012", "VistaGlass" };
    /// <summary>
    /// Static, so one painter instance serves every BarsDrawer; PaintCheckBox takes its WinForms
    /// fallback only when this is null.
    /// </summary>
    static FastReport.DevComponents.DotNetBar.Rendering.Office2007CheckBoxItemPainter checkBoxPainter = new FastReport.DevComponents.DotNetBar.Rendering.Office2007CheckBoxItemPainter();

    /// <summary>
    /// Constructor
    /// </summary>
    public BarsDrawer()
    {
      // Goes through the overriding property so its setter fills ColorTable and the common colors;
      // without it the paint methods would meet a null ColorTable.
      UIStyle = UIStyle.Office2007Blue;
    }

    /// <summary>
    /// Besides mapping the style, this has a side effect: the Office 2007, Office 2010 and
    /// VistaGlass branches replace the color table on the renderer held by GlobalManager. Each cast
    /// assumes that renderer is an Office2007Renderer. VisualStudio2005 and Office2003 leave the
    /// renderer's table as it was, and all other styles return StyleManagerControlled.
    /// </summary>
    private eDotNetBarStyle GetDotNetBarStyle()
    {
      switch (UIStyle)
      {
        case UIStyle.VisualStudio2005:
          return eDotNetBarStyle.VS2005;
        case UIStyle.Office2003:
          return eDotNetBarStyle.Office2003;
        case UIStyle.Office2007Blue:
          // Example: Office2007Silver installs a Silver Office2007ColorTable and reports
          // eDotNetBarStyle.Office2007, which the setter then passes to the ColorScheme
          // constructor.
          Office2007Renderer r = (Office2007Renderer)GlobalManager.Renderer;
          r.ColorTable = new Office2007ColorTable(eOffice2007ColorScheme.Blue);
          return eDotNetBarStyle.Office2007;
        case UIStyle.Office2007Silver:
          r = (Office2007Renderer)GlobalManager.Renderer;
          r.ColorTable = new Office2007ColorTable(eOffice2007ColorScheme.Silver);
          return eDotNetBarStyle.Office2007;
        case UIStyle.Office2007Black:
          r = (Office2007Renderer)GlobalManager.Renderer;
          r.ColorTable = new Office2007ColorTable(eOffice2007ColorScheme.Black);
          return eDotNetBarStyle.Office2007;
        case UIStyle.Office2010Blue:
          r = (Office2007Renderer)GlobalManager.Renderer;
          r.ColorTable = new Office2010ColorTable(eOffice2010ColorScheme.Blue);
          return eDotNetBarStyle.Office2010;
        case UIStyle.Office2010Silver:
          r = (Office2007Renderer)GlobalManager.Renderer;
          r.ColorTable = new Office2010ColorTable(eOffice2010ColorScheme.Silver);
          return eDotNetBarStyle.Office2010;
        case UIStyle.Office2010Black:
          r = (Office2007Renderer)GlobalManager.Renderer;
          r.ColorTable = new Office2010ColorTable(eOffice2010ColorScheme.Black);
          return eDotNetBarStyle.Office2010;
        case UIStyle.VistaGlass:
          r = (Office2007Renderer)GlobalManager.Renderer;
          r.ColorTable = new Office2007ColorTable(eOffice2007ColorScheme.VistaGlass);
          return eDotNetBarStyle.Office2007;
        default:
          return eDotNetBarStyle.StyleManagerControlled;
      }
    }

    /// <summary>
    /// Returns the application workspace color of the current style.
    /// </summary>
    public Color GetAppWorkspaceColor()
    {
      // Blue and Silver give the same color in 2007 and 2010, and both Black variants share (90,
      // 90, 90) with VistaGlass; any unlisted style gets the light (239, 239, 242).
      switch (UIStyle)
      {
        case UIStyle.Office2003:
          return Color.FromArgb(144, 153, 174);
        case UIStyle.Office2007Blue:
          return Color.FromArgb(101, 145, 205);
        case UIStyle.Office2007Silver:
          return Color.FromArgb(156, 160, 167);
        case UIStyle.Office2007Black:
          return Color.FromArgb(90, 90, 90);
        case UIStyle.Office2010Blue:
          return Color.FromArgb(101, 145, 205);
        case UIStyle.Office2010Silver:
          return Color.FromArgb(156, 160, 167);
        case UIStyle.Office2010Black:
          return Color.FromArgb(90, 90, 90);
        case UIStyle.VistaGlass:
          return Color.FromArgb(90, 90, 90);
        default:
          return Color.FromArgb(239, 239, 242);
      }
    }

    /// <inheritdoc/>
    public override Color GetControlColor()
    {
      // Styles without a case here fall back to the workspace color; for example VisualStudio2005
      // has no case in either switch and ends at (239, 239, 242).
      switch (UIStyle)
      {
        case UIStyle.Office2003:
          return Color.FromArgb(182, 208, 248);
        case UIStyle.Office2007Blue:
          return Color.FromArgb(180, 212, 255);
        case UIStyle.Office2007Silver:
          return Color.FromArgb(215, 214, 228);
        case UIStyle.Office2007Black:
          return Color.FromArgb(204, 207, 212);
        case UIStyle.Office2010Blue:
          return Color.FromArgb(215, 228, 242);
        case UIStyle.Office2010Silver:
          return Color.FromArgb(229, 233, 237);
        case UIStyle.Office2010Black:
          return Color.FromArgb(200, 200, 200);
        case UIStyle.VisualStudio2010:
          return Color.FromArgb(188, 199, 216);
        case UIStyle.VisualStudio2012Light:
          return Color.FromArgb(230, 231, 232);
        case UIStyle.VistaGlass:
          return Color.FromArgb(218, 224, 239);
        default:
          return GetAppWorkspaceColor();
      }

    }

    /// <inheritdoc/>
    public override Color GetHeaderTextColor(bool Selected)
    {
      // Both colors come from the DataGridView part of the cached table, so they follow the last
      // style set.
      if (!Selected)
        return ColorTable.DataGridView.ColumnHeaderNormalText;
      else
        return ColorTable.DataGridView.ColumnHeaderSelectedText;
    }

    /// <inheritdoc/>
    public override UIStyle UIStyle
    {
      get { return base.UIStyle; }
      set
      {
        // The base value is stored first because GetDotNetBarStyle reads the new style back
        // through this property's getter.
        base.UIStyle = value;


        // Order matters: GetDotNetBarStyle installs the color table on the renderer, and only then
        // is that table read back; swapping the two lines would cache the previous style's table.
        ColorScheme = new ColorScheme(GetDotNetBarStyle());
        ColorTable = ((Office2007Renderer)GlobalManager.Renderer).ColorTable;


        // Must run after ColorTable is assigned, because InitCommonColors copies the default cell
        // and background colors from it.
        InitCommonColors(ColorFactory.Empty);
      }
    }

    /// <inheritdoc/>
    public override string UIStyleName
    {
      get
      {
        // The style's numeric value indexes the name array; a value outside 0 to 11 throws
        // IndexOutOfRangeException.
        return uiStyleNames[Convert.ToInt32(base.UIStyle)];
      }
      set
      {
        // Matching is exact and case-sensitive; an unknown name or null gives -1 and falls back to
        // Office2007Blue, so the setter never throws here.
        int i = Array.IndexOf(uiStyleNames, value);
        if (i < 0)
          UIStyle = Styling.UIStyle.Office2007Blue;
        else
          UIStyle = (UIStyle)i;
      }
    }

    /// <inheritdoc/>
    public override string[] UIStyleNames
    {
      // Hands out the shared static array itself, so changing an element changes the names every
      // instance reports.
      get { return uiStyleNames; }
    }

    /// <inheritdoc/>
    public override void SetControlStyle(System.Windows.Forms.Control control)
    {
      // Only DotNetBar Bar controls are restyled; any other control is left unchanged. The call
      // also reinstalls the renderer's color table as a side effect.
      if (control is FastReport.DevComponents.DotNetBar.Bar)
        ((FastReport.DevComponents.DotNetBar.Bar)control).Style = GetDotNetBarStyle();
    }

    /// <summary>
    /// Builds the style-independent highlight and expand colors from RGB hex values through the
    /// given factory, then copies the cell colors from ColorTable. This method reads ColorTable, so
    /// it runs only after the setter has cached it.
    /// </summary>
    private void InitCommonColors(ColorFactory factory)
    {
      FastReport.DevComponents.AdvTree.Display.SelectionColorTable t = new FastReport.DevComponents.AdvTree.Display.SelectionColorTable();
      // Two stops share position 0.4, which gives a hard color edge at 40% of the height instead
      // of a smooth blend.
      t.Fill = new GradientFill(
        new ColorStop[] {new ColorStop(factory.GetColor(0xFFFCD9), 0.0f), 
          new ColorStop(factory.GetColor(0xFFE78D), 0.4f), 
          new ColorStop(factory.GetColor(0xFFD748), 0.4f),
          new ColorStop(factory.GetColor(0xFFE793), 1.0f)});
      t.Border = new SolidBorder(factory.GetColor(0xDDCF9B), 1);
      t.BorderCornerRadius = 2;
      t.InnerBorder = new SolidBorder(factory.GetColor(0xC0, 0xFFF2BE), 1);
      this.HighlightCellsColorTable = t;

      // The inactive highlight is a plain vertical (90°) gradient from near-white to light gray
      // with the same 2-pixel rounding.
      t = new FastReport.DevComponents.AdvTree.Display.SelectionColorTable();
      t.Fill = new GradientFill(factory.GetColor(0xFAFAFB), factory.GetColor(0xE5E5E5), 90.0f);
      t.Border = new SolidBorder(factory.GetColor(0xD9D9D9), 1);
      t.BorderCornerRadius = 2;
      t.InnerBorder = new SolidBorder(factory.GetColor(0xE4, 0xFFFFFF), 1);
      this.HighlightCellsInactiveColorTable = t;

      // The pressed and hover image-cell tables use square corners (radius 0), so the private
      // PaintHighlight draws them without a rounded path.
      t = new FastReport.DevComponents.AdvTree.Display.SelectionColorTable();
      t.Fill = new SolidFill(factory.GetColor(0xFFC06F));
      t.Border = new SolidBorder(factory.GetColor(0xFFAB3F), 1);
      t.BorderCornerRadius = 0;
      this.PressedImageCell = t;

      t = new FastReport.DevComponents.AdvTree.Display.SelectionColorTable();
      t.Fill = new SolidFill(factory.GetColor(0xFFEEC2));
      t.Border = new SolidBorder(factory.GetColor(0xF1D14D), 1);
      t.BorderCornerRadius = 0;
      this.ActiveImageCell = t;

      ExpandBorderColor = factory.GetColor(0x969696);
      // White holds for the first 40%, then shades to gray along a 45° axis.
      ExpandBackground = new GradientFill(
        new ColorStop[] { new ColorStop(factory.GetColor(0xFFFFFF), 0.0f), 
          new ColorStop(factory.GetColor(0xFFFFFF), 0.4f), 
          new ColorStop(factory.GetColor(0xB6B6B6), 1.0f) }, 45);

      SelectedCellBackground = factory.GetColor(0xEAECF5);
      DefaultCellBackground = ColorTable.DataGridView.DefaultCellBackground;
      DefaultCellText = ColorTable.DataGridView.DefaultCellText;
      DefaultCellBorder = ColorTable.DataGridView.GridColor;
      BackgroundColor = ColorTable.DataGridView.BackgroundColor;

    }

    #region Drawing

    /// <inheritdoc/>
    public override Brush GetExpandBrush(Rectangle r)
    {
      // Whatever brush CreateBrush returns for the rectangle goes straight to the caller.
      return ExpandBackground.CreateBrush(r);
    }

    /// <inheritdoc/>
    public override void PaintCheckBox(Graphics g, Rectangle r,
      FastReport.Olap.Types.CheckState checkState, bool IsRadio, DrawerState state)
    {
      // The static painter selects the DotNetBar drawing path; otherwise ControlPaint draws a
      // plain Windows check box.
      if (checkBoxPainter != null)
      {
        // bars
        Office2007CheckBoxStateColorTable ct = GetCheckBoxStateColorTable(ColorScheme, state);

        // A radio button is drawn filled only for Checked, so an indeterminate state shows as an
        // empty radio.
        if (IsRadio)
          checkBoxPainter.PaintRadioButton(g, r, ct, checkState == FastReport.Olap.Types.CheckState.Checked);
        else
          checkBoxPainter.PaintCheckBox(g, r, ct, CheckStateToWindowsForms(checkState));
      }
      else
      {
        // windows
        ButtonState bs = DrawerStateToButtonState(state);
        // The fallback adds only the Checked flag, so an indeterminate state draws as unchecked
        // here.
        if (checkState == FastReport.Olap.Types.CheckState.Checked)
          bs |= ButtonState.Checked;
        ControlPaint.DrawCheckBox(g, r, bs);
      }
    }

    /// <summary>
    /// The parameter named ColorScheme hides the field of the same name. Only the parameter is read
    /// here.
    /// </summary>
    private Office2007CheckBoxStateColorTable GetCheckBoxStateColorTable(ColorScheme ColorScheme,
      DrawerState State)
    {
      // Prebuilt check-box tables from the renderer are used only when they exist and the scheme
      // is an Office 2007 family style; otherwise a table is built from the scheme's menu and item
      // colors.
      if (ColorTable.CheckBoxItem != null &&
        BarFunctions.IsOffice2007Style(ColorScheme.Style))
        switch (State)
        {
          case DrawerState.Disabled:
            return ColorTable.CheckBoxItem.Disabled;
          case DrawerState.Pressed:
            return ColorTable.CheckBoxItem.Pressed;
          case DrawerState.MouseOver:
            return ColorTable.CheckBoxItem.MouseOver;
          default:
            return ColorTable.CheckBoxItem.Default;
        }

      else
      {
        ColorScheme c = ColorScheme;
        Office2007CheckBoxStateColorTable t = new Office2007CheckBoxStateColorTable();

        // Each state fills the same six members, differing only in which scheme colors it uses;
        // Color.Empty ends the gradients that are meant as a single solid color.
        switch (State)
        {
          case DrawerState.Disabled:
            t.CheckBackground = new LinearGradientColorTable(c.MenuBackground, Color.Empty);
            t.CheckBorder = c.ItemDisabledText;
            t.CheckInnerBorder = c.ItemDisabledText;
            t.CheckInnerBackground = new LinearGradientColorTable();
            t.CheckSign = new LinearGradientColorTable(c.ItemDisabledText, Color.Empty);
            t.Text = c.ItemDisabledText;
            break;

          case DrawerState.Pressed:
            t.CheckBackground = new LinearGradientColorTable(c.MenuBackground, Color.Empty);
            t.CheckBorder = c.ItemPressedBorder;
            t.CheckInnerBorder = c.ItemPressedBorder;
            t.CheckInnerBackground = new LinearGradientColorTable(c.ItemPressedBackground,
              c.ItemPressedBackground2);
            t.CheckSign = new LinearGradientColorTable(c.ItemPressedText, Color.Empty);
            t.Text = c.ItemPressedText;
            break;

          case DrawerState.MouseOver:
            t.CheckBackground = new LinearGradientColorTable(c.MenuBackground, Color.Empty);
            t.CheckBorder = c.ItemHotBorder;
            t.CheckInnerBorder = c.ItemHotBorder;
            t.CheckInnerBackground = new LinearGradientColorTable(c.ItemHotBackground, c.ItemHotBackground2);
            t.CheckSign = new LinearGradientColorTable(c.ItemHotText, Color.Empty);
            t.Text = c.ItemHotText;
            break;

          default:
            t.CheckBackground = new LinearGradientColorTable(c.MenuBackground,
              Color.Empty);
            t.CheckBorder = c.PanelBorder;
            // The inner border is the panel border blended with white by SoftLight, which gives a
            // lighter edge just inside the outer one.
            t.CheckInnerBorder = FastReport.DevComponents.DotNetBar.Rendering.ColorBlendFactory.SoftLight(
              c.PanelBorder, Color.White);
            t.CheckInnerBackground = new LinearGradientColorTable(c.MenuBackground,
              Color.Empty);
            t.CheckSign = new LinearGradientColorTable(c.ItemText, Color.Empty);
            t.Text = c.ItemText;
            break;
        }

        return t;
      }
    }

    private void PaintHighlight(Graphics g, Rectangle r, FastReport.DevComponents.AdvTree.Display.SelectionColorTable ct)
    {
      // Because && binds tighter than ||, the last test means both Fill and Border are null;
      // rectangles under 2 pixels in either dimension are also skipped.
      if (r.Width < 2 || r.Height < 2 || g == null || ct.Fill == null && ct.Border == null)
        return;

      GraphicsPath path = null;
      Brush fill = null;
      Pen border = null;
      // A rounded path is built only for a positive radius; with radius 0 the path stays null when
      // passed on.
      if (ct.BorderCornerRadius > 0)
      {
        CornerRadius radius = new CornerRadius(ct.BorderCornerRadius);
        path = FastReport.DevComponents.DotNetBar.DisplayHelp.GetRoundedRectanglePath(r, radius.TopLeft,
          radius.TopRight, radius.BottomRight, radius.BottomLeft);
      }

      if (ct.Fill != null)
        fill = ct.Fill.CreateBrush(r);
      if (ct.Border != null)
        border = ct.Border.CreatePen();

      (this as Drawer).PaintHighlight(g, r, path, fill, border);

      // The brush, pen and path were created in this method, so they are disposed here once
      // drawing is done.
      if (fill != null)
        fill.Dispose();
      if (border != null)
        border.Dispose();
      if (path != null)
        path.Dispose();
    }

    /// <inheritdoc/>
    public override void PaintHighlight(Graphics g, Rectangle r, bool IsActive)
    {
      // The active flag chooses the yellow gradient table; otherwise the gray inactive table is
      // used.
      PaintHighlight(g, r, IsActive ? HighlightCellsColorTable :
        HighlightCellsInactiveColorTable);
    }

    /// <inheritdoc/>
    public override void DrawImageCell(Graphics g, Rectangle r, DrawerState State)
    {
      // Only Pressed and MouseOver paint anything; Default and Disabled image cells get no
      // background from this method.
      switch (State)
      {
        case (DrawerState.Pressed):
          PaintHighlight(g, r, PressedImageCell); break;
        case (DrawerState.MouseOver):
          PaintHighlight(g, r, ActiveImageCell); break;
      }
    }

    #endregion Drawing

    /// <inheritdoc/>
    protected override void DrawColHeaderBg(Graphics g, Rectangle r,
      DrawerState State, bool IsSelected)
    {
      LinearGradientColorTable fill = null;
      Color border = Color.Empty;

      // Pressed ignores IsSelected and always uses the pressed colors; the other states pick the
      // selected or normal variant.
      switch (State)
      {
        case DrawerState.MouseOver:
          fill = IsSelected ? ColorTable.DataGridView.ColumnHeaderSelectedMouseOverBackground :
              ColorTable.DataGridView.ColumnHeaderMouseOverBackground;
          border = IsSelected ? ColorTable.DataGridView.ColumnHeaderSelectedMouseOverBorder :
              ColorTable.DataGridView.ColumnHeaderMouseOverBorder;
          break;
        case DrawerState.Pressed:
          fill = ColorTable.DataGridView.ColumnHeaderPressedBackground;
          border = ColorTable.DataGridView.ColumnHeaderPressedBorder;
          break;
        default:
          fill = IsSelected ? ColorTable.DataGridView.ColumnHeaderSelectedBackground :
              ColorTable.DataGridView.ColumnHeaderNormalBackground;
          border = IsSelected ? ColorTable.DataGridView.ColumnHeaderSelectedBorder :
              ColorTable.DataGridView.ColumnHeaderNormalBorder;
          break;
      }

      // The gradient fill is painted before the border so the border stays visible on top.
      FastReport.DevComponents.DotNetBar.DisplayHelp.FillRectangle(g, r, fill);
      FastReport.DevComponents.DotNetBar.DisplayHelp.DrawRectangle(g, border, r);
    }

    /// <inheritdoc/>
    protected override void DrawRowHeaderBg(Graphics g, Rectangle r,
      DrawerState State, bool IsSelected)
    {
      LinearGradientColorTable fill = null;
      Color border = Color.Empty;

      // This follows the same state rules as the column header but uses the row colors of the
      // DataGridView table.
      switch (State)
      {
        case DrawerState.MouseOver:
          fill = IsSelected ? ColorTable.DataGridView.RowSelectedMouseOverBackground :
            ColorTable.DataGridView.RowMouseOverBackground;
          border = IsSelected ? ColorTable.DataGridView.RowSelectedMouseOverBorder :
            ColorTable.DataGridView.RowMouseOverBorder;
          break;
        case DrawerState.Pressed:
          fill = ColorTable.DataGridView.RowPressedBackground;
          border = ColorTable.DataGridView.RowPressedBorder;
          break;
        default:
          fill = IsSelected ? ColorTable.DataGridView.RowSelectedBackground :
              ColorTable.DataGridView.RowNormalBackground;
          border = IsSelected ? ColorTable.DataGridView.RowSelectedBorder :
              ColorTable.DataGridView.RowNormalBorder;
          break;
      }

      FastReport.DevComponents.DotNetBar.DisplayHelp.FillRectangle(g, r, fill);
      FastReport.DevComponents.DotNetBar.DisplayHelp.DrawRectangle(g, border, r);
    }

    /// <summary>
    /// Button colors are looked up by the enum member's name as a string key; a state without a
    /// case leaves the result null.
    /// </summary>
    private Office2007ButtonItemStateColorTable GetButtonStateColors(eButtonColor color, DrawerState state)
    {
      Office2007ButtonItemStateColorTable res = null;
      Office2007ButtonItemColorTable ct = (Office2007ButtonItemColorTable)
        ColorTable.ButtonItemColors[Enum.GetName(typeof(eButtonColor), color)];
      switch (state)
      {
        case DrawerState.Default: res = ct.Default; break;
        case DrawerState.Disabled: res = ct.Disabled; break;
        case DrawerState.MouseOver: res = ct.MouseOver; break;
        case DrawerState.Pressed: res = ct.Pressed; break;
      }
      return res;
    }

    /// <inheritdoc/>
    public override Color GetButtonTextColor(DrawerState state)
    {
      // The text color always comes from the Blue button colors, whatever the style.
      Office2007ButtonItemStateColorTable ct = GetButtonStateColors(eButtonColor.Blue, state);
      return ct.Text;
    }

    /// <inheritdoc/>
    protected override void DrawItemButtonBackground(Graphics g, Rectangle r, DrawerState state)
    {
      Office2007ButtonItemStateColorTable ct = GetButtonStateColors(eButtonColor.Blue, state);
      // Nothing is drawn when the state table is null.
      if (ct != null)
        Office2007ButtonItemPainter.PaintBackground(g, ct, r, RoundRectangleShapeDescriptor.RectangleShape, false, true);
    }

    /// <inheritdoc/>
    protected override void DrawDropDownButtonBackground(Graphics g, Rectangle r, DrawerState state)
    {
      // The state argument is ignored: the split colors always come from the Blue MouseOver table.
      Office2007ButtonItemStateColorTable ct = GetButtonStateColors(eButtonColor.Blue, DrawerState.MouseOver);
      if (ct != null)
      {
        // These points give two adjacent one-pixel vertical lines, dark then light, which form a
        // separator. For example, with X=50, Y=10 and Bottom=30 the lines run from (50,10) to
        // (50,30) and from (51,10) to (51,30).
        Point[] p = new Point[4];
        p[0] = new Point(r.X, r.Y);
        p[1] = new Point(r.X, r.Bottom);
        p[2] = new Point(r.X + 1, r.Y);
        p[3] = new Point(r.X + 1, r.Bottom);
        using (Pen p1 = new Pen(ct.SplitBorder.Start))
          g.DrawLine(p1, p[0], p[1]);
        using (Pen p2 = new Pen(ct.SplitBorderLight.Start))
          g.DrawLine(p2, p[2], p[3]);
      }
    }

  }
}
