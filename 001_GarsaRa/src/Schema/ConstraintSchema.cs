/*
 * Describes a named table constraint as an XML record, with its Columns as Column items and its
 * Definition as a child element.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace GarsaRa.Schema;

public sealed record ConstraintSchema {
	[XmlAttribute]
	public required string Name { get; set; }

	[XmlAttribute]
	public required ConstraintKind Kind { get; set; }

	[XmlIgnore]
	public required IndexKind? IndexKind { get; set; }

	/// <summary>
	/// IndexKind is XML-ignored and carried here as text: null leaves the attribute out, and a name
	/// that is not a defined member makes Enum.Parse throw.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XmlAttribute("IndexKind")]
	public string? IndexKindText {
		get => IndexKind?.ToString();
		set => IndexKind = value is null ? null : Enum.Parse<IndexKind>(value);
	}

	[XmlAttribute]
	public required string Table { get; set; }

	[XmlArrayItem("Column")]
	public required List<string> Columns { get; set; }

	public required string Definition { get; set; }
}
