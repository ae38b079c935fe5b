/*
 * Lets the user look up a product, fill in pallet data and print a pallet label from a template
 * file. SearchIt queries the product table by the mode kept in btnSearchMode.Tag and fills
 * indeksInfo, and SetIndeksInfo shows the name and quantity and computes the expiry date. PrintIt
 * validates the form and picks the emulation, encoding and template file. It then has
 * FillPrintParam load _myPrintParam from indeksInfo and the controls, hands everything to
 * BarCodePrinting and advances the pallet number. Load creates formSettings and _myPrintParam,
 * which Shown, printing and the field tab rely on. Printer, encoding, emulation, padding widths
 * and the next pallet number are kept in FormSettingStore.
 */
using lanroVio;
using LabelPrinting;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace PelsaVik
{
    public partial class F_StworzEtykiete : Form
    {
        /// <summary>
        /// Looked up among open forms at construction. When it is null, Shown closes this form at
        /// once, and the on-screen keyboard handlers read UseOnScreenKbd from it.
        /// </summary>
        private readonly F_Main frmMain;
        /// <summary>
        /// Holds the last found product. Its dataAreOK flag decides whether SetIndeksInfo shows the
        /// product and whether tbKod passes validation.
        /// </summary>
        private IndeksInfo indeksInfo;
        private FormSettingStore formSettings;
        /// <summary>
        /// Keys are the LabelParams names. Load creates every key with an empty string, and
        /// FillPrintParam overwrites them before each print and whenever the field tab is opened.
        /// </summary>
        private Hashtable _myPrintParam;
        /// <summary>
        /// Template folder: InitializeLabelList lists files from here, and PrintIt joins it with
        /// the chosen label name and the emulation's extension.
        /// </summary>
        private readonly string labelPath = CommonInfo.GetFilesPath("Wydruki", CommonInfo.ModuleName, "Etykiety");
        /// <summary>
        /// Set in Shown from the global setting TerminPrzydOstDzien, true only for "T". When true,
        /// SetIndeksInfo moves the expiry date to the last day of its month.
        /// </summary>
        private bool terminOstatniDzien = false;

        public F_StworzEtykiete()
        {
            this.InitializeComponent();
            this.frmMain = CommonInfo.FindFormOpen<F_Main>();
        }

        /// <summary>
        /// Filled field by field from the selected SQL row in SearchIt. Because it is a struct
        /// field, assignments change indeksInfo in place.
        /// </summary>
        private struct IndeksInfo
        {
            public bool dataAreOK;
            public short WK;
            public string Indeks;
            public string Nazwa;
            public string KodKreskowy;
            public string KodKreskowyOpZb;
            public string WersjaOpZb;
            /// <summary>
            /// Shelf life in days. A 0 from the database becomes 365, and when the column is NULL
            /// the value from an earlier search is kept.
            /// </summary>
            public int terminDni;
            /// <summary>
            /// Computed in SQL as items per layer times layers per pallet.
            /// </summary>
            public int IloscNaPal;
        }

        /// <summary>
        /// Each member's name becomes a key in _myPrintParam, so renaming a member changes the
        /// field name the label template receives.
        /// </summary>
        private enum LabelParams
        {
            WK,
            Indeks,
            Nazwa,
            KodKreskowy,
            KodKreskowyOpZb,
            WersjaOpZb,
            IloscNaPal,
            TerminPrzydYYYYMMDD,
            TerminPrzydYYMMDD,
            TerminPrzyd,
            NrPartii,
            NrPalety,
            IloscKopii
        }

        /// <summary>
        /// Any mode other than the three listed shows "Nazwa", matching the name search used by
        /// SearchIt's default branch.
        /// </summary>
        private void SetSearchModeBtn()
        {
            switch ((F_Main.SearchMode)btnSearchMode.Tag)
            {
                case F_Main.SearchMode.KodEAN: btnSearchMode.Text = "Kod EAN"; break;
                case F_Main.SearchMode.KodEANOpZb: btnSearchMode.Text = "Kod EAN op."; break;
                case F_Main.SearchMode.Indeks: btnSearchMode.Text = "Indeks"; break;
                default: btnSearchMode.Text = "Nazwa"; break;
            }
        }

        /// <summary>
        /// Always resets the display to "not found" and clears quantity and batch first. The
        /// product is shown only when dataAreOK is set, and the return value feeds
        /// tbKod_Validating.
        /// </summary>
        private bool SetIndeksInfo()
        {
            bool result = false;
            lblIndeksInfo.Text = " -- nie znalezione --";
            lblIndeksInfo.ForeColor = Color.Red;
            tbIloscNaPal.Text = string.Empty;
            tbNrPartii.Text = string.Empty;

            if (indeksInfo.dataAreOK == true)
            {
                lblIndeksInfo.Text = indeksInfo.Nazwa;
                tbIloscNaPal.Text = indeksInfo.IloscNaPal.ToString();
                lblIndeksInfo.ForeColor = Color.Green;
                result = true;

                DateTime terProd, term;
                terProd = DateTime.Now.Date;
                // Expiry is today plus terminDni, e.g. 30 days of shelf life gives a date 30 days
                // ahead.
                term = terProd.AddDays(indeksInfo.terminDni);

                // Month-end rule: take the first of the expiry month, add a month and step back
                // one day, so any date in a 30-day month becomes the 30th.
                if (terminOstatniDzien)
                {
                    terProd = new DateTime(term.Year, term.Month, 1);
                    terProd = terProd.AddMonths(1);
                    term = terProd.AddDays(-1);
                }

                dtpTermin.Value = term;
            }

            return result;
        }

        /// <summary>
        /// withUpdate also copies the pallet quantity and package version into their text boxes;
        /// SetIndeksInfo runs at the end except when nothing was found.
        /// </summary>
        private void SearchIt(bool withUpdate)
        {
            indeksInfo.dataAreOK = false;

            // Single quotes are doubled so a quote typed in the code stays inside the SQL string
            // literal.
            string kod = tbKod.Text.Replace("'", "''");
            String sql;
            // Only items with Wycofany=0 are searched. The join on the unit table drops items
            // whose unit has no row there.
            sql = "SELECT KO.WK, KO.Indeks, KO.Nazwa, KO.KodKreskowy, KO.KodKreskowyOpZb, KO.OpZb_Wersja, KO.DniWaznosciTowaru, " +
                  "(KO.OpZb_IloscNaWarstwie*KO.OpZb_IloscWarstwNaPal) AS IloscNaPal,  KO.JM, J.Precyzja " +
                  "FROM tblKartOp KO " +
                  "INNER JOIN tslJednostkaMiary J ON KO.JM=J.JM " +
                  "WHERE KO.Wycofany=0 AND ";
            // Barcode modes match exactly, while index and name modes match a substring with LIKE,
            // so they can return many rows.
            switch ((F_Main.SearchMode)btnSearchMode.Tag)
            {
                case F_Main.SearchMode.KodEAN: sql += $"KO.KodKreskowy='{kod}'"; break;
                case F_Main.SearchMode.KodEANOpZb: sql += $"KO.KodKreskowyOpZb='{kod}'"; break;
                case F_Main.SearchMode.Indeks: sql += $"KO.Indeks LIKE '%{kod}%'"; break;
                default: sql += $"KO.Nazwa LIKE '%{kod}%'"; break;
            }

            DataRowView dr = null;

            DataTable d = CommonInfo.OpenSQLDataTable(sql, false, null);

            // With no rows it returns before SetIndeksInfo, leaving dataAreOK false and the
            // cleared code box focused.
            if (d.Rows.Count == 0)
            {
                tbKod.Text = string.Empty;
                tbKod.Focus();
                lblIndeksInfo.Text = " -- nie znaleziono --";
                lblIndeksInfo.ForeColor = Color.Red;
                SystemSounds.Beep.Play();
                return;
            }
            else
            {
                // Several matches open a chooser. If it is cancelled, dr stays null, dataAreOK
                // stays false and SetIndeksInfo shows "not found".
                if (d.Rows.Count > 1)
                {
                    lblIndeksInfo.Text = "Znaleziono - wybierz właściwy";
                    lblIndeksInfo.ForeColor = Color.Green;
                    using F_WyborIndeksu f = new F_WyborIndeksu(d);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        dr = f.CurrentRow;
                    }
                }
                else
                {
                    dr = d.DefaultView[0];
                }

                if (dr != null)
                {
                    indeksInfo.dataAreOK = true;
                    // WK, Indeks and Nazwa are cast directly, so they must be non-null and of
                    // these types. The nullable text columns fall back to empty strings.
                    indeksInfo.WK = (short)dr["WK"];
                    indeksInfo.Indeks = (string)dr["Indeks"];
                    indeksInfo.Nazwa = (string)dr["Nazwa"];
                    indeksInfo.KodKreskowy = dr["KodKreskowy"] as string ?? string.Empty;
                    indeksInfo.KodKreskowyOpZb = dr["KodKreskowyOpZb"] as string ?? string.Empty;
                    indeksInfo.WersjaOpZb = dr["OpZb_Wersja"] as string ?? string.Empty;
                    indeksInfo.IloscNaPal = Convert.ToInt32(dr["IloscNaPal"]);

                    if (dr["DniWaznosciTowaru"] != DBNull.Value)
                    {
                        indeksInfo.terminDni = Convert.ToInt32(dr["DniWaznosciTowaru"]);
                        if (indeksInfo.terminDni == 0)
                        {
                            indeksInfo.terminDni = 365;
                        }
                    }

                    if (withUpdate)
                    {
                        tbIloscNaPal.Text = indeksInfo.IloscNaPal.ToString();
                        tbWersjaOp.Text = indeksInfo.WersjaOpZb;
                    }

                    // After a barcode search the code box shows the product index instead of the
                    // scanned barcode, while the search mode itself is left unchanged.
                    switch ((F_Main.SearchMode)btnSearchMode.Tag)
                    {
                        case F_Main.SearchMode.KodEANOpZb:
                        case F_Main.SearchMode.KodEAN: tbKod.Text = indeksInfo.Indeks; break;
                    }
                }
            }

            SetIndeksInfo();
        }

        private void PrintIt(bool closeAfter)
        {
            // ValidateChildren runs the Validating handlers. A zero pallet quantity fails here,
            // which stops printing with a message.
            if (!ValidateChildren())
            {
                MessageBox.Show("Nie wypełniono wszystkich danych niezbędnych do wydruku etykiety", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With no template chosen, it returns without a message.
            if (cbLabels.Text.Length == 0)
            {
                return;
            }
            string labelName = cbLabels.Text;
            // Index 0 is the "(brak)" entry added in Shown, which is accepted only when printing
            // to a file.
            if (cbPrinters.Text == string.Empty || (cbPrinters.SelectedIndex == 0 && !chbDoPliku.Checked))
            {
                MessageBox.Show("Nie wybrano drukarki do wydruku etykiety", "Uwaga");
                return;
            }

            BarCodePrinting.Emulation emul = BarCodePrinting.Emulation.ZebraEPL;
            // A text that does not parse falls back silently to ZebraEPL, and likewise ASCII for
            // encoding below.
            try { emul = (BarCodePrinting.Emulation)Enum.Parse(typeof(BarCodePrinting.Emulation), cbEmulacja.Text); } catch { }

            BarCodePrinting.CharCode charCode = BarCodePrinting.CharCode.ASCII;
            try { charCode = (BarCodePrinting.CharCode)Enum.Parse(typeof(BarCodePrinting.CharCode), cbKodowanie.Text); } catch { }

            // These extensions must match the filters in InitializeLabelList, or the listed
            // template names would point at files of another type.
            string labelFileExt = ".epl";

            switch (emul)
            {
                case BarCodePrinting.Emulation.ZebraZPL: labelFileExt = ".zpl"; break;
                case BarCodePrinting.Emulation.SPL2: labelFileExt = ".spl"; break;
            }

            string labelFile = Path.Combine(labelPath, labelName + labelFileExt);
            if (labelName.Length > 0)
            {
                this.FillPrintParam();

                BarCodePrinting bp = new BarCodePrinting();
                bp.PrintLabelFromFile(charCode, emul, cbPrinters.Text, labelFile, _myPrintParam, Convert.ToInt32(nudIleKopii.Value), chbDoPliku.Checked);

                // The pallet number grows by one after each print, and FormClosing stores it as
                // the starting number for next time.
                tbNrPalety.Text = ((tbNrPalety.TextAsInt() + 1).ToString());
                if (closeAfter)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// PadLeft only adds zeros and never shortens: quantity 48 with width 6 becomes "000048",
        /// and a 7-digit value stays 7 digits. It needs _myPrintParam, so it must not run before
        /// Load.
        /// </summary>
        public void FillPrintParam()
        {
            _myPrintParam[LabelParams.WK.ToString()] = this.indeksInfo.WK.ToString();
            _myPrintParam[LabelParams.Indeks.ToString()] = this.indeksInfo.Indeks;
            _myPrintParam[LabelParams.Nazwa.ToString()] = this.indeksInfo.Nazwa;
            _myPrintParam[LabelParams.KodKreskowy.ToString()] = this.indeksInfo.KodKreskowy;
            _myPrintParam[LabelParams.KodKreskowyOpZb.ToString()] = this.indeksInfo.KodKreskowyOpZb;
            _myPrintParam[LabelParams.IloscNaPal.ToString()] = this.tbIloscNaPal.TextAsInt().ToString().PadLeft(Convert.ToInt32(nudIleCyfrIlosc.Value), '0');
            _myPrintParam[LabelParams.WersjaOpZb.ToString()] = (this.indeksInfo.WersjaOpZb ?? string.Empty).PadLeft(Convert.ToInt32(nudIleCyfrWersja.Value), '0');
            _myPrintParam[LabelParams.NrPartii.ToString()] = this.tbNrPartii.Text.Trim().PadLeft(Convert.ToInt32(nudIleCyfrPartia.Value), '0');
            _myPrintParam[LabelParams.NrPalety.ToString()] = this.tbNrPalety.TextAsInt().ToString().PadLeft(Convert.ToInt32(nudIleCyfrNrPal.Value), '0');
            // The same expiry date is sent in three formats, e.g. dd-MM-yyyy, yyyyMMdd and the
            // two-digit-year yyMMdd.
            _myPrintParam[LabelParams.TerminPrzyd.ToString()] = ((DateTime)dtpTermin.Value).ToString("dd-MM-yyyy");
            _myPrintParam[LabelParams.TerminPrzydYYYYMMDD.ToString()] = ((DateTime)dtpTermin.Value).ToString("yyyyMMdd");
            _myPrintParam[LabelParams.TerminPrzydYYMMDD.ToString()] = ((DateTime)dtpTermin.Value).ToString("yyMMdd");
            _myPrintParam[LabelParams.IloscKopii.ToString()] = Convert.ToInt32(nudIleKopii.Value).ToString();
        }

        /// <summary>
        /// Rebuilds the template list for the current emulation and restores the saved "Label"
        /// setting, selecting the first file when nothing was restored. A missing or unreadable
        /// folder ends in the message below.
        /// </summary>
        private void InitializeLabelList()
        {
            cbLabels.Items.Clear();

            BarCodePrinting.Emulation emul = BarCodePrinting.Emulation.ZebraEPL;
            try { emul = (BarCodePrinting.Emulation)Enum.Parse(typeof(BarCodePrinting.Emulation), cbEmulacja.Text); } catch { }

            string exts = "*.epl";

            switch (emul)
            {
                case BarCodePrinting.Emulation.ZebraZPL: exts = "*.zpl"; break;
                case BarCodePrinting.Emulation.SPL2: exts = "*.spl"; break;
            }

            try
            {
                DirectoryInfo dir = new DirectoryInfo(labelPath);
                foreach (var f in dir.GetFiles(exts))
                {
                    cbLabels.Items.Add(Path.GetFileNameWithoutExtension(f.Name));
                }

                cbLabels.Text = formSettings.GetSettingValue("Label", string.Empty);
                if (cbLabels.Text == string.Empty && cbLabels.Items.Count > 0)
                {
                    cbLabels.SelectedIndex = 0;
                }
            }
            catch
            {
                MessageBox.Show("Błąd ładowania listy etykiet, sprawdź zawartość podfolderu aplikacji oraz prawa dostępu");
            }
        }

        /// <summary>
        /// Order matters: formSettings must exist before the combos are restored, and cbEmulacja
        /// must be selected before InitializeLabelList picks the file extension.
        /// </summary>
        private void F_StworzEtykiete_Load(object sender, EventArgs e)
        {
            this.formSettings = new FormSettingStore(this.Name);

            cbKodowanie.Items.AddRange(Enum.GetNames(typeof(BarCodePrinting.CharCode)));
            cbEmulacja.Items.AddRange(Enum.GetNames(typeof(BarCodePrinting.Emulation)));

            // Printing to a file is offered to every login type except User.
            chbDoPliku.Visible = !(CommonInfo.LoginType == TypesOfLogin.User);

            // FindStringExact gives -1 for a name not in the list, leaving no selection, and
            // PrintIt then falls back to its default enum values.
            cbKodowanie.SelectedIndex = cbKodowanie.FindStringExact(formSettings.GetSettingValue("CharCode", "ASCII"));
            cbEmulacja.SelectedIndex = cbEmulacja.FindStringExact(formSettings.GetSettingValue("Emulation", "ZebraEPL"));

            InitializeLabelList();

            _myPrintParam = new Hashtable();
            foreach (LabelParams wartosc in Enum.GetValues(typeof(LabelParams)))
            {
                _myPrintParam.Add(wartosc.ToString(), string.Empty);
            }

            dgvListaPol.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Printers are listed after "(brak)", so installed printers start at index 1.
        /// </summary>
        private void F_StworzEtykiete_Shown(object sender, EventArgs e)
        {
            if (this.frmMain == null)
            {
                this.Close();
                return;
            }

            cbPrinters.Items.Add("(brak)");
            for (int pn = 0; pn < PrinterSettings.InstalledPrinters.Count; pn++)
            {
                string pnr = PrinterSettings.InstalledPrinters[pn];
                cbPrinters.Items.Add(pnr);
            }
            cbPrinters.Text = formSettings.GetSettingValue("LabelPrinter", string.Empty);

            // A non-numeric or out-of-range saved value throws and is ignored, keeping the
            // designer value 1. The Tag keeps the loaded width so FormClosing saves only changed
            // widths.
            try { nudIleCyfrIlosc.Value = Convert.ToDecimal(formSettings.GetSettingValue("Ilosc_LiczbaCyfr", "6")); } catch { }
            nudIleCyfrIlosc.Tag = Convert.ToInt32(nudIleCyfrIlosc.Value);
            try { nudIleCyfrWersja.Value = Convert.ToDecimal(formSettings.GetSettingValue("Wersja_LiczbaCyfr", "2")); } catch { }
            nudIleCyfrWersja.Tag = Convert.ToInt32(nudIleCyfrWersja.Value);
            try { nudIleCyfrPartia.Value = Convert.ToDecimal(formSettings.GetSettingValue("Partia_LiczbaCyfr", "8")); } catch { }
            nudIleCyfrPartia.Tag = Convert.ToInt32(nudIleCyfrPartia.Value);
            try { nudIleCyfrNrPal.Value = Convert.ToDecimal(formSettings.GetSettingValue("NumerPal_LiczbaCyfr", "6")); } catch { }
            nudIleCyfrNrPal.Tag = Convert.ToInt32(nudIleCyfrNrPal.Value);

            tbNrPalety.Text = formSettings.GetSettingValue("NumerPalety", "1");
            // Default expiry of one year ahead until a product is found and SetIndeksInfo replaces
            // it.
            dtpTermin.Value = DateTime.Now.AddYears(1);

            this.indeksInfo.dataAreOK = false;

            // The search starts by barcode. When the main form uses KodDef, the code mask chooses
            // between the barcode and package-barcode modes.
            F_Main.SearchMode sm = F_Main.SearchMode.KodEAN;
            if (this.frmMain.GetSposobSzukania == F_Main.SearchMode.KodDef)
            {
                if (this.frmMain.GetMaskaKodu.Contains("KK13"))
                {
                    sm = F_Main.SearchMode.KodEAN;
                }
                else if (this.frmMain.GetMaskaKodu.Contains(""))
                {
                    sm = F_Main.SearchMode.KodEANOpZb;
                }
            }

            this.btnSearchMode.Tag = sm;

            terminOstatniDzien = formSettings.GetGlobalAppSettingValue("TerminPrzydOstDzien", "N") == "T";
            SetSearchModeBtn();
        }

        /// <summary>
        /// Steps through SearchMode by integer value, skipping 2 and wrapping to 0 after the last,
        /// e.g. 1 goes to 3. This relies on the enum values running from 0 without gaps.
        /// </summary>
        private void btnSearchMode_Click(object sender, EventArgs e)
        {
            int mode = Convert.ToInt32(btnSearchMode.Tag);
            if (mode < Enum.GetNames(typeof(F_Main.SearchMode)).Length - 1)
            {
                mode++;
                if (mode == 2) mode++;
            }
            else
            {
                mode = 0;
            }
            btnSearchMode.Tag = (F_Main.SearchMode)mode;
            SetSearchModeBtn();
            // Re-shows the current product, which also clears the quantity and batch boxes.
            SetIndeksInfo();
        }

        private void tbKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchIt(withUpdate: true);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt(false);
        }

        private void btnPrintAndClose_Click(object sender, EventArgs e)
        {
            PrintIt(true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. A key is marked handled
        /// only when it is a known accelerator, and Print both prints and closes.
        /// </summary>
        private void F_StworzEtykiete_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(k))
            {
                Accelerators k1 = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (k1)
                {
                    case Accelerators.Print: PrintIt(true); break;
                    case Accelerators.Exit: this.Close(); break;
                }
                e.Handled = true;
            }
        }

        private void tbKod_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (frmMain.UseOnScreenKbd) PELSAVIKHelperClass.PokazKlawiature(tbKod, false);
        }

        private void tbIloscNaPal_KeyDown(object sender, KeyEventArgs e)
        {
            if (frmMain.UseOnScreenKbd) PELSAVIKHelperClass.PokazKlawiature(tbIloscNaPal, true);
        }

        private void tbNrPartii_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (frmMain.UseOnScreenKbd) PELSAVIKHelperClass.PokazKlawiature(tbNrPartii, true);
        }

        private void tbNrPalety_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (frmMain.UseOnScreenKbd) PELSAVIKHelperClass.PokazKlawiature(tbNrPalety, true);
        }

        private void nudIleKopii_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (frmMain.UseOnScreenKbd) PELSAVIKHelperClass.PokazKlawiature(nudIleKopii, true);
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user changes, so programmatic selection in Load
        /// and Shown does not overwrite the saved values.
        /// </summary>
        private void cbPrinters_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formSettings.SetSettingValue("LabelPrinter", cbPrinters.Text);
        }

        private void cbKodowanie_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formSettings.SetSettingValue("CharCode", cbKodowanie.Text);
        }

        /// <summary>
        /// Changing the emulation changes the template file extension, so the label list is
        /// rebuilt.
        /// </summary>
        private void cbEmulacja_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formSettings.SetSettingValue("Emulation", cbEmulacja.Text);
            InitializeLabelList();
        }

        /// <summary>
        /// FillPrintParam refreshes the values before display. Clearing DataSource first forces the
        /// grid to rebind to the new name-sorted list.
        /// </summary>
        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCtrl.SelectedTab == tabPage2)
            {
                this.FillPrintParam();

                dgvListaPol.DataSource = null;
                dgvListaPol.DataSource = this._myPrintParam.Cast<DictionaryEntry>().Select(x => new
                {
                    Nazwa = x.Key.ToString(),
                    Wartosc = x.Value as string ?? string.Empty
                }).OrderBy(x => x.Nazwa).ToList();
            }
        }

        /// <summary>
        /// The next pallet number is always saved, while padding widths are written only when they
        /// differ from the value kept in Tag at Shown.
        /// </summary>
        private void F_StworzEtykiete_FormClosing(object sender, FormClosingEventArgs e)
        {
            formSettings.SetSettingValue("NumerPalety", tbNrPalety.TextAsInt().ToString());

            if (Convert.ToInt32(nudIleCyfrIlosc.Tag) != Convert.ToInt32(nudIleCyfrIlosc.Value)) { formSettings.SetSettingValue("Ilosc_LiczbaCyfr", Convert.ToInt32(nudIleCyfrIlosc.Value).ToString()); }
            if (Convert.ToInt32(nudIleCyfrWersja.Tag) != Convert.ToInt32(nudIleCyfrWersja.Value)) { formSettings.SetSettingValue("Wersja_LiczbaCyfr", Convert.ToInt32(nudIleCyfrWersja.Value).ToString()); }
            if (Convert.ToInt32(nudIleCyfrPartia.Tag) != Convert.ToInt32(nudIleCyfrPartia.Value)) { formSettings.SetSettingValue("Partia_LiczbaCyfr", Convert.ToInt32(nudIleCyfrPartia.Value).ToString()); }
            if (Convert.ToInt32(nudIleCyfrNrPal.Tag) != Convert.ToInt32(nudIleCyfrNrPal.Value)) { formSettings.SetSettingValue("NumerPal_LiczbaCyfr", Convert.ToInt32(nudIleCyfrNrPal.Value).ToString()); }
        }

        /// <summary>
        /// The check runs only while tbKod has focus, such as when the user leaves it. Called from
        /// ValidateChildren while another control is focused, it passes.
        /// </summary>
        private void tbKod_Validating(object sender, CancelEventArgs e)
        {
            if (!tbKod.Focused) return;

            e.Cancel = !SetIndeksInfo();
            if (e.Cancel)
            {
                errorProv.SetError(tbKod, "Nie znaleziony indeks");
            }
        }

        private void tbKod_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKod, string.Empty);
        }

        /// <summary>
        /// A quantity read as 0 blocks leaving the box, since AutoValidate still allows focus
        /// change but keeps the error shown, and it makes ValidateChildren in PrintIt fail.
        /// </summary>
        private void tbIloscNaPal_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbIloscNaPal.TextAsInt() == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbIloscNaPal, "Ilość na palecie musi być większa od zera");
            }
        }

        private void tbIloscNaPal_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIloscNaPal, string.Empty);
        }
    }
}
