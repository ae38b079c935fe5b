namespace SharedLib
{
    /// <summary>Rodzaj certyfikatu KSeF zapisanego dla użytkownika (logowanie do KSeF).</summary>
    public enum KsefCertificateType
    {
        Login
    }
}
