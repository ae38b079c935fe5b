/*
 * Describes a database function as an XML-serializable record: name, kind and definition hash
 * become attributes, while the definition text, return type and options become child elements.
 * Each list is wrapped in its own element, and its items take the names set by XmlArrayItem.
 * XmlSerializer reads the paired Specified properties, so a list with no entries is left out of
 * the XML entirely.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record FunctionSchema
{
    [XmlAttribute]
    public required string Name
    {
        get;
        set;
    }

    [XmlAttribute]
    public required FunctionKind Kind
    {
        get;
        set;
    }

    public required string Definition
    {
        get;
        set;
    }

    [XmlAttribute("Hash")]
    public required string DefinitionHash
    {
        get;
        set;
    }

    [XmlArrayItem("Parameter")]
    public required List<SqlParameterSchema> Parameters
    {
        get;
        set;
    } = new();

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool ParametersSpecified => this.Parameters.Count > 0;

    public required SqlTypeSchema ReturnType
    {
        get;
        set;
    }

    [XmlArrayItem("Column")]
    public required List<FunctionReturnColumnSchema> ReturnColumns
    {
        get;
        set;
    } = new();

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool ReturnColumnsSpecified => this.ReturnColumns.Count > 0;

    [XmlArrayItem("Dependency")]
    public required List<SqlObjectReference> Dependencies
    {
        get;
        set;
    } = new();

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool DependenciesSpecified => this.Dependencies.Count > 0;

    public required ModuleOptionsSchema Options
    {
        get;
        set;
    } = new();

    /// <summary>
    /// XmlSerializer finds this method by its ShouldSerialize-plus-property-name pattern and writes
    /// the Options element only when the options object reports that it has something to write.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool ShouldSerializeOptions() => this.Options.ShouldSerialize();
}
