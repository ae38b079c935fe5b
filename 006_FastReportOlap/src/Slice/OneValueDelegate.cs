namespace FastReport.Olap.Slice
{
  /// <summary>
  /// Represents a method with a one parameter.
  /// </summary>
  /// <param name="indexInBaseLevel">Base index in axis.</param>
  /// <param name="realIndexInSecondLevel">Second index in axis.</param>
  /// <param name="value">Parameter.</param>
  /// <param name="idValue">Index of a parameter.</param>
  public delegate void ValueDelegate(int indexInBaseLevel,
    int realIndexInSecondLevel, Utils.Variant value, int idValue = -1);
  
  /// <summary>
  /// Represents a method with two parameters.
  /// </summary>
  /// <param name="indexInBaseLevel">Base index in axis.</param>
  /// <param name="realIndexInSecondLevel">Second index in axis.</param>
  /// <param name="value">A parameter.</param>
  /// <param name="value2">The second parameter.</param>
  /// <param name="idValue">Index of a parameter.</param>
  public delegate void Value2Delegate(int indexInBaseLevel, 
    int realIndexInSecondLevel, Utils.Variant value, Utils.Variant value2, int idValue);
}
