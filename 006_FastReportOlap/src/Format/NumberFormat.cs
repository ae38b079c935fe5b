/*
 * Number, percent and Boolean formats that turn a cell value into text and save their settings to
 * an XmlItem and load them back. NumberFormat builds a composite format string from a specifier
 * and the digit count. It applies that string with a NumberFormatInfo copied from the current
 * culture, whose separators and negative pattern are replaced unless UseLocale is set.
 * PercentFormat only swaps the specifier, so it inherits cloning, equality, saving and loading.
 * Both Number and Boolean formats unwrap a Variant before formatting, and in each class Clone,
 * Equals, Save and Load cover the same settings.
 */
using FastReport.Olap.Utils;
using System.Globalization;
using System.ComponentModel;

namespace FastReport.Olap.Format
{
  /// <summary>
  /// Formats numbers with a fixed count of decimals and group separators ("n" format).
  /// </summary>
  public class NumberFormat : FormatBase
  {
    [DefaultValue(true)]
    public bool UseLocale { get; set; }

    [DefaultValue(2)]
    public int DecimalDigits { get; set; }

    public string DecimalSeparator { get; set; }

    public string GroupSeparator { get; set; }

    [DefaultValue(1)]
    public int NegativePattern { get; set; }

    protected virtual string Specifier { get { return "n"; } }

    public override FormatBase Clone()
    {
      // Creating the runtime type keeps a PercentFormat clone a PercentFormat with its "p"
      // specifier, so every subclass needs a public parameterless constructor.
      NumberFormat f = (NumberFormat)System.Activator.CreateInstance(GetType());
      f.UseLocale = UseLocale; f.DecimalDigits = DecimalDigits; f.DecimalSeparator = DecimalSeparator;
      f.GroupSeparator = GroupSeparator; f.NegativePattern = NegativePattern;
      return f;
    }

    public override bool Equals(object obj)
    {
      NumberFormat f = obj as NumberFormat;
      // The exact type check keeps a NumberFormat and a PercentFormat with identical settings from
      // comparing equal.
      return f != null && f.GetType() == GetType() && UseLocale == f.UseLocale && DecimalDigits == f.DecimalDigits
        && DecimalSeparator == f.DecimalSeparator && GroupSeparator == f.GroupSeparator && NegativePattern == f.NegativePattern;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Example, locale off with "." and ",": DecimalDigits 2 builds "{0:n2}", so 12345.678 gives
    /// "12,345.68" and with NegativePattern 1 the negative gives "-12,345.68".
    /// </summary>
    public override string FormatValue(object value)
    {
      if (value is Variant)
        value = ((Variant)value).Value;
      // With the locale the digit count still applies; only the separators come from the culture.
      return string.Format(GetNumberFormatInfo(), "{0:" + Specifier + DecimalDigits + "}", value);
    }

    internal NumberFormatInfo GetNumberFormatInfo()
    {
      // CurrentInfo may be read-only, so the clone is what gets changed, and the culture itself is
      // never altered.
      NumberFormatInfo formatInfo = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
      if (UseLocale)
        return formatInfo;
      // The percent separators are set too so that the "p" specifier of PercentFormat uses them,
      // while the percent negative pattern keeps the culture's value.
      formatInfo.NumberDecimalSeparator = formatInfo.PercentDecimalSeparator = DecimalSeparator;
      formatInfo.NumberGroupSeparator = formatInfo.PercentGroupSeparator = GroupSeparator;
      formatInfo.NumberNegativePattern = NegativePattern;
      return formatInfo;
    }

    internal override string GetSampleValue()
    {
      // A negative value with three decimals shows the group separator, the rounding to
      // DecimalDigits and the negative pattern at once.
      return FormatValue(-12345.678);
    }

    public override void Save(XmlItem item)
    {
      item.SetBoolProp("UseLocale", UseLocale);
      item.SetIntProp("DecimalDigits", DecimalDigits);
      item.SetProp("DecimalSeparator", DecimalSeparator);
      item.SetProp("GroupSeparator", GroupSeparator);
      item.SetIntProp("NegativePattern", NegativePattern);
    }

    public override void Load(XmlItem item)
    {
      UseLocale = item.GetBoolProp("UseLocale");
      DecimalDigits = item.GetIntProp("DecimalDigits");
      DecimalSeparator = item.GetProp("DecimalSeparator");
      GroupSeparator = item.GetProp("GroupSeparator");
      NegativePattern = item.GetIntProp("NegativePattern");
    }

    /// <summary>
    /// These defaults match the DefaultValue attributes; the two separators and the negative
    /// pattern only matter once UseLocale is false.
    /// </summary>
    public NumberFormat()
    {
      UseLocale = true;
      DecimalDigits = 2;
      DecimalSeparator = ".";
      GroupSeparator = ",";
      NegativePattern = 1;
    }
  }

  /// <summary>
  /// Formats numbers as percents ("p" format: 0.5 gives 50.00 %).
  /// </summary>
  public class PercentFormat : NumberFormat
  {
    protected override string Specifier { get { return "p"; } }
  }

  /// <summary>
  /// Formats Boolean values with the texts set for true and false.
  /// </summary>
  public class BooleanFormat : FormatBase
  {
    public string TrueText { get; set; }

    public string FalseText { get; set; }

    public override FormatBase Clone()
    {
      return new BooleanFormat { TrueText = TrueText, FalseText = FalseText };
    }

    public override bool Equals(object obj)
    {
      BooleanFormat f = obj as BooleanFormat;
      return f != null && TrueText == f.TrueText && FalseText == f.FalseText;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override string FormatValue(object value)
    {
      if (value is Variant)
        value = ((Variant)value).Value;
      // Non-Boolean values fall back to ToString, and null gives an empty string.
      if (value is bool)
        return (bool)value ? TrueText : FalseText;
      return value == null ? "" : value.ToString();
    }

    internal override string GetSampleValue()
    {
      // The sample is false, so it shows FalseText.
      return FormatValue(false);
    }

    public override void Save(XmlItem item)
    {
      item.SetProp("TrueText", TrueText);
      item.SetProp("FalseText", FalseText);
    }

    public override void Load(XmlItem item)
    {
      TrueText = item.GetProp("TrueText");
      FalseText = item.GetProp("FalseText");
    }

    public BooleanFormat()
    {
      TrueText = "True";
      FalseText = "False";
    }
  }
}
