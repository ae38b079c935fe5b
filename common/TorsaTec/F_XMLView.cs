/*
 * Shows an XML file as an element tree next to its indented text, reading it once on Load. On
 * close it deletes the file unless the caller chose to keep it. Escape closes the window, because
 * KeyPreview routes keys to the form first.
 */
using System.Xml.Linq;

namespace TorsaTec
{
    /// <summary>
    /// Podgląd pliku XML: drzewo elementów i sformatowany tekst. Plik tymczasowy (zachowajPlik = false)
    /// jest usuwany po zamknięciu okna.
    /// </summary>
    public partial class F_XMLView : Form
    {
        private readonly string _plik;
        private readonly bool _zachowajPlik;

        public F_XMLView(string plik, bool zachowajPlik)
        {
            InitializeComponent();
            _plik = plik;
            _zachowajPlik = zachowajPlik;
            Text = "Podgląd XML - " + Path.GetFileName(plik);
        }

        private void F_XMLView_Load(object sender, EventArgs e)
        {
            try
            {
                var doc = XDocument.Load(_plik);
                // The multiline TextBox needs \r\n. Each \n is expanded, then any \r\r is
                // collapsed, so an existing "\r\n" goes to "\r\r\n" and back to "\r\n", while a
                // bare "\n" becomes "\r\n".
                tbXML.Text = doc.ToString().Replace("\n", Environment.NewLine).Replace("\r\r", "\r");
                tvXML.Nodes.Add(Wezel(doc.Root));
                tvXML.Nodes[0].Expand();
            }
            catch (Exception ex) when (ex is IOException || ex is System.Xml.XmlException || ex is UnauthorizedAccessException)
            {
                // On a read or parse error the message replaces the text and the tree stays empty.
                tbXML.Text = "Błąd odczytu pliku XML: " + ex.Message;
            }
        }

        private static TreeNode Wezel(XElement el)
        {
            // The label is the local name plus non-namespace attributes, for example Poz nr="1"
            // for an element Poz with attribute nr.
            var tekst = el.Name.LocalName + string.Concat(el.Attributes().Where(a => !a.IsNamespaceDeclaration).Select(a => $" {a.Name.LocalName}=\"{a.Value}\""));
            // Only leaf elements show their text, because Value on a parent joins the text of all
            // its descendants.
            if (!el.HasElements && el.Value.Length > 0)
                tekst += ": " + el.Value;
            var node = new TreeNode(tekst);
            foreach (var dziecko in el.Elements())
                node.Nodes.Add(Wezel(dziecko));
            return node;
        }

        private void F_XMLView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void F_XMLView_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_zachowajPlik) return;
            // If deletion fails because the file is locked or access is denied, the error is
            // ignored and the file stays on disk.
            try { File.Delete(_plik); }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
