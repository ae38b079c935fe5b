namespace TELDARO;

/// <summary>
/// Friendly names of the reports that the Zestawienia menu opens in F_PrintFR (F_PrintFR.ReportFriendlyName).
/// </summary>
public enum ReportTypes
{
    stwKartoteki,
    stwKartoteka,
    stwZestZbiorczeG,
    stwZestZbiorczeS,
    stwZestZbiorczeR,
    stwUmG,
    stwWykaz,
    stwZestDok,
    stwZest1ZMU
}
