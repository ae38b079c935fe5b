using System.ServiceModel;

namespace GUSLib
{
    /// <summary>
    /// Where the three registers are reached. Each address is a setting, an environment variable
    /// (GUSLIB_BIR_URL, GUSLIB_MFVAT_URL, GUSLIB_VIES_URL), that can point the dialogs at other
    /// hosts, such as the stand-ins in stubs/GUSServices; unset, the register's own address is used.
    /// </summary>
    internal static class ServiceSettings
    {
        internal static EndpointAddress Address(string setting, string registerAddress)
        {
            var value = Environment.GetEnvironmentVariable(setting);
            return new EndpointAddress(string.IsNullOrEmpty(value) ? registerAddress : value);
        }

        /// <summary>
        /// The registers are reached over HTTPS; a plain http:// address gets no transport security.
        /// </summary>
        internal static bool IsHttps(EndpointAddress address) => address.Uri.Scheme == Uri.UriSchemeHttps;

        internal static BasicHttpSecurityMode BasicMode(EndpointAddress address) => IsHttps(address) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
    }
}
