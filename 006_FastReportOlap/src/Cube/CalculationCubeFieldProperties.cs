using FastReport.Olap.Types;

namespace FastReport.Olap.Cube
{

  /// <summary>
  /// Describes a calculation field.
  /// </summary>
  public struct CalculationCubeFieldProperties
  {
    /// <summary>
    /// Cube field properties.
    /// </summary>
    public CubeFieldProperties FieldProperties;
    /// <summary>
    /// Calculation field type.
    /// </summary>
    public CalculationFieldType CFieldType;
    /// <summary>
    ///  Calculation string.
    /// </summary>
    public string CalcString;
  }
}
