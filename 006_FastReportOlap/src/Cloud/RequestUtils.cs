using System.Net;
using System.Text;

namespace FastReport.Olap.Cloud
{
  /// <summary>
  /// Class helper for HttpWebRequests
  /// </summary>
  public static class RequestUtils
  {
    #region Public Methods

    /// <summary>
    /// Sets the proxy settings of a <see cref="System.Net.WebRequest"/>
    /// </summary>
    /// <param name="request">The Request to use the proxy settings on.</param>
    /// <param name="settings">The proxy settings to apply to the request.</param>
    public static void SetProxySettings(WebRequest request, CloudProxySettings settings)
    {
      // Null settings leave the request's existing proxy untouched.
      if (settings != null)
      {
        StringBuilder builder = new StringBuilder(settings.Server);
        // A port of 0 means no port is appended; a host with port 8080 becomes "host:8080".
        if (settings.Port != 0)
        {
          builder.AppendFormat(":{0}", settings.Port.ToString());
        }
        request.Proxy = new WebProxy(builder.ToString());
        // Credentials are set only when a user name is given; the password may be empty.
        if (!string.IsNullOrEmpty(settings.Username))
        {
          request.Proxy.Credentials = new NetworkCredential(settings.Username, settings.Password);
        }
      }
    }

    #endregion
  }
}
