using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Describes a data field.
  /// </summary>
  public struct DataFieldProperties
  {
    /// <summary>
    /// Data field name.
    /// </summary>
    public string FieldName;
    /// <summary>
    /// Data field label.
    /// </summary>
    public string DisplayLabel;
    /// <summary>
    /// Index number of a data field.
    /// </summary>
    public int Index;
    /// <summary>
    /// Visibility of a data field.
    /// </summary>
    public bool Visible;
    /// <summary>
    /// Data field type.
    /// </summary>
    public DataType FieldType;
  }
}
