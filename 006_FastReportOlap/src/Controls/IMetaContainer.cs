namespace FastReport.Olap.Controls
{
  /// <summary>
  /// Describes an object that holds a meta item.
  /// </summary>
  internal interface IMetaContainer
  {
    /// <summary>
    /// Gets the meta item.
    /// </summary>
    /// <returns>The meta item.</returns>
    MetaItem GetMeta();

    /// <summary>
    /// Updates the state of the object.
    /// </summary>
    void UpdateState();
  }
}
