namespace FastReport.Olap.Highlight
{
  /// <summary>
  /// Defines possible kind of continuous highlighting.
  /// </summary>
  public enum ContinuousHighlightKind
  {
    /// <summary>
    /// Smooth coloring from the minimum to the maximum value without white color
    /// for average values.
    /// </summary>
    TwoColorScale,
    /// <summary>
    /// Smooth coloring from the minimum to the maximum value with white color
    /// for average values.
    /// </summary>
    ThreeColorScale,
    /// <summary>
    /// Value-based data bars.
    /// </summary>
    BarChart,
    /// <summary>
    /// Sets of icons for the same value range.
    /// </summary>
    IconSet
  }
}
