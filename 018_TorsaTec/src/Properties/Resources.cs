// The program's resources. No .resx came with the sources: every image is a blank placeholder.
using System.Drawing;

namespace ElteTec.Properties
{
    /// <summary>
    /// Exposes each image as a static read-only property with an expression-bodied getter, so
    /// nothing is cached in a field and no image is read from a stream or resource manifest.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each read builds a new 16 by 16 Bitmap, so two reads of one property give two distinct
        /// objects that differ by reference. The caller owns each one and should dispose it, since
        /// Bitmap holds a GDI+ handle.
        /// </summary>
        internal static Bitmap application_double => new Bitmap(16, 16);
        internal static Bitmap Apply => new Bitmap(16, 16);
        internal static Bitmap bank => new Bitmap(16, 16);
        internal static Bitmap BluePin => new Bitmap(16, 16);
        internal static Bitmap Boss => new Bitmap(16, 16);
        internal static Bitmap bricks => new Bitmap(16, 16);
        internal static Bitmap Calendar => new Bitmap(16, 16);
        internal static Bitmap calendar2 => new Bitmap(16, 16);
        internal static Bitmap cart_put => new Bitmap(16, 16);
        internal static Bitmap color_swatch => new Bitmap(16, 16);
        internal static Bitmap Diagram => new Bitmap(16, 16);
        internal static Bitmap drawer => new Bitmap(16, 16);
        internal static Bitmap Exit => new Bitmap(16, 16);
        internal static Bitmap Help_book => new Bitmap(16, 16);
        internal static Bitmap inbox16x16 => new Bitmap(16, 16);
        internal static Bitmap money => new Bitmap(16, 16);
        internal static Bitmap outbox => new Bitmap(16, 16);
        internal static Bitmap package => new Bitmap(16, 16);
        internal static Bitmap page_white_stack => new Bitmap(16, 16);
        internal static Bitmap Percent => new Bitmap(16, 16);
        internal static Bitmap Pinion => new Bitmap(16, 16);
        internal static Bitmap Question => new Bitmap(16, 16);
        internal static Bitmap Refresh => new Bitmap(16, 16);
        internal static Bitmap Remove => new Bitmap(16, 16);
        internal static Bitmap Report => new Bitmap(16, 16);
        internal static Bitmap sitemap => new Bitmap(16, 16);
        internal static Bitmap Unlock => new Bitmap(16, 16);
        /// <summary>
        /// All 28 properties share the 16 by 16 size, so swapping one property name for another
        /// never changes the dimensions a caller gets.
        /// </summary>
        internal static Bitmap warehouse => new Bitmap(16, 16);
    }
}
