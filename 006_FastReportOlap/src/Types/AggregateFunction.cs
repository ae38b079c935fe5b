namespace FastReport.Olap.Types
{

  /// <summary>
  /// Enumerates aggregate functions applied to the measure.
  /// </summary>
  public enum AggregateFunction
  {
#pragma warning disable 1591
    /// <summary>
    /// None is 0, so an unset function means no aggregation. Values follow declaration order.
    /// </summary>
    None,
    Sum,
    Count,
    Min,
    Max,
    Avg,
    Mul,
    Variance,
    StdDev,
    VarianceS,
    StdDevS,
    First,
    Last,
    List,
    Median,
    WeightedMean,
    MeasuresBasedCalculation,
    DetailBasedCalculation,
    Script,
    ScriptDet
#pragma warning restore 1591
  }
}
