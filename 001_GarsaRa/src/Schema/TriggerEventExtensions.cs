/*
 * Converts a trigger event keyword into a TriggerEvent value.
 */
namespace GarsaRa.Schema;

public static class TriggerEventExtensions
{
	/// <summary>
	/// The input is trimmed but matched case-sensitively, so " DELETE " maps to Delete while
	/// "delete" throws NotSupportedException.
	/// </summary>
	public static TriggerEvent ToTriggerEvent(this string type)
		=> type.Trim() switch
		{
			"INSERT" => TriggerEvent.Insert,
			"UPDATE" => TriggerEvent.Update,
			"DELETE" => TriggerEvent.Delete,
			_ => throw new NotSupportedException($"Unsupported trigger event type: {type}")
		};
}
