namespace FastReport.Olap.Cloud
{
  /// <summary>
  /// Contains HTTP method values.
  /// </summary>
  public static class HttpMethod
  {
#pragma warning disable 1591
    /// <summary>
    /// Upper-case literals, because HTTP method tokens are case sensitive.
    /// </summary>
    public const string Get = "GET";
    public const string Post = "POST";
    public const string Put = "PUT";
#pragma warning restore 1591
  }
}
