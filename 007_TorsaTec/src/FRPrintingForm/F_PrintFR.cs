/*
 * Lets the user pick a FastReport template and report filters for one kind of listing, then shows,
 * prints, saves as PDF, mails or opens the template in the designer. The constructor fixes the
 * report kind and its folder. On load the form lists printers and templates, places only the
 * filter panels that kind needs and hooks the designer save dialog. Each button calls LoadReport,
 * which loads the template, queries data into DataTables, registers them and the parameters under
 * fixed names and runs the chosen output. When ListaPozycji has rows, or a KSeF invoice list is
 * passed, LoadReport repeats this once per item; mass mailing is built on that loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using KSEF20;

using TorsaTec;

using FastRepSup;
using lanroVio;

using FastReport;
using FastReport.Export.Pdf;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Output modes passed to LoadReport; each one selects a branch of the final switch there,
        /// and each button or menu item passes one fixed value.
        /// </summary>
        public enum TypWydruku
        {
            Preview,
            Print,
            PDF,
            Mail,
            Design
        }

        /// <summary>
        /// Report kinds. The enum name, plus reportVersion, is the default template file name, the
        /// settings key for the chosen template and the case label in SetupParameters and
        /// LoadReport, so renaming a member changes which .frx file and which stored setting are
        /// used.
        /// </summary>
        public enum zest
        {
            BezWyboru,
            ZestDef,
            AnalizaPlatnosci,
            RejestrKorPrz,
            RejestrKorWych,
            RejestrVAT,
            RejestrSprz,
            KorWychKoperta,
            Monit,
            KSeF,
            Wsp_Klienci1_SprVAT,
            Wsp_ZestPlatn1_Termin,
            Wsp_Blankiet1Przel,
            Wsp_ZestPrzelew1,
            // Monit in versions N and W, as the shared F_Monity asks for them
            fk_MonitN,
            fk_MonitW
        }

        /// <summary>
        /// Effective report kind after the constructor has mapped fk_MonitN and fk_MonitW to Monit;
        /// it never holds either of those two values.
        /// </summary>
        private readonly zest _iNrZest;

        /// <summary>
        /// Company header data, refilled by Otworz_qFirma on every LoadReport pass and registered
        /// as "qFirma".
        /// </summary>
        private DataTable qFirma = new DataTable();
        /// <summary>
        /// Header rows for the kinds that have a separate header (Monit, Wsp_Klienci1_SprVAT),
        /// registered as "qNaglowek".
        /// </summary>
        private DataTable qNaglowek = new DataTable();
        private DataTable qSzczegoly = new DataTable();
        /// <summary>
        /// Per-record names of extra (DW) users for RejestrKorPrz, registered as
        /// "qSzczegolyPodRaport"; it is only refilled when the main query returns rows.
        /// </summary>
        private DataTable qSzczegolyPodRaport = new DataTable();
        /// <summary>
        /// View over the detail data that is registered as "qSzczegoly"; it can be swapped by the
        /// preview table, and a RowFilter on it triggers the "Dane filtrowane" watermark.
        /// </summary>
        private DataView dvSzczegoly = new DataView();

        /// <summary>
        /// Record id or UID of the item being printed; for list runs LoadReport overwrites these
        /// from the current ListaPozycji row.
        /// </summary>
        private int currID = -1;
        private Guid currUID = Guid.Empty;
        private string currName = "";
        /// <summary>
        /// Name of the template without extension. rptBaseFileName keeps the prefix that
        /// LoadTemplates searches for, while rptFileName follows the template chosen in cbSzablon.
        /// </summary>
        private string rptFileName = "";
        private string rptBaseFileName = "";

        /// <summary>
        /// Readonly and initialized empty, so the mail code below always falls back to
        /// reportFriendlyName as the subject.
        /// </summary>
        private readonly string mailTitle = "";
        /// <summary>
        /// Recipient for mailing; in the shown code it is only assigned in the Monit branch, from
        /// the Nal_EMAIL column.
        /// </summary>
        private string mailToAddress = "";

        /// <summary>
        /// Report object created in F_PrintFR_Load; LoadReport reloads a template into it and
        /// reuses it for every item of a list run.
        /// </summary>
        private Report frReport;
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Folder with the .frx templates, fixed in the constructor; it is read by LoadTemplates
        /// and LoadReport and used by the designer save dialog.
        /// </summary>
        private readonly string reportPath = String.Empty;
        private string reportFriendlyName = String.Empty;
        private string reportVersion = String.Empty;

        /// <summary>
        /// Rows supplied by the caller that turn LoadReport into a loop, one pass per row.
        /// KorWychKoperta reads its "ID" column, Monit its "UID" column and Wsp_Klienci1_SprVAT its
        /// first column.
        /// </summary>
        private DataTable listaPozycji = new DataTable();
        /// <summary>
        /// Detail rows supplied directly by the caller for ZestDef, Wsp_ZestPrzelew1 and
        /// Wsp_Blankiet1Przel, which run no query of their own.
        /// </summary>
        private DataTable daneSzczegolowe = new DataTable();

        /// <summary>
        /// Base name of the HTML mail template; ".html" is appended when the file is read, sent or
        /// edited.
        /// </summary>
        private string mailTemplateName = "Mailing";

        /// <summary>
        /// Currency code substituted for an empty currency in Wsp_ZestPlatn1_Termin; it is read in
        /// F_PrintFR_Shown, so it is set before any button can start a report.
        /// </summary>
        private string walutaDomyslna = String.Empty;

        private bool currBoolValue = false;

        private DataTable dtUzytkownicy = new DataTable();
        private DataTable dtRejestrTK = new DataTable();
        private DataTable dtWaluta = new DataTable();

        /// <summary>
        /// Whether single mailing goes through the system MAPI client instead of F_SendMail; it is
        /// read from the "Mailing/UseDefClient" system variable on load and toggled from the e-mail
        /// menu.
        /// </summary>
        private bool useDefClient;

        /// <summary>
        /// Prepares a form for one report kind. The kind decides the default dates, the folder name
        /// inside "Wydruki" and whether the preview-table option is offered.
        /// </summary>
        public F_PrintFR(zest nrZest)
        {
            InitializeComponent();

            panParAkt.Dock = DockStyle.Fill;

            // fk_MonitN and fk_MonitW only choose a version: both run as Monit, and the letter
            // goes into reportVersion, so templates are looked up as "MonitN" or "MonitW".
            _iNrZest = nrZest is zest.fk_MonitN or zest.fk_MonitW ? zest.Monit : nrZest;
            if (nrZest is zest.fk_MonitN or zest.fk_MonitW)
                reportVersion = nrZest == zest.fk_MonitN ? "N" : "W";

            dtpNaDzien.Value = DateTime.Now.Date;
            dtpDoDnia.Value = DateTime.Now.Date;

            // The start date depends on the kind. Registers and payment analysis start today,
            // Monit leaves the picker untouched, and every other kind starts on day 1 of the
            // current month and year, so a middle-of-month today becomes day 1 of that month.
            switch (_iNrZest)
            {
                case zest.AnalizaPlatnosci:
                case zest.RejestrKorWych:
                case zest.RejestrKorPrz:
                    dtpOdDnia.Value = DateTime.Now.Date;
                    break;
                case zest.Monit:
                    break;
                default:
                    dtpOdDnia.Value = new DateTime(dtpNaDzien.Value.Year, dtpNaDzien.Value.Month, 1);
                    break;
            }

            frmSettings = new FormSettingStore(this.Name);

            string reportModuleName = CommonInfo.ModuleName;
            // Templates of the shared "Wsp_" kinds and of KSeF are read from the "Wspolne" module
            // folder instead of the current module's folder. The prefix test ignores case.
            if (_iNrZest.ToString().StartsWith("Wsp_",StringComparison.CurrentCultureIgnoreCase) || _iNrZest == zest.KSeF)
            {
                reportModuleName = "Wspolne";
            }

            // KSeF invoices never open the preview table: the KSeF branch of LoadReport does not
            // call ShowPreviewTable, and the option is hidden here.
            if (_iNrZest == zest.KSeF)
            {
                chbShowPreviewTable.Visible = false;
                chbShowPreviewTable.Checked = false;
            }

            reportPath = CommonInfo.GetFilesPath("Wydruki", reportModuleName);
        }

        #region "Wlasciwosci z designer"
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public int CurrID
        {
            get
            {
                return currID;
            }
            set
            {
                currID = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public Guid CurrUID
        {
            get
            {
                return currUID;
            }
            set
            {
                currUID = value;
            }
        }

        /// <summary>
        /// Passed to every template as the "Nazwa" parameter; for Wsp_Klienci1_SprVAT the value
        /// "HistoriaVAT" also selects VAT status type 0 instead of 1.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string CurrName
        {
            get
            {
                return currName;
            }
            set
            {
                currName = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public bool CurrBoolValue
        {
            get
            {
                return currBoolValue;
            }
            set
            {
                currBoolValue = value;
            }
        }

        /// <summary>
        /// Passed to KSeF templates as the "RefID" parameter.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public String CurrTextID
        {
            get;
            set;
        }

        /// <summary>
        /// Preset template name. When set before load, LoadTemplates keeps it as the file-name
        /// prefix instead of building one from the enum.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string ReportFileName
        {
            get
            {
                return rptFileName;
            }
            set
            {
                rptFileName = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string MailTemplateName
        {
            get
            {
                return mailTemplateName;
            }
            set
            {
                mailTemplateName = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string ReportFriendlyName
        {
            get
            {
                return reportFriendlyName;
            }
            set
            {
                reportFriendlyName = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public string ReportVersion
        {
            get
            {
                return reportVersion;
            }
            set
            {
                reportVersion = value;
            }
        }


        /// <summary>
        /// Setter only. Any row here disables preview, PDF and design in SetupParameters and makes
        /// LoadReport run once per row.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public DataTable ListaPozycji
        {
            set
            {
                listaPozycji = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public DataTable DaneSzczegolowe
        {
            set
            {
                daneSzczegolowe = value;
            }
        }

        /// <summary>
        /// Data object for KSeF printing. When ObjectType is List&lt;Faktura_v3&gt;, each list
        /// element is printed in its own pass, and a list with more than one element disables
        /// preview, PDF and design like a ListaPozycji run.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public object ObjectToPrint { get; set; }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public Type ObjectType { get; set; }

        #endregion

        #region "Metody prywatne, pomocnicze"
        /// <summary>
        /// Hooks the process-wide FastReport save dialog to this form and hides the Edit and Design
        /// buttons in previews. The buttons setting stays in effect after the form closes, because
        /// RemoveDesignerEvents only detaches the handler.
        /// </summary>
        private void WireupDesignerEvents()
        {
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog += DesignerSettings_CustomSaveDialog;
            FastReport.Utils.Config.PreviewSettings.Buttons = PreviewButtons.All & ~(PreviewButtons.Edit | PreviewButtons.Design);
        }

        /// <summary>
        /// Must run when the form closes; otherwise the static Config event would keep a handler
        /// belonging to a closed form.
        /// </summary>
        private void RemoveDesignerEvents()
        {
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog -= DesignerSettings_CustomSaveDialog;
        }

        /// <summary>
        /// Replaces the designer's own Save As dialog. The suggested name starts as the enum name,
        /// becomes rptFileName for KSeF, and any non-empty rptFileName wins; so for KSeF with an
        /// empty rptFileName the suggestion is empty.
        /// </summary>
        private void DesignerSettings_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            string reportName = _iNrZest.ToString();
         
            if (_iNrZest == zest.KSeF)
            {
                reportName = rptFileName;
            }

            if (rptFileName != String.Empty)
            {
                reportName = rptFileName;
            }

            using (F_FRSaveFile f_FRSaveFile = new F_FRSaveFile(reportName, cbSzablon.Text, "frx"))
            {
                e.Cancel = f_FRSaveFile.ShowDialog() != DialogResult.OK;
                // The path is always combined with reportPath, so templates saved from the
                // designer land in the folder LoadTemplates scans; FastReport ignores the path
                // when Cancel is true.
                e.FileName = Path.Combine(reportPath, f_FRSaveFile.FileName);
            }
        }

        /// <summary>
        /// Moves the filter panels a report kind needs from the hidden panParameters into the
        /// visible panParAkt, gives them consecutive tab indexes starting at 1, relabels shared
        /// panels and fills their lists. Kinds without a case here get no filters.
        /// </summary>
        private void SetupParameters()
        {
            // Running tab index: each moved panel takes the current value and then increments it,
            // so panels are tabbed in the order they are moved.
            int NumerTab = 1;

            string sql = "";

            switch (_iNrZest)
            {
                case zest.AnalizaPlatnosci:

                    // Setting Parent removes the panel from panParameters; panParAkt is a top-down
                    // flow panel, so the panels stack in the order they are moved.
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = NumerTab++;

                    panKontrahent.Parent = panParAkt;
                    panKontrahent.TabIndex = NumerTab++;

                    panWaluta.Parent = panParAkt;
                    panWaluta.TabIndex = NumerTab++;

                    break;
                case zest.RejestrKorPrz:

                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = NumerTab++;

                    panZakresNumerow.Parent = panParAkt;
                    panZakresNumerow.TabIndex = NumerTab++;

                    panUzytkownik.Parent = panParAkt;
                    panUzytkownik.TabIndex = NumerTab++;

                    panCheckBoxOpcja1.Parent = panParAkt;
                    panCheckBoxOpcja1.TabIndex = NumerTab++;
                    // The shared check-box panel becomes the "include DW users" option that
                    // RejestrKorPrz applies through chbOpcja1.
                    lblCheckBoxOpcja1_Napis.Text = "Dołącz uzytk. DW";

                    lblUzytkownik.Text = "Do kogo";

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = NumerTab++;
                    lblPokaz1.Text = "Typ kor.:";
                    // The Pokaz combos are DropDownList in the layout; here they become editable
                    // with auto-complete, and SelectedItem is cleared so that by default no type
                    // filter applies.
                    cbPokaz1.DropDownStyle = ComboBoxStyle.DropDown;
                    cbPokaz1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cbPokaz1.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cbPokaz1.DisplayMember = "Nazwa";
                    cbPokaz1.ValueMember = "ID";
                    cbPokaz1.DataSource = OtworzTypyDow();
                    cbPokaz1.SelectedItem = null;

                    panPokaz2.Parent = panParAkt;
                    panPokaz2.TabIndex = NumerTab++;
                    lblPokaz2.Text = "Typ klasyf.:";
                    cbPokaz2.DropDownStyle = ComboBoxStyle.DropDown;
                    cbPokaz2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    cbPokaz2.AutoCompleteSource = AutoCompleteSource.ListItems;
                    cbPokaz2.DisplayMember = "Nazwa";
                    cbPokaz2.ValueMember = "ID";
                    cbPokaz2.DataSource = OtworzTypyKlas();
                    cbPokaz2.SelectedItem = null;

                    break;
                case zest.RejestrKorWych:

                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = NumerTab++;

                    panZakresNumerow.Parent = panParAkt;
                    panZakresNumerow.TabIndex = NumerTab++;

                    panUzytkownik.Parent = panParAkt;
                    panUzytkownik.TabIndex = NumerTab++;
                    lblUzytkownik.Text = "Od kogo";

                    panTypKorWych.Parent = panParAkt;
                    panTypKorWych.TabIndex = NumerTab++;

                    break;
                case zest.RejestrVAT:

                    panZakresNumerow.Parent = panParAkt;
                    panZakresNumerow.TabIndex = NumerTab++;

                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = NumerTab++;

                    panUzytkownik.Parent = panParAkt;
                    panUzytkownik.TabIndex = NumerTab++;
                    lblUzytkownik.Text = "Do kogo";

                    panWaluta.Parent = panParAkt;
                    panWaluta.TabIndex = NumerTab++;

                    break;
                case zest.RejestrSprz:

                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = NumerTab++;

                    panWaluta.Parent = panParAkt;
                    panWaluta.TabIndex = NumerTab++;

                    break;
                case zest.KorWychKoperta:
                    chbShowPreviewTable.Visible = false;
                    break;

                case zest.Wsp_ZestPlatn1_Termin:
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = NumerTab++;
                    lblZakresDat.Text = "Termin zapł. od:";

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = NumerTab++;
                    // For this kind cbPokaz1 holds plain strings, not a data source; index 1
                    // ("tylko podsumowanie") becomes the TylkoSumy parameter in LoadReport.
                    cbPokaz1.Items.AddRange(["szczegółowo", "tylko podsumowanie"]);
                    cbPokaz1.SelectedIndex = 0;
                    break;
            }

            // A child's Visible also depends on its parent, and panParameters is hidden, so these
            // checks only load lists for panels that were moved to panParAkt above.
            if (panUzytkownik.Visible)
            {
                // The Dzial column is 'U' when the entry has no ID_Dzialu and 'D' otherwise; the
                // owner-drawn list below shows it next to the name.
                sql = $@"select ID, Nazwa, CASE WHEN ID_Dzialu IS NULL THEN 'U' ELSE 'D' END AS Dzial from tblRejestrUzytk
                                        WHERE JK={Convert.ToInt32(CommonInfo.CurrentIDContext)}
                                        ORDER BY Nazwa";

                dtUzytkownicy = CommonInfo.OpenSQLDataTable(sql);
                cbUzytkownik.DisplayMember = "Nazwa";
                cbUzytkownik.ValueMember = "ID";
                cbUzytkownik.DataSource = dtUzytkownicy;
                cbUzytkownik.SelectedItem = null;

                // Each entry is drawn in two columns: the name in the left 80% of the row, a
                // vertical line, then the Dzial letter in the remaining width. For a 400-pixel row
                // the name gets 320 pixels and the letter starts 320 pixels from the left edge
                // with 80 pixels.
                cbUzytkownik.DrawMode = DrawMode.OwnerDrawFixed;
                cbUzytkownik.DrawItem += (_, args) =>
                {
                    args.DrawBackground();

                    DataRowView item = (DataRowView)cbUzytkownik.Items[args.Index];
                    string secondText = item["Dzial"].ToString();
                    string firstText = item["Nazwa"].ToString();

                    Rectangle firstRect = args.Bounds;
                    firstRect.Width = (int)(firstRect.Width * 0.8);

                    using (SolidBrush brush = new SolidBrush(args.ForeColor))
                    {
                        args.Graphics.DrawString(firstText, args.Font, brush, firstRect);
                    }

                    using (Pen separatorPen = new Pen(Color.Black))
                    {
                        args.Graphics.DrawLine(separatorPen, firstRect.Right, 0, firstRect.Right, firstRect.Bottom);
                    }

                    Rectangle secondRect = args.Bounds;
                    secondRect.X = firstRect.X + firstRect.Width;
                    secondRect.Width = args.Bounds.Width - firstRect.Width;

                    using (SolidBrush brush = new SolidBrush(args.ForeColor))
                    {
                        args.Graphics.DrawString(secondText, args.Font, brush, secondRect);
                    }
                };

            }

            if (panTypKorWych.Visible)
            {
                sql = $@"select ID, Nazwa from tSlRejestrTK where JK={Convert.ToInt32(CommonInfo.CurrentIDContext)}
                                        ORDER BY Nazwa";

                dtRejestrTK = CommonInfo.OpenSQLDataTable(sql);
                cbTypKorWych.DisplayMember = "Nazwa";
                cbTypKorWych.ValueMember = "ID";
                cbTypKorWych.DataSource = dtRejestrTK;
                cbTypKorWych.SelectedItem = null;
            }

            if (panWaluta.Visible)
            {
                // The leading NULL row gives the list an empty first entry; no item is selected at
                // start, so LoadReport applies no currency filter until the user picks one.
                sql = "SELECT NULL AS IDWaluty UNION ALL SELECT IDWAluty FROM tslWaluta ORDER BY IDWaluty";
                dtWaluta = CommonInfo.OpenSQLDataTable(sql);
                cbWaluta.DisplayMember = "IDWaluty";
                cbWaluta.ValueMember = "IDWaluty";
                cbWaluta.DataSource = dtWaluta;
                cbWaluta.SelectedItem = null;
            }

            // Renumbers the panels still left in panParameters, walking from the last control down
            // to index 1; index 0 is not visited and panWersja is skipped by name.
            NumerTab = 0;
            panWersja.TabIndex = 0;
            for (int i = panParameters.Controls.Count - 1; i > 0; i--)
            {
                if ((panParameters.Controls[i] is Panel) && (!(panParameters.Controls[i].Name.Equals(panWersja.Name))))
                {
                    ((Panel)panParameters.Controls[i]).TabIndex = NumerTab++;
                }
            }

            // Per-item runs (caller rows, or more than one KSeF invoice) allow only printing and
            // mailing: design, PDF, preview and the preview table are switched off.
            if ((listaPozycji.Rows.Count > 0) || ((_iNrZest == zest.KSeF) && (ObjectToPrint is List<Faktura_v3> fakturyLista) && (fakturyLista.Count > 1)))
            {
                btnDesignReport.Enabled = false;
                btnSaveToPDF.Enabled = false;
                btnPreview.Enabled = false;
                chbShowPreviewTable.Checked = false;
                chbShowPreviewTable.Enabled = false;
            }

        }

        /// <summary>
        /// Document types for the Pokaz1 filter, with the display text built as "Nazwa (Symbol)"
        /// and the ID as value.
        /// </summary>
        private static DataTable OtworzTypyDow()
        {
            return CommonInfo.OpenSQLDataTable($@"select ID, Nazwa + ' ('+Symbol+')' AS Nazwa from tslRejestrTD WHERE JK={Convert.ToInt32(CommonInfo.CurrentIDContext)} ORDER BY Nazwa");
        }

        /// <summary>
        /// Classification types for the Pokaz2 filter, built the same way as OtworzTypyDow.
        /// </summary>
        private static DataTable OtworzTypyKlas()
        {
            return CommonInfo.OpenSQLDataTable($@"select ID, Nazwa + ' ('+Symbol+')' AS Nazwa from tslRejestrKlas WHERE JK={Convert.ToInt32(CommonInfo.CurrentIDContext)} ORDER BY Nazwa");
        }

        /// <summary>
        /// Loads the company record of the current context. KodPocztowy is selected a second time
        /// as Kod_Pocztowy, so templates can use either column name.
        /// </summary>
        private void Otworz_qFirma()
        {
            string sql = String.Format(@"select Nazwa, NazwaFirmy, Ulica, Miasto, NrDomu, NrLokalu, KodPocztowy, KodPocztowy AS Kod_Pocztowy, IDKraju, NIP, REGON, Telefon, Fax, www, email, KontoBankowe, NazwaBanku 
                                           from fksJednKalk where JK={0}", Convert.ToInt32(CommonInfo.CurrentIDContext));

            qFirma = CommonInfo.OpenSQLDataTable(sql);
        }

        /// <summary>
        /// Returns true only when the preview-table option is checked and the user cancels that
        /// dialog; callers then abandon the whole LoadReport. The view is passed by ref, so a view
        /// the table replaces or filters comes back to the caller and is what gets registered.
        /// </summary>
        private bool ShowPreviewTable(ref DataView dv)
        {
            // Every open F_ProgressForm is hidden first, so the modal table is the only
            // progress-related window on screen.
            if (chbShowPreviewTable.Checked)
            {
                //Ukrycie okna postepu
                foreach (Form form in Application.OpenForms)
                {
                    if (form is F_ProgressForm)
                    {
                        form.Hide();
                    }
                }

                using (F_PreviewTable f_PreviewTable = new F_PreviewTable(ref dv))
                {
                    f_PreviewTable.WindowState = FormWindowState.Maximized;
                    f_PreviewTable.BringToFront();

                    if (f_PreviewTable.ShowDialog() == DialogResult.Cancel)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Lists every .frx in reportPath whose name starts with the base name, for example
        /// MonitW.frx and MonitW_2.frx for Monit with version "W". When none exists, the base name
        /// alone is listed so the designer can create it. A stored choice is selected only if it is
        /// still in the list; otherwise the first entry is. rptFileName is defaulted only while
        /// empty, and the base name is kept from the first load, so a reload after LoadReport
        /// (which sets rptFileName to the chosen template) lists the same files.
        /// </summary>
        private void LoadTemplates()
        {
            // The settings key and its default are both the enum name plus version, for example
            // "MonitW"; with no stored choice the lookup returns the base name itself.
            string rptSetting = frmSettings.GetSettingValue(this, _iNrZest.ToString() + reportVersion, _iNrZest.ToString() + reportVersion);

            if (rptFileName == "")
            {
                rptFileName = _iNrZest + reportVersion;
            };
            if (rptBaseFileName == "")
            {
                rptBaseFileName = rptFileName;
            }

            // wczytaj wersje raportow
            cbSzablon.Items.Clear();
            if (Directory.Exists(reportPath))
                foreach (string file in Directory.GetFiles(reportPath, rptBaseFileName + "*.frx"))
                {
                    cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(file));
                }

            if (cbSzablon.Items.Count == 0)
            {
                cbSzablon.Items.Add(rptBaseFileName);
            }

            if (rptSetting.Length > 0)
            {
                // FindStringExact returns -1 when the stored name is no longer in the folder; the
                // check below then selects the first entry.
                cbSzablon.SelectedIndex = cbSzablon.FindStringExact(rptSetting);
            }

            if (cbSzablon.SelectedIndex == -1)
            {
                cbSzablon.SelectedIndex = 0;
            }
        }
        #endregion

        #region "Metody publiczne"
        /// <summary>
        /// Builds and outputs the report in one or more passes. Precondition: frReport was created
        /// by F_PrintFR_Load. Each pass loads company data, runs the kind-specific query,
        /// optionally shows the preview table, registers the data sources and parameters by name,
        /// adds a watermark for filtered data and then previews, prints, exports, mails or designs
        /// it. Cancelling the preview table or finding no data ends the call early.
        /// </summary>
        public void LoadReport(TypWydruku typWydruku)
        {
            bool showPreview = false;
            string sql;
            string filtrWaluta = "";
            // The copy-to-sender choice is read from the "Mailing/CopyToSender" system variable,
            // where "1" means on; it is used only by mass mailing.
            bool kopiaDoSiebie = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "CopyToSender", CommonInfo.ConnectionString, "0", -1) == "1";

            // The selected template decides the file. An empty combo falls back to the bare enum
            // name, except for KSeF, which keeps the rptFileName it was given.
            if (cbSzablon.Text == "")
            {
                if (_iNrZest != zest.KSeF)
                {
                    rptFileName = _iNrZest.ToString();
                }
            }
            else
            {
                rptFileName = cbSzablon.Text;
            }

            string raportFullFileName = Path.Combine(reportPath, rptFileName + ".frx");

            // stworz plik
            if (!File.Exists(raportFullFileName))
            {
                // A missing template is only accepted for design: a new, empty Report is created
                // with FileName pointing to the expected path, so the designer saves it there.
                if (typWydruku != TypWydruku.Design)
                {
                    MessageBox.Show("Brak definicji raportu: " + rptFileName + " w lokalizacji: " + reportPath, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                frReport = new Report();
                frReport.FileName = raportFullFileName;
            }
            else
            {
                frReport.Load(raportFullFileName);
            }

            // Every referenced assembly whose name starts with "RENRONEX-" is removed and exactly
            // one RENRONEX-SEKRETARIAT.DLL is appended, so a template listing two such entries ends
            // up with one. Templates without such a reference are left unchanged.
            if (Array.Exists(frReport.ReferencedAssemblies, element => element.StartsWith("RENRONEX-")))
            {
                frReport.ReferencedAssemblies = frReport.ReferencedAssemblies.Where(val => !val.StartsWith("RENRONEX-")).ToArray();
                string[] referencedAssemblies = frReport.ReferencedAssemblies;
                Array.Resize(ref referencedAssemblies, referencedAssemblies.Length + 1);
                referencedAssemblies[referencedAssemblies.Length - 1] = "RENRONEX-SEKRETARIAT.DLL";
                frReport.ReferencedAssemblies = referencedAssemblies;
            }

            // The mail body defaults to an empty HTML page; any failure to read the template file
            // is ignored and that default is sent.
            string templateString = "<html><body></body></html>";
            //Wczytaj template mailingowy, dla emaili
            try
            {
                templateString = File.ReadAllText(CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName, mailTemplateName + ".html"));
            }
            catch
            {
            }

            //okno postepu wykonania
            F_LogWindow progressForm = new F_LogWindow();

            // Number of passes: the row count of ListaPozycji, else the invoice count of a KSeF
            // list, else 1. For three caller rows the loop runs with y = 0, 1 and 2, each pass
            // reusing the same frReport.
            int listPosCount = 1;

            if (listaPozycji.Rows.Count != 0)
            {
                if (typWydruku == TypWydruku.Mail)
                {
                    progressForm.Show();
                }

                listPosCount = listaPozycji.Rows.Count;
            }
            else if(_iNrZest == zest.KSeF)
            {
                if(ObjectToPrint is List<Faktura_v3> fakturyLista)
                {
                    listPosCount = fakturyLista.Count;
                }
            }

            for (var y = 0; y < listPosCount; y++)
            {
                using F_ProgressForm pForm = new F_ProgressForm();
                // A short-lived progress window for the data loading of this pass; the finally
                // block below closes it even when a query throws.
                pForm.HideProgressBar = true;
                pForm.InfoMsg = "Przygotowuję dane";
                pForm.Show();
                try
                {
                    pForm.StepMsg = "Otwieram dane firmy";
                    Otworz_qFirma();
                    // Parameters and data sources are looked up by these exact names in the
                    // templates, so renaming one here breaks every template that uses it.
                    frReport.SetParameterValue("Nazwa", CurrName);

                    frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
                    frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
                    frReport.SetParameterValue("UserName", CommonInfo.UserName);

                    frReport.RegisterData(qFirma, "qFirma");

                    pForm.StepMsg = "Otwieram dane szczegółów wydruku";

                    // Every case follows the same scheme: fill qSzczegoly, set showPreview when it
                    // has rows, offer the preview table unless designing, then register the view
                    // and set the template parameters.
                    switch (_iNrZest)
                    {
                        case zest.ZestDef:
                            // Rows come from the caller through DaneSzczegolowe; no query is run.
                            if (daneSzczegolowe.Rows.Count > 0)
                            {
                                showPreview = true;
                            }
                            dvSzczegoly = new DataView(daneSzczegolowe);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                            break;
                        case zest.AnalizaPlatnosci:
                            if (cbWaluta.SelectedItem != null)
                            {
                                // Single quotes in the currency code are doubled so that the value
                                // stays inside the SQL string literal.
                                filtrWaluta = $" AND RV.IDWaluty='{cbWaluta.Text.Replace("'", "''")}'";
                            }

                            // Lists documents whose amount minus the sum of recorded payments is
                            // not zero and whose payment term is on or before the chosen day;
                            // dates are written as year, month and day digits with no separators.
                            sql = $@"select RP.ID, RP.Kontrahent, RP.Nazwa, RP.DataPrz, RP.Dokument, RP.DataDok, RV.TerminZaplaty, RV.Kwota-ISNULL(A.Zaplacono,0) AS DoZaplaty, RV.SposobZaplaty from tblRejestrP RP 
                                            INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                            LEFT JOIN
                                            (select ID_RejestrVAT, SUM(Kwota) AS Zaplacono from tblRejestrVatWplaty GROUP BY ID_RejestrVAT
                                            ) A ON A.ID_RejestrVAT = RP.ID
                                            WHERE RP.JK = {Convert.ToInt32(CommonInfo.CurrentIDContext)} AND RV.Kwota-ISNULL(A.Zaplacono,0)<>0 AND TerminZaplaty<='{dtpNaDzien.Value.Date:yyyyMMdd}' {filtrWaluta}";

                            if (tbKontrahent.Text.Trim().Length > 0)
                            {
                                // Only digits can normally be typed into the box (see the KeyPress
                                // handlers); the same ID is echoed into the "KontrahentID"
                                // parameter, which is empty when no client is given.
                                sql += $" AND RP.Kontrahent={Convert.ToInt32(tbKontrahent.Text)}";
                                frReport.SetParameterValue("KontrahentID", $"Kontrahent nr {tbKontrahent.Text}");
                            }
                            else
                            {
                                frReport.SetParameterValue("KontrahentID", String.Empty);
                            }

                            // OpenSQLDataTable reports success separately from the row count; only
                            // a successful query with at least one row enables the preview path.
                            if (CommonInfo.OpenSQLDataTable(sql, out qSzczegoly) && (qSzczegoly.Rows.Count > 0))
                            {
                                showPreview = true;
                            }

                            dvSzczegoly = new DataView(qSzczegoly);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                            frReport.SetParameterValue("NaDzien", dtpNaDzien.Value.Date);
                            frReport.SetParameterValue("Waluta", cbWaluta.Text);

                            break;
                        case zest.RejestrKorPrz:
                            if (cbUzytkownik.SelectedItem != null)
                            {
                                // With chbOpcja1 checked a record also matches when the chosen
                                // user is on its extra (DW) user list, not only when it is the
                                // record's main user.
                                if (chbOpcja1.Checked)
                                {
                                    filtrWaluta = $" AND (RP.ID_Uzytkownika = {(int)cbUzytkownik.SelectedValue} OR {(int)cbUzytkownik.SelectedValue} IN (SELECT ID_Uzytkownika FROM tblRejestrP_UzytkDW WHERE ID_RejestrP =RP.ID))";
                                }
                                else
                                {
                                    filtrWaluta = $" AND (RP.ID_Uzytkownika = {(int)cbUzytkownik.SelectedValue} )";
                                }
                            }

                            if (cbPokaz1.SelectedItem != null)
                            {
                                filtrWaluta += $" AND RP.ID_TypDok = {Convert.ToInt32(cbPokaz1.SelectedValue)}";
                            }

                            if (cbPokaz2.SelectedItem != null)
                            {
                                filtrWaluta += $" AND RP.ID_Klas = {Convert.ToInt32(cbPokaz2.SelectedValue)}";
                            }

                            sql = $@"select RP.ID, RP.PozDz, RP.DataPrz, RP.NrSprawy, RP.Dokument, RP.DataDok, RP.Dotyczy, RP.Uwagi, 
RP.Kontrahent, RP.Nazwa AS Nazwa_Firmy, RP.Ulica, RP.Kod_Pocztowy, RP.Miasto, RU.Nazwa AS DoKogo,
RP.DniOdp, RW.DataDok AS DataOdp, CASE WHEN RW.ID IS NULL THEN 'N' ELSE 'T' END AS Odp,
TD.Symbol AS TypDok_Symbol, TD.Nazwa AS TypDok_Nazwa, TK.Symbol AS TypKlas_Symbol, TK.Nazwa AS TypKLas_Nazwa
from tblRejestrP RP
    LEFT JOIN tblRejestrUzytk RU ON RU.ID = RP.ID_Uzytkownika
    LEFT JOIN tblRejestrW RW ON RW.ID_RejestrP = RP.ID
	LEFT JOIN tslRejestrTD TD ON TD.ID = RP.ID_TypDok
	LEFT JOIN tslRejestrKlas TK ON TK.ID = RP.ID_Klas
WHERE RP.JK={Convert.ToInt32(CommonInfo.CurrentIDContext)} AND RP.DataPrz BETWEEN '{dtpOdDnia.Value.Date:yyyyMMdd}' AND '{dtpDoDnia.Value.Date:yyyyMMdd}'" + filtrWaluta;

                            // Second query with the same date, user and type filters, returning
                            // one row per record and extra user, for the sub-report; a record
                            // without extra users still gives one row, with a NULL name.
                            string sqlbyfilename = $@"select RP.ID AS ID_RejestrP, RU.Nazwa from tblRejestrP RP
                                                  LEFT JOIN tblRejestrP_UzytkDW UDW  ON RP.ID = UDW.ID_RejestrP
                                                  LEFT JOIN tblRejestrUzytk RU ON RU.ID = UDW.ID_Uzytkownika
                                                  WHERE RP.JK={Convert.ToInt32(CommonInfo.CurrentIDContext)} AND RP.DataPrz BETWEEN '{dtpOdDnia.Value.Date:yyyyMMdd}' AND '{dtpDoDnia.Value.Date:yyyyMMdd}'" + filtrWaluta;

                            // The journal-number range is applied only when both boxes are filled.
                            // With 10 and 25 the SQL gets "PozDz BETWEEN 10 AND 25" and the Numery
                            // parameter reads "Numery dziennika od 10 do 25"; with only one box
                            // filled neither is set.
                            if (tbOdNr.Text.Length > 0 && tbDoNr.Text.Length > 0)
                            {
                                sql += $" AND RP.PozDz BETWEEN {Convert.ToInt32(tbOdNr.Text)} AND {Convert.ToInt32(tbDoNr.Text)}";
                                sqlbyfilename += $" AND RP.PozDz BETWEEN {Convert.ToInt32(tbOdNr.Text)} AND {Convert.ToInt32(tbDoNr.Text)}";
                                frReport.SetParameterValue("Numery", $"Numery dziennika od {tbOdNr.Text} do {tbDoNr.Text}");
                            }
                            else
                            {
                                frReport.SetParameterValue("Numery", String.Empty);
                            }

                            if (CommonInfo.OpenSQLDataTable(sql, out qSzczegoly) && (qSzczegoly.Rows.Count > 0))
                            {
                                showPreview = true;
                                // The sub-report data is only refreshed when the main query has
                                // rows; otherwise it keeps what an earlier pass or call loaded.
                                qSzczegolyPodRaport = CommonInfo.OpenSQLDataTable(sqlbyfilename);
                            }

                            dvSzczegoly = new DataView(qSzczegoly);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                            frReport.RegisterData(qSzczegolyPodRaport, "qSzczegolyPodRaport");

                            frReport.SetParameterValue("OdDnia", dtpOdDnia.Value.Date);
                            frReport.SetParameterValue("DoDnia", dtpDoDnia.Value.Date);
                            // Type names are printed only when an item is selected; free text
                            // typed into the editable combo without a match counts as no filter.
                            frReport.SetParameterValue("TypDok", cbPokaz1.SelectedItem == null ? string.Empty : cbPokaz1.Text);
                            frReport.SetParameterValue("TypKlas", cbPokaz2.SelectedItem == null ? string.Empty : cbPokaz2.Text);
                            break;
                        case zest.RejestrKorWych:
                            if (cbUzytkownik.SelectedItem != null)
                            {
                                // Filters by the sending user; the type filter below also sets the
                                // TypKorWych parameter, which is empty when no type is chosen.
                                filtrWaluta = $" AND RW.ID_Uzytkownika = {(int)cbUzytkownik.SelectedValue}";
                            }

                            if (cbTypKorWych.SelectedItem != null)
                            {
                                filtrWaluta += $" AND RW.ID_RejestrTK = {(int)cbTypKorWych.SelectedValue}";
                                frReport.SetParameterValue("TypKorWych", cbTypKorWych.Text);
                            }
                            else
                            {
                                frReport.SetParameterValue("TypKorWych", string.Empty);
                            }

                            sql = $@"select RW.PozDz, RW.DataPrz, RW.NrSprawy, RW.Dokument, RW.DataDok, RW.Uwagi, RW.Znaczek, RW.NumerNadawczy, RW.Waga,
	                                        RW.Kontrahent, RW.Nazwa AS Nazwa_Firmy, RW.Ulica, RW.Kod_Pocztowy, RW.Miasto, RTK.Nazwa AS TypKorWych
                                            from tblRejestrW RW
                                            LEFT JOIN tslRejestrTK RTK ON RTK.ID = RW.ID_RejestrTK
                                            WHERE RW.JK={Convert.ToInt32(CommonInfo.CurrentIDContext)} AND RW.DataPrz BETWEEN '{dtpOdDnia.Value.Date:yyyyMMdd}' AND '{dtpDoDnia.Value.Date:yyyyMMdd}'" + filtrWaluta;

                            if (tbOdNr.Text.Length > 0 && tbDoNr.Text.Length > 0)
                            {
                                sql += $" AND RW.PozDz BETWEEN {Convert.ToInt32(tbOdNr.Text)} AND {Convert.ToInt32(tbDoNr.Text)}";
                                frReport.SetParameterValue("Numery", $"Numery dziennika od {tbOdNr.Text} do {tbDoNr.Text}");
                            }
                            else
                            {
                                frReport.SetParameterValue("Numery", String.Empty);
                            }
                            
                            if (CommonInfo.OpenSQLDataTable(sql, out qSzczegoly) && (qSzczegoly.Rows.Count > 0))
                            {
                                showPreview = true;
                            }

                            dvSzczegoly = new DataView(qSzczegoly);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                            frReport.SetParameterValue("OdDnia", dtpOdDnia.Value.Date);
                            frReport.SetParameterValue("DoDnia", dtpDoDnia.Value.Date);
                            break;
                        case zest.RejestrVAT:
                            if (cbUzytkownik.SelectedItem != null)
                            {
                                filtrWaluta = $" AND RP.ID_Uzytkownika = {(int)cbUzytkownik.SelectedValue}";
                            }

                            if (cbWaluta.SelectedItem != null)
                            {
                                filtrWaluta += $" AND RV.IDWaluty = '{cbWaluta.Text.Replace("'", "''")}'";
                            }

                            // The VAT row is left-joined, so documents without one are listed with
                            // empty amounts; the date range applies to the receive date DataPrz.
                            sql = $@"select RP.ID, RP.PozDz, RP.Kontrahent, RP.Nazwa, RP.Ulica, RP.Kod_Pocztowy, RP.Miasto, RP.Dokument, RP.DataPrz, RP.DataDok, RV.TerminZaplaty, RV.Kwota, A.Zaplacono, A.DataOstWplaty, RP.Dotyczy, RU.Nazwa AS DoKogo from tblRejestrP RP 
                                            LEFT JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                            LEFT JOIN tblRejestrUzytk RU ON RU.ID = RP.ID_Uzytkownika
                                            LEFT JOIN
                                            (
	                                            select ID_RejestrVAT, SUM(Kwota) AS Zaplacono, MAX(DataWplaty) AS DataOstWplaty from tblRejestrVatWplaty GROUP BY ID_RejestrVAT
                                            ) A ON A.ID_RejestrVAT = RP.ID
                                            WHERE RP.JK = {Convert.ToInt32(CommonInfo.CurrentIDContext)} AND RP.DataPrz BETWEEN '{dtpOdDnia.Value.Date:yyyyMMdd}' AND '{dtpDoDnia.Value.Date:yyyyMMdd}'" + filtrWaluta;

                            if (tbOdNr.Text.Length > 0 && tbDoNr.Text.Length > 0)
                            {
                                sql += $" AND RP.PozDz BETWEEN {Convert.ToInt32(tbOdNr.Text)} AND {Convert.ToInt32(tbDoNr.Text)}";
                                frReport.SetParameterValue("Numery", $"Numery dziennika od {tbOdNr.Text} do {tbDoNr.Text}");
                            }
                            else
                            {
                                frReport.SetParameterValue("Numery", String.Empty);
                            }

                            if (CommonInfo.OpenSQLDataTable(sql, out qSzczegoly) && (qSzczegoly.Rows.Count > 0))
                            {
                                showPreview = true;
                            }

                            dvSzczegoly = new DataView(qSzczegoly);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                            frReport.SetParameterValue("OdDnia", dtpOdDnia.Value.Date);
                            frReport.SetParameterValue("DoDnia", dtpDoDnia.Value.Date);
                            frReport.SetParameterValue("Waluta", cbWaluta.Text);
                            break;
                        case zest.RejestrSprz:
                            if (cbWaluta.SelectedItem != null)
                            {
                                filtrWaluta += $" AND RV.IDWaluty = '{cbWaluta.Text.Replace("'", "''")}'";
                            }

                            // Sales documents are matched to clients with an inner join, so an
                            // entry without a matching client row is not listed; the date range
                            // applies to the issue date.
                            sql = $@"select RV.ID, RV.IDPlatnika, KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, RV.NrDokumentu, RV.DataWystawienia, RV.TerminZaplaty, RV.Kwota, A.Zaplacono, A.DataOstWplaty from tblRejestrVATsp RV 
                                            INNER JOIN tblKlienci KL ON KL.IDODbiorcy = RV.IDPlatnika
                                            LEFT JOIN
                                            (
	                                            select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono, MAX(DataWplaty) AS DataOstWplaty from tblRejestrVATspWplaty GROUP BY ID_RejestrVATsp
                                            ) A ON A.ID_RejestrVATsp = RV.ID
                                            WHERE RV.JK = {Convert.ToInt32(CommonInfo.CurrentIDContext)} AND RV.DataWystawienia BETWEEN '{dtpOdDnia.Value.Date:yyyyMMdd}' AND '{dtpDoDnia.Value.Date:yyyyMMdd}'" + filtrWaluta;

                            if (CommonInfo.OpenSQLDataTable(sql, out qSzczegoly) && (qSzczegoly.Rows.Count > 0))
                            {
                                showPreview = true;
                            }

                            dvSzczegoly = new DataView(qSzczegoly);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                            frReport.SetParameterValue("OdDnia", dtpOdDnia.Value.Date);
                            frReport.SetParameterValue("DoDnia", dtpDoDnia.Value.Date);
                            frReport.SetParameterValue("Waluta", cbWaluta.Text);
                            break;
                        case zest.KorWychKoperta:
                            // In a list run the record is taken from the "ID" column of the
                            // current row, which must hold an int for the cast; otherwise CurrID
                            // set by the caller is used. This kind never offers the preview table.
                            if (listaPozycji.Rows.Count > 0)
                            {
                                currID = (int)listaPozycji.Rows[y]["ID"];
                            }
                            sql = $@"select PozDz, RokObr, Dokument, DataDok, Kontrahent, NrSprawy, Nazwa, Ulica, Kod_Pocztowy, Miasto from tblRejestrW where ID={currID}";

                            if (CommonInfo.OpenSQLDataTable(sql, out qSzczegoly) && (qSzczegoly.Rows.Count > 0))
                            {
                                showPreview = true;
                            }
                            dvSzczegoly = new DataView(qSzczegoly);
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                            break;
                        case zest.Monit:
                            if (listaPozycji.Rows.Count > 0)
                            {
                                // In a list run each pass prints the notice whose UID is in the
                                // "UID" column of the current row.
                                currUID = (Guid)listaPozycji.Rows[y]["UID"];
                            }

                            // Client address data as valid on the notice date: the current client
                            // row (dated now) and the earliest change-history row ending on or
                            // after the notice date compete, and the one with the earlier end date
                            // wins. So a history row ending after the notice date wins over the
                            // current data, and the current data is used only when there is no
                            // such history row.
                            sql = $@"select FM.NrMonitu, FM.DataMonitu, FM.Kwota, FM.Odsetki, FM.IDKontrahenta, 
	                                            KLX.Akronim, KLX.Nal_EMAIL, KLX.Nal_Osoba, KL.Nazwa_Firmy, KL.Miasto, KL.Ulica, KL.Kod_Pocztowy, KLX.IDKraju, KL.NIP from fktMonity FM
                                                CROSS APPLY
	                                                (
		                                                SELECT TOP 1 * FROM 
		                                                (
			                                                SELECT IDOdbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, NIP, NIP_BEZ, GETDATE() AS DataDo FROM tblKlienci KL WHERE IDOdbiorcy = FM.IDKontrahenta
			                                                UNION ALL
			                                                select TOP 1 IDOdbiorcy, Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy, NIP, NIP_BEZ, DataDo from tblKlienciZmiany WHERE IDOdbiorcy = FM.IDKontrahenta AND DataDo>=FM.DataMonitu ORDER BY DataDo ASC
			                                                ) A
			                                                WHERE DataDo>=FM.DataMonitu ORDER BY DataDo ASC
		                                                ) KL 
                                                INNER JOIN tblKlienci KLX ON KLX.IDODbiorcy = FM.IDKontrahenta WHERE FM.UID='{currUID}'";

                            if (CommonInfo.OpenSQLDataTable(sql, out qNaglowek))
                            {
                                if (qNaglowek.Rows.Count > 0)
                                {
                                    // A NULL e-mail column yields null from the "as string" cast,
                                    // which is turned into an empty address.
                                    mailToAddress = qNaglowek.Rows[0]["Nal_EMAIL"] as string ?? String.Empty;
                                }

                                // The version letter chooses both the title used for mail subject
                                // and file name and the detail source: a stored procedure for W
                                // and N, and the stored detail table for any other value.
                                switch (reportVersion)
                                {
                                    case "W":
                                        reportFriendlyName = "Monitor należności";
                                        sql = $"exec dbo.fk_MonityKontrSzcz '{currUID}'";
                                        break;
                                    case "N":
                                        reportFriendlyName = "Nota odsetkowa";
                                        sql = $"exec dbo.fk_MonityKontrSzczN '{currUID}'";
                                        break;
                                    default: //F
                                        reportFriendlyName = "Monitor należności";
                                        sql = $@"select UID, Faktura, DataWystawienia, TerminZaplaty, KwotaFaktury, DoZaplaty, IDWaluty from fktMonitySzcz
                                                        WHERE UID_fktMonity='{currUID}'
                                                        ORDER BY TerminZaplaty";
                                        break;
                                }

                                if (CommonInfo.OpenSQLDataTable(sql, out qSzczegoly) && (qSzczegoly.Rows.Count > 0))
                                {
                                    showPreview = true;
                                }
                            }

                            dvSzczegoly = new DataView(qSzczegoly);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }

                            frReport.RegisterData(qNaglowek, "qNaglowek");
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                            break;
                        case zest.Wsp_Klienci1_SprVAT:
                            if (listaPozycji.Rows.Count > 0)
                            {
                                // The first column of the current row is converted to the client
                                // ID, so any numeric type works there.
                                currID = Convert.ToInt32(listaPozycji.Rows[y][0]);
                            }

                            sql = $@"select KL.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, KL.IDKraju, KR.Nazwa AS Kraj_Nazwa, KL.NIP from tblKlienci KL 
LEFT JOIN tslKraje KR ON KR.IDKraju = KL.IDKraju
WHERE KL.IDOdbiorcy={currID}";

                            qNaglowek = CommonInfo.OpenSQLDataTable(sql);

                            // Typ 0 is read for the "HistoriaVAT" call and Typ 1 otherwise; the
                            // VATUE parameter below mirrors that choice as an empty string or
                            // "UE".
                            sql = $@"select DataSpr, Stan, RefID,
    CASE	WHEN Stan=0 THEN 'Nieaktywny' 
	        WHEN Stan=1 THEN 'Aktywny' 
			ELSE 'Zwolniony' END AS Stan_Opis 
from tblKlienciStatusVAT WHERE IDOdbiorcy={currID} and Typ={(currName == "HistoriaVAT" ? 0 : 1)} ORDER BY DataSpr DESC";

                            if (CommonInfo.OpenSQLDataTable(sql, out qSzczegoly) && (qSzczegoly.Rows.Count > 0))
                            {
                                showPreview = true;
                            }

                            dvSzczegoly = new DataView(qSzczegoly);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }

                            frReport.RegisterData(qNaglowek, "qNaglowek");
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                            frReport.SetParameterValue("VATUE", (currName == "HistoriaVAT" ? String.Empty : "UE"));
                            break;
                        case zest.Wsp_ZestPrzelew1:
                            //Ten raport pochodzi bezpośrednio z modułu biuro, nie trzeba danych otwierać dodatkowo

                            if (daneSzczegolowe.Rows.Count > 0)
                            {
                                showPreview = true;
                            }
                            dvSzczegoly = new DataView(daneSzczegolowe);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");


                            break;
                        case zest.Wsp_ZestPlatn1_Termin:
                            // The open amount prefers KwotaW over Kwota, minus payments, and an
                            // empty or NULL currency is shown as walutaDomyslna. CROSS APPLY with
                            // plain sums always returns a row, so documents without payments or
                            // VAT details still appear, with NULL sums replaced by 0.
                            sql = $@"
select RP.ID, VS.TerminZaplaty, RP.Dokument, RP.DataDok, ISNULL(VS.KwotaW, VS.Kwota)-ISNULL(A.Zaplacono,0) AS Kwota, ISNULL(B.KwotaVAT,0)-ISNULL(A.ZaplVAT, 0) AS KwotaVAT, ISNULL(NULLIF(VS.IDWaluty,''),'{walutaDomyslna}') AS IDWaluty, RP.Kontrahent, KL.Akronim, RP.Nazwa, 
RP.Ulica, RP.Miasto
from tblRejestrP RP
    LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RP.Kontrahent
    LEFT JOIN tblRejestrVat VS ON VS.ID_RejestrP = RP.ID
    CROSS APPLY
        (select SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatWplaty WHERE ID_RejestrVAT = RP.ID ) A
    CROSS APPLY
        (select SUM(KwotaVAT) AS KwotaVAT from tblRejestrVATSzcz WHERE ID_RejestrVAT=RP.ID) B
WHERE VS.ID_RejestrP IS NOT NULL AND RP.JK = {Convert.ToInt16(CommonInfo.CurrentIDContext)} AND VS.TerminZaplaty BETWEEN '{dtpOdDnia.Value:yyyyMMdd}' AND '{dtpDoDnia.Value:yyyyMMdd}'
ORDER BY VS.IDWaluty, RP.DataPrz";

                            if (CommonInfo.OpenSQLDataTable(sql, out qSzczegoly) && (qSzczegoly.Rows.Count > 0))
                            {
                                showPreview = true;
                            }

                            dvSzczegoly = new DataView(qSzczegoly);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                            frReport.SetParameterValue("OdDnia", dtpOdDnia.Value.Date);
                            frReport.SetParameterValue("DoDnia", dtpDoDnia.Value.Date);
                            // TylkoSumy is true only when the second entry, "tylko podsumowanie",
                            // is selected.
                            frReport.SetParameterValue("TylkoSumy", cbPokaz1.SelectedIndex == 1);
                            break;
                        case zest.Wsp_Blankiet1Przel:
                            //Ten raport pochodzi bezpośrednio z modułu biuro, nie trzeba danych otwierać dodatkowo

                            if (daneSzczegolowe.Rows.Count > 0)
                            {
                                showPreview = true;
                            }
                            dvSzczegoly = new DataView(daneSzczegolowe);
                            if ((showPreview) && (typWydruku != TypWydruku.Design))
                            {
                                if (ShowPreviewTable(ref dvSzczegoly))
                                {
                                    return;
                                }
                            }
                            frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                            break;
                        case zest.KSeF:
                            if (ObjectToPrint is not null)
                            {
                                // The KSeF pass needs only ObjectToPrint: showPreview is set
                                // whenever it is not null, even when ObjectType is not a
                                // Faktura_v3 list and no invoice data is registered.
                                frReport.SetParameterValue("RefID", CurrTextID);

                                if (ObjectType == typeof(List<Faktura_v3>))
                                {
                                    List<Faktura_v3> fakturyLista = (List<Faktura_v3>)ObjectToPrint;
                                    // Each pass registers a one-element list holding invoice y
                                    // under the name "Faktura", with the nesting-level argument
                                    // allowing nested objects up to 5 levels deep.
                                    frReport.RegisterData(new List<Faktura_v3> { fakturyLista[y] }, "Faktura", 5);
                                }

                                showPreview = true;
                            }

                            break;
                    }
                }
                finally
                {
                    pForm.Close();
                }

                // In a single run an empty result ends the call with a message; in a list run
                // empty passes go on to the output step.
                if ((!showPreview) && (listaPozycji.Rows.Count == 0))
                {
                    MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //Jesli zasilono zrodlo danych o wartosci RowFilter - wstawiamy znaczek - Dane filtrowane, w celu rozroznienia zestawienia wszystkich danych vs wybranych

                if ((dvSzczegoly != null) && (!String.IsNullOrEmpty(dvSzczegoly.RowFilter)))
                {
                    Watermark watermark1 = new Watermark();
                    watermark1.Enabled = true;
                    watermark1.Text = "Dane filtrowane";

                    foreach (ReportPage page in frReport.Pages)
                    {
                        page.Watermark = watermark1;
                    }
                }

                switch (typWydruku)
                {
                    case TypWydruku.Preview:
                        // The copy count comes from nudIleKopii, limited to 1 to 5 by its designer
                        // settings.
                        frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                        frReport.Show(this.MdiParent);
                        break;
                    case TypWydruku.Print:
                        // Choosing a printer also turns off FastReport's print dialog; with an
                        // empty printer name the dialog is left as the template defines it.
                        if (cbPrinters.Text != string.Empty)
                        {
                            frReport.PrintSettings.ShowDialog = false;
                            frReport.PrintSettings.Printer = cbPrinters.Text;
                        }
                        frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                        frReport.Print();

                        // Printing closes the form right after the print call.
                        Close();
                        break;
                    case TypWydruku.PDF:
                        frReport.Prepare();
                        PDFExport pdfExport = new PDFExport();
                        dlgSave.Title = "Zapisz raport do formatu PDF";
                        dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        // The suggested file name is the current time as twelve digits (year to
                        // minute), an underscore and the template name; the form closes whether or
                        // not the user saves.
                        dlgSave.FileName = DateTime.Now.ToString("yyyyMMddHHmm") + "_" + rptFileName + ".pdf";
                        dlgSave.DefaultExt = ".pdf";
                        if (dlgSave.ShowDialog() == DialogResult.OK)
                        {
                            frReport.Export(pdfExport, dlgSave.FileName);
                        }
                        this.Close();
                        break;
                    case TypWydruku.Mail:
                        // Mass mailing, one PDF per list row: a missing SMTP server aborts the
                        // whole run, rows without an address are logged as "brak email" and
                        // skipped, and every other row is exported to a temporary PDF, sent and
                        // logged as OK or error.
                        if (listaPozycji.Rows.Count > 0)
                        {
                            if (CommonInfo.SMTPSerwer.Equals(String.Empty))
                            {
                                MessageBox.Show("Nie można wysłać, nie ustawiono parametrów poczty do wysyłki seryjnej", "Uwaga");
                                progressForm.PosEndProcess();
                                return;
                            }

                            if (mailToAddress.Trim() == String.Empty)
                            {
                                progressForm.AddLogPos(y, reportFriendlyName);
                                progressForm.PosStateError("brak email");
                                continue;
                            }

                            frReport.Prepare();
                            PDFExport pdfExportMass = new PDFExport();
                            string tempFileName;
                            // GetSafeFileName is applied to the name, which may contain the report
                            // title, before it is joined to the temporary folder.
                            tempFileName = Path.Combine(Path.GetTempPath(), CommonInfo.GetSafeFileName((DateTime.Now.ToString("yyyyMMddHHmm") + "_" + (reportFriendlyName == String.Empty ? rptFileName : reportFriendlyName) + ".pdf")));
                            frReport.Export(pdfExportMass, tempFileName);

                            SendSMTPMail smtp = new SendSMTPMail();
                            smtp.SMTPLogin = CommonInfo.SMTPAccount;
                            smtp.EMail = CommonInfo.SMTPEmail;
                            smtp.SMTPPwd = CommonInfo.SMTPPwd;
                            smtp.SMTPServer = CommonInfo.SMTPSerwer;
                            smtp.SMTPPort = CommonInfo.SMTPPort;
                            // Encryption code 1 is used only when the configured setting is
                            // exactly "SSL"; anything else sends 0.
                            smtp.SMTPEncryption = CommonInfo.SMTPEnc == "SSL" ? 1 : 0;
                            smtp.RequireAuth = CommonInfo.SMTPAuth;
                            progressForm.AddLogPos(y, reportFriendlyName + " dla " + mailToAddress);

                            // The fourth argument receives the sender's own address when
                            // copy-to-sender is on, and an empty string otherwise.
                            if (smtp.SendMail(mailTitle == string.Empty ? reportFriendlyName : mailTitle, templateString, mailToAddress, kopiaDoSiebie ? CommonInfo.SMTPEmail : string.Empty, "", "", new string[] { tempFileName }, false))
                            {
                                progressForm.PosStateOK();
                            }
                            else
                            {
                                progressForm.PosStateError("błąd wysyłania");
                            }

                            try
                            {
                                // The temporary PDF is deleted after sending; a failed delete is
                                // ignored so that the remaining rows are still processed.
                                File.Delete(tempFileName);
                            }
                            catch { }
                            // Skips the single-mail code below so that the next row is processed.
                            continue;
                        }

                        // Single mail: the system client needs no SMTP settings, but the built-in
                        // sender does.
                        if (!useDefClient && CommonInfo.SMTPSerwer.Equals(String.Empty))
                        {
                            MessageBox.Show("Nie można wysłać, nie ustawiono parametrów poczty", "Uwaga");
                            progressForm.PosEndProcess();
                            return;
                        }

                        if (MessageBox.Show("Czy chcesz wysłać raport PDF na adres e-mail klienta: " + (mailToAddress == "" ? " - brak adresu - " : mailToAddress), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dictionary<string, string> img2att = new Dictionary<string, string>();

                            frReport.Prepare();
                            pdfExport = new PDFExport();
                            string attachFileName = Path.Combine(Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmm") + "_" + (reportFriendlyName == String.Empty ? rptFileName : reportFriendlyName) + ".pdf");
                            frReport.Export(pdfExport, attachFileName);

                            // With the system client, an empty address is replaced by a
                            // placeholder the user has to overwrite in the mail window.
                            if (useDefClient)
                            {
                                MapiMailMessage message = new MapiMailMessage("Raport " + (reportFriendlyName == String.Empty ? rptFileName : reportFriendlyName), "W załączeniu raport");
                                message.Recipients.Add(mailToAddress == String.Empty ? "tu@wpisz.adres.com" : mailToAddress);
                                message.Files.Add(attachFileName);
                                message.ShowDialog();
                            }
                            else
                            {
                                // The built-in sender is opened non-modally with the HTML template
                                // path, the PDF attachment and an empty inline-image map, plus the
                                // configured SMTP settings.
                                F_SendMail f_SendMailForm = new F_SendMail(mailToAddress, String.Empty, CommonInfo.GetFilesPath("Szablony", CommonInfo.ModuleName, mailTemplateName + ".html"), mailTitle == string.Empty ? reportFriendlyName : mailTitle, new string[] { attachFileName }, img2att, false);
                                f_SendMailForm.WindowState = FormWindowState.Maximized;
                                f_SendMailForm.EMail = CommonInfo.SMTPEmail;
                                f_SendMailForm.SMTPServer = CommonInfo.SMTPSerwer;
                                f_SendMailForm.SMTPLogin = CommonInfo.SMTPAccount;
                                f_SendMailForm.SMTPPwd = CommonInfo.SMTPPwd;
                                f_SendMailForm.SMTPPort = CommonInfo.SMTPPort;
                                f_SendMailForm.SMTPEncryption = CommonInfo.SMTPEncAsInt();
                                f_SendMailForm.RequireAuth = CommonInfo.SMTPAuth;
                                f_SendMailForm.Show();
                            }
                        }
                        break;
                    case TypWydruku.Design:
                        // After the designer closes the template list is reloaded, so a file saved
                        // under a new name through the custom save dialog appears in cbSzablon.
                        frReport.Design(this.MdiParent);
                        LoadTemplates();
                        break;

                }
            }

            // Closes the log window's process; the early returns above skip this line.
            progressForm.PosEndProcess();
        }
        #endregion

        #region "Zdarzenia przyciskow"
        /// <summary>
        /// The order matters: frReport must exist before any button can run LoadReport,
        /// LoadTemplates sets rptFileName before SetupParameters, and the designer hook is added
        /// last.
        /// </summary>
        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            frReport = new Report();

            //pokazuj przycisk od edycji tylko adminom
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                btnDesignReport.Visible = false;
            }

            PrinterSettings printerSettings = new PrinterSettings();
            for (Int32 counter = 0; counter < PrinterSettings.InstalledPrinters.Count; counter++)
            {
                string printerName = PrinterSettings.InstalledPrinters[counter];
                cbPrinters.Items.Add(printerName);
            }

            // A new PrinterSettings object names the system default printer, which is preselected
            // in the printer list.
            cbPrinters.Text = printerSettings.PrinterName;

            try
            {
                // The folder is created here because LoadTemplates enumerates it; a failure is
                // shown, and the templates are then read only when the folder exists.
                Directory.CreateDirectory(reportPath);
            }
            catch (Exception ex) { MessageBox.Show("Błąd: " + ex.Message, "Błąd"); }

            useDefClient = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", CommonInfo.ConnectionString, "0", -1) == "1";

            LoadTemplates();
            SetupParameters();
            WireupDesignerEvents();
        }

        /// <summary>
        /// Each button only chooses an output mode; all the work happens in LoadReport.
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

        private void btnSendEMAIL_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Mail);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDesignReport_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Design);
        }
        #endregion

        /// <summary>
        /// Stored form settings are applied only once the form is shown. Setting Checked raises
        /// CheckedChanged, which writes the same "T" or "N" value back to the settings.
        /// </summary>
        private void F_PrintFR_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            chbShowPreviewTable.Checked = frmSettings.GetSettingValue(this, "ShowPreviewTable", "N") == "T";

            cbSzablon.Focus();

            // A missing or non-text value falls back to "PLN".
            walutaDomyslna = CommonInfo.ReturnSingleValueFromSQL("select VAR_ValueT from toolSysVars where VAR_GROUP='WAL' AND VAR_NAME='PL'") as string ?? "PLN";
        }

        /// <summary>
        /// The chosen template is saved before SaveSettings and the designer hook is removed, so
        /// every closed form leaves no handler on the static FastReport event.
        /// </summary>
        private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The chosen template is stored with the enum name plus version as key.
            frmSettings.SetSettingValue(this, _iNrZest.ToString() + reportVersion, cbSzablon.Text);

            frmSettings.SaveSettings(this);

            RemoveDesignerEvents();

            Dispose();
        }

        private void chbShowPreviewTable_CheckedChanged(object sender, EventArgs e)
        {
            // "T" stands for checked and "N" for unchecked, matching the read in F_PrintFR_Shown.
            frmSettings.SetSettingValue(this, "ShowPreviewTable", (chbShowPreviewTable.Checked ? "T" : "N"));
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            // Opens a modal client search on tblKlienci with IDOdbiorcy as key; on OK the key is
            // converted to an int before it is written to the client box.
            using (F_SearchForm f_SearchForm = new F_SearchForm())
            {
                f_SearchForm.KeyField = "IDOdbiorcy";
                f_SearchForm.KeyFieldVisble = true;
                f_SearchForm.Fields4Filter = new String[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                f_SearchForm.Fields4FilterType = new String[] { "N", "S", "S", "S", "S", "S" };
                f_SearchForm.FieldsNames = new String[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                f_SearchForm.KeyFieldColDescr = new String[] { "Akronim", "Nazwa" };
                f_SearchForm.DefaultField = "Nazwa";
                f_SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE <SearchFields>";
                f_SearchForm.ConnectionString = CommonInfo.ConnectionString;

                if (f_SearchForm.ShowDialog() == DialogResult.OK)
                {
                    tbKontrahent.Text = Convert.ToInt32(f_SearchForm.KeyValue).ToString();

                    tbKontrahent.Focus();
                }
            }
        }

        /// <summary>
        /// Text typed into the combo that does not match any user is cleared on leaving, so the box
        /// never shows a user that is not applied as a filter.
        /// </summary>
        private void cbUzytkownik_Leave(object sender, EventArgs e)
        {
            if (cbUzytkownik.SelectedIndex == -1)
            {
                cbUzytkownik.Text = string.Empty;
            }

        }

        /// <summary>
        /// Same cleanup as for the user list, based on SelectedValue being null.
        /// </summary>
        private void cbTypKorWych_Leave(object sender, EventArgs e)
        {
            if (cbTypKorWych.SelectedValue == null)
            {
                cbTypKorWych.Text = string.Empty;
            }
        }

        private void cmsEMail_Send_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Mail);
        }

        private void cmsEmail_EditTemplate_Click(object sender, EventArgs e)
        {
            // Opens the HTML editor non-modally as a child of the same MDI parent, on the template
            // that mailing reads.
            F_HTMLEditor editForm = new F_HTMLEditor(mailTemplateName);
            editForm.MdiParent = this.MdiParent;
            editForm.Show();
        }

        private void tbOdNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key is swallowed whenever CommonInfo.IsDigit returns true for it; the three number
            // boxes share this rule, and LoadReport converts their text with Convert.ToInt32.
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void tbDoNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        private void tbKontrahent_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = CommonInfo.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// Refreshes the menu each time it opens: the system-client choice from the field, and
        /// copy-to-sender again from the system variable, so changes made elsewhere are shown.
        /// </summary>
        private void cmsEMail_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cmsEMail_UzywajDomKlientaPoczty.Checked = useDefClient;
            // Only non-User logins may change the mail client choice.
            cmsEMail_UzywajDomKlientaPoczty.Enabled = CommonInfo.LoginType != TypesOfLogin.User;
            cmsEMail_KopiaDoSiebie.Checked = FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "CopyToSender", CommonInfo.ConnectionString, "0", -1) == "1";
        }

        private void cmsEMail_UzywajDomKlientaPoczty_Click(object sender, EventArgs e)
        {
            // This item has no CheckOnClick, so Checked still holds the old state here; negating
            // it toggles the setting, and the next menu opening shows the new state.
            useDefClient = !cmsEMail_UzywajDomKlientaPoczty.Checked;

            //Zapisanie opcji uzywaj domyslnego klienta poczty
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, useDefClient ? "1" : "0", -1);
        }

        /// <summary>
        /// This item has CheckOnClick, so Checked already holds the new state when Click fires, and
        /// it is stored as "1" or "0".
        /// </summary>
        private void cmsEMail_KopiaDoSiebie_Click(object sender, EventArgs e)
        {
            //Zapisanie opcji wyslij kopie do siebie
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "CopyToSender", "Wyślij kopię do mnie", CommonInfo.ConnectionString, cmsEMail_KopiaDoSiebie.Checked ? "1" : "0", -1);
        }
    }
}
