/*
 * Prints barcode labels for a list of card UIDs set before the form is shown. Load restores the
 * last printer, code page, emulation and template from a FormSettingStore keyed by the form Name,
 * then lists the templates whose extension matches the emulation. Choosing another emulation
 * rebuilds that list. Printing checks the inputs, builds a field table per card from stwKartoteka
 * and calls PrintLabelFromFile once per card. It then stores the choices and closes; Shown closes
 * the form at once when no UIDs were given.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using lanroVio;
using LabelPrinting;
using static LabelPrinting.BarCodePrinting;

namespace TELDARO
{
    /// <summary>
    /// Barcode labels of the asset cards in UIDKartList (F_Kartoteka): a template from Wydruki\&lt;module&gt;\Etykiety
    /// (*.epl, *.zpl or *.spl by the emulation), filled with the card's fields (&lt;Numer&gt;, &lt;Nazwa&gt;, ...) and sent
    /// through BarCodePrinting to the chosen printer, or to a file.
    /// </summary>
    public class F_PrintLabel : Form
    {
        /// <summary>
        /// Filled only through UIDKartList, which stores the caller's list reference; an empty list
        /// makes Shown close the form.
        /// </summary>
        private List<Guid> _UID = new();
        /// <summary>
        /// Fixed at construction; InitializeLabelList scans it and PrintLabel combines it with the
        /// chosen template name.
        /// </summary>
        private readonly string labelPath = CommonInfo.GetFilesPath(new string[] { "Wydruki", CommonInfo.ModuleName, "Etykiety" });
        private readonly ComboBox cbEmulacja = new() { DropDownStyle = ComboBoxStyle.DropDownList, Left = 130, Top = 12, Width = 200 };
        private readonly ComboBox cbKodowanie = new() { DropDownStyle = ComboBoxStyle.DropDownList, Left = 130, Top = 42, Width = 200 };
        private readonly ComboBox cbLabels = new() { DropDownStyle = ComboBoxStyle.DropDownList, Left = 130, Top = 72, Width = 200 };
        /// <summary>
        /// Not a drop-down list, so a printer name can be typed or restored from settings even when
        /// it is not installed.
        /// </summary>
        private readonly ComboBox cbPrinters = new() { Left = 130, Top = 102, Width = 200 };
        /// <summary>
        /// The copy count is passed unchanged for every card.
        /// </summary>
        private readonly NumericUpDown nudIleKopii = new() { Left = 130, Top = 132, Width = 60, Minimum = 1, Maximum = 999, Value = 1 };
        private readonly CheckBox chbDoPliku = new() { Text = "Do pliku", Left = 200, Top = 132, Width = 130 };
        private readonly Button btnPrint = new() { Text = "Drukuj", Left = 130, Top = 170, Width = 95 };
        private readonly Button btnExit = new() { Text = "Zamknij", Left = 235, Top = 170, Width = 95, DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Created in Load; InitializeLabelList reads it, so the template list can only be built
        /// once Load has run.
        /// </summary>
        private FormSettingStore formSettings;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public List<Guid> UIDKartList { set => _UID = value; }

        public F_PrintLabel()
        {
            // Also the key of the FormSettingStore created in Load.
            Name = "F_PrintLabel";
            Text = "Wydruk etykiet";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(350, 210);
            int y = 15;
            // Captions step 30 px from Top 15 to line up with the controls placed at Top 12, 42,
            // 72, 102 and 132.
            foreach (string l in new[] { "Emulacja:", "Kodowanie:", "Wzór etykiety:", "Drukarka:", "Ilość kopii:" })
            {
                Controls.Add(new Label { Text = l, Left = 15, Top = y, Width = 110 });
                y += 30;
            }
            Controls.AddRange(new Control[] { cbEmulacja, cbKodowanie, cbLabels, cbPrinters, nudIleKopii, chbDoPliku, btnPrint, btnExit });
            CancelButton = btnExit;
            // Items are enum names, so CurrentEmulation and PrintLabel can parse the selected text
            // back by name.
            cbEmulacja.Items.AddRange(Enum.GetNames(typeof(Emulation)));
            cbKodowanie.Items.AddRange(Enum.GetNames(typeof(CharCode)));
            cbEmulacja.SelectedIndexChanged += (s, e) => InitializeLabelList();
            btnPrint.Click += (s, e) => PrintLabel(chbDoPliku.Checked);
            Load += F_PrintLabel_Load;
            // Shown fires after Load, so settings and the template scan are loaded even when the
            // form closes at once.
            Shown += (s, e) => { if (_UID.Count == 0) Close(); };
        }

        private void F_PrintLabel_Load(object sender, EventArgs e)
        {
            // Must precede the cbEmulacja.Text assignment below, which fires SelectedIndexChanged
            // and so InitializeLabelList, which reads formSettings.
            formSettings = new FormSettingStore(Name);
            try
            {
                // Errors while listing printers are ignored, leaving the list empty; a restored or
                // typed name is still accepted.
                foreach (string p in PrinterSettings.InstalledPrinters) cbPrinters.Items.Add(p);
            }
            catch { }
            cbPrinters.Text = formSettings.GetSettingValue("LabelPrinter", string.Empty);
            cbKodowanie.Text = formSettings.GetSettingValue("CharCode", nameof(CharCode.ASCII));
            cbEmulacja.Text = formSettings.GetSettingValue("Emulation", nameof(Emulation.ZebraEPL));
            // A stored name that matches no item leaves the index at -1, so the first item is
            // picked.
            if (cbEmulacja.SelectedIndex < 0) cbEmulacja.SelectedIndex = 0;
            if (cbKodowanie.SelectedIndex < 0) cbKodowanie.SelectedIndex = 0;
            InitializeLabelList();
        }

        /// <summary>
        /// Every emulation other than ZebraZPL and SPL2, ZebraEPL included, maps to ".epl".
        /// </summary>
        private static string Extension(Emulation emulation) => emulation switch
        {
            Emulation.ZebraZPL => ".zpl",
            Emulation.SPL2 => ".spl",
            _ => ".epl"
        };

        private Emulation CurrentEmulation()
        {
            // Text that parses to no enum name, such as an empty string, falls back to ZebraEPL.
            try { return (Emulation)Enum.Parse(typeof(Emulation), cbEmulacja.Text); }
            catch { return Emulation.ZebraEPL; }
        }

        private void InitializeLabelList()
        {
            cbLabels.Items.Clear();
            try
            {
                // Only templates with the current emulation's extension are listed, shown without
                // it; PrintLabel adds it back.
                foreach (FileInfo fi in new DirectoryInfo(labelPath).GetFiles("*" + Extension(CurrentEmulation())))
                    cbLabels.Items.Add(Path.GetFileNameWithoutExtension(fi.Name));
            }
            catch
            {
                // On a missing folder or access error the template list stays empty after this
                // message.
                MessageBox.Show("Błąd ładowania listy wzorców etykiet, sprawdź zawartość podfolderu aplikacji oraz prawa dostępu");
            }
            // Restores the last template if the new list has it; otherwise the first file is
            // chosen, or none when the folder is empty.
            cbLabels.Text = formSettings.GetSettingValue("Label", string.Empty);
            if (cbLabels.SelectedIndex < 0 && cbLabels.Items.Count > 0) cbLabels.SelectedIndex = 0;
        }

        /// <summary>The label fields of one card: its text columns as they are, dates as dd-MM-yyyy, numbers as text.</summary>
        private static Hashtable PrepareData(Guid uid)
        {
            // Keys compare case-insensitively, so "numer" and "Numer" find the same field.
            var param = new Hashtable(StringComparer.OrdinalIgnoreCase);
            var cmd = new Microsoft.Data.SqlClient.SqlCommand("SELECT Numer, Nazwa, NrKolejny, Rodzaj, NFabr, OE, Lokalizacja, DataPrzychodu FROM stwKartoteka WHERE UID=@UID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@UID", uid);
            var dt = new DataTable();
            new Microsoft.Data.SqlClient.SqlDataAdapter(cmd).Fill(dt);
            // An unknown UID gives an empty table, and PrintLabel still sends that card's label
            // with no field values.
            if (dt.Rows.Count == 0) return param;
            foreach (DataColumn c in dt.Columns)
            {
                object v = dt.Rows[0][c];
                // Null becomes an empty string, and dates become day-month-year with dashes.
                // Everything else goes through Convert.ToString in the current culture, with
                // double quotes turned into apostrophes.
                param[c.ColumnName] = v == DBNull.Value ? string.Empty
                    : v is DateTime d ? d.ToString("dd-MM-yyyy")
                    : Convert.ToString(v).Replace('\u0022', '\u0027');
            }
            return param;
        }

        private void PrintLabel(bool toFile)
        {
            if (cbLabels.Text.Length == 0)
            {
                MessageBox.Show("Brak wzoru etykiety", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A printer is required only when not writing to a file.
            if (cbPrinters.Text == string.Empty && !toFile)
            {
                MessageBox.Show("Nie wybrano drukarki do wydruku etykiety", "Uwaga");
                return;
            }
            CharCode codePage = CharCode.ASCII;
            // A code page that fails to parse stays ASCII.
            try { codePage = (CharCode)Enum.Parse(typeof(CharCode), cbKodowanie.Text); }
            catch { }
            Emulation emulation = CurrentEmulation();
            string fileName = Path.Combine(labelPath, cbLabels.Text + Extension(emulation));
            var bcp = new BarCodePrinting();
            // One PrintLabelFromFile call per card, in list order, each with its own field table
            // and the full copy count.
            foreach (Guid uid in _UID)
                bcp.PrintLabelFromFile(codePage, emulation, cbPrinters.Text, fileName, PrepareData(uid), Convert.ToInt32(nudIleKopii.Value), toFile);
            // Settings are stored only after every card was sent; Load reads them back next time.
            formSettings.SetSettingValue("LabelPrinter", cbPrinters.Text);
            formSettings.SetSettingValue("Label", cbLabels.Text);
            formSettings.SetSettingValue("Emulation", cbEmulacja.Text);
            formSettings.SetSettingValue("CharCode", cbKodowanie.Text);
            Close();
        }
    }
}
