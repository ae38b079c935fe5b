using FastReport.Olap.Export.Xml;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Describes the basic functionality for cube work.
  /// </summary>
  public interface IFieldsContainer : IBaseDataSetOwner
  {
    /// <summary>
    /// Returns the text string value representation of a <paramref name="value"/>
    /// from a dataset taking into account the null value.
    /// </summary>
    /// <param name="value">A dataset value.</param>
    /// <returns>The text representation of a value.</returns>
    string GetDisplayText(object value);
  }
}
