/*
 * Builds a small dialog for one file path. It shows a label with the full path and the file's size
 * in bytes and last write time, or a missing-file note, plus a button that hands the path to the
 * shell and a close button bound to Esc. The file is checked only once, in the constructor.
 */
using System.Diagnostics;

namespace TorsaTec
{
    /// <summary>
    /// Shows a PDF file (an item's drawing): its name and size, and opens it in the system's PDF viewer on request.
    /// </summary>
    public class F_PDFViewer : Form
    {
        readonly string _file;

        public F_PDFViewer(string file)
        {
            _file = file;
            Text = "Podgląd: " + Path.GetFileName(file);
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(600, 200);
            var info = new FileInfo(file);
            var lblPlik = new Label
            {
                Dock = DockStyle.Fill, Padding = new Padding(8),
                Text = file + Environment.NewLine + (info.Exists ? $"{info.Length:N0} B, {info.LastWriteTime:dd-MM-yyyy HH:mm}" : "Brak pliku")
            };
            var btnOtworz = new Button { Text = "Otwórz w przeglądarce PDF", Dock = DockStyle.Bottom, Enabled = info.Exists };
            // UseShellExecute lets the shell open the file with the application registered for its
            // extension, instead of trying to run the path as a program.
            btnOtworz.Click += (s, e) => Process.Start(new ProcessStartInfo(_file) { UseShellExecute = true });
            var btnZamknij = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(lblPlik);
            Controls.Add(btnOtworz);
            Controls.Add(btnZamknij);
            CancelButton = btnZamknij;
        }
    }
}
