/*
 * Risk levels for a change; SqlTypeRules assigns only Safe, Warning and Unsupported.
 */
namespace GarsaRa.Migration;

public enum MigrationRisk
{
    Safe,
    Warning,
    PotentialDataLoss,
    Destructive,
    Unsupported
}
