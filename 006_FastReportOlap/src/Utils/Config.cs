using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using FastReport.Olap.Format;

namespace FastReport.Olap.Utils
{
  /// <summary>
  /// The base class that is used to process assemblies.
  /// </summary>
  public class AssemblyInitializerBase
  {
  }
  
  /// <summary>
  /// Contains the default format properties.
  /// </summary>
  public class DefaultFormat : System.ComponentModel.Component
  {
    private Format.BooleanFormat booleanFormat = new FastReport.Olap.Format.BooleanFormat();
    private Format.DateFormat dateFormat = new FastReport.Olap.Format.DateFormat();
    private Format.TimeFormat timeFormat = new FastReport.Olap.Format.TimeFormat();
    private Format.DateFormat dateTimeFormat = new FastReport.Olap.Format.DateFormat();
    private Format.NumberFormat floatFormat = new FastReport.Olap.Format.NumberFormat();
    private Format.CurrencyFormat currencyFormat = new FastReport.Olap.Format.CurrencyFormat();
    private Format.NumberFormat integerFormat = new FastReport.Olap.Format.NumberFormat();
    private Format.GeneralFormat textFormat = new FastReport.Olap.Format.GeneralFormat();
    private Format.PercentFormat percentFormat = new FastReport.Olap.Format.PercentFormat();
  
    /// <summary>
    /// Initializes a new instance of the <see cref="DefaultFormat"/> class.
    /// </summary>
    public DefaultFormat()
    {
      // Floating-point values default to two decimals and integers to none. Both ignore the locale
      // settings.
      floatFormat.DecimalDigits = 2;
      floatFormat.UseLocale = false;
      integerFormat.DecimalDigits = 0;
      integerFormat.UseLocale = false;
    }

    /// <summary>
    /// Gets the default format by type.
    /// </summary>
    /// <param name="dataType">Type of the data.</param>
    /// <returns>Format</returns>
    public FormatBase GetDefaultFormatByType(Types.DataType dataType)
    {
      // No data type maps to currencyFormat or percentFormat. Unlisted types fall back to
      // textFormat.
      switch (dataType)
      {
        case Types.DataType.SByte:
        case Types.DataType.Short:
        case Types.DataType.UShort:
        case Types.DataType.Int:
        case Types.DataType.UInt:
        case Types.DataType.Long:
        case Types.DataType.ULong:
          return integerFormat;
        case Types.DataType.DateTime:
          return dateTimeFormat;
        case Types.DataType.Date:
          return dateFormat;
        case Types.DataType.Time:
          return timeFormat;
        case Types.DataType.Float:
        case Types.DataType.Double:
        case Types.DataType.Decimal:
        case Types.DataType.BCD:
          return floatFormat;
        case Types.DataType.Boolean:
          return booleanFormat;
        default:
          return textFormat;
      }
    }

    /// <summary>
    /// Returns the format from the XML item.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns>Format.</returns>
    public FormatBase GetFromXML(XmlItem item)
    {
      FormatBase format = null;
      // Read before the version check because only the old layout uses it. A missing property is
      // compared against "" elsewhere.
      string oldFormat = item.GetProp("format_str");

      // new format
      if (item.GetProp("Version") == "2")
      {
        Type t = RegisteredObjects.FindType(item.GetProp("Name") + "Format");
        // Returns null when the type is unknown or does not derive from FormatBase. The type also
        // needs a public parameterless constructor.
        if (t != null && t.IsSubclassOf(typeof(FormatBase)))
        {
          format = t.GetConstructor(Type.EmptyTypes).Invoke(null) as FormatBase;
          format.Load(item);
        }
        return format;
      }

      // old format
      string kind = item.GetProp("kind");
      switch (kind)
      {
        case "fkText":
          format = new FastReport.Olap.Format.GeneralFormat();
          break;
        case "fkNumeric":
          format = new FastReport.Olap.Format.CustomFormat();
          // "%g" maps to the general numeric specifier "g".
          if (oldFormat == "%g")
          {
            (format as FastReport.Olap.Format.CustomFormat).Format = "g";
            break;
          }
          else
          {
            // convert from old number format
            int len = oldFormat.Length;
            // Example: "%10.2n" appends "10", the '.' stores it in decimals and clears the buffer,
            // "2" becomes precision, and 'n' sets the type, giving "n2". "%m" gives "c0". With no
            // '.', the digits go to decimals and precision stays 0, so "%2n" gives "n0".
            if (len > 0 && oldFormat[0] == '%')
            {
              StringBuilder sb = new StringBuilder();
              bool hasPrecision = false;
              int decimals = -1;
              int precision = 0;
              char type = 'n';

              for (int i = 1; i < len; i++)
              {
                switch (oldFormat[i])
                {
                  // ':' discards everything collected before it.
                  case ':':
                    sb.Clear();
                    break;
                  case '-':
                    sb.Append('-');
                    break;
                  case '.':
                    hasPrecision = true;
                    int.TryParse(sb.ToString(), out decimals);
                    sb.Clear();
                    break;
                  case 'n':
                  case 'f':
                    type = oldFormat[i];
                    break;
                  case 'm':
                    type = 'c';
                    break;
                  default:
                    sb.Append(oldFormat[i]);
                    break;
                }
              }

              if (hasPrecision)
                int.TryParse(sb.ToString(), out precision);
              else
                int.TryParse(sb.ToString(), out decimals);

              (format as FastReport.Olap.Format.CustomFormat).Format = type.ToString() + precision.ToString();
              break;
            }
            // Strings not starting with '%' keep the CustomFormat created above with its own
            // default Format.
            break;
          }
        case "fkDateTime":
          // "h:mm" is treated as a time and becomes the 24-hour pattern "HH:mm". Every other
          // string is passed to DateFormat unchanged.
          if (oldFormat == "h:mm")
          {
            format = new FastReport.Olap.Format.TimeFormat();
            (format as FastReport.Olap.Format.TimeFormat).Format = "HH:mm";
          }
          else
          {
            format = new FastReport.Olap.Format.DateFormat();
            (format as FastReport.Olap.Format.DateFormat).Format = oldFormat;
          }
          break;
        case "fkBoolean":
          format = new FastReport.Olap.Format.BooleanFormat();
          break;
        default:
          format = new FastReport.Olap.Format.GeneralFormat();
          break;
      }
      return format;
    }

    /// <summary>
    /// Saves the specified format in XML format.
    /// </summary>
    /// <param name="fmt">The format.</param>
    /// <param name="item">The XML item.</param>
    public void ToXml(FormatBase fmt, XmlItem item)
    {
      // Version 2 routes GetFromXML to the type lookup by Name; the old "kind" property is not
      // written.
      item.SetIntProp("Version", 2);
      item.SetProp("Name", fmt.Name);
      fmt.Save(item);
    }

    /// <summary>
    /// Gets or sets the default Boolean format.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Format.BooleanFormat BooleanFormat { get { return booleanFormat; } set { booleanFormat = value; } }

    /// <summary>
    /// Gets or sets the default date format.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Format.DateFormat DateFormat { get { return dateFormat; } set { dateFormat = value; } }
 
    /// <summary>
    /// Gets or sets the default time format.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Format.TimeFormat TimeFormat { get { return timeFormat; } set { timeFormat = value; } }
  
    /// <summary>
    /// Gets or sets the default date/time format.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Format.DateFormat DateTimeFormat { get { return dateTimeFormat; } set { dateTimeFormat = value; } }
  
    /// <summary>
    /// Gets or sets the default floating-point format.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Format.NumberFormat FloatFormat { get { return floatFormat; } set { floatFormat = value; } }
  
    /// <summary>
    /// Gets or sets the default currency format.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Format.CurrencyFormat CurrencyFormat { get { return currencyFormat; } set { currencyFormat = value; } }

    /// <summary>
    /// Gets or sets the default integer format.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Format.NumberFormat IntegerFormat { get { return integerFormat; } set { integerFormat = value; } }
  
    /// <summary>
    /// Gets or sets the default text format.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Format.GeneralFormat TextFormat { get { return textFormat; } set { textFormat = value; } }

    /// <summary>
    /// Gets or sets the default percent format.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    public Format.PercentFormat PercentFormat { get { return percentFormat; } set { percentFormat = value; } }
  }

  /// <summary>
  /// Contains the global configuration.
  /// </summary>
  public static class Config
  {
    #region Fields

    /// <summary>
    /// Makes Init run its loading steps only once per process.
    /// </summary>
    static bool initialized = false;

    /// <summary>
    /// The root instance of the config.
    /// </summary>
    private static XmlDocument FDoc = new XmlDocument();

    private static string FFolder = null;
    private static string FTempFolder = null;
    private static string FLogs = "";
    private static bool stringOptimization = false;

    private static CultureInfo engCultureInfo = new CultureInfo("en-US");
    private static CultureInfo rusCultureInfo = new CultureInfo("ru-RU");
    private static DefaultFormat defaultFormat = new DefaultFormat();
    private static CubeSettings cubeSettings = new CubeSettings();
    private static SliceSettings sliceSettings = new SliceSettings();
    #endregion // Fields

    #region Properties

    /// <summary>
    /// Gets the FastCube version.
    /// </summary>
    public static string Version
    {
      get
      {
        // Three parts only (major.minor.build); the revision is left out.
        return typeof(Config).Assembly.GetName().Version.ToString(3);
      }
    }

    /// <summary>
    /// Gets the root XML item.
    /// </summary>
    public static XmlItem Root
    {
      get { return FDoc.Root; }
    }

    /// <summary>
    /// Gets or sets the folder where the config file stored.
    /// </summary>
    public static string Folder
    {
      get { return FFolder; }
      set { FFolder = value; }
    }

    /// <summary>
    /// Gets or sets the temp folder.
    /// </summary>
    public static string TempFolder
    {
      get { return FTempFolder; }
      set { FTempFolder = value; }
    }

    /// <summary>
    /// Gets the application folder.
    /// </summary>
    public static string ApplicationFolder
    {
      get { return AppDomain.CurrentDomain.BaseDirectory; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the string optimization is enabled.
    /// </summary>
    public static bool IsStringOptimization
    {
      get { return stringOptimization; }
      set { stringOptimization = value; }
    }

    /// <summary>
    /// Gets the English culture info.
    /// </summary>
    public static CultureInfo EngCultureInfo
    {
      get { return engCultureInfo; }
    }
    
    /// <summary>
    /// Gets the Russian culture info.
    /// </summary>
    public static CultureInfo RusCultureInfo
    {
      get { return rusCultureInfo; }
    }

    /// <summary>
    /// Default format settings.
    /// </summary>
    public static DefaultFormat DefaultFormat
    {
      get { return defaultFormat; }
    }

    /// <summary>
    /// Gets or sets the cube settings.
    /// </summary>
    public static CubeSettings CubeSettings
    {
      get { return cubeSettings; }
      set { cubeSettings = value; }
    }

    /// <summary>
    /// Gets or sets the slice settings.
    /// </summary>
    public static SliceSettings SliceSettings
    {
      get { return sliceSettings; }
      set { sliceSettings = value; }
    }
    
    #endregion // Properties

    private static void ProcessAssemblies()
    {
      Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
      foreach (Assembly a in assemblies)
      {
        ProcessAssembly(a);
      }
    }

    private static void ProcessAssembly(Assembly a)
    {
      Type[] types = a.GetTypes();
      foreach (Type t in types)
      {
        // The base class itself is skipped. Creating each subclass runs its constructor, and that
        // is the whole effect; every subclass needs a public parameterless constructor.
        if (t != typeof(AssemblyInitializerBase) && t.IsSubclassOf(typeof(AssemblyInitializerBase)))
          Activator.CreateInstance(t);
      }
    }

    private static void LoadPlugins()
    {
      // Runs this assembly's own initializer before any plugin is processed.
      new AssemblyInitializer();

      // process additional assemblies
      XmlItem xi = Root.FindItem("Plugins");
      // Each plugin path is loaded on its own. A failing load or type scan is ignored, so one bad
      // entry does not stop the rest.
      for (int i = 0; i < xi.Count; i++)
      {
        string fileName = xi[i].GetProp("Name");
        try
        {
          ProcessAssembly(Assembly.LoadFrom(fileName));
        }
        catch
        {
        }
      }
    }

    private static void LoadConfig()
    {
      bool configFileFound = false;
      try
      {
        // null means the per-user local application data folder plus "FastReport". An empty string
        // means the application folder. Any other value is used as given.
        if (Folder == null)
          Folder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FastReport");
        else
        if (Folder == "")
          Folder = ApplicationFolder;
      }
      catch
      {
      }

      string fileName = Path.Combine(Folder, "FastCube.config");
      if (File.Exists(fileName))
      {
        try
        {
          // If the file exists but cannot be loaded, configFileFound stays false and the embedded
          // default below is used.
          FDoc.Load(fileName, false);
          configFileFound = true;
        }
        catch
        {
        }
      }

      Res.LoadDefaultLocale();

      // add handler to save config when quit
      AppDomain.CurrentDomain.ProcessExit += CurrentDomain_ProcessExit;

      if (!configFileFound)
      {
        // Built-in default config. If the resource stream is null, the document stays as it was.
        using (Stream stream = ResourceLoader.GetStream("FastCube.config"))
        {
          if (stream != null)
            FDoc.Load(stream, false);
        }
      }
    }

    private static void CurrentDomain_ProcessExit(object sender, EventArgs e)
    {
      // The root is renamed before saving so the file always has a "Config" root.
      Root.Name = "Config";
      FDoc.AutoIndent = true;

      try
      {
        if (!Directory.Exists(Folder))
          Directory.CreateDirectory(Folder);
        FDoc.Save(Path.Combine(Folder, "FastCube.config"));
        // The log file is written only when something was logged. Save errors are ignored so
        // process exit is not interrupted.
        if (FLogs != "")
          File.WriteAllText(Path.Combine(Folder, "FastCube.logs"), FLogs);
      }
      catch
      {
      }
    }

    internal static void WriteLogString(string s)
    {
      WriteLogString(s, false);
    }

    internal static void WriteLogString(string s, bool distinct)
    {
      // With distinct set, a line already present is not added again. The search scans the whole
      // accumulated log each time.
      if (distinct && FLogs.IndexOf(s + "\r\n") != -1)
        return;

      FLogs += s + "\r\n";
    }

    internal static string CreateTempFile(string dir)
    {
      if (String.IsNullOrEmpty(dir))
        return Path.GetTempFileName();
      else
      {
        // Appends a separator, e.g. "C:\tmp" becomes "C:\tmp\" plus a random name. Unlike
        // GetTempFileName, this branch creates no file.
        if (dir[dir.Length - 1] != '\\')
          dir += "\\";
        return dir + Path.GetRandomFileName();
      }
    }

    internal static string GetTempFolder()
    {
      if (TempFolder != null)
        return TempFolder;

      return Path.GetTempPath();
    }

    internal static void Init()
    {
      // Set before loading, so a repeated call returns immediately even while loading is still
      // under way.
      if (initialized)
        return;
      initialized = true;

      LoadConfig();
      LoadPlugins();

      // drawing the sample string causes the fonts to be loaded
      using (Bitmap bmp = new Bitmap(1, 1))
      {
        using (Graphics g = Graphics.FromImage(bmp))
        {
          g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
          g.DrawString(" ", SystemFonts.DefaultFont, Brushes.Black, 0, 0);
        }
      }
    }

    /// <summary>
    /// Restores the state of the form.
    /// </summary>
    /// <param name="form">The form.</param>
    public static void RestoreFormState(Form form)
    {
      RestoreFormState(form, false);
    }

    /// <summary>
    /// Saves the state of the form to the config file.
    /// </summary>
    /// <param name="form">The form.</param>
    public static void SaveFormState(Form form)
    {
      SaveFormState(form.Name, form.WindowState == FormWindowState.Maximized,
        form.WindowState == FormWindowState.Minimized, form.Location, form.Size);
    }

    /// <summary>
    /// Saves the state of the form to the config file.
    /// </summary>
    /// <param name="formName">Name of the form.</param>
    /// <param name="isMaximized">Determines whether the form is maximized.</param>
    /// <param name="isMinimized">Determines whether the form is minimized.</param>
    /// <param name="location">The form location.</param>
    /// <param name="size">The form size.</param>
    public static void SaveFormState(string formName, bool isMaximized, bool isMinimized, Point location, Size size)
    {
      XmlItem xi = FDoc.Root.FindItem("Forms").FindItem(formName);

      xi.SetProp("Maximized", isMaximized ? "1" : "0");
      // A minimized window's location is not a usable restore position, so 0 is stored instead.
      xi.SetProp("Left", isMinimized ? "0" : location.X.ToString());
      xi.SetProp("Top", isMinimized ? "0" : location.Y.ToString());
      xi.SetProp("Width", size.Width.ToString());
      xi.SetProp("Height", size.Height.ToString());
    }

    internal static bool RestoreFormState(Form form, bool ignoreWindowState)
    {
      XmlItem xi = FDoc.Root.FindItem("Forms").FindItem(form.Name);
      string left = xi.GetProp("Left");
      string top = xi.GetProp("Top");
      string width = xi.GetProp("Width");
      string height = xi.GetProp("Height");

      // The working area supplies any value missing from the config. Those defaults are also used
      // in the visibility check below.
      Rectangle r = Screen.GetWorkingArea(form);
      int l = r.Left, t = r.Top, w = r.Width, h = r.Height;

      if (left != "" && top != "")
      {
        // int.Parse throws if the stored value is not an integer.
        l = int.Parse(left);
        t = int.Parse(top);
        form.Location = new Point(l, t);
      }
      if (width != "" && height != "")
      {
        w = int.Parse(width);
        h = int.Parse(height);
        form.Size = new Size(w, h);
      }

      // correct the coordinates to be sure the window is visible
      if (!IsVisibleOnAnyScreen(new Rectangle(l, t, w, h)))
      {
        form.StartPosition = FormStartPosition.Manual;
        form.Location = new Point(r.Left, r.Top);
      }

      // With ignoreWindowState set, only the saved maximized flag is returned and the window state
      // is left to the caller.
      if (!ignoreWindowState)
        form.WindowState = xi.GetProp("Maximized") == "1" ? FormWindowState.Maximized : FormWindowState.Normal;

      return xi.GetProp("Maximized") == "1";
    }

    private static bool IsVisibleOnAnyScreen(Rectangle rect)
    {
      // Shrinks the rectangle by 10 on each side, e.g. (100,100,800,600) becomes
      // (110,110,780,580), so a window overlapping a screen by only a few pixels counts as not
      // visible.
      Rectangle r2 = new Rectangle(rect.Left + 10, rect.Top + 10,
        rect.Width - 20, rect.Height - 20);

      foreach (Screen screen in Screen.AllScreens)
      {
        if (screen.WorkingArea.IntersectsWith(r2))
          return true;
      }

      return false;
    }
  }
}
