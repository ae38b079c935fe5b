using FastReport.Olap.Utils;

namespace FastReport.Olap.Format
{
  /// <summary>
  /// Represents the custom format to display cell values.
  /// </summary>
  public class CustomFormat : FormatBase
  {
    #region Private Fields
    private string FFormat;
    #endregion // Private Fields

    #region Public Properties
    /// <summary>
    /// Gets or sets the format to use when formating values.
    /// </summary>
    public string Format 
    {
      get { return FFormat; }
      set { FFormat = value; }
    }
    #endregion // Public Properties

    #region Public Methods
    /// <summary>
    /// Creates a clone of the existing custom format.
    /// </summary>
    /// <returns>A clone of the existing custom format.</returns>
    public override FormatBase Clone()
    {
      return new CustomFormat() { Format = this.Format };
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    /// <param name="obj">An object to compare with this instance.</param>
    /// <returns>true if obj is a CustomFormat that contains the same data as this instance; otherwise, false.</returns>
    public override bool Equals(object obj)
    {
      CustomFormat f = obj as CustomFormat;
      // DateFormat and TimeFormat inherit this. A DateFormat and a CustomFormat with the same
      // Format string compare equal.
      return f != null && this.Format == f.Format;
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

      // Format is placed inside a composite item. For example, "N2" gives "{0:N2}", formatted with
      // the current culture. Braces in Format make string.Format throw a FormatException.
      return string.Format("{0:" + Format + "}", value);
    }

    internal override string GetSampleValue()
    {
      // Custom formats have no preview text.
      return "";
    }

    /// <summary>
    /// Saves the object to an xml file. 
    /// </summary>
    /// <param name="item">The Xml item.</param>
    public override void Save(XmlItem item)
    {
      item.SetProp("Format", Format);
    }

    /// <summary>
    /// Restores the object from an xml file.
    /// </summary>
    /// <param name="item">The Xml item.</param>
    public override void Load(XmlItem item)
    {
      Format = item.GetProp("Format");
    }
    #endregion // Public Methods

    #region Constructors
    /// <summary>
    /// Creates a new instance of the CustomFormat class.
    /// </summary>
    public CustomFormat()
    {
      // "G" is the general numeric or date format of the value's own type.
      Format = "G";
    }
    #endregion // Constructors
  }  
}
