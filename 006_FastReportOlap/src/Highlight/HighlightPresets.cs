using System.Drawing;

namespace FastReport.Olap.Highlight
{
    /// <summary>
    /// A named colour scale of ContinuousHighlight: two colours (midValueColor empty) or three.
    /// </summary>
    public class ScalePreset
    {
        public readonly string name;
        public readonly Color maxValueColor;
        public readonly Color midValueColor;
        public readonly Color minValueColor;

        public ScalePreset(string name, Color maxValueColor, Color midValueColor, Color minValueColor)
        {
            this.name = name;
            this.maxValueColor = maxValueColor;
            this.midValueColor = midValueColor;
            this.minValueColor = minValueColor;
        }
    }

    /// <summary>
    /// A named bar of ContinuousHighlight: its colour, solid or gradient.
    /// </summary>
    public class BarPreset
    {
        public readonly string name;
        public readonly Color color;
        public readonly bool gradientDraw;

        public BarPreset(string name, Color color, bool gradientDraw)
        {
            this.name = name;
            this.color = color;
            this.gradientDraw = gradientDraw;
        }
    }

    /// <summary>
    /// A named icon set of ContinuousHighlight: the image indexes from the lowest band to the highest.
    /// </summary>
    public class IconSetPreset
    {
        public readonly string group;
        public readonly string name;
        public readonly int[] icons;

        public IconSetPreset(string group, string name, int[] icons)
        {
            this.group = group;
            this.name = name;
            this.icons = icons;
        }
    }
}
