using System;

namespace FastReport.Olap.Highlight
{
  /// <summary>
  /// The names the continuous highlight's kinds, value types and bar axis positions have in a saved layout: the enum
  /// member names. An empty or unknown name reads as the first member.
  /// </summary>
  public static class ContinuousHighlightXmlExtension
  {
    private static T Parse<T>(string value) where T : struct
    {
      T result;
      return Enum.TryParse(value ?? string.Empty, true, out result) && Enum.IsDefined(typeof(T), result) ? result : default(T);
    }

    public static ContinuousHighlightKind XmlToContinuousHighlightKind(this string value) => Parse<ContinuousHighlightKind>(value);

    public static string ContinuousHighlightKindToXml(this ContinuousHighlightKind value) => value.ToString();

    public static ContinuousHighlightValueType XmlToContinuousHighlightValueType(this string value) => Parse<ContinuousHighlightValueType>(value);

    public static string ContinuousHighlightValueTypeToXml(this ContinuousHighlightValueType value) => value.ToString();

    public static ContinuousHighlightBarAxisPosition XmlToContinuousHighlightBarAxisPosition(this string value) => Parse<ContinuousHighlightBarAxisPosition>(value);

    public static string ContinuousHighlightBarAxisPositionToXml(this ContinuousHighlightBarAxisPosition value) => value.ToString();
  }
}
