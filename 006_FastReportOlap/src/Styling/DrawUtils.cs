using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FastReport.Olap.Styling
{
    /// <summary>
    /// Drawing helpers shared by the drawers, the highlights and the controls.
    /// </summary>
    public static class DrawUtils
    {
        /// <summary>Direction a sort triangle points to.</summary>
        public enum TriangleDirection
        {
            Up,
            Down
        }

        /// <summary>The font of the controls when none is set.</summary>
        public static Font DefaultFont { get { return Control.DefaultFont; } }

        /// <summary>The height of a list item in the default font.</summary>
        public static int DefaultItemHeight { get { return DefaultFont.Height + 2; } }

        /// <summary>Measures the text in the font, or in the default font when font is null.</summary>
        public static SizeF MeasureString(string text, Font font)
        {
            return TextRenderer.MeasureText(text ?? "", font ?? DefaultFont);
        }

        /// <summary>
        /// A triangle whose base is size wide, centred on pt, pointing up or down.
        /// </summary>
        public static GraphicsPath GetTrianglePath(Point pt, int size, TriangleDirection direction)
        {
            int half = size / 2;
            int height = (size + 1) / 2;
            GraphicsPath path = new GraphicsPath();
            if (direction == TriangleDirection.Up)
                path.AddPolygon(new Point[] { new Point(pt.X - half, pt.Y + height / 2), new Point(pt.X + half, pt.Y + height / 2), new Point(pt.X, pt.Y - height / 2) });
            else
                path.AddPolygon(new Point[] { new Point(pt.X - half, pt.Y - height / 2), new Point(pt.X + half, pt.Y - height / 2), new Point(pt.X, pt.Y + height / 2) });
            return path;
        }

        /// <summary>
        /// A colour as hue (0-360), saturation and luminosity (0-1).
        /// </summary>
        public class HLSColor
        {
            public float hue;
            public float saturation;
            public float luminosity;

            public HLSColor(Color color)
            {
                hue = color.GetHue();
                saturation = color.GetSaturation();
                luminosity = color.GetBrightness();
            }

            /// <summary>The colour back in RGB.</summary>
            public Color GetRGB()
            {
                if (saturation == 0)
                {
                    int grey = (int)Math.Round(luminosity * 255);
                    return Color.FromArgb(grey, grey, grey);
                }
                double q = luminosity < 0.5 ? luminosity * (1 + saturation) : luminosity + saturation - luminosity * saturation;
                double p = 2 * luminosity - q;
                double h = hue / 360.0;
                return Color.FromArgb(ToByte(p, q, h + 1 / 3.0), ToByte(p, q, h), ToByte(p, q, h - 1 / 3.0));
            }

            private static int ToByte(double p, double q, double t)
            {
                if (t < 0) t += 1;
                if (t > 1) t -= 1;
                double v = t < 1 / 6.0 ? p + (q - p) * 6 * t : t < 0.5 ? q : t < 2 / 3.0 ? p + (q - p) * (2 / 3.0 - t) * 6 : p;
                return Math.Max(0, Math.Min(255, (int)Math.Round(v * 255)));
            }

            /// <summary>
            /// The colour made lighter: its luminosity moves the given part (0-1) of the way to white.
            /// </summary>
            public static Color GetHighlightColor(Color color, double part)
            {
                HLSColor hls = new HLSColor(color);
                hls.luminosity = (float)Math.Min(1, hls.luminosity + (1 - hls.luminosity) * part);
                return hls.GetRGB();
            }
        }
    }
}
