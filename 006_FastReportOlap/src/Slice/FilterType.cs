namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Defines type of filter <see cref="P:SliceFilterItem.Filter"/>.
  /// </summary>
  public enum FilterType
  {
    /// <summary>
    /// Filter based on choice of unique values of data field.
    /// </summary>
    UniqueValue,
    /// <summary>
    /// Custom filter based on statement or regular expression.
    /// </summary>
    Custom
  }
}
