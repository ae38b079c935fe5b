/*
 * Identity seed and increment, written as the Seed and Increment XML attributes; both start at 1,
 * the value also declared as their DefaultValue.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record IdentitySchema
{
    [XmlAttribute("Seed")]
    [DefaultValue(1)]
    public required long SeedValue
    {
        get;
        set;
    } = 1L;

    [XmlAttribute("Increment")]
    [DefaultValue(1)]
    public required long IncrementValue
    {
        get;
        set;
    } = 1L;
}
