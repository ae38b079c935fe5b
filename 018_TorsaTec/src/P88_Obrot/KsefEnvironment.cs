namespace ElteTec
{
    /// <summary>
    /// The KSeF environment the invoices go to, from the toolSysVars setting KSEFEnv (PROD, TEST, anything else DEMO).
    /// Its type came with the program's KSeF client, which isn't among the sources.
    /// </summary>
    public enum KsefEnvironment
    {
        Prod,
        Test,
        Demo,
    }
}
