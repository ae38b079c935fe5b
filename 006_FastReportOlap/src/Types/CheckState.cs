namespace FastReport.Olap.Types
{
  /// <summary>
  /// Describes states of a checkbox.
  /// </summary>
  public enum CheckState
  {
    /// <summary>
    /// The CheckBox is unchecked.
    /// </summary>
#pragma warning disable 1591
    Unchecked,
    /// <summary>
    /// Checked is 1 and Intermediate is 2. Unchecked, being 0, is the default.
    /// </summary>
    Checked,
    Intermediate
#pragma warning restore 1591
  }
}
