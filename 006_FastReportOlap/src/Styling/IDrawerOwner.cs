namespace FastReport.Olap.Styling
{
  /// <summary>
  /// Describes an object that owns a drawer.
  /// </summary>
  public interface IDrawerOwner
  {
    /// <summary>
    /// Gets the drawer.
    /// </summary>
    Drawer Drawer { get; }
  }
}
