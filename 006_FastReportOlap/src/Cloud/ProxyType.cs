namespace FastReport.Olap.Cloud
{
  /// <summary>
  /// Contains proxy types.
  /// </summary>
  public enum ProxyType
  {
#pragma warning disable 1591
    /// <summary>
    /// Http is 0, so it is the value of an unset ProxyType.
    /// </summary>
    Http,
    Socks4,
    Socks5
#pragma warning restore 1591
  }
}
