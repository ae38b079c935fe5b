/*
 * Describes a SQL type as XML attributes and formats it as a declaration string. XmlSerializer
 * cannot write nullable numbers as attributes, so each nullable size property is ignored and
 * exposed through a string surrogate that is omitted when the value is null.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

public sealed record SqlTypeSchema
{
    [XmlAttribute]
    public required string Name { get; set; }

    [XmlIgnore]
    public required int? MaxLength { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlAttribute("MaxLength")]
    public string? MaxLengthText
    {
        get => MaxLength?.ToString();
        // int.Parse throws FormatException on a non-numeric attribute, so a malformed document
        // fails while being read.
        set => MaxLength = value == null ? null : int.Parse(value);
    }

    [XmlIgnore]
    public required byte? Precision { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlAttribute("Precision")]
    public string? PrecisionText
    {
        get => Precision?.ToString();
        // byte.Parse also rejects values above 255 with an OverflowException.
        set => Precision = value == null
            ? null
            : byte.Parse(value);
    }

    [XmlIgnore]
    public required byte? Scale { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlAttribute("Scale")]
    public string? ScaleText
    {
        get => Scale?.ToString();
        set => Scale = value == null
            ? null
            : byte.Parse(value);
    }

    /// <summary>
    /// MaxLength takes precedence over Precision and Scale.
    /// </summary>
    public override string ToString()
    {
        // Traced: MaxLength -1 gives "varchar(max)", MaxLength 50 gives "varchar(50)", Precision
        // 18 with Scale 2 gives "decimal(18,2)", Precision 7 alone gives "time(7)", and with no
        // sizes the bare name is returned.
        return MaxLength is -1
            ? $"{Name}(max)"
            : MaxLength is not null
                ? $"{Name}({MaxLength})"
                :
                Precision is not null
                && Scale is not null
                    ? $"{Name}({Precision},{Scale})"
                    : Precision is not null
                        ? $"{Name}({Precision})"
                        : Scale is not null
                            ? $"{Name}({Scale})"
                            : Name;
    }
}
