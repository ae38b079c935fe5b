// The program's resources. No .resx came with the sources: every image is a blank placeholder.
using System.Drawing;

namespace ZalneVo.Properties
{
    internal static class Resources
    {
        internal static Bitmap renronex_splash => new Bitmap(400, 250);
    }
}
