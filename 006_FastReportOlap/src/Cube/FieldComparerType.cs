namespace FastReport.Olap.Cube
{

  /// <summary>
  /// Defines the comparer type when sorting the field list.
  /// </summary>
  public enum FieldComparerType
  {
    /// <summary>
    /// The field list is sorted by the field index.
    /// </summary>
    ByIndex,
    /// <summary>
    /// The field list is sorted by the field name.
    /// </summary>
    ByName,
    /// <summary>
    /// The field list is sorted by the caption of the field.
    /// </summary>
    ByCaption
  }
}
