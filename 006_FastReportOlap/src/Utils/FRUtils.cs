using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Globalization;
using FastReport.Olap.Cloud.StorageClient;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// Used internally. 
    /// </summary>
    public static class RegisteredObjects
    {
        /// <summary>
        /// The key is Type.Name without a namespace. A later type with the same short name replaces
        /// the earlier one in this index.
        /// </summary>
        private static Hashtable FTypes = new Hashtable();
        private static ObjectInfo FObjects = new ObjectInfo();

        /// <summary>
        /// Gets the object with registered components.
        /// </summary>
        public static ObjectInfo Objects
        {
            get { return FObjects; }
        }

        private static void RegisterType(Type type)
        {
            FTypes[type.Name] = type;
        }

        private static void InternalAdd(object obj, string category, Bitmap image, int imageIndex, string text, int flags, bool multiInsert)
        {
            FObjects.FindOrCreate(category).Update(obj, image, imageIndex, text, flags, multiInsert);
            // Only Type objects enter the name index; MethodInfo values from AddFunction do not,
            // so FindType never returns them.
            if (obj is System.Type)
                RegisterType(obj as System.Type);
        }

        internal static Type FindType(string typeName)
        {
            // Null and empty names return null without a lookup, because a Hashtable throws on a
            // null key.
            if (typeName != null && typeName != "")
            {
                Type result = FTypes[typeName] as Type;
                if (result != null)
                    return result;
            }
            return null;
        }

        internal static ObjectInfo FindObject(object obj)
        {
            if (obj == null)
                return null;
            // The runtime type is used, so a derived instance matches only if its own type was
            // registered.
            return FindObject(obj.GetType());
        }

        /// <summary>
        /// Finds the category with functions.
        /// </summary>
        /// <returns>Category that contains functions.</returns>
        internal static ObjectInfo FindFunctionsRoot()
        {
            List<ObjectInfo> categories = new List<ObjectInfo>();
            FObjects.EnumItems(categories);
            foreach (ObjectInfo info in categories)
            {
                // The first item named "Functions" in enumeration order wins.
                if (info.Name == "Functions")
                    return info;
            }

            return null;
        }
        
        /// <summary>
        /// Specifies whether the specified type is registered.
        /// </summary>
        /// <param name="obj">Type to check.</param>
        /// <returns><b>true</b> if the type is registered; otherwise, <b>false</b>.</returns>
        public static bool IsTypeRegistered(Type obj)
        {
            // This checks the name only, so a different type with the same short name also reports
            // true. A null obj throws.
            return FTypes.ContainsKey(obj.Name);
        }

        /// <summary>
        /// Registers the type.
        /// </summary>
        /// <param name="obj">Type to register.</param>
        /// <param name="category">Category to place.</param>
        public static void Add(Type obj, string category)
        {
            InternalAdd(obj, category + ",", null, -1, "", 0, false);
        }

        /// <summary>
        /// Registers the function category.
        /// </summary>
        /// <param name="category">Category of functions to register.</param>
        /// <param name="text">Caption.</param>
        public static void AddFunctionCategory(string category, string text)
        {
            InternalAdd(null, "Functions," + category, null, 29, text, 0, false);
        }

        /// <summary>
        /// Registers the function.
        /// </summary>
        /// <param name="function">The function.</param>
        /// <param name="category">Functions category.</param>
        public static void AddFunction(MethodInfo function, string category)
        {
            if (function == null)
                throw new ArgumentNullException("function");
            InternalAdd(function, "Functions," + category + ",", null, 28, "", 0, false);
        }

        internal static void AddCategory(string category, int imageIndex, string text)
        {
            InternalAdd(null, category, null, imageIndex, text, 0, false);
        }

        /// <summary>
        /// Registers the category.
        /// </summary>
        /// <param name="name">Category name.</param>
        /// <param name="image">Category icon.</param>
        /// <param name="text">Category caption.</param>
        public static void AddCategory(string name, Bitmap image, string text)
        {
            InternalAdd(null, name, image, -1, text, 0, false);
        }

        /// <summary>
        /// Registers the export category.
        /// </summary>
        /// <param name="name">Category name.</param>
        /// <param name="text">Category caption.</param>
        public static void AddExportCategory(string name, string text)
        {
            InternalAdd(null, "ExportGroups," + name, null, -1, text, 0, false);
        }

        internal static void AddExportCategory(string name, string text, int imageIndex)
        {
            InternalAdd(null, "ExportGroups," + name, null, imageIndex, text, 0, false);
        }

        /// <summary>
        /// Registers the export object.
        /// </summary>
        /// <param name="obj">The export object.</param>
        /// <param name="text">Export caption.</param>
        public static void AddExport(Type obj, string text)
        {
            // IsSubclassOf is false for ExportBase itself, so the base type cannot be registered.
            // A null obj throws NullReferenceException.
            if (!obj.IsSubclassOf(typeof(FastReport.Olap.Export.ExportBase)))
                throw new Exception("The 'obj' parameter must be of ExportBase type.");
            InternalAdd(obj, "", null, -1, text, 0, false);
        }

        /// <summary>
        /// Registers the export object under specified category.
        /// </summary>
        /// <param name="obj">The export object.</param>
        /// <param name="category">Export category.</param>
        /// <param name="text">Export caption.</param>
        public static void AddExport(Type obj, string category, string text)
        {
            if (!obj.IsSubclassOf(typeof(FastReport.Olap.Export.ExportBase)))
                throw new Exception("The 'obj' parameter must be of ExportBase type.");
            InternalAdd(obj, "ExportGroups," + category + ",", null, -1, text, 0, false);
        }

        /// <summary>
        /// Registers the cloud client.
        /// </summary>
        /// <param name="obj">The cloud client.</param>
        /// <param name="text">Cloud client caption.</param>
        public static void AddCloud(Type obj, string text)
        {
            // As with exports, CloudStorageClient itself is rejected, and a null obj throws.
            if (!obj.IsSubclassOf(typeof(CloudStorageClient)))
                throw new Exception("The 'obj' parameter must be of CloudStorageClient type.");
            InternalAdd(obj, "CloudGroup,", null, -1, text, 0, false);
        }

        /// <summary>
        /// Finds the object by type.
        /// </summary>
        /// <param name="type">The object's type.</param>
        /// <returns>Object info.</returns>
        public static ObjectInfo FindObject(Type type)
        {
            if (type == null)
                return null;

            List<ObjectInfo> objectList = new List<ObjectInfo>();
            FObjects.EnumItems(objectList);
            foreach (ObjectInfo info in objectList)
            {
                // Types are compared by reference in a linear scan over every registered item on
                // each call.
                if (info.Object == type)
                    return info;
            }

            return null;
        }
    }

    /// <summary>
    /// Used internally.
    /// </summary>
    public class MyRes
    {
        #region Fields
        private string FCategory;
        #endregion // Fields

        /// <summary>
        /// Gets the string value.
        /// </summary>
        /// <param name="id">Value identifier.</param>
        /// <returns>String value, corresponding to id.</returns>
        public string Get(string id)
        {
            // A null id is not "", so it yields the key category + "," rather than the category
            // alone.
            if (id != "")
                return Res.Get(FCategory + "," + id);
            return Res.Get(FCategory);
        }

        /// <summary>
        /// Creates an instance of MyRes object.
        /// </summary>
        /// <param name="category">Category to search entries.</param>
        public MyRes(string category)
        {
            FCategory = category;
        }
    }

    public class SRCategory : CategoryAttribute
    {
        protected override string GetLocalizedString(string value)
        {
            return Res.TryGet("Properties,Categories," + value);
        }

        public SRCategory(string value) : base(value)
        {
        }
    }
    
    /// <summary>
    /// Provides a set of helper methods that allow loading resources.
    /// </summary>
    public static class ResourceLoader
    {
        /// <summary>
        /// Returns the stream object that corresponds to the specified resource.
        /// </summary>
        /// <param name="assembly">The <b>Assembly</b> object used for loading resource.</param>
        /// <param name="resource">The name of the resource.</param>
        /// <returns>The <b>Stream</b> object that corresponds to the specified resource, or <b>null</b> value if provided resource was not found.</returns>
        public static Stream GetStream(Assembly assembly, string resource)
        {
            // The leading dot makes the whole last segment after "Resources." match,
            // case-insensitively; the first match in manifest order is returned.
            string resourceName = ".Resources." + resource;
            foreach (string fullResourceName in assembly.GetManifestResourceNames())
            {
                if (fullResourceName.EndsWith(resourceName, StringComparison.OrdinalIgnoreCase))
                    return assembly.GetManifestResourceStream(fullResourceName);
            }

            return null;
        }

        /// <summary>
        /// Returns the stream object that corresponds to the specified resource.
        /// </summary>
        /// <param name="resource">The name of the resource.</param>
        /// <returns>The <b>Stream</b> object that corresponds to the specified resource, or <b>null</b> value if provided resource was not found.</returns>
        public static Stream GetStream(string resource)
        {
            // Only this library's own assembly is searched.
            return GetStream(typeof(ResourceLoader).Assembly, resource);
        }

        /// <summary>
        /// Unpacks the stream.
        /// </summary>
        /// <param name="assembly">The <b>Assembly</b> object used for loading resource.</param>
        /// <param name="resource">The name of the resource.</param>
        /// <returns>The unpacked stream.</returns>
        public static Stream UnpackStream(Assembly assembly, string resource)
        {
            // unpack
            using (Stream packedData = GetStream(assembly, resource))
            using (Stream unpackedData = new GZipStream(packedData, CompressionMode.Decompress, true))
            {
                // The whole decompressed content is held in memory. The caller owns the returned
                // stream and must dispose it.
                MemoryStream mem = new MemoryStream();
                byte[] buffer = new byte[4096];
                while (true)
                {
                    int readBytes = unpackedData.Read(buffer, 0, 4096);
                    if (readBytes == 0)
                        break;
                    mem.Write(buffer, 0, readBytes);
                }
                // restore position
                mem.Position = 0;
                return mem;
            }
        }

        /// <summary>
        /// Unpacks the stream.
        /// </summary>
        /// <param name="resource">The name of the resource.</param>
        /// <returns>The unpacked stream.</returns>
        public static Stream UnpackStream(string resource)
        {
            return UnpackStream(typeof(ResourceLoader).Assembly, resource);
        }

        /// <summary>
        /// Load the image from assembly resource.
        /// </summary>
        /// <param name="assembly">The <b>Assembly</b> object used for loading resource.</param>
        /// <param name="resource">The image name.</param>
        /// <returns>The <b>Bitmap</b> object that contains image data.</returns>
        public static Bitmap GetBitmap(Assembly assembly, string resource)
        {
            // unpack
            using (Stream packedData = GetStream(assembly, resource))
            using (Bitmap src = new Bitmap(packedData))
            {
                // create a new image to release unmanaged memory
                return ImageHelper.CloneBitmap(src);
            }
        }
    }

    /// <summary>
    /// The axis settings.
    /// </summary> 
    public class AxisSettings
    {
        private FastReport.Olap.Types.TotalPosition grandTotalPosition;
        private FastReport.Olap.Types.ShowTotalAs showTotalAs;

        /// <summary>
        /// The grand total position in axis.
        /// </summary> 
        [DefaultValue(FastReport.Olap.Types.TotalPosition.Before)]
        public FastReport.Olap.Types.TotalPosition GrandTotalPosition
        {
            get { return grandTotalPosition; }
            set { grandTotalPosition = value; }
        }

        /// <summary>
        /// Option defining whether to merge the total and cell with totals.
        /// </summary> 
        [DefaultValue(FastReport.Olap.Types.ShowTotalAs.AsTotalString)]
        public FastReport.Olap.Types.ShowTotalAs ShowTotalAs
        {
            get { return showTotalAs; }
            set { showTotalAs = value; }
        }

        /// <summary>
        /// Sets the default settings.
        /// </summary>         
        public void SetDefaults()
        {
            // These values must stay the same as the DefaultValue attributes, since property
            // serialization compares against them.
            grandTotalPosition = FastReport.Olap.Types.TotalPosition.Before;
            showTotalAs = FastReport.Olap.Types.ShowTotalAs.AsTotalString;
        }
    }

    /// <summary>
    /// The axis field settings.
    /// </summary>         
    public class AxisFieldSettings
    {
        /// <summary>
        /// The initializers, DefaultValue attributes and SetDefaults must all name the same values.
        /// </summary>
        private FastReport.Olap.Types.SortDirection sortDirection = FastReport.Olap.Types.SortDirection.Ascending;
        private FastReport.Olap.Types.TotalPosition totalPosition = FastReport.Olap.Types.TotalPosition.Before;

        /// <summary>
        /// The type of sorting in axis.
        /// </summary>
        [DefaultValue(FastReport.Olap.Types.SortDirection.Ascending)]
        public FastReport.Olap.Types.SortDirection SortDirection
        {
            get { return sortDirection; }
            set { sortDirection = value; }
        }

        /// <summary>
        /// the total position in axis.
        /// </summary>        
        [DefaultValue(FastReport.Olap.Types.TotalPosition.Before)]
        public FastReport.Olap.Types.TotalPosition TotalPosition
        {
            get { return totalPosition; }
            set { totalPosition = value; }
        }

        /// <summary>
        /// Sets the default settings.
        /// </summary>         
        public void SetDefaults()
        {
            sortDirection = FastReport.Olap.Types.SortDirection.Ascending;
            totalPosition = FastReport.Olap.Types.TotalPosition.Before;
        }
    }

    /// <summary>
    /// The slice settings.
    /// </summary> 
    public class SliceSettings
    {
        private AxisSettings xAxisSettings = new AxisSettings();
        private AxisSettings yAxisSettings = new AxisSettings();
        private AxisFieldSettings axisFieldSettings = new AxisFieldSettings();

        /// <summary>
        /// The settings for X axis.
        /// </summary>
        public AxisSettings XAxisSettings
        {
            get { return xAxisSettings; }
            set { xAxisSettings = value; }
        }

        /// <summary>
        /// The settings for Y axis.       
        /// </summary>
        public AxisSettings YAxisSettings
        {
            get { return yAxisSettings; }
            set { yAxisSettings = value; }
        }

        /// <summary>
        /// The settings for axis fields.
        /// </summary>
        public AxisFieldSettings AxisFieldSettings
        {
            get { return axisFieldSettings; }
            set { axisFieldSettings = value; }
        }

        /// <summary>
        /// Sets the default settings.
        /// </summary>         
        public void SetDefaults()
        {
            // Resets whichever child objects are current, including ones assigned through the
            // setters; a null child makes this throw.
            xAxisSettings.SetDefaults();
            yAxisSettings.SetDefaults();
            axisFieldSettings.SetDefaults();
        }
    }

    /// <summary>
    /// Represents a class that allows to read the cube data from a stream.
    /// </summary>    
    public class CubeReader : System.IO.BinaryReader
    {
        /// <summary>
        /// Creates an instance of the <b>CubeReader</b> object with specified source stream.
        /// </summary>
        /// <param name="input">The source stream.</param>
        public CubeReader(Stream input): base(input, Encoding.ASCII)
        {

        }

        /// <summary>
        /// Reads a string from the stream.
        /// </summary>
        /// <param name="encoding">The encoding of the string.</param>
        /// <returns>The loaded string.</returns>
        public string ReadString(Encoding encoding)
        {
            // The 16-bit prefix counts bytes in the given encoding, as written by WriteAnsiString
            // and WriteUTF8String. A zero length returns "".
            ushort length = this.ReadUInt16();
            if (length > 0)
            {
                byte[] data = new byte[length];
                ReadFully(BaseStream, data);
                return encoding.GetString(data, 0, length);
            }
            return "";
        }

        /// <summary>
        /// Reads an ANSI string from the stream.
        /// </summary>
        /// <returns>The loaded string.</returns>
        public string ReadAnsiString()
        {
            ushort length = ReadUInt16();
            if (length > 0)
            {
                byte[] data = new byte[length];
                ReadFully(BaseStream, data);
                return Encoding.ASCII.GetString(data, 0, length);
            }
            return "";
        }

        /// <summary>
        /// Reads an UTF8 string from the stream.
        /// </summary>
        /// <returns>The loaded string.</returns>
        public string ReadUTF8String()
        {
            ushort length = ReadUInt16();
            if (length > 0)
            {
                byte[] data = new byte[length];
                ReadFully(BaseStream, data);
                return Encoding.UTF8.GetString(data, 0, length);
            }
            return "";
        }

        /// <summary>
        /// Reads a wide string from the stream.
        /// </summary>
        /// <returns>The loaded string.</returns>
        public string ReadWideString()
        {
            // Here the prefix counts UTF-16 code units, so twice as many bytes follow.
            // WriteWideString writes the byte count halved to match.
            ushort length = ReadUInt16();
            if (length > 0)
            {
                byte[] data = new byte[length * 2];
                ReadFully(BaseStream, data);
                return Encoding.Unicode.GetString(data, 0, data.Length);
            }
            return "";
        }

        /// <summary>
        /// Fills data from source, stopping early only at the end of the input.
        /// </summary>
        internal static void ReadFully(Stream source, byte[] data)
        {
            int offset = 0;
            while (offset < data.Length)
            {
                int readBytes = source.Read(data, offset, data.Length - offset);
                if (readBytes <= 0)
                    break;
                offset += readBytes;
            }
        }

        /// <summary>
        /// Reads a Binary-Coded-Decimal value from the stream.
        /// </summary>
        /// <returns>Binary-Coded-Decimal value.</returns>
        public decimal ReadBCD()
        {
            // The layout matches WriteBCD: a precision byte (digit count), a scale byte whose high
            // bit is the sign, then 32 bytes of packed digits.
            byte precision = ReadByte();
            byte scale = ReadByte();
            // All 32 digit bytes are always consumed, whatever the precision, so the next field
            // stays aligned with the fixed 34-byte record.
            byte[] data = ReadBytes(32);
            StringBuilder sb = new StringBuilder();

            // A zero precision means the value zero; the sign bit is still applied below and
            // leaves it unchanged.
            if (precision == 0)
            {
                sb.Append("0");
            }
            else
            {
                // 32 bytes hold at most 64 nibbles, so no precision above 64 can be read. A scale
                // larger than the digit count cannot place the point and is rejected.
                if (precision > 64 || (scale & 63) > precision)
                    throw new OverflowException();

                string decSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                // Masking with 63 drops the sign bit that the scale byte carries. For example,
                // precision 4 with scale 0x82 gives (4 - 130) & 63 = 2, so the point falls after
                // two digits.
                byte decPointPos = (byte)((precision - scale) & 63);
                
                int i = 0;
                while (i < precision)
                {
                    // The separator goes before the digit at decPointPos. When scale equals
                    // precision there are no integer digits, so a leading "0" is written first.
                    if (i == decPointPos)
                    {
                        if (i == 0)
                            sb.Append("0");
                        sb.Append(decSeparator);
                    }

                    // Even positions take the high nibble and odd positions the low one, the same
                    // order WriteBCD packs them in.
                    if ((i & 1) == 0)
                        sb.Append((char)(((data[i >> 1] & 0xF0) >> 4) + 48));
                    else
                        sb.Append((char)((data[i >> 1] & 0x0F) + 48));
                    i++;
                }

                // remove trailing zeros
                i = precision;
                // Only fraction digits are trimmed, so "12.50" becomes "12.5". With scale 0,
                // decPointPos equals precision and nothing is trimmed.
                while (i > decPointPos && sb[sb.Length - 1] == '0')
                {
                    sb.Remove(sb.Length - 1, 1);
                    i--;
                }

                // remove trailing decimal separator
                if (sb[sb.Length - 1].ToString() == decSeparator)
                    sb.Remove(sb.Length - 1, 1);
            }

            decimal result;
            // The current culture's separator is used both to build the text and to parse it, so
            // the two agree. Digit strings outside the decimal range fail here as FormatException,
            // not OverflowException.
            if (!decimal.TryParse(sb.ToString(), out result))
                throw new FormatException();

            // the sign is stored in the high bit of the scale byte
            if ((scale & 0x80) != 0)
                result = -result;

            return result;
        }

        /// <summary>
        /// Reads a string data from the stream.
        /// </summary>
        /// <param name="target">The stream to store string data.</param>
        public void ReadStream(Stream target)
        {
            // The Int32 length prefix pairs with WriteStream.
            int length = ReadInt32();
            if (length > 0)
            {
                // The buffer is capped at 81920 bytes so a large length is not allocated in one
                // piece.
                byte[] buffer = new byte[Math.Min(length, 81920)];
                int remaining = length;
                while (remaining > 0)
                {
                    int readBytes = BaseStream.Read(buffer, 0, Math.Min(remaining, buffer.Length));
                    // Stops early at end of input, leaving target shorter than the stated length.
                    if (readBytes <= 0)
                        break;
                    target.Write(buffer, 0, readBytes);
                    remaining -= readBytes;
                }
                // The target must be seekable. It is rewound only when data was copied; with
                // length 0 it is left as is.
                target.Position = 0;
            }
        }

        /// <summary>
        /// Reads an array of int data from the stream.
        /// </summary>
        /// <param name="count">The number of integers in the array.</param>
        public virtual int[] ReadInts(int count)
        {
            // WriteInts stores no count, so the caller must keep the count and pass it back here.
            // Byte order is the platform's, via BlockCopy.
            if (count <= 0)
                return new int[0];

            byte[] bytes = this.ReadBytes(count * 4);
            int[] ints = new int[count];
            Buffer.BlockCopy(bytes, 0, ints, 0, count * 4);
            return ints;
        }

        /// <summary>
        /// Reads the <see cref="System.DateTime"/> object from the stream.
        /// </summary>
        /// <returns>The loaded <see cref="System.DateTime"/> object.</returns>
        public DateTime ReadDateTime()
        {
            // The value is an OLE Automation date double, paired with WriteDateTime; DateTime.Kind
            // is not stored.
            return DateTime.FromOADate(this.ReadDouble());
        }

        /// <summary>
        /// Reads a <see cref="TimeSpan"/> written by WriteTimeSpan: its ticks.
        /// </summary>
        public TimeSpan ReadTimeSpan()
        {
            return new TimeSpan(this.ReadInt64());
        }
    }

    /// <summary>
    /// Represents a class that allows to write the cube data to a stream.
    /// </summary>    
    public class CubeWriter : System.IO.BinaryWriter
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CubeWriter"/> class.
        /// </summary>
        /// <param name="output">The destination stream.</param>
        public CubeWriter(Stream output) : base(output, Encoding.ASCII)
        {

        }
        #endregion

        /// <summary>
        /// Writes an ANSI string to the stream.
        /// </summary>
        /// <param name="s">Input string.</param>
        public void WriteAnsiString(string s)
        {
            // Null and empty both store length 0, and the reader returns "" for both, so null does
            // not round-trip. With Encoding.ASCII, characters outside ASCII are stored as '?'.
            if (s != null && s.Length > 0)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(s);
                // write string length
                Write((ushort)bytes.Length);
                // write string data
                BaseStream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                // write string length
                Write((ushort)0);
            }
        }

        /// <summary>
        /// Writes an UTF8 string to the stream.
        /// </summary>
        /// <param name="s">Input string.</param>
        public void WriteUTF8String(string s)
        {
            if (s != null && s.Length > 0)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(s);
                // write string length
                Write((ushort)bytes.Length);
                // write string data
                BaseStream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                // write string length
                Write((ushort)0);
            }
        }

        /// <summary>
        /// Writes a wide string to the stream.
        /// </summary>
        /// <param name="s">Input string.</param>
        public void WriteWideString(string s)
        {
            if (s != null && s.Length > 0)
            {
                byte[] bytes = Encoding.Unicode.GetBytes(s);
                // write string length
                Write((ushort)(bytes.Length / 2));
                // write string data
                BaseStream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                // write string length
                Write((ushort)0);
            }
        }

        /// <summary>
        /// Writes a string data to the stream.
        /// </summary>
        /// <param name="source">The stream with string data.</param>
        public void WriteStream(Stream source)
        {
            // The length comes from source.Length but the bytes are read from the current
            // position, so callers position source at 0 first.
            Write((int)source.Length);
            if (source.Length > 0)
            {
                byte[] data = new byte[source.Length];
                CubeReader.ReadFully(source, data);
                BaseStream.Write(data, 0, data.Length);
            }
        }

        /// <summary>
        /// Writes a <see cref="decimal"/> value in the Binary-Coded-Decimal form to the stream.
        /// </summary>
        /// <param name="value">Input <see cref="decimal"/> value.</param>
        public void WriteBCD(decimal value)
        {
            int[] bits = Decimal.GetBits(value);
            bool isNeg = (bits[3] & 0x80000000) != 0;
            // The scale lives in bits 16 to 23 of the flags word and is at most 28.
            byte scale = (byte)((bits[3] >> 16) & 0x7f);
            // This rebuilds the 96-bit integer with the sign and scale cleared, so s holds only
            // the digits. For example, -12.5 gives "125".
            decimal value2 = new decimal(bits[0], bits[1], bits[2], false, 0);
            string s = value2.ToString("G");
            if (s.Length < scale)
                s = s.PadLeft(scale, '0');

            // FB BCD format:
            //   1  byte - Precision
            //   2  byte - Scale
            //  3-34 byte - Value

            byte[] data = new byte[34];
            data[0] = (byte)s.Length;
            data[1] = scale;
            // An odd digit count is padded with a trailing zero nibble. Raising the scale along
            // with it keeps the point in place: 125 with scale 1 becomes precision 4, scale 2,
            // digits 1250, which reads back as 12.50.
            if ((data[0] & 1) == 1) // odd length of value
            {
                data[0]++;
                data[1]++;
            }
            // The sign shares the scale byte; ReadBCD tests 0x80 and masks it off.
            if (isNeg)
                data[1] = (byte)(data[1] | 0x80);
            // Two digits go into each byte, the first in the high nibble. For 1250 the bytes are
            // 0x12, 0x50.
            for (int i = 0; i < s.Length; i++)
            {
                if ((i & 1) == 0)
                    data[2 + i / 2] = (byte)((s[i] - '0') * 16);
                else
                    data[2 + i / 2] += (byte)(s[i] - '0');
            }
            // Always 34 bytes regardless of the value, matching the 2 + 32 bytes ReadBCD consumes.
            Write(data);
        }

        /// <summary>
        /// Writes a <see cref="DateTime"/> value to the stream.
        /// </summary>
        /// <param name="d">Input <see cref="DateTime"/> value.</param>
        public void WriteDateTime(DateTime d)
        {
            Write(d.ToOADate());
        }

        /// <summary>
        /// Writes a <see cref="TimeSpan"/> value to the stream as its ticks.
        /// </summary>
        public void WriteTimeSpan(TimeSpan t)
        {
            Write(t.Ticks);
        }

        /// <summary>
        /// Writes an array of int data to the stream.
        /// </summary>
        /// <param name="source">Input int array.</param>
        public virtual void WriteInts(int[] source)
        {
            // An empty array writes nothing, matching ReadInts returning an empty array for a zero
            // count.
            if (source.Length == 0)
                return;

            byte[] bytes = new byte[source.Length * 4];
            Buffer.BlockCopy(source, 0, bytes, 0, source.Length * 4);
            Write(bytes);
        }
    }
}
