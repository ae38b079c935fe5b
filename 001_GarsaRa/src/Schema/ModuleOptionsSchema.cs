/*
 * Holds the per-module SQL settings for a procedure as XML attributes. Each flag carries a
 * DefaultValue matching its initializer, so XmlSerializer writes an attribute only when the flag
 * differs from its default.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record ModuleOptionsSchema
{
    [XmlAttribute]
    [DefaultValue(true)]
    public bool UsesAnsiNulls { get; set; } = true;

    [XmlAttribute]
    [DefaultValue(true)]
    public bool UsesQuotedIdentifier { get; set; } = true;

    [XmlAttribute]
    [DefaultValue(false)]
    public bool IsSchemaBound { get; set; }

    [XmlAttribute]
    [DefaultValue(false)]
    public bool UsesDatabaseCollation { get; set; }

    [XmlAttribute]
    [DefaultValue(false)]
    public bool Encrypt { get; set; }

    /// <summary>
    /// True when any flag differs from the defaults; ProcedureSchema.ShouldSerializeOptions uses
    /// this to drop an all-default options element.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool ShouldSerialize() =>
        this is not
        {
            UsesAnsiNulls: true,
            UsesQuotedIdentifier: true,
            IsSchemaBound: false,
            UsesDatabaseCollation: false,
            Encrypt: false,
        };
}
