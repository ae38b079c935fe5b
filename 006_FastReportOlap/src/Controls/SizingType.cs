namespace FastReport.Olap.Controls
{
  /// <summary>
  /// Defines the sizing direction.
  /// </summary>
  public enum SizingType
  {
#pragma warning disable 1591
    /// <summary>
    /// Horizontal is 0 and so the value of an unset SizingType.
    /// </summary>
    Horizontal,
    Vertical
#pragma warning restore 1591
  }
}
