using FastReport.Olap.Styling;

namespace FastReport.Olap.Export.Odf
{
  /// <summary>
  /// The grid style each kind of exported cell takes (indexes into <see cref="GridStyles"/>).
  /// </summary>
  internal static class StyleIndex
  {
    /// <summary>The empty corner above the row headers.</summary>
    public const int Corner = GridStyles.gsHeaderArea;
    /// <summary>A column header.</summary>
    public const int XHeader = GridStyles.gsHeaderCell;
    /// <summary>A row header.</summary>
    public const int YHeader = GridStyles.gsHeaderCell;
    /// <summary>A measure caption.</summary>
    public const int XMeasure = GridStyles.gsMeasure;
    /// <summary>A data cell.</summary>
    public const int Cell = GridStyles.gsDataCell;
    /// <summary>A total or grand total data cell.</summary>
    public const int CellAlt = GridStyles.gsDataCellTotal;
  }
}
