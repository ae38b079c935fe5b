namespace FastReport.Olap.Types
{

  /// <summary>
  /// Specifies axis scheme of a chart.
  /// </summary>
  public enum ChartDataType
  {
    /// <summary>
    /// Scheme of axes: both axes in series.
    /// </summary>
    ByAxisAxis,
    /// <summary>
    /// Scheme of axes: measures are categories, axis is a series.
    /// </summary>
    ByAxisMeasures,
    /// <summary>
    /// Scheme of axes: measures are series, axis is a category.
    /// </summary>
    ByMeasuresAxis,
    ByAxes = ByAxisAxis
  }
}
