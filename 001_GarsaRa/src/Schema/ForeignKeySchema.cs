/*
 * Describes one foreign key as an init-only XML record. Both of its column lists are written as
 * Column items, and every scalar is written as an attribute, with DefaultValue marking NoAction
 * and false as the usual values.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace GarsaRa.Schema;

public sealed record ForeignKeySchema {
	[XmlAttribute]
	public required String Name { get; init; }

	[XmlAttribute]
	public required String Table { get; init; }

	/// <summary>
	/// Columns and ReferencedColumns share the Column item name and are told apart only by their
	/// wrapping elements, which are named after the properties.
	/// </summary>
	[XmlArrayItem("Column")]
	public required List<String> Columns { get; init; }

	[XmlAttribute]
	public required String ReferencedTable { get; init; }

	[XmlAttribute]
	public required String ReferencedKeyName { get; init; }

	[XmlArrayItem("Column")]
	public required List<String> ReferencedColumns { get; init; }

	[XmlAttribute]
	[DefaultValue(ReferentialAction.NoAction)]
	public required ReferentialAction OnDelete { get; init; }

	[XmlAttribute]
	[DefaultValue(ReferentialAction.NoAction)]
	public required ReferentialAction OnUpdate { get; init; }

	[XmlAttribute]
	[DefaultValue(false)]
	public required Boolean IsDisabled { get; init; }

	[XmlAttribute]
	[DefaultValue(false)]
	public required Boolean IsNotTrusted { get; init; }

	[XmlAttribute]
	[DefaultValue(false)]
	public required Boolean IsNotForReplication { get; init; }
}
