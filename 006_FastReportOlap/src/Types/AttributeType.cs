namespace FastReport.Olap.Types
{

  /// <summary>
  /// Specifies the type of attribute.
  /// </summary>
  public enum AttributeType
  {
    /// <summary>
    /// Attribute is undefined.
    /// </summary>
    None,
    /// <summary>
    /// Attribute is defined locally.
    /// </summary>
    Custom,
    /// <summary>
    /// Attribute is defined as a reference.
    /// </summary>
    Reference,
    /// <summary>
    /// Attribute is defined as a DateTime.
    /// </summary>
    DateTime
  }
}
