/*
 * Trigger description for XML serialization. Simple values are attributes, while the definition,
 * events, dependencies and options are child elements. Default-valued attributes, empty lists and
 * options that report nothing to write are left out of the output.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record TriggerSchema
{
	[XmlAttribute]
	public required string Name { get; set; }

	/// <summary>
	/// XmlSerializer leaves out the Kind attribute when its value equals Dml, so only non-default
	/// kinds show up in the XML.
	/// </summary>
	[XmlAttribute]
	[DefaultValue(TriggerKind.Dml)]
	public required TriggerKind Kind { get; set; }

	[XmlAttribute]
	public required string Table { get; set; }

	[XmlAttribute]
	[DefaultValue(TriggerTiming.After)]
	public required TriggerTiming Timing { get; set; }

	[XmlArrayItem("Event")]
	public required List<TriggerEvent> Events { get; set; } = [];
	/// <summary>
	/// XmlSerializer reads EventsSpecified before writing Events, so an empty list produces no
	/// Events element at all.
	/// </summary>
	[XmlIgnore]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool EventsSpecified => Events.Any();

	public required string Definition { get; set; }

	[XmlAttribute]
	public required string DefinitionHash { get; set; }

	[XmlAttribute]
	[DefaultValue(false)]
	public required bool IsDisabled { get; set; }

	[XmlAttribute]
	[DefaultValue(false)]
	public required bool IsNotForReplication { get; set; }

	[XmlArrayItem("Dependency")]
	public required List<SqlObjectReference> Dependencies { get; set; } = [];
	/// <summary>
	/// Works like EventsSpecified: an empty dependency list is not written.
	/// </summary>
	[XmlIgnore, EditorBrowsable(EditorBrowsableState.Never)]
	public bool DependenciesSpecified => Dependencies.Any();

	public required ModuleOptionsSchema Options { get; set; } = new();
	/// <summary>
	/// XmlSerializer calls this to decide whether to write Options, which defers the choice to
	/// ModuleOptionsSchema.ShouldSerialize.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool ShouldSerializeOptions() => Options.ShouldSerialize();
}
