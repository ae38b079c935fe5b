namespace FastReport.Olap.Types
{

  /// <summary>
  /// Defines the types of a data cube change.
  /// </summary>
  public enum CubeChangeType
  {
    /// <summary>
    /// No changes.
    /// </summary>
    None,
    Empty = None,
    /// <summary>
    /// The cube object is modified.
    /// </summary>
    All,
    /// <summary>
    /// The cube fields are modified.
    /// </summary>
    FieldList,
    /// <summary>
    /// Specific cube field is changed.
    /// </summary>
    Field,
    /// <summary>
    /// The axis need redrawing.
    /// </summary>
    NeedRedraw,
    /// <summary>
    /// The units of a cube are changed.
    /// </summary>
    FieldSplit,
    /// <summary>
    /// Data of the cube are changed.
    /// </summary>
    Data
  }
}
