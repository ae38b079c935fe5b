/*
 * Describes an index on a named table for XML serialization: name, table, uniqueness and kind are
 * attributes, key columns and included column names are item lists, and the filter text is a child
 * element. Kind starts as NonClustered and IsUnique as false, matching their DefaultValue
 * declarations, so these defaults can be left out of the XML. Empty column lists are dropped
 * through the Specified properties.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record IndexSchema
{
    [XmlAttribute]
    public required string Name
    {
        get;
        set;
    }

    [XmlAttribute]
    public required string Table
    {
        get;
        set;
    }

    [XmlAttribute]
    [DefaultValue(false)]
    public required bool IsUnique
    {
        get;
        set;
    }

    [XmlAttribute]
    [DefaultValue(IndexKind.NonClustered)]
    public required IndexKind Kind
    {
        get;
        set;
    } = IndexKind.NonClustered;

    [XmlArrayItem("Column")]
    public required List<IndexColumnSchema> Columns
    {
        get;
        set;
    }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool ColumnsSpecified => this.Columns.Count > 0;

    [XmlArrayItem("IncludedColumn")]
    public required List<string> IncludedColumns
    {
        get;
        set;
    }

    [XmlIgnore]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool IncludedColumnsSpecified => this.IncludedColumns.Count > 0;

    public required string FilterDefinition
    {
        get;
        set;
    }
}
