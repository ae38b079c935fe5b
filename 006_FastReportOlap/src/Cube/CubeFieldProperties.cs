using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Describes a cube field.
  /// </summary>
  public struct CubeFieldProperties
  {
    /// <summary>
    /// Cube field name.
    /// </summary>
    public string CubeFieldName;
    /// <summary>
    /// Cube field label.
    /// </summary>
    public string CubeFieldDisplayLabel;
    /// <summary>
    /// XML data type name.
    /// </summary>
    public string xmlDataType;
    /// <summary>
    /// Cube field data type.
    /// </summary>
    public DataType DataType;
    /// <summary>
    /// Values are case sensitive.
    /// </summary>
    public bool CaseSensitive;
    /// <summary>
    /// Text of the null value.
    /// </summary>
    public string NullStr;
    /// <summary>
    /// The field is saved.
    /// </summary>
    public bool Saved;
    /// <summary>
    /// The field is calculated after all others.
    /// </summary>
    public bool CalculateAfterAll;
  }
}
