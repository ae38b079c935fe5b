namespace FastReport.Olap.Controls
{
  /// <summary>
  /// Enumerates possible item options.
  /// </summary>
  public enum ItemOption
  {
    /// <summary>
    /// Item has no options.
    /// </summary>
    None = 0x0000,
    /// <summary>
    /// Item has check box.
    /// </summary>
    Check = 0x0001,
    /// <summary>
    /// Item has drop-down button.
    /// </summary>
    HasDropDown = 0x0002,
    /// <summary>
    /// A separator is drawn above the item.
    /// </summary>
    StartGroup = 0x0004,
    BeginGroup = StartGroup,
    CheckedSubItems = 0x0008
  }
}
