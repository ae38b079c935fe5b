namespace FastReport.Olap.Controls
{
  /// <summary>
  /// Defines the type of the selected item in the data tree.
  /// </summary>
  public enum DataTreeSelectedItemType
  {
#pragma warning disable 1591
    /// <summary>
    /// None is 0, so an unset value means nothing is selected.
    /// </summary>
    None,
    Field,
    Measure,
    Dimension,
    Function
#pragma warning restore 1591
  }
}
