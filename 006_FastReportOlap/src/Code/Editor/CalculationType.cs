namespace FastReport.Olap.Code.Editor
{
  /// <summary>
  /// Specifies the calculation type of the <b>Calculation</b> class.
  /// </summary>
  public enum CalculationType
  {
    /// <summary>
    /// The calculation is the expression of the field totals that appear on the axes,
    /// for example:
    /// [Sales.Unit Sales] * 10/[Sales.Unit Sales].TOTAL. 
    /// </summary>
    Expression, 
    /// <summary>
    /// The calculation is a script method with three parameters:
    /// group, levelNumber and value.
    /// </summary>
    ScriptMethod
  }
}
