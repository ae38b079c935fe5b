namespace FastReport.Olap.Slice
{

  /// <summary>
  /// Defines the type of filter by unique values.
  /// </summary>
  public enum UniqueValuesFilterType
  {
    /// <summary>
    /// Filter as set of values.
    /// </summary>
    Set,
    /// <summary>
    /// Filter as single value of data field.
    /// </summary>
    Single,
    Each
  }
}
