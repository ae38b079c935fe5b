/*
 * The form validates an XML file against the XSD files of one folder. Validate_ reads each
 * schema's targetNamespace and keeps only the schemas that match the namespace of the document's
 * root element. It then validates the file, collecting every message and every exception into
 * Errors, and shows them in the list. It runs on its own when the form is first shown. The Close
 * button sets DialogResult from the Errors count.
 */
using System.Xml;
using System.Xml.Schema;

namespace P88_JPK
{
    /// <summary>
    /// Checks an XML file against the schemas (*.xsd) of a folder: the file's root namespace picks the schema. The errors
    /// are listed; the form closes with OK only when the file is valid.
    /// </summary>
    public class F_WalidatorXML : Form
    {
        readonly string _xmlFile;
        readonly string _xsdPath;
        readonly ListBox lbErrors;
        readonly Label lblResult;

        public List<string> Errors { get; } = new List<string>();

        public F_WalidatorXML(string xmlFile, string xsdPath)
        {
            _xmlFile = xmlFile;
            _xsdPath = xsdPath;
            Text = "Weryfikacja struktury pliku";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(700, 400);
            lblResult = new Label { Dock = DockStyle.Top, Height = 30, Padding = new Padding(6) };
            lbErrors = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
            var btnClose = new Button { Text = "Zamknij", Dock = DockStyle.Bottom };
            // Setting DialogResult closes a modally shown form. The result is OK only if the last
            // run found no errors.
            btnClose.Click += (s, e) => { DialogResult = Errors.Count == 0 ? DialogResult.OK : DialogResult.Cancel; };
            Controls.Add(lbErrors);
            Controls.Add(lblResult);
            Controls.Add(btnClose);
            Shown += (s, e) => Validate_();
        }

        /// <summary>Validates the file; true when the schema for its namespace is found and nothing is wrong.</summary>
        public bool Validate_()
        {
            // The list is cleared first, so each call reports only its own run.
            Errors.Clear();
            try
            {
                var doc = new XmlDocument();
                doc.Load(_xmlFile);
                string ns = doc.DocumentElement.NamespaceURI;
                // XmlUrlResolver lets the schemas load files they include or import, resolved
                // relative to the schema file.
                var schemas = new XmlSchemaSet { XmlResolver = new XmlUrlResolver() };
                if (Directory.Exists(_xsdPath))
                    foreach (var xsd in Directory.GetFiles(_xsdPath, "*.xsd"))
                    {
                        string target;
                        // Only the schema's root element is read, to get its targetNamespace. A
                        // schema without that attribute reads as empty and so matches a document
                        // whose root has no namespace.
                        using (var r = XmlReader.Create(xsd))
                        {
                            r.MoveToContent();
                            target = r.GetAttribute("targetNamespace") ?? string.Empty;
                        }
                        if (target == ns)
                            schemas.Add(target, xsd);
                    }
                if (schemas.Count == 0)
                    Errors.Add("Nie znaleziono schematu dla przestrzeni nazw " + ns + " w " + _xsdPath);
                else
                {
                    doc.Schemas = schemas;
                    // With a handler given, Validate calls it for warnings as well as errors
                    // instead of throwing. Both kinds land in Errors, so even a warning makes the
                    // file count as invalid.
                    doc.Validate((s, e) => Errors.Add($"{e.Severity}: {e.Message}"));
                }
            }
            catch (Exception err)
            {
                // A failure to load the XML, read a schema, or add one to the set becomes a single
                // entry in Errors rather than escaping the form.
                Errors.Add(err.Message);
            }
            lbErrors.Items.Clear();
            foreach (var e in Errors) lbErrors.Items.Add(e);
            lblResult.Text = Errors.Count == 0 ? "Plik jest zgodny ze schematem" : "Plik zawiera błędy: " + Errors.Count;
            return Errors.Count == 0;
        }
    }
}
