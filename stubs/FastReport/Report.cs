// Stand-in for the report engine's Report (namespace FastReport): a plain renderer. It loads the .frx template it is
// given, keeps the data sources and parameters the program registers, and lists the report's title, parameters and
// data rows as text for the preview, the printer and the PDF export. No layout of the template is drawn.
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Xml.Linq;
using FastReport.Design;
using FastReport.Export;
using FastReport.Export.Pdf;
using FastReport.Utils;

namespace FastReport
{
    public class Report : IDisposable
    {
        private XDocument template;
        private readonly List<KeyValuePair<string, object>> parameters = new();
        private readonly List<KeyValuePair<string, DataTable>> dataSources = new();

        public Report()
        {
            Clear();
        }

        public string FileName { get; set; } = string.Empty;

        public string[] ReferencedAssemblies { get; set; }

        public List<ReportPage> Pages { get; } = new();

        public PrintSettings PrintSettings { get; } = new();

        /// <summary>Lines of the report as last prepared.</summary>
        internal List<string> PreparedLines { get; private set; } = new();

        internal string Title => template.Root.Attribute("ReportInfo.Name")?.Value is { Length: > 0 } name
            ? name
            : (FileName == string.Empty ? "Raport" : Path.GetFileNameWithoutExtension(FileName));

        private void Clear()
        {
            template = new XDocument(new XElement("Report", new XElement("Dictionary"), new XElement("ReportPage", new XAttribute("Name", "Page1"))));
            ReferencedAssemblies = new[] { "System.dll", "System.Drawing.dll", "System.Windows.Forms.dll", "System.Data.dll", "System.Xml.dll" };
            Pages.Clear();
            Pages.Add(new ReportPage { Name = "Page1" });
            parameters.Clear();
            dataSources.Clear();
        }

        /// <summary>Replaces the report's definition with the template file's.</summary>
        public void Load(string fileName)
        {
            // Only the referenced assemblies, the pages and the parameters are read from the
            // template; its data sources are not, and Clear drops any data and parameters
            // registered before Load. FastReport's Load reads the whole report definition.
            Clear();
            template = XDocument.Load(fileName);
            FileName = fileName;
            string refs = template.Root.Attribute("ReferencedAssemblies")?.Value;
            if (refs != null)
            {
                ReferencedAssemblies = refs.Split(new[] { '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
            Pages.Clear();
            foreach (XElement page in template.Root.Elements("ReportPage"))
            {
                Pages.Add(new ReportPage
                {
                    Name = (string)page.Attribute("Name") ?? string.Empty,
                    Visible = !string.Equals((string)page.Attribute("Visible"), "false", StringComparison.OrdinalIgnoreCase),
                });
            }
            foreach (XElement parameter in template.Root.Element("Dictionary")?.Elements("Parameter") ?? Enumerable.Empty<XElement>())
            {
                // The Expression text itself becomes the parameter's value and is never evaluated
                // in this stub, whereas FastReport computes a parameter's value from its
                // Expression.
                SetParameterValue((string)parameter.Attribute("Name"), (string)parameter.Attribute("Expression"));
            }
        }

        /// <summary>
        /// A dotted complexName is kept as one flat key in this stub, where FastReport treats it as
        /// a path through nested parameters.
        /// </summary>
        public void SetParameterValue(string complexName, object value)
        {
            int index = parameters.FindIndex(p => p.Key == complexName);
            if (index >= 0)
            {
                parameters[index] = new KeyValuePair<string, object>(complexName, value);
            }
            else
            {
                parameters.Add(new KeyValuePair<string, object>(complexName, value));
            }
        }

        public void RegisterData(DataTable data, string name)
        {
            int index = dataSources.FindIndex(p => p.Key == name);
            if (index >= 0)
            {
                dataSources[index] = new KeyValuePair<string, DataTable>(name, data);
            }
            else
            {
                dataSources.Add(new KeyValuePair<string, DataTable>(name, data));
            }
        }

        public void RegisterData(DataView data, string name) => RegisterData(data.ToTable(), name);

        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable table in data.Tables)
            {
                RegisterData(table, table.TableName);
            }
        }

        /// <summary>Registers business objects: one row an object, its properties as columns, nested objects' properties
        /// flattened (Name.Sub) down to maxNestingLevel; a list inside them (List&lt;T&gt;) is a data source of its own, Name.Path.</summary>
        public void RegisterData(IEnumerable data, string name, int maxNestingLevel)
        {
            var table = new DataTable(name);
            var rows = new List<Dictionary<string, object>>();
            var lists = new Dictionary<string, List<object>>();
            foreach (object item in data)
            {
                var values = new Dictionary<string, object>();
                Flatten(item, string.Empty, maxNestingLevel, values, lists);
                rows.Add(values);
            }
            foreach (string column in rows.SelectMany(r => r.Keys).Distinct())
            {
                table.Columns.Add(column, typeof(object));
            }
            foreach (Dictionary<string, object> values in rows)
            {
                DataRow row = table.NewRow();
                foreach (KeyValuePair<string, object> value in values)
                {
                    row[value.Key] = value.Value ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            RegisterData(table, name);
            foreach (KeyValuePair<string, List<object>> list in lists)
            {
                // The items of a list property from all parent objects are merged into one data
                // source with no link to the row they came from, and it is registered one level
                // lower. With maxNestingLevel 2, Orders.Lines gets level 1, so the lines' own
                // nested objects and lists are dropped. In FastReport a nested list is a child
                // source whose rows follow the current parent row.
                RegisterData(list.Value, name + "." + list.Key, maxNestingLevel - 1);
            }
        }

        private static void Flatten(object item, string prefix, int levels, Dictionary<string, object> values, Dictionary<string, List<object>> lists)
        {
            foreach (var property in item.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                object value = property.GetValue(item);
                Type type = property.PropertyType;
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                    || Nullable.GetUnderlyingType(type) != null)
                {
                    values[prefix + property.Name] = value;
                }
                else if (value != null && levels > 1 && value is not IEnumerable)
                {
                    Flatten(value, prefix + property.Name + ".", levels - 1, values, lists);
                }
                else if (value is IList items && type.IsGenericType && levels > 1)
                {
                    if (!lists.ContainsKey(prefix + property.Name))
                    {
                        lists[prefix + property.Name] = new List<object>();
                    }
                    lists[prefix + property.Name].AddRange(items.Cast<object>());
                }
            }
        }

        /// <summary>Lists the title, the parameters and each registered data source's rows.</summary>
        public bool Prepare() => Prepare(false);

        public bool Prepare(bool append)
        {
            List<string> lines = append ? PreparedLines : new List<string>();
            lines.Add(Title);
            foreach (ReportPage page in Pages.Where(p => p.Visible && p.Watermark.Enabled && p.Watermark.Text != string.Empty))
            {
                lines.Add(page.Watermark.Text);
            }
            if (parameters.Count > 0)
            {
                lines.Add(string.Empty);
                lines.Add("Parametry:");
                lines.AddRange(parameters.Select(p => p.Key + " = " + Format(p.Value)));
            }
            foreach (KeyValuePair<string, DataTable> source in dataSources)
            {
                DataColumn[] columns = source.Value.Columns.Cast<DataColumn>().ToArray();
                lines.Add(string.Empty);
                lines.Add("Dane: " + source.Key + " (" + source.Value.Rows.Count + ")");
                lines.Add(string.Join(" | ", columns.Select(c => c.ColumnName)));
                foreach (DataRow row in source.Value.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        lines.Add(string.Join(" | ", columns.Select(c => Format(row[c]))));
                    }
                }
            }
            PreparedLines = lines;
            return true;
        }

        private static string Format(object value) => value switch
        {
            null => string.Empty,
            DBNull => string.Empty,
            DateTime date => date.TimeOfDay == TimeSpan.Zero ? date.ToString("yyyy-MM-dd") : date.ToString("yyyy-MM-dd HH:mm:ss"),
            IFormattable formattable => formattable.ToString(null, CultureInfo.CurrentCulture),
            _ => value.ToString(),
        };

        /// <summary>Prepares the report and shows it in a plain preview window.</summary>
        public void Show(Form mdiParent)
        {
            Prepare();
            var preview = new PreviewForm(this);
            if (mdiParent != null && mdiParent.IsMdiContainer)
            {
                preview.MdiParent = mdiParent;
            }
            preview.Show();
        }

        /// <summary>Prints the prepared lines on the chosen printer, or on the one picked in the print dialog.</summary>
        public void Print()
        {
            Prepare();
            using var document = new PrintDocument { DocumentName = Title };
            if (PrintSettings.Printer != string.Empty)
            {
                document.PrinterSettings.PrinterName = PrintSettings.Printer;
            }
            document.PrinterSettings.Copies = (short)Math.Max(1, PrintSettings.Copies);
            if (PrintSettings.ShowDialog)
            {
                using var dialog = new PrintDialog { Document = document, UseEXDialog = true };
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            int next = 0;
            using var font = new Font(FontFamily.GenericMonospace, 9f);
            document.BeginPrint += (s, e) => next = 0;
            document.PrintPage += (s, e) =>
            {
                float y = e.MarginBounds.Top;
                float height = font.GetHeight(e.Graphics);
                while (next < PreparedLines.Count && y + height <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(PreparedLines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += height;
                }
                e.HasMorePages = next < PreparedLines.Count;
            };
            document.Print();
            Config.ReportSettings.OnReportPrinted(this);
        }

        public void Export(ExportBase export, string fileName)
        {
            if (PreparedLines.Count == 0)
            {
                Prepare();
            }
            export.Export(this, fileName);
        }

        /// <summary>Shows the plain designer: the template's pages, parameters and data sources, with saving.</summary>
        public bool Design(Form mdiParent)
        {
            var designer = new DesignerForm(this);
            if (mdiParent != null && mdiParent.IsMdiContainer)
            {
                designer.MdiParent = mdiParent;
                designer.Show();
            }
            else
            {
                designer.ShowDialog();
            }
            return true;
        }

        /// <summary>Describes the report definition for the designer.</summary>
        internal IEnumerable<string> Describe()
        {
            yield return "Plik: " + FileName;
            yield return "Tytuł: " + Title;
            yield return "Strony: " + string.Join(", ", Pages.Select(p => p.Name + (p.Visible ? string.Empty : " (ukryta)")));
            yield return "Parametry: " + string.Join(", ", parameters.Select(p => p.Key));
            foreach (KeyValuePair<string, DataTable> source in dataSources)
            {
                yield return "Dane " + source.Key + ": " + string.Join(", ", source.Value.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        /// <summary>Writes the template with the registered data sources and parameters in its dictionary.</summary>
        internal void Save(string fileName)
        {
            // Saving is internal in this stub and is reached only from the plain designer, while
            // FastReport's Report.Save is public.
            XElement root = template.Root;
            root.SetAttributeValue("ReferencedAssemblies", string.Join("\r\n", ReferencedAssemblies));
            XElement dictionary = root.Element("Dictionary");
            if (dictionary == null)
            {
                dictionary = new XElement("Dictionary");
                root.AddFirst(dictionary);
            }
            foreach (KeyValuePair<string, DataTable> source in dataSources)
            {
                dictionary.Elements("TableDataSource").Where(e => (string)e.Attribute("Name") == source.Key).Remove();
                dictionary.Add(new XElement("TableDataSource", new XAttribute("Name", source.Key), new XAttribute("ReferenceName", source.Key),
                    source.Value.Columns.Cast<DataColumn>().Select(c => new XElement("Column", new XAttribute("Name", c.ColumnName), new XAttribute("DataType", c.DataType.FullName)))));
            }
            foreach (KeyValuePair<string, object> parameter in parameters)
            {
                if (!dictionary.Elements("Parameter").Any(e => (string)e.Attribute("Name") == parameter.Key))
                {
                    dictionary.Add(new XElement("Parameter", new XAttribute("Name", parameter.Key),
                        new XAttribute("DataType", (parameter.Value?.GetType() ?? typeof(string)).FullName)));
                }
            }
            foreach (ReportPage page in Pages)
            {
                XElement element = root.Elements("ReportPage").FirstOrDefault(e => (string)e.Attribute("Name") == page.Name);
                if (element == null)
                {
                    root.Add(element = new XElement("ReportPage", new XAttribute("Name", page.Name)));
                }
                element.SetAttributeValue("Visible", page.Visible ? null : "false");
            }
            template.Save(fileName);
            FileName = fileName;
        }

        /// <summary>
        /// Releases nothing in this stub; FastReport's Report disposes the objects it owns.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ReportPage
    {
        public string Name { get; set; } = string.Empty;

        public bool Visible { get; set; } = true;

        public Watermark Watermark { get; set; } = new();
    }

    public class Watermark
    {
        public bool Enabled { get; set; }

        public string Text { get; set; } = string.Empty;
    }

    public class PrintSettings
    {
        public int Copies { get; set; } = 1;

        public bool ShowDialog { get; set; } = true;

        public string Printer { get; set; } = string.Empty;
    }

    [Flags]
    public enum PreviewButtons
    {
        None = 0,
        Print = 1,
        Open = 2,
        Save = 4,
        Email = 8,
        Find = 16,
        Zoom = 32,
        Outline = 64,
        PageSetup = 128,
        Edit = 256,
        Watermark = 512,
        Navigator = 1024,
        Close = 2048,
        Design = 4096,
        CopyPage = 8192,
        DeletePage = 16384,
        About = 32768,
        All = 65535,
    }
}
