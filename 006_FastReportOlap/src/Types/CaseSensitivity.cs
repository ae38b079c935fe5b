namespace FastReport.Olap.Types
{

  /// <summary>
  /// Defines case sensitivity on caption comparison with CaseSensitivity property.
  /// </summary>
  public enum CaseSensitivity
  {
    /// <summary>
    /// Default case sensitivity is set on the value of the appropriate data field.
    /// </summary>
    Default, 
    /// <summary>
    /// The comparison is case sensitive.
    /// </summary>
    Sensitive,
    /// <summary>
    /// The comparison is case insensitive.
    /// </summary>
    InSensitive, 
  }
}
