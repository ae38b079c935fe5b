namespace FastReport.Olap.Cube
{
  /// <summary>
  /// Defines the framework the data was made with.
  /// </summary>
  internal enum Framework
  {
    /// <summary>
    /// VCL is 0, so an unset Framework reads as VCL.
    /// </summary>
    VCL,
    Net
  }
}
