namespace FastReport.Olap.Slice
{

  /// <summary>
  /// Defines the type of an axis field container.
  /// </summary>
  public enum SliceContainerType
  {
    /// <summary>
    /// Unknown container type.
    /// </summary>
    None,
    /// <summary>
    /// A container of filter field.
    /// </summary>
    Filters,
    /// <summary>
    /// A container of horizontal axis field.
    /// </summary>
    XAxis,
    /// <summary>
    /// A container of vertical axis field.
    /// </summary>
    YAxis,
    /// <summary>
    /// A container of measure field.
    /// </summary>
    Measures
  }
}
