/*
 * Holds section XII as a single date, p1, written as xs:date without a time part.
 */
using System;
using System.Xml.Serialization;

namespace KEDUZUS
{
    public class RIA_XII
    {
        [XmlElement(DataType = "date")]
        public DateTime p1 { get; set; }
    }
}
