/*
 * View description for XML serialization: the name, definition text and hash, the column list,
 * dependencies, and options.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record ViewSchema
{
	[XmlAttribute]
	public required string Name { get; set; }

	public required string Definition { get; set; }

	/// <summary>
	/// The XML attribute is named Hash, not DefinitionHash.
	/// </summary>
	[XmlAttribute("Hash")]
	public required string DefinitionHash { get; set; }

	/// <summary>
	/// Unlike Dependencies, this list has no Specified property, so an empty list still writes an
	/// empty Columns element.
	/// </summary>
	[XmlArrayItem("Column")]
	public required List<ViewColumnSchema> Columns { get; set; } = [];

	[XmlArrayItem("Dependency")]
	public required List<SqlObjectReference> Dependencies { get; set; } = [];
	/// <summary>
	/// An empty dependency list is left out of the XML.
	/// </summary>
	[XmlIgnore, EditorBrowsable(EditorBrowsableState.Never)]
	public bool DependenciesSpecified => Dependencies.Any();

	public required ModuleOptionsSchema Options { get; set; } = new();
	/// <summary>
	/// Options is written only when ModuleOptionsSchema.ShouldSerialize returns true.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool ShouldSerializeOptions() => Options.ShouldSerialize();
}
