/*
 * Describes one stored procedure for XML export: Name and Hash as attributes, Definition as an
 * element, plus Parameter and Dependency item lists and module options. XmlSerializer's *Specified
 * and ShouldSerialize* conventions leave out empty lists and all-default options.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record ProcedureSchema
{
    [XmlAttribute]
    public required string Name { get; set; }

    public required string Definition { get; set; }

    [XmlAttribute("Hash")]
    public required string DefinitionHash { get; set; }

    [XmlArrayItem("Parameter")]
    public required List<SqlParameterSchema> Parameters { get; set; }

    /// <summary>
    /// When false, XmlSerializer omits the Parameters wrapper, so a procedure with no parameters
    /// produces no empty element.
    /// </summary>
    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool ParametersSpecified => Parameters.Count > 0;

    [XmlArrayItem("Dependency")]
    public required List<SqlObjectReference> Dependencies { get; set; }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool DependenciesSpecified => Dependencies.Count > 0;

    /// <summary>
    /// SetsRequiredMembers lets the parameterless constructor used by XmlSerializer compile without
    /// an object initializer; the collections and options start non-null, so the Specified checks
    /// never dereference null.
    /// </summary>
    [SetsRequiredMembers]
    public ProcedureSchema()
    {
        Options = new ModuleOptionsSchema();
        Parameters = new List<SqlParameterSchema>();
        Dependencies = new List<SqlObjectReference>();
    }

    public required ModuleOptionsSchema Options { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool ShouldSerializeOptions() => Options.ShouldSerialize();
}
