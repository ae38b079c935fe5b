/*
 * Table description for XML serialization: the name as an attribute, the change-tracking settings,
 * and the columns written as repeated Column elements.
 */
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record TableSchema
{
	[XmlAttribute]
	public required string Name { get; set; }

	public required TableChangeTrackingSchema ChangeTracking { get; set; }

	[XmlArrayItem("Column")]
	public required List<ColumnSchema> Columns { get; set; }
}
