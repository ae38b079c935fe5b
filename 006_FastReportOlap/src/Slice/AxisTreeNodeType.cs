namespace FastReport.Olap.Slice
{

  /// <summary>
  /// Specifies the type of axis node.
  /// </summary>
  public enum AxisTreeNodeType
  {
    /// <summary>
    /// Simple values node that present field values.
    /// </summary>
    SimpleValue,			
    /// <summary>
    /// Simple values node that present grouping field values.
    /// </summary>
    GroupValue,
    /// <summary>
    /// Node with empty values that used for placing totals.
    /// </summary>
    EmptyValue,			
    /// <summary>
    /// Node with "Others" value that used for placing totals for grouping fields.
    /// </summary>
    OtherValue,			
    /// <summary>
    /// Measure node.
    /// </summary>
    Measure,
    Default = SimpleValue
  }
}
