/*
 * Holds a small ordered XML tree in memory and moves it to and from text. XmlItem keeps a name, a
 * text value, ordered attributes, optional raw attribute text and child items; AddItem and
 * InsertItem maintain each child's Parent link. XmlDocument owns a root item. Save writes a UTF-8
 * declaration and then calls WriteTo recursively. Load builds a fresh root by passing the first
 * element a System.Xml reader finds to ReadFrom, which recurses into children. XmlReader runs the
 * same read, including the optional gzip check, into an item the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;

namespace FastReport.Olap.Utils
{
    /// <summary>
    /// One element of the component's own light XML tree: a name, attributes kept in the order they
    /// were set, child items and an optional text value.
    /// </summary>
    public class XmlItem
    {
        /// <summary>
        /// Children in document order; WriteTo writes them and ReadFrom appends them in this order.
        /// </summary>
        private readonly List<XmlItem> items = new List<XmlItem>();
        /// <summary>
        /// A list rather than a dictionary, so attributes are written in the order they were first
        /// set; SetProp keeps each name at most once.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> props = new List<KeyValuePair<string, string>>();
        /// <summary>
        /// Attribute text written verbatim before the named attributes; it is not escaped, and
        /// GetProp, PropExists and RemoveProp do not see it.
        /// </summary>
        private readonly List<string> rawProps = new List<string>();

        public string Name { get; set; } = "";
        public string Value { get; set; } = "";
        /// <summary>
        /// Set only through AddItem and InsertItem, which also take the item out of its previous
        /// parent's children.
        /// </summary>
        public XmlItem Parent { get; private set; }
        public List<XmlItem> Items { get { return items; } }
        public int Count { get { return items.Count; } }
        public XmlItem this[int index] { get { return items[index]; } }

        /// <summary>Adds a new empty child item and returns it.</summary>
        public XmlItem Add()
        {
            XmlItem item = new XmlItem();
            AddItem(item);
            return item;
        }

        /// <summary>
        /// Detaches the item from any earlier parent first, so an item has one parent; adding an
        /// item that is already a child of this one moves it to the end.
        /// </summary>
        public void AddItem(XmlItem item)
        {
            if (item.Parent != null)
                item.Parent.items.Remove(item);
            item.Parent = this;
            items.Add(item);
        }

        /// <summary>Moves a child (or adds an item) to the given position among the children.</summary>
        public void InsertItem(int index, XmlItem item)
        {
            if (item.Parent != null)
                item.Parent.items.Remove(item);
            item.Parent = this;
            // The old position is removed before inserting, so the index counts the remaining
            // children. An index past the end appends: index 10 with 3 children puts the item
            // fourth.
            items.Insert(Math.Min(index, items.Count), item);
        }

        /// <summary>
        /// Removes children and attributes, raw ones included, but leaves Name and Value as they
        /// are.
        /// </summary>
        public void Clear()
        {
            items.Clear();
            props.Clear();
            rawProps.Clear();
        }

        public int IndexOf(XmlItem item) { return items.IndexOf(item); }

        /// <summary>Returns the index of the first child with that name, or -1.</summary>
        public int Find(string name)
        {
            return items.FindIndex(i => i.Name == name);
        }

        /// <summary>Returns the first child with that name, creating it when there is none.</summary>
        public XmlItem FindItem(string name)
        {
            // A lookup through this method adds an empty child with that name when none exists, so
            // calling it changes the tree; Find tests without adding.
            int i = Find(name);
            if (i != -1)
                return items[i];
            XmlItem item = Add();
            item.Name = name;
            return item;
        }

        public bool PropExists(string name) { return props.FindIndex(p => p.Key == name) != -1; }

        /// <summary>Returns the attribute's text, or "" when it is not set.</summary>
        public string GetProp(string name)
        {
            int i = props.FindIndex(p => p.Key == name);
            return i == -1 ? "" : props[i].Value;
        }

        public void SetProp(string name, string value)
        {
            int i = props.FindIndex(p => p.Key == name);
            // A null value is stored as an empty string, so GetProp cannot tell null from empty;
            // PropExists still reports the name.
            KeyValuePair<string, string> pair = new KeyValuePair<string, string>(name, value ?? "");
            // Replacing keeps the attribute at its first position, so rewriting a value does not
            // change the written attribute order.
            if (i == -1)
                props.Add(pair);
            else
                props[i] = pair;
        }

        /// <summary>Adds an attribute written as given (name="value" text).</summary>
        public void SetRawProp(string text) { rawProps.Add(text); }

        /// <summary>
        /// Removes every pair with that name; raw attributes added through SetRawProp stay.
        /// </summary>
        public void RemoveProp(string name) { props.RemoveAll(p => p.Key == name); }

        public int GetIntProp(string name)
        {
            // A missing or unparsable value leaves result at 0, so "" and "abc" both read as 0;
            // the invariant culture matches what SetIntProp writes.
            int.TryParse(GetProp(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int result);
            return result;
        }

        public void SetIntProp(string name, int value) { SetProp(name, value.ToString(CultureInfo.InvariantCulture)); }

        public bool GetBoolProp(string name)
        {
            string s = GetProp(name);
            // Only "1" or "true" in any letter case read as true; anything else, including a
            // missing attribute, is false.
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        public void SetBoolProp(string name, bool value) { SetProp(name, value ? "1" : "0"); }

        public double GetFloatProp(string name)
        {
            double.TryParse(GetProp(name), NumberStyles.Float, CultureInfo.InvariantCulture, out double result);
            return result;
        }

        /// <summary>
        /// The round-trip format writes enough digits for GetFloatProp to parse back the same
        /// double.
        /// </summary>
        public void SetFloatProp(string name, double value) { SetProp(name, value.ToString("R", CultureInfo.InvariantCulture)); }

        public DateTime GetDateProp(string name)
        {
            // A failed parse returns DateTime.MinValue; RoundtripKind keeps the Utc or Local kind
            // recorded by the "o" format that SetDateProp writes.
            DateTime.TryParse(GetProp(name), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime result);
            return result;
        }

        public void SetDateProp(string name, DateTime value) { SetProp(name, value.ToString("o", CultureInfo.InvariantCulture)); }

        /// <summary>
        /// Writes this item and its subtree with two spaces of padding per level, so a grandchild
        /// of the root gets four spaces; each element ends with CRLF only when indenting.
        /// </summary>
        internal void WriteTo(TextWriter w, bool indent, int level)
        {
            string pad = indent ? new string(' ', level * 2) : "";
            // An item its owner left unnamed is written under a plain name.
            string name = string.IsNullOrEmpty(Name) ? "item" : Name;
            w.Write(pad + "<" + name);
            foreach (string raw in rawProps)
                w.Write(" " + raw);
            foreach (var p in props)
                w.Write(" " + p.Key + "=\"" + Escape(p.Value, true) + "\"");
            // An item with neither children nor text becomes a self-closing tag; an unnamed empty
            // item is written as <item/>.
            if (items.Count == 0 && string.IsNullOrEmpty(Value))
            {
                w.Write("/>");
            }
            else
            {
                w.Write(">");
                // Text comes straight after the start tag and before any children, so an item can
                // hold both.
                w.Write(Escape(Value, false));
                if (items.Count > 0)
                {
                    if (indent) w.Write("\r\n");
                    foreach (XmlItem item in items)
                        item.WriteTo(w, indent, level + 1);
                    // The closing tag is padded only after children, which start on their own
                    // lines; a text-only element closes on the same line.
                    w.Write(pad);
                }
                w.Write("</" + name + ">");
            }
            if (indent) w.Write("\r\n");
        }

        /// <summary>
        /// Replaces the characters that would break the markup. In attributes, quotes, CR, LF and
        /// tab become character references, so XML attribute value normalisation does not turn that
        /// whitespace into spaces; in text they are written as they are.
        /// </summary>
        private static string Escape(string s, bool attribute)
        {
            if (string.IsNullOrEmpty(s))
                return "";
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '&': sb.Append("&amp;"); break;
                    case '<': sb.Append("&lt;"); break;
                    case '>': sb.Append("&gt;"); break;
                    case '"': sb.Append(attribute ? "&quot;" : "\""); break;
                    case '\r': sb.Append(attribute ? "&#13;" : "\r"); break;
                    case '\n': sb.Append(attribute ? "&#10;" : "\n"); break;
                    case '\t': sb.Append(attribute ? "&#9;" : "\t"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Expects the reader on an element start. Fills Name, attributes, text and children, and
        /// returns with the reader on this element's end tag, or on the element itself when it is
        /// empty.
        /// </summary>
        internal void ReadFrom(System.Xml.XmlReader r)
        {
            Name = r.Name;
            bool empty = r.IsEmptyElement;
            if (r.MoveToFirstAttribute())
            {
                do SetProp(r.Name, r.Value); while (r.MoveToNextAttribute());
                // Moves the reader back from the last attribute to the element, so the following
                // Read continues after the start tag.
                r.MoveToElement();
            }
            // An empty element like <a/> has no end tag, so reading on would consume the parent's
            // content.
            if (empty)
                return;
            // Each child's ReadFrom consumes that child's end tag, so the first EndElement seen
            // here belongs to this item. Text and CDATA pieces are concatenated into Value;
            // whitespace-only nodes are skipped by the IgnoreWhitespace setting the callers pass.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.Element)
                    Add().ReadFrom(r);
                else if (r.NodeType == XmlNodeType.Text || r.NodeType == XmlNodeType.CDATA)
                    Value += r.Value;
                else if (r.NodeType == XmlNodeType.EndElement)
                    return;
            }
        }
    }

    /// <summary>
    /// A document of <see cref="XmlItem"/>s, saved as UTF-8 XML text.
    /// </summary>
    public class XmlDocument : IDisposable
    {
        /// <summary>
        /// Replaced by a new empty item on every Load and on Dispose, so an item taken from Root
        /// before then no longer belongs to the document.
        /// </summary>
        private XmlItem root = new XmlItem();

        public XmlItem Root { get { return root; } }

        /// <summary>Writes line breaks and indents between items.</summary>
        public bool AutoIndent { get; set; }

        public void Save(Stream stream)
        {
            // UTF-8 without a byte order mark, matching the declaration written next. The writer
            // is flushed but not disposed, since disposing it would close the caller's stream.
            StreamWriter w = new StreamWriter(stream, new UTF8Encoding(false));
            w.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            if (AutoIndent) w.Write("\r\n");
            root.WriteTo(w, AutoIndent, 0);
            w.Flush();
        }

        public void Save(string fileName)
        {
            // FileMode.Create overwrites an existing file.
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
                Save(stream);
        }

        /// <summary>
        /// Loads the document. With <paramref name="allowCompressed"/>, a gzip-packed stream is
        /// unpacked first.
        /// </summary>
        public void Load(Stream stream, bool allowCompressed)
        {
            root = new XmlItem();
            // A stream left at its end, as after writing it, is rewound so the document can be
            // read back from the start.
            if (stream.CanSeek && stream.Position == stream.Length)
                stream.Position = 0;
            if (allowCompressed && stream.CanSeek)
            {
                long pos = stream.Position;
                // Peeks at the first two bytes and restores the position; 0x1f 0x8b is the gzip
                // signature. The gzip stream is opened with leaveOpen, so it does not close the
                // caller's stream.
                int b1 = stream.ReadByte(), b2 = stream.ReadByte();
                stream.Position = pos;
                if (b1 == 0x1f && b2 == 0x8b)
                    stream = new GZipStream(stream, CompressionMode.Decompress, true);
            }
            XmlReaderSettings settings = new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true, CloseInput = false };
            // With namespaces off, a prefixed name such as a:b is kept whole as the item name.
            XmlTextReader textReader = new XmlTextReader(stream) { Namespaces = false };
            System.Xml.XmlReader r = System.Xml.XmlReader.Create(textReader, settings);
            // Only the first element becomes the root; anything after it is not read.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.Element)
                {
                    root.ReadFrom(r);
                    break;
                }
            }
        }

        public void Load(Stream stream) { Load(stream, false); }

        public void Load(string fileName, bool allowCompressed)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                Load(stream, allowCompressed);
        }

        public void Load(string fileName) { Load(fileName, false); }

        public void Dispose()
        {
            // Drops the tree by replacing the root; no stream is held, so there is nothing else to
            // release.
            root = new XmlItem();
        }
    }

    /// <summary>
    /// Reads XML text from a stream into an <see cref="XmlItem"/>: the item takes the name, attributes and children of
    /// the text's root element.
    /// </summary>
    public class XmlReader
    {
        /// <summary>
        /// Not owned: Read neither rewinds nor closes it.
        /// </summary>
        private readonly Stream stream;

        public XmlReader(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>Reads the root element into item; with <paramref name="allowCompressed"/> a gzip-packed stream is unpacked.</summary>
        public void Read(XmlItem item, bool allowCompressed)
        {
            Stream s = stream;
            // Unlike XmlDocument.Load, the stream is not rewound and the item is not reset.
            // ReadFrom overwrites Name, updates same-named attributes, appends to Value and adds
            // children after existing ones, so reading into a filled item merges the two.
            if (allowCompressed && s.CanSeek)
            {
                long pos = s.Position;
                int b1 = s.ReadByte(), b2 = s.ReadByte();
                s.Position = pos;
                if (b1 == 0x1f && b2 == 0x8b)
                    s = new GZipStream(s, CompressionMode.Decompress, true);
            }
            XmlReaderSettings settings = new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true, CloseInput = false };
            System.Xml.XmlReader r = System.Xml.XmlReader.Create(new XmlTextReader(s) { Namespaces = false }, settings);
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.Element)
                {
                    item.ReadFrom(r);
                    break;
                }
            }
        }
    }
}
