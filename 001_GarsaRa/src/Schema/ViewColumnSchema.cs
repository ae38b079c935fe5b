/*
 * Column of a view for XML serialization, with its position, SQL type and nullability.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record ViewColumnSchema
{
	[XmlAttribute]
	public required string Name { get; set; }

	[XmlAttribute]
	public required int Ordinal { get; set; }

	public required SqlTypeSchema Type { get; set; }

	/// <summary>
	/// The initializer and DefaultValue agree, so IsNullable is written only when it is false.
	/// </summary>
	[XmlAttribute]
	[DefaultValue(true)]
	public required bool IsNullable { get; set; } = true;
}
