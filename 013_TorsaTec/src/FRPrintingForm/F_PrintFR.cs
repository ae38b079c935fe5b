/*
 * A Windows Forms dialog that builds FastReport printouts for one report kind fixed at
 * construction: a sales document, a cash-register settlement, or an hourly or five-minute
 * breakdown of sales documents. The constructor and the Load handler set default dates and copies,
 * list the .frx templates found in the report folder, and show only the parameter panels that kind
 * uses. Each output button or accelerator calls LoadReport, which loads the chosen template,
 * queries the database through CommonInfo, and registers the tables and parameters with the
 * report. It then previews, prints, exports to PDF, mails, or opens the designer. The chosen
 * template, the copy count and the preview-table choice are written back to the form settings
 * store when the form closes.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;

using FastReport;
using FastReport.Export.Pdf;

using gnCommonControls;

using lanroVio;

using Microsoft.Data.SqlClient;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Output action passed to LoadReport. Design is the only action that goes on when the
        /// template file is missing, and the only one that never opens the preview table.
        /// </summary>
        private enum TypWydruku { Preview, Print, PDF, Mail, Design }
        private enum typKlienta { Nabywca, Odbiorca, MiejsceDost }

        /// <summary>
        /// Report kinds. A value's name is also the default template file name and the settings key
        /// under which the last chosen template for that kind is stored.
        /// </summary>
        public enum zest
        {
            BezWyboru,
            DokumentSprz1,           //dok sprzedaży
            DokumentSprzP1,           //dok sprzedaży, drukowany na printerze
            RozliczKas,           //Rozliczenie kas
            Zest_RozklDokWgGodzin,           //Zestawienie rozkładu godzin dok. sprzedaży
            Zest_RozklDokWgMinut,           //Zestawienie rozkładu minut dok. sprzedaży
        };

        /// <summary>
        /// Pairs a display text with a value. ToString returns Text, so a ComboBox holding these
        /// items shows the text.
        /// </summary>
        private class myComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Settings store keyed by the form's Name. It is created in the constructor only after
        /// InitializeComponent succeeds, and is read in Load and Shown and written on close.
        /// </summary>
        readonly lanroVio.FormSettingStore frmSettings;

        private const string strNULL = "NULL";

        /// <summary>
        /// Fixed in the constructor. It picks the queries, panels, parameters and settings keys
        /// used by every later step.
        /// </summary>
        readonly zest _iNrZest = zest.BezWyboru;

        /// <summary>
        /// Query results that LoadReport registers with the report. qSzczegoly reaches the report
        /// only through dvSzczegoly, which is rebuilt on each pass.
        /// </summary>
        System.Data.DataTable qFirma = new();
        System.Data.DataTable qNaglowek = new();
        System.Data.DataTable qSzczegoly = new();
        System.Data.DataTable qSzczegoly_D1 = new();
        System.Data.DataTable qSzczegoly_D2 = new();
        System.Data.DataView dvSzczegoly = new();
        //Zmienne
        int currID = -1;
        bool currBoolValue = false;
        /// <summary>
        /// For the settlement, -1 hides the register-payments basis. Any other value is used as the
        /// RSP.JK filter in that basis's query.
        /// </summary>
        short currShortID = -1;
        string currTextID = string.Empty;
        string currName = string.Empty;
        Guid currGUID = Guid.Empty;
        /// <summary>
        /// rptFileName is the template name without extension. rptBaseFileName is the prefix that
        /// LoadTemplates searches for, and it defaults to rptFileName.
        /// </summary>
        string rptFileName = string.Empty;
        string rptBaseFileName = string.Empty;
        /// <summary>
        /// Set from the document number for sales documents. The PDF file name and the mail subject
        /// use it, falling back to rptFileName when it is empty.
        /// </summary>
        string reportFriendlyName = string.Empty;
        string reportVersion = string.Empty;

        readonly string mailTitle = string.Empty;
        readonly string mailToAddress = string.Empty;
        /// <summary>
        /// Names both the HTML mail template under Szablony/&lt;module&gt; and the system-variable
        /// group read for the UseDefClient switch.
        /// </summary>
        readonly string mailTemplateName = "Mailing";

        /// <summary>
        /// Batch list of documents. When it has rows, LoadReport runs one pass per row, taking each
        /// row's ID column, and SetupParameters leaves only printing enabled.
        /// </summary>
        System.Data.DataTable listaPozycji = new();
        System.Data.DataTable daneSzczegolowe = new();

        /// <summary>
        /// Reloaded from the template file on each LoadReport. It is replaced with an empty Report
        /// only when designing a template that does not exist yet.
        /// </summary>
        FastReport.Report frReport = new();

        /// <summary>
        /// Folder holding the .frx templates. The Load handler creates it if it is missing.
        /// </summary>
        string reportPath = CommonInfo.GetFilesPath(new[] { "Wydruki", "P88-OBROT" });

        short _JK = -1; //oddział

        System.Data.DataTable dtListaStatusow = new();

        System.Data.DataTable dtMagazyn = new();
        System.Data.DataTable dtWK = new();
        System.Data.DataTable dtAsortyment = new();
        System.Data.DataTable dtOdbWew = new();
        System.Data.DataTable dtTypCennika = new();
        System.Data.DataTable dtSegmentRynku = new();
        System.Data.DataTable dtWaluta = new();
        System.Data.DataTable dtTypFaktury = new();
        System.Data.DataTable dtOkresySpraw = new();
        System.Data.DataTable dtKierunkiRozchodu = new();
        private System.ComponentModel.IContainer components;
        private Panel panBottom;
        private Button btnPreview;
        private Button btnSaveToPDF;
        private Button btnPrint;
        private Button btnExit;
        private Button btnSendEMAIL;
        private ComboBox cbPrinters;
        private Label lblPrinter;
        private Button btnDesignReport;
        private SaveFileDialog dlgSave;
        private FlowLayoutPanel panParameters;
        private Panel panZakresDat;
        private gnDateTimePicker dtpDoDnia;
        private Label lblDoDnia;
        private Label lblZakresDatOd;
        private gnDateTimePicker dtpOdDnia;
        private Panel panWersja;
        private ComboBox cbSzablon;
        private Label lblSzablon;
        private CheckBox chbShowPreviewTable;
        private ErrorProvider errorProv;
        private NumericUpDown nudIleKopii;
        private Label lblLiczbaKopii;
        private Panel panPokaz1;
        private ComboBox cbPokaz1;
        private Label lblPokaz1;
        private Panel panPokaz2;
        private ComboBox cbPokaz2;
        private Label lblPokaz2;
        private Panel panPokaz3;
        private ComboBox cbPokaz3;
        private Label lblPokaz3;
        private Panel panDuplikat;
        private CheckBox chbDuplikat;
        private DateTimePicker dtpDuplikat;

        /// <summary>
        /// Caller-set inputs, assigned before the form is shown. SetupParameters reads them on
        /// Load, and LoadReport reads them on every output action.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int CurrID
        {
            get { return currID; }
            set { currID = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid CurrGUID
        {
            get { return currGUID; }
            set { currGUID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrName
        {
            get { return currName; }
            set { currName = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrTextID
        {
            get { return currTextID; }
            set { currTextID = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short CurrShortID
        {
            get { return currShortID; }
            set { currShortID = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool CurrBoolValue
        {
            get { return currBoolValue; }
            set { currBoolValue = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportFileName
        {
            get { return rptFileName; }
            set { rptFileName = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportFriendlyName
        {
            get { return reportFriendlyName; }
            set { reportFriendlyName = value; }
        }

        /// <summary>
        /// Write-only. It goes straight into the picker, so setting it after construction replaces
        /// the kind-specific default date from the constructor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime CurrDateFrom
        { set { dtpOdDnia.Value = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime CurrDateTo
        { set { dtpDoDnia.Value = value; } }

        /// <summary>
        /// Write-only. It must be set before Load, because SetupParameters checks its row count
        /// only once, there.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Data.DataTable ListaPozycji
        {
            set { listaPozycji = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Data.DataTable DaneSzczegolowe
        {
            set { daneSzczegolowe = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportVersion { get => reportVersion; set => reportVersion = value; }

        /// <summary>
        /// If InitializeComponent throws, the error is shown and the form closes itself on first
        /// Shown instead of running half-built. All remaining setup, including the settings store,
        /// is skipped.
        /// </summary>
        public F_PrintFR(zest nrZest)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd: " + e.Message);
                this.Shown += new EventHandler(F_PrintFR_CloseOnStart);
                return;
            }
            _iNrZest = nrZest;
            // The to-date is set first because the default branch below derives the from-date from
            // it.
            dtpDoDnia.Value = DateTime.Now.Date;
            this.frmSettings = new FormSettingStore(this.Name);

            switch (_iNrZest)
            {
                case zest.DokumentSprz1:
                case zest.DokumentSprzP1:
                    // The stored copy count is shared by both sales-document kinds. It defaults to
                    // 2, and ParseOrDefault falls back to 2 when the text does not parse. The
                    // control accepts only 1 to 5.
                    this.nudIleKopii.Value = this.frmSettings.GetSettingValue("IleKopiiDokSprz", "2").ParseOrDefault(2);
                    break;

                case zest.RozliczKas:
                    dtpOdDnia.Value = DateTime.Now.Date; dtpDoDnia.Value = DateTime.Now.Date; break; //rozliczenie kas aktualny dzień
                case zest.Zest_RozklDokWgGodzin:
                    dtpOdDnia.Value = DateTime.Now.Date; dtpDoDnia.Value = DateTime.Now.Date; break; //zestawienie wg godzin aktualny dzień
                case zest.Zest_RozklDokWgMinut:
                    // The minute breakdown uses only the from-date as a single day. The to-date
                    // keeps today from the earlier assignment but is hidden later.
                    dtpOdDnia.Value = DateTime.Now.Date; break; //zestawienie wg minut aktualny dzień
                default:
                    // The from-date becomes the first day of the to-date's month and year. For
                    // example, a to-date on the 17th gives the 1st of that same month.
                    dtpOdDnia.Value = new DateTime(((DateTime)dtpDoDnia.Value).Year, ((DateTime)dtpDoDnia.Value).Month, 1); break; //pierwszy dzień miesiaca
            }
        }

        /// <summary>
        /// Subscribes AfterPrint to FastReport's static ReportPrinted event, which outlives this
        /// form. FormClosed removes the handler again. Load calls this once, after the other setup
        /// steps.
        /// </summary>
        private void WireupDesignerEvents()
        {
            // WŁĄCZ, jeżeli po wydruku chcesz wykonywać jakieś zmiany na danych   
            FastReport.Utils.Config.ReportSettings.ReportPrinted += new EventHandler(this.AfterPrint);
        }

        private void AfterPrint(object sender, EventArgs e)
        {
            // Only sales documents get a printed flag, and only after an actual print.
            if (_iNrZest == zest.DokumentSprz1 || _iNrZest == zest.DokumentSprzP1)
            { SetDokSprzPrintStatus(this.CurrID); }
        }

        private static void SetDokSprzPrintStatus(int IDDokSprz)
        {
            // The condition Druk=0 means only an unprinted document changes. Printing an already
            // printed document again leaves its row as it is.
            CommonInfo.ExecuteNonQuerySQL($"UPDATE tblDokSprz SET Druk=1 WHERE ID={IDDokSprz} AND Druk=0");
        }

        /// <summary>
        /// Hides every parameter panel except the template picker, then shows and fills only the
        /// panels the report kind needs. Kinds not listed keep just the template picker.
        /// </summary>
        private void SetupParameters()
        {
            foreach (Panel panel in this.panParameters.Controls.OfType<Panel>())
            {
                if (panel.Name != "panWersja")
                    panel.Visible = false;
            }

            switch (_iNrZest)
            {
                case zest.DokumentSprz1:
                    this.panDuplikat.Visible = true;
                    break;

                case zest.RozliczKas:
                    panZakresDat.Visible = true;
                    // Only non-User logins may pick another cashier. The list holds logins with
                    // access to the current module, or of type 'A', sorted by login. User logins
                    // get no data source here, so LoadReport's SelectedValue is null and falls
                    // back to the own login.
                    if (CommonInfo.LoginType != TypesOfLogin.User)
                    {
                        var dtUserData = CommonInfo.OpenSQLDataTable($"select Login from toolSysUzytkownicy UZ\r\nINNER JOIN toolSysAppsAccess SAA ON SAA.IDLog=UZ.ID AND SAA.IDMod=(SELECT IDMod FROM toolsysLicencja WHERE NazwaMod='{CommonInfo.ModuleName}') \r\nWHERE SAA.Dostep=1 OR UZ.Typ='A'\r\nORDER BY Login");
                        cbPokaz1.DropDownStyle = ComboBoxStyle.DropDownList;
                        cbPokaz1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        cbPokaz1.AutoCompleteSource = AutoCompleteSource.ListItems;
                        cbPokaz1.DisplayMember = "Login";
                        cbPokaz1.ValueMember = "Login";
                        cbPokaz1.DataSource = dtUserData;
                        lblPokaz1.Text = "Dla loginu";
                        // Preselects the current login. If it is not in the list, the first row is
                        // chosen instead. An empty list leaves nothing selected.
                        cbPokaz1.SelectedValue = CommonInfo.LoginName;
                        if (cbPokaz1.SelectedItem == null && dtUserData.Rows.Count > 0)
                        {
                            cbPokaz1.SelectedValue = (string)dtUserData.Rows[0]["Login"];
                        }
                        panPokaz1.Visible = true;
                    }
                    panPokaz2.Visible = true;
                    cbPokaz2.Items.AddRange(new string[]
                    {
		                "szczegółowo",
		                "tylko podsumowania"
                    });
                    // Index 1 means summaries only. LoadReport passes this index to the report as
                    // CoPokazac.
                    cbPokaz2.SelectedIndex = 1;
	                {
                        cbPokaz3.Items.AddRange(new string[]
                        {
                            "wpłat w rejestrze", //0
                            "dokumentu sprzedaży" //1
                        });
                        // With a JK value, the basis choice is shown and starts at register
                        // payments (index 0). Without one, it stays hidden and is fixed at sales
                        // documents (index 1), whose query has no JK filter.
                        if (this.currShortID != -1)
                        {
                            panPokaz3.Visible = true;
                            lblPokaz3.Text = "Na podstawie:";
                            cbPokaz3.SelectedIndex = 0;
                        }
                        else
                        {
                            cbPokaz3.SelectedIndex = 1;
                        }
                    }
                    break;
                case zest.Zest_RozklDokWgGodzin:
                case zest.Zest_RozklDokWgMinut:
                    panZakresDat.Visible = true;
                    // The minute breakdown covers a single day, so the to-date is hidden and the
                    // from-label reads as the day.
                    if (_iNrZest == zest.Zest_RozklDokWgMinut)
                    {
                        dtpDoDnia.Visible = false;
                        lblDoDnia.Visible = false;
                        lblZakresDatOd.Text = "Dzień";
                    }
                    panPokaz1.Visible = true;
                    lblPokaz1.Text = "Pokaż";
                    cbPokaz1.Items.AddRange(new string[]
                    {
		    	    "ilość dokumentów",
		    	    "wartość dokumentów"
                    });
                    // Index 0 counts documents and 1 sums their values. The same index picks the
                    // SQL variant and is passed to the report as TypDanych.
                    cbPokaz1.SelectedIndex = 0;
                    break;
                default:
                    break;
            };

            // Stored as "T" or "N". Any other stored text counts as unchecked.
            chbShowPreviewTable.Checked = frmSettings.GetSettingValue(this, "ShowPreviewTable", "N") == "T";

            // Batch mode leaves only Print. The preview table is forced off so the run does not
            // stop at a grid for each document.
            if (listaPozycji.Rows.Count > 0)
            {
                btnDesignReport.Enabled = false;
                btnSaveToPDF.Enabled = false;
                btnPreview.Enabled = false;
                btnSendEMAIL.Enabled = false;
                chbShowPreviewTable.Checked = false;
                chbShowPreviewTable.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the issuer data for the current warehouse context: its name, the company address
        /// and IDs, and the default currency variable. It also takes one own bank account, chosen
        /// by ordering on Domyslny descending. OUTER APPLY still returns the warehouse row with
        /// empty bank columns when no account exists.
        /// </summary>
        private void Otworz_qFirma()
        {
            int curDBHandle = Convert.ToInt16(CommonInfo.CurrentIDContext);
            string sqlWystawca = $"select Nr_Mag, MA.Nazwa AS NazwaMag, NazwaFirmy, Ulica, NrDomu, NrLokalu, Miasto, Kod_Pocztowy, IDKraju, NIP, REGON, Telefon, Fax, www, email, BW.Nazwa AS Bank, BW.Konto, BW.SWIFT, (select VAR_ValueT from toolSysVars WHERE VAR_Group='WAL' AND VAR_Name='PL') AS DomyslnaWaluta from tslMagazyn MA OUTER APPLY (SELECT TOP 1 * FROM tslBankiWlasne WHERE NrMag=MA.Nr_Mag  ORDER BY Domyslny DESC) BW WHERE MA.Nr_Mag = {curDBHandle}";
            qFirma = CommonInfo.OpenSQLDataTable(sqlWystawca);
        }

        /// <summary>
        /// When the checkbox is on, any open progress form is hidden so the modal grid is not
        /// covered. The grid then opens maximized. Callers register dvSzczegoly only after this
        /// returns, so the report gets the view that the reference holds afterwards.
        /// </summary>
        private void ShowPreviewTable(ref DataView dv)
        {
            if (chbShowPreviewTable.Checked)
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is F_ProgressForm) f.Hide();
                }
                using (var grdForm = new F_PreviewTable(ref dv))
                {
                    grdForm.WindowState = FormWindowState.Maximized;
                    grdForm.BringToFront();
                    grdForm.ShowDialog();
                }
            }
        }

        private void LoadTemplates()
        {
            // The stored template for this kind is the preferred selection. It defaults to the
            // kind name.
            string defaultTemplate = frmSettings.GetSettingValue(this, _iNrZest.ToString(), _iNrZest.ToString());
            if (this.rptFileName == "")
            { this.rptFileName = _iNrZest.ToString(); }
            if (this.rptBaseFileName == "")
            { this.rptBaseFileName = this.rptFileName; }

            this.cbSzablon.Items.Clear();
            // Every file whose name starts with the base name is offered, for example
            // DokumentSprz1 and DokumentSprz1_copy. GetFiles throws if the folder is missing,
            // so the folder is read only when it exists.
            if (Directory.Exists(this.reportPath))
            {
                foreach (string fileName in Directory.GetFiles(this.reportPath, this.rptBaseFileName + "*.frx"))
                {
                    this.cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(fileName));
                }
            }

            // When no file matches, the base name is still offered. LoadReport can then report it
            // missing, or the designer can create it.
            if (this.cbSzablon.Items.Count == 0)
            { cbSzablon.Items.Add(this.rptBaseFileName); }

            // FindStringExact gives -1 when the stored template no longer exists. The next step
            // then falls back to the first entry.
            if (defaultTemplate.Length > 0)
            { this.cbSzablon.SelectedIndex = cbSzablon.FindStringExact(defaultTemplate); }

            if (this.cbSzablon.SelectedIndex == -1)
            { this.cbSzablon.SelectedIndex = 0; }
        }

        /// <summary>
        /// Core of the form. It resolves the template, loads it or starts a blank one for design,
        /// and fixes its assembly references. Then, once per batch row (or once without a batch),
        /// it queries the data for the report kind, registers it and runs the requested action.
        /// withSpecialData only affects the settlement, where it first shows the built SQL.
        /// </summary>
        private void LoadReport(TypWydruku typWydruku, bool withSpecialData = false)
        {
            // The template comes from the combo box, falling back to the kind name when nothing is
            // selected.
            if (this.cbSzablon.Text == "")
            { this.rptFileName = this._iNrZest.ToString(); }
            else
            { this.rptFileName = this.cbSzablon.Text; }

            var rptFilePath = Path.Combine(this.reportPath, this.rptFileName + ".frx");

            // A missing file stops every action except Design. Design gets a blank report whose
            // FileName points at the expected path, so saving it creates the template there.
            if (!File.Exists(rptFilePath))
            {
                if (typWydruku != TypWydruku.Design)
                {
                    MessageBox.Show("Brak definicji raportu: " + this.rptFileName + " w lokalizacji: " + this.reportPath, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    this.frReport = new FastReport.Report(); // Tworzenie najzwyklejszego nowego raportu
                    this.frReport.FileName = rptFilePath;
                }
            }
            else
            { frReport.Load(rptFilePath); }

            // dodanie referencji do ZalneVo.dll w miejsce starej P88-OBROT.dll
            bool dodajReferencje = true;
            // A report that still references P88-Obrot.dll gets that entry replaced in place. In
            // every other case ZalneVo.dll is appended as a new entry.
            if (frReport.ReferencedAssemblies.Contains("P88-Obrot.dll", StringComparer.CurrentCultureIgnoreCase))
            {
                int pozycja = Array.FindIndex(frReport.ReferencedAssemblies, t => t.Contains("P88-OBROT.dll", StringComparison.InvariantCultureIgnoreCase));
                if (pozycja >= 0)
                {
                    dodajReferencje = false;
                    frReport.ReferencedAssemblies[pozycja] = "ZalneVo.dll";
                }
            }
            if (dodajReferencje)
            {
                string[] refAssemblies = frReport.ReferencedAssemblies;
                Array.Resize(ref refAssemblies, refAssemblies.Length + 1);
                refAssemblies[refAssemblies.Length - 1] = "ZalneVo.dll";
                frReport.ReferencedAssemblies = refAssemblies;
            }

            // One pass per batch row, or a single pass for the document set through CurrID or the
            // date range.
            int ilePozycji = 1;
            if (listaPozycji.Rows.Count != 0)
            { ilePozycji = listaPozycji.Rows.Count; }

            bool saDane = false;
            for (int i = 0; i < ilePozycji; i++)
            {
                saDane = false;
                // A fresh progress form on each pass. The finally block closes it even when a
                // query throws. The exception itself is not caught here, so it reaches the caller.
                F_ProgressForm progress = new()
                {
                    HideProgressBar = true,
                    InfoMsg = "Przygotowuję dane",
                };
                progress.Show();
                try
                {
                    progress.StepMsg = "Otwieram dane firmy";
                    Otworz_qFirma();
                    // Common parameters and the issuer table are set again on every pass. Each
                    // pass reuses the same loaded report object.
                    frReport.SetParameterValue("Nazwa", CurrName);
                    frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
                    frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
                    frReport.SetParameterValue("UserName", CommonInfo.UserName);
                    frReport.RegisterData(qFirma, "qFirma");
                    progress.StepMsg = "Otwieram dane szczegółów wydruku";
                    switch (_iNrZest)
                    {
                        case zest.DokumentSprz1:
                        case zest.DokumentSprzP1:
                            if (listaPozycji.Rows.Count > 0)
                            { currID = Convert.ToInt32(listaPozycji.Rows[i]["ID"]); }
                            // Główne dane dokumentu
                            {
                                string sql = $"exec [dbo].[sp_DokSprz_Widok] '{currID}'";
                                // Header from the stored procedure. The friendly name is
                                // "Faktura_" for DokumentSprz1 and "Paragon_" for the other sales
                                // kind, followed by NrDokum. For document number 12/A this gives
                                // Faktura_12/A before file-name cleaning.
                                if (CommonInfo.OpenSQLDataTable(sql, out this.qNaglowek))
                                {
                                    if (this.qNaglowek.Rows.Count > 0)
                                    {
                                        this.reportFriendlyName = (_iNrZest == zest.DokumentSprz1 ? "Faktura_" : "Paragon_") + this.qNaglowek.Rows[0]["NrDokum"]?.ToString();
                                    }

                                    // Szczegóły dokumentu
                                    sql = $"exec [dbo].[sp_DokSprzSzcz_Widok] '{currID}'";

                                    // Only detail rows count as data. A header with no lines
                                    // leaves saDane false.
                                    if (CommonInfo.OpenSQLDataTable(sql, out this.qSzczegoly) && this.qSzczegoly.Rows.Count > 0)
                                    {
                                        saDane = true;
                                    }
                                    // Podatki w rozbiciu na stawki vat, itp.
                                    sql = $"exec [dbo].[sp_DokSprzSzcz_VAT] '{currID}'";
                                    this.qSzczegoly_D1 = CommonInfo.OpenSQLDataTable(sql);

                                    sql = $"exec sp_DokSprzSzcz_ListaZal {currID}";
                                    this.qSzczegoly_D2 = CommonInfo.OpenSQLDataTable(sql);
                                }

                                this.dvSzczegoly = new System.Data.DataView(this.qSzczegoly);
                                if (saDane && typWydruku != TypWydruku.Design)
                                {
                                    this.ShowPreviewTable(ref this.dvSzczegoly);
                                }
                                this.frReport.RegisterData(this.qNaglowek, "qNaglowek");
                                this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
                                this.frReport.RegisterData(this.qSzczegoly_D1, "qSzczegoly_D1");
                                this.frReport.RegisterData(this.qSzczegoly_D2, "qSzczegoly_D2");

                                // The duplicate flag and date are passed on every pass, whether or
                                // not the duplicate panel is visible for this kind.
                                this.frReport.SetParameterValue("Duplikat", chbDuplikat.Checked);
                                this.frReport.SetParameterValue("DuplikatZDnia", dtpDuplikat.Value);
                            }
                            break;
                        case zest.RozliczKas: // Typ Rozliczenia kas
                            {
                                string sql_r;
                                // Basis index 0 gives one row per register payment. It filters by
                                // JK and the chosen cashier, and keeps only payments dated on the
                                // issue date. Index 1 gives one row per document with Kwota set to
                                // 0, which is filled in below. Both keep only types PPA, KPA, FVP
                                // and KVP within the date range of the current year context.
                                if (cbPokaz3.SelectedIndex == 0)
                                {
                                    sql_r = $@"select	DS.ID, LEFT(DS.Typ,1) AS T, DS.Typ, NrDokum, DS.DataWystawienia, DataFisk, DS.IDPlatnika, 
		    KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto,
		    WP.SposobZaplaty, WP.Kwota from tblDokSprz DS  
    INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika
	LEFT JOIN tblRejestrVATsp RSP ON RSP.ID = DS.ID_RejestrVATsp
    LEFT JOIN tblRejestrVATspWplaty WP ON WP.ID_RejestrVATsp = DS.ID_RejestrVATsp 
    WHERE DS.RokObr = '{CommonInfo.CurrentStringContext?.Replace("'", "''")}' AND RSP.JK={currShortID} AND DS.Nr_Mag = {Convert.ToInt16(CommonInfo.CurrentIDContext)} AND DS.Typ IN ('PPA', 'KPA', 'FVP', 'KVP')  AND DS.DataWystawienia BETWEEN '{(DateTime)dtpOdDnia.Value:yyyyMMdd}' AND '{(DateTime)dtpDoDnia.Value:yyyyMMdd}' AND DS.Uzytkownik='{(cbPokaz1.SelectedValue as string ?? CommonInfo.LoginName)?.Replace("'", "''")}' AND WP.DataWplaty=DS.DataWystawienia ORDER BY DataWystawienia DESC, NrDokum DESC";
                                }
                                else
                                {
                                    sql_r = $@"select	DS.ID, LEFT(DS.Typ,1) AS T, DS.Typ, NrDokum, DS.DataWystawienia, DataFisk, DS.IDPlatnika, 
		    KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto,
		    DS.SposobZaplaty, CAST(0 AS MONEY) AS Kwota  from tblDokSprz DS  
    INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = DS.IDPlatnika
    WHERE DS.RokObr = '{CommonInfo.CurrentStringContext?.Replace("'", "''")}' AND DS.Nr_Mag = {Convert.ToInt16(CommonInfo.CurrentIDContext)} AND DS.Typ IN ('PPA', 'KPA', 'FVP', 'KVP')  AND DS.DataWystawienia BETWEEN '{(DateTime)dtpOdDnia.Value:yyyyMMdd}' AND '{(DateTime)dtpDoDnia.Value:yyyyMMdd}' AND DS.Uzytkownik='{(cbPokaz1.SelectedValue as string ?? CommonInfo.LoginName)?.Replace("'", "''")}' ORDER BY DS.DataWystawienia DESC, NrDokum DESC";
                                }

                                // Set by the SpecialFunct accelerator. It shows the built SQL in a
                                // modal dialog before the query runs.
                                if (withSpecialData)
                                {
                                    using (var f = new F_ShowSpecialData(sql_r))
                                    {
                                        f.ShowDialog();
                                    }
                                }

                                // For the sales-document basis, each document's Kwota is the sum
                                // over its VAT rows of WartoscZVAT minus WartoscZVATBylo. Rows of
                                // 100-0 and 23-0 give 123, and a correction row of 80-100 gives
                                // -20. This costs one extra query per document.
                                if (CommonInfo.OpenSQLDataTable(sql_r, out this.qSzczegoly) && this.qSzczegoly.Rows.Count > 0 && cbPokaz3.SelectedIndex == 1) //dla podstawa == dokumenty sprzedaży
                                {
                                    for (int row = 0; row < this.qSzczegoly.Rows.Count; row++)
                                    {
                                        var dtSub = new System.Data.DataTable();
                                        sql_r = "exec dbo.sp_DokSprzSzcz_VAT {0}, 1";
                                        dtSub = CommonInfo.OpenSQLDataTable(string.Format(sql_r, (int)this.qSzczegoly.Rows[row]["ID"]));
                                        decimal kwotaRourku;
                                        kwotaRourku = 0;
                                        for (int subRow = 0; subRow < dtSub.Rows.Count; subRow++)
                                        {
                                            kwotaRourku += Convert.ToDecimal(dtSub.Rows[subRow]["WartoscZVAT"]) - Convert.ToDecimal(dtSub.Rows[subRow]["WartoscZVATBylo"]);
                                        }
                                        this.qSzczegoly.Rows[row]["Kwota"] = kwotaRourku;
                                    }
                                }

                                // Forced true, so an empty settlement still reaches the report
                                // instead of the no-data message.
                                saDane = true;
                                this.dvSzczegoly = new System.Data.DataView(this.qSzczegoly);
                                if (saDane && typWydruku != TypWydruku.Design)
                                {
                                    this.ShowPreviewTable(ref this.dvSzczegoly);
                                }
                                this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");

                                this.frReport.SetParameterValue("Kasjer", cbPokaz1.SelectedValue as string ?? CommonInfo.LoginName);
                                this.frReport.SetParameterValue("DataOd", ((DateTime)dtpOdDnia.Value).Date);
                                this.frReport.SetParameterValue("DataDo", ((DateTime)dtpDoDnia.Value).Date);
                                this.frReport.SetParameterValue("CoPokazac", this.cbPokaz2.SelectedIndex);
                                this.frReport.SetParameterValue("DaneNaPodstawie", this.cbPokaz3.Text);
                            }
                            break;
                        case zest.Zest_RozklDokWgGodzin: // Zest_RozklDokWgGodzin Zestawienie Rozkładu dokumentów sprzedaży w rozbiciu na godziny w ciągu dnia
                            {
                                // Groups by the hour of Aktualizacja and by the type number, or
                                // the type when there is no number. Index 0 counts rows. Otherwise
                                // it sums the current minus the previous converted line value,
                                // gross or net depending on ZawszeOdBrutto. The line and
                                // exchange-rate joins are added only for the value mode, and types
                                // marked PomijacWAnalizie are left out.
                                string sql_r = $@"select DATEPART(HOUR, SP.Aktualizacja) AS Godzina,ISNULL(TypNum, TS.Typ) AS Typ, 
{(cbPokaz1.SelectedIndex == 0 ? "COUNT(*) AS Wartosc" : @"SUM(
CASE 
	WHEN TS.ZawszeOdBrutto=1 THEN dbo.Fn_CenaPrzeliczonaPar(DSS.Cena, KW.Kurs, DSS.Upust,DSS.Ilosc, DSS.VAT)-dbo.Fn_CenaPrzeliczonaPar(DSS.CenaBylo, KW.Kurs, DSS.UpustBylo,DSS.IloscBylo, DSS.VAT)
	ELSE dbo.Fn_CenaPrzeliczona(DSS.Cena, KW.Kurs, DSS.Upust,DSS.Ilosc, NULL)-dbo.Fn_CenaPrzeliczona(DSS.CenaBylo, KW.Kurs, DSS.UpustBylo,DSS.IloscBylo, NULL) 
END) AS Wartosc")} 
from tblDokSprz SP
INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = SP.Typ
{(cbPokaz1.SelectedIndex == 0 ? string.Empty : $"INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = SP.ID{Environment.NewLine}LEFT JOIN tslKursyWalut KW ON KW.ID = SP.ID_KursyWalut{Environment.NewLine}")}
where SP.Nr_Mag={CommonInfo.CurrentIDContext} AND DataWystawienia Between '{((DateTime)dtpOdDnia.Value).ToString("yyyyMMdd")}' and '{((DateTime)dtpDoDnia.Value).ToString("yyyyMMdd")}' 
AND TS.PomijacWAnalizie=0 
GROUP BY DATEPART(HOUR, SP.Aktualizacja), ISNULL(TypNum, TS.Typ)
ORDER BY DATEPART(HOUR, SP.Aktualizacja), ISNULL(TypNum, TS.Typ)";

                                if (CommonInfo.OpenSQLDataTable(sql_r, out this.qSzczegoly) && this.qSzczegoly.Rows.Count > 0)
                                {
                                    saDane = true;
                                }
                                this.dvSzczegoly = new System.Data.DataView(this.qSzczegoly);
                                if (saDane && typWydruku != TypWydruku.Design)
                                {
                                    this.ShowPreviewTable(ref this.dvSzczegoly);
                                }
                                this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
                                this.frReport.SetParameterValue("DataOd", ((DateTime)dtpOdDnia.Value).Date);
                                this.frReport.SetParameterValue("DataDo", ((DateTime)dtpDoDnia.Value).Date);
                                this.frReport.SetParameterValue("TypDanych", this.cbPokaz1.SelectedIndex);
                            }
                            break;
                        case zest.Zest_RozklDokWgMinut: // Zest_RozklDokWgMinut Zestawienie Rozkładu dokumentów sprzedaży w rozbiciu na 5-minutowe przedziały w ciągu dnia
                            {
                                // Whole minutes since the base date are divided by 5 and
                                // multiplied by 5, which floors each time to a five-minute bucket.
                                // For example, 10:07 becomes 10:05 and 10:04 becomes 10:00. Style
                                // 108 cut to five characters gives the hh:mi label.
                                string sqlz = $@"select Convert(VARCHAR(5),DATEADD(MINUTE, DATEDIFF(MINUTE,0, SP.Aktualizacja) /5 *5, 0 ),108) AS Godzina,ISNULL(TypNum, TS.Typ) AS Typ, 
{(cbPokaz1.SelectedIndex == 0 ? "COUNT(*) AS Wartosc" : @"SUM(
CASE 
	WHEN TS.ZawszeOdBrutto=1 THEN dbo.Fn_CenaPrzeliczonaPar(DSS.Cena, KW.Kurs, DSS.Upust,DSS.Ilosc, DSS.VAT)-dbo.Fn_CenaPrzeliczonaPar(DSS.CenaBylo, KW.Kurs, DSS.UpustBylo,DSS.IloscBylo, DSS.VAT)
	ELSE dbo.Fn_CenaPrzeliczona(DSS.Cena, KW.Kurs, DSS.Upust,DSS.Ilosc, NULL)-dbo.Fn_CenaPrzeliczona(DSS.CenaBylo, KW.Kurs, DSS.UpustBylo,DSS.IloscBylo, NULL) 
END) AS Wartosc")} 
from tblDokSprz SP
INNER JOIN dbo.Fn_TypyDokSprz() TS ON TS.Typ = SP.Typ
{(cbPokaz1.SelectedIndex == 0 ? string.Empty : $"INNER JOIN tblDokSprzSzcz DSS ON DSS.ID_DokSprz = SP.ID{Environment.NewLine}LEFT JOIN tslKursyWalut KW ON KW.ID = SP.ID_KursyWalut{Environment.NewLine}")}
where SP.Nr_Mag={CommonInfo.CurrentIDContext} AND DataWystawienia = '{((DateTime)dtpOdDnia.Value).ToString("yyyyMMdd")}'  
AND TS.PomijacWAnalizie=0 
GROUP BY DATEADD(MINUTE, DATEDIFF(MINUTE,0, SP.Aktualizacja) /5 *5, 0 ), ISNULL(TypNum, TS.Typ)
ORDER BY DATEADD(MINUTE, DATEDIFF(MINUTE,0, SP.Aktualizacja) /5 *5, 0 ), ISNULL(TypNum, TS.Typ)";

                                if (CommonInfo.OpenSQLDataTable(sqlz, out this.qSzczegoly) && this.qSzczegoly.Rows.Count > 0)
                                {
                                    saDane = true;
                                }
                                this.dvSzczegoly = new System.Data.DataView(this.qSzczegoly);
                                if (saDane && typWydruku != TypWydruku.Design)
                                {
                                    this.ShowPreviewTable(ref this.dvSzczegoly);
                                }
                                this.frReport.RegisterData(this.dvSzczegoly, "qSzczegoly");
                                this.frReport.SetParameterValue("WDniu", ((DateTime)dtpOdDnia.Value).Date);
                                this.frReport.SetParameterValue("TypDanych", this.cbPokaz1.SelectedIndex);
                            }
                            break;
                    }
                }
                finally
                {
                    progress.Close();
                    progress.Dispose();
                }
                // Without a batch, missing data shows a message and ends the call. In a batch, a
                // document without detail rows is skipped silently and the loop goes on.
                if (!saDane && listaPozycji.Rows.Count == 0)
                {
                    MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (saDane)
                {
                    try
                    {
                        switch (typWydruku)
                        {
                            case TypWydruku.Preview:
                                // The copy count is set before preview so that printing from the
                                // preview window uses it.
                                this.frReport.PrintSettings.Copies = (int)this.nudIleKopii.Value;
                                this.frReport.Show(this.MdiParent);
                                break;
                            case TypWydruku.Print:
                                // A chosen printer suppresses the print dialog and prints directly
                                // to that printer. With no printer text, the report's own dialog
                                // setting stays as it is.
                                if (this.cbPrinters.Text != string.Empty)
                                {
                                    this.frReport.PrintSettings.ShowDialog = false;
                                    this.frReport.PrintSettings.Printer = this.cbPrinters.Text;
                                }
                                this.frReport.PrintSettings.Copies = (int)this.nudIleKopii.Value;
                                this.frReport.Print();
                                break;
                            case TypWydruku.PDF:
                                // The report is prepared before export. The save dialog starts on
                                // the desktop with a cleaned file name taken from the friendly
                                // name or the template name. Cancelling exports nothing.
                                this.frReport.Prepare();
                                PDFExport pDFExport = new();
                                this.dlgSave.Title = "Zapisz raport do formatu PDF";
                                this.dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                                this.dlgSave.FileName = CommonInfo.GetSafeFileName((this.reportFriendlyName == string.Empty ? rptFileName : this.reportFriendlyName) + ".pdf");
                                this.dlgSave.DefaultExt = ".pdf";
                                if (this.dlgSave.ShowDialog() == DialogResult.OK)
                                {
                                    this.frReport.Export(pDFExport, this.dlgSave.FileName);
                                }
                                break;
                            case TypWydruku.Mail:
                                // A UseDefClient value of "1" hands the PDF to the default mail
                                // client through MAPI. Otherwise an SMTP server must be
                                // configured, or the call ends here.
                                bool useDefaultMailClient = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, mailTemplateName, "UseDefClient", CommonInfo.ConnectionString, "0", -1) == "1";
                                if (!useDefaultMailClient && CommonInfo.SMTPSerwer.Equals(string.Empty))
                                {
                                    MessageBox.Show("Nie można wysłać, nie ustawiono parametrów poczty", "Uwaga");
                                    return;
                                }

                                if (MessageBox.Show("Czy chcesz wysłać raport PDF na adres e-mail klienta: " + (this.mailToAddress == "" ? " - brak adresu - " : this.mailToAddress), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    this.frReport.Prepare();
                                    PDFExport pDFE = new();
                                    // The PDF goes to the temp folder under the friendly or
                                    // template name, and that file is attached.
                                    string tmpFile = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName((this.reportFriendlyName == string.Empty ? rptFileName : this.reportFriendlyName) + ".pdf"));
                                    this.frReport.Export(pDFE, tmpFile);

                                    if (useDefaultMailClient)
                                    {
                                        MapiMailMessage oMessage = new MapiMailMessage("Raport " + (this.reportFriendlyName == string.Empty ? rptFileName : this.reportFriendlyName), "W załączeniu raport");
                                        oMessage.Recipients.Add(this.mailToAddress == string.Empty ? "tu@wpisz.adres.com" : this.mailToAddress);
                                        oMessage.Files.Add(tmpFile);
                                        oMessage.ShowDialog();
                                    }
                                    else
                                    {
                                        // Template placeholders, passed with empty values.
                                        var parsArr = new Dictionary<string, string>
                                        {
                                            { "nazwisko", string.Empty },
                                            { "imie", string.Empty }
                                        };

                                        // The SMTP send form opens without blocking and uses the
                                        // same MDI parent. Encryption is 1 only when the setting
                                        // is "SSL", and 0 otherwise.
                                        var F = new F_SendMail(this.mailToAddress, string.Empty, CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, mailTemplateName + ".html" }), this.mailTitle == string.Empty ? this.reportFriendlyName : this.mailTitle, new string[1] { tmpFile }, parsArr, false)
                                        {
                                            EMail = CommonInfo.SMTPEmail,
                                            SMTPServer = CommonInfo.SMTPSerwer,
                                            SMTPLogin = CommonInfo.SMTPAccount,
                                            SMTPPwd = CommonInfo.SMTPPwd,
                                            SMTPPort = CommonInfo.SMTPPort,
                                            SMTPEncryption = CommonInfo.SMTPEnc == "SSL" ? 1 : 0,
                                            RequireAuth = CommonInfo.SMTPAuth,
                                            MdiParent = this.MdiParent,
                                        };
                                        F.Show();
                                    }

                                    break;
                                }
                                // Answering No lands here and sends nothing. The inner break
                                // covers the Yes path.
                                break;
                            case TypWydruku.Design:
                                // Opens the FastReport designer, then re-reads the template list
                                // so it matches the files now in the folder.
                                this.frReport.Design(this.MdiParent);
                                this.LoadTemplates();
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        // An error in the output step is shown with its source. The batch loop
                        // goes on with the next row.
                        System.Windows.Forms.MessageBox.Show("Błąd: " + e.Message + " w " + e.Source, "Błąd");
                    }
                }
            }
        }

        /// <summary>
        /// Wired only when InitializeComponent failed. It closes the form as soon as it is shown.
        /// </summary>
        private void F_PrintFR_CloseOnStart(object sender, EventArgs e)
        { this.Close(); }

        #region Event Handlers
        /// <summary>
        /// Hides the designer button for User logins, lists the installed printers, and preselects
        /// the system default. Then it ensures the template folder exists and runs template
        /// loading, parameter setup and the print-event subscription. A failure to create the
        /// folder is only reported, and loading goes on with an empty template list.
        /// </summary>
        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                btnDesignReport.Visible = false;
            }

            PrinterSettings settings = new();
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                string sPrinterName = PrinterSettings.InstalledPrinters[i];
                this.cbPrinters.Items.Add(sPrinterName);
            }
            // The combo box is a drop-down list, so setting Text to a listed printer name selects
            // that entry.
            this.cbPrinters.Text = settings.PrinterName;


            try
            {
                System.IO.Directory.CreateDirectory(this.reportPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message, "Błąd");
            }

            LoadTemplates();
            SetupParameters();
            WireupDesignerEvents();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Preview);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Print);
        }

        private void btnSaveToPDF_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.PDF);
        }

        private void btnSendEMAIL_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Mail);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDesignReport_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Design);
        }

        private void F_PrintFR_Shown(object sender, EventArgs e)
        {
            // Stored settings are applied only after Load has filled the controls.
            frmSettings.ApplySettings(this);
            this.cbSzablon.Focus();
        }

        private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate built on the same method and target compares equal to the one added
            // in WireupDesignerEvents, so this removes it from the static event.
            FastReport.Utils.Config.ReportSettings.ReportPrinted -= new EventHandler(this.AfterPrint);
            if (_iNrZest == zest.DokumentSprz1 || _iNrZest == zest.DokumentSprzP1)
            {
                // The copy count is saved only for the sales-document kinds, under one key shared
                // by both. The template choice is saved per kind.
                this.frmSettings.SetSettingValue("IleKopiiDokSprz", ((int)this.nudIleKopii.Value).ToString());
            }
            this.frmSettings.SetSettingValue(this, this._iNrZest.ToString(), this.cbSzablon.Text);
            this.frmSettings.SaveSettings(this);
            this.Dispose();
        }

        private void chbShowPreviewTable_CheckedChanged(object sender, EventArgs e)
        {
            // Written to the store at once. It reaches permanent storage when SaveSettings runs on
            // close.
            this.frmSettings.SetSettingValue(this, "ShowPreviewTable", chbShowPreviewTable.Checked ? "T" : "N");
        }

        private void F_PrintFR_KeyDown(object sender, KeyEventArgs e)
        {
            // Print and SpecialFunct both print. SpecialFunct also shows the settlement SQL first.
            // Search does nothing, but the key is still marked handled.
            e.Handled = false;
            AcceleratorKey accelKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Print: LoadReport(TypWydruku.Print); break;
                    case Accelerators.SpecialFunct: LoadReport(TypWydruku.Print, true); break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            } //end accel
        }

        #endregion

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the error provider, then the
            // form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_PrintFR));
            this.panBottom = new Panel();
            this.nudIleKopii = new NumericUpDown();
            this.lblLiczbaKopii = new Label();
            this.chbShowPreviewTable = new CheckBox();
            this.btnDesignReport = new Button();
            this.cbPrinters = new ComboBox();
            this.lblPrinter = new Label();
            this.btnExit = new Button();
            this.btnSendEMAIL = new Button();
            this.btnSaveToPDF = new Button();
            this.btnPrint = new Button();
            this.btnPreview = new Button();
            this.dlgSave = new SaveFileDialog();
            this.panParameters = new FlowLayoutPanel();
            this.panWersja = new Panel();
            this.cbSzablon = new ComboBox();
            this.lblSzablon = new Label();
            this.panZakresDat = new Panel();
            this.dtpDoDnia = new gnDateTimePicker();
            this.lblDoDnia = new Label();
            this.lblZakresDatOd = new Label();
            this.dtpOdDnia = new gnDateTimePicker();
            this.panPokaz1 = new Panel();
            this.cbPokaz1 = new ComboBox();
            this.lblPokaz1 = new Label();
            this.panPokaz2 = new Panel();
            this.cbPokaz2 = new ComboBox();
            this.lblPokaz2 = new Label();
            this.panPokaz3 = new Panel();
            this.cbPokaz3 = new ComboBox();
            this.lblPokaz3 = new Label();
            this.errorProv = new ErrorProvider(this.components);
            this.panDuplikat = new Panel();
            this.chbDuplikat = new CheckBox();
            this.dtpDuplikat = new DateTimePicker();
            this.panBottom.SuspendLayout();
            ((ISupportInitialize)(this.nudIleKopii)).BeginInit();
            this.panParameters.SuspendLayout();
            this.panWersja.SuspendLayout();
            this.panZakresDat.SuspendLayout();
            ((ISupportInitialize)(this.dtpDoDnia)).BeginInit();
            ((ISupportInitialize)(this.dtpOdDnia)).BeginInit();
            this.panPokaz1.SuspendLayout();
            this.panPokaz2.SuspendLayout();
            this.panPokaz3.SuspendLayout();
            ((ISupportInitialize)(this.errorProv)).BeginInit();
            this.panDuplikat.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.BorderStyle = BorderStyle.FixedSingle;
            this.panBottom.Controls.Add(this.nudIleKopii);
            this.panBottom.Controls.Add(this.lblLiczbaKopii);
            this.panBottom.Controls.Add(this.chbShowPreviewTable);
            this.panBottom.Controls.Add(this.btnDesignReport);
            this.panBottom.Controls.Add(this.cbPrinters);
            this.panBottom.Controls.Add(this.lblPrinter);
            this.panBottom.Controls.Add(this.btnExit);
            this.panBottom.Controls.Add(this.btnSendEMAIL);
            this.panBottom.Controls.Add(this.btnSaveToPDF);
            this.panBottom.Controls.Add(this.btnPrint);
            this.panBottom.Controls.Add(this.btnPreview);
            this.panBottom.Dock = DockStyle.Bottom;
            this.panBottom.Location = new Point(0, 418);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new Size(759, 91);
            this.panBottom.TabIndex = 0;
            // 
            // nudIleKopii
            // 
            this.nudIleKopii.Location = new Point(513, 31);
            this.nudIleKopii.Maximum = new decimal(new int[] {5,0,0,0});
            this.nudIleKopii.Minimum = new decimal(new int[] {1,0,0,0});
            this.nudIleKopii.Name = "nudIleKopii";
            this.nudIleKopii.Size = new Size(41, 21);
            this.nudIleKopii.TabIndex = 4;
            this.nudIleKopii.Value = new decimal(new int[] {1,0,0,0});
            // 
            // lblLiczbaKopii
            // 
            this.lblLiczbaKopii.AutoSize = true;
            this.lblLiczbaKopii.Location = new Point(435, 35);
            this.lblLiczbaKopii.Name = "lblLiczbaKopii";
            this.lblLiczbaKopii.Size = new Size(72, 15);
            this.lblLiczbaKopii.TabIndex = 3;
            this.lblLiczbaKopii.Text = "Liczba &kopii";
            // 
            // chbShowPreviewTable
            // 
            this.chbShowPreviewTable.AutoSize = true;
            this.chbShowPreviewTable.Location = new Point(78, 33);
            this.chbShowPreviewTable.Name = "chbShowPreviewTable";
            this.chbShowPreviewTable.Size = new Size(245, 19);
            this.chbShowPreviewTable.TabIndex = 2;
            this.chbShowPreviewTable.Text = "Pokaż tabelę z danymi przed wydrukiem";
            this.chbShowPreviewTable.UseVisualStyleBackColor = true;
            this.chbShowPreviewTable.CheckedChanged += new EventHandler(this.chbShowPreviewTable_CheckedChanged);
            // 
            // btnDesignReport
            // 
            this.btnDesignReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDesignReport.Image = (Image)resources.GetObject("btnDesignReport.Image");
            this.btnDesignReport.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDesignReport.Location = new Point(612, 13);
            this.btnDesignReport.Name = "btnDesignReport";
            this.btnDesignReport.Size = new Size(131, 28);
            this.btnDesignReport.TabIndex = 9;
            this.btnDesignReport.Text = "Edytuj";
            this.btnDesignReport.UseVisualStyleBackColor = true;
            this.btnDesignReport.Click += new EventHandler(this.btnDesignReport_Click);
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new Point(78, 4);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new Size(476, 23);
            this.cbPrinters.TabIndex = 1;
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new Point(12, 7);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new Size(60, 15);
            this.lblPrinter.TabIndex = 0;
            this.lblPrinter.Text = "Drukarka:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExit.CausesValidation = false;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(612, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(132, 28);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "&Wyjdź";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSendEMAIL
            // 
            this.btnSendEMAIL.Image = (Image)resources.GetObject("btnSendEMAIL.Image");
            this.btnSendEMAIL.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSendEMAIL.Location = new Point(423, 58);
            this.btnSendEMAIL.Name = "btnSendEMAIL";
            this.btnSendEMAIL.Size = new Size(131, 28);
            this.btnSendEMAIL.TabIndex = 8;
            this.btnSendEMAIL.Text = "Wyślij pocztą";
            this.btnSendEMAIL.UseVisualStyleBackColor = true;
            this.btnSendEMAIL.Click += new EventHandler(this.btnSendEMAIL_Click);
            // 
            // btnSaveToPDF
            // 
            this.btnSaveToPDF.Image = (Image)resources.GetObject("btnSaveToPDF.Image");
            this.btnSaveToPDF.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSaveToPDF.Location = new Point(286, 58);
            this.btnSaveToPDF.Name = "btnSaveToPDF";
            this.btnSaveToPDF.Size = new Size(131, 28);
            this.btnSaveToPDF.TabIndex = 7;
            this.btnSaveToPDF.Text = "Zapisz do PDF";
            this.btnSaveToPDF.UseVisualStyleBackColor = true;
            this.btnSaveToPDF.Click += new EventHandler(this.btnSaveToPDF_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = (Image)resources.GetObject("btnPrint.Image");
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new Point(149, 58);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(131, 28);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "&Drukuj";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = (Image)resources.GetObject("btnPreview.Image");
            this.btnPreview.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new Point(12, 58);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(131, 28);
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "&Podgląd";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            // 
            // panParameters
            // 
            this.panParameters.AutoScroll = true;
            this.panParameters.Controls.Add(this.panWersja);
            this.panParameters.Controls.Add(this.panZakresDat);
            this.panParameters.Controls.Add(this.panPokaz1);
            this.panParameters.Controls.Add(this.panPokaz2);
            this.panParameters.Controls.Add(this.panPokaz3);
            this.panParameters.Controls.Add(this.panDuplikat);
            this.panParameters.Dock = DockStyle.Fill;
            this.panParameters.FlowDirection = FlowDirection.TopDown;
            this.panParameters.Location = new Point(0, 0);
            this.panParameters.Name = "panParameters";
            this.panParameters.Size = new Size(759, 418);
            this.panParameters.TabIndex = 1;
            this.panParameters.WrapContents = false;
            // 
            // panWersja
            // 
            this.panWersja.Controls.Add(this.cbSzablon);
            this.panWersja.Controls.Add(this.lblSzablon);
            this.panWersja.Location = new Point(1, 1);
            this.panWersja.Margin = new Padding(1);
            this.panWersja.Name = "panWersja";
            this.panWersja.Size = new Size(661, 28);
            this.panWersja.TabIndex = 0;
            // 
            // cbSzablon
            // 
            this.cbSzablon.DisplayMember = "Nazwa";
            this.cbSzablon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSzablon.FormattingEnabled = true;
            this.cbSzablon.Location = new Point(112, 3);
            this.cbSzablon.Name = "cbSzablon";
            this.cbSzablon.Size = new Size(464, 23);
            this.cbSzablon.TabIndex = 16;
            this.cbSzablon.ValueMember = "ID";
            // 
            // lblSzablon
            // 
            this.lblSzablon.AutoSize = true;
            this.lblSzablon.Location = new Point(11, 8);
            this.lblSzablon.Name = "lblSzablon";
            this.lblSzablon.Size = new Size(55, 15);
            this.lblSzablon.TabIndex = 0;
            this.lblSzablon.Text = "Szablon:";
            // 
            // panZakresDat
            // 
            this.panZakresDat.Controls.Add(this.dtpDoDnia);
            this.panZakresDat.Controls.Add(this.lblDoDnia);
            this.panZakresDat.Controls.Add(this.lblZakresDatOd);
            this.panZakresDat.Controls.Add(this.dtpOdDnia);
            this.panZakresDat.Location = new Point(1, 31);
            this.panZakresDat.Margin = new Padding(1);
            this.panZakresDat.Name = "panZakresDat";
            this.panZakresDat.Size = new Size(661, 28);
            this.panZakresDat.TabIndex = 2;
            // 
            // dtpDoDnia
            // 
            this.dtpDoDnia.AllowNull = true;
            this.dtpDoDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpDoDnia.Format = DateTimePickerFormat.Custom;
            this.dtpDoDnia.Location = new Point(264, 3);
            this.dtpDoDnia.Name = "dtpDoDnia";
            this.dtpDoDnia.ShowWeekNumbers = false;
            this.dtpDoDnia.Size = new Size(98, 21);
            this.dtpDoDnia.TabIndex = 3;
            this.dtpDoDnia.Value = new DateTime(2021, 10, 8, 0, 0, 0, 0);
            // 
            // lblDoDnia
            // 
            this.lblDoDnia.AutoSize = true;
            this.lblDoDnia.Location = new Point(225, 7);
            this.lblDoDnia.Name = "lblDoDnia";
            this.lblDoDnia.Size = new Size(24, 15);
            this.lblDoDnia.TabIndex = 2;
            this.lblDoDnia.Text = "do:";
            // 
            // lblZakresDatOd
            // 
            this.lblZakresDatOd.AutoSize = true;
            this.lblZakresDatOd.Location = new Point(11, 7);
            this.lblZakresDatOd.Name = "lblZakresDatOd";
            this.lblZakresDatOd.Size = new Size(53, 15);
            this.lblZakresDatOd.TabIndex = 2;
            this.lblZakresDatOd.Text = "Od dnia:";
            // 
            // dtpOdDnia
            // 
            this.dtpOdDnia.AllowNull = true;
            this.dtpOdDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpOdDnia.Format = DateTimePickerFormat.Custom;
            this.dtpOdDnia.Location = new Point(112, 3);
            this.dtpOdDnia.Name = "dtpOdDnia";
            this.dtpOdDnia.ShowWeekNumbers = false;
            this.dtpOdDnia.Size = new Size(98, 21);
            this.dtpOdDnia.TabIndex = 0;
            this.dtpOdDnia.Value = new DateTime(2021, 10, 8, 0, 0, 0, 0);
            // 
            // panPokaz1
            // 
            this.panPokaz1.Controls.Add(this.cbPokaz1);
            this.panPokaz1.Controls.Add(this.lblPokaz1);
            this.panPokaz1.Location = new Point(1, 61);
            this.panPokaz1.Margin = new Padding(1);
            this.panPokaz1.Name = "panPokaz1";
            this.panPokaz1.Size = new Size(661, 28);
            this.panPokaz1.TabIndex = 13;
            // 
            // cbPokaz1
            // 
            this.cbPokaz1.DisplayMember = "Nazwa";
            this.cbPokaz1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPokaz1.FormattingEnabled = true;
            this.cbPokaz1.Location = new Point(112, 3);
            this.cbPokaz1.Name = "cbPokaz1";
            this.cbPokaz1.Size = new Size(343, 23);
            this.cbPokaz1.TabIndex = 16;
            this.cbPokaz1.ValueMember = "ID";
            // 
            // lblPokaz1
            // 
            this.lblPokaz1.AutoSize = true;
            this.lblPokaz1.Location = new Point(11, 8);
            this.lblPokaz1.Name = "lblPokaz1";
            this.lblPokaz1.Size = new Size(44, 15);
            this.lblPokaz1.TabIndex = 0;
            this.lblPokaz1.Text = "Pokaż:";
            // 
            // panPokaz2
            // 
            this.panPokaz2.Controls.Add(this.cbPokaz2);
            this.panPokaz2.Controls.Add(this.lblPokaz2);
            this.panPokaz2.Location = new Point(1, 91);
            this.panPokaz2.Margin = new Padding(1);
            this.panPokaz2.Name = "panPokaz2";
            this.panPokaz2.Size = new Size(661, 28);
            this.panPokaz2.TabIndex = 14;
            // 
            // cbPokaz2
            // 
            this.cbPokaz2.DisplayMember = "Nazwa";
            this.cbPokaz2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPokaz2.FormattingEnabled = true;
            this.cbPokaz2.Location = new Point(112, 3);
            this.cbPokaz2.Name = "cbPokaz2";
            this.cbPokaz2.Size = new Size(343, 23);
            this.cbPokaz2.TabIndex = 16;
            this.cbPokaz2.ValueMember = "ID";
            // 
            // lblPokaz2
            // 
            this.lblPokaz2.AutoSize = true;
            this.lblPokaz2.Location = new Point(11, 8);
            this.lblPokaz2.Name = "lblPokaz2";
            this.lblPokaz2.Size = new Size(44, 15);
            this.lblPokaz2.TabIndex = 0;
            this.lblPokaz2.Text = "Pokaż:";
            // 
            // panPokaz3
            // 
            this.panPokaz3.Controls.Add(this.cbPokaz3);
            this.panPokaz3.Controls.Add(this.lblPokaz3);
            this.panPokaz3.Location = new Point(1, 121);
            this.panPokaz3.Margin = new Padding(1);
            this.panPokaz3.Name = "panPokaz3";
            this.panPokaz3.Size = new Size(661, 28);
            this.panPokaz3.TabIndex = 15;
            // 
            // cbPokaz3
            // 
            this.cbPokaz3.DisplayMember = "Nazwa";
            this.cbPokaz3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPokaz3.FormattingEnabled = true;
            this.cbPokaz3.Location = new Point(112, 3);
            this.cbPokaz3.Name = "cbPokaz3";
            this.cbPokaz3.Size = new Size(343, 23);
            this.cbPokaz3.TabIndex = 16;
            this.cbPokaz3.ValueMember = "ID";
            // 
            // lblPokaz3
            // 
            this.lblPokaz3.AutoSize = true;
            this.lblPokaz3.Location = new Point(11, 8);
            this.lblPokaz3.Name = "lblPokaz3";
            this.lblPokaz3.Size = new Size(44, 15);
            this.lblPokaz3.TabIndex = 0;
            this.lblPokaz3.Text = "Pokaż:";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // panDuplikat
            // 
            this.panDuplikat.Controls.Add(this.chbDuplikat);
            this.panDuplikat.Controls.Add(this.dtpDuplikat);
            this.panDuplikat.Location = new Point(1, 151);
            this.panDuplikat.Margin = new Padding(1);
            this.panDuplikat.Name = "panDuplikat";
            this.panDuplikat.Size = new Size(661, 28);
            this.panDuplikat.TabIndex = 36;
            // 
            // chbDuplikat
            // 
            this.chbDuplikat.AutoSize = true;
            this.chbDuplikat.Location = new Point(150, 6);
            this.chbDuplikat.Name = "chbDuplikat";
            this.chbDuplikat.Size = new Size(260, 19);
            this.chbDuplikat.TabIndex = 1;
            this.chbDuplikat.Text = "drukuj fakturę z napisem DUPLIKAT z dnia ";
            this.chbDuplikat.UseVisualStyleBackColor = true;
            // 
            // dtpDuplikat
            // 
            this.dtpDuplikat.CustomFormat = "dd-MM-yyyy";
            this.dtpDuplikat.Format = DateTimePickerFormat.Custom;
            this.dtpDuplikat.Location = new Point(416, 3);
            this.dtpDuplikat.Name = "dtpDuplikat";
            this.dtpDuplikat.Size = new Size(98, 21);
            this.dtpDuplikat.TabIndex = 0;
            // 
            // F_PrintFR
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(759, 509);
            this.Controls.Add(this.panParameters);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new Size(775, 400);
            this.Name = "F_PrintFR";
            this.Text = "Wydruki";
            this.FormClosed += new FormClosedEventHandler(this.F_PrintFR_FormClosed);
            this.Load += new EventHandler(this.F_PrintFR_Load);
            this.Shown += new EventHandler(this.F_PrintFR_Shown);
            this.KeyDown += new KeyEventHandler(this.F_PrintFR_KeyDown);
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            ((ISupportInitialize)(this.nudIleKopii)).EndInit();
            this.panParameters.ResumeLayout(false);
            this.panWersja.ResumeLayout(false);
            this.panWersja.PerformLayout();
            this.panZakresDat.ResumeLayout(false);
            this.panZakresDat.PerformLayout();
            ((ISupportInitialize)(this.dtpDoDnia)).EndInit();
            ((ISupportInitialize)(this.dtpOdDnia)).EndInit();
            this.panPokaz1.ResumeLayout(false);
            this.panPokaz1.PerformLayout();
            this.panPokaz2.ResumeLayout(false);
            this.panPokaz2.PerformLayout();
            this.panPokaz3.ResumeLayout(false);
            this.panPokaz3.PerformLayout();
            ((ISupportInitialize)(this.errorProv)).EndInit();
            this.panDuplikat.ResumeLayout(false);
            this.panDuplikat.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
