/*
 * One index key column, named by an attribute; IsDescending defaults to false, so ascending order
 * is assumed and the attribute can be omitted.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record IndexColumnSchema
{
    [XmlAttribute]
    public required string Name
    {
        get;
        set;
    }

    [XmlAttribute]
    [DefaultValue(false)]
    public required bool IsDescending
    {
        get;
        set;
    }
}
