/*
 * Colors, bars or icons OLAP measure cells by where each value falls between a low and a high
 * threshold, and keeps static tables of named presets for each style. Each threshold is resolved
 * per cell either by the owner's RequestAggregate, RequestPercent or RequestPercentile calls along
 * ScanDirection, or as a plain number. GetStyleFor uses the thresholds to blend fill colors for
 * the two color-scale kinds, while DrawValue paints a proportional bar or picks an icon for the
 * bar and icon kinds. Icon thresholds live in the icons array, which InternalSetIconSet rebuilds
 * from a preset whenever a different icon set is chosen, so per-icon edits must come after the
 * set. Load and Save round-trip every setting through XmlItem, writing each color both as raw ARGB
 * and in VCL form.
 */
namespace FastReport.Olap.Highlight
{
    using FastReport.Olap.Designer.Highlights;
    using FastReport.Olap.Designer.Highlights.ContinuousHighlightControls;
    using FastReport.Olap.Slice;
    using FastReport.Olap.Styling;
    using static FastReport.Olap.Styling.DrawUtils;
    using FastReport.Olap.Types;
    using FastReport.Olap.Utils;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;
    

    /// <summary>
    /// Every public setter below calls DoChange only when the stored value actually differs, so
    /// redundant assignments raise no change.
    /// </summary>
    public class ContinuousHighlight : GraphicHighlight
    {
        /// <summary>
        /// Preset tables filled once by the static constructor and shared by all instances; keys
        /// are the display names that LoadPreset looks up.
        /// </summary>
        private static Dictionary<string, ScalePreset> twoScaleSets;
        private static Dictionary<string, ScalePreset> threeScaleSets;
        private static Dictionary<string, BarPreset> barSets;
        private static Dictionary<string, IconSetPreset> iconSets;
        /// <summary>
        /// Icon set names in registration order. Save writes a set's position here, and Load maps
        /// that position back when the Name attribute is missing, so inserting or reordering
        /// registrations changes what stored indexes mean.
        /// </summary>
        private static List<string> iconSetsByIndex;

        /// <summary>
        /// TwoColorScale and ThreeColorScale are handled in GetStyleFor, BarChart and IconSet in
        /// DrawValue.
        /// </summary>
        private ContinuousHighlightKind kind;
        /// <summary>
        /// Each threshold is a literal number, a percent or a percentile depending on the matching
        /// ValueType field, and is resolved per cell by GetMinValue, GetMaxValue or GetMidValue.
        /// </summary>
        private double minValue;
        private double maxValue;
        /// <summary>
        /// Mid defaults to the 50th percentile; the min and max types keep the enum's default
        /// value.
        /// </summary>
        private double midValue = 50d;
        private ContinuousHighlightValueType minValueType;
        private ContinuousHighlightValueType maxValueType;
        private ContinuousHighlightValueType midValueType = ContinuousHighlightValueType.Percentile;
        /// <summary>
        /// Also read and written as BarColor, so applying a bar preset overwrites the scale's low
        /// color and the other way round.
        /// </summary>
        private Color minValueColor = Color.Red;
        private Color maxValueColor = Color.Green;
        private Color midValueColor = Color.Yellow;
        /// <summary>
        /// An empty negative bar or frame color makes the NegativeBarColor and NegativeFrameColor
        /// getters fall back to the positive colors.
        /// </summary>
        private Color negativeBarColor = Color.Red;
        private Color frameColor = Color.Red;
        private Color negativeFrameColor = Color.Red;
        /// <summary>
        /// Auto lays out a zero axis only when min and max straddle zero, Middle always centres it,
        /// and None turns off the mirrored drawing of negative bars.
        /// </summary>
        private ContinuousHighlightBarAxisPosition barAxisPosition;
        private Color barAxisColor = Color.Black;
        private bool showCellValue = true;
        private bool gradientDraw = true;
        private string iconSet;
        /// <summary>
        /// Per-icon rules of the current set; the array length is ImageCount, and the array is
        /// replaced by InternalSetIconSet and Assign.
        /// </summary>
        private IconRule[] icons;

        /// <summary>
        /// Indexed by the kind's integer value in ToString, so the order here must match the enum's
        /// numbering.
        /// </summary>
        public static string[] kindStr = new string[4]
        {
            "Strings,sTwoColorScale",
            "Strings,sThreeColorScale",
            "Strings,sBarChart",
            "Strings,sIconSet"
        };

        private static void Register2ColorScale(string name, Color maxValueColor, Color minValueColor)
        {
            // The empty mid color marks a two-color preset; Load2ScalePreset never reads it.
            twoScaleSets.Add(name, new ScalePreset(name, maxValueColor, Color.Empty, minValueColor));
        }

        private static void Register3ColorScale(string name, Color maxValueColor, Color midValueColor, Color minValueColor)
        {
            threeScaleSets.Add(name, new ScalePreset(name, maxValueColor, midValueColor, minValueColor));
        }

        /// <summary>
        /// Each color yields two presets: a solid one under the plain name and a gradient one under
        /// the name plus " Gradient".
        /// </summary>
        private static void RegisterBar(string name, Color color)
        {
            barSets.Add(name, new BarPreset(name, color, false));
            barSets.Add(name + " Gradient", new BarPreset(name + " Gradient", color, true));
        }

        /// <summary>
        /// The icons array lists image indexes into the highlight image list, lowest band first.
        /// Dictionary.Add throws on a repeated name, so every name must be unique.
        /// </summary>
        private static void RegisterIconSet(string group, string name, int[] icons)
        {
            iconSets.Add(name, new IconSetPreset(group, name, icons));
            iconSetsByIndex.Add(name);
        }

        /// <summary>
        /// Registration order matters for the icon sets, whose positions are persisted, and the
        /// first icon set becomes every new instance's default.
        /// </summary>
        static ContinuousHighlight()
        {
            twoScaleSets = new Dictionary<string, ScalePreset>();
            threeScaleSets = new Dictionary<string, ScalePreset>();
            barSets = new Dictionary<string, BarPreset>();
            iconSets = new Dictionary<string, IconSetPreset>();
            iconSetsByIndex = new List<string>();

            Register2ColorScale("White - Red", Color.FromArgb(255, 255, 255), Color.FromArgb(248, 105, 107));
            Register2ColorScale("Red - White", Color.FromArgb(248, 105, 107), Color.FromArgb(255, 255, 255));
            Register2ColorScale("Green - White", Color.FromArgb(99, 190, 123), Color.FromArgb(255, 255, 255));
            Register2ColorScale("White - Green", Color.FromArgb(255, 255, 255), Color.FromArgb(99, 190, 123));
            Register2ColorScale("Green - Yellow", Color.FromArgb(99, 190, 123), Color.FromArgb(255, 235, 132));
            Register2ColorScale("Yellow - Green", Color.FromArgb(255, 235, 132), Color.FromArgb(99, 190, 123));

            Register3ColorScale("Green - Yellow - Red", Color.FromArgb(99, 190, 123), Color.FromArgb(255, 235, 132), Color.FromArgb(248, 105, 107));
            Register3ColorScale("Red - Yellow - Green", Color.FromArgb(248, 105, 107), Color.FromArgb(255, 235, 132), Color.FromArgb(99, 190, 123));
            Register3ColorScale("Green - White - Red", Color.FromArgb(99, 190, 123), Color.FromArgb(255, 255, 255), Color.FromArgb(248, 105, 107));
            Register3ColorScale("Red - White - Green", Color.FromArgb(248, 105, 107), Color.FromArgb(255, 255, 255), Color.FromArgb(99, 190, 123));
            Register3ColorScale("Blue - White - Red", Color.FromArgb(90, 138, 198), Color.FromArgb(255, 255, 255), Color.FromArgb(248, 105, 107));
            Register3ColorScale("Red - White - Blue", Color.FromArgb(248, 105, 107), Color.FromArgb(255, 255, 255), Color.FromArgb(90, 138, 198));

            RegisterBar("Blue", Color.FromArgb(99, 142, 198));
            RegisterBar("Green", Color.FromArgb(99, 195, 132));
            RegisterBar("Red", Color.FromArgb(255, 85, 90));
            RegisterBar("Orange", Color.FromArgb(255, 182, 40));
            RegisterBar("Light Blue", Color.FromArgb(0, 138, 239));
            RegisterBar("Purple", Color.FromArgb(214, 0, 123));

            RegisterIconSet("Directional", "3 Arrows (Colored)", new int[] { 1, 2, 0 });
            RegisterIconSet("Directional", "3 Arrows (Gray)", new int[] { 6, 7, 5 });
            RegisterIconSet("Indicators", "3 Flags (Colored)", new int[] { 36, 35, 34 });
            RegisterIconSet("Shapes", "3 Traffic Lights (Unrimmed)", new int[] { 30, 29, 28 });
            RegisterIconSet("Shapes", "3 Traffic Lights (Rimmed)", new int[] { 39, 38, 37 });
            RegisterIconSet("Shapes", "3 Signs", new int[] { 33, 32, 28 });
            RegisterIconSet("Indicators", "3 Symbols (Circled)", new int[] { 42, 41, 40 });
            RegisterIconSet("Indicators", "3 Symbols (Uncircled)", new int[] { 45, 44, 43 });
            RegisterIconSet("Ratings", "3 Stars", new int[] { 48, 47, 46 });
            RegisterIconSet("Directional", "3 Triangles", new int[] { 51, 50, 49 });
            RegisterIconSet("Directional", "4 Arrows (Colored)", new int[] { 1, 4, 3, 0 });
            RegisterIconSet("Directional", "4 Arrows (Gray)", new int[] { 6, 9, 8, 5 });
            RegisterIconSet("Shapes", "Red To Black", new int[] { 13, 12, 11, 10 });
            RegisterIconSet("Ratings", "4 Ratings", new int[] { 21, 20, 19, 18 });
            RegisterIconSet("Shapes", "4 Traffic Lights", new int[] { 31, 30, 29, 28 });
            RegisterIconSet("Directional", "5 Arrows (Colored)", new int[] { 1, 4, 2, 3, 0 });
            RegisterIconSet("Directional", "5 Arrows (Gray)", new int[] { 6, 9, 7, 8, 5 });
            RegisterIconSet("Ratings", "5 Ratings", new int[] { 22, 21, 20, 19, 18 });
            RegisterIconSet("Ratings", "5 Quarters", new int[] { 17, 16, 15, 14, 13 });
            RegisterIconSet("Ratings", "5 Boxes", new int[] { 27, 26, 25, 24, 23 });
        }

        /// <summary>
        /// Prefers the "&lt;name&gt;Alpha" property holding a full ARGB integer, where 0 stands for
        /// Color.Empty; when that property is absent, the plain property is read as a VCL color and
        /// converted. A stored transparent black therefore loads back as Color.Empty.
        /// </summary>
        private static Color LoadColor(XmlItem item, string propName)
        {
            if (item.PropExists(propName + "Alpha"))
            {
                int argb = item.GetIntProp(propName + "Alpha");
                if (argb != 0)
                    return Color.FromArgb(argb);
                return Color.Empty;
            }
            return VCLTypeConverter.GetNetColor((uint)item.GetIntProp(propName));
        }

        /// <summary>
        /// Writes both forms that LoadColor understands, with an empty color stored as 0 in the
        /// Alpha entry. Color.Red, for example, is written there as -65536.
        /// </summary>
        private static void SaveColor(XmlItem item, string propName, Color color)
        {
            item.SetIntProp(propName + "Alpha", color.IsEmpty ? 0 : color.ToArgb());
            item.SetIntProp(propName, (int)VCLTypeConverter.GetVCLColor(color));
        }

        /// <summary>
        /// Children not named ICON are ignored, leaving that icon at the preset defaults set when
        /// the icon set was chosen. ImageValueGE true maps to GreaterOrEqual, false to Greater.
        /// </summary>
        private void LoadImageInfo(int icon, XmlItem item)
        {
            if (item.Name == "ICON")
            {
                SetImageIndex(icon, item.GetIntProp("ImageIndex"));
                SetImageValue(icon, item.GetFloatProp("ImageValue"));
                SetImageValueType(icon, item.GetProp("ImageValueType").XmlToContinuousHighlightValueType());
                SetImageValueCondition(icon, item.GetBoolProp("ImageValueGE") ? ContinuousHighlightIconCondition.GreaterOrEqual : ContinuousHighlightIconCondition.Greater);
            }
        }

        private void SaveImageInfo(int icon, XmlItem item)
        {
            item.Name = "ICON";
            item.SetIntProp("ImageIndex", GetImageIndex(icon));
            item.SetFloatProp("ImageValue", GetImageValue(icon));
            item.SetProp("ImageValueType", GetImageValueType(icon).ContinuousHighlightValueTypeToXml());
            item.SetBoolProp("ImageValueGE", GetImageValueCondition(icon) == ContinuousHighlightIconCondition.GreaterOrEqual);
        }

        /// <summary>
        /// Replaces every icon rule with the preset's images and evenly spaced percent thresholds,
        /// discarding custom values.
        /// </summary>
        private void InternalSetIconSet(string name)
        {
            iconSet = name;

            IconSetPreset preset = iconSets[name];
            InternalSetImageCount(preset.icons.Length);
            for (int i = 0; i < icons.Length; i++)
            {
                icons[i].ImageIndex = preset.icons[i];
                icons[i].ValueType = ContinuousHighlightValueType.Percent;
                icons[i].Condition = ContinuousHighlightIconCondition.GreaterOrEqual;
                // Integer division spaces the thresholds: 3 icons give 0, 33 and 66, 4 give 0, 25,
                // 50 and 75, and 5 give 0, 20, 40, 60 and 80.
                icons[i].Value = (100 / icons.Length) * i;
            }
        }

        private void InternalSetImageCount(int count)
        {
            icons = new IconRule[count];
        }

        /// <summary>
        /// Bound asks the owner for the minimum along ScanDirection, Percent and Percentile pass
        /// minValue as the requested level, and any other type returns minValue itself.
        /// </summary>
        private double GetMinValue(MeasureCell value)
        {
            switch (minValueType)
            {
                case ContinuousHighlightValueType.Bound:
                    return owner.RequestAggregate(value, HighlightAggregate.Min, ScanDirection);
                case ContinuousHighlightValueType.Percent:
                    return owner.RequestPercent(value, minValue, ScanDirection);
                case ContinuousHighlightValueType.Percentile:
                    return owner.RequestPercentile(value, minValue, ScanDirection);
                default:
                    return minValue;
            }
        }

        /// <summary>
        /// Resolves the upper threshold the same way as GetMinValue, with Bound giving the maximum.
        /// </summary>
        private double GetMaxValue(MeasureCell value)
        {
            switch (maxValueType)
            {
                case ContinuousHighlightValueType.Bound:
                    return owner.RequestAggregate(value, HighlightAggregate.Max, ScanDirection);
                case ContinuousHighlightValueType.Percent:
                    return owner.RequestPercent(value, maxValue, ScanDirection);
                case ContinuousHighlightValueType.Percentile:
                    return owner.RequestPercentile(value, maxValue, ScanDirection);
                default:
                    return maxValue;
            }
        }

        /// <summary>
        /// There is no Bound case, so for the middle threshold any type other than Percent or
        /// Percentile uses midValue as a literal number.
        /// </summary>
        private double GetMidValue(MeasureCell value)
        {
            switch (midValueType)
            {
                case ContinuousHighlightValueType.Percent:
                    return owner.RequestPercent(value, midValue, ScanDirection);
                case ContinuousHighlightValueType.Percentile:
                    return owner.RequestPercentile(value, midValue, ScanDirection);
                default:
                    return midValue;
            }
        }

        /// <summary>
        /// The cell's numeric value as supplied by the owner; every comparison against the
        /// thresholds uses this rather than cell.Value directly.
        /// </summary>
        private double GetValue(MeasureCell value)
        {
            return owner.RequestValue(value);
        }

        /// <summary>
        /// Thresholds resolve like the min and max values, except that Bound always means the
        /// maximum along ScanDirection, so a Bound icon matches only values at or above that
        /// maximum.
        /// </summary>
        private bool MatchIcon(int index, MeasureCell value, double cellValue)
        {
            double conditionValue;
            switch (GetImageValueType(index))
            {
                case ContinuousHighlightValueType.Bound:
                    conditionValue = owner.RequestAggregate(value, HighlightAggregate.Max, ScanDirection);
                    break;
                case ContinuousHighlightValueType.Percent:
                    conditionValue = owner.RequestPercent(value, GetImageValue(index), ScanDirection);
                    break;
                case ContinuousHighlightValueType.Percentile:
                    conditionValue = owner.RequestPercentile(value, GetImageValue(index), ScanDirection);
                    break;
                default:
                    conditionValue = GetImageValue(index);
                    break;
            }

            if (GetImageValueCondition(index) == ContinuousHighlightIconCondition.GreaterOrEqual)
            {
                return cellValue >= conditionValue;
            }
            else
            {
                return cellValue > conditionValue;
            }
        }

        /// <summary>
        /// The update bracket groups the kind and color changes, each of which calls DoChange
        /// through its setter.
        /// </summary>
        private void Load2ScalePreset(ScalePreset preset)
        {
            BeginUpdate();
            Kind = ContinuousHighlightKind.TwoColorScale;
            MinValueColor = preset.minValueColor;
            MaxValueColor = preset.maxValueColor;
            EndUpdate();
        }

        private void Load3ScalePreset(ScalePreset preset)
        {
            BeginUpdate();
            Kind = ContinuousHighlightKind.ThreeColorScale;
            MinValueColor = preset.minValueColor;
            MidValueColor = preset.midValueColor;
            MaxValueColor = preset.maxValueColor;
            EndUpdate();
        }

        /// <summary>
        /// Sets the bar color through MinValueColor and uses the same color for the frame; the
        /// negative colors are left unchanged.
        /// </summary>
        private void LoadBarPreset(BarPreset preset)
        {
            BeginUpdate();
            Kind = ContinuousHighlightKind.BarChart;
            MinValueColor = preset.color;
            FrameColor = preset.color;
            GradientDraw = preset.gradientDraw;
            EndUpdate();
        }

        /// <summary>
        /// Assigning IconSet rebuilds the icon rules from the preset, unless that set is already
        /// selected.
        /// </summary>
        private void LoadIconSetPreset(IconSetPreset preset)
        {
            BeginUpdate();
            Kind = ContinuousHighlightKind.IconSet;
            IconSet = preset.name;
            EndUpdate();
        }

        protected override void StyleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the shared table itself, so any change made through it affects every instance.
        /// </summary>
        public static Dictionary<string, IconSetPreset> IconSets
        {
            get { return iconSets; }
        }

        public static List<string> IconSetsByIndex
        {
            get { return iconSetsByIndex; }
        }

        /// <summary>
        /// Starting with the first registered icon set guarantees icons is never null for
        /// ImageCount, Save or drawing.
        /// </summary>
        public ContinuousHighlight(CustomHighlights owner)
            : base(owner)
        {
            InternalSetIconSet(iconSetsByIndex[0]);
        }

        /// <summary>
        /// Fields are assigned directly without DoChange; only the icon set and the per-icon values
        /// go through setters.
        /// </summary>
        public override void Load(XmlItem item)
        {
            base.Load(item);

            kind = item.GetProp("Kind").XmlToContinuousHighlightKind();
            minValue = item.GetFloatProp("MinValue");
            maxValue = item.GetFloatProp("MaxValue");
            midValue = item.GetFloatProp("MidValue");
            minValueType = item.GetProp("MinValueType").XmlToContinuousHighlightValueType();
            maxValueType = item.GetProp("MaxValueType").XmlToContinuousHighlightValueType();
            midValueType = item.GetProp("MidValueType").XmlToContinuousHighlightValueType();
            minValueColor = LoadColor(item, "MinValueColor");
            maxValueColor = LoadColor(item, "MaxValueColor");
            midValueColor = LoadColor(item, "MidValueColor");
            gradientDraw = item.GetBoolProp("GradientDraw");
            frameColor = LoadColor(item, "FrameColor");
            // Absent negative colors load as empty, so they follow BarColor and FrameColor; an
            // absent axis color defaults to black rather than empty.
            negativeBarColor = item.PropExists("NegativeBarColor") ? LoadColor(item, "NegativeBarColor") : Color.Empty;
            negativeFrameColor = item.PropExists("NegativeFrameColor") ? LoadColor(item, "NegativeFrameColor") : Color.Empty;
            barAxisPosition = item.GetProp("BarAxisPosition").XmlToContinuousHighlightBarAxisPosition();
            barAxisColor = item.PropExists("BarAxisColor") ? LoadColor(item, "BarAxisColor") : Color.Black;
            showCellValue = item.GetBoolProp("ShowCellValue");
            XmlItem iconItem = item.FindItem("ICONSET");
            // Prefers the stored set name and falls back to the positional Value into
            // iconSetsByIndex. When the name equals the current set, the setter does nothing and
            // the existing rules stay until the ICON children overwrite them.
            IconSet = iconItem.PropExists("Name") ? iconItem.GetProp("Name") : iconSetsByIndex[iconItem.GetIntProp("Value")];
            // Reads one child per icon of the selected set, so the ICONSET element needs at least
            // ImageCount children.
            for (int i = 0; i < ImageCount; i++)
            {
                LoadImageInfo(i, iconItem[i]);
            }
        }

        public override void Save(XmlItem item)
        {
            base.Save(item);

            // Uses the same property names that Load reads. The negative colors are written even
            // when empty, so that Load finds them and restores them as empty.
            item.SetProp("Kind", kind.ContinuousHighlightKindToXml());
            item.SetFloatProp("MinValue", minValue);
            item.SetFloatProp("MaxValue", maxValue);
            item.SetFloatProp("MidValue", midValue);
            item.SetProp("MinValueType", minValueType.ContinuousHighlightValueTypeToXml());
            item.SetProp("MaxValueType", maxValueType.ContinuousHighlightValueTypeToXml());
            item.SetProp("MidValueType", midValueType.ContinuousHighlightValueTypeToXml());
            SaveColor(item, "MinValueColor", minValueColor);
            SaveColor(item, "MaxValueColor", maxValueColor);
            SaveColor(item, "MidValueColor", midValueColor);
            item.SetBoolProp("GradientDraw", gradientDraw);
            SaveColor(item, "NegativeBarColor", negativeBarColor);
            SaveColor(item, "NegativeFrameColor", negativeFrameColor);
            SaveColor(item, "FrameColor", frameColor);
            item.SetProp("BarAxisPosition", barAxisPosition.ContinuousHighlightBarAxisPositionToXml());
            SaveColor(item, "BarAxisColor", barAxisColor);
            item.SetBoolProp("ShowCellValue", showCellValue);
            // From here on, item refers to the new ICONSET child, so the remaining writes land
            // there rather than on the highlight's own element.
            item = item.Add();
            item.Name = "ICONSET";
            item.SetProp("Name", IconSet);
            // Stores the set's position for readers without Name; IndexOf returns -1 when the name
            // is not registered.
            item.SetIntProp("Value", iconSetsByIndex.IndexOf(IconSet));
            for (int i = 0; i < ImageCount; i++)
            {
                SaveImageInfo(i, item.Add());
            }
        }

        /// <summary>
        /// Copies the icon rules directly instead of going through IconSet, so the source's custom
        /// thresholds survive. A source of another highlight type only passes through base.Assign,
        /// and try/finally keeps BeginUpdate and EndUpdate paired.
        /// </summary>
        public override void Assign(CustomHighlight source)
        {
            BeginUpdate();
            try
            {
                if (source is ContinuousHighlight)
                {
                    ContinuousHighlight cont = (ContinuousHighlight)source;
                    kind = cont.kind;
                    minValue = cont.minValue;
                    maxValue = cont.maxValue;
                    midValue = cont.midValue;
                    minValueType = cont.minValueType;
                    maxValueType = cont.maxValueType;
                    midValueType = cont.midValueType;
                    minValueColor = cont.minValueColor;
                    maxValueColor = cont.maxValueColor;
                    midValueColor = cont.midValueColor;
                    showCellValue = cont.showCellValue;
                    gradientDraw = cont.gradientDraw;
                    negativeBarColor = cont.negativeBarColor;
                    negativeFrameColor = cont.negativeFrameColor;
                    frameColor = cont.frameColor;
                    barAxisPosition = cont.barAxisPosition;
                    barAxisColor = cont.barAxisColor;
                    iconSet = cont.iconSet;
                    InternalSetImageCount(cont.ImageCount);
                    for (int i = 0; i < ImageCount; i++)
                    {
                        icons[i] = cont.icons[i];
                    }
                }
                base.Assign(source);
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Only cells carrying a value get this highlight; a cell whose Value is null is skipped.
        /// </summary>
        public override bool AcceptCell(MeasureCell cell)
        {
            return cell.Value != null;
        }

        public override void DrawExample(Graphics g, Rectangle r)
        {
            switch (kind)
            {
                case ContinuousHighlightKind.TwoColorScale:
                    {
                        Drawer.DrawGradient(g, r, this.MinValueColor, this.MaxValueColor, GradientType.Horizontal);
                        break;
                    }
                case ContinuousHighlightKind.ThreeColorScale:
                    {
                        // Splits r for the min-to-mid and mid-to-max gradients. With an odd width
                        // such as 101, the right part starts 50 pixels in and is 50 wide, while
                        // the left keeps 51.
                        Rectangle r2 = r;
                        r2.X += r2.Width / 2;
                        r2.Width /= 2;
                        r.Width -= r2.Width;
                        Drawer.DrawGradient(g, r, this.MinValueColor, this.MidValueColor, GradientType.Horizontal);
                        Drawer.DrawGradient(g, r2, this.MidValueColor, this.MaxValueColor, GradientType.Horizontal);
                        break;
                    }
                case ContinuousHighlightKind.BarChart:
                    {
                        // DrawRectangle outlines Width+1 by Height+1 pixels, so the size is shrunk
                        // by one while drawing and restored afterwards. The fill area is then
                        // moved 2 pixels inside the gray border.
                        r.Width--;
                        r.Height--;
                        g.DrawRectangle(Pens.Gray, r);
                        r.Width++;
                        r.Height++;
                        r.Inflate(-2, -2);

                        if (!frameColor.IsEmpty)
                        {
                            r.Width--;
                            r.Height--;
                            using (Pen p = new Pen(FrameColor))
                                g.DrawRectangle(p, r);

                            r.Width++;
                            r.Height++;
                            r.Inflate(-1, -1);
                        }

                        // The gradient runs from the bar color to a copy of it whose HLS
                        // luminosity is set to 1, the same pair DrawValue uses for positive bars.
                        if (gradientDraw)
                        {
                            HLSColor hls = new HLSColor(minValueColor);
                            hls.luminosity = 1;
                            Color c = hls.GetRGB();
                            Drawer.DrawGradient(g, r, this.MinValueColor, c, GradientType.Horizontal);
                        }
                        else
                        {
                            using (Brush b = new SolidBrush(BarColor))
                                g.FillRectangle(b, r);
                        }
                        break;
                    }
                case ContinuousHighlightKind.IconSet:
                    {
                        // Nothing is drawn when the image list is unavailable; otherwise each
                        // current icon is placed left to right, 3 pixels apart and centred
                        // vertically.
                        ImageList images = Images;
                        if (images == null)
                            return;

                        int x = 0;
                        for (int i = 0; i < ImageCount; i++)
                        {
                            images.Draw(g, r.Left + x, r.Top + (r.Height - images.ImageSize.Height) / 2, GetImageIndex(i));
                            x += images.ImageSize.Width + 3;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Custom painting for the bar and icon kinds. For every kind, it finally clears the cell's
        /// own image and text flags when ShowCellValue is false.
        /// </summary>
        public override void DrawValue(Graphics g, Rectangle r, MeasureCell Value, ref Boolean CanDrawImage, ref Boolean CanDrawText)
        {
            switch (kind)
            {
                case ContinuousHighlightKind.BarChart:
			        {
				        // Thresholds and the value are resolved per cell, so a bar is scaled
				        // against the range the owner reports for this cell's ScanDirection.
				        double min = GetMinValue( Value );
				        double max = GetMaxValue( Value );
				        double val = GetValue( Value );
				        
				        int w = r.Width;
				        // A tenth of the cell width is a stub that every bar keeps, so a value at
				        // or below min still shows a short bar; only the remaining width scales
				        // with the value.
				        int maxBarWidth = w / 10;
				        // Because && binds tighter than ||, the axis layout runs when Auto sees a
				        // range straddling zero, or always when Middle is set.
				        if (min < 0 && max > 0 && barAxisPosition == ContinuousHighlightBarAxisPosition.Auto
					        || barAxisPosition == ContinuousHighlightBarAxisPosition.Middle)
                        {
					        // Halving the stub lets each side of the axis keep its own half.
					        maxBarWidth /= 2;
					        // iX is the axis offset from the cell's left edge: Middle centres it,
					        // and Auto places it at zero's share of the range. Example: width 100,
					        // stub 5, min -20 and max 80 give round(90 * 20 / 100) = 18, and
					        // adding the stub makes iX 23.
					        int iX = barAxisPosition == ContinuousHighlightBarAxisPosition.Middle ? (w - maxBarWidth * 2) / 2 :
						        (int)Math.Round((w - maxBarWidth * 2) * (-min) / (max - min));
					        iX += maxBarWidth;
					        int addition = 0;
					        if (!barAxisColor.IsEmpty)
					        {
						        using (Pen p = new Pen(BarAxisColor))
						        {
							        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
							        g.DrawLine(p, r.X + iX, r.Y, r.X + iX, r.Bottom);
						        }
						        // The extra pixel keeps positive bars from covering the dashed
						        // axis line.
						        addition++;
					        }

					        // Each bar then spans only its own side of the axis, with zero as the
					        // near limit. Continuing the example, a positive value gets the 76
					        // pixels right of the axis and a negative one the 23 pixels left of
					        // it.
					        if (val >= 0)
					        {
						        min = 0;
						        r.X = r.X + iX + addition;
						        r.Width -= iX + addition;
					        }
					        else
					        {
						        max = 0;
						        r.Width = iX;
					        }
					        w = r.Width;
				        }
				        
				        // From here, w is only the width that scales with the value, excluding the
				        // stub.
				        w -= maxBarWidth;

				        bool isNegative = val < 0;
				        // Negative bars beside an axis scale by distance below max, which is 0
				        // after the axis step. With 23 pixels, w is 18, and a value of -10 with
				        // min -20 gives round(18 * -10 / -20) = 9.
				        if (barAxisPosition != ContinuousHighlightBarAxisPosition.None & isNegative) 
				        {
					        if (val >= max) 
						        w = 0;
					        else if (val > min)
                                w = (int)Math.Round(w * (val - max) / (min - max));
				        }
				        else
				        {
					        // Other bars grow from min. With 76 pixels, w is 71, and a value of 40
					        // with min 0 and max 80 gives round(71 * 40 / 80) = 36, so the bar is
					        // 41 pixels wide with the stub.
					        if (val <= min) 
						        w = 0;
					        else if (val < max) 
						        w = (int)Math.Round(w * (val - min) / (max - min));
				        }

				        // Negative bars are right-aligned so they grow leftward from the axis; in
				        // the example, r.X moves by 23 - 9 - 5 = 9 and the bar is 14 pixels wide.
				        if (barAxisPosition != ContinuousHighlightBarAxisPosition.None && isNegative)
				        {
					        r.X += r.Width - w - maxBarWidth;
				        }
				        r.Width = w + maxBarWidth;

				        // NegativeFrameColor already falls back to FrameColor; an empty result
				        // skips both the frame and its 1-pixel inset.
				        Color negativeFrameColor = isNegative ? NegativeFrameColor : FrameColor;
				        if (!negativeFrameColor.IsEmpty)
				        {
					        r.Width--;
					        r.Height--;
					        using (Pen p = new Pen(negativeFrameColor))
						        g.DrawRectangle(p, r);

					        r.Width++;
					        r.Height++;
					        r.Inflate(-1, -1);
				        }

				        if (gradientDraw)
				        {
					        Color negativeBarColor = isNegative ? NegativeBarColor : BarColor;
					        HLSColor hls = new HLSColor(negativeBarColor);
					        hls.luminosity = 1;
					        Color c = hls.GetRGB();
					        // The light and full colors are passed in reverse order for negative
					        // bars beside an axis, mirroring the gradient of positive bars.
					        if (barAxisPosition != ContinuousHighlightBarAxisPosition.None & isNegative)
						        Drawer.DrawGradient(g, r, c, negativeBarColor, GradientType.Horizontal);
					        else
						        Drawer.DrawGradient(g, r, negativeBarColor, c, GradientType.Horizontal);
				        }
				        else
				        {
					        using (Brush b = new SolidBrush(isNegative ? NegativeBarColor : BarColor))
						        g.FillRectangle(b, r);
				        }
				        break;
			        }
                // Scans from the highest icon down and stops at the first rule the value
                // satisfies; icon 0 is the fallback and its own rule is never tested. With
                // thresholds 0, 33 and 66 percent, a value past the 33 level but below the 66
                // level fails icon 2, matches icon 1 and draws its image.
                case ContinuousHighlightKind.IconSet:
			        {
				        ImageList images = Images;
				        if (images == null)
					        return;
				        double val = GetValue( Value );
				        int index = 0;
				        for (int i = ImageCount - 1; i > 0; i--)
				        {
					        if (MatchIcon( i, Value, val ))
					        {
						        index = i;
						        break;
					        }
				        }
				        images.Draw( g, r.Left, r.Top + ( r.Height - images.ImageSize.Height ) / 2, GetImageIndex(index) );
				        break;
			        }
            }

            // Reached for every kind, including the color scales; the flags are only ever cleared
            // here, never set.
            CanDrawImage = CanDrawImage && ShowCellValue;
            CanDrawText = CanDrawText && ShowCellValue;
        }

        /// <summary>
        /// Builds the fill color for the two color-scale kinds; every other kind gets the base
        /// style unchanged.
        /// </summary>
        public override Style GetStyleFor(MeasureCell Value)
        {
            switch (kind)
            {
                case ContinuousHighlightKind.TwoColorScale:
			        {
				        Style newStyle = this.Style;
				        double min = GetMinValue(Value);
				        double max = GetMaxValue(Value);
				        double val = GetValue(Value);

				        // Values outside the range clamp to the end colors, and inside it each RGB
				        // channel is blended linearly without carrying alpha over. A range where
				        // min equals max never reaches the division, because one clamp always
				        // applies. Example: min 0, max 100, value 25, low (248,105,107) and high
				        // (99,190,123) give (211,126,111).
				        if (val >= max)
					        newStyle.FillColor = maxValueColor;
				        else if (val <= min)
        					newStyle.FillColor = minValueColor;
				        else
				        {
					        double percent = (val - min) / (max - min);
					        newStyle.FillColor = Color.FromArgb(minValueColor.R + (int)Math.Round((maxValueColor.R - minValueColor.R) * percent),
						        minValueColor.G + (int)Math.Round((maxValueColor.G - minValueColor.G) * percent),
						        minValueColor.B + (int)Math.Round((maxValueColor.B - minValueColor.B) * percent));
				        }
				        return newStyle;
			        }
                case ContinuousHighlightKind.ThreeColorScale:
			        {
				        Style newStyle = this.Style;
				        double min = GetMinValue(Value);
				        double mid = GetMidValue(Value);
				        double max = GetMaxValue(Value);
				        double val = GetValue(Value);

				        // The checks run in this order, so the clamps to min and max win over mid,
				        // and a value equal to mid gets the mid color exactly. Each half is
				        // blended separately and only when its own width is positive, so neither
				        // division can be by zero.
				        if (val >= max)
					        newStyle.FillColor = maxValueColor;
				        else if (val <= min)
					        newStyle.FillColor = minValueColor;
				        else if (val == mid)
					        newStyle.FillColor = midValueColor;
				        else if (val < mid)
				        {
					        double percent = (val - min) / (mid - min);
					        newStyle.FillColor = Color.FromArgb(minValueColor.R + (int)Math.Round((midValueColor.R - minValueColor.R) * percent),
						        minValueColor.G + (int)Math.Round((midValueColor.G - minValueColor.G) * percent),
						        minValueColor.B + (int)Math.Round((midValueColor.B - minValueColor.B) * percent));
				        }
				        else
				        {
					        double percent = (val - mid) / (max - mid);
					        newStyle.FillColor = Color.FromArgb(midValueColor.R + (int)Math.Round((maxValueColor.R - midValueColor.R) * percent),
						        midValueColor.G + (int)Math.Round((maxValueColor.G - midValueColor.G) * percent),
						        midValueColor.B + (int)Math.Round((maxValueColor.B - midValueColor.B) * percent));
				        }
				        return newStyle;
			        }
            }
            // The bar and icon kinds keep the base style and do their work in DrawValue.
            return base.GetStyleFor(Value);
        }

        /// <summary>
        /// Gives the localized name of the current kind through kindStr.
        /// </summary>
        public override string ToString()
        {
            return Res.Get(kindStr[Convert.ToInt32(kind)]);
        }

        /// <summary>
        /// True for the kinds painted by DrawValue, false for the color scales, which only change
        /// the style.
        /// </summary>
        public override bool IsCustomDrawn
        {
            get { return kind == ContinuousHighlightKind.IconSet || kind == ContinuousHighlightKind.BarChart; }
        }

        public override Boolean HideValue
        {
            get { return !showCellValue; }
        }

        /// <summary>
        /// Changing the kind keeps every other setting, including the shared low/bar color.
        /// </summary>
        public ContinuousHighlightKind Kind
        {
            get { return kind; }
            set
            {
                if (kind != value)
                {
                    kind = value;
                    DoChange();
                }
            }
        }

        public double MinValue
        {
            get { return minValue; }
            set
            {
                if (minValue != value)
                {
                    minValue = value;
                    DoChange();
                }
            }
        }

        public double MaxValue
        {
            get { return maxValue; }
            set
            {
                if (maxValue != value)
                {
                    maxValue = value;
                    DoChange();
                }
            }
        }

        public double MidValue
        {
            get { return midValue; }
            set
            {
                if (midValue != value)
                {
                    midValue = value;
                    DoChange();
                }
            }
        }

        public ContinuousHighlightValueType MinValueType
        {
            get { return minValueType; }
            set
            {
                if (minValueType != value)
                {
                    minValueType = value;
                    DoChange();
                }
            }
        }

        public ContinuousHighlightValueType MaxValueType
        {
            get { return maxValueType; }
            set
            {
                if (maxValueType != value)
                {
                    maxValueType = value;
                    DoChange();
                }
            }
        }

        public ContinuousHighlightValueType MidValueType
        {
            get { return midValueType; }
            set
            {
                if (midValueType != value)
                {
                    midValueType = value;
                    DoChange();
                }
            }
        }

        public Color MinValueColor
        {
            get { return minValueColor; }
            set
            {
                if (minValueColor != value)
                {
                    minValueColor = value;
                    DoChange();
                }
            }
        }

        public Color MaxValueColor
        {
            get { return maxValueColor; }
            set
            {
                if (maxValueColor != value)
                {
                    maxValueColor = value;
                    DoChange();
                }
            }
        }

        public Color MidValueColor
        {
            get { return midValueColor; }
            set
            {
                if (midValueColor != value)
                {
                    midValueColor = value;
                    DoChange();
                }
            }
        }

        /// <summary>
        /// Shares storage with MinValueColor, so the bar color and the low scale color can never
        /// differ.
        /// </summary>
        public Color BarColor
        {
            get { return minValueColor; }
            set
            {
                if (minValueColor != value)
                {
                    minValueColor = value;
                    DoChange();
                }
            }
        }

        /// <summary>
        /// Reading returns BarColor while unset. NegativeBarColorIsEmpty tells an explicit color
        /// from that fallback, since assigning the fallback value stores it explicitly.
        /// </summary>
        public Color NegativeBarColor
        {
            get { return negativeBarColor.IsEmpty ? BarColor : negativeBarColor; }
            set
            {
                if (negativeBarColor != value)
                {
                    negativeBarColor = value;
                    DoChange();
                }
            }
        }

        public bool NegativeBarColorIsEmpty
        {
            get { return negativeBarColor.IsEmpty; }
        }

        public Color FrameColor
        {
            get { return frameColor; }
            set
            {
                if (frameColor != value)
                {
                    frameColor = value;
                    DoChange();
                }
            }
        }

        /// <summary>
        /// Reads FrameColor while unset; NegativeFrameColorIsEmpty tells whether an explicit color
        /// has been stored.
        /// </summary>
        public Color NegativeFrameColor
        {
            get { return negativeFrameColor.IsEmpty ? FrameColor : negativeFrameColor; }
            set
            {
                if (negativeFrameColor != value)
                {
                    negativeFrameColor = value;
                    DoChange();
                }
            }
        }

        public bool NegativeFrameColorIsEmpty
        {
            get { return negativeFrameColor.IsEmpty; }
        }

        public ContinuousHighlightBarAxisPosition BarAxisPosition
        {
            get { return barAxisPosition; }
            set
            {
                if (barAxisPosition != value)
                {
                    barAxisPosition = value;
                    DoChange();
                }
            }
        }

        public Color BarAxisColor
        {
            get { return barAxisColor; }
            set
            {
                if (barAxisColor != value)
                {
                    barAxisColor = value;
                    DoChange();
                }
            }
        }

        public bool GradientDraw
        {
            get { return gradientDraw; }
            set
            {
                if (gradientDraw != value)
                {
                    gradientDraw = value;
                    DoChange();
                }
            }
        }

        public bool ShowCellValue
        {
            get { return showCellValue; }
            set
            {
                if (showCellValue != value)
                {
                    showCellValue = value;
                    DoChange();
                }
            }
        }

        /// <summary>
        /// Choosing a different set discards all custom icon thresholds, conditions and images,
        /// while reassigning the current set keeps them. An unregistered name throws from the
        /// dictionary lookup.
        /// </summary>
        public string IconSet
        {
            get { return iconSet; }
            set
            {
                if (iconSet != value)
                {
                    InternalSetIconSet(value);
                    DoChange();
                }
            }
        }

        /// <summary>
        /// May be null; every drawing method here returns without drawing in that case.
        /// </summary>
        public ImageList Images
        {
            get { return Res.GetImages("highlight"); }
        }

        /// <summary>
        /// Follows the chosen set, which is 3, 4 or 5 for the registered presets.
        /// </summary>
        public int ImageCount
        {
            get { return icons.Length; }
        }

        /// <summary>
        /// Draws a named preset's images rather than the current rules, starting 5 pixels in; an
        /// unregistered name throws from the dictionary lookup.
        /// </summary>
        public void DrawIconSet(Graphics g, Rectangle r, string name)
        {
            ImageList images = Images;
            if (images == null)
                return;

            int x = 5;
            IconSetPreset preset = iconSets[name];
            for (int i = 0; i < preset.icons.Length; i++)
            {
                images.Draw(g, r.Left + x, r.Top + (r.Height - images.ImageSize.Height) / 2, preset.icons[i]);
                x += images.ImageSize.Width + 3;
            }
        }

        /// <summary>
        /// The icon accessors index icons directly, so icon must be below ImageCount; the matching
        /// setters raise DoChange only on an actual change.
        /// </summary>
        public int GetImageIndex(int icon)
        {
            return icons[icon].ImageIndex;
        }

        public void SetImageIndex(int icon, int imageIndex)
        {
            if (icons[icon].ImageIndex != imageIndex)
            {
                icons[icon].ImageIndex = imageIndex;
                DoChange();
            }
        }

        public double GetImageValue(int icon)
        {
            return icons[icon].Value;
        }

        public void SetImageValue(int icon, double value)
        {
            if (icons[icon].Value != value)
            {
                icons[icon].Value = value;
                DoChange();
            }
        }

        public ContinuousHighlightValueType GetImageValueType(int icon)
        {
            return icons[icon].ValueType;
        }

        public void SetImageValueType(int icon, ContinuousHighlightValueType value)
        {
            if (icons[icon].ValueType != value)
            {
                icons[icon].ValueType = value;
                DoChange();
            }
        }

        public ContinuousHighlightIconCondition GetImageValueCondition(int icon)
        {
            return icons[icon].Condition;
        }

        public void SetImageValueCondition(int icon, ContinuousHighlightIconCondition value)
        {
            if (icons[icon].Condition != value)
            {
                icons[icon].Condition = value;
                DoChange();
            }
        }

        /// <summary>
        /// Describes an icon's band from the next icon's threshold: when icon+1 uses
        /// GreaterOrEqual, this icon covers values below that value, otherwise values up to and
        /// including it. The last icon gets the plain text, and every icon after the first has the
        /// "and" text appended.
        /// </summary>
        public string GetImageInfo(int icon)
        {
            if (icon == icons.Length - 1)
            {
                return Res.Get("Strings,sIfValue");
            }
            else
            {
                string info = string.Format(Res.Get("Strings,sIfValue1"), GetImageValueCondition(icon + 1) == ContinuousHighlightIconCondition.GreaterOrEqual ? "<" : "<=", GetImageValue(icon + 1));
                if (icon > 0)
                {
                    info += " " + Res.Get("Strings,sAnd");
                }
                return info;
            }
        }

        /// <summary>
        /// Swaps only image indexes from the ends inward, so thresholds and conditions stay at
        /// their positions. With 3 icons it swaps 0 and 2, then leaves through the early return at
        /// i == 1, which still runs EndUpdate; with 4 icons it swaps 0 with 3 and 1 with 2.
        /// </summary>
        public void SetImageReverseOrder()
        {
            BeginUpdate();
            try
            {
                int maxI = ImageCount - 1;
                int tempImage;
                for (int i = 0; i <= maxI / 2; i++)
                {
                    if (i == maxI - 1)
                        return;

                    tempImage = GetImageIndex(i);
                    SetImageIndex(i, GetImageIndex(maxI - i));
                    SetImageIndex(maxI - i, tempImage);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// The parameter kind shadows the field and only picks which table to search. Returns false
        /// without changing anything when the name is not registered for that kind or the kind
        /// matches no case.
        /// </summary>
        public bool LoadPreset(ContinuousHighlightKind kind, string name)
        {
            switch (kind)
            {
                case ContinuousHighlightKind.TwoColorScale:
                    if (!twoScaleSets.ContainsKey(name)) return false;

                    Load2ScalePreset(twoScaleSets[name]);
                    return true;
                case ContinuousHighlightKind.ThreeColorScale:
                    if (!threeScaleSets.ContainsKey(name)) return false;

                    Load3ScalePreset(threeScaleSets[name]);
                    return true;
                case ContinuousHighlightKind.BarChart:
                    if (!barSets.ContainsKey(name)) return false;

                    LoadBarPreset(barSets[name]);
                    return true;
                case ContinuousHighlightKind.IconSet:
                    if (!iconSets.ContainsKey(name)) return false;

                    LoadIconSetPreset(iconSets[name]);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A localized caption that is the same for every kind, unlike ToString.
        /// </summary>
        public override string Caption 
		{ 
			get { return Res.Get("Highlight,Continuous,Caption"); } 
		}
    }
}
