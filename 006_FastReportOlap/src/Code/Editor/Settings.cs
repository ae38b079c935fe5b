/*
 * Script editor options held as static fields, which keep the defaults below until changed.
 * SaveState writes each option as a property of the Code/Editor configuration item.
 */
namespace FastReport.Olap.Code.Editor
{
  /// <summary>
  /// The script editor's options, kept in the component's configuration (Code,Editor).
  /// </summary>
  public static class Settings
  {
    public static bool EnableCodeCompletion = true;
    public static bool EnableVirtualSpace = true;
    public static bool UseSpaces = true;
    public static bool AllowOutlining = true;
    public static int TabSize = 2;
    public static bool LineNumbers = true;

    /// <summary>Writes the options to the configuration.</summary>
    public static void SaveState()
    {
      Utils.XmlItem item = Utils.Config.Root.FindItem("Code").FindItem("Editor");
      // Booleans are stored as "1" or "0", and TabSize as its decimal text, so any reader must
      // parse the same forms.
      item.SetProp("EnableCodeCompletion", EnableCodeCompletion ? "1" : "0");
      item.SetProp("EnableVirtualSpace", EnableVirtualSpace ? "1" : "0");
      item.SetProp("UseSpaces", UseSpaces ? "1" : "0");
      item.SetProp("AllowOutlining", AllowOutlining ? "1" : "0");
      item.SetProp("TabSize", TabSize.ToString());
      item.SetProp("LineNumbers", LineNumbers ? "1" : "0");
    }
  }
}
