using FastReport.Olap.Utils;

namespace FastReport.Olap.Format
{
  /// <summary>
  /// Represents the general format to display cell values.
  /// </summary>
  /// <example>
  /// <code>FormatBase formatBase = new GeneralFormat()</code>
  /// </example>
  public class GeneralFormat : FormatBase
  {
    #region Public Methods
    /// <summary>
    /// Creates a clone of the existing general format.
    /// </summary>
    /// <returns>A clone of the existing general format.</returns>
    public override FormatBase Clone()
    {
      return new GeneralFormat();
    }

    /// <summary>
    /// Returns a value indicating whether this instance is equal to a specified object.
    /// </summary>
    /// <param name="obj">An object to compare with this instance.</param>
    /// <returns>true if obj is an object of GeneralFormat class; otherwise, false.</returns>
    public override bool Equals(object obj)
    {
      // A general format has no settings, so any two are equal.
      return obj is GeneralFormat;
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
      // No culture-specific format is applied. A Variant is passed to its own ToString, not
      // unwrapped.
      return value == null ? "" : value.ToString();
    }

    internal override string GetSampleValue()
    {
      // There is no preview for the general format.
      return "";
    }

    /// <summary>
    /// Saves the object to an Xml file. 
    /// </summary>
    /// <param name="item">The Xml item.</param>
    public override void Save(XmlItem item)
    {
    }

    /// <summary>
    /// Restores the object from an Xml file.
    /// </summary>
    /// <param name="item">The Xml item.</param>
    public override void Load(XmlItem item)
    {
    }
    #endregion // Public Methods
    
    #region Constructors
    /// <summary>
    /// Creates a new instance of the GeneralFormat class.
    /// </summary>
    public GeneralFormat()
    {
    }
    #endregion // Constructors
  }
}
