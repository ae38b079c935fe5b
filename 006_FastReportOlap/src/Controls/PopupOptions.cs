namespace FastReport.Olap.Controls
{
  /// <summary>
  /// Popup container options.
  /// </summary>
  public enum PopupOptions
  {
    /// <summary>
    /// No options are included.
    /// </summary>
    None = 0,
    /// <summary>
    /// Show footer.
    /// </summary>
    ShowFooter = 1,
    /// <summary>
    /// Allow popup resize.
    /// </summary>
    AllowResize = 2,
    /// <summary>
    /// Has context menu.
    /// </summary>
    HasContextMenu = 4,
    Resizing = AllowResize,
    CloseOnDeactivate = 8,
    AnimateFade = 16,
    AnimateSlide = 32
  }
}
