/*
 * Builds a report-printing form whose report folder, parameter panels and lookup lists all depend
 * on the zest value passed to the constructor. The constructor sets the date pickers from
 * IxmeZo.P88ObrNarzSettings.DataBiezaca, opens a FormSettingStore keyed by the form's Name and
 * picks the report folder under "Wydruki". SetupParameters reads mail options and saved choices,
 * moves the panels a given zest value needs into panParAkt in tab order, and fills the combo box
 * of each visible panel through CommonInfo.OpenSQLDataTable. WireupDesignerEvents and
 * RemoveDesignerEvents attach and detach handlers on FastReport's static Config settings, so
 * designer saves go under reportPath and a print for DokumentMag or Dokument2Mag_Spec calls
 * SetDokMagPrintStatus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using FastReport;
using FastReport.Utils;
using lanroVio;
using gnCommonControls;
namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        const string strNULL = "NULL";

        /// <summary>
        /// Report selector given to the constructor; it chooses the report folder, which panels
        /// SetupParameters lays out, the default save name and whether AfterPrint does anything.
        /// </summary>
        private readonly zest _iNrZest;

        /// <summary>
        /// Per-form values keyed by the form's Name; SetupParameters reads "SklejajPDF" through it
        /// and both reads and writes "DokMag_CoPokazac".
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;

        private bool currBoolValue;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string stringParam_1
        {
            get;
            set;
        } = string.Empty;


        /// <summary>
        /// Every table starts as an empty instance, so code that reads Rows before a query has run
        /// finds zero rows rather than null.
        /// </summary>
        private DataTable qFirma = new DataTable();

        private DataTable qNaglowek = new DataTable();

        private DataTable qSzczegoly = new DataTable();

        private DataTable qSzczegoly_D1 = new DataTable();

        private DataTable qSzczegoly_D2 = new DataTable();

        private DataView dvSzczegoly = new DataView();

        private Report frReport = new Report();

        /// <summary>
        /// These IDs start at -1 or Guid.Empty until a caller sets them through the matching Curr*
        /// properties.
        /// </summary>
        private int currID = -1;

        private short currShortID = -1;

        private string currTextID = string.Empty;

        private string currName = string.Empty;

        private Guid currGUID = Guid.Empty;

        private string rptFileName = string.Empty;

        private string reportFriendlyName = string.Empty;

        private string reportFriendlyBaseName = string.Empty;

        private string reportVersion = string.Empty;

        /// <summary>
        /// Stays empty unless a caller sets ListaPozycji; a non-empty table makes SetupParameters
        /// switch off design, preview and the preview-table option.
        /// </summary>
        private DataTable listaPozycji = new DataTable();

        private DataTable daneSzczegolowe = new DataTable();

        /// <summary>
        /// Set in SetupParameters: true when the "UseDefClient" system variable is "1" or when
        /// CommonInfo.SMTPSerwer is empty.
        /// </summary>
        private bool mailUseDefClient;

        private readonly string mailTitle = string.Empty;

        private string mailToAddress = string.Empty;

        private string mailToName = string.Empty;

        private readonly string mailTemplateName = "Mailing";

        private readonly bool massMailing;

        private string PDFFolder = string.Empty;

        /// <summary>
        /// Set in the constructor to the "Wspolne" folder for zest names starting with "Wsp_" and
        /// to "P88-OBROT" otherwise; designer saves are combined with this path.
        /// </summary>
        private string reportPath = string.Empty;

        private bool mailCopyToSender;

        private short _JK = -1;

        private string walutaDomyslna = string.Empty;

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


        /// <summary>
        /// AfterPrint reads this when FastReport reports a print, so it must hold the printed
        /// record's ID before printing starts.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid CurrGUID
        {
            get
            {
                return currGUID;
            }
            set
            {
                currGUID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrTextID
        {
            get
            {
                return currTextID;
            }
            set
            {
                currTextID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short CurrShortID
        {
            get
            {
                return currShortID;
            }
            set
            {
                currShortID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportFriendlyName
        {
            get
            {
                return reportFriendlyName;
            }
            set
            {
                reportFriendlyName = value;
                reportFriendlyBaseName = value;
            }
        }

        /// <summary>
        /// Write-only shortcuts onto the date pickers; the constructor first fills them from the
        /// current work date, so a value set by the caller afterwards replaces that default.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime CurrDateFrom
        {
            set
            {
                dtpOdDnia.Value = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime CurrDateTo
        {
            set
            {
                dtpDoDnia.Value = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime CurrDate
        {
            set
            {
                dtpNaDzien.Value = value;
            }
        }

        /// <summary>
        /// Nothing is kept in a field; the value lives only in tbWartosc.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string DefaultValueForWartosc
        {
            set
            {
                tbWartosc.Text = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable ListaPozycji
        {
            set
            {
                listaPozycji = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable DaneSzczegolowe
        {
            set
            {
                daneSzczegolowe = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MailTo
        {
            get
            {
                return mailToAddress;
            }
            set
            {
                mailToAddress = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MailToName
        {
            get
            {
                return mailToName;
            }
            set
            {
                mailToName = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string QueryToPrint
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string QueryToPrintHdr
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportTitle
        {
            get;
            set;
        }

        public F_PrintFR(zest nrZest)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // When InitializeComponent throws, F_PrintFR_CloseOnStart is hooked to Shown and
                // the constructor returns at once, leaving _iNrZest at its default, frmSettings
                // null and reportPath empty for anything that runs later.
                MessageBox.Show("Błąd: " + ex.Message);
                base.Shown += F_PrintFR_CloseOnStart;
                return;
            }

            // panParAkt fills the client area; SetupParameters later reparents the needed
            // parameter panels into it.
            panParAkt.Dock = System.Windows.Forms.DockStyle.Fill;
            _iNrZest = nrZest;
            dtpNaDzien.Value = IxmeZo.P88ObrNarzSettings.DataBiezaca;
            dtpDoDnia.Value = IxmeZo.P88ObrNarzSettings.DataBiezaca;

            frmSettings = new FormSettingStore(Name);

            // The range starts on day 1 of the work date's month; a work date on day 17 gives the
            // range day 1 to day 17 of that month.
            dtpOdDnia.Value = new DateTime(dtpNaDzien.Value.Year, dtpNaDzien.Value.Month, 1);

            string sPath = "P88-OBROT";
            // The test is on the enum member's name, ignoring case, so any member named with the
            // "Wsp_" prefix, such as Wsp_Klienci1_SprVAT, takes reports from the "Wspolne" folder.
            if (_iNrZest.ToString().StartsWith("Wsp_", StringComparison.CurrentCultureIgnoreCase))
                sPath = "Wspolne";

            reportPath = CommonInfo.GetFilesPath("Wydruki", sPath);
        }

        /// <summary>
        /// Config.DesignerSettings and Config.ReportSettings are static, so these handlers outlive
        /// the form unless RemoveDesignerEvents runs, and a second call without a removal attaches
        /// each handler twice.
        /// </summary>
        private void WireupDesignerEvents()
        {
            // Wire up FastReport Settings
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog += DesignerSettings_CustomSaveDialog;
            // Both handlers are removed in RemoveDesignerEvents when the form closes.
            FastReport.Utils.Config.ReportSettings.ReportPrinted += AfterPrint;
        }

        private void RemoveDesignerEvents()
        {
            // Remove FastReport Settings
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog -= DesignerSettings_CustomSaveDialog;
            FastReport.Utils.Config.ReportSettings.ReportPrinted -= AfterPrint;
        }

        /// <summary>
        /// Runs for FastReport's ReportPrinted; only the DokumentMag and Dokument2Mag_Spec cases
        /// act, passing CurrID to SetDokMagPrintStatus, and every other report is ignored.
        /// </summary>
        private void AfterPrint(object sender, EventArgs e)
        {
            switch (_iNrZest)
            {
                case zest.DokumentMag:
                case zest.Dokument2Mag_Spec:
                    SetDokMagPrintStatus(CurrID);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the designer's save dialog: the proposed name is ReportFileName, or the zest
        /// name when that is empty, handed to F_FRSaveFile with the cbSzablon text and the "frx"
        /// extension.
        /// </summary>
        private void DesignerSettings_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            string txtFN = _iNrZest.ToString();

            if (rptFileName != string.Empty)
                txtFN = rptFileName;

            using (FastRepSup.F_FRSaveFile frm = new FastRepSup.F_FRSaveFile(txtFN, cbSzablon.Text, "frx"))
            {
                // FileName is filled even when the dialog is cancelled; e.Cancel alone tells
                // FastReport not to save.
                e.Cancel = frm.ShowDialog() != DialogResult.OK;
                // Path.Combine returns frm.FileName unchanged when it is already an absolute path;
                // a relative name lands under reportPath.
                e.FileName = Path.Combine(reportPath, frm.FileName);
            }
        }

        /// <summary>
        /// Lays out the parameter panels for the current zest value and fills the lookup combo of
        /// each visible panel; it needs frmSettings, so it depends on the constructor having
        /// finished without error.
        /// </summary>
        private void SetupParameters()
        {
            // UseDefClient defaults to "0" when unset; an empty SMTPSerwer forces the default mail
            // client whatever that variable says.
            mailUseDefClient = lanroVio.FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, mailTemplateName, "UseDefClient", CommonInfo.ConnectionString, "0") == "1" || CommonInfo.SMTPSerwer.Equals(string.Empty);
            mailCopyToSender = lanroVio.FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, mailTemplateName, "CopyToSender", CommonInfo.ConnectionString, "0") == "1";

            // Stored as "T" or "N" with default "N", so the option stays unchecked until a "T" has
            // been saved.
            cmsPDF_JedenDlaWielu.Checked = frmSettings.GetSettingValue("SklejajPDF", "N") == "T";

            // Next TabIndex for panels moved into panParAkt; each panel takes the current value,
            // then i advances, so the first added panel gets 2.
            int i = 2;
            string sql = "";

            switch (_iNrZest)
            {
                case zest.DokumentMag:
                    panWgCeny.Parent = panParAkt;
                    panWgCeny.TabIndex = i++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = i++;
                    lblPokaz1.Text = "Pokaż";
                    cbPokaz1.Items.AddRange(new object[] { "indeks", "indeks klienta", "EAN", "PCN" });
                    try
                    {
                        // The default "0" selects "indeks"; a non-numeric or out-of-range saved
                        // value throws, and the empty catch leaves the combo without a selection.
                        cbPokaz1.SelectedIndex = int.Parse(frmSettings.GetSettingValue("DokMag_CoPokazac", "0"));
                    }
                    catch
                    {
                    }
                    // Saved only when the user commits a choice, so the programmatic restore above
                    // never writes the setting back.
                    cbPokaz1.SelectionChangeCommitted += (_, __) =>
                    {
                        frmSettings.SetSettingValue("DokMag_CoPokazac", cbPokaz1.SelectedIndex.ToString());
                    };

                    panKolejnosc.Parent = panParAkt;
                    panKolejnosc.TabIndex = i++;
                    cbKolejnosc.Items.AddRange(new object[] { "wg Lp", "wg WK,Indeks z grupowaniem" });
                    cbKolejnosc.SelectedIndex = 0;
                    break;
                case zest.ZestMag_1ZestDokSzcz:
                    panZakresDat.Parent = panParAkt;
                    panZakresDat.TabIndex = i++;

                    panMagazyn.Parent = panParAkt;
                    panMagazyn.TabIndex = i++;
                    // cbMagazyn and cbWK are shown but disabled, so their values come only from
                    // the defaults set further down, CurrentIDContext and the WK setting.
                    cbMagazyn.Enabled = false;

                    panWK.Parent = panParAkt;
                    panWK.TabIndex = i++;
                    cbWK.Enabled = false;

                    panAsortyment.Parent = panParAkt;
                    // i is not advanced here, so panAsortyment shares its TabIndex with
                    // panNabywcy; starting at 2 the order is panZakresDat 2, panMagazyn 3, panWK
                    // 4, panAsortyment 5, panNabywcy 5, panOdbiorcy 6.
                    panAsortyment.TabIndex = i;
                    chbAsortymentPomin.Visible = true;

                    panNabywcy.Parent = panParAkt;
                    panNabywcy.TabIndex = i++;

                    panOdbiorcy.Parent = panParAkt;
                    panOdbiorcy.TabIndex = i++;
                    break;
                case zest.Zest1_WykazNarzWyp:
                    break;
                case zest.ZestSprz_1Cennik:
                    panNaDzien.Parent = panParAkt;
                    panNaDzien.TabIndex = i++;

                    panPokaz1.Parent = panParAkt;
                    panPokaz1.TabIndex = i++;
                    // The price-list kinds (toolSysVars TC); tblCennik.Typ holds the kind's name. None chosen: every kind.
                    lblPokaz1.Text = "Typ cennika:";
                    CommonInfo.OpenSQLDataTable("select VAR_Name AS ID, VAR_ValueT AS Nazwa from toolSysVars WHERE VAR_Group='TC' ORDER BY VAR_ValueI", out dtTypCennika);
                    cbPokaz1.DataSource = dtTypCennika;
                    cbPokaz1.SelectedItem = null;
                    break;
                case zest.ZestDef:
                    break;
                case zest.Wsp_Klienci1_SprVAT:
                    break;
                default:
                    break;
            }


            // Control.Visible reports false while any parent is hidden, so each of these loads
            // runs only for panels that count as visible when SetupParameters is called.
            if (panOkresSpraw.Visible == true)
            {
                sql = "select Symbol, DataOd, DataDo from tblOkresySpraw ORDER BY Symbol DESC";
                if (CommonInfo.OpenSQLDataTable(sql, out dtOkresySpraw))
                {
                    cbOkresSpraw.DisplayMember = "Symbol";
                    cbOkresSpraw.ValueMember = "Symbol";
                    cbOkresSpraw.DataSource = dtOkresySpraw;
                    // The cast needs Tag to hold a bool, and a null Tag throws here; true selects
                    // the period whose Symbol equals CommonInfo.CurrentStringContext.
                    if ((bool)panOkresSpraw.Tag)
                        cbOkresSpraw.SelectedValue = CommonInfo.CurrentStringContext;
                    else
                        cbOkresSpraw.SelectedItem = null;
                }
            }

            if (panStatusZam.Visible == true)
            {
                // This overload returns the table directly, with no success flag; the UNION puts a
                // -1 '-wszystkie-' row ahead of any non-negative status, yet the default selection
                // is status 1.
                dtListaStatusow = CommonInfo.OpenSQLDataTable(@"SELECT -1 AS ID, '-wszystkie-' AS Nazwa 
                                            UNION ALL select VAR_ValueI AS ID, VAR_VALUET AS Nazwa from toolSysVars WHERE VAR_Group='ZamState' ORDER BY ID");
                cbStatusZam.ValueMember = "ID";
                cbStatusZam.DisplayMember = "Nazwa";
                cbStatusZam.DataSource = dtListaStatusow;
                cbStatusZam.SelectedValue = 1;
            }
            if (panMagazyn.Visible == true)
            {
                sql = "select Nr_Mag, Nazwa from tslMagazyn";
                // User logins see only rows whose Nr_Mag is listed with Dostep=1 for this login
                // and module; single quotes in both names are doubled so they stay inside the SQL
                // literals.
                if (CommonInfo.LoginType == TypesOfLogin.User)
                    sql += string.Format(@" WHERE Nr_Mag IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa",
                        (CommonInfo.LoginName ?? string.Empty).Replace("'", "''"), (CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
                else
                    sql += " ORDER BY Nazwa";

                if (CommonInfo.OpenSQLDataTable(sql, out dtMagazyn))
                {
                    cbMagazyn.ValueMember = "Nr_Mag";
                    cbMagazyn.DisplayMember = "Nazwa";
                    cbMagazyn.DataSource = dtMagazyn;
                    cbMagazyn.SelectedItem = null;
                }
                // Set whether or not the query succeeded, so the context value is applied even
                // when no list was bound.
                cbMagazyn.SelectedValue = CommonInfo.CurrentIDContext;
            }
            if (panWK.Visible == true)
            {
                dtWK = CommonInfo.OpenSQLDataTable("SELECT WK, Nazwa FROm tslKartMag ORDER BY Nazwa");
                cbWK.ValueMember = "WK";
                cbWK.DisplayMember = "Nazwa";
                cbWK.DataSource = dtWK;
                // A WK stored in P88ObrNarzSettings takes priority; -1 there falls through to the
                // Tag rule, where true picks the first WK in Nazwa order and false or a null Tag,
                // which Convert.ToBoolean turns into false, leaves the combo empty.
                if (IxmeZo.P88ObrNarzSettings.WK != -1)
                    cbWK.SelectedValue = IxmeZo.P88ObrNarzSettings.WK;
                else
                    if (Convert.ToBoolean(panWK.Tag))
                {
                    if (dtWK.Rows.Count > 0)
                        cbWK.SelectedValue = dtWK.Rows[0]["WK"];
                }
                else
                    cbWK.SelectedItem = null;
            }

            if (panAsortyment.Visible == true)
            {
                // Nazwa is AsortNamePath followed by the row's own Nazwa, and ordering by both
                // keeps items under the same path together.
                sql = "select Asortyment, AsortNamePath+Nazwa AS Nazwa from tslAsortyment ORDER BY AsortNamePath, Nazwa";
                if (CommonInfo.OpenSQLDataTable(sql, out dtAsortyment))
                {
                    cbAsortyment.DataSource = dtAsortyment;
                    cbAsortyment.DisplayMember = "Nazwa";
                    cbAsortyment.ValueMember = "Asortyment";
                    cbAsortyment.SelectedItem = null;
                }
            }

            if (panKodKierRozchodu.Visible == true)
            {
                dtKierunkiRozchodu = new DataTable();
                dtKierunkiRozchodu = CommonInfo.OpenSQLDataTable(@"select Kod, Nazwa from tslKierunkiRozchodu ORDER BY Nazwa");

                cbKierunekRozchodu.DisplayMember = "Nazwa";
                cbKierunekRozchodu.ValueMember = "Kod";
                cbKierunekRozchodu.DataSource = dtKierunkiRozchodu;
                cbKierunekRozchodu.SelectedItem = null;
            }

            if (panDzial.Visible == true)
            {
                sql = "select IDOdbWew, Nazwa from tslOdbWew ORDER BY Nazwa";
                // No SelectedItem reset follows, so cbIDOdbWew keeps whatever row the binding
                // selects when the query returns rows.
                if (CommonInfo.OpenSQLDataTable(sql, out dtOdbWew))
                {
                    cbIDOdbWew.DataSource = dtOdbWew;
                    cbIDOdbWew.DisplayMember = "Nazwa";
                    cbIDOdbWew.ValueMember = "IDOdbWew";
                }
            }


            if (panWaluta.Visible == true)
            {
                sql = "select IDWaluty from tslWaluta ORDER BY IDWaluty";
                if (CommonInfo.OpenSQLDataTable(sql, out dtWaluta))
                {
                    cbWaluta.DisplayMember = "IDWaluty";
                    cbWaluta.ValueMember = "IDWaluty";
                    cbWaluta.DataSource = dtWaluta;
                    cbWaluta.SelectedItem = null;
                }
            }
            if (panTypFaktury.Visible == true)
            {
                sql = "select Typ, Nazwa from dbo.Fn_TypyDokSprz() ORDER By Lp";
                if (CommonInfo.OpenSQLDataTable(sql, out dtTypFaktury))
                {
                    cbTypFaktury.DisplayMember = "Nazwa";
                    cbTypFaktury.ValueMember = "Typ";
                    cbTypFaktury.DisplayMemberColList = new string[] { "Nazwa", "Typ" };
                    cbTypFaktury.DataSource = dtTypFaktury;
                    cbTypFaktury.SelectedItem = null;
                }
            }

            // When the caller passed item rows, design and preview are switched off, the preview
            // table is unchecked and locked, and e-mail stays enabled only if massMailing is true
            // and mail goes through SMTP rather than the default client.
            if (listaPozycji.Rows.Count > 0)
            {
                btnDesignReport.Enabled = false;
                btnPreview.Enabled = false;
                btnSendEMAIL.Enabled = massMailing && !mailUseDefClient;
                chbShowPreviewTable.Checked = false;
                chbShowPreviewTable.Enabled = false;
            }
        }
    }
}
