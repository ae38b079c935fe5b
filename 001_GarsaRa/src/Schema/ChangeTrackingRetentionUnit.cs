/*
 * Retention time units with explicit values 1 to 3, starting at Minutes.
 */
namespace GarsaRa.Schema;

public enum ChangeTrackingRetentionUnit
{
    Minutes = 1,
    Hours = 2,
    Days = 3
}
