/*
 * Lets the user set up a hand-held collector link (tool folder, exchange folder, COM port, baud
 * rate, field widths, price-in-grosze flag) and then moves goods data between the collector and a
 * DataTable in one of two directions fixed at construction. The Load handler reads the saved
 * settings into the controls and copies each value into the control's Tag; SaveData later compares
 * Text or Value against Tag and writes back only the settings that changed, so Load must have run
 * first. Import runs download.exe (or lets the user pick a file), parses comma-separated lines
 * into CollectorData and reports bad lines in a log window. Export writes CollectorData as
 * fixed-width comma-separated lines and optionally runs upload.exe on that file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Globalization;
using lanroVio;

namespace TorsaTec {
    public partial class F_KolektorCipherLab : Form {
        /// <summary>
        /// The member name becomes part of a settings key ("WymianaImport" or "WymianaExport"), so
        /// renaming a member changes where its exchange folder is stored.
        /// </summary>
        public enum TransDirection {
            Import = 0,
            Export = 1
        }

        /// <summary>
        /// Settings store keyed by the form's Name; read in Load, written in SaveData.
        /// </summary>
        private readonly FormSettingStore frmSetting;
        /// <summary>
        /// Folder holding download.exe and upload.exe; changed by the folder button but not by
        /// typing in the text box.
        /// </summary>
        private string kolektorFldr;
        private string wymianaFldr;
        private readonly TransDirection transDirection;

        /// <summary>
        /// Exchange table: import rebuilds and fills it; export must receive it through
        /// CollectorData before SaveData runs, as Rows.Count is read on it.
        /// </summary>
        private DataTable dtDaneKolektora;

        #region properties

        /// <summary>
        /// Callers read this after an OK result from an import, or assign it before showing the
        /// form for an export.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable CollectorData {
            get { return dtDaneKolektora; }
            set { dtDaneKolektora = value; }
        }

        #endregion properties

        /// <summary>
        /// Direction picks the import-button look: ImageList index 0 and a "fetch from prepared
        /// file" caption for Import, index 1 and a "send only to file" caption for Export.
        /// </summary>
        public F_KolektorCipherLab(TransDirection transmissionDirection) {
            InitializeComponent();
            frmSetting = new FormSettingStore(this.Name);
            transDirection = transmissionDirection;
            btnImportFromFile.ImageIndex = transDirection == TransDirection.Import ? 0 : 1;
            btnImportFromFile.Text = transDirection == TransDirection.Import ? "Pobierz z przygotowanego pliku" : "Wyślij tylko do pliku";
        }

        /// <summary>
        /// Column order Nazwa, Kod, Cena, Ilosc matters because the import loop and the export loop
        /// both address columns by index 0–3.
        /// </summary>
        public void CreateCollectorDataStructure() {
            dtDaneKolektora = new DataTable();

            dtDaneKolektora = new DataTable();
            DataColumn dc = new DataColumn("Nazwa", typeof(String));
            dtDaneKolektora.Columns.Add(dc);
            dc = new DataColumn("Kod", typeof(String));
            dtDaneKolektora.Columns.Add(dc);
            dc = new DataColumn("Cena", typeof(Decimal));
            dtDaneKolektora.Columns.Add(dc);
            dc = new DataColumn("Ilosc", typeof(Decimal));
            dtDaneKolektora.Columns.Add(dc);
        }

        /// <summary>
        /// Persists changed settings, then runs the transfer; fromFile swaps the external tool for
        /// an open/save dialog and skips ValidateChildren. DialogResult starts as Cancel and
        /// becomes OK only on a completed transfer; the form then closes itself, except when a
        /// dialog is cancelled or validation fails.
        /// </summary>
        private void SaveData(bool fromFile) {
            this.DialogResult = DialogResult.Cancel;
            // Each Tag holds the value loaded in the Load handler; a case-insensitive match means
            // unchanged, so nothing is written.
            if (!((String)tbKolektorFldr.Tag).Equals(tbKolektorFldr.Text, StringComparison.InvariantCultureIgnoreCase)) {
                frmSetting.SetSettingValue("Kolektor", tbKolektorFldr.Text);
            }
            if (!((String)tbWymianaFldr.Tag).Equals(tbWymianaFldr.Text, StringComparison.InvariantCultureIgnoreCase)) {
                frmSetting.SetSettingValue("Wymiana" + transDirection.ToString(), tbWymianaFldr.Text);
            }
            if (!((String)cbCOMPortMain.Tag).Equals(cbCOMPortMain.Text, StringComparison.InvariantCultureIgnoreCase)) {
                frmSetting.SetSettingValue("Port", cbCOMPortMain.Text);
            }
            if (!((String)cbPredkosc.Tag).Equals(cbPredkosc.Text, StringComparison.InvariantCultureIgnoreCase)) {
                frmSetting.SetSettingValue("Predkosc", cbPredkosc.Text);
            }
            // Tags for the numeric boxes hold Decimal and the checkbox Tag holds bool, matching
            // what Load stored there.
            if ((Decimal)nudDlKodu.Tag != nudDlKodu.Value) {
                frmSetting.SetSettingValue("DlugoscKodu", nudDlKodu.Value.ToString("0"));
            }
            if ((Decimal)nudDlNazwy.Tag != nudDlNazwy.Value) {
                frmSetting.SetSettingValue("DlugoscNazwy", nudDlNazwy.Value.ToString("0"));
            }
            if ((bool)chbCenaWGroszach.Tag != chbCenaWGroszach.Checked) {
                // Stored as "T" or "N", the same letters Load compares against.
                frmSetting.SetSettingValue("CenaWGroszach", chbCenaWGroszach.Checked ? "T" : "N");
            }
            // A fresh GUID name in the exchange folder is the hand-off file for the external
            // tools; it is replaced by the user's choice when fromFile is set.
            String trFileName = Path.Combine(wymianaFldr, Guid.NewGuid().ToString() + ".txt");
            // Strips the "COM" prefix to get the number for -p; for example "com3" becomes "COM3",
            // then "3", then 3, with 0 passed as the parse fallback.
            Int32 comNumber = cbCOMPortMain.Text.ToUpper().Replace("COM", String.Empty).ParseOrDefault(0);

            if (this.ValidateChildren() || fromFile) {
                F_LogWindow frmLog = new F_LogWindow();
                frmLog.SetTitle("Wykaz błędów");
                Int32 bledyImportu = 0;
                if (transDirection == TransDirection.Import) {
                    // Returning here skips Close, so the form stays open after a cancelled file
                    // choice.
                    if (fromFile) {
                        using (OpenFileDialog dlgOtworz = new OpenFileDialog()) {
                            dlgOtworz.Filter = "Pliki tekstowe importu|*.txt";
                            dlgOtworz.Title = "Wskaż plik z danymi";
                            dlgOtworz.Multiselect = false;
                            dlgOtworz.InitialDirectory = wymianaFldr;
                            if (dlgOtworz.ShowDialog() == DialogResult.OK) {
                                trFileName = dlgOtworz.FileName;
                            } else {
                                return;
                            }
                        }
                    } else {
                        ProcessStartInfo processStartInfo = new ProcessStartInfo();
                        processStartInfo.FileName = Path.Combine(kolektorFldr, "download.exe");
                        // Produces arguments like -p3 -b115200 -iAUTODETEKCJA "C:\...\guid.txt";
                        // quoting keeps paths with spaces as one argument.
                        processStartInfo.Arguments = string.Format(@"-p{0} -b{1} -iAUTODETEKCJA ""{2}""", comNumber, cbPredkosc.Text, trFileName);
                        processStartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                        processStartInfo.UseShellExecute = true;
                        Process proc = new Process { StartInfo = processStartInfo };
                        proc.Start();
                        // Blocks the UI thread until the tool exits, so the file is complete
                        // before it is read below.
                        proc.WaitForExit();
                    }
                    // Rebuilds the table, dropping any rows from an earlier run.
                    CreateCollectorDataStructure();
                    if (File.Exists(trFileName)) {
                        // Lines are decoded as Windows-1250, the Central European code page, so
                        // Polish letters in names survive.
                        String[] linie = File.ReadAllLines(trFileName, Encoding.GetEncoding("windows-1250"));
                        for (Int32 p = 0, ls = linie.Length; p < ls; p++) {
                            String[] pola = linie[p].Split(',');
                            // Expected layout is name,code,quantity,price; a name or code
                            // containing a comma gives more than 4 fields and the line is logged
                            // and skipped.
                            if (pola.Length != 4) {
                                frmLog.AddLogPos(bledyImportu++, "Linia: " + linie[p]);
                                frmLog.PosStateError("Błędna ilośc parametrów");
                            } else {
                                Decimal cena = Decimal.Zero, ilosc = Decimal.Zero;
                                Boolean wystapilBladImportu = false;
                                // Price (field 3) is checked first; a bad price stops the quantity
                                // check so each line logs at most one error. Invariant culture
                                // means a dot decimal separator.
                                if (!Decimal.TryParse(pola[3], NumberStyles.Any, CultureInfo.InvariantCulture, out cena)) {
                                    frmLog.AddLogPos(bledyImportu++, "Linia: " + linie[p]);
                                    frmLog.PosStateError("Błędna cena");
                                    wystapilBladImportu = true;
                                }
                                if (!wystapilBladImportu && !Decimal.TryParse(pola[2], NumberStyles.Any, CultureInfo.InvariantCulture, out ilosc)) {
                                    frmLog.AddLogPos(bledyImportu++, "Linia: " + linie[p]);
                                    frmLog.PosStateError("Błędna ilość");
                                    wystapilBladImportu = true;
                                }
                                // With prices in grosze, "MLEKO,5901234123457,2,350" gives Cena
                                // 3.50 and Ilosc 2.
                                if (chbCenaWGroszach.Checked) {
                                    cena /= 100;
                                }
                                if (!wystapilBladImportu) {
                                    DataRow dr = dtDaneKolektora.NewRow();
                                    dr[0] = pola[0];
                                    dr[1] = pola[1].Trim();
                                    dr[2] = cena;
                                    dr[3] = ilosc;
                                    dtDaneKolektora.Rows.Add(dr);
                                }
                            }
                        }
                        // On errors the log is shown and the user decides whether the rows that
                        // did parse are accepted (OK) or dropped (Cancel).
                        if (bledyImportu > 0) {
                            frmLog.ShowDialog();
                            frmLog.PosEndProcess();
                            if (MessageBox.Show("Czy przejść do importu?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                                this.DialogResult = DialogResult.OK;
                            }
                        } else {
                            this.DialogResult = DialogResult.OK;
                        }
                    } else {
                        // Reached when the tool produced no file or the chosen file vanished;
                        // DialogResult stays Cancel.
                        MessageBox.Show("Nie udało się zaimportować pliku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                } else {
                    if (dtDaneKolektora.Rows.Count > 0) {
                        if (fromFile) {
                            using (SaveFileDialog dlgSave = new SaveFileDialog()) {
                                dlgSave.Filter = "Pliki tekstowe eksportu|*.txt";
                                dlgSave.FileName = "Stan";
                                dlgSave.AddExtension = true;
                                dlgSave.Title = "Wskaż plik do zapisu danych";
                                dlgSave.DefaultExt = "txt";
                                dlgSave.InitialDirectory = wymianaFldr;
                                if (dlgSave.ShowDialog() == DialogResult.OK) {
                                    trFileName = dlgSave.FileName;
                                } else {
                                    return;
                                }
                            }
                        }
                        try {
                            using (StreamWriter sw = File.CreateText(trFileName)) {
                                for (int p = 0, ls = dtDaneKolektora.Rows.Count; p < ls; p++) {
                                    // Commas are removed because they separate fields in the
                                    // output line; a null cell becomes an empty string.
                                    String kod = ((dtDaneKolektora.Rows[p][0] as String) ?? String.Empty).Replace(",", String.Empty);
                                    // Cuts to the width from nudDlKodu or pads with spaces up to
                                    // it; with width 13, "ABC,DEF" becomes "ABCDEF" followed by
                                    // seven spaces.
                                    kod = kod.Substring(0, (Int32)nudDlKodu.Value < kod.Length ? (Int32)nudDlKodu.Value : kod.Length).PadRight((Int32)nudDlKodu.Value, ' ');
                                    String nazwa = ((dtDaneKolektora.Rows[p][1] as String) ?? String.Empty).Replace(",", String.Empty);
                                    nazwa = nazwa.Substring(0, (Int32)nudDlNazwy.Value < nazwa.Length ? (Int32)nudDlNazwy.Value : nazwa.Length).PadRight((Int32)nudDlNazwy.Value, ' ');
                                    // Null price or quantity is written as zero instead of failing
                                    // the cast.
                                    Decimal cena = dtDaneKolektora.Rows[p][2] == DBNull.Value ? Decimal.Zero : (Decimal)dtDaneKolektora.Rows[p][2];
                                    Decimal ilosc = dtDaneKolektora.Rows[p][3] == DBNull.Value ? Decimal.Zero : Convert.ToDecimal(dtDaneKolektora.Rows[p][3]);
                                    // Output order is name, code, price, quantity. With grosze
                                    // checked, 3.5 is written as "350  " (rounded to whole grosze,
                                    // padded to 5); otherwise as "3.50 ". Quantity always uses two
                                    // decimals with a dot, e.g. "2.00".
                                    String dana = String.Format("{0},{1},{2},{3}", nazwa, kod, (chbCenaWGroszach.Checked ? Math.Round(cena * 100, 0).ToString() : cena.ToString("0.00", CultureInfo.InvariantCulture)).PadRight(5, ' '), ilosc.ToString("0.00", CultureInfo.InvariantCulture));
                                    sw.WriteLine(dana);
                                }
                            }
                            // Only the collector path runs upload.exe; a file export ends once the
                            // file is written.
                            if (!fromFile) {
                                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                                processStartInfo.FileName = Path.Combine(kolektorFldr, "upload.exe");
                                processStartInfo.Arguments = string.Format(@"-p{0} -b{1} -iAUTODETEKCJA ""{2}""", comNumber, cbPredkosc.Text, trFileName);
                                processStartInfo.WindowStyle = ProcessWindowStyle.Maximized;
                                processStartInfo.UseShellExecute = true;
                                Process proc = new Process { StartInfo = processStartInfo };
                                proc.Start();
                                proc.WaitForExit();
                            }
                            this.DialogResult = DialogResult.OK;
                        } catch (Exception err) {
                            MessageBox.Show("Błąd: " + err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    } else {
                        MessageBox.Show("Brak danych do eksportu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                frmLog = null;
                // Only the GUID hand-off file is deleted; a file the user chose is kept. A failed
                // delete is ignored so closing still happens.
                if (!fromFile) {
                    try {
                        File.Delete(trFileName);
                    } catch { }
                }
                this.Close();
                return;
            } else {
                MessageBox.Show("Sprawdź ustawienia kolektora i folderu wymiany", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #region form event handlers

        /// <summary>
        /// Default folders come from CommonInfo.GetFilesPath; folder creation failures are only
        /// reported, and loading continues.
        /// </summary>
        private void F_KolektorCipherLab_Load(object sender, EventArgs e) {
            kolektorFldr = frmSetting.GetSettingValue("Kolektor", CommonInfo.GetFilesPath("Novitus"));
            try {
                Directory.CreateDirectory(kolektorFldr);
            } catch (Exception err) {
                MessageBox.Show(err.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The exchange folder is stored per direction, so import and export can point at
            // different folders.
            wymianaFldr = frmSetting.GetSettingValue("Wymiana" + transDirection.ToString(), CommonInfo.GetFilesPath("NovTrans"));
            try {
                Directory.CreateDirectory(wymianaFldr);
            } catch (Exception err) {
                MessageBox.Show(err.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            tbKolektorFldr.Text = kolektorFldr;
            tbKolektorFldr.Tag = kolektorFldr;
            tbWymianaFldr.Text = wymianaFldr;
            tbWymianaFldr.Tag = wymianaFldr;
            // The port combo is editable, so a saved port not present in this list still shows as
            // text.
            String[] portNames = SerialPort.GetPortNames();
            for (int p = 0; p < portNames.Length; p++) {
                cbCOMPortMain.Items.Add(portNames[p]);
            }
            cbCOMPortMain.Text = frmSetting.GetSettingValue("Port", String.Empty);
            cbCOMPortMain.Tag = cbCOMPortMain.Text;
            cbPredkosc.Text = frmSetting.GetSettingValue("Predkosc", "115200");
            cbPredkosc.Tag = cbPredkosc.Text;
            // The stored length must lie within the designer ranges (13–30 for code, 16–50 for
            // name); assigning a value outside them to NumericUpDown.Value throws.
            Decimal dl = frmSetting.GetSettingValue("DlugoscKodu", "13").ParseOrDefault(Decimal.Zero);
            nudDlKodu.Value = dl;
            nudDlKodu.Tag = dl;
            Decimal dlNazwy = frmSetting.GetSettingValue("DlugoscNazwy", "16").ParseOrDefault(Decimal.Zero);
            nudDlNazwy.Value = dlNazwy;
            nudDlNazwy.Tag = dlNazwy;
            // Any stored value other than "T" counts as unchecked.
            chbCenaWGroszach.Checked = frmSetting.GetSettingValue("CenaWGroszach", "N") == "T";
            chbCenaWGroszach.Tag = chbCenaWGroszach.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e) {
            SaveData(false);
        }

        private void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnImportFromFile_Click(object sender, EventArgs e) {
            SaveData(true);
        }

        /// <summary>
        /// Updates the field and text box but not the Tag, so SaveData sees the change and saves
        /// it.
        /// </summary>
        private void btnKolektorFldr_Click(object sender, EventArgs e) {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog()) {
                dlg.Description = @"Wskaż folder, w którym umieszczone są pliki wymiany DOWNLOAD i UPLOAD";
                dlg.ShowNewFolderButton = true;
                dlg.SelectedPath = kolektorFldr;
                if (dlg.ShowDialog() == DialogResult.OK) {
                    kolektorFldr = dlg.SelectedPath;
                    tbKolektorFldr.Text = kolektorFldr;
                }
            }
        }

        private void btnWymianaFldr_Click(object sender, EventArgs e) {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog()) {
                dlg.Description = @"Wskaż folder, w którym umieszczone są pliki wymiany DOWNLOAD i UPLOAD";
                dlg.ShowNewFolderButton = true;
                dlg.SelectedPath = wymianaFldr;
                if (dlg.ShowDialog() == DialogResult.OK) {
                    wymianaFldr = dlg.SelectedPath;
                    tbWymianaFldr.Text = wymianaFldr;
                }
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control; any key found in
        /// Parametry.accelHash is marked handled, even if it falls to the default branch.
        /// </summary>
        private void F_KolektorCipherLab_KeyDown(object sender, KeyEventArgs e) {
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
                    case Accelerators.Save: {
                            btnSave_Click(null, EventArgs.Empty);
                        }
                        break;
                    case Accelerators.Exit: {
                            Close();
                        }
                        break;
                    // The dictionary shortcut opens the folder browser for whichever folder text
                    // box has focus, and does nothing elsewhere.
                    case Accelerators.InsertDict: {
                            if (tbKolektorFldr.Focused) {
                                btnKolektorFldr_Click(null, EventArgs.Empty);
                            } else if (tbWymianaFldr.Focused) {
                                btnWymianaFldr_Click(null, EventArgs.Empty);
                            }
                        }
                        break;
                    default: {
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        #endregion form event handlers
    }
}
