#pragma warning disable 1591

namespace FastReport.Olap.Slice
{

  /// <summary>
  /// Handles the event that returns chart data by slice.
  /// </summary>
  /// <param name="Sender">The sender.</param>
  /// <param name="seriesIndex">The index of a series.</param>
  public delegate void SliceChartDataHandler(Slice Sender, 
    ChartParams chartParams, string[] data1, string[] data2, 
    Utils.Variant[] values, int seriesIndex);

  /// <summary>
  /// Handles the event that returns data for creation a hierarchical diagram.
  /// </summary>
  /// <param name="Sender">The sender.</param>
  /// <param name="hierarchicalDataParams">The hierarchical tree data parameters.</param>
  public delegate void SliceHierarchicalDataHandler(Slice Sender,
    HierarchicalDataParams hierarchicalDataParams, int levelIndex, string levelText, double levelValue);

  #pragma warning restore 1591
}
