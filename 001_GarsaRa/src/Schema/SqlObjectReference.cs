/*
 * Names a referenced SQL object; its Kind attribute is left out of the XML when it is Unknown.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record SqlObjectReference
{
    [XmlAttribute]
    public required string Name { get; set; }

    [XmlAttribute]
    [DefaultValue(SqlObjectKind.Unknown)]
    public required SqlObjectKind Kind { get; set; }
}
