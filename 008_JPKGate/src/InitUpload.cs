/*
 * Each class here maps to one XML element, and XmlSerializer writes its properties as child
 * elements, or as attributes and element text where [XmlAttribute] or [XmlText] is set. The
 * nesting goes root, then DocumentList, then a single Document, then FileSignatureList, which
 * holds the packaging and encryption settings and one FileSignature entry per encrypted part.
 * Properties left null are left out of the written XML.
 */
using System.Xml.Serialization;

namespace JPKGate
{
    // The request document of the JPK gateway's InitUpload (namespace http://e-dokumenty.mf.gov.pl): the encrypted
    // session key, and for each JPK file its form code, name, size and SHA-256, and the packed, encrypted part
    // (size, MD5, packing and AES parameters). F_SendJPK fills it, serialises, canonicalises and signs it.

    [XmlRoot("InitUpload", Namespace = Ns)]
    public class InitUploadType
    {
        /// <summary>
        /// Used by the [XmlRoot] attribute above, so changing this string changes the namespace of
        /// the written root element.
        /// </summary>
        public const string Ns = "http://e-dokumenty.mf.gov.pl";

        public InitUploadTypeDocumentType DocumentType { get; set; }
        public string Version { get; set; }
        public InitUploadTypeEncryptionKey EncryptionKey { get; set; }
        public ArrayOfDocumentType DocumentList { get; set; }
    }

    public enum InitUploadTypeDocumentType
    {
        /// <summary>
        /// The C# member names are never written. XmlSerializer writes the [XmlEnum] text, so Item1
        /// is written as "JPK" and Item2 as "JPKAH".
        /// </summary>
        [XmlEnum("JPK")] Item1,
        [XmlEnum("JPKAH")] Item2
    }

    public class InitUploadTypeEncryptionKey
    {
        [XmlAttribute] public string algorithm { get; set; }
        [XmlAttribute] public string mode { get; set; }
        [XmlAttribute] public string padding { get; set; }
        [XmlAttribute] public string encoding { get; set; }
        [XmlText] public string Value { get; set; }
    }

    public class ArrayOfDocumentType
    {
        /// <summary>
        /// It holds one Document property rather than a collection, so a request can describe only
        /// one JPK file.
        /// </summary>
        public ArrayOfDocumentTypeDocument Document { get; set; }
    }

    public class ArrayOfDocumentTypeDocument
    {
        public DocumentTypeFormCode FormCode { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// This is the length of the whole JPK file and is a long. Each part's length in
        /// FileSignatureType.ContentLength is an int.
        /// </summary>
        public long ContentLength { get; set; }
        public HashValueSHAType HashValue { get; set; }
        public DocumentTypeFileSignatureList FileSignatureList { get; set; }
    }

    public class DocumentTypeFormCode
    {
        [XmlAttribute] public string systemCode { get; set; }
        [XmlAttribute] public string schemaVersion { get; set; }
        [XmlText] public string Value { get; set; }
    }

    public class HashValueSHAType
    {
        [XmlAttribute] public string algorithm { get; set; }
        [XmlAttribute] public string encoding { get; set; }
        [XmlText] public string Value { get; set; }
    }

    public class HashValueMD5Type
    {
        [XmlAttribute] public string algorithm { get; set; }
        [XmlAttribute] public string encoding { get; set; }
        [XmlText] public string Value { get; set; }
    }

    public class DocumentTypeFileSignatureList
    {
        /// <summary>
        /// The serializer writes whatever value is set here. Nothing in these classes ties it to
        /// FileSignature.Count, so the code that fills the request must keep the two equal.
        /// </summary>
        [XmlAttribute] public int filesNumber { get; set; }
        public ArrayOfFileSignatureTypePackaging Packaging { get; set; }
        public ArrayOfFileSignatureTypeEncryption Encryption { get; set; }
        /// <summary>
        /// [XmlElement] writes each list item as its own FileSignature element directly inside
        /// FileSignatureList, with no wrapper element around them.
        /// </summary>
        [XmlElement("FileSignature")]
        public List<FileSignatureType> FileSignature { get; set; }
    }

    public class FileSignatureType
    {
        public int OrdinalNumber { get; set; }
        public string FileName { get; set; }
        public int ContentLength { get; set; }
        public HashValueMD5Type HashValue { get; set; }
    }

    public class ArrayOfFileSignatureTypePackaging
    {
        public ArrayOfFileSignatureTypePackagingSplitZip SplitZip { get; set; }
    }

    public class ArrayOfFileSignatureTypePackagingSplitZip
    {
        [XmlAttribute] public string type { get; set; }
        [XmlAttribute] public string mode { get; set; }
    }

    public class ArrayOfFileSignatureTypeEncryption
    {
        /// <summary>
        /// It starts already created, so code can set AES attributes such as size without creating
        /// the object first. The same holds for IV below.
        /// </summary>
        public ArrayOfFileSignatureTypeEncryptionAES AES { get; set; } = new ArrayOfFileSignatureTypeEncryptionAES();
    }

    public class ArrayOfFileSignatureTypeEncryptionAES
    {
        [XmlAttribute] public int size { get; set; }
        [XmlAttribute] public int block { get; set; }
        [XmlAttribute] public string mode { get; set; }
        [XmlAttribute] public string padding { get; set; }
        public ArrayOfFileSignatureTypeEncryptionAESIV IV { get; set; } = new ArrayOfFileSignatureTypeEncryptionAESIV();
    }

    public class ArrayOfFileSignatureTypeEncryptionAESIV
    {
        [XmlAttribute] public string bytes { get; set; }
        [XmlAttribute] public string encoding { get; set; }
        [XmlText] public string Value { get; set; }
    }
}
