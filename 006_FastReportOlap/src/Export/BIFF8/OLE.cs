using System;
using System.Collections;
using FastReport.Olap.Export.BIFF8;

namespace FastReport.Olap.Export.BIFF8
{
    // Represents summary properties ("\x0005SummaryInformation")
    // and document summary properties ("\x0005DocumentSummaryInformation").
    // Each property can be resolved only from the appropriate OLE stream.

    internal class OLE_Property
    {
        internal uint PropertyID;
        internal uint PropertyOffset;
        internal uint PropertyType;
        internal object PropertyData;

        // summary property names
        public static uint SiCodepage = 1;
        public static uint SiAuthor = 4;
        public static uint SiLastAuthor = 8;
        public static uint SiAppName = 18;
        public static uint SiAccess = 19;
        public static uint SiComment = 6;
        public static uint SiKeywords = 5;
        public static uint SiSubject = 3;
        public static uint SiTitle = 2;
        public static uint SiRevision = 9;
        public static uint SiCreation = 12;
        public static uint SiLastSave = 13;
        // SiAccess property values
        public static int AfAll = 0;
        public static int AfPassword = 1;
        public static int AfReadOnlyR = 2;
        public static int AfReadOnlyF = 4;
        public static int AfNoAnnot = 8;

        // document summary property names
        public static uint DsiCategory = 2;
        public static uint DsiCompany = 15;
        public static uint DsiManager = 14;


        // Writes property into OLE stream.

        public void Write(StreamHelper s)
        {
            // The offset is relative to the set's data buffer; OLE_PropertySet adds the header
            // size later.
            string str;
            PropertyOffset = (uint)s.Position;
            s.WriteUint(PropertyType);
            switch (PropertyType)
            {
                case 30: // string
                    str = PropertyData as string;
                    if (str != null && str.Length > 0)
                    {
                        byte[] data = System.Text.Encoding.ASCII.GetBytes(str);
                        uint size = (uint)data.Length;
                        // The count includes the terminating zero byte; for example, "Abc" gives
                        // 4.
                        s.WriteUint(size + 1);
                        s.WriteBytes(data);
                        s.WriteByte(0);
                        // align to the next dword, if needed
                        uint pos = (uint)s.Position;
                        // Pads to a 4-byte boundary: at position 10, two zero bytes are written.
                        if (pos % 4 != 0)
                            s.WriteBytes(new byte[4 - (pos % 4)]);
                    }
                    else
                        s.WriteUint(0);
                    break;
                case 31: // unicode
                    str = PropertyData as string;
                    if (str != null && str.Length > 0)
                    {
                        byte[] data = System.Text.Encoding.Unicode.GetBytes(str);
                        uint size = (uint)data.Length;
                        // This count is in characters including the terminating zero, so for "Ab"
                        // (4 bytes) it is 4 / 2 + 1 = 3.
                        s.WriteUint(size / 2 + 1);
                        s.WriteBytes(data);
                        s.WriteUshort(0);
                        // align to the next dword, if needed
                        uint pos = (uint)s.Position;
                        if (pos % 4 != 0)
                            s.WriteBytes(new byte[4 - (pos % 4)]);
                    }
                    else
                        s.WriteUint(0);
                    break;
                // Other types carry raw uint words, so PropertyData must be a uint[].
                default:
                    uint[] prop = PropertyData as uint[];
                    s.WriteUints(prop);
                    break;
            }
        }
    }

    // Represents a single OLE property set. This set can have a number of properties.
    // The interpretation of these properties depends on stream name:
    // "\x0005SummaryInformation" and "\x0005DocumentSummaryInformation" streams

    internal class OLE_PropertySet
    {
        private ArrayList props = new ArrayList();

        public uint[] Id;
        public uint offset;

        // adds an ANSI string property from origin OLE_Stream to this set
        internal OLE_Property AddAnsi(uint propertyId, string s)
        {
            // Empty strings add nothing and return null, so callers cannot rely on the result.
            if (s == null || s == "")
                return null;

            OLE_Property arg = new OLE_Property();
            arg.PropertyID = propertyId;
            arg.PropertyType = 30;
            arg.PropertyData = s;
            props.Add(arg);
            return arg;
        }

        // adds an Unicode string property from origin OLE_Stream to this set
        internal OLE_Property AddUnicode(uint propertyId, string s)
        {
            if (s == null || s == "")
                return null;

            OLE_Property arg = new OLE_Property();
            arg.PropertyID = propertyId;
            arg.PropertyType = 31;
            arg.PropertyData = s;
            props.Add(arg);
            return arg;
        }

        // adds an FILETIME property from origin OLE_Stream to this set
        internal OLE_Property AddDateTime(uint propertyId, DateTime dt)
        {
            OLE_Property arg = new OLE_Property();
            arg.PropertyID = propertyId;
            arg.PropertyType = 64;
            // FILETIME is split into a low dword followed by a high dword.
            long t = dt.ToFileTime();
            uint[] data = new uint[2];
            data[0] = (uint)(t & 0xFFFFFFFF);
            data[1] = (uint)(t >> 32);
            arg.PropertyData = data;
            props.Add(arg);
            return arg;
        }

        // adds an unsigned integer property from origin OLE_Stream to this set
        internal OLE_Property AddUint(uint propertyId, uint value)
        {
            OLE_Property arg = new OLE_Property();
            arg.PropertyID = propertyId;
            arg.PropertyType = 2;
            arg.PropertyData = new uint[] { value };
            props.Add(arg);
            return arg;
        }

        // adds an signed integer property from origin OLE_Stream to this set
        internal OLE_Property AddInt(uint propertyId, int value)
        {
            OLE_Property arg = new OLE_Property();
            arg.PropertyID = propertyId;
            arg.PropertyType = 3;
            arg.PropertyData = new uint[] { (uint)value };
            props.Add(arg);
            return arg;
        }

        // writes a property set into stream
        public void Write(StreamHelper stream)
        {
            offset = (uint)stream.Position;
            // The header is 8 bytes for size and count, plus 8 bytes for each id/offset pair;
            // three properties give 32.
            uint p_count = (uint)(8 + props.Count * 8);
            StreamHelper write = new StreamHelper(false);
            uint pos;

            foreach (OLE_Property p in props)
            {
                pos = (uint)write.Position;
                // Each property starts on a dword boundary within the data buffer.
                if (pos % 4 != 0)
                    write.Write(new byte[4 - (pos % 4)], 0, (int)(4 - (pos % 4)));
                p.Write(write);
            }

            // The total set size is the header plus the data; it is written first.
            pos = p_count + (uint)write.Length;
            stream.WriteUint(pos);
            stream.WriteUint((uint)props.Count);

            foreach (OLE_Property p in props)
            {
                stream.WriteUint(p.PropertyID);
                pos = p_count + p.PropertyOffset;
                stream.WriteUint(pos);
            }

            write.Position = 0;
            write.CopyTo(stream);
            write.Dispose();
        }
    }


    // Represents OLE microsoft document properties containing in a separate stream.
    // This stream has fixed name but not numeric ID like in the BIFF8 stream.

    internal class OLE_Stream : BIFF8_Stream
    {
        private DirectoryEntry entry;
        private ArrayList propSets = new ArrayList();

        // constructs OLE_Stream
        public OLE_Stream(CompoundDocumentHeader document_header, DirectoryEntry dir) : base(document_header, dir, false)
        {
            entry = dir;
        }

        // add new property set
        public OLE_PropertySet Add(uint[] propertySetId)
        {
            OLE_PropertySet o = new OLE_PropertySet();
            o.Id = propertySetId;
            propSets.Add(o);
            return o;
        }

        // prepares the document summary property streams for writing
        public void Prepare()
        {
            // byteOrder
            WriteUshort(0xFFFE);
            // version
            WriteUshort(0);
            // systemIdentifier
            WriteUint(0x00020001);
            // CLSID must be zero
            WriteBytes(new byte[16]);
            // cSets
            WriteInt(propSets.Count);

            // The stream header is 28 bytes, and each set entry is a 16-byte id plus a 4-byte
            // offset, so the set data starts at 28 + 20n; with two sets that is 68.
            uint offset = (uint)(28 + 20 * propSets.Count);
            StreamHelper helper = new StreamHelper(false);
            try
            {
                foreach (OLE_PropertySet ps in propSets)
                {
                    // write proper set into memory
                    ps.Write(helper);

                    // write into stream
                    WriteUints(ps.Id);
                    // Offset of each set counted from the stream start.
                    WriteUint(offset + ps.offset);
                }

                helper.Position = 0;
                helper.CopyTo(this);
            }
            finally
            {
                helper.Dispose();
            }
        }
        internal void Read()
        {
            uint nProps;
            uint cSets;
            uint fmti;
            uint Offset;
            uint pset_b;
            ushort di;
            string sio;

            di = ReadUshort(); //ByteOrderIdentifier
            di = ReadUshort(); //Version
            fmti = ReadUint(); //SysId
            byte[] guid = ReadBytes(16);               //CLSID
            cSets = ReadUint();                         //Number of Sets

            pset_b = (uint)Position;

            // Each set entry is reread from the table position saved in pset_b, because reading
            // the set moves Position.
            for (int propCount = 0; propCount < cSets; propCount++)
            {
                Position = (int)pset_b;

                guid = ReadBytes(16);     //Finmt id and version
                Offset = ReadUint();           //propery set offset
                pset_b = (uint)Position;

                Position = (int)Offset;

                uint size = ReadUint();    //Size
                nProps = ReadUint();       //Number of props in Set

                /* read in property set */
                OLE_Property[] psa = new OLE_Property[nProps];


                for (int i = 0; i < nProps; i++)
                {
                    psa[i] = new OLE_Property();
                    psa[i].PropertyID = ReadUint();
                    psa[i].PropertyOffset = ReadUint();
                }

                for (int i = 0; i < nProps; i++)
                {
                    // Property offsets are relative to the start of the set.
                    Position = (int)Offset + (int)psa[i].PropertyOffset;
                    psa[i].PropertyType = ReadUint();

                    switch (psa[i].PropertyType)
                    {
                        case 2://VT_I2
                            psa[i].PropertyData = ReadUint();
                            break;
                        case 30://VT_LPSTR
                            uint strlen = ReadUint();
                            sio = "";
                            for (int l = 0; l < strlen; l++)
                                sio += ((char)ReadByte()).ToString();
                            break;
                        case 64: //Read VT_FILETIME
                            fmti = ReadUint();
                            fmti = ReadUint();
                            break;
                        case 3: //VT_I4
                            psa[i].PropertyData = ReadUint();
                            break;
                        case 11: //VT_BOOL
                            psa[i].PropertyData = ReadUint();
                            break;
                        case 4126: //VT_VECTOR | VT_LPSTR
                            guid = ReadBytes(37);
                            break;
                        case 4108: //VT_VECTOR | VT_VARIANT
                            guid = ReadBytes(31);
                            break;
                        default:
                            Console.WriteLine("Unimplemented property type: " + psa[i].PropertyType.ToString());
                            break;
                    }
                }
            }
        }

        public static uint[] Id_si = new uint[] { 0xF29F85E0, 0x10684FF9, 0x000891AB, 0xD9B3272B };
        public static uint[] Id_dsi = new uint[] { 0xD5CDD502, 0x101B2E9C, 0x00089793, 0xAEF92C2B };
    }
}
