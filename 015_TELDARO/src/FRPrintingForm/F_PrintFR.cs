/*
 * Lets the user pick a template and parameters for one fixed kind of fixed-asset statement, then
 * builds its data and previews, prints, exports to PDF, mails or designs it with FastReport. The
 * constructor stores the statement kind. Load fills the printer list, resolves the template
 * folder, lists the templates and calls SetupParameters, which shows the matching parameter panels
 * and defaults the period from stwParametry. Leave and SelectedIndexChanged handlers copy control
 * values into the shared fields Mod, Rod, Mdo, Rdo, Rodzaj, Uz, Lok, IDKraju and currGUID. Every
 * output button calls LoadReport, which reloads the .frx file, builds the SQL for the statement
 * kind from those fields, registers the result tables with the report and hands it to the chosen
 * output. The selected template and the preview-table flag are stored through FormSettingStore
 * when the form closes.
 */
using FastRepSup;
using FastReport;
using TorsaTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;

namespace FRPrintingForm
{
    /// <summary>
    /// One instance serves exactly one statement kind (_iNrZest). The same Report object and filter
    /// fields are reused by every button press until the form closes.
    /// </summary>
    public class F_PrintFR : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses what LoadReport does after the data is registered. Only Design tolerates a
        /// missing template file, because the designer can create it.
        /// </summary>
        private enum TypWydruku { Preview, Print, PDF, Mail, Design };
        /// <summary>
        /// Its ToString name is the default template file name and the settings key, e.g.
        /// stw_ZbiorczeS gives "stw_ZbiorczeS.frx". BezWyboru has no case in LoadReport, so its SQL
        /// stays empty and the user gets the no-data message.
        /// </summary>
        public enum zest { BezWyboru=0, stw_SchematyKs=1, stw_Kartoteki=2, stw_ZbiorczeG=3, stw_ZbiorczeS=4, stw_ZbiorczeR=5, stw_UmG=6, stw_DokPrz=7, stw_DokRoz=8, stw_DokCRoz=9, stw_DokMod=10, stw_DokKor=11,
                    stw_DokZmM=12, stw_DokDzi=13, stw_Wykaz=14, stw_AInw=15, stw_RInw=16, stw_ZestDok=17, stw_Zest1ZMU=18, stw_Kartoteka=19, stw_Plan=20, stw_FK=21, stw_KodyKreskowe=22
                    };
        /// <summary>
        /// Underlying values 1..12 line up with the month names loaded into cbMiesiacOd and
        /// cbMiesiacDo. Enum.GetName turns a month number held in Mod or Mdo into the displayed
        /// name, e.g. 3 gives the third name, and Enum.Parse turns a selected name back into its
        /// number.
        /// </summary>
        private enum Mies : byte { styczeń = 1, luty, marzec, kwiecień, maj, czerwiec, lipiec, sierpień, wrzesień, październik, listopad, grudzień };

        //format przechowujący dane combo box z ich kluczami
        class myComboboxItem
        {
            /// <summary>
            /// Text to show in the list; ToString returns it because a ComboBox displays each
            /// item's ToString.
            /// </summary>
            public string Text { get; set; }
            /// <summary>
            /// Key kept alongside the displayed text.
            /// </summary>
            public object Value { get; set; }
            public override string ToString()
            {
                return Text;
            }
        }

        private const string strNULL = "NULL";

        /// <summary>
        /// Fixed at construction; it selects the visible panels, the SQL, the default template
        /// prefix and the key under which the chosen template is remembered.
        /// </summary>
        private readonly zest _iNrZest;
        /// <summary>
        /// Keyed by the form's Name. It holds the last template per statement kind and the "T"/"N"
        /// preview-table flag, and is written back in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Read from stwParametry.InneMetody and passed to reports as the text "tak" or "nie" in
        /// the TakInaczej parameter.
        /// </summary>
        private bool tak2;
        /// <summary>
        /// Read from stwParametry.Metody and passed unchanged as the report parameter Metody.
        /// </summary>
        private byte Metody;
        /// <summary>
        /// From stwParametry.Sortowanie; in the two document-list statements 1 orders by Rodzaj and
        /// Numer, 2 by Rodzaj, name and Numer, any other value by Rodzaj, NrKolejny and Numer.
        /// </summary>
        private short Sort;
        /// <summary>
        /// Folder holding the .frx templates, set in Load before LoadTemplates needs it.
        /// </summary>
        private string reportPath;
        /// <summary>
        /// Reused across calls: Load replaces its content each time, and a new instance is created
        /// only when designing a template that does not exist yet.
        /// </summary>
        private FastReport.Report frReport;
        /// <summary>
        /// Picks between the system mail client and the SMTP sending form in single-mail mode; read
        /// in Load and changed from the mail button's menu.
        /// </summary>
        private bool useDefClient;

        /// <summary>
        /// Company header data, refilled by Otworz_qFirma on every LoadReport pass and registered
        /// as "qFirma".
        /// </summary>
        private DataTable qFirma = new DataTable();
        /// <summary>
        /// Only filled by the inventory cases (stw_AInw, stw_RInw); for other kinds it keeps its
        /// previous content but is still registered as "qNaglowek".
        /// </summary>
        private DataTable qNaglowek = new DataTable();
        /// <summary>
        /// Main detail data; registered with the report through dvSzczegoly, not directly.
        /// </summary>
        private DataTable qSzczegoly = new DataTable();
        private DataTable qDokumenty = new DataTable();
        private DataTable qNaliczenia = new DataTable();
        private DataTable qSzczegoly_D1 = new DataTable();
        
        /// <summary>
        /// Views over the tables so the preview grid's row filter can travel to the report; a
        /// non-empty RowFilter on dvSzczegoly adds the "Dane filtrowane" watermark.
        /// </summary>
        private DataView dvSzczegoly = new DataView();
        private DataView dvDokumenty = new DataView();
        private DataView dvNaliczenia = new DataView();
        
        /// <summary>
        /// Record ID for the inventory statements; -1 until a caller sets CurrID.
        /// </summary>
        private int currID = -1;
        private short currShortID = -1;
        private String currTextID = string.Empty;
        private string currName = string.Empty;
        /// <summary>
        /// Mod/Rod are the start month and year of the period, Mdo/Rdo the end month and year. They
        /// stay -1 until SetupParameters or the MM/RR setters give them values, and the months must
        /// be 1..12 to have a name in Mies.
        /// </summary>
        private Int16 Mod = -1;
        private Int16 Rod = -1;
        private Int16 Mdo = -1;
        private Int16 Rdo = -1;
        /// <summary>
        /// Filter values copied from the controls on Leave; an empty string means no filter. Rodzaj
        /// and Uz may contain * and ? masks.
        /// </summary>
        private String Rodzaj = "";
        private String Uz = "";
        private String IDKraju = "";
        private String Lok = "";
        /// <summary>
        /// Key of the selected fixed-asset record or document; Guid.Empty means nothing selected,
        /// which makes stw_Kartoteka stop before querying.
        /// </summary>
        private Guid currGUID = Guid.Empty;
        /// <summary>
        /// Template name without extension; LoadReport overwrites it with the combo selection,
        /// falling back to the statement kind name.
        /// </summary>
        private string rptFileName = string.Empty;
        /// <summary>
        /// File-name prefix used to list templates and to propose a name in the designer's save
        /// dialog; set once, in the first LoadTemplates call.
        /// </summary>
        private string templatePrefix = string.Empty;
        /// <summary>
        /// When non-empty it replaces the template name in PDF and mail file names and serves as
        /// the fallback mail subject.
        /// </summary>
        private string reportFriendlyName = string.Empty;

        /// <summary>
        /// When it has rows, LoadReport repeats its whole body once per row, mail runs in serial
        /// mode with a log window, and design, PDF and preview are disabled.
        /// </summary>
        DataTable listaPozycji = new DataTable();
        /// <summary>
        /// Ready-made detail data used by stw_FK and stw_KodyKreskowe instead of an SQL query.
        /// </summary>
        DataTable listaSzcz = new DataTable();

        private string mailTitle = string.Empty;
        private string mailToAddress = string.Empty;
        /// <summary>
        /// Base name of the HTML mail body file and of the template opened by the mail template
        /// editor.
        /// </summary>
        private string mailTemplateName = "Mailing";

        /// <summary>
        /// Lookup tables bound to the filter combos in SetupParameters.
        /// </summary>
        DataTable dtListaStatusow = new DataTable();
        DataTable dtRodzaj = new DataTable();
        DataTable dtUZ = new DataTable();
        DataTable dtKraj = new DataTable();

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="nrZest">numer zestawienia</param>
        public F_PrintFR(zest nrZest)
        {
            // A failure here cannot stop the form from being shown, so closing is deferred to the
            // Shown event; _iNrZest and frmSettings are then left unset because of the early
            // return.
            try
            {
                InitializeComponent();

                frReport = new FastReport.Report();
            }
            catch (Exception Exc)
            {
                MessageBox.Show("Błąd: " + Exc.Message);
                this.Shown += new EventHandler(F_PrintFR_CloseOnStart);
                return;
            }
            // Stored only after the controls exist; SetupParameters and LoadTemplates read it
            // later, during Load.
            _iNrZest = nrZest;
            // Uses this.Name, which InitializeComponent has just set, as the settings key.
            this.frmSettings = new FormSettingStore(this.Name);
        }

        #region Propeties
        /// <summary>
        /// Write-only preset of the start month. SetupParameters overwrites Mod whenever a period
        /// panel is visible, so the preset survives only for kinds without one, such as stw_Plan
        /// and stw_FK.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short MM
        {
            set { Mod = value; }
        }

        /// <summary>
        /// Write-only preset of the start year, with the same overwrite rule as MM.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short RR
        {
            set { Rod = value; }
        }
        /// <summary>
        /// Identyfikator
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int CurrID
        {
            get { return currID; }
            set { currID = value; }
        }
        /// <summary>
        /// Identyfikator stałego w tabeli słownikowej
        /// </summary>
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
            set{ currName = value; }
        }

        /// <summary>
        /// Identyfikator tekstowy
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public String CurrTextID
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
            get; set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public byte CurrBytelValue
        {
            get; set;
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MailToAddress
        {
            get { return mailToAddress; }
            set { mailToAddress = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MailTitle
        {
            get { return mailTitle; }
            set { mailTitle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MailTemplateName
        {
            get { return mailTemplateName; }
            set { mailTemplateName = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable ListaPozycji { set { listaPozycji = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable ListaSzcz { set { listaSzcz = value; } }
        #endregion

        #region Form Designer
        /// <summary>
        /// FastReport.Utils.Config is static, so both settings below apply process-wide. The
        /// handler must be removed again in FormClosed or a closed form would keep answering save
        /// dialogs. PreviewButtons.All &amp; ~(Edit | Design) clears only those two flags, so the
        /// preview window cannot open the designer.
        /// </summary>
        private void WireupDesignerEvents()
        {
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog += DesignerSettings_CustomSaveDialog;
            FastReport.Utils.Config.PreviewSettings.Buttons = FastReport.PreviewButtons.All & ~(FastReport.PreviewButtons.Edit | FastReport.PreviewButtons.Design);
        }

        /// <summary>
        /// Detaches this form's save handler from the shared FastReport configuration.
        /// </summary>
        private void RemoveDesignerEvents()
        {
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog -= DesignerSettings_CustomSaveDialog;
        }

        /// <summary>
        /// Replaces the designer's Save As dialog. The proposed name starts from templatePrefix (or
        /// the statement kind name) and the current template. The chosen name is combined with
        /// reportPath, so templates always land in the folder LoadTemplates lists. Cancelling the
        /// dialog sets e.Cancel, and e.FileName is still assigned.
        /// </summary>
        private void DesignerSettings_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            string fName = _iNrZest.ToString();
            if (this.templatePrefix != string.Empty)
                fName = this.templatePrefix;

            using (FastRepSup.F_FRSaveFile F = new FastRepSup.F_FRSaveFile(fName, cbSzablon.Text, "frx"))
            {
                e.Cancel = F.ShowDialog() != DialogResult.OK;
                e.FileName = Path.Combine(reportPath, F.FileName);
            }
        }
        #endregion  

        /// <summary>
        /// Runs once from Load. It hides every parameter panel except panWersja, re-shows the ones
        /// the statement kind needs, then loads stwParametry and fills the lookup combos only for
        /// the panels that ended up visible. The visibility checks below therefore depend on the
        /// switch running first.
        /// </summary>
        private void SetupParameters()
        {
            // panParameters is a top-down FlowLayoutPanel, so hidden panels take no space and the
            // visible ones stack without gaps.
            foreach (Control C in panParameters.Controls)
                if (C is Panel && ((Panel)C).Name != "panWersja")
                    C.Visible = false;

            DataTable dt = new DataTable();
            // Default start date for the date-range statements; dtpDoDnia gets its default further
            // down.
            dtpNaDzien.Value = DateTime.Now;

            switch (_iNrZest)
            {
                case zest.stw_Kartoteki:
                    panOkresOd.Visible = true;
                    panOkresDo.Visible = true;
                    panRodzaj.Visible = true;
                    panUz.Visible = true;
                    panPokaz1.Visible = true;
                    // Item order matters: LoadReport maps index 0, 1 and 2 to the procedure
                    // argument null, 0 and 1 and to the TypKart text.
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "środki trwałe", "wartości niematerialne i prawne" });
                    cbPokaz1.SelectedIndex = 0;
                    panKraj.Visible = true;
                    break;

                case zest.stw_Kartoteka:
                    panSTW.Visible = true;
                    panOkresOd.Visible = true;
                    panOkresDo.Visible = true;
                    break;

                case zest.stw_ZbiorczeS:
                    panOkresOd.Visible = true;
                    panOkresDo.Visible = true;
                    panRodzaj.Visible = true;
                    panUz.Visible = true;
                    panPokaz1.Visible = true;
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "środki trwałe", "wartości niematerialne i prawne" });
                    cbPokaz1.SelectedIndex = 0;
                    panPokaz2.Visible = true;
                    cbPokaz2.Items.AddRange(new object[] { "podgrupa", "rodzaj", "środek trwały" });
                    // Index 1 is the default, so LoadReport sends detail level 2 (index + 1) to
                    // str_Zbiorcze unless the user changes it.
                    cbPokaz2.SelectedIndex = 1;
                    lblPokaz2.Text = "Szczególy:";
                    panKraj.Visible = true;
                    break;

                case zest.stw_ZbiorczeR:
                    panOkresOd.Visible = true;
                    panOkresDo.Visible = true;
                    panRodzaj.Visible = true;
                    panUz.Visible = true;
                    panPokaz1.Visible = true;
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "środki trwałe", "wartości niematerialne i prawne" });
                    cbPokaz1.SelectedIndex = 0;
                    panKraj.Visible = true;
                    panBezRozch.Visible = true;
                    break;

                // Both kinds need the same parameters; stw_UmG later gets a single-month period.
                case (zest.stw_ZbiorczeG):
                case (zest.stw_UmG):
                    panOkresOd.Visible = true;
                    panOkresDo.Visible = true;
                    panRodzaj.Visible = true;
                    panUz.Visible = true;
                    panPokaz1.Visible = true;
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "środki trwałe", "wartości niematerialne i prawne" });
                    cbPokaz1.SelectedIndex = 0;
                    break;

                // Only a start month is shown, so the else-if branch below sets just Mod and Rod;
                // cbPokaz2 becomes the Kolejnosc parameter (index + 1).
                case (zest.stw_Wykaz):
                    panOkresOd.Visible = true;
                    panRodzaj.Visible = true;
                    panUz.Visible = true;
                    panLokalizacja.Visible = true;
                    panPokaz1.Visible = true;
                    cbPokaz1.Items.AddRange(new object[] { "wszystko", "środki trwałe", "wartości niematerialne i prawne" });
                    cbPokaz1.SelectedIndex = 0;
                    panPokaz2.Visible = true;
                    cbPokaz2.Items.AddRange(new object[] { "Uzytkownicy", "Lokalizacja" });
                    cbPokaz2.SelectedIndex = 0;
                    lblPokaz2.Text = "Układ:";
                    panKraj.Visible = true;
                    break;

                // These two kinds reuse panNaDzien as a date range by relabelling it and showing
                // the second picker.
                case (zest.stw_ZestDok):
                case (zest.stw_Zest1ZMU):
                    panNaDzien.Visible = true;
                    lblNaDzien.Text = "Okres od:";
                    lDoDnia.Visible = true;
                    dtpDoDnia.Visible = true;
                    panRodzaj.Visible = true;
                    panUz.Visible = true;
                    panPokaz1.Visible = true;
                    if (_iNrZest==zest.stw_ZestDok)
                        cbPokaz1.Items.AddRange(new object[] {"dat dokumentów", "dat operacji" });
                    else cbPokaz1.Items.AddRange(new object[] { "dat dokumentów", "dat zmiany użytkowania" });
                    // Index 1 filters and sorts by the operation (or usage-change) date; index 0
                    // uses the document date.
                    cbPokaz1.SelectedIndex = 1;
                    lblPokaz1.Text = "Okres dotyczy:";
                    panKraj.Visible = true;
                    break;

                // These kinds take their inputs from the caller (MM, RR, CurrBoolValue,
                // ListaSzcz), so no panel is shown.
                case (zest.stw_SchematyKs):
                    break;
                case (zest.stw_Plan):
                    break;
                case (zest.stw_FK):
                    break;
            }

            // In serial mode only printing and mailing remain available, besides closing.
            if (listaPozycji.Rows.Count > 0)
            {
                this.btnDesignReport.Enabled = false;
                this.btnSaveToPDF.Enabled = false;
                this.btnPreview.Enabled = false;
            }


            dt = new DataTable();
            // Expects one stwParametry row for the current context; with no row Rows[0] throws. A
            // DBNull column leaves the corresponding field at its default.
            dt = CommonInfo.OpenSQLDataTable(string.Format("select InneMetody,Sortowanie,Metody FROM stwParametry WHERE JK={0}", Convert.ToInt16(CommonInfo.CurrentIDContext)), false, null);
            if (dt.Rows[0]["InneMetody"] != DBNull.Value)
                tak2 = (bool)dt.Rows[0]["InneMetody"];
            if (dt.Rows[0]["Sortowanie"] != DBNull.Value)
                Sort = Convert.ToInt16(dt.Rows[0]["Sortowanie"]);
            if (dt.Rows[0]["Metody"] != DBNull.Value)
                Metody = Convert.ToByte(dt.Rows[0]["Metody"]);

            // Only the range statements show dtpDoDnia, so only they get a default end date.
            if (panNaDzien.Visible && dtpDoDnia.Visible)
                dtpDoDnia.Value = DateTime.Now;

            // Both period panels visible: the end defaults to the current month, capped at
            // RokN/MiesiacN, and the start to January of that year, raised to RokS/MiesiacS.
            // Example: today is month 7 of year Y, stored N is month 3 of Y and S is month 2 of Y;
            // the end becomes 3/Y and the start becomes 2/Y. The direct casts require the columns
            // to be smallint (years) and tinyint (months), or unboxing throws.
            if (panOkresDo.Visible)
            {
                String strSQL2 = string.Format("select * from stwParametry WHERE JK={0}", (Int16)CommonInfo.CurrentIDContext);
                DataTable dt0 = new DataTable();
                dt0 = CommonInfo.OpenSQLDataTable(strSQL2, false, null);
                if (dt0.Rows.Count > 0)
                {
                    Mdo = Convert.ToInt16(DateTime.Now.Month);
                    Rdo = Convert.ToInt16(DateTime.Now.Year);

                    // Year compared first, month only when the years match; && binds tighter than
                    // ||, so this reads as later year, or same year with later month.
                    if (Rdo > (Int16)dt0.Rows[0]["RokN"] || Rdo == (Int16)dt0.Rows[0]["RokN"] && Mdo > (byte)dt0.Rows[0]["MiesiacN"])
                    { 
                        Rdo = (Int16)dt0.Rows[0]["RokN"];
                        Mdo = (byte)dt0.Rows[0]["MiesiacN"];
                    }

                    // Start of the period defaults to month 1 of the end year.
                    Mod = 1; Rod = Rdo;

                    if (Rod < (Int16)dt0.Rows[0]["RokS"] || Rod == (Int16)dt0.Rows[0]["RokS"] && Mod < (byte)dt0.Rows[0]["MiesiacS"])
                    {
                        Rod = (Int16)dt0.Rows[0]["RokS"];
                        Mod = (byte)dt0.Rows[0]["MiesiacS"];
                    }

                    // stw_UmG covers a single month: both combos show the end month and Mod/Rod
                    // are set to it.
                    if (_iNrZest == zest.stw_UmG)
                    {
                        cbMiesiacOd.Text = Enum.GetName(typeof(Mies), Mdo); tbRokOd.Text = Rdo.ToString();
                        cbMiesiacDo.Text = Enum.GetName(typeof(Mies), Mdo); tbRokDo.Text = Rdo.ToString();
                        // Needed because the month combos only update Mod and Mdo while focused,
                        // so the programmatic Text assignments above do not change the fields.
                        Mod = Mdo; Rod = Rdo;
                    }
                    else
                    {
                        cbMiesiacOd.Text = Enum.GetName(typeof(Mies), Mod); tbRokOd.Text = Rod.ToString();
                        cbMiesiacDo.Text = Enum.GetName(typeof(Mies), Mdo); tbRokDo.Text = Rdo.ToString();
                    }
                }
            }
            else if (panOkresOd.Visible)
            {
                String strSQL2 = string.Format("select * from stwParametry WHERE JK={0}", (Int16)CommonInfo.CurrentIDContext);
                DataTable dt0 = new DataTable();
                dt0 = CommonInfo.OpenSQLDataTable(strSQL2, false, null);
                if (dt0.Rows.Count > 0)
                {
                    Mod = Convert.ToInt16(DateTime.Now.Month);
                    Rod = Convert.ToInt16(DateTime.Now.Year);

                    if (Rod > (Int16)dt0.Rows[0]["RokN"] || Rod == (Int16)dt0.Rows[0]["RokN"] && Mod > (byte)dt0.Rows[0]["MiesiacN"])
                    {
                        Rod = (Int16)dt0.Rows[0]["RokN"];
                        Mod = (byte)dt0.Rows[0]["MiesiacN"];
                    }

                    if (Rod < (Int16)dt0.Rows[0]["RokS"] || Rod == (Int16)dt0.Rows[0]["RokS"] && Mod < (byte)dt0.Rows[0]["MiesiacS"])
                    {
                        Rod = (Int16)dt0.Rows[0]["RokS"];
                        Mod = (byte)dt0.Rows[0]["MiesiacS"];
                    }

                    cbMiesiacOd.Text = Enum.GetName(typeof(Mies), Mod); tbRokOd.Text = Rod.ToString();
                }

            }

            // Re-applies any text already in the combo after rebinding, because setting DataSource
            // would otherwise change the shown value.
            if (panRodzaj.Visible)
            {
                String wartosc = "";
                if (cbRodzaj.Text.Length > 0)
                    wartosc = this.cbRodzaj.Text;
                dtRodzaj = new DataTable();
                dtRodzaj = CommonInfo.OpenSQLDataTable("select Rodzaj,Nazwa, Typ from stw_slRodzaj ORDER BY Rodzaj", false, null);
                cbRodzaj.DisplayMember = "Rodzaj";
                cbRodzaj.ValueMember = "Rodzaj";
                cbRodzaj.DisplayMemberColList = new string[] { "Rodzaj", "Nazwa" };
                cbRodzaj.DataSource = dtRodzaj;
                cbRodzaj.Text = wartosc;
            }

            // Fixed-asset picker for stw_Kartoteka; its kind list starts empty so NazwaStw reports
            // "???" until all three fields are filled.
            if (panSTW.Visible)
            {
                dtRodzaj = new DataTable();
                dtRodzaj = CommonInfo.OpenSQLDataTable("select Rodzaj,Nazwa, Typ from stw_slRodzaj ORDER BY Rodzaj", false, null);
                tbRodzaj.DisplayMember = "Rodzaj";
                tbRodzaj.ValueMember = "Rodzaj";
                tbRodzaj.DisplayMemberColList = new string[] { "Rodzaj", "Nazwa" };
                tbRodzaj.DataSource = dtRodzaj;
                tbRodzaj.Text = "";
            }


            // User list is limited to the current context; Text is restored after binding for the
            // same reason as cbRodzaj.
            if (panUz.Visible)
            {
                String wartosc = "";
                if (cbUZ.Text.Length > 0)
                    wartosc = this.cbUZ.Text;
                dtUZ = new DataTable();
                dtUZ = CommonInfo.OpenSQLDataTable(
                    string.Format("select UZ,Nazwa, Osoba from stw_slUzytkownicy  WHERE JK={0}  ORDER BY UZ",
                    Convert.ToInt16(CommonInfo.CurrentIDContext)), false, null);
                cbUZ.DisplayMember = "UZ";
                cbUZ.ValueMember = "UZ";
                cbUZ.DisplayMemberColList = new string[] { "UZ", "Nazwa", "Osoba" };
                cbUZ.AutoWidthDropDown = true;
                cbUZ.DataSource = dtUZ;
                cbUZ.Text = wartosc;
            }

            // The country value is IDKraju, while the empty Text means no country chosen; the
            // IDKraju field itself is only updated in cbKraj_Leave.
            if (panKraj.Visible)
            {
                dtKraj = new DataTable();
                dtKraj = CommonInfo.OpenSQLDataTable("select * from tslKraje ORDER By IDKraju", false, null);
                cbKraj.DisplayMember = "Nazwa";
                cbKraj.ValueMember = "IDKraju";
                cbKraj.DataSource = dtKraj;
                cbKraj.Text = "";
            }
        }

        /// <summary>
        /// Reloads the company row for the current context on every LoadReport pass. The AS aliases
        /// give the columns the names the templates bind to, so renaming them breaks those
        /// templates.
        /// </summary>
        private void Otworz_qFirma()
        {
            Int16 JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
            String strSQL = string.Format(@"select JK, Nazwa, NazwaFirmy, Ulica, Miasto, KodPocztowy AS Kod_Pocztowy, 
                                           IDKRaju, NIP, REGON, Telefon, Fax, NazwaBanku AS Bank, KontoBankowe AS Konto from fksJednKalk WHERE JK = {0}", JK);
            qFirma = CommonInfo.OpenSQLDataTable(strSQL, false, null);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside an SQL '...' literal, e.g. O'K becomes
        /// O''K; null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false only when the user cancels the grid, which LoadReport then treats as no
        /// data. When the option is off it returns true without showing anything.
        /// </summary>
        private bool ShowPreviewTable(ref DataView dv)
        {
            if (chbShowPreviewTable.Checked)
            {//pokaż okno tabeli i ukryj okno postępu jeżeli jest włączone
                // Progress windows are hidden so the modal grid is not covered by them.
                foreach (Form F in Application.OpenForms)
                    if (F is F_ProgressForm)
                    {
                        F.Hide();
                    }

                // The same view is registered with the report afterwards, so a row filter set on
                // it carries into the output and triggers the watermark.
                using (F_PreviewTable F = new F_PreviewTable(ref dv, null))
                {

                    F.WindowState = FormWindowState.Maximized;
                    F.BringToFront();
                    if (F.ShowDialog() == DialogResult.Cancel)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// wypełnienie listy szablonów
        /// </summary>
        private void LoadTemplates()
        {
            string repToLoad = frmSettings.GetSettingValue(this, _iNrZest.ToString(), _iNrZest.ToString());
            // The prefix is fixed here on the first call, so later calls (after designing) list
            // the same family of files.
            if (this.rptFileName == "")
                this.rptFileName = _iNrZest.ToString();
            if (this.templatePrefix == "")
                this.templatePrefix = this.rptFileName;
            cbSzablon.Items.Clear();
            // Lists every file starting with the prefix: prefix "stw_ZbiorczeS" lists
            // stw_ZbiorczeS.frx and stw_ZbiorczeS_2.frx.
            foreach (string fileName in Directory.GetFiles(reportPath, templatePrefix+"*.frx"))
            {
                cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(fileName));
            }
            // With no files the prefix itself is offered, so Design can create the first template
            // under that name.
            if (cbSzablon.Items.Count == 0)
            {
                cbSzablon.Items.Add(this.templatePrefix);
            }
            // FindStringExact returns -1 when the saved template no longer exists, which the next
            // check turns into the first entry.
            if (repToLoad.Length > 0)
                cbSzablon.SelectedIndex = cbSzablon.FindStringExact(repToLoad);
            if (cbSzablon.SelectedIndex == -1)
                cbSzablon.SelectedIndex = 0;
        }
        /// <summary>
        /// Załadowanie raportu dla wskazanego identyfikatora i link do pliku
        /// </summary>
        /// <param name="typWydruku">rodzaj wydruku</param>
        private void LoadReport(TypWydruku typWydruku)
        {
            // Despite its name, true means data is present and may be output; false leads to the
            // no-data message.
            Boolean niePokazuj = false;
            DataTable dt;

            // The combo is a drop-down list, so its text is always one of the listed template
            // names unless the list is empty.
            if (cbSzablon.Text == "")
                rptFileName = _iNrZest.ToString();
            else rptFileName = cbSzablon.Text;

            String fileName = Path.Combine(reportPath, rptFileName + ".frx");
            // For output a missing file ends the call. For Design a fresh Report gets the intended
            // path, so the designer's save targets it.
            if (!File.Exists(fileName))
            {
                if (typWydruku != TypWydruku.Design)
                {
                    MessageBox.Show("Brak definicji raportu: " + rptFileName + " w lokalizacji: " + reportPath, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    frReport = new FastReport.Report();
                    frReport.FileName = fileName;
                }
            }
            else frReport.Load(fileName);

            // Fallback body used when the mail template file cannot be read; any read error is
            // ignored.
            String htmlContent = "<html><body></body></html>";
            try
            {
                htmlContent = File.ReadAllText(CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName, mailTemplateName + ".html"));
            }
            catch { }

            lanroVio.F_LogWindow F_LW = new lanroVio.F_LogWindow();
            int MyrowNr = 1;
            // Serial mode shows the log only for mail, but the loop runs per row for every output
            // kind.
            if (listaPozycji.Rows.Count != 0)
            {
                if(typWydruku == TypWydruku.Mail) F_LW.Show();
                MyrowNr = listaPozycji.Rows.Count;
            }

            for (int rowNr = 0; rowNr < MyrowNr; rowNr++)
            {
                String strSQL, strSQL1, strSQL2;
                // A new progress window per pass; the finally block below closes and disposes it
                // even when a case returns early.
                F_ProgressForm F_Progress = new F_ProgressForm();
                {
                    F_Progress.HideProgressBar = true;
                    F_Progress.InfoMsg = "Przygotowuję dane";
                    F_Progress.Show();

                    try
                    {
                        F_Progress.StepMsg = "Otwieram dane firmy";
                        Otworz_qFirma();

                        // Set before the switch because every template may show these values;
                        // parameters a template does not define are created by SetParameterValue.
                        frReport.SetParameterValue("Nazwa", CurrName);
                        frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
                        frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
                        frReport.SetParameterValue("UserName", CommonInfo.UserName);

                        frReport.RegisterData(qFirma, "qFirma");

                        // Cleared per pass; a case that leaves strSQL empty produces the no-data
                        // message below.
                        strSQL = ""; strSQL1 = ""; strSQL2 = "";

                        F_Progress.StepMsg = "Otwieram dane szczegółów wydruku";
                        switch (_iNrZest)
                        {
                            // Plain query over the posting schemes; the CASE expressions turn the
                            // stored codes into display text, so the template needs no lookup.
                            case zest.stw_SchematyKs:
                                strSQL = string.Format(@"select s.SK,Schemat=s.Nazwa,ss.Lp,ss.Konto,ss.Strona,ss.Alg,
                                AlgNazwa = CASE WHEN Alg = 'A' THEN 'Amortyzacja miesięczna'
                                WHEN Alg = 'U' THEN 'Umorzenie miesięczna'
                                WHEN Alg = 'ZI' THEN 'Zmiana wartości inwentarzowej'
                                WHEN Alg = 'ZU' THEN 'Zmiana umorzenia'
                                WHEN Alg = 'PI' THEN 'Przychód - wartość inwentarzowa'
                                WHEN Alg = 'PU' THEN 'Przychód - umorzenie'
                                WHEN Alg = 'RI' THEN 'Rozchód - wartość inwentarzowa'
                                WHEN Alg = 'RU' THEN 'Rozchód - umorzenie'
                                WHEN Alg = 'RN' THEN 'Rozchód - wartość nieumorzona'
                                WHEN Alg = 'CI' THEN 'Częściowy rozchód - wartość inwentarzowa'
                                WHEN Alg = 'CU' THEN 'Częściowy rozchód - umorzenie'
                                WHEN Alg = 'MI' THEN 'Modernizacja - wartość inwentarzowa'
                                WHEN Alg = 'MU' THEN 'Modernizacja - umorzenie'
                                WHEN Alg = 'KI' THEN 'Korekta wartości - wartość inwentarzowa'
                                WHEN Alg = 'KU' THEN 'Korekta wartości - umorzenie' ELSE ' ' END, 
                                ss.Wsk,takOE = CASE WHEN tOE = 1 THEN 'V' ELSE ' ' END,
                                Metoda = CASE WHEN Metoda = 0 THEN 'BILANSOWO' WHEN Metoda = 1 THEN 'KOSZTOWO' WHEN Metoda = 2 THEN 'INACZEJ' ELSE ' ' END,ss.Tresc,
                                ss.OdM,ss.OdR,ss.DoM,ss.DoR
                                from stw_slSK s LEFT OUTER JOIN stw_SlSKk ss ON s.SK=ss.SK WHERE JK={0} ORDER BY s.Nazwa,s.SK,ss.LP", CommonInfo.CurrentIDContext);
                                break;
                            case zest.stw_Kartoteki:
                                // Period label: start only when start and end match, otherwise
                                // "start  -  end". Example: Mod=1, Rod=Y, Mdo=3, Rdo=Y gives the
                                // month-1 name and Y, then "  -  ", then the month-3 name and Y,
                                // each ending in " r.".
                                String showOkres = Enum.GetName(typeof(Mies), Mod) + " " + Convert.ToString(Rod) + " r.";
                                frReport.SetParameterValue("OkresOd", showOkres);

                                frReport.SetParameterValue("OkresDo", Enum.GetName(typeof(Mies), Mdo) + " " + Convert.ToString(Rdo) + " r.");
                                if (Mod != Mdo || Rod != Rdo)
                                    showOkres = showOkres + "  -  " + Enum.GetName(typeof(Mies), Mdo) + " " + Convert.ToString(Rdo) + " r.";
                                frReport.SetParameterValue("Okres", showOkres);

                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);

                                frReport.SetParameterValue("Metody", Metody );
                                // The cbPokaz1 index picks the description: 0 both asset types, 1
                                // the first, 2 the second.
                                frReport.SetParameterValue("TypKart", (cbPokaz1.SelectedIndex == 0) ? "środków trwałych i wartości niematerialnych i prawnych" :
                                    (cbPokaz1.SelectedIndex == 1) ? "środków trwałych" : "wartości niematerialne i prawne");

                                // The last argument is the SQL literal null for index 0, otherwise
                                // 0 or 1; Rodzaj and Uz are quoted through SqlText and IDKraju is
                                // inserted as stored.
                                strSQL = string.Format("EXEC str_Kart {0},{1},{2},{3},{4},'{5}','{6}','{7}',{8}",
                                    CommonInfo.CurrentIDContext, Mod, Rod, Mdo, Rdo, SqlText(Rodzaj), SqlText(Uz), IDKraju, cbPokaz1.SelectedIndex == 0 ? "null" : (cbPokaz1.SelectedIndex == 1) ? "0" :"1");
                                break;

                            case zest.stw_Kartoteka:
                                showOkres = Enum.GetName(typeof(Mies), Mod) + " " + Convert.ToString(Rod) + " r.";
                                if (Mod != Mdo || Rod != Rdo)
                                    showOkres = showOkres + "  -  " + Enum.GetName(typeof(Mies), Mdo) + " " + Convert.ToString(Rdo) + " r.";
                                frReport.SetParameterValue("Okres", showOkres);
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody );

                                // The return runs inside try, so the finally still closes the
                                // progress window.
                                if (currGUID == Guid.Empty)
                                {
                                    MessageBox.Show("Nie został wybrany środek trwały", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    F_LW.PosEndProcess();
                                    return;
                                }

                                // Mode 0 fills the detail table, mode 1 the documents and mode 2
                                // the charges for the period; strSQL1 and strSQL2 are run after
                                // registration further down.
                                strSQL = string.Format("EXEC str_KartPoj '{0}',0", currGUID);
                                strSQL1 = string.Format("EXEC str_KartPoj '{0}',1", currGUID);
                                strSQL2 = string.Format("EXEC str_KartPoj '{0}',2,{1},{2},{3},{4}", currGUID, Mod, Rod, Mdo, Rdo);
                                break;

                            case zest.stw_UmG:
                                showOkres = Enum.GetName(typeof(Mies), Mod) + " " + Convert.ToString(Rod) + " r.";
                                if (Mod != Mdo || Rod != Rdo)
                                    showOkres = showOkres + "  -  " + Enum.GetName(typeof(Mies), Mdo) + " " + Convert.ToString(Rdo) + " r.";
                                frReport.SetParameterValue("Okres", showOkres);
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody );
                                frReport.SetParameterValue("TypKart", (cbPokaz1.SelectedIndex == 0) ? "środków trwałych i wartości niematerialnych i prawnych" :
                                                                      (cbPokaz1.SelectedIndex == 1) ? "środków trwałych" : "wartości niematerialne i prawne");

                                // Mode argument 4 for this statement, with empty country and 0 as
                                // the flag that stw_ZbiorczeR sets from chBezRozch.
                                strSQL = string.Format("EXEC str_Zbiorcze {0},{1},{2},{3},{4},4,'{5}','{6}','',0,{7}", 
                                            CommonInfo.CurrentIDContext, Mod, Rod, Mdo, Rdo, SqlText(Rodzaj), SqlText(Uz), cbPokaz1.SelectedIndex == 0 ? "null" : (cbPokaz1.SelectedIndex == 1) ? "0" : "1");
                                break;

                            case zest.stw_ZbiorczeG:
                                showOkres = Enum.GetName(typeof(Mies), Mod) + " " + Convert.ToString(Rod) + " r.";
                                if (Mod != Mdo || Rod != Rdo)
                                    showOkres = showOkres + "  -  " + Enum.GetName(typeof(Mies), Mdo) + " " + Convert.ToString(Rdo) + " r.";
                                frReport.SetParameterValue("Okres", showOkres);
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody );
                                frReport.SetParameterValue("TypKart", (cbPokaz1.SelectedIndex == 0) ? "środków trwałych i wartości niematerialnych i prawnych" :
                                                                      (cbPokaz1.SelectedIndex == 1) ? "środków trwałych" : "wartości niematerialne i prawne");

                                // Same procedure with mode 0; it takes no country filter.
                                strSQL = string.Format("EXEC str_Zbiorcze {0},{1},{2},{3},{4},0,'{5}','{6}','', 0, {7}",
                                    CommonInfo.CurrentIDContext, Mod, Rod, Mdo, Rdo, SqlText(Rodzaj), SqlText(Uz), cbPokaz1.SelectedIndex == 0 ? "null" : (cbPokaz1.SelectedIndex == 1) ? "0" : "1");
                                break;

                            case zest.stw_ZbiorczeS:
                                showOkres = Enum.GetName(typeof(Mies), Mod) + " " + Convert.ToString(Rod) + " r.";
                                if (Mod != Mdo || Rod != Rdo)
                                    showOkres = showOkres + "  -  " + Enum.GetName(typeof(Mies), Mdo) + " " + Convert.ToString(Rdo) + " r.";
                                frReport.SetParameterValue("Okres", showOkres);
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody );
                                frReport.SetParameterValue("TypKart", (cbPokaz1.SelectedIndex == 0) ? "środków trwałych i wartości niematerialnych i prawnych" :
                                                                      (cbPokaz1.SelectedIndex == 1) ? "środków trwałych" : "wartości niematerialne i prawne");

                                // Detail level: cbPokaz2 index + 1, so 1..3, or 1 when the combo
                                // is empty; the default index 1 sends 2.
                                Byte lsz01 = 1;
                                if (cbPokaz2.Text.Length == 0)
                                    lsz01 = 1;
                                else lsz01 = (byte)(cbPokaz2.SelectedIndex + 1);

                                strSQL = string.Format("EXEC str_Zbiorcze {0},{1},{2},{3},{4},{5},'{6}','{7}','{8}',0,{9}",
                                            CommonInfo.CurrentIDContext, Mod, Rod, Mdo, Rdo, lsz01, SqlText(Rodzaj), SqlText(Uz), IDKraju, cbPokaz1.SelectedIndex == 0 ? "null" : (cbPokaz1.SelectedIndex == 1) ? "0" : "1");
                                break;

                            case zest.stw_ZbiorczeR:
                                showOkres = Enum.GetName(typeof(Mies), Mod) + " " + Convert.ToString(Rod) + " r.";
                                // OkresP holds the start month only and OkresK the end month only,
                                // besides the combined Okres label.
                                frReport.SetParameterValue("OkresP", showOkres);
                                if (Mod != Mdo || Rod != Rdo)
                                    showOkres = showOkres + "  -  " + Enum.GetName(typeof(Mies), Mdo) + " " + Convert.ToString(Rdo) + " r.";
                                frReport.SetParameterValue("Okres", showOkres);
                                showOkres = Enum.GetName(typeof(Mies), Mdo) + " " + Convert.ToString(Rdo) + " r.";
                                frReport.SetParameterValue("OkresK", showOkres);
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody );
                                frReport.SetParameterValue("TypKart", (cbPokaz1.SelectedIndex == 0) ? "środków trwałych i wartości niematerialnych i prawnych" :
                                                                      (cbPokaz1.SelectedIndex == 1) ? "środków trwałych" : "wartości niematerialne i prawne");
                                showOkres = "";
                                if(chBezRozch.Checked)
                                    showOkres = "bez rozchodowanych";
                                frReport.SetParameterValue("BezRozchodowanych", showOkres);
                                // Mode 5; the checkbox becomes both the text parameter and the 1/0
                                // procedure argument.
                                strSQL = string.Format("EXEC str_Zbiorcze {0},{1},{2},{3},{4},5,'{5}','{6}','{7}',{8},{9}",
                                         CommonInfo.CurrentIDContext, Mod, Rod, Mdo, Rdo, SqlText(Rodzaj), SqlText(Uz), IDKraju, chBezRozch.Checked ? 1 : 0, cbPokaz1.SelectedIndex == 0 ? "null" : (cbPokaz1.SelectedIndex == 1) ? "0" : "1");
                                break;

                            case zest.stw_Wykaz:
                                // Only the start month is used, so the label never has a range.
                                showOkres = Enum.GetName(typeof(Mies), Mod) + " " + Convert.ToString(Rod) + " r.";
                                frReport.SetParameterValue("Okres", showOkres);
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                // cbPokaz2 index + 1: 1 for the first layout, 2 for the second.
                                frReport.SetParameterValue("Kolejnosc", cbPokaz2.SelectedIndex+1);
                                frReport.SetParameterValue("Metody", Metody );
                                frReport.SetParameterValue("TypKart", (cbPokaz1.SelectedIndex == 0) ? "środków trwałych i wartości niematerialnych i prawnych" :
                                    (cbPokaz1.SelectedIndex == 1) ? "środków trwałych" : "wartości niematerialne i prawne");

                                // cbPokaz1 is passed twice: as index + 1 and as the null/0/1 flag
                                // used by the other procedures.
                                strSQL = string.Format("EXEC str_UzL {0},{1},{2},'{3}','{4}','{5}',{6},'{7}',{8}",
                                    CommonInfo.CurrentIDContext, Mod, Rod, SqlText(Rodzaj), SqlText(Uz), SqlText(Lok), cbPokaz1.SelectedIndex + 1, IDKraju, cbPokaz1.SelectedIndex == 0 ? "null" : (cbPokaz1.SelectedIndex == 1) ? "0" : "1");
                                break;

                            // Period text uses dd-MM-yyyy and joins the two dates only when they
                            // differ as text.
                            case zest.stw_ZestDok:
                                DateTime f1 = dtpNaDzien.Value;
                                showOkres = f1.ToString("dd-MM-yyyy");
                                f1 = dtpDoDnia.Value;
                                if (f1.ToString("dd-MM-yyyy") != showOkres)
                                    showOkres = showOkres + "  -  " + f1.ToString("dd-MM-yyyy");
                                frReport.SetParameterValue("Okres", showOkres + " r.");
                                frReport.SetParameterValue("DataOd", dtpNaDzien.Value);
                                frReport.SetParameterValue("DataDo", dtpDoDnia.Value);
                                frReport.SetParameterValue("OkresDotyczy", (cbPokaz1.SelectedIndex == 0) ? "dat dokumentów" : "dat operacji");
                                // "1" (operation date) when the combo is empty, otherwise the
                                // index as text, so "0" selects the document date.
                                String blnDataOperacji;
                                if (cbPokaz1.Text.Length == 0)
                                    blnDataOperacji = "1";
                                else blnDataOperacji = Convert.ToString(cbPokaz1.SelectedIndex);

                                strSQL = "SELECT k.Rodzaj, k.Numer, k.NrKolejny,";
                                // With a country chosen, the foreign-name join aliased "no" is
                                // added below and its name wins unless it is empty; without one,
                                // k.WartInwUm is selected instead.
                                if (IDKraju.Length > 0)
                                    strSQL = strSQL + "Nazwa = CASE WHEN len(IsNull(no.Nazwa,''))= 0 THEN k.Nazwa ELSE no.Nazwa END,";
                                else strSQL = strSQL + "k.Nazwa, k.WartInwUm,";

                                // For receipts ('P') the initial amortisation value is added to
                                // each value-change column, so a receipt shows its full value.
                                strSQL = strSQL + @"k.Sp, k.SR, DataDokumentu, NumerDokumentu, DataOperacji, d.Opis, TypOperacji, ZInw+CASE WHEN TypOperacji='P' THEN ISNULL(WartInwUm,0) ELSE 0 END AS ZInw, Zum, 
                            ZInw1+CASE WHEN TypOperacji='P' THEN ISNULL(WartInwUm1,0) ELSE 0 END AS ZInw1, ZUM1, 
                            ZInw2+CASE WHEN TypOperacji='P' THEN ISNULL(WartInwUm2,0) ELSE 0 END AS ZInw2, Zum2,
                            NazwaTypu = CASE WHEN d.TypOperacji = 'P' THEN 'Przychód' WHEN d.TypOperacji = 'R' THEN 'Rozchód' WHEN d.TypOperacji = 'C' THEN 'Częściowy rozchód'
                            WHEN d.TypOperacji = 'M' THEN 'Modernizacja'  WHEN d.TypOperacji = 'K' THEN 'Korekta wartości' ELSE ' ??? ' END,
                            Uz = (SELECT TOP 1 Uz FROM stwUzytkownicy WHERE (UID_stwKartoteka= k.UID) AND(DataUz <= d.DataOperacji) ORDER BY DataUz DESC)
                            FROM stwKartoteka k INNER JOIN stwDokumenty d ON k.UID = d.UID_stwKartoteka";
                                if (IDKraju.Length > 0)
                                    strSQL = strSQL + string.Format("\tLEFT OUTER JOIN (SELECT * FROM stwKartotekaObceNazwy WHERE IDKraju='{0}') no ON k.UID=no.UID_stwKartoteka", IDKraju);
                                // {0}, {1} and {2} are filled by the string.Format just below, so
                                // any literal brace added before that call must be doubled;
                                // clauses appended after it are not formatted.
                                strSQL = strSQL + " WHERE (k.JK = {0}) ";
                                if (blnDataOperacji == "1")
                                    strSQL = strSQL + " AND (d.DataOperacji>='{1}') AND (d.DataOperacji<='{2}')";
                                else strSQL = strSQL + " AND (d.DataDokumentu>='{1}') AND (d.DataDokumentu<='{2}')";
                                // Dates are sent as yyyyMMdd, a form SQL Server reads regardless
                                // of language settings, and both bounds are inclusive.
                                strSQL = string.Format(strSQL, CommonInfo.CurrentIDContext, dtpNaDzien.Value.ToString("yyyyMMdd"), dtpDoDnia.Value.ToString("yyyyMMdd"));
                                if (Rodzaj.Length > 0)
                                {
                                    // User masks become LIKE patterns: * to % and ? to _, so "A*"
                                    // matches every kind starting with A.
                                    string maska = Rodzaj.Replace('*', '%').Replace('?', '_');
                                    strSQL = strSQL + string.Format(" AND (k.Rodzaj LIKE '{0}')", SqlText(maska));
                                }
                                if (Uz.Length > 0)
                                {
                                    string maska = Uz.Replace('*', '%').Replace('?', '_');
                                    // Filters on the user holding the asset on the operation date,
                                    // the same subquery that fills the Uz column.
                                    strSQL = strSQL + string.Format(" AND ((SELECT TOP 1 Uz FROM stwUzytkownicy WHERE (UID_stwKartoteka= k.UID) AND (DataUz <= d.DataOperacji) ORDER BY DataUz DESC) LIKE '{0}')", SqlText(maska));
                                }
                                // showOkres is reused here as the ORDER BY buffer; the first sort
                                // key follows the chosen date column.
                                if (blnDataOperacji == "1")
                                    showOkres = "d.DataOperacji,";
                                else showOkres = "d.DataDokumentu,";
                                if (Sort == 1)
                                    showOkres = showOkres + "k.Rodzaj, k.Numer";
                                else if (Sort == 2)
                                {
                                    if(IDKraju.Length>0)
                                        showOkres = showOkres + "k.Rodzaj, CASE WHEN len(IsNull(no.Nazwa,''))=0 THEN k.Nazwa ELSE no.Nazwa END, k.Numer";
                                    else showOkres = showOkres + "k.Rodzaj, k.Nazwa, k.Numer";
                                }
                                else showOkres = showOkres + "k.Rodzaj, k.NrKolejny, k.Numer";
                                strSQL = strSQL + " ORDER BY " + showOkres;
                                break;

                            // Same structure as stw_ZestDok, but each row is one usage change, and
                            // the date choice switches between DataUz and DataDokumentu.
                            case zest.stw_Zest1ZMU:
                                DateTime f2 = dtpNaDzien.Value;
                                showOkres = f2.ToString("dd-MM-yyyy");
                                f2 = dtpDoDnia.Value;
                                if (f2.ToString("dd-MM-yyyy") != showOkres)
                                    showOkres = showOkres + "  -  " + f2.ToString("dd-MM-yyyy");
                                frReport.SetParameterValue("Okres", showOkres + " r.");
                                frReport.SetParameterValue("DataOd", dtpNaDzien.Value);
                                frReport.SetParameterValue("DataDo", dtpDoDnia.Value);
                                frReport.SetParameterValue("OkresDotyczy", (cbPokaz1.SelectedIndex == 0) ? "dat dokumentów" : "dat zmiany miejsca użytkowania");

                                String blnDataUz;
                                if (cbPokaz1.Text.Length == 0)
                                    blnDataUz = "1";
                                else blnDataUz = Convert.ToString(cbPokaz1.SelectedIndex);

                                strSQL = "SELECT d.DataDokumentu, d.NumerDokumentu, d.DataUz, k.Rodzaj, k.Numer, k.NrKolejny, k.NFabr, ";
                                if (IDKraju.Length > 0)
                                    strSQL = strSQL + "Nazwa = CASE WHEN len(IsNull(no.Nazwa,''))= 0 THEN k.Nazwa ELSE no.Nazwa END,";
                                else strSQL = strSQL + "k.Nazwa, ";

                                // OUTER APPLY picks the latest earlier usage row (DataUz strictly
                                // before this one), giving the previous user as UzP and NazwaUzP;
                                // it yields NULLs for the first change.
                                strSQL = strSQL + @"		k.Charakterystyka, k.DataProdukcji, k.DataPrzychodu,
		k.ZF, k.SP,k.RW,k.SR,NazwaSP=ssp.Nazwa, NazwaZF=szf.Nazwa,NazwaRW=szw.Nazwa,
		d.Uz, NazwaUz=su.Nazwa, su.Osoba
		, A.Uz AS UzP , a.Nazwa AS NazwaUzP
	FROM stwUzytkownicy d 
	INNER JOIN stwKartoteka k ON d.UID_stwKartoteka=k.UID
	
	OUTER APPLY
	(
	SELECT TOP 1 u.Uz,su.Nazwa
	FROM stwUzytkownicy u LEFT OUTER JOIN 
	(SELECT * FROM stw_slUzytkownicy WHERE JK=k.JK) su ON u.Uz=su.Uz
	WHERE (u.UID_stwKartoteka=d.UID_stwKartoteka) AND (u.DataUz<d.DataUz) 
	ORDER BY u.DataUz DESC 
	) A
	
	LEFT OUTER JOIN stw_slUzytkownicy su ON (k.JK=su.JK) AND (d.Uz=su.Uz)
	LEFT OUTER JOIN stw_slSP ssp ON k.SP=ssp.SP
	LEFT OUTER JOIN stw_slZF szf ON k.ZF=szf.ZF
	LEFT OUTER JOIN stw_slRW szw ON k.RW=szw.RW
";
                                if (IDKraju.Length > 0)
                                    strSQL = strSQL + string.Format("\tLEFT OUTER JOIN (SELECT * FROM stwKartotekaObceNazwy WHERE IDKraju='{0}') no ON k.UID=no.UID_stwKartoteka", IDKraju);
                                // Placeholders filled by the string.Format call two lines down,
                                // with the same brace rule as in stw_ZestDok.
                                strSQL = strSQL + " WHERE (k.JK = {0}) ";
                                if (blnDataUz == "1")
                                    strSQL = strSQL + " AND (d.DataUz>='{1}') AND (d.DataUz<='{2}')";
                                else strSQL = strSQL + " AND (d.DataDokumentu>='{1}') AND (d.DataDokumentu<='{2}')";
                                strSQL = string.Format(strSQL, CommonInfo.CurrentIDContext, dtpNaDzien.Value.ToString("yyyyMMdd"), dtpDoDnia.Value.ToString("yyyyMMdd"));
                                if (Rodzaj.Length > 0)
                                {
                                    string maska = Rodzaj.Replace('*', '%').Replace('?', '_');
                                    strSQL = strSQL + string.Format(" AND (k.Rodzaj LIKE '{0}')", SqlText(maska));
                                }
                                if (Uz.Length > 0)
                                {
                                    string maska = Uz.Replace('*', '%').Replace('?', '_');
                                    // Filters on the user valid at the change date, which for a
                                    // change row is the new user itself.
                                    strSQL = strSQL + string.Format(" AND ((SELECT TOP 1 Uz FROM stwUzytkownicy WHERE (UID_stwKartoteka= k.UID) AND (DataUz <= d.DataUz) ORDER BY DataUz DESC) LIKE '{0}')", SqlText(maska));
                                }

                                if (blnDataUz == "1")
                                    showOkres = "d.DataUz,";
                                else showOkres = "d.DataDokumentu,";
                                if (Sort == 1)
                                    showOkres = showOkres + "k.Rodzaj, k.Numer";
                                else if (Sort == 2)
                                {
                                    if (IDKraju.Length > 0)
                                        showOkres = showOkres + "k.Rodzaj, CASE WHEN len(IsNull(no.Nazwa,''))=0 THEN k.Nazwa ELSE no.Nazwa END, k.Numer";
                                    else showOkres = showOkres + "k.Rodzaj, k.Nazwa, k.Numer";
                                }
                                else showOkres = showOkres + "k.Rodzaj, k.NrKolejny, k.Numer";
                                strSQL = strSQL + " ORDER BY " + showOkres;
                                break;

                            // The document symbol parameter comes from stwParametry with "OT" as
                            // fallback; all document cases call str_Dok with CurrGUID.
                            case zest.stw_DokPrz:
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody);

                                showOkres = "OT";
                                // Assumes a stwParametry row, as SetupParameters does.
                                dt = new DataTable();
                                dt = CommonInfo.OpenSQLDataTable(string.Format("select S_Prz FROM stwParametry WHERE JK={0}", Convert.ToInt16(CommonInfo.CurrentIDContext)), false, null);
                                if (dt.Rows[0]["S_Prz"] != DBNull.Value)
                                    showOkres = (string)dt.Rows[0]["S_Prz"];
                                frReport.SetParameterValue("SymbolDok", showOkres);

                                strSQL = string.Format("EXEC str_Dok '{0}',0", CurrGUID);
                                break;

                            case zest.stw_DokRoz:
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody);

                                // Removal documents fall back to "LT".
                                showOkres = "LT";
                                dt = new DataTable();
                                dt = CommonInfo.OpenSQLDataTable(string.Format("select S_Roz FROM stwParametry WHERE JK={0}", Convert.ToInt16(CommonInfo.CurrentIDContext)), false, null);
                                if (dt.Rows[0]["S_Roz"] != DBNull.Value)
                                    showOkres = (string)dt.Rows[0]["S_Roz"];
                                frReport.SetParameterValue("SymbolDok", showOkres);

                                strSQL = string.Format("EXEC str_Dok '{0}',0", CurrGUID);
                                break;

                            case zest.stw_DokCRoz:
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody);

                                // Partial removals fall back to "LT", read from their own S_CRoz
                                // column.
                                showOkres = "LT";
                                dt = new DataTable();
                                dt = CommonInfo.OpenSQLDataTable(string.Format("select S_CRoz FROM stwParametry WHERE JK={0}", Convert.ToInt16(CommonInfo.CurrentIDContext)), false, null);
                                if (dt.Rows[0]["S_CRoz"] != DBNull.Value)
                                    showOkres = (string)dt.Rows[0]["S_CRoz"];
                                frReport.SetParameterValue("SymbolDok", showOkres);
                                strSQL = string.Format("EXEC str_Dok '{0}',0", CurrGUID);
                                break;

                            case zest.stw_DokMod:
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody );

                                // No fallback symbol here: an empty string when the column is
                                // NULL.
                                showOkres = "";
                                dt = new DataTable();
                                dt = CommonInfo.OpenSQLDataTable(string.Format("select S_Modernizacja FROM stwParametry WHERE JK={0}",
                                    Convert.ToInt16(CommonInfo.CurrentIDContext)), false, null);
                                if (dt.Rows[0]["S_Modernizacja"] != DBNull.Value)
                                    showOkres = (string)dt.Rows[0]["S_Modernizacja"];
                                frReport.SetParameterValue("SymbolDok", showOkres);

                                strSQL = string.Format("EXEC str_Dok '{0}',0", CurrGUID);
                                break;

                            case zest.stw_DokKor:
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody );

                                showOkres = "";
                                dt = new DataTable();
                                dt = CommonInfo.OpenSQLDataTable(string.Format("select S_Korekta FROM stwParametry WHERE JK={0}", Convert.ToInt16(CommonInfo.CurrentIDContext)), false, null);
                                if (dt.Rows[0]["S_Korekta"] != DBNull.Value)
                                    showOkres = (string)dt.Rows[0]["S_Korekta"];
                                frReport.SetParameterValue("SymbolDok", showOkres);
                                strSQL = string.Format("EXEC str_Dok '{0}',0", CurrGUID);
                                break;

                            // Mode 1 of str_Dok, with no symbol parameter.
                            case zest.stw_DokZmM:
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody );
                                strSQL = string.Format("EXEC str_Dok '{0}',1", CurrGUID);
                                break;

                            // Mode 2 of str_Dok, with no symbol parameter.
                            case zest.stw_DokDzi:
                                showOkres = "nie";
                                if (tak2) showOkres = "tak";
                                frReport.SetParameterValue("TakInaczej", showOkres);
                                frReport.SetParameterValue("Metody", Metody );
                                strSQL = string.Format("EXEC str_Dok '{0}',2", CurrGUID);
                                break;

                            case zest.stw_AInw:
                                // Loads the inventory header, which is also registered as
                                // qNaglowek for the template.
                                strSQL = $"SELECT * from stwInwWykaz WHERE (ID = {currID})";
                                qNaglowek = CommonInfo.OpenSQLDataTable(strSQL, false, null);

                                // Without a header row, or with CurrBytelValue 0, today's date is
                                // used and all three filters are cleared. Either branch overwrites
                                // the shared Rodzaj, Uz and Lok fields, which stay changed for
                                // later presses.
                                if (qNaglowek.Rows.Count == 0 || CurrBytelValue == 0)
                                {
                                    showOkres = DateTime.Now.Date.ToString("yyyyMMdd");
                                    Rodzaj = string.Empty;
                                    Uz = string.Empty;
                                    Lok = string.Empty;
                                }
                                else
                                {
                                    showOkres = ((DateTime)qNaglowek.Rows[0]["DataInw"]).ToString("yyyyMMdd");
                                    // NULL columns come back as DBNull, which the as-cast turns
                                    // into null and then into an empty string.
                                    Rodzaj = qNaglowek.Rows[0]["RodzajSTW"] as string ?? string.Empty;
                                    Uz = qNaglowek.Rows[0]["Uz"] as string ?? string.Empty;
                                    Lok = qNaglowek.Rows[0]["Lokalizacja"] as string ?? string.Empty;
                                }

                                // Shows only the filters in use, e.g. Rodzaj "A" and no Uz or Lok
                                // gives "Rodzaj STW = A".
                                frReport.SetParameterValue("Ograniczenia",
                                    (Rodzaj == string.Empty ? string.Empty : "Rodzaj STW = " + Rodzaj)
                                    + (Uz == string.Empty ? string.Empty : "   Użytkownik STW = " + Uz)
                                    + (Lok == string.Empty ? string.Empty : "   Lokalizacja = " + Lok));

                                // The last placeholder is empty or ",<ID>". With CurrBytelValue 2
                                // and ID 15 the call ends with '' ,15, so the procedure gets one
                                // more argument only in that case.
                                strSQL = string.Format("EXEC str_ArkuszInw {0},'{1}','{2}','{3}','{4}','' {5}",
                                                            CommonInfo.CurrentIDContext, showOkres, SqlText(Rodzaj), SqlText(Uz), SqlText(Lok), 
                                                            (CurrBytelValue < 2 ? string.Empty : (","+currID.ToString())));

                                break;

                            case zest.stw_RInw:
                                // Header for the settlement statement; the procedure gets the same
                                // ID.
                                strSQL = string.Format("SELECT * from stwInwWykaz WHERE ID = {0}", currID);
                                qNaglowek = CommonInfo.OpenSQLDataTable(strSQL, false, null);
                                strSQL = string.Format("EXEC str_RozliczenieInw {0}", currID);
                                break;

                            case zest.stw_Plan:
                                // Twelve-month window starting at Mod/Rod. Example: Mod=5, Rod=Y
                                // gives Mdo1=16, wrapped to 4 and Y+1, so the label runs from
                                // month 5 of Y to month 4 of Y+1; Mod=1 gives month 12 of the same
                                // year.
                                showOkres = Enum.GetName(typeof(Mies), Mod) + " " + Convert.ToString(Rod) + " r.";
                                Int16 Mod1 = Mod;
                                Int16 Rod1 = Rod;
                                Int16 Mdo1 = Mod; Int16 Rdo1 = Rod;
                                Mdo1 = (Int16)(Mdo1 + 11);
                                if (Mdo1 > 12)
                                {
                                    Mdo1 = (Int16)(Mdo1 - 12);
                                    Rdo1 = (Int16)(Rdo1 + 1);
                                }

                                if (Mod1 != Mdo1 || Rod1 != Rdo1)
                                    showOkres = showOkres + "  -  " + Enum.GetName(typeof(Mies), Mdo1) + " " + Convert.ToString(Rdo1) + " r.";

                                frReport.SetParameterValue("Okres", showOkres);
                                frReport.SetParameterValue("Metody", Metody );
                                frReport.SetParameterValue("Typ", (!this.CurrBoolValue) ? 1 : 0);

                                // Sets parameters M1..M12 to consecutive month labels, rolling to
                                // January of the next year after month 12.
                                for (Int16 i = 1; i < 13; i++)
                                {
                                    showOkres = Enum.GetName(typeof(Mies), Mod1) + " " + Rod1.ToString();
                                    frReport.SetParameterValue("M" + i.ToString().Trim(), showOkres);

                                    Mod1++;
                                    if (Mod1 == 13)
                                    {
                                        Mod1 = 1;
                                        Rod1++;
                                    }
                                }
                                strSQL = string.Format("EXEC st_PLanA {0},0,0,{1}, 1", CommonInfo.CurrentIDContext, (!this.CurrBoolValue) ? 1 : 0);
                                break;

                            case zest.stw_FK:
                                showOkres = Enum.GetName(typeof(Mies), Mod) + " " + Convert.ToString(Rod) + " r.";
                                frReport.SetParameterValue("Okres", showOkres);
                                // Supplied data is copied and used as is; a non-empty copy marks
                                // data present, so no SQL is needed.
                                qSzczegoly =  listaSzcz.Copy();
                                if (qSzczegoly.Rows.Count > 0)
                                    niePokazuj = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                break;
                            case zest.stw_KodyKreskowe:
                                qSzczegoly = listaSzcz.Copy();
                                if (qSzczegoly.Rows.Count > 0)
                                    niePokazuj = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                break;
                        }

                        // Runs only when no data was supplied: an empty query means the kind has
                        // nothing to run, otherwise the query result decides.
                        if (!niePokazuj)
                        {
                            if (strSQL.Length == 0)
                            {
                                MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                F_LW.PosEndProcess();
                                return;
                            }
                            // The out overload returns whether the query succeeded; data counts as
                            // present only when it succeeded and returned rows.
                            if (CommonInfo.OpenSQLDataTable(strSQL, out qSzczegoly, false, null) && qSzczegoly.Rows.Count > 0)
                                niePokazuj = true;
                            dvSzczegoly = new DataView(qSzczegoly);
                        }

                        // Design skips the preview grid so templates can be edited without
                        // confirming data.
                        if (niePokazuj)
                        {
                            if (typWydruku != TypWydruku.Design)
                                niePokazuj = ShowPreviewTable(ref dvSzczegoly);
                        }

                        // Registered every time so templates referring to qNaglowek always find
                        // it, even when it is empty.
                        frReport.RegisterData(qNaglowek, "qNaglowek");
                        frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                        // The two extra datasets exist only for the single-asset card and are
                        // registered as views like the main one.
                        if (_iNrZest == zest.stw_Kartoteka)
                        {
                            qDokumenty = CommonInfo.OpenSQLDataTable(strSQL1, false, null);
                            qNaliczenia = CommonInfo.OpenSQLDataTable(strSQL2, false, null);
                            dvDokumenty = new DataView(qDokumenty);
                            dvNaliczenia = new DataView(qNaliczenia);
                            frReport.RegisterData(dvDokumenty, "qDokumenty");
                            frReport.RegisterData(dvNaliczenia, "qNaliczenia");
                        }

                    }
                    finally
                    {
                        F_Progress.Close();
                        F_Progress.Dispose();
                    }
                }

                // Ends the whole call, so in serial mode a row without data stops the remaining
                // rows too.
                if (!niePokazuj)
                {
                    MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    F_LW.PosEndProcess();
                    return;
                }


                try
                {
                    // A filter left on the view by the preview grid marks every page of the output
                    // as filtered.
                    if (dvSzczegoly != null && !string.IsNullOrEmpty(dvSzczegoly.RowFilter))
                    {
                        Watermark wm = new Watermark();
                        wm.Enabled = true;
                        wm.Text = "Dane filtrowane";
                        foreach (ReportPage page in frReport.Pages)
                        {
                            page.Watermark = wm;
                        }
                    }

                    switch (typWydruku) {
                        case TypWydruku.Preview:
                            // Copies come from nudIleKopii, limited to 1..5 by the designer
                            // settings.
                            frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                            frReport.Show(base.MdiParent);
                            break;

                        case TypWydruku.Print:
                            // Naming a printer turns off FastReport's print dialog; with no text
                            // the dialog setting is left unchanged.
                            if (this.cbPrinters.Text != String.Empty)
                            {
                                frReport.PrintSettings.ShowDialog = false;
                                frReport.PrintSettings.Printer =this.cbPrinters.Text;
                            }
                            frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                            frReport.Print(); 
                            break;
                        
                        case TypWydruku.PDF:
                            // The report is prepared before exporting; the save dialog proposes
                            // the friendly name or template name on the desktop.
                            frReport.Prepare();

                            FastReport.Export.Pdf.PDFExport pdfExport = new FastReport.Export.Pdf.PDFExport();
                            dlgSave.Title = "Zapisz raport do formatu PDF";
                            dlgSave.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                            dlgSave.FileName = (this.reportFriendlyName == string.Empty? rptFileName: this.reportFriendlyName) + ".pdf";
                            dlgSave.DefaultExt = ".pdf";
                            if (dlgSave.ShowDialog()==DialogResult.OK)
                            {
                                frReport.Export(pdfExport, dlgSave.FileName);
                            }
                            break; 
                        
                        case TypWydruku.Mail:
                            //Mail
                            if (listaPozycji.Rows.Count > 0)
                            {
                                // Without an SMTP server the whole serial run stops at once.
                                if (CommonInfo.SMTPSerwer.Equals(string.Empty))
                                {
                                    MessageBox.Show("Nie można wysłać, nie ustawiono parametrów poczty do wysyłki seryjnej", "Uwaga");
                                    F_LW.PosEndProcess();
                                    return;
                                }
                                // A missing address is logged as an error for this row and the
                                // loop moves on.
                                if (mailToAddress.Trim() == string.Empty)
                                {
                                    F_LW.AddLogPos(rowNr, reportFriendlyName);
                                    F_LW.PosStateError("brak email");
                                }
                                else
                                {
                                    frReport.Prepare();
                                    FastReport.Export.Pdf.PDFExport pdfExport1 = new FastReport.Export.Pdf.PDFExport();
                                    string tempPath = Path.GetTempPath();
                                    // Temp file name is a yyyyMMddHHmm stamp, "_" and the report
                                    // name, passed through GetSafeFileName; two sends in the same
                                    // minute reuse the name.
                                    String fileToSend = Path.Combine(tempPath, CommonInfo.GetSafeFileName(DateTime.Now.ToString("yyyyMMddHHmm") + "_" + ((this.reportFriendlyName == string.Empty) ? rptFileName : this.reportFriendlyName) + ".pdf"));
                                    frReport.Export(pdfExport1, fileToSend);
                                    SendSMTPMail esmtp = new SendSMTPMail();
                                    esmtp.SMTPLogin = CommonInfo.SMTPAccount;
                                    esmtp.EMail = CommonInfo.SMTPEmail;
                                    esmtp.SMTPPwd = CommonInfo.SMTPPwd;
                                    esmtp.SMTPServer = CommonInfo.SMTPSerwer;
                                    esmtp.SMTPPort = CommonInfo.SMTPPort;
                                    // Only the text "SSL" selects 1; every other setting sends 0.
                                    esmtp.SMTPEncryption = (CommonInfo.SMTPEnc == "SSL" ? 1 : 0);
                                    esmtp.RequireAuth = CommonInfo.SMTPAuth;

                                    F_LW.AddLogPos(rowNr, reportFriendlyName);

                                    // The subject falls back to the friendly name; the result
                                    // decides the log row's state.
                                    if (esmtp.SendMail(( (this.mailTitle == string.Empty) ? reportFriendlyName : this.mailTitle), htmlContent, mailToAddress, string.Empty, "", "", new string[] {fileToSend}, false))

                                        F_LW.PosStateOK();
                                    else F_LW.PosStateError("błąd wysyłania");

                                    // The attachment is removed after sending; a failed delete is
                                    // ignored.
                                    try
                                    {
                                        File.Delete(fileToSend);
                                    }
                                    catch { }
                                }
                            }
                            else
                            {
                                // Single mode: the SMTP server is required only when the system
                                // mail client is not used.
                                if (!useDefClient)
                                {
                                    if (CommonInfo.SMTPSerwer.Equals(String.Empty))
                                    {
                                        MessageBox.Show("Nie można wysłać, nie ustawiono parametrów poczty", "Uwaga");
                                        F_LW.PosEndProcess();
                                        return;
                                    }
                                }

                                // Sending goes ahead only on Yes; the prompt shows a placeholder
                                // text when no address is set.
                                if (MessageBox.Show("Czy chcesz wysłać raport PDF na adres e-mail klienta: " + (mailToAddress == "" ? " - brak adresu - " : mailToAddress), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    frReport.Prepare();
                                    FastReport.Export.Pdf.PDFExport pdfExport1 = new FastReport.Export.Pdf.PDFExport();

                                    string tempPath = Path.GetTempPath();
                                    // Unlike serial mode, this name is not passed through
                                    // GetSafeFileName.
                                    String fileToSend = Path.Combine(tempPath, DateTime.Now.ToString("yyyyMMddHHmm") + "_" + ((this.reportFriendlyName == string.Empty) ? rptFileName : reportFriendlyName) + ".pdf");
                                    frReport.Export(pdfExport1, fileToSend);

                                    // System client: a MAPI message with the PDF attached is
                                    // opened for the user to send.
                                    if (useDefClient)
                                    {
                                        MapiMailMessage MyMessage = new MapiMailMessage("Raport " + ((reportFriendlyName == string.Empty) ? ReportFileName : reportFriendlyName), "W załączeniu raport");
                                        MyMessage.Recipients.Add((mailToAddress == string.Empty) ? "tu@wpisz.adres.com" : mailToAddress);
                                        MyMessage.Files.Add(fileToSend);
                                        MyMessage.ShowDialog();
                                    }
                                    else
                                    {
                                        // Otherwise a non-modal send form gets the SMTP settings
                                        // and the attachment; substDict is passed empty.
                                        Dictionary<string, string> substDict = new Dictionary<string, string>();
                                        F_SendMail F = new F_SendMail(mailToAddress, string.Empty, mailTemplateName, (this.mailTitle == string.Empty) ? reportFriendlyName : this.mailTitle,
                                                                                            new string[] { fileToSend }, substDict, false);

                                        F.EMail = CommonInfo.SMTPEmail;
                                        F.SMTPServer = CommonInfo.SMTPSerwer;
                                        F.SMTPLogin = CommonInfo.SMTPAccount;
                                        F.SMTPPwd = CommonInfo.SMTPPwd;
                                        F.Protocol = CommonInfo.SMTPProtocol;
                                        F.SMTPPort = CommonInfo.SMTPPort;
                                        F.SMTPEncryption = (CommonInfo.SMTPEncAsInt());
                                        F.RequireAuth = CommonInfo.SMTPAuth;
                                        F.MdiParent = (this.MdiParent);

                                        F.Show();

                                    }
                                }
                            }
                            break;
                        
                        case TypWydruku.Design:
                            // Blocks until the designer closes; LoadTemplates then relists the
                            // files so a newly saved template appears.
                            frReport.Design(this.MdiParent);
                            LoadTemplates();
                            break;
                    }

                    }
                    catch (Exception Exc)
                    {
                        // Output errors are reported here and the loop continues with the next
                        // row.
                        MessageBox.Show("Błąd: " + Exc.Message + " w " + Exc.Source, "Błąd");
                    }

            }

            // Closes the log after the loop; harmless when the log was never shown.
            F_LW.PosEndProcess();

        }
        #region Event Methods
        /// <summary>
        /// Attached only when construction failed, so the form closes as soon as it appears.
        /// </summary>
        private void F_PrintFR_CloseOnStart(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters: reportPath must be set before LoadTemplates lists files, and
        /// SetupParameters comes after so the template combo is already filled.
        /// </summary>
        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            // Plain users cannot open the designer.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                btnDesignReport.Visible = false;

            System.Drawing.Printing.PrinterSettings MyPrinterSettings =new System.Drawing.Printing.PrinterSettings();

            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                string printer = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];

                cbPrinters.Items.Add(printer);
            }

            // Preselects the system default printer reported by a new PrinterSettings.
            cbPrinters.Text = MyPrinterSettings.PrinterName;

            reportPath = CommonInfo.GetFilesPath("Wydruki", CommonInfo.ModuleName);

            try
            {
                // Creating the folder ahead of time lets the designer save into it; failures are
                // ignored and surface later as missing templates.
                Directory.CreateDirectory(reportPath);
            }
            catch { }

            // The stored system variable is "1" to use the system mail client; it defaults to "0".
            this.useDefClient = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", CommonInfo.ConnectionString, "0", -1) == "1";

            LoadTemplates();
            SetupParameters();
            WireupDesignerEvents();
        }
        #endregion

        #region Control Event
        /// <summary>
        /// Each output button only passes its kind to LoadReport, which reloads the template and
        /// the data every time.
        /// </summary>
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

        /// <summary>
        /// Shared by the mail button and the first item of its drop-down menu.
        /// </summary>
        private void btnSendEMAIL_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Mail);
        }
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDesignReport_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Design);
        }

        private void cmsEmail_EditTemplate_Click(object sender, EventArgs e)
        {
            // Edits the same template name LoadReport reads for the mail body.
            F_HTMLEditor F = new F_HTMLEditor(mailTemplateName);
            F.MdiParent = this.MdiParent;
            F.Show();
        }

        /// <summary>
        /// Stores the choice as "1"/"0" for the module and updates the field so the next send uses
        /// it at once.
        /// </summary>
        private void cmsEMail_UzywajDomKlientaPoczty_CheckedChanged(object sender, EventArgs e)
        {
            lanroVio.FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, this.cmsEMail_UzywajDomKlientaPoczty.Checked ? "1" : "0", -1);
            this.useDefClient = this.cmsEMail_UzywajDomKlientaPoczty.Checked;
        }

        /// <summary>
        /// Syncs the check mark with the current setting and lets only non-user logins change it.
        /// </summary>
        private void cmsEMail_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.cmsEMail_UzywajDomKlientaPoczty.Checked = this.useDefClient;
            this.cmsEMail_UzywajDomKlientaPoczty.Enabled = CommonInfo.LoginType != TypesOfLogin.User;
        }

        /// <summary>
        /// Restores saved layout and the preview-grid flag ("T" means checked). Setting Checked
        /// raises CheckedChanged, which writes the same value back.
        /// </summary>
        private void F_PrintFR_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            this.chbShowPreviewTable.Checked = frmSettings.GetSettingValue(this, "ShowPreviewTable", "N") == "T";
            this.cbSzablon.Focus();
        }

        /// <summary>
        /// Remembers the template chosen for this statement kind, saves the settings and detaches
        /// the process-wide designer handler.
        /// </summary>
        private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SetSettingValue(this,_iNrZest.ToString(), this.cbSzablon.Text);
            frmSettings.SaveSettings(this);
            
            RemoveDesignerEvents();
            this.Dispose();
            
        }

        private void chbShowPreviewTable_CheckedChanged(object sender, EventArgs e)
        {
            frmSettings.SetSettingValue(this, "ShowPreviewTable", chbShowPreviewTable.Checked?"T":"N");
        }

        /// <summary>
        /// KeyPreview is set, so the form sees keys before its controls; a mapped key is marked
        /// handled even when it triggers nothing, as with Search.
        /// </summary>
        private void F_PrintFR_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey tmpKey = new AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(tmpKey))
            {
                switch ((Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Print:
                        LoadReport( TypWydruku.Print);
                        break;

                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
        }

        private void tbRokOd_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRokOd, String.Empty);
        }

        /// <summary>
        /// Rejects an empty year. Text that is not a number, or that overflows Int16, counts as 0,
        /// and anything outside 1000..9999 is rejected, e.g. "099" becomes 99 and fails.
        /// </summary>
        private void tbRokOd_Validating(object sender, CancelEventArgs e)
        {
            Int32 iValue = 0;

            e.Cancel = false;

            if (tbRokOd.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbRokOd, "Pole wymagane");
                return;
            }

            try
            {
                iValue = Convert.ToInt16(tbRokOd.Text);
            }
            catch
            {
                iValue = 0;
            }

            if (iValue < 1000 || iValue > 9999)
            {
                e.Cancel = true;
                errorProv.SetError(tbRokOd, "Rok musi mieć 4 cyfry");
            }
        }

        private void tbRokDo_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbRokDo, String.Empty);
        }

        /// <summary>
        /// Same rules as tbRokOd_Validating, for the end year.
        /// </summary>
        private void tbRokDo_Validating(object sender, CancelEventArgs e)
        {
            Int32 iValue = 0;

            e.Cancel = false;

            if (tbRokDo.Text.Length == 0)
            {
                e.Cancel = true;
                errorProv.SetError(tbRokDo, "Pole wymagane");
                return;
            }

            try
            {
                iValue = Convert.ToInt16(tbRokDo.Text);
            }
            catch
            {
                iValue = 0;
            }

            if (iValue < 1000 || iValue > 9999)
            {
                e.Cancel = true;
                errorProv.SetError(tbRokDo, "Rok musi mieć 4 cyfry");
            }
        }

        /// <summary>
        /// Updates Mod only on user selection; programmatic Text changes happen while unfocused and
        /// are ignored. The selected name is parsed back to its Mies number.
        /// </summary>
        private void cbMiesiacOd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMiesiacOd.Focused)
                Mod = (byte)Enum.Parse(typeof(Mies), cbMiesiacOd.Text);
        }

        /// <summary>
        /// Same as the start month, for Mdo.
        /// </summary>
        private void cbMiesiacDo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMiesiacDo.Focused)
                Mdo = (byte)Enum.Parse(typeof(Mies), cbMiesiacDo.Text);
        }

        /// <summary>
        /// Empty text clears the country; otherwise SelectedValue must hold an IDKraju string.
        /// </summary>
        private void cbKraj_Leave(object sender, EventArgs e)
        {
            if (cbKraj.Text.Length == 0)
            {
                IDKraju = "";
                return;
            }

            IDKraju = (string)cbKraj.SelectedValue;
        }

        /// <summary>
        /// Keeps the typed text, which may be a mask rather than an existing kind.
        /// </summary>
        private void cbRodzaj_Leave(object sender, EventArgs e)
        {
            if (cbRodzaj.Text.Length == 0)
            {
                Rodzaj = "";
                return;
            }
            Rodzaj = this.cbRodzaj.Text;
        }

        /// <summary>
        /// Keeps the typed text as a user mask.
        /// </summary>
        private void cbUZ_Leave(object sender, EventArgs e)
        {
            if (cbUZ.Text.Length == 0)
            {
                Uz = "";
                return;
            }
            Uz = this.cbUZ.Text;
        }

        /// <summary>
        /// Only a text that parses as Int16 replaces Rod; anything else keeps the previous year.
        /// </summary>
        private void tbRokOd_Leave(object sender, EventArgs e)
        {
            Int16 rok;
            if (Int16.TryParse(tbRokOd.Text, out rok))
                Rod = rok;
        }

        /// <summary>
        /// Same rule for Rdo.
        /// </summary>
        private void tbRokDo_Leave(object sender, EventArgs e)
        {
            Int16 rok;
            if (Int16.TryParse(tbRokDo.Text, out rok))
                Rdo = rok;
        }

        /// <summary>
        /// Taken as typed; used by stw_Wykaz and overwritten by stw_AInw.
        /// </summary>
        private void tbLokalizacja_Leave(object sender, EventArgs e)
        {
            Lok = tbLokalizacja.Text;
        }

        /// <summary>
        /// &lt;DisplayFields&gt; and &lt;SearchFields&gt; are left for F_SearchForm to fill.
        /// Records with a DataRozchodu are excluded. On a non-empty pick the three key fields and
        /// the name are filled and currGUID is set last, so it holds the picked key even if setting
        /// tbRodzaj.Text triggers NazwaStw.
        /// </summary>
        private void btnZnajdzSTW_Click(object sender, EventArgs e)
        {
            F_SearchForm find = new F_SearchForm();
            {
                find.SearchQuery = string.Format("SELECT <DisplayFields> FROM stwKartoteka WHERE JK='{0}' AND DataRozchodu Is Null AND <SearchFields>", (Int16)CommonInfo.CurrentIDContext);
                find.KeyField = "UID";
                find.KeyFieldVisble = false;
                find.Fields4Filter = new string[] { "Rodzaj", "Nr kolejny", "Nr inwentarzowy", "Nazwa" };
                find.Fields4FilterType = new string[] { "S", "N", "S", "S" };
                find.FieldsNames = new string[] { "Rodzaj", "NrKolejny", "Numer", "Nazwa" };
                find.AddOnFields = new string[] { "Data przychodu" };
                find.AddOnFieldsNames = new string[] { "DataPrzychodu" };
                find.DefaultField = "Rodzaj";
                find.ConnectionString = CommonInfo.ConnectionString;


                if (find.ShowDialog() == DialogResult.OK)
                {
                    if (find.KeyValue != null)
                    {
                        Guid UIDst = (Guid)find.KeyValue;
                        if (UIDst != Guid.Empty)
                        {
                            DataRowView row = find.CurrentRow();
                            this.tbNrKolejny.Text = Convert.ToString(row["NrKolejny"]);
                            this.tbNumer.Text = (string)row["Numer"];
                            this.tbRodzaj.Text = (string)row["Rodzaj"];
                            this.lblNazwaSTW.Text = (string)row["Nazwa"];
                            currGUID = UIDst;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both text boxes call NazwaStw, so which box is wired to which of these two handlers
        /// makes no difference.
        /// </summary>
        private void tbNrKolejny_Leave(object sender, EventArgs e)
        {
            NazwaStw();
        }

        private void tbNumer_Leave(object sender, EventArgs e)
        {
            NazwaStw();
        }

        private void tbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            NazwaStw();
        }

        /// <summary>
        /// Looks the asset up by kind, sequence number and inventory number, all three required. An
        /// unparsable number clears its box, and -1 marks it missing. Any failure shows "???" and
        /// resets currGUID, which makes stw_Kartoteka stop before printing.
        /// </summary>
        private void NazwaStw()
        {
            String rodzaj, numer;
            Int32 nrkolejny;

            rodzaj = this.tbRodzaj.Text;
            numer = this.tbNumer.Text;
            if (tbNrKolejny.Text.Length == 0)
                nrkolejny = -1;
            else
            {
                try
                {
                    nrkolejny = Convert.ToInt32(this.tbNrKolejny.Text);
                }
                catch
                {
                    nrkolejny = -1;
                    this.tbNrKolejny.Text = "";
                }
            }
            if (rodzaj.Length == 0 || numer.Length == 0 || nrkolejny == -1)
            {
                this.lblNazwaSTW.Text = "???";
                currGUID = Guid.Empty;
                return;
            }

            // The text values are quoted through SqlText; the number is inserted as an integer.
            String strSQL = @"select UID,Nazwa from stwKartoteka WHERE (JK={0}) AND (Rodzaj='{1}') AND (NrKolejny={2}) AND (Numer='{3}')";

            strSQL = string.Format(strSQL, (Int16)CommonInfo.CurrentIDContext, SqlText(rodzaj), nrkolejny, SqlText(numer));

            DataTable dName = CommonInfo.OpenSQLDataTable(strSQL, false, null);
            if (dName.Rows.Count > 0)
            {
                this.lblNazwaSTW.Text = (string)dName.Rows[0]["Nazwa"];
                currGUID = (Guid)dName.Rows[0]["UID"];
            }
            else
            {
                this.lblNazwaSTW.Text = "???";
                currGUID = Guid.Empty;
            }
        }

        /// <summary>
        /// Lets a caller preselect an asset by its key; when no record matches, the fields and
        /// currGUID stay as they were.
        /// </summary>
        public void UstawStw(Guid UIDstw)
        {
            DataTable dName = CommonInfo.OpenSQLDataTable(string.Format(@"select Nazwa,Rodzaj,Numer,NrKolejny from stwKartoteka WHERE (UID='{0}') ", UIDstw), false, null);
            if (dName.Rows.Count > 0)
            {
                this.tbRodzaj.SelectedValue = (string)dName.Rows[0]["Rodzaj"];
                this.tbNrKolejny.Text = Convert.ToString(dName.Rows[0]["NrKolejny"]);
                this.tbNumer.Text = (string)dName.Rows[0]["Numer"];
                this.lblNazwaSTW.Text = (string)dName.Rows[0]["Nazwa"];
                currGUID = UIDstw;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu and the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. nudIleKopii limits copies to 1..5, panParameters stacks its panels
        /// top-down in the order they are added, and the month combos list names in Mies order so
        /// Enum.Parse can map them back. The year boxes accept digits only, up to 4, and KeyPreview
        /// routes keys to F_PrintFR_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrintFR));
            this.panBottom = new System.Windows.Forms.Panel();
            this.nudIleKopii = new System.Windows.Forms.NumericUpDown();
            this.lblLiczbaKopii = new System.Windows.Forms.Label();
            this.chbShowPreviewTable = new System.Windows.Forms.CheckBox();
            this.btnDesignReport = new System.Windows.Forms.Button();
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSendEMAIL = new lanroVio.DropDownButton();
            this.cmsEMail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsEmail_Send = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsEmail_EditTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEMail_UzywajDomKlientaPoczty = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveToPDF = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.panParameters = new System.Windows.Forms.FlowLayoutPanel();
            this.panWersja = new System.Windows.Forms.Panel();
            this.cbSzablon = new System.Windows.Forms.ComboBox();
            this.lblSzablon = new System.Windows.Forms.Label();
            this.panSTW = new System.Windows.Forms.Panel();
            this.gbFaKor = new System.Windows.Forms.GroupBox();
            this.lblNazwaSTW = new System.Windows.Forms.Label();
            this.tbNumer = new gnCommonControls.gnTextBoxCtrl();
            this.lblNumer = new System.Windows.Forms.Label();
            this.tbNrKolejny = new gnCommonControls.gnTextBoxCtrl();
            this.label11 = new System.Windows.Forms.Label();
            this.btnZnajdzSTW = new System.Windows.Forms.Button();
            this.tbRodzaj = new gnCommonControls.gnComboBoxCtrlEx();
            this.label12 = new System.Windows.Forms.Label();
            this.panNaDzien = new System.Windows.Forms.Panel();
            this.dtpDoDnia = new System.Windows.Forms.DateTimePicker();
            this.lDoDnia = new System.Windows.Forms.Label();
            this.lblNaDzien = new System.Windows.Forms.Label();
            this.dtpNaDzien = new System.Windows.Forms.DateTimePicker();
            this.panOkresOd = new System.Windows.Forms.Panel();
            this.cbMiesiacOd = new gnCommonControls.gnComboBoxCtrl();
            this.lblNrKolejny = new System.Windows.Forms.Label();
            this.lblRodzaj = new System.Windows.Forms.Label();
            this.tbRokOd = new gnCommonControls.gnTextBoxCtrl();
            this.lblOkresOd = new System.Windows.Forms.Label();
            this.panOkresDo = new System.Windows.Forms.Panel();
            this.cbMiesiacDo = new gnCommonControls.gnComboBoxCtrl();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbRokDo = new gnCommonControls.gnTextBoxCtrl();
            this.label2 = new System.Windows.Forms.Label();
            this.panRodzaj = new System.Windows.Forms.Panel();
            this.cbRodzaj = new gnCommonControls.gnComboBoxCtrlEx();
            this.label3 = new System.Windows.Forms.Label();
            this.panUz = new System.Windows.Forms.Panel();
            this.cbUZ = new gnCommonControls.gnComboBoxCtrlEx();
            this.label4 = new System.Windows.Forms.Label();
            this.panLokalizacja = new System.Windows.Forms.Panel();
            this.tbLokalizacja = new gnCommonControls.gnTextBoxCtrl();
            this.label8 = new System.Windows.Forms.Label();
            this.panPokaz1 = new System.Windows.Forms.Panel();
            this.cbPokaz1 = new System.Windows.Forms.ComboBox();
            this.lblPokaz1 = new System.Windows.Forms.Label();
            this.panPokaz2 = new System.Windows.Forms.Panel();
            this.cbPokaz2 = new System.Windows.Forms.ComboBox();
            this.lblPokaz2 = new System.Windows.Forms.Label();
            this.panPokaz3 = new System.Windows.Forms.Panel();
            this.cbPokaz3 = new System.Windows.Forms.ComboBox();
            this.lblPokaz3 = new System.Windows.Forms.Label();
            this.panKraj = new System.Windows.Forms.Panel();
            this.cbKraj = new gnCommonControls.gnComboBoxCtrlEx();
            this.label5 = new System.Windows.Forms.Label();
            this.panBezRozch = new System.Windows.Forms.Panel();
            this.chBezRozch = new System.Windows.Forms.CheckBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).BeginInit();
            this.cmsEMail.SuspendLayout();
            this.panParameters.SuspendLayout();
            this.panWersja.SuspendLayout();
            this.panSTW.SuspendLayout();
            this.gbFaKor.SuspendLayout();
            this.panNaDzien.SuspendLayout();
            this.panOkresOd.SuspendLayout();
            this.panOkresDo.SuspendLayout();
            this.panRodzaj.SuspendLayout();
            this.panUz.SuspendLayout();
            this.panLokalizacja.SuspendLayout();
            this.panPokaz1.SuspendLayout();
            this.panPokaz2.SuspendLayout();
            this.panPokaz3.SuspendLayout();
            this.panKraj.SuspendLayout();
            this.panBezRozch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 497);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(759, 91);
            this.panBottom.TabIndex = 0;
            // 
            // nudIleKopii
            // 
            this.nudIleKopii.Location = new System.Drawing.Point(513, 31);
            this.nudIleKopii.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudIleKopii.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudIleKopii.Name = "nudIleKopii";
            this.nudIleKopii.Size = new System.Drawing.Size(41, 21);
            this.nudIleKopii.TabIndex = 4;
            this.nudIleKopii.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblLiczbaKopii
            // 
            this.lblLiczbaKopii.AutoSize = true;
            this.lblLiczbaKopii.Location = new System.Drawing.Point(435, 35);
            this.lblLiczbaKopii.Name = "lblLiczbaKopii";
            this.lblLiczbaKopii.Size = new System.Drawing.Size(72, 15);
            this.lblLiczbaKopii.TabIndex = 3;
            this.lblLiczbaKopii.Text = "Liczba &kopii";
            // 
            // chbShowPreviewTable
            // 
            this.chbShowPreviewTable.AutoSize = true;
            this.chbShowPreviewTable.Location = new System.Drawing.Point(78, 33);
            this.chbShowPreviewTable.Name = "chbShowPreviewTable";
            this.chbShowPreviewTable.Size = new System.Drawing.Size(245, 19);
            this.chbShowPreviewTable.TabIndex = 2;
            this.chbShowPreviewTable.Text = "Pokaż tabelę z danymi przed wydrukiem";
            this.chbShowPreviewTable.UseVisualStyleBackColor = true;
            this.chbShowPreviewTable.CheckedChanged += new System.EventHandler(this.chbShowPreviewTable_CheckedChanged);
            // 
            // btnDesignReport
            // 
            this.btnDesignReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesignReport.Image = ((System.Drawing.Image)(resources.GetObject("btnDesignReport.Image")));
            this.btnDesignReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesignReport.Location = new System.Drawing.Point(612, 13);
            this.btnDesignReport.Name = "btnDesignReport";
            this.btnDesignReport.Size = new System.Drawing.Size(132, 28);
            this.btnDesignReport.TabIndex = 9;
            this.btnDesignReport.Text = "Edytuj";
            this.btnDesignReport.UseVisualStyleBackColor = true;
            this.btnDesignReport.Click += new System.EventHandler(this.btnDesignReport_Click);
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(78, 4);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(476, 23);
            this.cbPrinters.TabIndex = 1;
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(12, 7);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(60, 15);
            this.lblPrinter.TabIndex = 0;
            this.lblPrinter.Text = "Drukarka:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(612, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 28);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "&Wyjdź";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSendEMAIL
            // 
            this.btnSendEMAIL.Image = ((System.Drawing.Image)(resources.GetObject("btnSendEMAIL.Image")));
            this.btnSendEMAIL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendEMAIL.Location = new System.Drawing.Point(423, 58);
            this.btnSendEMAIL.Menu = this.cmsEMail;
            this.btnSendEMAIL.Name = "btnSendEMAIL";
            this.btnSendEMAIL.Size = new System.Drawing.Size(131, 28);
            this.btnSendEMAIL.TabIndex = 8;
            this.btnSendEMAIL.Text = "Wyślij pocztą";
            this.btnSendEMAIL.UseVisualStyleBackColor = true;
            this.btnSendEMAIL.Click += new System.EventHandler(this.btnSendEMAIL_Click);
            // 
            // cmsEMail
            // 
            this.cmsEMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsEmail_Send,
            this.toolStripMenuItem1,
            this.cmsEmail_EditTemplate,
            this.cmsEMail_UzywajDomKlientaPoczty});
            this.cmsEMail.Name = "cmsEMail";
            this.cmsEMail.Size = new System.Drawing.Size(257, 76);
            this.cmsEMail.Opening += new System.ComponentModel.CancelEventHandler(this.cmsEMail_Opening);
            // 
            // cmsEmail_Send
            // 
            this.cmsEmail_Send.Name = "cmsEmail_Send";
            this.cmsEmail_Send.Size = new System.Drawing.Size(256, 22);
            this.cmsEmail_Send.Text = "Wyślij pocztą";
            this.cmsEmail_Send.Click += new System.EventHandler(this.btnSendEMAIL_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(253, 6);
            // 
            // cmsEmail_EditTemplate
            // 
            this.cmsEmail_EditTemplate.Name = "cmsEmail_EditTemplate";
            this.cmsEmail_EditTemplate.Size = new System.Drawing.Size(256, 22);
            this.cmsEmail_EditTemplate.Text = "Edytuj szablon";
            this.cmsEmail_EditTemplate.Click += new System.EventHandler(this.cmsEmail_EditTemplate_Click);
            // 
            // cmsEMail_UzywajDomKlientaPoczty
            // 
            this.cmsEMail_UzywajDomKlientaPoczty.CheckOnClick = true;
            this.cmsEMail_UzywajDomKlientaPoczty.Name = "cmsEMail_UzywajDomKlientaPoczty";
            this.cmsEMail_UzywajDomKlientaPoczty.Size = new System.Drawing.Size(256, 22);
            this.cmsEMail_UzywajDomKlientaPoczty.Text = "Używaj domyśłnego klienta poczty";
            this.cmsEMail_UzywajDomKlientaPoczty.CheckedChanged += new System.EventHandler(this.cmsEMail_UzywajDomKlientaPoczty_CheckedChanged);
            // 
            // btnSaveToPDF
            // 
            this.btnSaveToPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveToPDF.Image")));
            this.btnSaveToPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveToPDF.Location = new System.Drawing.Point(286, 58);
            this.btnSaveToPDF.Name = "btnSaveToPDF";
            this.btnSaveToPDF.Size = new System.Drawing.Size(131, 28);
            this.btnSaveToPDF.TabIndex = 7;
            this.btnSaveToPDF.Text = "Zapisz do PDF";
            this.btnSaveToPDF.UseVisualStyleBackColor = true;
            this.btnSaveToPDF.Click += new System.EventHandler(this.btnSaveToPDF_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(149, 58);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(131, 28);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "&Drukuj";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(12, 58);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(131, 28);
            this.btnPreview.TabIndex = 5;
            this.btnPreview.Text = "&Podgląd";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // panParameters
            // 
            this.panParameters.AutoScroll = true;
            this.panParameters.Controls.Add(this.panWersja);
            this.panParameters.Controls.Add(this.panSTW);
            this.panParameters.Controls.Add(this.panNaDzien);
            this.panParameters.Controls.Add(this.panOkresOd);
            this.panParameters.Controls.Add(this.panOkresDo);
            this.panParameters.Controls.Add(this.panRodzaj);
            this.panParameters.Controls.Add(this.panUz);
            this.panParameters.Controls.Add(this.panLokalizacja);
            this.panParameters.Controls.Add(this.panPokaz1);
            this.panParameters.Controls.Add(this.panPokaz2);
            this.panParameters.Controls.Add(this.panPokaz3);
            this.panParameters.Controls.Add(this.panKraj);
            this.panParameters.Controls.Add(this.panBezRozch);
            this.panParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panParameters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panParameters.Location = new System.Drawing.Point(0, 0);
            this.panParameters.Name = "panParameters";
            this.panParameters.Size = new System.Drawing.Size(759, 497);
            this.panParameters.TabIndex = 1;
            this.panParameters.WrapContents = false;
            // 
            // panWersja
            // 
            this.panWersja.Controls.Add(this.cbSzablon);
            this.panWersja.Controls.Add(this.lblSzablon);
            this.panWersja.Location = new System.Drawing.Point(1, 1);
            this.panWersja.Margin = new System.Windows.Forms.Padding(1);
            this.panWersja.Name = "panWersja";
            this.panWersja.Size = new System.Drawing.Size(700, 28);
            this.panWersja.TabIndex = 0;
            // 
            // cbSzablon
            // 
            this.cbSzablon.DisplayMember = "Nazwa";
            this.cbSzablon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzablon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbSzablon.FormattingEnabled = true;
            this.cbSzablon.Location = new System.Drawing.Point(130, 3);
            this.cbSzablon.Name = "cbSzablon";
            this.cbSzablon.Size = new System.Drawing.Size(551, 24);
            this.cbSzablon.TabIndex = 16;
            this.cbSzablon.ValueMember = "ID";
            // 
            // lblSzablon
            // 
            this.lblSzablon.AutoSize = true;
            this.lblSzablon.Location = new System.Drawing.Point(11, 8);
            this.lblSzablon.Name = "lblSzablon";
            this.lblSzablon.Size = new System.Drawing.Size(55, 15);
            this.lblSzablon.TabIndex = 0;
            this.lblSzablon.Text = "Szablon:";
            // 
            // panSTW
            // 
            this.panSTW.Controls.Add(this.gbFaKor);
            this.panSTW.Location = new System.Drawing.Point(1, 31);
            this.panSTW.Margin = new System.Windows.Forms.Padding(1);
            this.panSTW.Name = "panSTW";
            this.panSTW.Size = new System.Drawing.Size(700, 142);
            this.panSTW.TabIndex = 26;
            this.panSTW.Visible = false;
            // 
            // gbFaKor
            // 
            this.gbFaKor.Controls.Add(this.lblNazwaSTW);
            this.gbFaKor.Controls.Add(this.tbNumer);
            this.gbFaKor.Controls.Add(this.lblNumer);
            this.gbFaKor.Controls.Add(this.tbNrKolejny);
            this.gbFaKor.Controls.Add(this.label11);
            this.gbFaKor.Controls.Add(this.btnZnajdzSTW);
            this.gbFaKor.Controls.Add(this.tbRodzaj);
            this.gbFaKor.Controls.Add(this.label12);
            this.gbFaKor.Location = new System.Drawing.Point(4, 13);
            this.gbFaKor.Name = "gbFaKor";
            this.gbFaKor.Size = new System.Drawing.Size(696, 114);
            this.gbFaKor.TabIndex = 7;
            this.gbFaKor.TabStop = false;
            this.gbFaKor.Text = "Śrokek trwały";
            // 
            // lblNazwaSTW
            // 
            this.lblNazwaSTW.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNazwaSTW.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNazwaSTW.Location = new System.Drawing.Point(9, 75);
            this.lblNazwaSTW.Name = "lblNazwaSTW";
            this.lblNazwaSTW.Size = new System.Drawing.Size(666, 25);
            this.lblNazwaSTW.TabIndex = 7;
            this.lblNazwaSTW.Text = "....";
            // 
            // tbNumer
            // 
            this.tbNumer.AutoSelectText = false;
            this.tbNumer.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNumer.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNumer.Location = new System.Drawing.Point(458, 45);
            this.tbNumer.MaxLength = 10;
            this.tbNumer.Name = "tbNumer";
            this.tbNumer.Size = new System.Drawing.Size(180, 23);
            this.tbNumer.TabIndex = 6;
            this.tbNumer.Leave += new System.EventHandler(this.tbNrKolejny_Leave);
            // 
            // lblNumer
            // 
            this.lblNumer.AutoSize = true;
            this.lblNumer.Location = new System.Drawing.Point(330, 48);
            this.lblNumer.Name = "lblNumer";
            this.lblNumer.Size = new System.Drawing.Size(122, 15);
            this.lblNumer.TabIndex = 5;
            this.lblNumer.Text = "Numer inwentarzowy";
            // 
            // tbNrKolejny
            // 
            this.tbNrKolejny.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbNrKolejny.AutoSelectText = false;
            this.tbNrKolejny.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbNrKolejny.FocusedForeColor = System.Drawing.Color.Black;
            this.tbNrKolejny.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNrKolejny.Location = new System.Drawing.Point(458, 17);
            this.tbNrKolejny.Name = "tbNrKolejny";
            this.tbNrKolejny.Size = new System.Drawing.Size(180, 23);
            this.tbNrKolejny.TabIndex = 4;
            this.tbNrKolejny.Leave += new System.EventHandler(this.tbNumer_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(391, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = "Nr kolejny";
            // 
            // btnZnajdzSTW
            // 
            this.btnZnajdzSTW.CausesValidation = false;
            this.btnZnajdzSTW.FlatAppearance.BorderSize = 0;
            this.btnZnajdzSTW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZnajdzSTW.Image = ((System.Drawing.Image)(resources.GetObject("btnZnajdzSTW.Image")));
            this.btnZnajdzSTW.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZnajdzSTW.Location = new System.Drawing.Point(7, 15);
            this.btnZnajdzSTW.Name = "btnZnajdzSTW";
            this.btnZnajdzSTW.Size = new System.Drawing.Size(151, 23);
            this.btnZnajdzSTW.TabIndex = 0;
            this.btnZnajdzSTW.Text = "Znajdź środek trwały";
            this.btnZnajdzSTW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZnajdzSTW.UseVisualStyleBackColor = true;
            this.btnZnajdzSTW.Click += new System.EventHandler(this.btnZnajdzSTW_Click);
            // 
            // tbRodzaj
            // 
            this.tbRodzaj.DisplayMemberColList = new string[] { "Rodzaj", "Nazwa" };
            this.tbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRodzaj.FormattingEnabled = true;
            this.tbRodzaj.Location = new System.Drawing.Point(245, 17);
            this.tbRodzaj.MaxDropDownItems = 20;
            this.tbRodzaj.MaxLength = 3;
            this.tbRodzaj.Name = "tbRodzaj";
            this.tbRodzaj.Size = new System.Drawing.Size(75, 24);
            this.tbRodzaj.TabIndex = 2;
            this.tbRodzaj.SelectedIndexChanged += new System.EventHandler(this.tbRodzaj_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(193, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 15);
            this.label12.TabIndex = 1;
            this.label12.Text = "Rodzaj";
            // 
            // panNaDzien
            // 
            this.panNaDzien.Controls.Add(this.dtpDoDnia);
            this.panNaDzien.Controls.Add(this.lDoDnia);
            this.panNaDzien.Controls.Add(this.lblNaDzien);
            this.panNaDzien.Controls.Add(this.dtpNaDzien);
            this.panNaDzien.Location = new System.Drawing.Point(1, 175);
            this.panNaDzien.Margin = new System.Windows.Forms.Padding(1);
            this.panNaDzien.Name = "panNaDzien";
            this.panNaDzien.Size = new System.Drawing.Size(700, 28);
            this.panNaDzien.TabIndex = 24;
            this.panNaDzien.Visible = false;
            // 
            // dtpDoDnia
            // 
            this.dtpDoDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDoDnia.Location = new System.Drawing.Point(356, 4);
            this.dtpDoDnia.Name = "dtpDoDnia";
            this.dtpDoDnia.Size = new System.Drawing.Size(98, 21);
            this.dtpDoDnia.TabIndex = 2;
            this.dtpDoDnia.Value = new System.DateTime(2018, 1, 10, 0, 0, 0, 0);
            this.dtpDoDnia.Visible = false;
            // 
            // lDoDnia
            // 
            this.lDoDnia.AutoSize = true;
            this.lDoDnia.Location = new System.Drawing.Point(321, 7);
            this.lDoDnia.Name = "lDoDnia";
            this.lDoDnia.Size = new System.Drawing.Size(24, 15);
            this.lDoDnia.TabIndex = 1;
            this.lDoDnia.Text = "do:";
            this.lDoDnia.Visible = false;
            // 
            // lblNaDzien
            // 
            this.lblNaDzien.AutoSize = true;
            this.lblNaDzien.Location = new System.Drawing.Point(11, 8);
            this.lblNaDzien.Name = "lblNaDzien";
            this.lblNaDzien.Size = new System.Drawing.Size(59, 15);
            this.lblNaDzien.TabIndex = 0;
            this.lblNaDzien.Text = "Na dzień:";
            // 
            // dtpNaDzien
            // 
            this.dtpNaDzien.CustomFormat = "dd-MM-yyyy";
            this.dtpNaDzien.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNaDzien.Location = new System.Drawing.Point(190, 3);
            this.dtpNaDzien.Name = "dtpNaDzien";
            this.dtpNaDzien.Size = new System.Drawing.Size(98, 21);
            this.dtpNaDzien.TabIndex = 0;
            this.dtpNaDzien.Value = new System.DateTime(2018, 1, 10, 0, 0, 0, 0);
            // 
            // panOkresOd
            // 
            this.panOkresOd.Controls.Add(this.cbMiesiacOd);
            this.panOkresOd.Controls.Add(this.lblNrKolejny);
            this.panOkresOd.Controls.Add(this.lblRodzaj);
            this.panOkresOd.Controls.Add(this.tbRokOd);
            this.panOkresOd.Controls.Add(this.lblOkresOd);
            this.panOkresOd.Location = new System.Drawing.Point(1, 205);
            this.panOkresOd.Margin = new System.Windows.Forms.Padding(1);
            this.panOkresOd.Name = "panOkresOd";
            this.panOkresOd.Size = new System.Drawing.Size(700, 28);
            this.panOkresOd.TabIndex = 18;
            // 
            // cbMiesiacOd
            // 
            this.cbMiesiacOd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMiesiacOd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMiesiacOd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMiesiacOd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMiesiacOd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMiesiacOd.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMiesiacOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMiesiacOd.FormattingEnabled = true;
            this.cbMiesiacOd.Items.AddRange(new object[] {
            "styczeń",
            "luty",
            "marzec",
            "kwiecień",
            "maj",
            "czerwiec",
            "lipiec",
            "sierpień",
            "wrzesień",
            "październik",
            "listopad",
            "grudzień"});
            this.cbMiesiacOd.Location = new System.Drawing.Point(356, 2);
            this.cbMiesiacOd.Name = "cbMiesiacOd";
            this.cbMiesiacOd.Size = new System.Drawing.Size(144, 24);
            this.cbMiesiacOd.TabIndex = 33;
            this.cbMiesiacOd.SelectedIndexChanged += new System.EventHandler(this.cbMiesiacOd_SelectedIndexChanged);
            // 
            // lblNrKolejny
            // 
            this.lblNrKolejny.AutoSize = true;
            this.lblNrKolejny.Location = new System.Drawing.Point(147, 8);
            this.lblNrKolejny.Name = "lblNrKolejny";
            this.lblNrKolejny.Size = new System.Drawing.Size(29, 15);
            this.lblNrKolejny.TabIndex = 32;
            this.lblNrKolejny.Text = "Rok";
            // 
            // lblRodzaj
            // 
            this.lblRodzaj.AutoSize = true;
            this.lblRodzaj.Location = new System.Drawing.Point(286, 8);
            this.lblRodzaj.Name = "lblRodzaj";
            this.lblRodzaj.Size = new System.Drawing.Size(50, 15);
            this.lblRodzaj.TabIndex = 31;
            this.lblRodzaj.Text = "Miesiąc";
            // 
            // tbRokOd
            // 
            this.tbRokOd.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRokOd.AutoSelectText = false;
            this.tbRokOd.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRokOd.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRokOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRokOd.Location = new System.Drawing.Point(190, 2);
            this.tbRokOd.MaxLength = 4;
            this.tbRokOd.Name = "tbRokOd";
            this.tbRokOd.Size = new System.Drawing.Size(70, 23);
            this.tbRokOd.TabIndex = 26;
            this.tbRokOd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbRokOd.Leave += new System.EventHandler(this.tbRokOd_Leave);
            this.tbRokOd.Validating += new System.ComponentModel.CancelEventHandler(this.tbRokOd_Validating);
            this.tbRokOd.Validated += new System.EventHandler(this.tbRokOd_Validated);
            // 
            // lblOkresOd
            // 
            this.lblOkresOd.AutoSize = true;
            this.lblOkresOd.Location = new System.Drawing.Point(11, 8);
            this.lblOkresOd.Name = "lblOkresOd";
            this.lblOkresOd.Size = new System.Drawing.Size(59, 15);
            this.lblOkresOd.TabIndex = 0;
            this.lblOkresOd.Text = "Okres od:";
            // 
            // panOkresDo
            // 
            this.panOkresDo.Controls.Add(this.cbMiesiacDo);
            this.panOkresDo.Controls.Add(this.label6);
            this.panOkresDo.Controls.Add(this.label7);
            this.panOkresDo.Controls.Add(this.tbRokDo);
            this.panOkresDo.Controls.Add(this.label2);
            this.panOkresDo.Location = new System.Drawing.Point(1, 235);
            this.panOkresDo.Margin = new System.Windows.Forms.Padding(1);
            this.panOkresDo.Name = "panOkresDo";
            this.panOkresDo.Size = new System.Drawing.Size(700, 28);
            this.panOkresDo.TabIndex = 19;
            // 
            // cbMiesiacDo
            // 
            this.cbMiesiacDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbMiesiacDo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMiesiacDo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMiesiacDo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMiesiacDo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbMiesiacDo.FocusedForeColor = System.Drawing.Color.Black;
            this.cbMiesiacDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbMiesiacDo.FormattingEnabled = true;
            this.cbMiesiacDo.Items.AddRange(new object[] {
            "styczeń",
            "luty",
            "marzec",
            "kwiecień",
            "maj",
            "czerwiec",
            "lipiec",
            "sierpień",
            "wrzesień",
            "październik",
            "listopad",
            "grudzień"});
            this.cbMiesiacDo.Location = new System.Drawing.Point(356, 3);
            this.cbMiesiacDo.Name = "cbMiesiacDo";
            this.cbMiesiacDo.Size = new System.Drawing.Size(144, 24);
            this.cbMiesiacDo.TabIndex = 37;
            this.cbMiesiacDo.SelectedIndexChanged += new System.EventHandler(this.cbMiesiacDo_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(147, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 15);
            this.label6.TabIndex = 36;
            this.label6.Text = "Rok";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(286, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 15);
            this.label7.TabIndex = 35;
            this.label7.Text = "Miesiąc";
            // 
            // tbRokDo
            // 
            this.tbRokDo.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbRokDo.AutoSelectText = false;
            this.tbRokDo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRokDo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRokDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbRokDo.Location = new System.Drawing.Point(190, 3);
            this.tbRokDo.MaxLength = 4;
            this.tbRokDo.Name = "tbRokDo";
            this.tbRokDo.Size = new System.Drawing.Size(70, 23);
            this.tbRokDo.TabIndex = 34;
            this.tbRokDo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbRokDo.Leave += new System.EventHandler(this.tbRokDo_Leave);
            this.tbRokDo.Validating += new System.ComponentModel.CancelEventHandler(this.tbRokDo_Validating);
            this.tbRokDo.Validated += new System.EventHandler(this.tbRokDo_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "Okres do:";
            // 
            // panRodzaj
            // 
            this.panRodzaj.Controls.Add(this.cbRodzaj);
            this.panRodzaj.Controls.Add(this.label3);
            this.panRodzaj.Location = new System.Drawing.Point(1, 265);
            this.panRodzaj.Margin = new System.Windows.Forms.Padding(1);
            this.panRodzaj.Name = "panRodzaj";
            this.panRodzaj.Size = new System.Drawing.Size(700, 28);
            this.panRodzaj.TabIndex = 20;
            // 
            // cbRodzaj
            // 
            this.cbRodzaj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRodzaj.DisplayMemberColList = new string[] { "Rodzaj", "Nazwa" };
            this.cbRodzaj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzaj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRodzaj.FormattingEnabled = true;
            this.cbRodzaj.Location = new System.Drawing.Point(190, 1);
            this.cbRodzaj.MaxDropDownItems = 20;
            this.cbRodzaj.MaxLength = 3;
            this.cbRodzaj.Name = "cbRodzaj";
            this.cbRodzaj.Size = new System.Drawing.Size(98, 24);
            this.cbRodzaj.TabIndex = 2;
            this.cbRodzaj.Leave += new System.EventHandler(this.cbRodzaj_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Rodzaj (maska):";
            // 
            // panUz
            // 
            this.panUz.Controls.Add(this.cbUZ);
            this.panUz.Controls.Add(this.label4);
            this.panUz.Location = new System.Drawing.Point(1, 295);
            this.panUz.Margin = new System.Windows.Forms.Padding(1);
            this.panUz.Name = "panUz";
            this.panUz.Size = new System.Drawing.Size(700, 28);
            this.panUz.TabIndex = 21;
            // 
            // cbUZ
            // 
            this.cbUZ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUZ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUZ.DisplayMemberColList = new string[0];
            this.cbUZ.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbUZ.FocusedForeColor = System.Drawing.Color.Black;
            this.cbUZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbUZ.FormattingEnabled = true;
            this.cbUZ.Location = new System.Drawing.Point(190, 2);
            this.cbUZ.MaxDropDownItems = 20;
            this.cbUZ.MaxLength = 3;
            this.cbUZ.Name = "cbUZ";
            this.cbUZ.Size = new System.Drawing.Size(98, 24);
            this.cbUZ.TabIndex = 2;
            this.cbUZ.Leave += new System.EventHandler(this.cbUZ_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Użytkownik (maska):";
            // 
            // panLokalizacja
            // 
            this.panLokalizacja.Controls.Add(this.tbLokalizacja);
            this.panLokalizacja.Controls.Add(this.label8);
            this.panLokalizacja.Location = new System.Drawing.Point(1, 325);
            this.panLokalizacja.Margin = new System.Windows.Forms.Padding(1);
            this.panLokalizacja.Name = "panLokalizacja";
            this.panLokalizacja.Size = new System.Drawing.Size(700, 28);
            this.panLokalizacja.TabIndex = 25;
            // 
            // tbLokalizacja
            // 
            this.tbLokalizacja.AutoSelectText = false;
            this.tbLokalizacja.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLokalizacja.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLokalizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbLokalizacja.Location = new System.Drawing.Point(190, 3);
            this.tbLokalizacja.MaxLength = 50;
            this.tbLokalizacja.Name = "tbLokalizacja";
            this.tbLokalizacja.Size = new System.Drawing.Size(310, 23);
            this.tbLokalizacja.TabIndex = 27;
            this.tbLokalizacja.Leave += new System.EventHandler(this.tbLokalizacja_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Lokalizacja (maska):";
            // 
            // panPokaz1
            // 
            this.panPokaz1.Controls.Add(this.cbPokaz1);
            this.panPokaz1.Controls.Add(this.lblPokaz1);
            this.panPokaz1.Location = new System.Drawing.Point(1, 355);
            this.panPokaz1.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz1.Name = "panPokaz1";
            this.panPokaz1.Size = new System.Drawing.Size(700, 28);
            this.panPokaz1.TabIndex = 15;
            // 
            // cbPokaz1
            // 
            this.cbPokaz1.DisplayMember = "Nazwa";
            this.cbPokaz1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPokaz1.FormattingEnabled = true;
            this.cbPokaz1.Location = new System.Drawing.Point(190, 3);
            this.cbPokaz1.Name = "cbPokaz1";
            this.cbPokaz1.Size = new System.Drawing.Size(310, 24);
            this.cbPokaz1.TabIndex = 16;
            this.cbPokaz1.ValueMember = "ID";
            // 
            // lblPokaz1
            // 
            this.lblPokaz1.AutoSize = true;
            this.lblPokaz1.Location = new System.Drawing.Point(11, 8);
            this.lblPokaz1.Name = "lblPokaz1";
            this.lblPokaz1.Size = new System.Drawing.Size(44, 15);
            this.lblPokaz1.TabIndex = 0;
            this.lblPokaz1.Text = "Pokaż:";
            // 
            // panPokaz2
            // 
            this.panPokaz2.Controls.Add(this.cbPokaz2);
            this.panPokaz2.Controls.Add(this.lblPokaz2);
            this.panPokaz2.Location = new System.Drawing.Point(1, 385);
            this.panPokaz2.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz2.Name = "panPokaz2";
            this.panPokaz2.Size = new System.Drawing.Size(700, 28);
            this.panPokaz2.TabIndex = 16;
            // 
            // cbPokaz2
            // 
            this.cbPokaz2.DisplayMember = "Nazwa";
            this.cbPokaz2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPokaz2.FormattingEnabled = true;
            this.cbPokaz2.Location = new System.Drawing.Point(190, 3);
            this.cbPokaz2.Name = "cbPokaz2";
            this.cbPokaz2.Size = new System.Drawing.Size(310, 24);
            this.cbPokaz2.TabIndex = 16;
            this.cbPokaz2.ValueMember = "ID";
            // 
            // lblPokaz2
            // 
            this.lblPokaz2.AutoSize = true;
            this.lblPokaz2.Location = new System.Drawing.Point(11, 8);
            this.lblPokaz2.Name = "lblPokaz2";
            this.lblPokaz2.Size = new System.Drawing.Size(44, 15);
            this.lblPokaz2.TabIndex = 0;
            this.lblPokaz2.Text = "Pokaż:";
            // 
            // panPokaz3
            // 
            this.panPokaz3.Controls.Add(this.cbPokaz3);
            this.panPokaz3.Controls.Add(this.lblPokaz3);
            this.panPokaz3.Location = new System.Drawing.Point(1, 415);
            this.panPokaz3.Margin = new System.Windows.Forms.Padding(1);
            this.panPokaz3.Name = "panPokaz3";
            this.panPokaz3.Size = new System.Drawing.Size(700, 28);
            this.panPokaz3.TabIndex = 17;
            // 
            // cbPokaz3
            // 
            this.cbPokaz3.DisplayMember = "Nazwa";
            this.cbPokaz3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPokaz3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbPokaz3.FormattingEnabled = true;
            this.cbPokaz3.Location = new System.Drawing.Point(190, 3);
            this.cbPokaz3.Name = "cbPokaz3";
            this.cbPokaz3.Size = new System.Drawing.Size(310, 24);
            this.cbPokaz3.TabIndex = 16;
            this.cbPokaz3.ValueMember = "ID";
            // 
            // lblPokaz3
            // 
            this.lblPokaz3.AutoSize = true;
            this.lblPokaz3.Location = new System.Drawing.Point(11, 8);
            this.lblPokaz3.Name = "lblPokaz3";
            this.lblPokaz3.Size = new System.Drawing.Size(44, 15);
            this.lblPokaz3.TabIndex = 0;
            this.lblPokaz3.Text = "Pokaż:";
            // 
            // panKraj
            // 
            this.panKraj.Controls.Add(this.cbKraj);
            this.panKraj.Controls.Add(this.label5);
            this.panKraj.Location = new System.Drawing.Point(1, 445);
            this.panKraj.Margin = new System.Windows.Forms.Padding(1);
            this.panKraj.Name = "panKraj";
            this.panKraj.Size = new System.Drawing.Size(700, 28);
            this.panKraj.TabIndex = 22;
            // 
            // cbKraj
            // 
            this.cbKraj.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKraj.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKraj.DisplayMemberColList = new string[0];
            this.cbKraj.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKraj.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKraj.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKraj.FormattingEnabled = true;
            this.cbKraj.Location = new System.Drawing.Point(190, 1);
            this.cbKraj.MaxDropDownItems = 20;
            this.cbKraj.MaxLength = 3;
            this.cbKraj.Name = "cbKraj";
            this.cbKraj.Size = new System.Drawing.Size(310, 24);
            this.cbKraj.TabIndex = 3;
            this.cbKraj.Leave += new System.EventHandler(this.cbKraj_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Nazwy środków trwałych (kraj):";
            // 
            // panBezRozch
            // 
            this.panBezRozch.Controls.Add(this.chBezRozch);
            this.panBezRozch.Location = new System.Drawing.Point(1, 475);
            this.panBezRozch.Margin = new System.Windows.Forms.Padding(1);
            this.panBezRozch.Name = "panBezRozch";
            this.panBezRozch.Size = new System.Drawing.Size(700, 28);
            this.panBezRozch.TabIndex = 27;
            this.panBezRozch.Visible = false;
            // 
            // chBezRozch
            // 
            this.chBezRozch.AutoSize = true;
            this.chBezRozch.Location = new System.Drawing.Point(190, 6);
            this.chBezRozch.Name = "chBezRozch";
            this.chBezRozch.Size = new System.Drawing.Size(238, 19);
            this.chBezRozch.TabIndex = 3;
            this.chBezRozch.Text = "Bez rozchodowanych środków trwałych";
            this.chBezRozch.UseVisualStyleBackColor = true;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_PrintFR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 588);
            this.Controls.Add(this.panParameters);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(775, 400);
            this.Name = "F_PrintFR";
            this.Text = "Wydruki";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PrintFR_FormClosed);
            this.Load += new System.EventHandler(this.F_PrintFR_Load);
            this.Shown += new System.EventHandler(this.F_PrintFR_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_PrintFR_KeyDown);
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIleKopii)).EndInit();
            this.cmsEMail.ResumeLayout(false);
            this.panParameters.ResumeLayout(false);
            this.panWersja.ResumeLayout(false);
            this.panWersja.PerformLayout();
            this.panSTW.ResumeLayout(false);
            this.gbFaKor.ResumeLayout(false);
            this.gbFaKor.PerformLayout();
            this.panNaDzien.ResumeLayout(false);
            this.panNaDzien.PerformLayout();
            this.panOkresOd.ResumeLayout(false);
            this.panOkresOd.PerformLayout();
            this.panOkresDo.ResumeLayout(false);
            this.panOkresDo.PerformLayout();
            this.panRodzaj.ResumeLayout(false);
            this.panRodzaj.PerformLayout();
            this.panUz.ResumeLayout(false);
            this.panUz.PerformLayout();
            this.panLokalizacja.ResumeLayout(false);
            this.panLokalizacja.PerformLayout();
            this.panPokaz1.ResumeLayout(false);
            this.panPokaz1.PerformLayout();
            this.panPokaz2.ResumeLayout(false);
            this.panPokaz2.PerformLayout();
            this.panPokaz3.ResumeLayout(false);
            this.panPokaz3.PerformLayout();
            this.panKraj.ResumeLayout(false);
            this.panKraj.PerformLayout();
            this.panBezRozch.ResumeLayout(false);
            this.panBezRozch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns the components created with it; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnSaveToPDF;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private lanroVio.DropDownButton btnSendEMAIL;
        private System.Windows.Forms.ComboBox cbPrinters;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.Button btnDesignReport;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        /// <summary>
        /// Parent of all parameter panels; SetupParameters hides every Panel child except
        /// panWersja.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel panParameters;
        private System.Windows.Forms.Panel panWersja;
        /// <summary>
        /// Drop-down list of template names; its text is what LoadReport loads and FormClosed
        /// stores.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSzablon;
        private System.Windows.Forms.Label lblSzablon;
        private System.Windows.Forms.CheckBox chbShowPreviewTable;
        private System.Windows.Forms.ErrorProvider errorProv;
        /// <summary>
        /// Copies for preview and print, 1..5.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudIleKopii;
        private System.Windows.Forms.Label lblLiczbaKopii;
        private System.Windows.Forms.Panel panPokaz1;
        /// <summary>
        /// Its index drives TypKart and the null/0/1 procedure flag, or the date choice in the
        /// range statements.
        /// </summary>
        private System.Windows.Forms.ComboBox cbPokaz1;
        private System.Windows.Forms.Label lblPokaz1;
        private System.Windows.Forms.Panel panPokaz2;
        private System.Windows.Forms.ComboBox cbPokaz2;
        private System.Windows.Forms.Label lblPokaz2;
        private System.Windows.Forms.Panel panPokaz3;
        private System.Windows.Forms.ComboBox cbPokaz3;
        private System.Windows.Forms.Label lblPokaz3;
        private System.Windows.Forms.ContextMenuStrip cmsEMail;
        private System.Windows.Forms.ToolStripMenuItem cmsEmail_Send;
        private System.Windows.Forms.ToolStripMenuItem cmsEmail_EditTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmsEMail_UzywajDomKlientaPoczty;
        private System.Windows.Forms.Panel panOkresOd;
        private System.Windows.Forms.Label lblOkresOd;
        private System.Windows.Forms.Panel panOkresDo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panRodzaj;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panUz;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panKraj;
        private System.Windows.Forms.Label label5;
        private gnCommonControls.gnTextBoxCtrl tbRokOd;
        private System.Windows.Forms.Label lblNrKolejny;
        private System.Windows.Forms.Label lblRodzaj;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private gnCommonControls.gnTextBoxCtrl tbRokDo;
        private gnCommonControls.gnComboBoxCtrlEx cbRodzaj;
        private gnCommonControls.gnComboBoxCtrlEx cbUZ;
        private gnCommonControls.gnComboBoxCtrlEx cbKraj;
        /// <summary>
        /// Month names in Mies order; changes are applied to Mod only while focused.
        /// </summary>
        private gnCommonControls.gnComboBoxCtrl cbMiesiacOd;
        private gnCommonControls.gnComboBoxCtrl cbMiesiacDo;
        private System.Windows.Forms.Panel panNaDzien;
        private System.Windows.Forms.Label lblNaDzien;
        private System.Windows.Forms.DateTimePicker dtpNaDzien;
        private System.Windows.Forms.Panel panLokalizacja;
        private gnCommonControls.gnTextBoxCtrl tbLokalizacja;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpDoDnia;
        private System.Windows.Forms.Label lDoDnia;
        private System.Windows.Forms.Panel panSTW;
        private System.Windows.Forms.GroupBox gbFaKor;
        private System.Windows.Forms.Label lblNazwaSTW;
        private gnCommonControls.gnTextBoxCtrl tbNumer;
        private System.Windows.Forms.Label lblNumer;
        private gnCommonControls.gnTextBoxCtrl tbNrKolejny;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnZnajdzSTW;
        /// <summary>
        /// Kind picker of the single-asset panel; a selection change reruns NazwaStw.
        /// </summary>
        private gnCommonControls.gnComboBoxCtrlEx tbRodzaj;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panBezRozch;
        private System.Windows.Forms.CheckBox chBezRozch;
    }
}
