using System.Globalization;
using System.Text;
using Microsoft.Win32;

namespace lanroVio
{
    /// <summary>Reads and writes values in Windows-style INI files ([section] key=value), as GetPrivateProfileString does.</summary>
    public static class INIFile
    {
        /// <summary>The value of key in section, or "" when the file, section or key is missing.</summary>
        public static string ReadValue(string section, string key, string fileName)
        {
            if (!File.Exists(fileName)) return "";
            string current = null;
            foreach (var raw in File.ReadAllLines(fileName, Encoding.Default))
            {
                var line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]")) { current = line.Substring(1, line.Length - 2).Trim(); continue; }
                int eq = line.IndexOf('=');
                if (eq > 0 && line[0] != ';' && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return "";
        }

        /// <summary>Sets key in section to value, adding the section or the key (or the file) where missing.</summary>
        public static void WriteValue(string section, string key, string value, string fileName)
        {
            var lines = File.Exists(fileName) ? File.ReadAllLines(fileName, Encoding.Default).ToList() : new List<string>();
            int sectionAt = -1, insertAt = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                var line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (sectionAt >= 0) break;
                    if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase)) { sectionAt = i; insertAt = i + 1; }
                    continue;
                }
                if (sectionAt < 0) continue;
                if (line.Length > 0) insertAt = i + 1;
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(fileName, lines, Encoding.Default);
                    return;
                }
            }
            if (sectionAt < 0)
            {
                lines.Add("[" + section + "]");
                insertAt = lines.Count;
            }
            lines.Insert(insertAt, key + "=" + value);
            File.WriteAllLines(fileName, lines, Encoding.Default);
        }
    }

    /// <summary>string.Replace(old, new, StringComparison) of .NET Core 2.0+, which net48 lacks (LabelPrinting.BarCodePrinting calls it).</summary>
    public static class StringReplaceExtensions
    {
        public static string Replace(this string text, string oldValue, string newValue, StringComparison comparisonType)
        {
            if (string.IsNullOrEmpty(oldValue)) throw new ArgumentException("String cannot be of zero length.", nameof(oldValue));
            var sb = new StringBuilder();
            int start = 0, at;
            while ((at = text.IndexOf(oldValue, start, comparisonType)) >= 0)
            {
                sb.Append(text, start, at - start).Append(newValue);
                start = at + oldValue.Length;
            }
            return sb.Append(text, start, text.Length - start).ToString();
        }
    }

    public static class ParseExtensions
    {
        /// <summary>The text converted to T (current culture, then invariant), or defaultValue when it does not convert.</summary>
        public static T ParseOrDefault<T>(this string text, T defaultValue = default)
        {
            if (string.IsNullOrWhiteSpace(text)) return defaultValue;
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            foreach (var culture in new[] { CultureInfo.CurrentCulture, CultureInfo.InvariantCulture })
            {
                try
                {
                    if (type.IsEnum) return (T)Enum.Parse(type, text.Trim(), true);
                    if (type == typeof(Guid)) return (T)(object)Guid.Parse(text.Trim());
                    if (type == typeof(bool) && int.TryParse(text.Trim(), out var n)) return (T)(object)(n != 0);
                    return (T)Convert.ChangeType(text.Trim(), type, culture);
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
                catch (OverflowException) { }
                catch (ArgumentException) { }
            }
            return defaultValue;
        }

        public static T ParseOrDefault<T>(this ReadOnlySpan<char> text, T defaultValue = default) => text.ToString().ParseOrDefault(defaultValue);

        /// <summary>Whether every bit of mask is set in value (a device status byte)</summary>
        public static bool HasFlag<T>(this byte value, T mask) where T : IConvertible
        {
            var m = mask.ToUInt64(CultureInfo.InvariantCulture);
            return (value & m) == m;
        }
    }

    /// <summary>An enum value by its name (letter case ignored), or defaultValue</summary>
    public static class EnumParseExtensions
    {
        public static T ParseOrDefault<T>(string text, T defaultValue = default) where T : struct, Enum => text.ParseOrDefault(defaultValue);
        public static T ParseOrDefault<T>(ReadOnlySpan<char> text, T defaultValue = default) where T : struct, Enum => text.ToString().ParseOrDefault(defaultValue);
    }

    public static class ExtensionMethods
    {
        /// <summary>The first length characters of text (all of it when shorter; null stays null).</summary>
        public static string Left(this string text, int length)
        {
            if (text == null || length < 0) return text;
            return text.Length <= length ? text : text.Substring(0, length);
        }

        /// <summary>Whether text holds value; with caseSensitive false the letter case is ignored (018 checks a lowered VAT code for "NP").</summary>
        public static bool Contains(this string text, string value, bool caseSensitive)
            => text.IndexOf(value, caseSensitive ? StringComparison.Ordinal : StringComparison.CurrentCultureIgnoreCase) >= 0;

        /// <summary>The text without its last character (a list built with a trailing separator); empty stays empty.</summary>
        public static string RemoveLastChar(this string text) => string.IsNullOrEmpty(text) ? text : text.Substring(0, text.Length - 1);

        public static string FormatIt(this string format, params object[] args) => string.Format(format, args);
        public static string FormatString(this string format, params object[] args) => string.Format(format, args);

        /// <summary>Runs action on the object (when it is not null) and returns it.</summary>
        public static T Apply<T>(this T obj, Action<T> action) where T : class
        {
            if (obj != null) action(obj);
            return obj;
        }

        /// <summary>Copies all values and subkeys of source into destination.</summary>
        public static void RegistryCopyTo(this RegistryKey source, RegistryKey destination)
        {
            foreach (var name in source.GetValueNames())
                destination.SetValue(name, source.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames), source.GetValueKind(name));
            foreach (var sub in source.GetSubKeyNames())
                using (var from = source.OpenSubKey(sub))
                using (var to = destination.CreateSubKey(sub))
                    from.RegistryCopyTo(to);
        }
    }

    /// <summary>
    /// Usage events. The analytics service the events went to is not part of this project: this stand-in writes each
    /// event to the trace output only.
    /// </summary>
    public static class Telemetry
    {
        public static void Capture(string eventName, IDictionary<string, object> properties = null)
        {
            var props = properties == null ? "" : " " + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
            System.Diagnostics.Trace.WriteLine("telemetry: " + eventName + props);
        }

        public static void Capture(Exception exception, string eventName, bool handled)
        {
            System.Diagnostics.Trace.WriteLine("telemetry: " + eventName + (handled ? " (handled) " : " ") + exception);
        }
    }
}
