/*
 * Describes one table column as an XML-serializable record. Most scalar traits are attributes,
 * while Type and Identity have no XmlAttribute and are written as child elements.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace GarsaRa.Schema;

public sealed record ColumnSchema {
	[XmlAttribute]
	public required string Name { get; set; }

	[XmlAttribute]
	public required int Ordinal { get; set; }

	public required SqlTypeSchema Type { get; set; }

	/// <summary>
	/// The initializer starts new instances at true, matching DefaultValue(true), so change both
	/// together.
	/// </summary>
	[XmlAttribute]
	[DefaultValue(true)]
	public required bool IsNullable { get; set; } = true;

	[XmlAttribute]
	[DefaultValue(false)]
	public required bool IsIdentity { get; set; }

	public required IdentitySchema? Identity { get; set; }

	[XmlAttribute]
	public string? ComputedDefinition { get; set; }

	[XmlAttribute]
	[DefaultValue(false)]
	public bool IsPersistedComputedColumn { get; set; }

	[XmlAttribute]
	public string? Collation { get; set; }
}
