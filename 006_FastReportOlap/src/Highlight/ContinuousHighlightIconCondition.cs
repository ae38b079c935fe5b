namespace FastReport.Olap.Highlight
{
  /// <summary>
  /// Defines the icon condition of <see cref="IconSet"/>.
  /// </summary>
  public enum ContinuousHighlightIconCondition
  {
    /// <summary>
    /// A value is greater than or equal to the threshold.
    /// </summary>
    GreaterOrEqual,
    /// <summary>
    /// A value is greater than the threshold.
    /// </summary>
    Greater,
    GreaterEquals = GreaterOrEqual
  }
}
