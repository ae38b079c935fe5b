// The program's resources. No .resx came with the sources: every image is a blank placeholder.
using System.Drawing;

namespace SYRORIX.Properties
{
    internal static class Resources
    {
        internal static Bitmap renronex_splash => new Bitmap(400, 250);
        internal static Bitmap Print => new Bitmap(16, 16);
        internal static Bitmap Report => new Bitmap(16, 16);
        internal static Bitmap application_double => new Bitmap(16, 16);
    }
}
