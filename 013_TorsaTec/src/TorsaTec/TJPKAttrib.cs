/*
 * Groups the GTU flags, a sensitive-goods marker, a document-type set and a procedure set, writing
 * the optional parts only when present.
 */
using lanroVio;

namespace TorsaTec
{
   public class TJPKAttrib
   {
      [XmlSkipIfNull]
      public TGTU GTU { get; set; }

      public bool ShouldSerializeGTU()
      {
         return GTU != null;
      }
         
      [System.Xml.Serialization.XmlElement]
      [XmlSkipIfNotEqual( 1 )]
      public byte? TowarWrazliwy { get; set; } = 0;

      /// <summary>
      /// Only exactly 1 is written. A value of 0, 2 or null is omitted.
      /// </summary>
      public bool ShouldSerializeTowarWrazliwy()
      {
         return TowarWrazliwy == 1;
      }

      public TJPKTypDok JPKTypDok { get; set; }
      public TJPKProc JPKProc { get; set; }
   }
}
