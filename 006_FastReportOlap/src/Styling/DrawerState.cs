namespace FastReport.Olap.Styling
{
  /// <summary>
  /// Specifies the state of a drawn element.
  /// </summary>
  public enum DrawerState
  {
#pragma warning disable 1591
    /// <summary>
    /// Default is 0 and so the value of an unset DrawerState.
    /// </summary>
    Default,
    MouseOver,
    Pressed,
    Disabled
#pragma warning restore 1591
  }
}
