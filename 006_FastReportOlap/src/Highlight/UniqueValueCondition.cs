namespace FastReport.Olap.Highlight
{

  /// <summary>
  /// Rule for highlighting unique and recurring values.
  /// </summary>
  public enum UniqueValueCondition
  {
    /// <summary>
    /// Unique values are highlighted.
    /// </summary>
    Unique = 1,
    /// <summary>
    /// To be repeated.
    /// </summary>
    Repeatable = 0
  }
}
