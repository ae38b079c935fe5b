namespace FastReport.Olap.Highlight
{
  /// <summary>
  /// Defines the value type of continuous highlighting.
  /// </summary>
  public enum ContinuousHighlightValueType
  {
    /// <summary>
    /// Minimum/maximum value of a range.
    /// </summary>
    Bound,
    /// <summary>
    /// Value.
    /// </summary>
    Number,
    /// <summary>
    /// Percent of the value set as a difference between the maximum and minimum values.
    /// </summary>
    Percent,
    /// <summary>
    /// Percent of the value set as a distance between percentiles:
    /// <list type="bullet">
    ///  <item>
    ///    <term>maxPercentile - maxValue</term>
    ///    <description>the distance between the 99th percentile and the maximum value</description>
    ///  </item>
    ///  <item>
    ///    <term>minValue - minPercentile</term>
    ///    <description>the distance between the minimum value and the 1st percentile</description>
    ///  </item>
    ///  <item>
    ///    <term>valuePercentile - minPercentile</term>
    ///    <description>the distance between values and the 1st percentile</description>
    ///  </item>
    /// </list>
    /// </summary>
    Percentile,
    MinValue = Bound,
    MaxValue = Bound
  }
}
