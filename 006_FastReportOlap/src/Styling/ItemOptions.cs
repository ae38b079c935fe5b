namespace FastReport.Olap.Styling
{
  /// <summary>
  /// Specifies the options of a drawn item.
  /// </summary>
  public enum ItemOptions
  {
#pragma warning disable 1591
    /// <summary>
    /// Not a flags enum, so an item holds exactly one of these.
    /// </summary>
    None,
    DropDown,
    Filtered
#pragma warning restore 1591
  }
}
