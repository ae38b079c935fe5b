/*
 * Extends XmlSerializer so two project attributes take effect. When the type is first used,
 * BuildOverrides walks every type reachable from T. It hides each XmlAsString member with an
 * XmlIgnore override so only its "AsString" companion is written, and records whether any member
 * carries a skip rule. If none does, Serialize goes straight to the base class. Otherwise it
 * serializes into an XDocument, and Prune walks the object and the XML side by side, removing
 * elements and attributes whose rule holds, before writing the result. Deserialize only casts the
 * base result to T.
 */
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace lanroVio
{
    /// <summary>
    /// Marks a value written through its string companion (the property Name + "AsString", which carries the
    /// XmlElement): the value itself stays out of the XML. Format, Styles, TryParse, DefaultIfEmpty and Namespace
    /// say how the companion writes and reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class XmlAsStringAttribute : Attribute
    {
        public XmlAsStringAttribute(string format) : this(format, NumberStyles.Any) { }
        public XmlAsStringAttribute(string format, NumberStyles styles) { Format = format; Styles = styles; }
        public string Format { get; }
        public NumberStyles Styles { get; }
        public bool TryParse { get; set; }
        public bool DefaultIfEmpty { get; set; }
        public string Namespace { get; set; }
    }

    /// <summary>Base of the skip rules: the member is left out of the XML when the rule holds for the tested value,
    /// which is the member's own value or, when a member name (or a path like "Ulica?.Value") is given, that one's.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public abstract class XmlSkipAttribute : Attribute
    {
        protected XmlSkipAttribute(string memberName) { MemberName = memberName; }
        public string MemberName { get; }
        public abstract bool Skip(object value);

        /// <summary>
        /// DateTime is excluded because its ToDecimal throws. So 0, 0.0 and 0.00m count as zero,
        /// while "0", false and a date never do.
        /// </summary>
        internal static bool IsZero(object v) =>
            v is IConvertible c && v is not string && v is not bool && v is not DateTime && c.ToDecimal(CultureInfo.InvariantCulture) == 0m;
        internal static bool IsNegativeOrZero(object v) =>
            v is IConvertible c && v is not string && v is not bool && v is not DateTime && c.ToDecimal(CultureInfo.InvariantCulture) <= 0m;
        /// <summary>
        /// Only an ICollection counts as empty by Count; a lazy IEnumerable with no items is not
        /// empty.
        /// </summary>
        internal static bool IsEmpty(object v) =>
            v == null || (v is string s && s.Length == 0) || (v is ICollection col && col.Count == 0);
    }

    public sealed class XmlSkipIfNullAttribute : XmlSkipAttribute
    {
        public XmlSkipIfNullAttribute(string memberName = null) : base(memberName) { }
        public override bool Skip(object value) => value == null;
    }

    public sealed class XmlSkipIfNullOrEmptyAttribute : XmlSkipAttribute
    {
        public XmlSkipIfNullOrEmptyAttribute(string memberName = null) : base(memberName) { }
        public override bool Skip(object value) => IsEmpty(value);
    }

    public sealed class XmlSkipIfNullOrWhiteSpaceAttribute : XmlSkipAttribute
    {
        public XmlSkipIfNullOrWhiteSpaceAttribute(string memberName = null) : base(memberName) { }
        /// <summary>
        /// A string such as "   " trims to length 0 and is skipped along with null and "".
        /// </summary>
        public override bool Skip(object value) => IsEmpty(value) || (value is string s && s.Trim().Length == 0);
    }

    /// <summary>Skips a zero (at any scale) or a null number.</summary>
    public sealed class XmlSkipIfZeroAttribute : XmlSkipAttribute
    {
        public XmlSkipIfZeroAttribute(string memberName = null) : base(memberName) { }
        public override bool Skip(object value) => value == null || IsZero(value);
    }

    public sealed class XmlSkipIfNegativeOrZeroAttribute : XmlSkipAttribute
    {
        public XmlSkipIfNegativeOrZeroAttribute(string memberName = null) : base(memberName) { }
        public override bool Skip(object value) => value == null || IsNegativeOrZero(value);
    }

    /// <summary>Writes the member only when the tested value equals Value (numbers compared by value).</summary>
    public sealed class XmlSkipIfNotEqualAttribute : XmlSkipAttribute
    {
        public XmlSkipIfNotEqualAttribute(object value, string memberName = null) : base(memberName) { Value = value; }
        public object Value { get; }
        public override bool Skip(object value)
        {
            // When either side is null, the member is skipped unless both are null.
            if (value == null || Value == null) return !Equals(value, Value);
            if (value is IConvertible && Value is IConvertible && !(value is string) && !(Value is string))
            {
                // Numbers are compared through decimal, so Value 1 (int) matches 1.0m and the
                // member is written. A failed conversion falls through to Equals.
                try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != Convert.ToDecimal(Value, CultureInfo.InvariantCulture); }
                catch (FormatException) { } catch (InvalidCastException) { } catch (OverflowException) { }
            }
            return !Equals(value, Value);
        }
    }

    /// <summary>
    /// XmlSerializer for T that honours the project's Xml* attributes: members marked XmlAsString are left to their
    /// "AsString" companions, and members whose XmlSkipIf* rule holds are left out of what Serialize writes.
    /// </summary>
    public class XmlSerializer<T> : XmlSerializer
    {
        /// <summary>
        /// Static initializers run in textual order, so _hasSkips is set through the out parameter
        /// here. The next line must stay without an initializer, or it would reset the flag to
        /// false.
        /// </summary>
        private static readonly XmlAttributeOverrides _overrides = BuildOverrides(out _hasSkips);
        private static readonly bool _hasSkips;
        private const BindingFlags Pub = BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Both constructors share one override set, which is built once for each closed T.
        /// </summary>
        public XmlSerializer() : base(typeof(T), _overrides) { }
        public XmlSerializer(string defaultNamespace) : base(typeof(T), _overrides, new Type[0], null, defaultNamespace) { }

        private static XmlAttributeOverrides BuildOverrides(out bool hasSkips)
        {
            var ov = new XmlAttributeOverrides();
            var seen = new HashSet<Type>();
            var todo = new Queue<Type>();
            bool skips = false;
            todo.Enqueue(typeof(T));
            while (todo.Count > 0)
            {
                var t = todo.Dequeue();
                // Null entries arrive from XmlElement or XmlArrayItem attributes with no Type.
                // seen.Add stops cycles and repeated visits. Primitives, strings, enums, decimals
                // and dates have no members to scan.
                if (t == null || !seen.Add(t) || t.IsPrimitive || t == typeof(string) || t.IsEnum || t == typeof(decimal) || t == typeof(DateTime)) continue;
                if (t.IsArray) { todo.Enqueue(t.GetElementType()); continue; }
                // Generic arguments are queued before the System check below, so for List<Foo> the
                // List itself is not scanned but Foo is.
                if (t.IsGenericType) foreach (var a in t.GetGenericArguments()) todo.Enqueue(a);
                if (t.Namespace != null && t.Namespace.StartsWith("System")) continue;
                // Derived types named by XmlInclude and the base type are walked too, since the
                // serializer may write members of either.
                foreach (XmlIncludeAttribute inc in t.GetCustomAttributes(typeof(XmlIncludeAttribute), true)) todo.Enqueue(inc.Type);
                if (t.BaseType != null) todo.Enqueue(t.BaseType);
                // DeclaredOnly is used because base types are visited on their own, and each
                // override is keyed by the type that declares the member.
                foreach (var m in t.GetMembers(Pub | BindingFlags.DeclaredOnly))
                {
                    if (!(m is PropertyInfo || m is FieldInfo)) continue;
                    if (m.IsDefined(typeof(XmlSkipAttribute), true)) skips = true;
                    if (m.IsDefined(typeof(XmlAsStringAttribute), true))
                    {
                        // The member is hidden from the base serializer, and its type is not
                        // walked because it is never written.
                        ov.Add(t, m.Name, new XmlAttributes { XmlIgnore = true });
                        continue;
                    }
                    todo.Enqueue(m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType);
                    foreach (XmlElementAttribute e in m.GetCustomAttributes(typeof(XmlElementAttribute), true)) todo.Enqueue(e.Type);
                    foreach (XmlArrayItemAttribute e in m.GetCustomAttributes(typeof(XmlArrayItemAttribute), true)) todo.Enqueue(e.Type);
                }
            }
            hasSkips = skips;
            return ov;
        }

        /// <summary>
        /// These methods hide the base ones with new, so a call through an XmlSerializer-typed
        /// reference reaches the base method and applies no skip rules.
        /// </summary>
        public new void Serialize(XmlWriter xmlWriter, object o) => Serialize(xmlWriter, o, null);

        public new void Serialize(XmlWriter xmlWriter, object o, XmlSerializerNamespaces namespaces)
        {
            if (!_hasSkips) { base.Serialize(xmlWriter, o, namespaces); return; }
            var doc = ToDocument(o, namespaces);
            // The document start is written only when the writer is still fresh, so a writer
            // already inside an element can receive the output as a fragment.
            if (xmlWriter.WriteState == WriteState.Start) xmlWriter.WriteStartDocument();
            // Only the root element is copied from the in-memory document.
            doc.Root.WriteTo(xmlWriter);
            xmlWriter.Flush();
        }

        public new void Serialize(TextWriter textWriter, object o) => Serialize(textWriter, o, null);

        public new void Serialize(TextWriter textWriter, object o, XmlSerializerNamespaces namespaces)
        {
            if (!_hasSkips) { base.Serialize(textWriter, o, namespaces); return; }
            // CloseOutput is false, so the caller's writer stays open after the inner XmlWriter is
            // disposed.
            using (var w = XmlWriter.Create(textWriter, new XmlWriterSettings { Indent = true, IndentChars = "  ", CloseOutput = false }))
                Serialize(w, o, namespaces);
        }

        public new void Serialize(Stream stream, object o) => Serialize(stream, o, null);

        public new void Serialize(Stream stream, object o, XmlSerializerNamespaces namespaces)
        {
            if (!_hasSkips) { base.Serialize(stream, o, namespaces); return; }
            // UTF8Encoding(false) writes no byte-order mark.
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, IndentChars = "  ", CloseOutput = false, Encoding = new System.Text.UTF8Encoding(false) }))
                Serialize(w, o, namespaces);
        }

        public new T Deserialize(Stream stream) => (T)base.Deserialize(stream);
        public new T Deserialize(TextReader textReader) => (T)base.Deserialize(textReader);
        public new T Deserialize(XmlReader xmlReader) => (T)base.Deserialize(xmlReader);

        /// <summary>The XML of o, with the members whose skip rule holds taken out.</summary>
        private XDocument ToDocument(object o, XmlSerializerNamespaces namespaces)
        {
            var doc = new XDocument();
            // The writer is disposed before pruning, so the document is complete when Prune reads
            // it.
            using (var w = doc.CreateWriter())
                base.Serialize(w, o, namespaces);
            if (doc.Root != null && o != null) Prune(o, doc.Root);
            return doc;
        }

        /// <summary>
        /// Indexed properties yield null because they cannot be read without an index.
        /// </summary>
        private static object GetValue(MemberInfo m, object o) => m is PropertyInfo p ? (p.GetIndexParameters().Length == 0 ? p.GetValue(o, null) : null) : ((FieldInfo)m).GetValue(o);

        /// <summary>Reads a member or a dotted path ("Ulica?.Value") from o; null where a step is null or missing.</summary>
        private static object ReadPath(object o, string path)
        {
            // "Ulica?.Value" splits into "Ulica?" and "Value"; the ? is trimmed, and a null or
            // unknown step returns null at once.
            foreach (var part in path.Split('.'))
            {
                if (o == null) return null;
                var name = part.TrimEnd('?').Trim();
                // When a property and a field share a name, the property wins.
                var m = (MemberInfo)o.GetType().GetProperty(name, Pub) ?? o.GetType().GetField(name, Pub);
                if (m == null) return null;
                o = GetValue(m, o);
            }
            return o;
        }

        /// <summary>
        /// The checks run in order XmlAttribute, then XmlElement, then XmlArray. flattened marks an
        /// XmlElement member, whose list items appear as direct sibling children of the parent
        /// element rather than inside a wrapper.
        /// </summary>
        private static string XmlNameOf(MemberInfo m, out bool isAttribute, out bool flattened)
        {
            isAttribute = false;
            flattened = false;
            if (m.GetCustomAttributes(typeof(XmlAttributeAttribute), true).FirstOrDefault() is XmlAttributeAttribute at)
            {
                isAttribute = true;
                return string.IsNullOrEmpty(at.AttributeName) ? m.Name : at.AttributeName;
            }
            if (m.GetCustomAttributes(typeof(XmlElementAttribute), true).FirstOrDefault() is XmlElementAttribute el)
            {
                flattened = true;
                return string.IsNullOrEmpty(el.ElementName) ? m.Name : el.ElementName;
            }
            if (m.GetCustomAttributes(typeof(XmlArrayAttribute), true).FirstOrDefault() is XmlArrayAttribute ar && !string.IsNullOrEmpty(ar.ElementName))
                return ar.ElementName;
            return m.Name;
        }

        /// <summary>Walks the object and its element together: drops what a skip rule leaves out and goes on into
        /// the child objects.</summary>
        private static void Prune(object o, XElement el)
        {
            var t = o.GetType();
            if (t.IsPrimitive || o is string || o is decimal || o is DateTime || t.IsEnum) return;
            // The n-th non-null item is paired with the n-th child element, and pairing stops when
            // the elements run out.
            if (o is IEnumerable seq && !(o is string))
            {
                var items = el.Elements().ToList();
                int i = 0;
                foreach (var item in seq)
                {
                    if (item == null) continue;
                    if (i >= items.Count) break;
                    Prune(item, items[i++]);
                }
                return;
            }
            // Without DeclaredOnly this also returns inherited members, which appear in the same
            // element.
            foreach (var m in t.GetMembers(Pub))
            {
                if (!(m is PropertyInfo || m is FieldInfo) || m.IsDefined(typeof(XmlIgnoreAttribute), true)) continue;
                if (m is PropertyInfo pi && (!pi.CanRead || pi.GetIndexParameters().Length > 0)) continue;
                var written = m;
                // For an XmlAsString member, the XML node belongs to the companion, but the skip
                // rule still tests the original member's value. For a property Kwota, the node is
                // named after KwotaAsString while the value comes from Kwota.
                if (m.IsDefined(typeof(XmlAsStringAttribute), true))
                    written = (MemberInfo)t.GetProperty(m.Name + "AsString", Pub) ?? t.GetField(m.Name + "AsString", Pub);
                if (written == null) continue;
                var name = XmlNameOf(written, out bool isAttr, out bool flattened);
                var value = GetValue(m, o);
                // Any one rule holding is enough to skip. A rule with a MemberName tests that path
                // on the same object instead of this member's value.
                bool skip = m.GetCustomAttributes(typeof(XmlSkipAttribute), true).Cast<XmlSkipAttribute>()
                    .Any(s => s.Skip(s.MemberName == null ? value : ReadPath(o, s.MemberName)));
                if (isAttr)
                {
                    // Attributes are matched by local name only, so namespace prefixes do not
                    // matter.
                    if (skip) el.Attributes().Where(a => a.Name.LocalName == name).Remove();
                    continue;
                }
                // A flattened list can produce several elements with the same name, and all of
                // them are removed when the rule holds.
                var children = el.Elements().Where(c => c.Name.LocalName == name).ToList();
                if (skip) { children.Remove(); continue; }
                // The walk only recurses into complex objects the member writes itself; companion
                // strings and value types have no members to prune.
                if (value == null || written != m || value is string || value.GetType().IsValueType) continue;
                if (value is IEnumerable list && flattened)
                {
                    int i = 0;
                    foreach (var item in list)
                        if (item != null && i < children.Count) Prune(item, children[i++]);
                }
                else if (children.Count > 0)
                    Prune(value, children[0]);
            }
        }
    }
}
