using System.ComponentModel;
using System.Xml.Serialization;

namespace GarsaRa.Schema;

/// <summary>
/// An application and its version as the template records them (DatabaseSchemaMeta.Apps).
/// </summary>
public sealed record AppInfo
{
    [XmlAttribute]
    public required string Name { get; set; }

    [XmlIgnore]
    public required Version Version { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [XmlAttribute("Version")]
    public string VersionText
    {
        get => Version.ToString();
        set => Version = Version.Parse(value);
    }
}
