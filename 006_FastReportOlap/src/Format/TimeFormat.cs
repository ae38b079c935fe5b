using System;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Format
{
  /// <summary>
  /// Represents the time format to display cell values.
  /// </summary>
  public class TimeFormat : CustomFormat
  {   
    #region Public Methods
    /// <summary>
    /// Creates a clone of the existing time format.
    /// </summary>
    /// <returns>A clone of the existing time format.</returns>
    public override FormatBase Clone()
    {
      return new TimeFormat() { Format = this.Format };
    }

    internal override string GetSampleValue()
    {
      // 13:30 shows whether the culture uses a 12-hour or a 24-hour clock.
      return FormatValue(new DateTime(2007, 11, 30, 13, 30, 0));
    }
    #endregion // Public Methods
    
    #region Constructors
    /// <summary>
    /// Creates a new instance of the TimeFormat class.
    /// </summary>
    public TimeFormat()
    {
      // "t" is the short time pattern.
      Format = "t";
    }
    #endregion // Constructors
  }
}
