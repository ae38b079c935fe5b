using System.Xml.Serialization;

namespace GarsaRa.Schema;

/// <summary>
/// Change tracking settings of one table (sys.change_tracking_tables).
/// </summary>
public sealed record TableChangeTrackingSchema
{
    [XmlAttribute]
    public bool IsEnabled { get; set; }

    [XmlAttribute]
    public bool TrackColumnsUpdated { get; set; }
}
