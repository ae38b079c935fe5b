namespace FastReport.Olap.Highlight
{

  /// <summary>
  /// Rule for the average value highlighting.
  /// </summary>
  public enum AverageValueCondition
  {
    /// <summary>
    /// To be above the average value.
    /// </summary>
    Above,
    /// <summary>
    /// To be below the average value.
    /// </summary>
    Below,
    /// <summary>
    /// To be above or equal to the average value.
    /// </summary>
    AboveOrEqual,
    /// <summary>
    /// To be below or equal to the average value.
    /// </summary>
    BelowOrEqual
  }
}
