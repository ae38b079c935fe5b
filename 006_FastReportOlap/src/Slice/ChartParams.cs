using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Contains the information about a chart that has been built by the slice.
  /// </summary>
  public struct ChartParams
  {
    /// <summary>
    /// The chart type defines which axis are used as a category axis in a chart.<br/>
    /// It is assumed that the axis field having the minimum number of unique values will<br/>
    /// be placed on the category axis and the series axis will be the consequent one<br/>
    /// comparing to the category axis.
    /// </summary>
    public ChartDataType chartType;
    /// <summary>
    /// The series axis of the chart.
    /// </summary>
    public AxisRegion seriesAxis;
    /// <summary>
    /// The category axis of the chart.
    /// </summary>
    public AxisRegion categoriesAxis;
    /// <summary>
    /// The number of fields in the series axis.
    /// </summary>
    public int seriesFieldCount;
    /// <summary>
    /// The number of fields in the category axis.
    /// </summary>
    public int categoriesFieldCount;
    /// <summary>
    /// Measure index to be charted needing to build a chart.
    /// </summary>
    public int measureFieldIndex;
  }
}
