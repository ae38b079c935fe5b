using System.Xml.Serialization;

namespace GarsaRa.Schema;

/// <summary>
/// Change tracking settings of the database (sys.change_tracking_databases).
/// </summary>
public sealed record DatabaseChangeTrackingSchema
{
    [XmlAttribute]
    public bool IsEnabled { get; set; }

    [XmlAttribute]
    public int RetentionPeriod { get; set; }

    [XmlAttribute]
    public ChangeTrackingRetentionUnit RetentionUnit { get; set; }

    [XmlAttribute]
    public bool AutoCleanup { get; set; }
}
