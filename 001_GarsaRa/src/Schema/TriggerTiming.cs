/*
 * When a trigger runs: after the statement or instead of it.
 */
namespace GarsaRa.Schema;

public enum TriggerTiming
{
    After,
    InsteadOf
}
