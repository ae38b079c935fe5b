/*
 * Carries one entry as XML-serializable properties: a typ attribute that starts as "G", text
 * fields, three date-only elements and one decimal amount exposed through a formatting string
 * property.
 */
using System;
using System.Xml.Serialization;

namespace JPK_KR;

public class TDziennik
{
    [XmlAttribute]
    public string? typ { get; set; } = "G";
    public int LpZapisuDziennika { get; set; }
    public string? NrZapisuDziennika { get; set; }
    public string? OpisDziennika { get; set; }
    public string? NrDowoduKsiegowego { get; set; }
    public string? RodzajDowodu { get; set; }

    /// <summary>
    /// DataType "date" makes XmlSerializer write only yyyy-MM-dd, so any time of day set here is
    /// dropped.
    /// </summary>
    [XmlElement(DataType = "date")]
    public DateTime DataOperacji { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime DataDowodu { get; set; }

    [XmlElement(DataType = "date")]
    public DateTime DataKsiegowania { get; set; }

    public string? KodOperatora { get; set; }
    public string? OpisOperacji { get; set; }

    [XmlAsString("0.00", TryParse = true)]
    public decimal DziennikKwotaOperacji { get; set; }

    [XmlElement(ElementName = "DziennikKwotaOperacji")]
    public string DziennikKwotaOperacjiAsString
    {
        // Fixed "0.00" with the invariant culture gives two decimals and a dot whatever the thread
        // culture: 12.3456 becomes "12.35".
        get => DziennikKwotaOperacji.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        set
        {
            // Text that fails to parse is ignored, leaving the earlier amount.
            if (decimal.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, out var result))
                DziennikKwotaOperacji = result;
        }
    }
}
