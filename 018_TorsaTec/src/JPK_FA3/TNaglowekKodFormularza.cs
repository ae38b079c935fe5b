/*
 * A new instance serializes as the text JPK_FA, with attributes kodSystemowy set to JPK_FA (3) and
 * wersjaSchemy set to 1-0.
 */
using System.Xml.Serialization;

namespace JPK_FA3
{
    public class TNaglowekKodFormularza
    {
        [XmlAttribute] public string kodSystemowy { get; set; } = "JPK_FA (3)";
        [XmlAttribute] public string wersjaSchemy { get; set; } = "1-0";
        [XmlText] public string Value { get; set; } = "JPK_FA";
    }
}
