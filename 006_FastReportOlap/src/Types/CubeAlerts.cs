namespace FastReport.Olap.Types
{

  /// <summary>
  /// Specifies a reasons for alert changes.
  /// </summary>
  [System.Flags]
  public enum CubeAlerts
  {
    /// <summary>
    /// The cube is open.
    /// </summary>
    BeforeOpen = 0x00000001,
    /// <summary>
    /// The cube is opened.
    /// </summary>
    AfterOpen = 0x00000002,
    /// <summary>
    /// The cube is closing.
    /// </summary>
    BeforeClose = 0x00000004,
    /// <summary>
    /// The cube is closed.
    /// </summary>
    AfterClose = 0x00000008,
    /// <summary>
    /// Caption data is changed.
    /// </summary>
    Caption = 0x00000010,
    /// <summary>
    /// The field list has been updated.
    /// </summary>
    FieldsList = 0x00000020,
    /// <summary>
    /// The field group has been changed.
    /// </summary>
    GroupsChanged = 0x00000040,
    /// <summary>
    /// A split of one field is being added.
    /// </summary>
    AddedOneSplit = 0x00000080,
    /// <summary>
    /// A split of one field is being removed.
    /// </summary>
    DeletingOneSplit = 0x00000100,
    /// <summary>
    /// A split of one field has been removed.
    /// </summary>
    DeletedOneSplit = 0x00000200,
    Choosen = 0x00000400
  }
}
