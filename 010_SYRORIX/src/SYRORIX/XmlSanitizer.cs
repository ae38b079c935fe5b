using System.Text;

namespace SYRORIX
{
    /// <summary>
    /// Cleans text taken from the books before it goes into a JPK file.
    /// </summary>
    public static class XmlSanitizer
    {
        /// <summary>
        /// Drops the characters XML 1.0 does not allow (control characters other than tab, line
        /// feed and carriage return, lone surrogates, U+FFFE and U+FFFF); the rest stays as it was.
        /// </summary>
        public static string RemoveInvalidXmlChars(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var sb = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsHighSurrogate(c) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
                {
                    sb.Append(c).Append(text[++i]);
                    continue;
                }
                if (char.IsSurrogate(c))
                    continue;
                if (c == '\t' || c == '\n' || c == '\r' || (c >= 0x20 && c <= 0xD7FF) || (c >= 0xE000 && c <= 0xFFFD))
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
