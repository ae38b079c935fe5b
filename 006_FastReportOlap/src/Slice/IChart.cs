using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Describes a chart that can be saved and loaded.
  /// </summary>
  public interface IChart
  {
    /// <summary>
    /// Loads the chart from the XML item.
    /// </summary>
    /// <param name="item">The XML item.</param>
    void Load(XmlItem item);

    /// <summary>
    /// Saves the chart to the XML item.
    /// </summary>
    /// <param name="item">The XML item.</param>
    void Save(XmlItem item);
  }
}
