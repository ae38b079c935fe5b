using FastReport.Olap.Utils;
using System.Globalization;
using System.ComponentModel;

namespace FastReport.Olap.Format
{
  /// <summary>
  /// Represents the currency format to display cell values.
  /// </summary>
  public class CurrencyFormat : FormatBase
  {
    #region Private Fields
    /// <summary>
    /// When true, the current culture's currency settings are used and every field below is
    /// ignored.
    /// </summary>
    private bool FUseLocale;
    private int FDecimalDigits;
    private string FDecimalSeparator;
    private string FGroupSeparator;
    private string FCurrencySymbol;
    private int FPositivePattern;
    private int FNegativePattern;
    #endregion // Private Fields

    #region Public Properties
    /// <summary>
    /// If specified, System.Globalization.NumberFormatInfo.CurrentInfo property will be used when format a value.
    /// </summary>
    [DefaultValue(true)]
    public bool UseLocale
    {
      get { return FUseLocale; }
      set { FUseLocale = value; }
    }

    /// <summary>
    /// Gets or sets the number of decimal places to use in currency values.
    /// </summary>
    [DefaultValue(2)]
    public int DecimalDigits
    {
      get { return FDecimalDigits; }
      set { FDecimalDigits = value; }
    }

    /// <summary>
    /// Gets or sets the string that separates the integral digits from decimal digits.
    /// </summary>
    public string DecimalSeparator
    {
      get { return FDecimalSeparator; }
      set { FDecimalSeparator = value; }
    }

    /// <summary>
    /// Gets or sets the string that separates groups of digits to the left of the decimal in currency values.
    /// </summary>
    public string GroupSeparator
    {
      get { return FGroupSeparator; }
      set { FGroupSeparator = value; }
    }

    /// <summary>
    /// Gets or sets the string to use as the currency symbol.
    /// </summary>
    public string CurrencySymbol
    {
      get { return FCurrencySymbol; }
      set { FCurrencySymbol = value; }
    }

    /// <summary>
    /// Gets or sets the format pattern for positive currency values.
    /// </summary>
    [DefaultValue(0)]
    public int PositivePattern
    {
      get { return FPositivePattern; }
      set { FPositivePattern = value; }
    }

    /// <summary>
    /// Gets or sets the format pattern for negative currency values.
    /// </summary>    
    [DefaultValue(0)]
    public int NegativePattern
    {
      get { return FNegativePattern; }
      set { FNegativePattern = value; }
    }
    #endregion // Public Properties

    #region Public Methods
    /// <summary>
    /// Creates a clone of the existing currency format.
    /// </summary>
    /// <returns>A clone of the existing currency format.</returns>
    public override FormatBase Clone()
    {
      // Copies all seven settings. A new setting has to be added here and in Equals, Save and
      // Load.
      return new CurrencyFormat() { 
        UseLocale = this.UseLocale, DecimalDigits = this.DecimalDigits, 
        DecimalSeparator = this.DecimalSeparator, GroupSeparator = this.GroupSeparator, 
        CurrencySymbol = this.CurrencySymbol, PositivePattern = this.PositivePattern, 
        NegativePattern= this.NegativePattern };
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    /// <param name="obj">An object to compare with this instance.</param>
    /// <returns>true if obj is a CurrencyFormat that contains the same data as this instance; otherwise, false.</returns>
    public override bool Equals(object obj)
    {
      // Compares all seven settings, including the custom ones while UseLocale is true. Two
      // formats that print the same text can therefore compare unequal.
      CurrencyFormat f = obj as CurrencyFormat;
      return f != null && this.UseLocale == f.UseLocale && this.DecimalDigits == f.DecimalDigits
        && this.DecimalSeparator == f.DecimalSeparator && this.GroupSeparator == f.GroupSeparator
        && this.CurrencySymbol == f.CurrencySymbol && this.PositivePattern == f.PositivePattern
        && this.NegativePattern == f.NegativePattern;
    }

    /// <summary>
    /// Returns the hash code for this instance.
    /// </summary>
    /// <returns>A hash code that should be used when referencing an object in hash table, dictionary or set collections.</returns>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Formats a specified value.
    /// </summary>
    /// <param name="value">The value to format.</param>
    /// <returns>Formatted value.</returns>
    public override string FormatValue(object value)
    {
      if (value is Variant)
        value = ((Variant)value).Value;

      // A string value ignores the "c" specifier and is returned as is. A null value gives an
      // empty string.
      if (UseLocale)
        return string.Format("{0:c}", value);
      else
        return string.Format(GetNumberFormatInfo(), "{0:c}", value);
    }

    /// <summary>
    /// Returns a new instance on each call when UseLocale is false, so callers can change it
    /// without affecting this format.
    /// </summary>
    internal NumberFormatInfo GetNumberFormatInfo()
    {
      // return system locale format info
      if (UseLocale)
        return NumberFormatInfo.CurrentInfo;

      // create new format info which uses custom values
      NumberFormatInfo formatInfo = new NumberFormatInfo();
      // NumberFormatInfo checks these values here, at format time. Digits outside 0..99, null
      // separators, an empty decimal separator or an out-of-range pattern number throw.
      formatInfo.CurrencyDecimalDigits = DecimalDigits;
      formatInfo.CurrencyDecimalSeparator = DecimalSeparator;
      // Fixed groups of three: 1234567 becomes "1,234,567" with the default separator.
      formatInfo.CurrencyGroupSizes = new int[] { 3 };
      formatInfo.CurrencyGroupSeparator = GroupSeparator;
      formatInfo.CurrencySymbol = CurrencySymbol;
      formatInfo.CurrencyPositivePattern = PositivePattern;
      formatInfo.CurrencyNegativePattern = NegativePattern;
      
      return formatInfo;
    }

    /// <summary>
    /// A negative number shows both the negative pattern and grouping. With UseLocale off and the
    /// constructor defaults it gives "($12,345.00)".
    /// </summary>
    internal override string GetSampleValue()
    {
      return FormatValue(-12345);
    }

    /// <summary>
    /// Saves the object to an xml file. 
    /// </summary>
    /// <param name="item">The Xml item.</param>
    public override void Save(XmlItem item)
    {
      item.SetBoolProp("UseLocale", UseLocale);
      item.SetIntProp("DecimalDigits", DecimalDigits);
      item.SetProp("DecimalSeparator", DecimalSeparator);
      item.SetProp("GroupSeparator", GroupSeparator);
      item.SetProp("CurrencySymbol", CurrencySymbol);
      item.SetIntProp("PositivePattern", PositivePattern);
      item.SetIntProp("NegativePattern", NegativePattern);
    }

    /// <summary>
    /// Restores the object from an xml file.
    /// </summary>
    /// <param name="item">The Xml item.</param>
    public override void Load(XmlItem item)
    {
      // Must read the same keys that Save writes.
      UseLocale = item.GetBoolProp("UseLocale");
      DecimalDigits = item.GetIntProp("DecimalDigits");
      DecimalSeparator = item.GetProp("DecimalSeparator");
      GroupSeparator = item.GetProp("GroupSeparator");
      CurrencySymbol = item.GetProp("CurrencySymbol");
      PositivePattern = item.GetIntProp("PositivePattern");
      NegativePattern = item.GetIntProp("NegativePattern");
    }
    #endregion // Public Methods

    #region Constructors
    /// <summary>
    /// Creates a new instance of the CurrencyFormat class.
    /// </summary>
    public CurrencyFormat()
    {
      // UseLocale and DecimalDigits match their DefaultValue attributes. The patterns stay 0,
      // which also matches.
      UseLocale = true;
      DecimalDigits = 2;
      DecimalSeparator = ".";
      GroupSeparator = ",";
      CurrencySymbol = "$";
    }
    #endregion // Constructors
  }
}
