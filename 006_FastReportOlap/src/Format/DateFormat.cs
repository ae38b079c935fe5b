using System;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Format
{
  /// <summary>
  /// Represents the date format to display cell values.
  /// </summary>
  public class DateFormat : CustomFormat
  {      
    #region Public Methods
    /// <summary>
    /// Creates a clone of the existing date format.
    /// </summary>
    /// <returns>A clone of the existing date format.</returns>
    public override FormatBase Clone()
    {
      return new DateFormat() { Format = this.Format };
    }

    internal override string GetSampleValue()
    {
      // A fixed moment keeps the preview the same on every run. With "d" it shows the culture's
      // short date.
      return FormatValue(new DateTime(2007, 11, 30, 13, 30, 0));
    }
    #endregion // Public Methods
    
    #region Constructors
    /// <summary>
    /// Creates a new instance of the DateFormat class.
    /// </summary>
    public DateFormat()
    {
      // "d" is the short date pattern.
      Format = "d";
    }
    #endregion // Construtors
  }
}
