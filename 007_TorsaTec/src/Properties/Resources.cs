// The program's resources. No .resx came with the sources: the strings are given as the code uses
// them and every image is a blank placeholder.
using System.Drawing;

namespace ObroNo.Properties
{
    /// <summary>
    /// Each bitmap property builds a new Bitmap on every read, so each caller gets its own object
    /// and disposing it does not affect other callers.
    /// </summary>
    internal static class Resources
    {
        internal static string strError => "Błąd";
        internal static string strWarning => "Uwaga";
        internal static string strCloseAppQuestion => "Czy na pewno chcesz zamknąć program?";
        internal static string parParametry => "Parametry";
        internal static string parParametryMaskaNrDok => "MaskaNrDok";

        /// <summary>
        /// A 400 × 250 image, created fresh on each access.
        /// </summary>
        internal static Bitmap renronex_splash => new Bitmap(400, 250);
        internal static Bitmap Exit => new Bitmap(16, 16);
        internal static Bitmap disk => new Bitmap(16, 16);
        internal static Bitmap add_green => new Bitmap(16, 16);
        internal static Bitmap Find => new Bitmap(16, 16);
        internal static Bitmap doc_excel_csv => new Bitmap(16, 16);
        internal static Bitmap Print => new Bitmap(16, 16);
        internal static Bitmap add_yellow => new Bitmap(16, 16);
        internal static Bitmap Refresh => new Bitmap(16, 16);
        internal static Bitmap Modify => new Bitmap(16, 16);
        internal static Bitmap Filter => new Bitmap(16, 16);
        internal static Bitmap Erase => new Bitmap(16, 16);
        internal static Bitmap user_business => new Bitmap(16, 16);
        internal static Bitmap text_list_bullets => new Bitmap(16, 16);
        internal static Bitmap outbox => new Bitmap(16, 16);
        internal static Bitmap inbox16x16 => new Bitmap(16, 16);
        internal static Bitmap drawer => new Bitmap(16, 16);
        internal static Bitmap color_swatch => new Bitmap(16, 16);
        internal static Bitmap boss => new Bitmap(16, 16);
        internal static Bitmap application_double => new Bitmap(16, 16);
        internal static Bitmap Unlock => new Bitmap(16, 16);
        internal static Bitmap Pinion => new Bitmap(16, 16);
        internal static Bitmap Message => new Bitmap(16, 16);
        internal static Bitmap Help_book => new Bitmap(16, 16);
        internal static Bitmap Down2 => new Bitmap(16, 16);
        internal static Bitmap Accounting => new Bitmap(16, 16);
    }

    /// <summary>
    /// Values are kept in the ApplicationSettingsBase indexer, keyed by property name.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single shared instance so that access from several threads is
        /// serialized.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>Connection string of a re-login; empty means the one of the current login.</summary>
        [System.Configuration.UserScopedSetting, System.Configuration.DefaultSettingValue("")]
        public string GNConnString
        {
            // With nothing stored, the indexer returns the DefaultSettingValue, an empty string.
            get => (string)this[nameof(GNConnString)];
            // Assignment changes only the in-memory value; a user-scoped setting is kept between
            // runs only after Save is called on the settings.
            set => this[nameof(GNConnString)] = value;
        }
    }
}
