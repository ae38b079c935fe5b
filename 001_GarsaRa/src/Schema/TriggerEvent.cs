/*
 * The three data events a trigger can fire on: insert, update and delete.
 */
namespace GarsaRa.Schema;

public enum TriggerEvent
{
    Insert,
    Update,
    Delete
}
