/*
 * A dialog that prints barcode labels for a list of record identifiers passed in through
 * UIDKartList. On load it fills the printer, encoding and emulation lists and restores earlier
 * choices from a per-form settings store. It then lists the template files whose extension matches
 * the chosen emulation. Printing checks those choices and then, for each identifier, queries one
 * record and turns its string and date columns into a parameter table. That table and the template
 * path go to BarCodePrinting. Each committed selection is saved back to the store, and changing
 * the emulation reloads the template list.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Printing;

using LabelPrinting;
using static LabelPrinting.BarCodePrinting;

namespace BRARONIX
{
	public class F_PrintLabel : System.Windows.Forms.Form
	{
        /// <summary>
        /// Rebuilt by PrepareData for one record at a time, mapping column name to text; PrintLabel
        /// and the parameter preview both read whatever the last PrepareData call left here.
        /// </summary>
        private Hashtable _myPrintParam;
        
        /// <summary>
        /// Lista uid'ów do wydruku etykiet
        /// </summary>
        private List<System.Guid> _UID = new List<System.Guid>();
        /// <summary>
        /// Set-only and replaces the list reference; it must be assigned before the form is shown,
        /// because the Shown handler closes the form when the list is empty.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public List<System.Guid> UIDKartList
        {
            set { this._UID = value; }
        }
        /// <summary>
        /// Ściezka do folderu z wzorami etykiet
        /// </summary>
        private string labelPath = lanroVio.CommonInfo.GetFilesPath(new string[] { "Wydruki", lanroVio.CommonInfo.ModuleName, "Etykiety" });

		/// <summary>
		/// Holds the result of the most recent PrepareData query.
		/// </summary>
		private System.Data.DataTable dtInfoEtykieta;
        /// <summary>
        /// Created in F_PrintLabel_Load, so LoadPrinters, InitializeLabelList and the selection
        /// handlers depend on Load having run first.
        /// </summary>
        private lanroVio.FormSettingStore formSettings;
		private System.ComponentModel.IContainer components;
        private Label lblWzorEtykiety;
        private ComboBox cbLabels;
        private Label lblPrinter;
        private ComboBox cbPrinters;
        private NumericUpDown nudIleKopii;
        private Label lblIleKopii;
        private Button btnExit;
        private Button btnPrint;
        private Label label1;
        private ComboBox cbKodowanie;
        private Label lblEmulacja;
        private ComboBox cbEmulacja;
        private CheckBox chbDoPliku;
        private ErrorProvider errorProv;
        private Button btnShwoParams;
        private ProgressBar pBar;

        /// <summary>
        /// Kostruktor klasy F_PrintLabel
        /// </summary>
		public F_PrintLabel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            //wypełnienie comboboxa wariantami kodowania znaków
            this.cbKodowanie.Items.AddRange(Enum.GetNames(typeof(CharCode)));
            //wypełnienie comboboxa wariantami emulacji drukarki etykiet
            this.cbEmulacja.Items.AddRange(Enum.GetNames(typeof(Emulation)));
            //tymczasowe rozwiązanie ograniczenia wydruku tylko do pliku
            chbDoPliku.Visible = (lanroVio.CommonInfo.LoginType != lanroVio.TypesOfLogin.User);
		}

        /// <summary>
        /// Wypełnienie comboboxa listą drukarek
        /// </summary>
        private void LoadPrinters()
        {
            //Pierwszy wpis zawsze (brak)
            cbPrinters.Items.Add("(brak)");
            // Installed printers follow the "(brak)" entry, so index 0 never names a real printer;
            // PrintLabel relies on this.
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                string printer = PrinterSettings.InstalledPrinters[i];
                cbPrinters.Items.Add(printer);
            }
            //ustawienie domyślnej drukarki zgodnie z zapmiętaną wartością
            cbPrinters.Text = formSettings.GetSettingValue("LabelPrinter", string.Empty);
        }

        /// <summary>
        /// Wydruk etykiety dla określonego towaru
        /// </summary>
        /// <param name="toFile">True - wydruk do pliku, na drukarce(false)</param>
        private void PrintLabel(bool toFile, bool closeAfterPrint)
        {
            // Runs the Validating events of child controls; if any validation fails, printing
            // stops with a message.
            if (!ValidateChildren())
            {
                MessageBox.Show("Nie wypełniono wszystkich danych niezbędnych do wydruku etykiety",
                    "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With no template selected, printing stops without a message.
            if (cbLabels.Text.Length == 0)
            {
                return;
            }
            string labelName = cbLabels.Text;
            // An empty printer text blocks both modes, but "(brak)" at index 0 is accepted when
            // printing to a file, so file output needs no real printer.
            if (cbPrinters.Text == string.Empty || (cbPrinters.SelectedIndex == 0 && !toFile))
            {
                MessageBox.Show("Nie wybrano drukarki do wydruku etykiety", "Uwaga");
                return;
            }
            // Unparsable combo text falls back to ZebraEPL here and to ASCII below, with the parse
            // exception swallowed.
            Emulation emulation = Emulation.ZebraEPL;
            try { emulation = (Emulation)Enum.Parse(typeof(Emulation), cbEmulacja.Text); }
            catch { }
            CharCode codePage = CharCode.ASCII;
            try { codePage = (CharCode)Enum.Parse(typeof(CharCode), cbKodowanie.Text); }
            catch { }
            string _extension = ".epl";
            // This extension mapping must match the one in InitializeLabelList so the listed name
            // resolves to a file; for example ZebraZPL and template "A" give labelPath\A.zpl.
            switch (emulation)
            {
                case Emulation.ZebraZPL: _extension = ".zpl"; break;
                case Emulation.SPL2: _extension = ".spl"; break;
                default: break;
            }
            string fileName = Path.Combine(this.labelPath, labelName + _extension);
            if (labelName.Length > 0)
            {
                pBar.Visible = true;
                // The range is 1 to Count; with three identifiers the value goes 1, 2, 3, and the
                // final Increment is clamped at Maximum.
                pBar.Minimum = 1;
                pBar.Maximum = this._UID.Count;
                pBar.Value = 1;

                BarCodePrinting bcp = new BarCodePrinting();

                for (int i = 0; i < this._UID.Count; i++)
                {
                    // PrepareData must run before each print call because it replaces
                    // _myPrintParam with the current record's values.
                    PrepareData(_UID[i]);
                    bcp.PrintLabelFromFile(codePage, emulation, cbPrinters.Text, fileName, this._myPrintParam
                        , Convert.ToInt32(this.nudIleKopii.Value), toFile);
                    pBar.Increment(1);
                    // Lets the progress bar repaint and the window respond while the loop runs on
                    // the UI thread.
                    Application.DoEvents();
                }
                // The Print button passes true; the Print accelerator key passes false and keeps
                // the form open.
                if (closeAfterPrint)
                {
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Brak wzoru etykiety", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Inicjalizacja listy etykiet
        /// </summary>
        private void InitializeLabelList()
        {
            // Cleared first so that reloading after an emulation change does not duplicate
            // entries.
            this.cbLabels.Items.Clear();
            Emulation emulation = Emulation.ZebraEPL;
            try { emulation = (Emulation)Enum.Parse(typeof(Emulation), this.cbEmulacja.Text); }
            catch { }
            string _extension = "*.epl";
            switch (emulation)
            {
                case Emulation.ZebraZPL: _extension = "*.zpl"; break;
                case Emulation.SPL2: _extension = "*.spl"; break;
                default: break;
            }
            try
            {
                DirectoryInfo di = new DirectoryInfo(this.labelPath);
                // The names are shown without their extension; PrintLabel adds the extension back
                // from the current emulation.
                FileInfo[] fileInfo = di.GetFiles(_extension);
                foreach (FileInfo fiItem in fileInfo)
                {
                    cbLabels.Items.Add(Path.GetFileNameWithoutExtension(fiItem.Name));
                }
                //domyślny wzór etykiety
                this.cbLabels.Text = formSettings.GetSettingValue("Label", string.Empty);
                // When no template is remembered, the first file found is selected, provided the
                // folder has any.
                if (this.cbLabels.Text == string.Empty && cbLabels.Items.Count > 0)
                {
                    this.cbLabels.SelectedIndex = 0;
                }
            }
            catch
            {
                // Any failure, such as a missing folder or denied access, disables printing, and
                // nothing in this form enables the button again.
                MessageBox.Show("Błąd ładowania listy wzorców etykiet, sprawdź zawartość podfolderu aplikacji oraz prawa dostępu");
                this.btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Przygotowanie danych do wydruku- parametrów pracujących w etykiecie
        /// </summary>
        private void PrepareData(Guid _uid)
        {
            // A fresh table per record keeps values from the previous record from carrying over.
            this._myPrintParam = new Hashtable();
            // Quantity is cast to an integer and price is rounded to two decimals, both converted
            // to varchar, so they arrive as string columns and are included below.
            String qs = String.Format(
            "select Grupa, Symbol, KodKresk, Opis, Jm, CAST(CAST(k.Ilosc AS INT) as varchar) AS Ilosc, CAST(ROUND(k.Cena,2) as varchar) AS Cena" +
            " from ewKartoteki k WHERE k.UID = '{0}'", _uid.ToString());
            dtInfoEtykieta = lanroVio.CommonInfo.OpenSQLDataTable(qs, false, null);
            // If no record matches, the table stays empty and is still passed to the printer call.
            if (dtInfoEtykieta.Rows.Count > 0)
            {
                for (int i = 0; i < dtInfoEtykieta.Columns.Count; i++)
                {
                    // A null or DBNull value becomes an empty string, and double quotes become
                    // single quotes; for example 12" becomes 12'. Columns that are neither string
                    // nor DateTime are skipped.
                    if (dtInfoEtykieta.Columns[i].DataType == typeof(string))
                    {
                        this._myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName
                            , ((dtInfoEtykieta.Rows[0][i] as string) ?? string.Empty).Replace('\u0022', '\u0027'));
                    }
                    else if (dtInfoEtykieta.Columns[i].DataType == typeof(DateTime))
                    {
                        // Dates are written day-month-year, for example 05-03-2024; a missing date
                        // gives an empty string.
                        if (dtInfoEtykieta.Rows[0][i] != DBNull.Value)
                        {
                            this._myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName
                                , ((DateTime)dtInfoEtykieta.Rows[0][i]).ToString("dd-MM-yyyy"));
                        }
                        else
                        {
                            this._myPrintParam.Add(dtInfoEtykieta.Columns[i].ColumnName, string.Empty);
                        }
                    }
                }
            }
        }

        #region Obsługa zdarzeń

        /// <summary>
        /// The order matters here. The store must exist before the lists are filled, and the
        /// emulation must be selected before InitializeLabelList, which filters files by its text.
        /// FindStringExact returns -1 for an unknown saved value, which leaves no selection, and
        /// parsing then falls back to the defaults.
        /// </summary>
        private void F_PrintLabel_Load(object sender, EventArgs e)
        {
            formSettings = new lanroVio.FormSettingStore(this.Name);
            LoadPrinters();
            //Kodowanie- domyślnie ASCII
            cbKodowanie.SelectedIndex = cbKodowanie.FindStringExact(formSettings.GetSettingValue("CharCode", "ASCII"));
            //emulacja drukarki- domyślnie ZebraEPL
            cbEmulacja.SelectedIndex = cbEmulacja.FindStringExact(formSettings.GetSettingValue("Emulation", "ZebraEPL"));
            //załadowanie wzorców etykiet
            this.InitializeLabelList();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintLabel(chbDoPliku.Checked, true);
        }

        /// <summary>
        /// Wired to the "Pokaż parametry" button; it builds the parameters for the first identifier
        /// only and shows them in a modal window.
        /// </summary>
        private void btnPrintAndClose_Click(object sender, EventArgs e)
        {
            this.PrepareData(this._UID[0]);
            LabelPrinting.F_ShowLabelParam frm = new LabelPrinting.F_ShowLabelParam(_myPrintParam);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Each SelectionChangeCommitted handler stores its combo's text under its own key, and
        /// Load and the list loaders read those values back.
        /// </summary>
        private void cbPrinters_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formSettings.SetSettingValue("LabelPrinter", cbPrinters.Text);
        }

        private void cbLabels_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formSettings.SetSettingValue("Label", cbLabels.Text);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls; e.Handled is set only for
        /// keys found in the accelerator table.
        /// </summary>
        private void F_PrintLabel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey _aK = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(_aK))
            {
                lanroVio.Accelerators _accel = (lanroVio.Accelerators)(lanroVio.Parametry.accelHash[e.KeyData]);
                switch (_accel)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Print:
                        // The accelerator prints with the same file choice as the button but
                        // leaves the form open.
                        PrintLabel(this.chbDoPliku.Checked, false);
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void cbKodowanie_SelectionChangeCommitted(object sender, EventArgs e)
        {
            formSettings.SetSettingValue("CharCode", this.cbKodowanie.Text);
        }

        private void cbEmulacja_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The setting is saved before reloading, and the template list is refiltered to the
            // extension of the new emulation.
            formSettings.SetSettingValue("Emulation", this.cbEmulacja.Text);
            //załadowanie wzorców etykiet
            this.InitializeLabelList();
        }

        private void F_PrintLabel_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so with no identifiers the settings and lists have already
            // been loaded before the form closes.
            if (this._UID.Count == 0)
            {
                MessageBox.Show("Nie wskazano żadnych kartotek do wydruku", "Uwaga");
                this.Close();
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container owns the error provider, so disposing it releases that component along
			// with the form.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		

		/// <summary>
		/// Required method for Designer support -- do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrintLabel));
            this.lblWzorEtykiety = new System.Windows.Forms.Label();
            this.cbLabels = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.nudIleKopii = new System.Windows.Forms.NumericUpDown();
            this.lblIleKopii = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbKodowanie = new System.Windows.Forms.ComboBox();
            this.lblEmulacja = new System.Windows.Forms.Label();
            this.cbEmulacja = new System.Windows.Forms.ComboBox();
            this.chbDoPliku = new System.Windows.Forms.CheckBox();
            this.errorProv = new ErrorProvider(this.components);
            this.btnShwoParams = new System.Windows.Forms.Button();
            this.pBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWzorEtykiety
            // 
            this.lblWzorEtykiety.AutoSize = true;
            this.lblWzorEtykiety.Location = new System.Drawing.Point(14, 56);
            this.lblWzorEtykiety.Name = "lblWzorEtykiety";
            this.lblWzorEtykiety.Size = new System.Drawing.Size(77, 15);
            this.lblWzorEtykiety.TabIndex = 2;
            this.lblWzorEtykiety.Text = "Wzór etykiety";
            // 
            // cbLabels
            // 
            this.cbLabels.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLabels.FormattingEnabled = true;
            this.cbLabels.Location = new System.Drawing.Point(141, 53);
            this.cbLabels.Name = "cbLabels";
            this.cbLabels.Size = new System.Drawing.Size(386, 23);
            this.cbLabels.TabIndex = 3;
            this.cbLabels.SelectionChangeCommitted += new System.EventHandler(this.cbLabels_SelectionChangeCommitted);
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(14, 25);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(94, 15);
            this.lblPrinter.TabIndex = 0;
            this.lblPrinter.Text = "Drukarka etykiet";
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(141, 22);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(386, 23);
            this.cbPrinters.TabIndex = 1;
            this.cbPrinters.SelectionChangeCommitted += new System.EventHandler(this.cbPrinters_SelectionChangeCommitted);
            // 
            // nudIleKopii
            // 
            this.nudIleKopii.Location = new System.Drawing.Point(141, 141);
            this.nudIleKopii.Maximum = new decimal(new int[] {
                                                                 1000,
                                                                 0,
                                                                 0,
                                                                 0});
            this.nudIleKopii.Name = "nudIleKopii";
            this.nudIleKopii.Size = new System.Drawing.Size(87, 21);
            this.nudIleKopii.TabIndex = 9;
            this.nudIleKopii.Value = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
            // 
            // lblIleKopii
            // 
            this.lblIleKopii.AutoSize = true;
            this.lblIleKopii.Location = new System.Drawing.Point(14, 143);
            this.lblIleKopii.Name = "lblIleKopii";
            this.lblIleKopii.Size = new System.Drawing.Size(52, 15);
            this.lblIleKopii.TabIndex = 8;
            this.lblIleKopii.Text = "Ile kopii:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(549, 81);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 25);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(549, 22);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(132, 25);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "Kodowanie znaków:";
            // 
            // cbKodowanie
            // 
            this.cbKodowanie.DisplayMember = "LangID";
            this.cbKodowanie.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbKodowanie.FormattingEnabled = true;
            this.cbKodowanie.Location = new System.Drawing.Point(141, 83);
            this.cbKodowanie.Name = "cbKodowanie";
            this.cbKodowanie.Size = new System.Drawing.Size(136, 23);
            this.cbKodowanie.TabIndex = 5;
            this.cbKodowanie.ValueMember = "LangID";
            this.cbKodowanie.SelectionChangeCommitted += new System.EventHandler(this.cbKodowanie_SelectionChangeCommitted);
            // 
            // lblEmulacja
            // 
            this.lblEmulacja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmulacja.AutoSize = true;
            this.lblEmulacja.Location = new System.Drawing.Point(14, 115);
            this.lblEmulacja.Name = "lblEmulacja";
            this.lblEmulacja.Size = new System.Drawing.Size(109, 15);
            this.lblEmulacja.TabIndex = 6;
            this.lblEmulacja.Text = "Emulacja drukarki:";
            // 
            // cbEmulacja
            // 
            this.cbEmulacja.DisplayMember = "LangID";
            this.cbEmulacja.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEmulacja.FormattingEnabled = true;
            this.cbEmulacja.Location = new System.Drawing.Point(141, 112);
            this.cbEmulacja.Name = "cbEmulacja";
            this.cbEmulacja.Size = new System.Drawing.Size(136, 23);
            this.cbEmulacja.TabIndex = 7;
            this.cbEmulacja.ValueMember = "LangID";
            this.cbEmulacja.SelectionChangeCommitted += new System.EventHandler(this.cbEmulacja_SelectionChangeCommitted);
            // 
            // chbDoPliku
            // 
            this.chbDoPliku.AutoSize = true;
            this.chbDoPliku.Location = new System.Drawing.Point(264, 142);
            this.chbDoPliku.Name = "chbDoPliku";
            this.chbDoPliku.Size = new System.Drawing.Size(106, 19);
            this.chbDoPliku.TabIndex = 10;
            this.chbDoPliku.Text = "drukuj do pliku";
            this.chbDoPliku.UseVisualStyleBackColor = true;
            // 
            // ErrorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // btnShwoParams
            // 
            this.btnShwoParams.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShwoParams.Image = ((System.Drawing.Image)(resources.GetObject("btnShwoParams.Image")));
            this.btnShwoParams.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnShwoParams.Location = new System.Drawing.Point(549, 51);
            this.btnShwoParams.Name = "btnShwoParams";
            this.btnShwoParams.Size = new System.Drawing.Size(132, 25);
            this.btnShwoParams.TabIndex = 12;
            this.btnShwoParams.Text = "Pokaż parametry";
            this.btnShwoParams.TextAlign = ContentAlignment.MiddleRight;
            this.btnShwoParams.UseVisualStyleBackColor = true;
            this.btnShwoParams.Click += new System.EventHandler(this.btnPrintAndClose_Click);
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(17, 169);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(510, 23);
            this.pBar.TabIndex = 14;
            this.pBar.Visible = false;
            // 
            // F_PrintLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(693, 204);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.btnShwoParams);
            this.Controls.Add(this.chbDoPliku);
            this.Controls.Add(this.lblEmulacja);
            this.Controls.Add(this.cbEmulacja);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbKodowanie);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblIleKopii);
            this.Controls.Add(this.nudIleKopii);
            this.Controls.Add(this.lblWzorEtykiety);
            this.Controls.Add(this.cbLabels);
            this.Controls.Add(this.lblPrinter);
            this.Controls.Add(this.cbPrinters);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular
                , System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PrintLabel";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Wydruk etykiety";
            this.Load += new System.EventHandler(this.F_PrintLabel_Load);
            this.Shown += new System.EventHandler(this.F_PrintLabel_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrintLabel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
