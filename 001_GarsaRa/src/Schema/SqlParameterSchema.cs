/*
 * Describes one procedure parameter. Name and Ordinal are always written as attributes, Type
 * becomes a child element, and each flag attribute appears only when true because of
 * DefaultValue(false).
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record SqlParameterSchema
{
    [XmlAttribute]
    public required string Name { get; set; }

    [XmlAttribute]
    public required int Ordinal { get; set; }

    public required SqlTypeSchema Type { get; set; }

    [XmlAttribute]
    [DefaultValue(false)]
    public required bool IsOutput { get; set; }

    [XmlAttribute]
    [DefaultValue(false)]
    public required bool IsReadonly { get; set; }

    [XmlAttribute]
    [DefaultValue(false)]
    public required bool HasDefaultValue { get; set; }
}
