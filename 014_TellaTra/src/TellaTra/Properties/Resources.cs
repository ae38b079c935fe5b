// The program's resources (the splash picture and a menu icon). Their resource file is not in the repo: both are
// blank placeholders.
namespace TellaTra.Properties
{
    internal static class Resources
    {
        internal static System.Drawing.Bitmap renronex_splash => new System.Drawing.Bitmap(480, 300);

        internal static System.Drawing.Bitmap salary => new System.Drawing.Bitmap(16, 16);
    }
}
