/*
 * Holds one drawing shape property: a 16-bit flags word and a 32-bit value, plus a byte payload
 * when bit 0x8000 of the flags is set. In that case the 32-bit value gives the payload's length.
 * Reading and writing are split into a fixed 6-byte part and a payload part. ReadPayload depends
 * on Complex and Union, which only ReadProperty or a constructor set.
 */
namespace FastReport.Olap.Export.BIFF8
{
    /// <summary>
    /// Shape property with an optional complex payload
    /// </summary>
    internal class BIFF8_ShapeProp
    {
        private ushort Complex;
        private uint Union;
        private byte[] Data;
        private uint Id;

        internal uint ReadProperty(StreamHelper stream)
        {
            Complex = stream.ReadUshort();
            Union = stream.ReadUint();
            // Returns the bytes this property takes up: 6 for the fixed part, plus Union when a
            // payload follows. For example, Union 10 with bit 0x8000 set gives 16.
            if ((Complex & 0x8000) == 0) return 6u;
            return 6u + Union;
        }

        internal void ReadPayload(StreamHelper stream)
        {
            if ((Complex & 0x8000) != 0)
                Data = stream.ReadBytes((int)Union);
        }

        internal void WriteProperty(StreamHelper stream)
        {
            stream.WriteUshort(Complex);
            stream.WriteUint(Union);
        }

        internal void WritePayload(StreamHelper stream)
        {
            if ((Complex & 0x8000) != 0)    //  Has a payload
                stream.WriteBytes(Data);
        }

        public BIFF8_ShapeProp()
        {
        }

        public BIFF8_ShapeProp(ushort Complex, uint Union)
        {
            this.Complex = Complex;
            this.Union = Union;
        }

        public BIFF8_ShapeProp(ushort Complex, uint Union, byte[] Data)
        {
            this.Complex = Complex;
            this.Union = Union;
            this.Data = Data;
        }

        public BIFF8_ShapeProp(ushort Complex, string value)
        {
            // Sets bits 0x8000 and 0xC000 and stores the string as UTF-16 little-endian with two
            // zero bytes after it. For example, "ab" gives 6 bytes and Union 6.
            this.Complex = (ushort)(Complex | 0xC000);
            Data = new byte[value.Length * 2 + 2];
            int pos = 0;
            foreach (char c in value)
            {
                Data[pos++] = (byte)(c);       //Must be uik
                Data[pos++] = (byte)(c >> 8);
            }
            Data[pos++] = 0;
            Data[pos] = 0;
            Union = (uint)Data.Length;
        }
    }
}
