using System.Globalization;
using System.IO;
using System.Text;

namespace FastReport.Olap.Export
{
  /// <summary>
  /// Text helpers of the file exports: culture-neutral numbers and UTF-8 writing to a stream.
  /// </summary>
  public static class ExportUtils
  {
    /// <summary>A number with a dot as the decimal separator, as the file formats want it.</summary>
    public static string FloatToString(float value)
    {
      return value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The text without the control characters XML cannot hold; spaces become non-breaking spaces when
    /// <paramref name="nbsp"/>, line breaks become &lt;br&gt; tags when <paramref name="brTags"/>.
    /// </summary>
    public static string PrepareString(string text, bool nbsp, bool brTags)
    {
      StringBuilder sb = new StringBuilder(text.Length);
      for (int i = 0; i < text.Length; i++)
      {
        char c = text[i];
        if (c == '\r')
          continue;
        if (c == '\n')
          sb.Append(brTags ? "<br>" : "\n");
        else if (c == ' ' && nbsp)
          sb.Append('\u00a0');
        else if (c >= ' ' || c == '\t')
          sb.Append(c);
      }
      return sb.ToString();
    }

    public static void Write(Stream stream, string value)
    {
      byte[] bytes = Encoding.UTF8.GetBytes(value);
      stream.Write(bytes, 0, bytes.Length);
    }

    public static void WriteLn(Stream stream, string value)
    {
      Write(stream, value + "\r\n");
    }
  }
}
