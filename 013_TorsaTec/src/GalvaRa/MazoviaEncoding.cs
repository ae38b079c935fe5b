/*
 * Converts between text and Mazovia bytes one-to-one. Encoding and decoding are lookups by
 * position in two parallel tables. Since each char maps to exactly one byte, every count method
 * returns its input unchanged.
 */
using System.Text;

namespace GalvaRa
{
    /// <summary>
    /// Kodowanie Mazovia (polskie litery w drukarkach fiskalnych): znaki ASCII bez zmian, polskie litery pod
    /// kodami Mazovii, pozostałe znaki jako '?'.
    /// </summary>
    public class MazoviaEncoding : Encoding
    {
        private const string Polskie = "ąćĄĘęłĆŚŁśŹŻóÓńŃźż";
        /// <summary>
        /// Kody[i] is the byte for Polskie[i], so both tables must keep the same length and order.
        /// </summary>
        private static readonly byte[] Kody = { 0x86, 0x8D, 0x8F, 0x90, 0x91, 0x92, 0x95, 0x98, 0x9C, 0x9E, 0xA0, 0xA1, 0xA2, 0xA3, 0xA4, 0xA5, 0xA6, 0xA7 };

        public override string EncodingName => "Mazovia";

        public override int GetByteCount(char[] chars, int index, int count) => count;

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            for (int i = 0; i < charCount; i++)
            {
                char c = chars[charIndex + i];
                int p = Polskie.IndexOf(c);
                // A char below 0x80 is copied as its own code. For example, 'ł' is found at index
                // 5 of Polskie and written as Kody[5].
                bytes[byteIndex + i] = c < 0x80 ? (byte)c : p >= 0 ? Kody[p] : (byte)'?';
            }
            return charCount;
        }

        public override int GetCharCount(byte[] bytes, int index, int count) => count;

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (int i = 0; i < byteCount; i++)
            {
                byte b = bytes[byteIndex + i];
                int p = Array.IndexOf(Kody, b);
                // This reverses the lookup by position in Kody. Bytes from 0x80 up that are not in
                // the table decode to '?'.
                chars[charIndex + i] = b < 0x80 ? (char)b : p >= 0 ? Polskie[p] : '?';
            }
            return byteCount;
        }

        public override int GetMaxByteCount(int charCount) => charCount;
        public override int GetMaxCharCount(int byteCount) => byteCount;
    }
}
