namespace FastReport.Olap.Types
{
  /// <summary>
  /// Defines the alignment of a cell or text.
  /// </summary>
  public enum Alignment
  {
#pragma warning disable 1591
    /// <summary>
    /// Left is 0 and so the value of an unset Alignment.
    /// </summary>
    Left,
    Right,
    Center
#pragma warning restore 1591
  }
}
