/*
 * String constants naming three signature methods, so callers share one spelling instead of
 * repeating the literal text.
 */
namespace FastReport.Olap.Cloud.OAuth
{
  /// <summary>
  /// Contains signature method values.
  /// </summary>
  public static class SignatureMethod
  {
#pragma warning disable 1591
    public const string Plaintext = "PLAINTEXT";
    public const string HmacSha1 = "HMAC-SHA1";
    public const string RsaSha1 = "RSA-SHA1";
#pragma warning restore 1591
  }
}
