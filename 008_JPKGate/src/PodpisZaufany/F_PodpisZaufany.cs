namespace PodpisZaufany
{
    /// <summary>
    /// Signing with the trusted profile: the file is signed on the government's web page (outside the program), which
    /// hands back the signed file. The form says which file to sign and takes the signed file the user downloaded;
    /// NewFileFullPath is that file, beside the original (where the senders look for the signature).
    /// </summary>
    public class F_PodpisZaufany : Form
    {
        readonly string _fileToSign;
        readonly TextBox tbSigned;

        public string NewFileFullPath { get; private set; }

        public F_PodpisZaufany(string fileToSign)
        {
            _fileToSign = fileToSign;
            Text = "Podpis profilem zaufanym";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 220);
            var lblInfo = new Label
            {
                Dock = DockStyle.Top, Height = 70, Padding = new Padding(6),
                Text = "Podpisz plik na stronie podpisu zaufanego i wskaż pobrany podpisany plik." + Environment.NewLine +
                       "Plik do podpisu: " + fileToSign
            };
            tbSigned = new TextBox { Dock = DockStyle.Top };
            var btnBrowse = new Button { Text = "Wskaż podpisany plik...", Dock = DockStyle.Top };
            btnBrowse.Click += (s, e) =>
            {
                using (var dlg = new OpenFileDialog { Filter = "Pliki podpisane (*.xml;*.xades)|*.xml;*.xades|Wszystkie pliki|*.*" })
                    if (dlg.ShowDialog() == DialogResult.OK)
                        tbSigned.Text = dlg.FileName;
            };
            var btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom };
            btnOK.Click += (s, e) => Accept(tbSigned.Text);
            var btnCancel = new Button { Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(btnBrowse);
            Controls.Add(tbSigned);
            Controls.Add(lblInfo);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
        }

        /// <summary>Copies the signed file beside the original (as name.XADES) and closes with OK; a missing file is refused.</summary>
        public bool Accept(string signedFile)
        {
            if (string.IsNullOrEmpty(signedFile) || !File.Exists(signedFile))
            {
                MessageBox.Show("Nie wskazano podpisanego pliku", "Uwaga");
                return false;
            }
            NewFileFullPath = _fileToSign + ".XADES";
            if (!string.Equals(Path.GetFullPath(signedFile), Path.GetFullPath(NewFileFullPath), StringComparison.OrdinalIgnoreCase))
                File.Copy(signedFile, NewFileFullPath, true);
            DialogResult = DialogResult.OK;
            return true;
        }
    }
}
