/*
 * Sets up a FastReport print form for one report kind chosen by the zest value passed to the
 * constructor. The constructor builds the controls, fills the date pickers and the copy count with
 * defaults for that kind, and picks the module folder that report templates are saved to. Public
 * properties let the caller pass in IDs, names, data tables, queries, mail recipients and date
 * ranges before the form is used; the date setters write straight into the pickers and override
 * the defaults. WireupDesignerEvents and RemoveDesignerEvents attach and detach handlers on
 * FastReport's static Config, which mark documents as printed and send designer saves into the
 * module folder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;
using FastReport;
using FastReport.Design;
using FastReport.Utils;
using FastRepSup;


namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Takes the report kind, which stays fixed for the life of the form and decides the
        /// default dates, the template folder, the after-print action and the default save name.
        /// </summary>
        public F_PrintFR(zest nrZest)
        {
            // If InitializeComponent throws, the control fields may be null, so the constructor
            // returns before any of them is touched.
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                MessageBox.Show("Błąd: " + e.Message);
                // The Shown handler is attached and the rest of the setup is skipped, so
                // reportPath stays empty and the pickers keep whatever values they had.
                Shown += F_PrintFR_CloseOnStart;
                return;
            }

            // The panel is docked at the bottom in code, after InitializeComponent, so this layout
            // wins over whatever the designer set.
            panParAkt.Dock = DockStyle.Bottom;

            _iNrZest = nrZest;
            // Both pickers start at today's date with no time part; the switch below overrides
            // them only for the report kinds that need another range.
            dtpNaDzien.Value = DateTime.Now.Date;
            dtpDoDnia.Value = DateTime.Now.Date;
            // The settings store is keyed by the form's Name and must exist before the switch,
            // because several cases read saved values from it.
            frmSettings = new FormSettingStore(this.Name);

            switch (_iNrZest)
            {
                // Both sales document kinds get a duplicate date of today, which may go back one
                // day at most, and a copy count read from the stored text setting with "2" as the
                // fallback.
                case zest.DokumentSprz1:
                case zest.DokumentSprzP1:
                    dtpDuplikat.Value = DateTime.Now.Date;
                    dtpDuplikat.MinDate = DateTime.Now.Date.AddDays(-1);
                    chbDuplikat.Checked = false;
                    nudIleKopii.Value = frmSettings.GetSettingValue("IleKopiiDokSprz", "2").ParseOrDefault(2);
                    break;
                // Cash documents keep their copy count under a separate setting key, so the two
                // document types are counted on their own.
                case zest.DokumentKasowy:
                    nudIleKopii.Value = frmSettings.GetSettingValue("IleKopiiDokKas", "2").ParseOrDefault(2);
                    break;
                // Only the start date is set here; the end date keeps today's value from above.
                case zest.ZamowieniaWykaz:
                    dtpOdDnia.Value = DateTime.Now.Date;
                    break;
                // The range runs from today forward by a stored number of days, 7 if none is
                // stored; for example, on the 10th of a month the default is the 10th to the 17th.
                case zest.ZamowieniaIndeksami:
                    dtpOdDnia.Value = DateTime.Now.Date;
                    dtpDoDnia.Value = DateTime.Now.Date.AddDays(frmSettings.GetSettingValue("ZamowieniaIndeksami_IleDni", defaultValue: 7));
                    break;
                // Year-to-date range: on 15 March the pickers show 1 January to 15 March of the
                // same year.
                case zest.Zamowienia1AnalCzasuReal:
                    dtpOdDnia.Value = new DateTime(DateTime.Now.Date.Year, 1, 1);
                    dtpDoDnia.Value = DateTime.Now.Date;
                    break;
                // Both kinds share a one-day range of today to today.
                case zest.Zamowienia1DoReal:
                case zest.ZestMag_1WykazPalet:
                    dtpOdDnia.Value = DateTime.Now.Date;
                    dtpDoDnia.Value = DateTime.Now.Date;
                    break;
                // Clearing the start date leaves the range open at the beginning, and the end is
                // set to today; the null assignment relies on the gnDateTimePicker Value accepting
                // null.
                case zest.ZestSprz_1RejVATSp:
                    dtpOdDnia.Value = null;
                    dtpDoDnia.Value = DateTime.Now.Date;
                    break;
                // For these kinds only the single-day picker moves, to the first of the current
                // month; on 15 March it shows 1 March.
                case zest.ZestSprz_2OgolneTyg:
                case zest.ZestSprz_3OgolneOkr:
                    dtpNaDzien.Value = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, 1);
                    break;
                // Month-to-date range: on 15 March it is 1 March to 15 March.
                case zest.ZestDok_1BezZal:
                    dtpOdDnia.Value = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, 1);
                    dtpDoDnia.Value = DateTime.Now.Date;
                    break;
                // The default case takes the month from dtpNaDzien, which was set to today just
                // above, so by default the start date is the first day of the current month;
                // moving that assignment below the switch would change the result.
                default:
                    dtpOdDnia.Value = new DateTime(dtpNaDzien.Value.Year, dtpNaDzien.Value.Month, 1);
                    break;
            }

            // Templates are looked up per module; the current module from CommonInfo is the
            // default.
            string mod;
            mod = lanroVio.CommonInfo.ModuleName;
            // Kind names beginning with "Wsp_" (case-insensitive, current culture), plus NotaKor1
            // and KSeF, use the shared "Wspolne" folder; names beginning with "fk_" use "SYRORIX".
            // The "Wsp_" test runs first, so it wins if a name could match both.
            if (_iNrZest.ToString().StartsWith("Wsp_", StringComparison.CurrentCultureIgnoreCase) ||
                _iNrZest == zest.NotaKor1 ||
                _iNrZest == zest.KSeF)
                mod = "Wspolne";
            else if (_iNrZest.ToString().StartsWith("fk_", StringComparison.CurrentCultureIgnoreCase))
                mod = "SYRORIX";

            // reportPath is the folder used later by the designer's save dialog; it is set only
            // when the constructor runs to the end.
            reportPath = lanroVio.CommonInfo.GetFilesPath("Wydruki", mod);
        }

        #region Public Properties

        /// <summary>
        /// Starts at -1; AfterPrint passes this ID on when marking a document as printed, so
        /// callers must set it before printing.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public int CurrID { get => currID; set => currID = value; }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public Guid CurrGUID { get => currGUID; set => currGUID = value; }

        /// <summary>
        /// Obecna nazwa raportu
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string CurrName { get => currName; set => currName = value; }

        /// <summary>
        /// Najczęściej przekazuje się prefiks/sufiks w postaci tekstowej, w zależności od
        /// czego wybrano raport
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string CurrTextID { get => currTextID; set => currTextID = value; }

        /// <summary>
        /// Najczęściej przekazuje się ID okresu sprawozdawczego, w zależności od czego wybrano raport
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public short CurrShortID { get => currShortID; set => currShortID = value; }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public bool CurrBoolValue { get => currBoolValue; set => currBoolValue = value; }

        /// <summary>
        /// Nazwa pliku do wydruku jeżeli zmieniona zostaje na inna niż domyślna
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string ReportFileName { get => rptFileName; set => rptFileName = value; }

        /// <summary>
        /// Setting the friendly name also sets the base name to the same value, so after each set
        /// the two start out equal.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string ReportFriendlyName
        {
            get => reportFriendlyName;
            set
            {
                reportFriendlyName = value;
                reportFriendlyBaseName = value;
            }
        }

        /// <summary>
        /// Unlike most properties here, this one and ReportTitle are auto-properties with no
        /// backing field in the list below.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public decimal CurrDecimalValue { get; set; }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string ReportTitle { get; set; }

        /// <summary>
        /// Write-only: the value goes straight into the start-date picker and overrides the
        /// constructor's default for the report kind, so it takes effect only when set after
        /// construction.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public DateTime CurrDateFrom
        {
            set { dtpOdDnia.Value = value; }
        }

        /// <summary>
        /// Write-only; sets the end-date picker directly, replacing today or the per-kind default.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public DateTime CurrDateTo
        {
            set { dtpDoDnia.Value = value; }
        }

        /// <summary>
        /// Write-only; sets the single-day picker. In the default case the start date has already
        /// been worked out from this picker in the constructor, so setting it later does not move
        /// the start date.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public DateTime CurrDate
        {
            set { dtpNaDzien.Value = value; }
        }

        /// <summary>
        /// Write-only; puts the given text into the Wartosc text box as its starting value.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string DefaultValueForWartosc
        {
            set { tbWartosc.Text = value; }
        }

        /// <summary>
        /// DataTable z listą danych wyświetlanych na podglądzie danych, np. wybranych dokumentów
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public DataTable ListaPozycji
        {
            // Replaces the empty table made by the field initializer; there is no getter.
            set { listaPozycji = value; }
        }

        /// <summary>
        /// DataTable z listą danych przekazywanych w obiektach tablic typizowanych, np. wykaz klientów
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public DataTable DaneSzczegolowe
        {
            // Replaces the empty detail table from the field initializer; there is no getter.
            set { daneSzczegolowe = value; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string ReportVersion
        {
            get => reportVersion;
            set => reportVersion = value;
        }

        /// <summary>
        /// Adres email odbiorcy dla przypadków gdy na formularzu raportu nie ma textboxa do wpisania
        /// adresu email odbiorcy
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string MailTo
        {
            // Defaults to an empty string until a caller sets it.
            get => mailToAddress;
            set => mailToAddress = value;
        }

        /// <summary>
        /// Nazwa odbiorcy dla przypadków gdy jest przekazywana wielko-wierszowa tabela danych,
        /// a nie jest konieczne pojedyncze pobranie danych. Dzięki temu mamy najszybszy podgląd
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string MailToName
        {
            get => mailToName;
            set => mailToName = value;
        }

        /// <summary>
        /// Adres Dzialu Wysylki odbiorcy dla przypadków gdy na formularzu raportu nie ma textboxa do wpisania
        /// adresu email Dzialu Wysylki odbiorcy
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string MailToDW
        {
            get => mailToAddressDW;
            set => mailToAddressDW = value;
        }

        /// <summary>
        /// Nazwa Dzialu Wysylki odbiorcy dla przypadków gdy jest przekazywana wielko-wierszowa tabela danych,
        /// a nie jest konieczne pojedyncze pobranie danych. Dzięki temu mamy najszybszy podgląd
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string MailToNameDW
        {
            get => mailToNameDW;
            set => mailToNameDW = value;
        }

        /// <summary>
        /// Zmienna szczególnego przeznaczenia - zawiera końcową treść zapytania do bazy danych, które dostarczy
        /// zawartość wydruku (dla poszczególnych raportów może to oznaczać i query i stored procedure). Używane
        /// na razie do żądania wydruku dla zestawu klientów. Zdefiniowane jako property aby można było podejrzeć
        /// jak wygląda query na wydruk.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string QueryToPrint { get; set; }

        /// <summary>
        /// Zmienna szczególnego przeznaczenia - zawiera końcową treść zapytania do bazy danych, które dostarczy
        /// zawartość wydruku (dla poszczególnych raportów może to oznaczać i query i stored procedure). Używane
        /// na razie do żądania wydruku dla zestawu klientów. Zdefiniowane jako property aby można było podejrzeć
        /// jak wygląda query na wydruk.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string QueryToPrintHdr { get; set; }

        /// <summary>
        /// Zmienna szczególnego przeznaczenia - zawiera obiekt Linq, który dostarczy
        /// zawartość wydruku.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public object ObjectHeaderToPrint { get; set; }

        /// <summary>
        /// Zmienna szczególnego przeznaczenia - zawiera typ obiektu zwracanego przez obiekt Linq, który dostarczy
        /// zawartość wydruku.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public Type ObjectHeaderType { get; set; }

        /// <summary>
        /// Zmienna szczególnego przeznaczenia - zawiera obiekt Linq, który dostarczy
        /// zawartość wydruku.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public object ObjectToPrint { get; set; }

        /// <summary>
        /// Zmienna szczególnego przeznaczenia - zawiera typ obiektu zwracanego przez obiekt Linq, który dostarczy
        /// zawartość wydruku.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public Type ObjectType { get; set; }

        #endregion Public Properties


        #region Private Methods

        /// <summary>
        /// Subscribes to events on FastReport's static Config, which every report in the process
        /// shares; each call adds one more subscription, so every call must be matched by
        /// RemoveDesignerEvents, or the handlers run more than once and the static events keep this
        /// form referenced.
        /// </summary>
        private void WireupDesignerEvents()
        {
            Config.DesignerSettings.CustomSaveDialog += DesignerSettings_CustomSaveDialog;
            Config.ReportSettings.ReportPrinted += AfterPrint;

            // The preview toolbar set is a process-wide setting; RemoveDesignerEvents does not
            // reset it, so it stays in force for later previews.
            Config.PreviewSettings.Buttons = PreviewButtons.Print |
                                        PreviewButtons.Open |
                                        PreviewButtons.Save |
                                        PreviewButtons.Email |
                                        PreviewButtons.Find |
                                        PreviewButtons.Zoom |
                                        PreviewButtons.Outline |
                                        PreviewButtons.PageSetup |
                                        PreviewButtons.Watermark |
                                        PreviewButtons.Navigator |
                                        PreviewButtons.Close |
                                        PreviewButtons.CopyPage |
                                        PreviewButtons.DeletePage |
                                        PreviewButtons.About;
        }

        /// <summary>
        /// Unsubscribes the same two method groups that WireupDesignerEvents added; removing a
        /// handler that is not attached has no effect.
        /// </summary>
        private void RemoveDesignerEvents()
        {

            Config.DesignerSettings.CustomSaveDialog -= DesignerSettings_CustomSaveDialog;
            Config.ReportSettings.ReportPrinted -= AfterPrint;
        }

        /// <summary>
        /// Runs for every report printed while the handlers are attached. Only DokumentSprz1 marks
        /// a sales document (DokumentSprzP1 does not), DokumentMag and Dokument2Mag_Spec mark a
        /// warehouse document, and all other kinds do nothing.
        /// </summary>
        private void AfterPrint(object sender, EventArgs e)
        {
            if (_iNrZest == zest.DokumentSprz1)
                SetDokSprzPrintStatus(CurrID);
            else if (_iNrZest == zest.DokumentMag || _iNrZest == zest.Dokument2Mag_Spec)
                SetDokMagPrintStatus(CurrID);
        }

        /// <summary>
        /// Replaces the designer's own save dialog, so templates are always named through
        /// F_FRSaveFile and saved under the module folder chosen in the constructor.
        /// </summary>
        private void DesignerSettings_CustomSaveDialog(object sender, OpenSaveDialogEventArgs e)
        {
            // The suggested name is the enum name of the report kind unless a caller set
            // ReportFileName; for example, with no file name set, DokumentKasowy is suggested as
            // "DokumentKasowy".
            string nazwaFormularza = _iNrZest.ToString();

            if (rptFileName != string.Empty)
                nazwaFormularza = rptFileName;

            // The dialog also gets the selected template text from cbSzablon and the "frx"
            // extension.
            using (F_FRSaveFile dlg = new F_FRSaveFile(nazwaFormularza, cbSzablon.Text, "frx"))
            {
                // Any result other than OK cancels the save; the file name is filled in on both
                // paths.
                e.Cancel = !(dlg.ShowDialog() == DialogResult.OK);
                e.FileName = System.IO.Path.Combine(reportPath, dlg.FileName);
            }
        }
        #endregion Private Methods

        /// <summary>
        /// Text constants kept as fields so the same literals are used throughout the class.
        /// </summary>
        private const string strNULL = "NULL";
        private const string _negacjaStringSymbol = "~|";
        private const string _negacjaStringTekst = "POMIŃ";
        private const string _spacja = " ";
        /// <summary>
        /// The data tables start out empty rather than null, so reading Rows or Columns before any
        /// load is harmless.
        /// </summary>
        private DataTable qFirma = new DataTable();
        private DataTable qNaglowek = new DataTable();
        private DataTable qSzczegoly = new DataTable();
        private DataTable qSzczegoly_D1 = new DataTable();
        private DataTable qSzczegoly_D2 = new DataTable();
        private DataView dvSzczegoly = new DataView();
        /// <summary>
        /// The numeric IDs start at -1 and the text fields at an empty string until a caller sets
        /// them through the public properties.
        /// </summary>
        private int currID = -1;
        private string ogr = string.Empty;
        private short currShortID = -1;
        private string currTextID = string.Empty;
        private string currName = string.Empty;
        private Guid currGUID = Guid.Empty;
        /// <summary>
        /// An empty value means no ReportFileName was given; the save dialog tests against
        /// string.Empty to fall back to the enum name.
        /// </summary>
        private string rptFileName = string.Empty;
        private string reportFriendlyName = string.Empty;
        /// <summary>
        /// Set only together with reportFriendlyName, through the ReportFriendlyName setter.
        /// </summary>
        private string reportFriendlyBaseName = string.Empty;
        private string reportVersion = string.Empty;
        private DataTable listaPozycji = new DataTable();
        private DataTable daneSzczegolowe = new DataTable();
        /// <summary>
        /// Assigned once in the constructor; drives the default dates, the module folder,
        /// AfterPrint and the default save name.
        /// </summary>
        private readonly zest _iNrZest;
        /// <summary>
        /// One FastReport Report object is created for each form instance when the form is
        /// constructed.
        /// </summary>
        private Report frReport = new Report();

        private myComboboxItem mycbItem;
        private readonly string mailTitle = string.Empty;
        private string mailToAddress = string.Empty;
        private string mailToName = string.Empty;
        private string mailToAddressDW = string.Empty;
        private string mailToNameDW = string.Empty;
        /// <summary>
        /// Created in the constructor from the form's Name, so the saved copy counts are shared by
        /// every instance with that Name.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private bool currBoolValue;
        /// <summary>
        /// The mail options start out false unless changed later.
        /// </summary>
        private bool mailUseDefClient;
        private bool massMailing;
        private bool mailCopyToSender;
        /// <summary>
        /// Name of the mail template, "Mailing" unless changed.
        /// </summary>
        private string mailTemplateName = "Mailing";

        private string PDFFolder = string.Empty;
        /// <summary>
        /// Stays empty if InitializeComponent failed, because the constructor returns before
        /// setting it.
        /// </summary>
        private string reportPath = string.Empty;

        string walutaDomyslna = string.Empty;
        private DataTable dtListaStatusow = new DataTable();
        private DataTable dtMagazyn = new DataTable();
        private DataTable dtWK = new DataTable();
        private DataTable dtAsortyment = new DataTable();
        private DataTable dtOdbWew = new DataTable();
        private DataTable dtTypCennika = new DataTable();
        private DataTable dtSegmentRynku = new DataTable();
        private DataTable dtWaluta = new DataTable();
        private DataTable dtTypFaktury = new DataTable();
        private DataTable dtOkresySpraw = new DataTable();
        private DataTable dtKierunkiRozchodu = new DataTable();
        private DataTable dtTrasy = new DataTable();

        /// <summary>
        /// Document kind stored with the form; it has no initializer here.
        /// </summary>
        private RodzajDokumentow rodzajDok;

        /// <summary>
        /// Control fields filled in by InitializeComponent; they stay null if that call throws.
        /// </summary>
        private Panel panBottom;
        private Button btnPreview;
        private DropDownButton btnSaveToPDF;
        private Button btnPrint;
        private Button btnExit;
        private DropDownButton btnSendEMAIL;
        private ComboBox cbPrinters;
        private Label lblPrinter;
        private Button btnDesignReport;
        private SaveFileDialog dlgSave;
        private FlowLayoutPanel panParameters;
        private Panel panZakresDat;
        /// <summary>
        /// Start and end pickers use gnDateTimePicker, which is why the constructor can assign null
        /// to the start date; dtpNaDzien is a standard DateTimePicker.
        /// </summary>
        private gnDateTimePicker dtpDoDnia;
        private Label lblDoDnia;
        private Label lblZakresDatOd;
        private gnDateTimePicker dtpOdDnia;
        private Panel panNaDzien;
        private Label lblNaDzien;
        private DateTimePicker dtpNaDzien;
        private Panel panZakresNumerow;
        private gnTextBoxCtrl tbOdNr;
        private Label lblOdNr;
        private Label lblDoNr;
        private gnTextBoxCtrl tbDoNr;
        private CheckBox chbShowPreviewTable;
        private Panel panKontrahent;
        private Button btnKlient;
        private gnTextBoxCtrl tbKontrahent;
        private Panel panStatusZam;
        private ComboBox cbStatusZam;
        private Label lblStatus;
        private Panel panWgCeny;
        private ComboBox cbWgCeny;
        private Label lblWgCeny;
        private Panel panMagazyn;
        private Label lblNrMag;
        /// <summary>
        /// Filter combo boxes for warehouse, WK and assortment, presumably bound to the matching dt
        /// tables above.
        /// </summary>
        private gnComboBoxCtrlEx cbMagazyn;
        private Panel panWK;
        private gnComboBoxCtrlEx cbWK;
        private Label lblWK;
        private ErrorProvider errorProv;
        private Panel panAsortyment;
        private gnComboBoxCtrlEx cbAsortyment;
        private Label lblAsortyment;
        private Panel panMaska;
        private gnTextBoxCtrl tbMaska;
        private Label lblMaska;
        private Panel panNrZamWlasnego;
        private gnTextBoxCtrl tbNrZamowieniaWlasnego;
        private Button btnNrZamWlasnego;
        private Panel panKolejnosc;
        private ComboBox cbKolejnosc;
        private Label lblKolejnosc;
        private Panel panNabywcy;
        private gnTextBoxCtrl tbNabywcy;
        private Button btnKlienci;
        private Panel panKodyDok;
        private gnTextBoxCtrl tbKodyDok;
        private Button btnKodyDok;
        private Panel panZamowienieOdKlienta;
        private gnTextBoxCtrl tbNrZamOdKlienta;
        private Button btnNrZamOdKlienta;
        private Panel panDzial;
        private Label label1;
        private gnComboBoxCtrl cbIDOdbWew;
        private Panel panTypCennika;
        private ComboBox cbTypCennika;
        private Label lblTypCennika;
        private Panel panPokaz1;
        private ComboBox cbPokaz1;
        private Label lblPokaz1;
        private Panel panPokaz2;
        private ComboBox cbPokaz2;
        private Label lblPokaz2;
        private Panel panSegmentRynku;
        private gnComboBoxCtrl cbSegment;
        private Label lblSegmentRynku;
        private Panel panWaluta;
        private gnComboBoxCtrl cbWaluta;
        private Label lblWaluta;
        private Panel panWartosc;
        private Label lblWartosc;
        private gnTextBoxCtrl tbWartosc;
        private Panel panOdbiorcy;
        private gnTextBoxCtrl tbOdbiorcy;
        private Button btnOdbiorca;
        private Panel panMiejscaDostawy;
        private gnTextBoxCtrl tbMiejscaDostawy;
        private Button btnMiejDost;
        private Panel panTypyFaktur;
        private gnTextBoxCtrl tbTypyFaktur;
        private Button btnTypyFakt;
        /// <summary>
        /// Holds the copy count read from the settings store for sales and cash documents.
        /// </summary>
        private NumericUpDown nudIleKopii;
        private Label lblLiczbaKopii;
        private Panel panTypFaktury;
        private gnComboBoxCtrlEx cbTypFaktury;
        private Label lblTypFaktury;
        private Panel panZakresDat1;
        private gnDateTimePicker dtpDoDnia1;
        private Label lblDoDnia1;
        private Label lblZakresDatOd1;
        private gnDateTimePicker dtpOdDnia1;
        private Panel panOkresSpraw;
        private gnComboBoxCtrlEx cbOkresSpraw;
        private Label lblOkresSpraw;
        private Panel panPokaz3;
        private ComboBox cbPokaz3;
        private Label lblPokaz3;
        private CheckBox chbAsortymentPomin;
        private Panel panKodKierRozchodu;
        private Label lblKierunekRozchodu;
        private gnComboBoxCtrlEx cbKierunekRozchodu;
        private ContextMenuStrip cmsEMail;
        private ToolStripMenuItem btnSendEMAIL_Send;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem cmsEmail_EditTemplate;
        private ToolStripMenuItem cmsEMail_UzywajDomKlientaPoczty;
        private ToolStripMenuItem cmsEMail_CopyMailToSender;
        private Panel panIndeks;
        private gnTextBoxCtrl tbIndeks;
        private Button btnIndeks;
        private Label lblNazwaIndeksu;
        private Panel panTekst1;
        private gnTextBoxCtrl tbTekst1;
        private Label lblTekst1;
        private Panel panTekst2;
        private gnTextBoxCtrl tbTekst2;
        private Label lblTekst2;
        private Panel panTekst3;
        private gnTextBoxCtrl tbTekst3;
        private Label lblTekst3;
        private Panel panTekst4;
        private gnTextBoxCtrl tbTekst4;
        private Label lblTekst4;
        /// <summary>
        /// Duplicate controls; the constructor unchecks the box and limits the date to yesterday or
        /// later for sales documents.
        /// </summary>
        private Panel panDuplikat;
        private CheckBox chbDuplikat;
        private DateTimePicker dtpDuplikat;
        private ContextMenuStrip cmsPDF;
        private ToolStripMenuItem cmsPDF_JedenDlaWielu;
        private Panel panTekst5;
        private gnTextBoxCtrl tbTekst5;
        private Label lblTekst5;
        private CheckBox chbKierunekRozchodu_Pomin;
        private ToolTip toolTip;
        private Panel panCheckBox1;
        private CheckBox chb1;
        private Panel panCheckBox2;
        private CheckBox chb2;
        private Panel panCheckBox3;
        private CheckBox chb3;
        private Panel panCheckBox4;
        private CheckBox chb4;
        private Panel panTrasa;
        private gnComboBoxCtrl cbTrasa;
        private Label lblTrasa;
        /// <summary>
        /// Docked at the bottom by the constructor after InitializeComponent.
        /// </summary>
        private FlowLayoutPanel panParAkt;
        private Panel panInfo;
        private Label lblInfo;
        private Panel panWersja;
        /// <summary>
        /// Its text is passed to the save dialog as the template name when a report design is
        /// saved.
        /// </summary>
        private ComboBox cbSzablon;
        private Label lblSzablon;
        private Label lblWartoscInfo;
        private Panel panNrZlecenia;
        private gnTextBoxCtrl tbNrZlecenia;
        private Button btnNrZlecenia;
        private Panel panCb1;
        private gnComboBoxCtrl cb1;
        private Label lblCb1;
        private CheckBox chbTekst1;
        private CheckBox chbTekst2;
        private CheckBox chbTekst3;
        private CheckBox chbTekst4;
        private CheckBox chbTekst5;
        private Panel panNrPartii;
        private gnTextBoxCtrl tbNrPartii;
        private Button btnNrPartii;
        private Panel panNrZamWgKlienta;
        private gnTextBoxCtrl tbNrZamWgKlienta;
        private Button btnNrZamWgKlienta;
    }
}
