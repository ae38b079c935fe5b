namespace lanroVio
{
    /// <summary>Turns values into the text forms that are pasted into HTML and SQL.</summary>
    public static class ClipboardHelper
    {
        /// <summary>The colour as HTML writes it: #RRGGBB.</summary>
        public static string ToRgbHex(Color color) => $"#{color.R:X2}{color.G:X2}{color.B:X2}";

        /// <summary>null for a null, empty or blank text; the text otherwise.</summary>
        public static string ToNullIfEmpty(string text) => string.IsNullOrWhiteSpace(text) ? null : text;

        /// <summary>The text as an SQL literal: in single quotes, with its quotes doubled.</summary>
        public static string ToSingleQuoted(string text) => "'" + (text ?? string.Empty).Replace("'", "''") + "'";
    }
}
