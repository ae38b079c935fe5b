/*
 * One column of a function's returned table: name, ordinal and nullability are XML attributes, the
 * SQL type is a child element, and init setters fix the values once the record is built.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record FunctionReturnColumnSchema
{
    [XmlAttribute]
    public required string Name
    {
        get;
        init;
    }

    [XmlAttribute]
    public required int Ordinal
    {
        get;
        init;
    }

    public required SqlTypeSchema Type
    {
        get;
        init;
    }

    [XmlAttribute]
    [DefaultValue(true)]
    public required bool IsNullable
    {
        get;
        init;
    } = true;
}
