/*
 * Static choices stored by SkrypciarzSelect.CanGoNext and read by SkrypciarzFinal's worker thread.
 */
namespace GarsaRa.Skrypciarz;

public static class SkrypciarzOptions
{
    public static string Database { get; set; } = "";
    public static Version Version { get; set; } = new(DateTime.Today.Year, DateTime.Today.Month, 0);
    public static bool UpdateVersion { get; set; } = false;
}
