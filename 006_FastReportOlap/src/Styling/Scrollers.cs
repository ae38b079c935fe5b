namespace FastReport.Olap.Styling
{
  /// <summary>
  /// Specifies the scroll buttons.
  /// </summary>
  public enum Scrollers
  {
#pragma warning disable 1591
    /// <summary>
    /// Not a flags enum, so only one scroller is named at a time.
    /// </summary>
    None,
    Left,
    Right
#pragma warning restore 1591
  }
}
