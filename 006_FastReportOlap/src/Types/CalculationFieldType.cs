namespace FastReport.Olap.Types
{

  /// <summary>
  /// Defines the type of calculation expression.
  /// </summary>
  public enum CalculationFieldType
  {
#pragma warning disable 1591
    /// <summary>
    /// Simple is 0 and so the value of an unset CalculationFieldType.
    /// </summary>
    Simple,
    Event,
    Script,
    Expression
#pragma warning restore 1591
  }
}
