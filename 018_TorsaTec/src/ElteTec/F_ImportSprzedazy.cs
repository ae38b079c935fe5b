/*
 * Builds a modal dialog in code that gathers a P88XML file path and import options, restores them
 * from FormSettingStore when opened and saves them again on each import. Pressing Importuj first
 * checks that the file exists, then stores the choices and passes them to
 * Transmisje.ImportSprzedazy. If that object collected any errors, the user may write them to a
 * log and open it in Notepad. Otherwise any message the import returned is shown.
 */
using System.IO;
using System.Windows.Forms;
using lanroVio;

namespace ElteTec
{
    /// <summary>
    /// Import of sales invoices from a P88XML file (Inne, Import faktur): the file, whether WZ documents are made with
    /// them and their code, the buyer taken where the file names none, the target warehouse; the work is
    /// Transmisje.ImportSprzedazy's. Errors go to a .log next to the file, as the document import does. The choices are
    /// kept in the form's settings. No form came with the sources.
    /// </summary>
    public class F_ImportSprzedazy : Form
    {
        private readonly FormSettingStore frmSettings;
        private readonly TextBox tbPlik;
        private readonly CheckBox chbZakladajWZ;
        private readonly NumericUpDown nudKodDokWZ;
        private readonly NumericUpDown nudNabywca;
        private readonly NumericUpDown nudMagazyn;
        private readonly CheckBox chbBreakOnError;
        private readonly CheckBox chbMoveFile;

        public F_ImportSprzedazy()
        {
            Name = "F_ImportSprzedazy";
            Text = "Import faktur sprzedaży";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(520, 250);
            // The store is keyed by the form's Name, so Name must be set before this line for the
            // saved values to be found again.
            frmSettings = new FormSettingStore(Name);

            var lay = new TableLayoutPanel { Dock = DockStyle.Top, Height = 200, ColumnCount = 3, Padding = new Padding(8) };
            tbPlik = new TextBox { Width = 330 };
            var btnPlik = new Button { Text = "...", Width = 30 };
            btnPlik.Click += (s, e) =>
            {
                using (var dlg = new OpenFileDialog { Filter = "Pliki XML|*.xml|Wszystkie pliki|*.*" })
                    if (dlg.ShowDialog() == DialogResult.OK)
                        tbPlik.Text = dlg.FileName;
            };
            // Flags are stored as "T"/"N" strings, and a box is checked only when the stored value
            // is exactly "T". The defaults mean that, on first use, WZ creation and moving the
            // file are off and stopping on error is on.
            chbZakladajWZ = new CheckBox { Text = "Zakładaj dokumenty WZ", AutoSize = true, Checked = frmSettings.GetSettingValue("ZakladajWZ", "N") == "T" };
            // Bounded by short.MaxValue so that the (short) cast in ImportIt always fits; 530 is
            // used until a value has been saved.
            nudKodDokWZ = new NumericUpDown { Minimum = 1, Maximum = short.MaxValue, Value = Convert.ToInt16(frmSettings.GetSettingValue("KodDokWZ", "530")) };
            // -1 is the lower bound and the default, so the control can be left at a value below
            // any positive ID.
            nudNabywca = new NumericUpDown { Minimum = -1, Maximum = int.MaxValue, Value = Convert.ToInt32(frmSettings.GetSettingValue("DomyslnyNabywca", "-1")) };
            nudMagazyn = new NumericUpDown { Minimum = -1, Maximum = short.MaxValue, Value = -1 };
            chbBreakOnError = new CheckBox { Text = "Przerwij przy błędzie", AutoSize = true, Checked = frmSettings.GetSettingValue("PrzerwijPrzyBledzie", "T") == "T" };
            chbMoveFile = new CheckBox { Text = "Przenieś plik po imporcie", AutoSize = true, Checked = frmSettings.GetSettingValue("PrzeniesPoImporcie", "N") == "T" };
            lay.Controls.Add(new Label { Text = "Plik", AutoSize = true }, 0, 0);
            lay.Controls.Add(tbPlik, 1, 0);
            lay.Controls.Add(btnPlik, 2, 0);
            lay.Controls.Add(chbZakladajWZ, 1, 1);
            lay.Controls.Add(new Label { Text = "Kod dokumentu WZ", AutoSize = true }, 0, 2);
            lay.Controls.Add(nudKodDokWZ, 1, 2);
            lay.Controls.Add(new Label { Text = "Domyślny nabywca (ID)", AutoSize = true }, 0, 3);
            lay.Controls.Add(nudNabywca, 1, 3);
            lay.Controls.Add(new Label { Text = "Magazyn docelowy", AutoSize = true }, 0, 4);
            lay.Controls.Add(nudMagazyn, 1, 4);
            lay.Controls.Add(chbBreakOnError, 1, 5);
            lay.Controls.Add(chbMoveFile, 1, 6);
            var pan = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            var btnExit = new Button { Text = "&Zamknij", DialogResult = DialogResult.Cancel };
            var btnImport = new Button { Text = "&Importuj" };
            btnImport.Click += (s, e) => ImportIt();
            // With RightToLeft flow the first control added sits rightmost, so Zamknij ends up to
            // the right of Importuj.
            pan.Controls.Add(btnExit);
            pan.Controls.Add(btnImport);
            Controls.Add(lay);
            Controls.Add(pan);
            CancelButton = btnExit;
        }

        private void ImportIt()
        {
            string plik = tbPlik.Text.Trim();
            // An empty or blank box also stops here, because the text is trimmed and File.Exists
            // returns false for an empty path.
            if (!File.Exists(plik))
            {
                sellaVex.MsgBox.Show("Wskaż plik do importu");
                return;
            }
            // Settings are written before the import runs, so they are kept even if the import
            // fails.
            frmSettings.SetSettingValue("ZakladajWZ", chbZakladajWZ.Checked ? "T" : "N");
            frmSettings.SetSettingValue("KodDokWZ", nudKodDokWZ.Value.ToString());
            frmSettings.SetSettingValue("DomyslnyNabywca", nudNabywca.Value.ToString());
            frmSettings.SetSettingValue("PrzerwijPrzyBledzie", chbBreakOnError.Checked ? "T" : "N");
            frmSettings.SetSettingValue("PrzeniesPoImporcie", chbMoveFile.Checked ? "T" : "N");

            // The NumericUpDown values are decimals. Their Minimum and Maximum keep the short and
            // int casts in range.
            var import = new Transmisje.ImportSprzedazy(plik, chbZakladajWZ.Checked, (short)nudKodDokWZ.Value, (int)nudNabywca.Value, (short)nudMagazyn.Value);
            string errMess = import.ImportIt(false, chbBreakOnError.Checked, chbMoveFile.Checked);
            // Listed errors take precedence: when there are any, errMess is not shown, even if it
            // is non-empty.
            if (import.ListError.Count > 0)
            {
                if (MessageBox.Show("Wystąpiły błedy, pokazać log?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // The log takes the import file's name with a new extension, e.g.
                        // C:\dane\fv.xml becomes C:\dane\fv.log, which overwrites any earlier log
                        // of that name.
                        string log = Path.ChangeExtension(plik, "log");
                        File.WriteAllLines(log, import.ListError);
                        System.Diagnostics.Process.Start("notepad.exe", log);
                    }
                    catch
                    {
                        MessageBox.Show("Wystąpił problem z tworzeniem pliku LOG w danej lokalizacji");
                    }
                }
            }
            else if (errMess != string.Empty)
            {
                sellaVex.MsgBox.Show(errMess);
            }
        }
    }
}
