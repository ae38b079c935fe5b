using FastReport.Olap.Types;

namespace FastReport.Olap.Slice
{

  /// <summary>
  /// Contains information about hierarchical data built for circular diagrams by the slice.
  /// </summary>
  public struct HierarchicalDataParams
  {
    /// <summary>
    /// The axis tree to be used for hierarchical data results.
    /// </summary>
    public AxisRegion axis;
    /// <summary>
    /// Measure name.
    /// </summary>
    public string measureName;
  }
}
