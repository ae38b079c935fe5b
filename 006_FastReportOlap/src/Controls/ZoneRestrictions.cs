using System;

namespace FastReport.Olap.Controls
{

  /// <summary>
  /// Defines possible popup window adjusting.
  /// </summary>
  [Flags]
  public enum ZoneRestrictions
  {
    /// <summary>
    /// Measure items cannot be moved.
    /// </summary>
    DontMoveItems = 0x0001,
    /// <summary>
    /// Context menus are not shown.
    /// </summary>
    DontShowPopupMenu = 0x0002,
    /// <summary>
    /// Measure properties cannot be edited.
    /// </summary>
    DontEditItemProperties = 0x0004,
    /// <summary>
    /// The down-arrow button will not be displayed.
    /// </summary>
    DontShowDropDown = 0x0008,
    DontModifyFields = 0x0010,
    DontAllowHighlightChange = 0x0020,
    DontExpandFlag = 0x0040,
    DontAllowEditOptions = 0x0080,
    DontShowFieldList = 0x0100,
    ImmutableLayout = 0x0200,
    ImmutableAxisType = 0x0400,
    ImmutableDimensionsProperties = 0x0800,
    ImmutableMeasuresProperties = 0x1000
  }
}
