namespace FastReport.Olap.Export.Xml
{
  /// <summary>
  /// Defines possible formats of data for export in XML.
  /// </summary>
  public enum XMLFormat
  {
    /// <summary>
    /// Data format corresponding to a Rowset interface in ADO.
    /// </summary>
    Rowset,
    /// <summary>
    /// Data set in .NET.
    /// </summary>
    Dataset,
    /// <summary>
    /// Data packet in Midas.
    /// </summary>
    DataPacket,
    /// <summary>
    /// XML for Analysis (XMLA) format.
    /// </summary>
    XMLA
  }
}
