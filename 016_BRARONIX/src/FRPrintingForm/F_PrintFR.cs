/*
 * Runs a report window whose content is picked by the zest value given to the constructor. Load
 * finds the template folder, lists the installed printers and the .frx templates, and moves the
 * parameter panels that report needs out of the hidden panParameters into panParAkt. Each bottom
 * button calls LoadReport with a TypWydruku value. LoadReport loads the chosen template, fills
 * qFirma and a report-specific qSzczegoly, registers them and the parameters with the FastReport
 * report, then previews, prints, exports to PDF, mails or opens the designer. ReportFileName is
 * read during Load; CurrID, CurrGUID, ListaPozycji and the mail fields are read when a button is
 * pressed.
 */
using FastRepSup;
using gnCommonControls;
using lanroVio;
using TalnoNor;
using TorsaTec;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;

namespace FRPrintingForm
{
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Spliced unquoted into EXEC text so the procedure gets SQL NULL rather than an empty
        /// string, for example the user argument of ewrObrotyUz.
        /// </summary>
        private const string strNULL = "NULL";
        /// <summary>
        /// Set in Load from CommonInfo.ModuleName. It picks both the report folder and the mail
        /// template folder, so it must be set before LoadTemplates or LoadReport run.
        /// </summary>
        string moduleName;
        /// <summary>
        /// Fixed by the constructor. It selects the parameter layout in SetupParameters and the
        /// data source in LoadReport. Its enum name is also the default template file name and the
        /// settings key that remembers the chosen template.
        /// </summary>
        readonly zest _iNrZest;
        /// <summary>
        /// Keyed by the form's Name. It keeps the chosen template per report and the preview-table
        /// checkbox state between openings.
        /// </summary>
        readonly FormSettingStore frmSettings;

        /// <summary>
        /// Read only by ew_ZestInw_1Arkusz. True builds the sheet from ewrGrupySymbole using the
        /// inventory header's filters; false reads the loaded ewInwSpis rows. It is also passed to
        /// the report as parameter Typ.
        /// </summary>
        bool currBoolValue;
        /// <summary>
        /// Folder holding the .frx templates. Load sets it and adds a ZestDef subfolder for
        /// zest.ZestDef. DesignerSettings_CustomSaveDialog joins the chosen file name onto it.
        /// </summary>
        string reportPath;
        /// <summary>
        /// Filled only in the ew_ZestInw_1RozniceInw branch, from the header's Uz, Grupa and
        /// Symbol. It ends up as the report parameter Organiczenia.
        /// </summary>
        string _ograniczenia;
        /// <summary>
        /// Read from the module's Mailing/UseDefClient system variable in Load and changed from the
        /// e-mail menu. When true, single-recipient mail goes through MapiMailMessage instead of
        /// the SMTP window.
        /// </summary>
        bool useDefClient;

        #region wlasciwosci
        /// <summary>
        /// Used only by ew_Dokument1, where its text form is matched against ewDokumenty.UID.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid CurrGUID { get; set; } = Guid.Empty;

        /// <summary>
        /// When empty in Load it becomes the zest name. For ZestDef it is prefixed, so a caller
        /// value X becomes ZestDef_X. LoadReport overwrites it with the cbSzablon text before each
        /// load.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportFileName { get; set; } = string.Empty;

        /// <summary>
        /// One report object is reused across button presses; each LoadReport call loads the chosen
        /// template into it. It is replaced by a fresh instance only when designing a template file
        /// that does not exist yet.
        /// </summary>
        private FastReport.Report frReport = new();
        /// <summary>
        /// Single row for the current JK, loaded by Otworz_qFirma on every pass and registered as
        /// qFirma.
        /// </summary>
        private DataTable qFirma = new();
        /// <summary>
        /// Inventory header row, filled and registered only by the two ew_ZestInw cases.
        /// </summary>
        private DataTable qNaglowek = new();
        /// <summary>
        /// Detail rows for the current report. Each LoadReport case refills it, and dvSzczegoly
        /// wraps it.
        /// </summary>
        private DataTable qSzczegoly = new();
        private DataTable qSzczegoly_D1 = new();
        /// <summary>
        /// The view registered as qSzczegoly. ShowPreviewTable gets it by ref, so the preview
        /// dialog can hand back a different view.
        /// </summary>
        private DataView dvSzczegoly = new();
        private DataTable dtBanki = new();
        private DataTable dtSkladnikiPlac = new();

        /// <summary>
        /// Used as the ewInwWykaz ID by both inventory reports.
        /// </summary>
        private int currID = -1;
        private short currShortID = -1;
        private string currTextID = string.Empty;
        private string currName = string.Empty;
        /// <summary>
        /// Used as the PDF file name, the mail subject fallback and the log label. When empty,
        /// ReportFileName is used in its place.
        /// </summary>
        private string reportFriendlyName = string.Empty;
        /// <summary>
        /// Its row count sets how many passes LoadReport makes. Any rows switch mail to serial SMTP
        /// sending, and SetupParameters disables design, PDF and preview.
        /// </summary>
        DataTable listaPozycji = new();
        /// <summary>
        /// Rows the caller supplies for zest.ZestDef; they are shown as qSzczegoly without any
        /// database query.
        /// </summary>
        DataTable daneSzczegolowe = new();
        private string mailTitle = string.Empty;
        private string mailToAddress = string.Empty;
        /// <summary>
        /// Name of the HTML body file in the Szablony folder. It is also passed to the template
        /// editor and to the send-mail window.
        /// </summary>
        private string mailTemplateName = "Mailing";
        readonly string passwordPDF = string.Empty;
        DataTable dtListaStatusow = new();
        DataTable dtMagazyn = new();
        DataTable dtWK = new();
        DataTable dtAsortyment = new();
        DataTable dtOdbWew = new();
        DataTable dtTypCennika = new();
        DataTable dtSegmentRynku = new();
        DataTable dtWaluta = new();


        /// <summary>
        /// The properties below only wrap the fields above. They carry the attribute so designer
        /// code can serialise them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int CurrID { get => currID; set => currID = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrName { get => currName; set => currName = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrTextID { get => currTextID; set => currTextID = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short CurrShortID { get => currShortID; set => currShortID = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool CurrBoolValue { get => currBoolValue; set => currBoolValue = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short CurrVersion { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportFriendlyName { get => reportFriendlyName; set => reportFriendlyName = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MailToAddress { get => mailToAddress; set => mailToAddress = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MailTitle { get => mailTitle; set => mailTitle = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MailTemplateName { get => mailTemplateName; set => mailTemplateName = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable ListaPozycji { set => listaPozycji = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable DaneSzczegolowe { set => daneSzczegolowe = value; }
        /// <summary>
        /// Source for ew_KodyKreskowe, which copies it with the null-forgiving operator, so it must
        /// be assigned before that report is run.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable? ListaSzcz { get; set; }
        #endregion

        /// <summary>
        /// The form cannot run without InitializeComponent. On failure the error is shown and a
        /// Shown handler is hooked so the form closes as soon as it appears; the early return also
        /// skips the remaining setup.
        /// </summary>
        public F_PrintFR(zest nrZest)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Błąd: {ex.Message}");
                this.Shown += this.F_PrintFR_CloseOnStart;
                return;
            }

            // The designer docks panParAkt to the top with a fixed height. Filling instead lets it
            // take the space left by the hidden panParameters, whose panels are moved into it
            // later.
            panParAkt.Dock = DockStyle.Fill;
            _iNrZest = nrZest;

            // Created after InitializeComponent, because only then is this.Name set to the key the
            // settings are stored under.
            frmSettings = new FormSettingStore(this.Name);
        }
        /// <summary>
        /// Hooks the designer's save dialog and sets the preview toolbar. Config is reached through
        /// the type, not this form, so these settings apply to every report the process opens;
        /// RemoveDesignerEvents undoes the hook on close.
        /// </summary>
        private void WireupDesignerEvents()
        {
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog += DesignerSettings_CustomSaveDialog;
            FastReport.Utils.Config.PreviewSettings.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Open | FastReport.PreviewButtons.Save | FastReport.PreviewButtons.Email |
                FastReport.PreviewButtons.Find | FastReport.PreviewButtons.Zoom | FastReport.PreviewButtons.Outline | FastReport.PreviewButtons.PageSetup |
                FastReport.PreviewButtons.Watermark | FastReport.PreviewButtons.Navigator | FastReport.PreviewButtons.Close |
                FastReport.PreviewButtons.CopyPage | FastReport.PreviewButtons.DeletePage | FastReport.PreviewButtons.About;
        }
        /// <summary>
        /// Without this, the global designer settings would keep calling back into a closed form.
        /// </summary>
        private void RemoveDesignerEvents()
        {
            FastReport.Utils.Config.DesignerSettings.CustomSaveDialog -= DesignerSettings_CustomSaveDialog;
        }
        /// <summary>
        /// Replaces the designer's save dialog with F_FRSaveFile. It suggests ReportFileName, or
        /// the zest name when that is empty, plus the current template.
        /// </summary>
        private void DesignerSettings_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            string strDocName = _iNrZest.ToString();
            if (ReportFileName != string.Empty) strDocName = ReportFileName;
            using (FastRepSup.F_FRSaveFile f = new FastRepSup.F_FRSaveFile(strDocName, cbSzablon.Text, "frx"))
            {
                // Cancelling the dialog cancels the designer's save. The file name is still filled
                // in but is not used.
                e.Cancel = (f.ShowDialog() != DialogResult.OK);
                // Saving is restricted to the report folder: only the bare name from the dialog is
                // kept and joined onto reportPath.
                e.FileName = Path.Combine(reportPath, f.FileName);
            }
        }
        /// <summary>
        /// Returns the active groups as Grupa plus a display Nazwa made of the code and the name.
        /// With withEmptyRow a NULL/'' row is added; ORDER BY applies to the whole UNION and SQL
        /// Server sorts NULL first, so the blank choice leads the list.
        /// </summary>
        static DataTable Grupy(bool withEmptyRow)
        {
            string strWhere = "SELECT Grupa, Grupa + ' '+ Nazwa AS Nazwa from ewGrupy where Aktualne=1 ORDER BY Grupa";
            if (withEmptyRow) strWhere = "SELECT NULL AS Grupa, '' AS Nazwa UNION ALL " + strWhere;
            return CommonInfo.OpenSQLDataTable(strWhere);
        }
        /// <summary>
        /// Same pattern as Grupy for ewUzytkownicy, keyed by Uz. The blank row lets the user pick
        /// no user.
        /// </summary>
        static DataTable Uzytkownicy(bool withEmptyRow)
        {
            string strWhere = "SELECT Uz, Uz + ' '+ Nazwa AS Nazwa from ewUzytkownicy ORDER BY UZ";
            if (withEmptyRow) strWhere = "SELECT NULL AS Uz, '' AS Nazwa UNION ALL " + strWhere;
            return CommonInfo.OpenSQLDataTable(strWhere);
        }
        /// <summary>
        /// Doubles single quotes so the text fits inside a quoted SQL literal; O'Neil becomes
        /// O''Neil and null becomes empty. Every value typed or chosen in the form goes through it
        /// before being spliced into the EXEC strings.
        /// </summary>
        static string SqlEscape(string text)
        {
            return (text ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// Builds the parameter area for the current zest. Panels are taken from the hidden
        /// panParameters by setting their Parent to panParAkt. Setting Parent appends the panel to
        /// the end of panParAkt.Controls, so the top-down flow shows the panels in the order they
        /// are moved here.
        /// </summary>
        private void SetupParameters()
        {
            // Hides any panel already in panParAkt except the template row panWersja, before the
            // report's own panels are moved in.
            foreach (Control c in panParAkt.Controls)
                if ((c is Panel) && (((Panel)c).Name != "panWersja"))
                    c.Visible = false;
            // Running tab order, so Tab walks the moved panels in the order they appear.
            int iNr = 1;
            switch (_iNrZest)
            {
                case zest.ew_Obroty1:
                    {
                        // Moving the panel also makes it visible: its own Visible flag is true,
                        // and only its old parent was hidden.
                        panZakresDat.Parent = panParAkt;
                        panZakresDat.TabIndex = iNr++;

                        panPokaz1.Parent = panParAkt;
                        panPokaz1.TabIndex = iNr++;
                        lblPokaz1.Text = "Grupa";
                        // DropDown with SuggestAppend lets the user type a group code and have it
                        // completed from the list, instead of scrolling a DropDownList.
                        this.cbPokaz1.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz1.DisplayMember = "Nazwa";
                        this.cbPokaz1.ValueMember = "Grupa";
                        // The blank first row means no group; LoadReport turns its DBNull value
                        // into an empty string through Convert.ToString.
                        this.cbPokaz1.DataSource = Grupy(true);
                        this.cbPokaz1.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panTekst1.Parent = panParAkt;
                        panTekst1.TabIndex = iNr++;
                        lblTekst1.Text = "Symbol";

                        panCheckBox1.Parent = panParAkt;
                        panCheckBox1.TabIndex = iNr++;
                        this.chb1.Text = "z podgrupami";
                        this.chb1.Checked = false;

                        panCheckBox2.Parent = panParAkt;
                        panCheckBox2.TabIndex = iNr++;
                        this.chb2.Text = "bez zerowych";
                        this.chb2.Checked = true;

                        panCheckBox3.Parent = panParAkt;
                        panCheckBox3.TabIndex = iNr++;
                        this.chb3.Text = "bez zmiany miejsca";
                        this.chb3.Checked = false;

                        panPokaz2.Parent = panParAkt;
                        panPokaz2.TabIndex = iNr++;
                        // LoadReport passes cbPokaz2.SelectedIndex as a number, so item order
                        // matters: 0, 1 or 2, with 1 preselected.
                        this.cbPokaz2.Items.AddRange(new object[] { "wszystko", "tylko z obrotami", "same obroty" });
                        this.cbPokaz2.SelectedIndex = 1;
                        break;
                    }
                case zest.ew_ObrotyUz1:
                    {
                        panZakresDat.Parent = panParAkt;
                        panZakresDat.TabIndex = iNr++;

                        panPokaz1.Parent = panParAkt;
                        panPokaz1.TabIndex = iNr++;
                        lblPokaz1.Text = "Grupa";
                        this.cbPokaz1.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz1.DisplayMember = "Nazwa";
                        this.cbPokaz1.ValueMember = "Grupa";
                        this.cbPokaz1.DataSource = Grupy(true);
                        this.cbPokaz1.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panTekst1.Parent = panParAkt;
                        panTekst1.TabIndex = iNr++;
                        lblTekst1.Text = "Symbol";

                        panPokaz3.Parent = panParAkt;
                        panPokaz3.TabIndex = iNr++;
                        lblPokaz3.Text = "Użytkownik";
                        this.cbPokaz3.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz3.DisplayMember = "Nazwa";
                        this.cbPokaz3.ValueMember = "Uz";
                        this.cbPokaz3.DataSource = Uzytkownicy(true);
                        this.cbPokaz3.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panTekst1.Parent = panParAkt;
                        panTekst1.TabIndex = iNr++;
                        lblTekst1.Text = "Symbol";

                        panCheckBox1.Parent = panParAkt;
                        panCheckBox1.TabIndex = iNr++;
                        this.chb1.Text = "z podgrupami";
                        this.chb1.Checked = false;

                        panCheckBox2.Parent = panParAkt;
                        panCheckBox2.TabIndex = iNr++;
                        this.chb2.Text = "bez zerowych";
                        this.chb2.Checked = true;

                        panCheckBox3.Parent = panParAkt;
                        panCheckBox3.TabIndex = iNr++;
                        this.chb3.Text = "bez zmiany miejsca";
                        this.chb3.Checked = false;

                        panPokaz2.Parent = panParAkt;
                        panPokaz2.TabIndex = iNr++;
                        this.cbPokaz2.Items.AddRange(new object[] { "wszystko", "tylko z obrotami", "same obroty" });
                        this.cbPokaz2.SelectedIndex = 1;
                        break;
                    }
                // Needs only a single date and the zero-rows option.
                case zest.ew_GrupyIlosc1:
                    {
                        panNaDzien.Parent = panParAkt;
                        panNaDzien.TabIndex = iNr++;

                        panCheckBox2.Parent = panParAkt;
                        panCheckBox2.TabIndex = iNr++;
                        this.chb2.Text = "bez zerowych";
                        this.chb2.Checked = true;
                        break;
                    }
                case zest.ew_GrupySymbole1:
                    {
                        panNaDzien.Parent = panParAkt;
                        panNaDzien.TabIndex = iNr++;

                        panPokaz1.Parent = panParAkt;
                        panPokaz1.TabIndex = iNr++;
                        lblPokaz1.Text = "Grupa";
                        this.cbPokaz1.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz1.DisplayMember = "Nazwa";
                        this.cbPokaz1.ValueMember = "Grupa";
                        this.cbPokaz1.DataSource = Grupy(true);
                        this.cbPokaz1.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panPokaz3.Parent = panParAkt;
                        panPokaz3.TabIndex = iNr++;
                        lblPokaz3.Text = "Użytkownik";
                        this.cbPokaz3.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz3.DisplayMember = "Nazwa";
                        this.cbPokaz3.ValueMember = "Uz";
                        this.cbPokaz3.DataSource = Uzytkownicy(true);
                        this.cbPokaz3.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panCheckBox1.Parent = panParAkt;
                        panCheckBox1.TabIndex = iNr++;
                        this.chb1.Text = "z podgrupami";
                        this.chb1.Checked = false;

                        panCheckBox2.Parent = panParAkt;
                        panCheckBox2.TabIndex = iNr++;
                        this.chb2.Text = "bez zerowych";
                        this.chb2.Checked = true;
                        break;
                    }
                case zest.ew_GrupySymboleUz1:
                    {
                        panNaDzien.Parent = panParAkt;
                        panNaDzien.TabIndex = iNr++;

                        panPokaz1.Parent = panParAkt;
                        panPokaz1.TabIndex = iNr++;
                        lblPokaz1.Text = "Grupa";
                        this.cbPokaz1.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz1.DisplayMember = "Nazwa";
                        this.cbPokaz1.ValueMember = "Grupa";
                        this.cbPokaz1.DataSource = Grupy(true);
                        this.cbPokaz1.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panPokaz3.Parent = panParAkt;
                        panPokaz3.TabIndex = iNr++;
                        lblPokaz3.Text = "Użytkownik";
                        this.cbPokaz3.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz3.DisplayMember = "Nazwa";
                        this.cbPokaz3.ValueMember = "Uz";
                        this.cbPokaz3.DataSource = Uzytkownicy(true);
                        this.cbPokaz3.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panCheckBox1.Parent = panParAkt;
                        panCheckBox1.TabIndex = iNr++;
                        this.chb1.Text = "z podgrupami";
                        this.chb1.Checked = false;

                        panCheckBox2.Parent = panParAkt;
                        panCheckBox2.TabIndex = iNr++;
                        this.chb2.Text = "bez zerowych";
                        this.chb2.Checked = true;

                        this.panCheckBox3.Parent = panParAkt;
                        panCheckBox3.TabIndex = iNr++;
                        // Here chb3 is given a different caption and starts checked. In LoadReport
                        // this case does not read chb3, so the checkbox only appears on screen.
                        this.chb3.Text = "drukuj osobę odpowiedzialną";
                        this.chb3.Checked = true;

                        break;
                    }
                case zest.ew_LokGrupySymb1:
                    {
                        panNaDzien.Parent = panParAkt;
                        panNaDzien.TabIndex = iNr++;

                        panPokaz1.Parent = panParAkt;
                        panPokaz1.TabIndex = iNr++;
                        lblPokaz1.Text = "Grupa";
                        this.cbPokaz1.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz1.DisplayMember = "Nazwa";
                        this.cbPokaz1.ValueMember = "Grupa";
                        this.cbPokaz1.DataSource = Grupy(true);
                        this.cbPokaz1.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panPokaz3.Parent = panParAkt;
                        panPokaz3.TabIndex = iNr++;
                        lblPokaz3.Text = "Użytkownik";
                        this.cbPokaz3.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz3.DisplayMember = "Nazwa";
                        this.cbPokaz3.ValueMember = "Uz";
                        this.cbPokaz3.DataSource = Uzytkownicy(true);
                        this.cbPokaz3.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panCheckBox1.Parent = panParAkt;
                        panCheckBox1.TabIndex = iNr++;
                        this.chb1.Text = "z podgrupami";
                        this.chb1.Checked = false;

                        panTekst1.Parent = panParAkt;
                        panTekst1.TabIndex = iNr++;
                        lblTekst1.Text = "Lokalizacja";
                        // Caps the location filter at 50 characters before it is sent to
                        // ewrLokGrupySymbole.
                        tbTekst1.MaxLength = 50;

                        panPokaz2.Parent = panParAkt;
                        panPokaz2.TabIndex = iNr++;
                        lblPokaz2.Text = "Sortuj wg";
                        // Index 0 sorts by symbol and 1 by name; it is sent as the last procedure
                        // argument, with name preselected.
                        this.cbPokaz2.Items.AddRange(new object[] { "symbol", "nazwa" });
                        this.cbPokaz2.SelectedIndex = 1;

                        break;
                    }
                case zest.ew_ZestDokum1:
                    {
                        panPokaz4.Parent = panParAkt;
                        panPokaz4.TabIndex = iNr++;
                        // LoadReport sends SelectedIndex + 1, so the three items map to 1, 2 and
                        // 3. This matches the TypOperacji CASE in ew_Dokument1, where 1 and 2 have
                        // their own label and anything else takes the third.
                        this.cbPokaz4.Items.AddRange(new object[] { "Przychód", "Rozchód", "Zmiana miejsca" });
                        this.cbPokaz4.SelectedIndex = 0;
                        lblPokaz4.Text = "Typ dok.";

                        panZakresDat.Parent = panParAkt;
                        panZakresDat.TabIndex = iNr++;

                        panPokaz1.Parent = panParAkt;
                        panPokaz1.TabIndex = iNr++;
                        lblPokaz1.Text = "Grupa";
                        this.cbPokaz1.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz1.DisplayMember = "Nazwa";
                        this.cbPokaz1.ValueMember = "Grupa";
                        this.cbPokaz1.DataSource = Grupy(true);
                        this.cbPokaz1.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panCheckBox1.Parent = panParAkt;
                        this.chb1.Text = "z podgrupami";
                        this.chb1.Checked = false;

                        panTekst1.Parent = panParAkt;
                        panTekst1.TabIndex = iNr++;
                        lblTekst1.Text = "Symbol";

                        panPokaz3.Parent = panParAkt;
                        panPokaz3.TabIndex = iNr++;
                        lblPokaz3.Text = "Użytkownik";
                        this.cbPokaz3.DropDownStyle = ComboBoxStyle.DropDown;
                        this.cbPokaz3.DisplayMember = "Nazwa";
                        this.cbPokaz3.ValueMember = "Uz";
                        this.cbPokaz3.DataSource = Uzytkownicy(true);
                        this.cbPokaz3.AutoCompleteSource = AutoCompleteSource.ListItems;
                        this.cbPokaz3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

                        panPokaz2.Parent = panParAkt;
                        panPokaz2.TabIndex = iNr++;
                        this.cbPokaz2.Items.AddRange(new object[] { "wg daty dokumentów", "wg użytkowników" });
                        this.cbPokaz2.SelectedIndex = 0;
                        lblPokaz2.Text = "Kolejność";
                        break;
                    }
                // The inventory sheet only offers the zero-quantity filter; the other inputs come
                // from the ewInwWykaz header row.
                case zest.ew_ZestInw_1Arkusz:
                    {
                        panCheckBox2.Parent = panParAkt;
                        panCheckBox2.TabIndex = iNr++;
                        this.chb2.Text = "bez zerowych";
                        this.chb2.Checked = true;
                        break;
                    }
            }
            // When the caller gives a list of items, only printing and mailing remain enabled,
            // since those are the outputs that run once per row.
            if (listaPozycji.Rows.Count > 0)
            {
                btnDesignReport.Enabled = false;
                btnSaveToPDF.Enabled = false;
                btnPreview.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only when the option is on and the user cancels the data table; LoadReport
        /// then stops without output. With the option off, or on OK, it returns false.
        /// </summary>
        private bool ShowPreviewTable(ref DataView dv)
        {
            if (chbShowPreviewTable.Checked)
            {
                // Progress windows are hidden first so they cannot cover the modal data table.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is F_ProgressForm)
                        f.Hide();
                }
                // Disposed by using once closed. The view goes in by ref, so whatever view the
                // dialog leaves behind is the one registered with the report.
                using (F_PreviewTable f = new F_PreviewTable(ref dv))
                {
                    f.WindowState = FormWindowState.Maximized;
                    f.BringToFront();
                    if (f.ShowDialog() == DialogResult.Cancel)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads the current accounting unit's row. The AS aliases rename columns to the names the
        /// templates use, such as Kod_Pocztowy, Bank and Konto.
        /// </summary>
        private void Otworz_qFirma()
        {
            int idFirmy = Convert.ToInt16(CommonInfo.CurrentIDContext);
            // CurrentIDContext is narrowed to a 16-bit value before formatting, so a context id
            // above 32767 throws here.
            string strWhere = string.Format(@"select JK, Nazwa, NazwaFirmy, Ulica, Miasto, KodPocztowy AS Kod_Pocztowy, 
                                           IDKRaju, NIP, REGON, Telefon, Fax, NazwaBanku AS Bank, KontoBankowe AS Konto from fksJednKalk WHERE JK = {0}", idFirmy);
            qFirma = CommonInfo.OpenSQLDataTable(strWhere);
        }
        /// <summary>
        /// Fills cbSzablon with every .frx in reportPath whose name starts with ReportFileName; for
        /// ew_Obroty1 that lists ew_Obroty1.frx and ew_Obroty1_copy.frx alike. It then selects the
        /// template saved on close, or the first entry.
        /// </summary>
        private void LoadTemplates()
        {
            // The key and the default are both the zest name, so with nothing stored the default
            // template, which has the same name, is selected.
            string currTemplate = frmSettings.GetSettingValue(this, _iNrZest.ToString(), _iNrZest.ToString());
            if (ReportFileName == "") ReportFileName = _iNrZest.ToString();
            // Wypełnianie cbSzablon
            this.cbSzablon.Items.Clear();
            // Throws if the folder does not exist, which is why Load tries to create it first.
            string[] frxFiles = Directory.GetFiles(reportPath, ReportFileName + "*.frx");
            foreach (string s in frxFiles)
                cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(s));
            // With no files found, the default name is still offered, so LoadReport reports the
            // missing definition or, in design mode, starts a new report under that name.
            if (cbSzablon.Items.Count == 0) cbSzablon.Items.Add(ReportFileName);
            if (currTemplate.Length > 0) cbSzablon.SelectedIndex = cbSzablon.FindStringExact(currTemplate);
            // FindStringExact gives -1 when the remembered template was deleted or renamed; the
            // first entry is selected instead.
            if (cbSzablon.SelectedIndex == -1) cbSzablon.SelectedIndex = 0;
        }
        /// <summary>
        /// Central path for every button. It loads the template, then for each pass builds the data
        /// under a progress window and sends the prepared report to the output chosen by
        /// typWydruku. BlDanychSzczeg records whether any detail rows exist; eRes records that the
        /// preview table was cancelled.
        /// </summary>
        private void LoadReport(TypWydruku typWydruku)
        {
            bool BlDanychSzczeg = false;
            bool eRes = false;
            string strWhere;

            // An empty combo text falls back to the zest name, so a template is always named.
            if (cbSzablon.Text == "")
                ReportFileName = _iNrZest.ToString();
            else
                ReportFileName = cbSzablon.Text;
            string frxFile = Path.Combine(reportPath, ReportFileName + ".frx");
            if (!File.Exists(frxFile))
            {
                // Outputs other than design need an existing file. Design instead starts an empty
                // report whose FileName points at the missing path, so the designer saves there.
                if (typWydruku != TypWydruku.Design)
                {
                    MessageBox.Show("Brak definicji raportu: " + ReportFileName + " w lokalizacji: " + reportPath, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    frReport = new FastReport.Report();
                    frReport.FileName = frxFile;
                }
            }
            else
            {
                frReport.Load(frxFile);
            }
            // A minimal HTML body is kept when the template file cannot be read, so serial mail
            // still sends.
            string mailBody = @"<html><body></body></html>";
            // wczytanie szablonu maila HTML
            try
            {
                // The path is built from the Szablony folder, the module and mailTemplateName; any
                // read error is swallowed.
                mailBody = File.ReadAllText(CommonInfo.GetFilesPath("Szablony", moduleName, mailTemplateName + ".html"));
            }
            catch
            {
            }
            // The log window is shown only for serial mail; for other outputs it stays hidden,
            // though PosEndProcess is still called on it.
            F_LogWindow f = new();
            int iReportsNo = 1;
            // One pass per caller-supplied row; with no rows the loop runs once. iCurrReport is
            // used only as the log position.
            if (listaPozycji.Rows.Count != 0)
            {
                if (typWydruku == TypWydruku.Mail)
                {
                    f.Show();
                }
                iReportsNo = listaPozycji.Rows.Count;
            }
            for (int iCurrReport = 0; iCurrReport < iReportsNo; iCurrReport++)
            {
                // A new progress window is made for each pass and closed in finally, even when a
                // query throws.
                F_ProgressForm frmProgress = new F_ProgressForm();
                frmProgress.HideProgressBar = true;
                frmProgress.InfoMsg = "Przygotowuję dane";
                frmProgress.Show();
                try
                {
                    // Otwieranie qFirma
                    frmProgress.StepMsg = "Otwieram dane firmy";
                    Otworz_qFirma();
                    // Common parameters are set before the case switch, so every template can use
                    // Nazwa, AppVersion, ModuleName and UserName.
                    frReport.SetParameterValue("Nazwa", CurrName);
                    frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
                    frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
                    frReport.SetParameterValue("UserName", CommonInfo.UserName);
                    frReport.RegisterData(qFirma, "qFirma");
                    // Otwieranie qSzczegoly
                    frmProgress.StepMsg = "Otwieram dane szczegółów wydruku";
                    switch (_iNrZest)
                    {
                        case zest.ew_KodyKreskowe:
                            {
                                // Copied so that filtering in the preview table does not change
                                // the caller's table.
                                qSzczegoly = ListaSzcz!.Copy();
                                if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                break;
                            }
                        case zest.ew_ListaUz:
                            {
                                strWhere = @"select Uz AS Symbol, Nazwa, Osoba AS OsobaOdp, KontoUz from ewUzytkownicy ORDER BY Uz";
                                // The row check runs only when the query succeeds. On failure
                                // BlDanychSzczeg stays false and the pass ends with the no-data
                                // message.
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                break;
                            }
                        case zest.ew_ListaGrup:
                            {
                                strWhere = @"select Grupa AS Symbol, Nazwa from ewGrupy WHERE Aktualne=1 ORDER BY Grupa";
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                break;
                            }
                        case zest.ew_ListaLokalizacji:
                            {
                                // The unit's locations, as the locations window lists them.
                                qSzczegoly = DaneWydruku.Dane("SELECT Lokalizacja FROM ewLokalizacja WHERE JK=@p0 ORDER BY Lokalizacja", Convert.ToInt16(CommonInfo.CurrentIDContext));
                                // Unlike the other cases, this reads the count directly, without a
                                // success flag from the query call.
                                BlDanychSzczeg = qSzczegoly.Rows.Count > 0;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                break;
                            }
                        case zest.ew_Obroty1:
                            {
                                // Calls ewrObrotyUz with the JK, the two dates as yyyyMMdd (a form
                                // SQL Server reads the same under any language setting), the
                                // group, the subgroup flag, NULL for the user, the symbol, the
                                // zero flag, the cbPokaz2 index, the chb3 flag and a final 0. Note
                                // the zero flag is sent inverted: checked gives 0.
                                strWhere = $@"EXEC ewrObrotyUz {CommonInfo.CurrentIDContext}, '{dtpOdDnia.Value:yyyyMMdd}', '{dtpDoDnia.Value:yyyyMMdd}', '{SqlEscape(cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue))}', {(chb1.Checked ? 1 : 0)}, {strNULL}, '{SqlEscape(tbTekst1.Text)}', {(chb2.Checked ? 0 : 1)}, {cbPokaz2.SelectedIndex}, {(chb3.Checked ? 1 : 0)}, 0";
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                frReport.SetParameterValue("OdDnia", dtpOdDnia.Value);
                                frReport.SetParameterValue("DoDnia", dtpDoDnia.Value);
                                frReport.SetParameterValue("Grupa", cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue));
                                frReport.SetParameterValue("Podgrupy", chb1.Checked ? 1 : 0);
                                frReport.SetParameterValue("Symbol", tbTekst1.Text);
                                // The same inverted value is passed to the template, so for this
                                // report BezZerowych = 0 means the box was checked.
                                frReport.SetParameterValue("BezZerowych", (chb2.Checked ? 0 : 1));
                                frReport.SetParameterValue("CoPokazacTxt", cbPokaz2.Text);
                                frReport.SetParameterValue("CoPokazacIdx", cbPokaz2.SelectedIndex);
                                frReport.SetParameterValue("Dokumenty", chb3.Checked ? "bez zmiany miejsca" : "wszystkie");
                                break;
                            }
                        case zest.ew_ObrotyUz1:
                            {
                                // Same procedure as ew_Obroty1, but the user and symbol become
                                // NULL when left blank, otherwise quoted and escaped, and the last
                                // argument is 1. For example, an empty symbol box sends NULL
                                // rather than ''.
                                strWhere = $@"EXEC ewrObrotyUz {CommonInfo.CurrentIDContext}, '{dtpOdDnia.Value:yyyyMMdd}', '{dtpDoDnia.Value:yyyyMMdd}', '{SqlEscape(cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue))}', {(chb1.Checked ? 1 : 0)}, {(cbPokaz3.SelectedItem == null || cbPokaz3.Text == string.Empty ? strNULL : "'" + SqlEscape(Convert.ToString(cbPokaz3.SelectedValue)) + "'")}, {(tbTekst1.TextLength == 0 ? strNULL : "'" + SqlEscape(tbTekst1.Text) + "'")}, {(chb2.Checked ? 0 : 1)}, {cbPokaz2.SelectedIndex}, {(chb3.Checked ? 1 : 0)},1";
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                frReport.SetParameterValue("OdDnia", dtpOdDnia.Value);
                                frReport.SetParameterValue("DoDnia", dtpDoDnia.Value);
                                frReport.SetParameterValue("Grupa", cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue));
                                frReport.SetParameterValue("Podgrupy", chb1.Checked ? 1 : 0);
                                frReport.SetParameterValue("Symbol", tbTekst1.Text);
                                frReport.SetParameterValue("Uzytkownik", cbPokaz3.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz3.SelectedValue));
                                frReport.SetParameterValue("BezZerowych", (chb2.Checked ? 0 : 1));
                                frReport.SetParameterValue("CoPokazacTxt", cbPokaz2.Text);
                                frReport.SetParameterValue("CoPokazacIdx", cbPokaz2.SelectedIndex);
                                frReport.SetParameterValue("Dokumenty", chb3.Checked ? "bez zmiany miejsca" : "wszystkie");
                                break;
                            }
                        case zest.ew_GrupyIlosc1:
                            {
                                // Here chb2 is sent as checked = 1, the opposite mapping from the
                                // two Obroty cases.
                                strWhere = string.Format(@"EXEC ewrGrupyIlosc {0}, '{1:yyyyMMdd}', {2}",
                                    CommonInfo.CurrentIDContext, dtpNaDzien.Value, chb2.Checked ? 1 : 0);
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                frReport.SetParameterValue("NaDzien", dtpNaDzien.Value);
                                frReport.SetParameterValue("BezZerowych", chb2.Checked ? 1 : 0);
                                break;
                            }
                        case zest.ew_GrupySymbole1:
                            {
                                // Argument order is JK, date, user, group, subgroups, zero filter.
                                // The user comes before the group even though the form shows the
                                // group first.
                                strWhere = string.Format(@"EXEC ewrGrupySymbole {0}, '{1:yyyyMMdd}', '{2}', '{3}', {4}, {5}",
                                    CommonInfo.CurrentIDContext, dtpNaDzien.Value,
                                    SqlEscape(cbPokaz3.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz3.SelectedValue)),
                                    SqlEscape(cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue)),
                                    chb1.Checked ? 1 : 0, chb2.Checked ? 1 : 0);
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                frReport.SetParameterValue("NaDzien", dtpNaDzien.Value);
                                frReport.SetParameterValue("Grupa", cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue));
                                frReport.SetParameterValue("Podgrupy", chb1.Checked ? 1 : 0);
                                frReport.SetParameterValue("Uzytkownik", cbPokaz3.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz3.SelectedValue));
                                frReport.SetParameterValue("BezZerowych", chb2.Checked ? 1 : 0);
                                break;
                            }
                        case zest.ew_GrupySymboleUz1:
                            {
                                // Takes one more trailing argument than ewrGrupySymbole, and chb2
                                // supplies both of the last two values.
                                strWhere = string.Format(@"EXEC [ewrUzGrupySymbole] {0}, '{1:yyyyMMdd}', '{2}', '{3}', {4}, {5}, {6}",
                                    CommonInfo.CurrentIDContext, dtpNaDzien.Value,
                                    SqlEscape(cbPokaz3.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz3.SelectedValue)),
                                    SqlEscape(cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue)),
                                    chb1.Checked ? 1 : 0, chb2.Checked ? 1 : 0, chb2.Checked ? 1 : 0);
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                frReport.SetParameterValue("NaDzien", dtpNaDzien.Value);
                                frReport.SetParameterValue("Grupa", cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue));
                                frReport.SetParameterValue("Podgrupy", chb1.Checked ? 1 : 0);
                                frReport.SetParameterValue("Uzytkownik", cbPokaz3.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz3.SelectedValue));
                                frReport.SetParameterValue("BezZerowych", chb2.Checked ? 1 : 0);
                                break;
                            }
                        case zest.ew_LokGrupySymb1:
                            {
                                // The location text is quoted and escaped; the sort index 0 or 1
                                // from cbPokaz2 is the last argument.
                                strWhere = string.Format(@"EXEC [ewrLokGrupySymbole] {0}, '{1:yyyyMMdd}', '{2}', '{3}', {4}, '{5}', {6}",
                                    CommonInfo.CurrentIDContext, dtpNaDzien.Value,
                                    SqlEscape(cbPokaz3.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz3.SelectedValue)),
                                    SqlEscape(cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue)),
                                    chb1.Checked ? 1 : 0, SqlEscape(tbTekst1.Text), cbPokaz2.SelectedIndex);
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                                frReport.SetParameterValue("NaDzien", dtpNaDzien.Value);
                                frReport.SetParameterValue("Grupa", cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue));
                                frReport.SetParameterValue("Podgrupy", chb1.Checked ? 1 : 0);
                                frReport.SetParameterValue("Uzytkownik", cbPokaz3.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz3.SelectedValue));
                                frReport.SetParameterValue("Lokalizacja", tbTekst1.Text);
                                break;
                            }
                        case zest.ew_Dokument1:
                            {
                                // Reads one document by its GUID. It joins the item card for price
                                // and description, and both user rows for the from and to sides.
                                // Uz_1 is the from user when present, else the to user; the Uz_2
                                // columns are filled only when a from user exists.
                                strWhere = string.Format(@"SELECT d.DataDokumentu, d.NumerDokumentu, d.DataOperacji, d.TypOperacji, d.Opis, d.Ilosc, d.Uz_skad, d.Uz_dokad, d.Aktualizacja, d.Uzytkownik, 
	k.Cena , Typ=CASE WHEN d.TypOperacji=1 THEN 'Przychód wyposażenia'   WHEN d.TypOperacji=2 THEN 'Rozchód wyposażenia'  ELSE 'Zmiana miejsca użytkowania wyposażenia' END,
	Kwota=Round(d.Ilosc*k.Cena,2), k.Grupa, k.Symbol, NazwaW=k.Opis, k.Jm,
	Uz_skad_osoba=u1.Osoba,Uz_skad_nazwa=u1.Nazwa,Uz_skad_kontoUz=u1.KontoUz,
	Uz_dokad_osoba=u2.Osoba,Uz_dokad_nazwa=u2.Nazwa,Uz_dokad_kontoUz=u2.KontoUz,
	Uz_1=IsNull(d.Uz_skad,d.Uz_dokad),
	Uz_1_osoba=CASE WHEN d.Uz_skad Is Null THEN u2.Osoba ELSE u1.Osoba END,
	Uz_1_nazwa=CASE WHEN d.Uz_skad Is Null THEN u2.Nazwa ELSE u1.Nazwa END,
	Uz_1_kontoUz=CASE WHEN d.Uz_skad Is Null THEN u2.KontoUz ELSE u1.KontoUz END,
	Uz_2=CASE WHEN len(IsNull(d.Uz_skad,''))>0 THEN d.Uz_dokad ELSE '' END,
	Uz_2_osoba=CASE WHEN len(IsNull(d.Uz_skad,''))>0 THEN u2.Osoba ELSE '' END,
	Uz_2_nazwa=CASE WHEN len(IsNull(d.Uz_skad,''))>0 THEN u2.Nazwa ELSE '' END,
	Uz_2_kontoUz=CASE WHEN len(IsNull(d.Uz_skad,''))>0 THEN u2.KontoUz ELSE '' END,
	NazwaUz = CASE WHEN Uz.nazwa IS NULL THEN dbo.fk_UserName(d.Uzytkownik) ELSE Uz.nazwa END,
	d.Uzytkownik AS LoginName
FROM ewDokumenty d INNER JOIN ewKartoteki k ON d.UID_Kartoteka=k.UID
LEFT OUTER JOIN ewUzytkownicy u1 ON d.Uz_skad=u1.Uz
LEFT OUTER JOIN ewUzytkownicy u2 ON d.Uz_dokad=u2.Uz
LEFT JOIN toolSysUzytkownicy UZ ON UZ.login = d.Uzytkownik
WHERE  d.UID='{0}'",
                                  CurrGUID.ToString());
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                break;
                            }
                        case zest.ew_ZestDokum1:
                            {
                                // cbPokaz4 index 0, 1 or 2 becomes document type 1, 2 or 3. The
                                // order argument is the cbPokaz2 index, and the symbol text is
                                // last.
                                strWhere = string.Format(@"EXEC [ewrDokumenty] {0}, {1}, '{2:yyyyMMdd}','{3:yyyyMMdd}', '{4}', {5}, '{6}', {7}, '{8}'",
                                    CommonInfo.CurrentIDContext, cbPokaz4.SelectedIndex + 1, dtpOdDnia.Value, dtpDoDnia.Value,
                                    SqlEscape(cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue)),
                                    chb1.Checked ? 1 : 0,
                                    SqlEscape(cbPokaz3.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz3.SelectedValue)),
                                    cbPokaz2.SelectedIndex,
                                    SqlEscape(tbTekst1.Text));
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                    if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(qSzczegoly);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                                frReport.SetParameterValue("TypDok", cbPokaz4.SelectedIndex + 1);
                                frReport.SetParameterValue("OdDnia", dtpOdDnia.Value);
                                frReport.SetParameterValue("DoDnia", dtpDoDnia.Value);
                                frReport.SetParameterValue("Grupa", cbPokaz1.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz1.SelectedValue));
                                frReport.SetParameterValue("Podgrupy", chb1.Checked ? 1 : 0);
                                frReport.SetParameterValue("Uzytkownik", cbPokaz3.SelectedItem == null ? string.Empty : Convert.ToString(cbPokaz3.SelectedValue));
                                frReport.SetParameterValue("Symbol", tbTekst1.Text);
                                break;
                            }
                        case zest.ew_ZestInw_1Arkusz:
                            {
                                // Loads the inventory header for currID. Everything below depends
                                // on its first row.
                                strWhere = string.Format(@"select NrInw, DataInw, Rodzaj, Sposob, DataRozp, DataZak, Komisja, Odpow, Inne, Grupa, Symbol, Uz from ewInwWykaz where ID={0}",
                                    currID);
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qNaglowek))
                                {
                                    if (currBoolValue)
                                    // na podstawie wyszukanych grup i symboli
                                    {
                                        // Builds the expected stock from the header: the inventory
                                        // date (DataInw must not be null, or the cast throws) and
                                        // its user, group and symbol filters. Wildcards are turned
                                        // into LIKE form, so A* becomes A% and B?1 becomes B_1.
                                        strWhere = string.Format(@"EXEC ewrGrupySymbole {0}, '{1:yyyyMMdd}', '{2}', '{3}', {4}, {5}, '{6}'",
                                            CommonInfo.CurrentIDContext, (DateTime)qNaglowek.Rows[0]["DataInw"],
                                            SqlEscape(qNaglowek.Rows[0]["Uz"] as string ?? string.Empty),
                                            SqlEscape((qNaglowek.Rows[0]["Grupa"] as string ?? string.Empty).Replace('*', '%').Replace('?', '_')),
                                            0, chb2.Checked ? 1 : 0,
                                            SqlEscape((qNaglowek.Rows[0]["Symbol"] as string ?? string.Empty).Replace('*', '%').Replace('?', '_')));
                                    }
                                    else
                                    // na podstawie załadowanych symboli
                                    {
                                        // Lists the counted lines in entry order, with price and
                                        // value from the item card for this JK. chb2 adds a filter
                                        // that keeps only positive quantities.
                                        strWhere = string.Format(@"select INW.Grupa, INW.Symbol, INW.Ilosc, GR.Nazwa AS NazwaG, KA.Opis, INW.KodKresk, KA.JM, KA.Cena, ROUND(KA.Cena*INW.Ilosc,2) AS Kwota, INW.Aktualizacja from ewInwSpis INW
LEFT JOIN ewKartoteki KA ON KA.Symbol = INW.Symbol AND KA.JK={0} 
LEFT JOIN ewGrupy GR ON GR.Grupa = INW.Grupa 
WHERE INW.ID_ewInwWykaz={1} {2}
ORDER BY INW.LP", CommonInfo.CurrentIDContext, currID, (chb2.Checked ? " AND INW.Ilosc>0" : string.Empty));
                                    }
                                    if (CommonInfo.OpenSQLDataTable(strWhere, out qSzczegoly))
                                        if (qSzczegoly.Rows.Count > 0) BlDanychSzczeg = true;
                                    dvSzczegoly = new DataView(qSzczegoly);
                                }
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(qNaglowek, "qNaglowek");
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                frReport.SetParameterValue("Typ", currBoolValue);
                                break;
                            }
                        case zest.ew_ZestInw_1RozniceInw:
                            {
                                // Cleared first so a second run does not append to the previous
                                // text.
                                _ograniczenia = string.Empty;
                                strWhere = string.Format(@"select NrInw, DataInw, Rodzaj, Sposob, DataRozp, DataZak, Komisja, Odpow, Inne, Grupa, Symbol, Uz from ewInwWykaz where ID={0}",
                                    currID);
                                if (CommonInfo.OpenSQLDataTable(strWhere, out qNaglowek))
                                {
                                    // Fills #tmpRozl from ewrGrupySymbole (INSERT EXEC needs its
                                    // column list to match the procedure's result). It full-joins
                                    // that with the counted quantities summed per symbol and keeps
                                    // only mismatches. For example, expected 3 and counted 2 is
                                    // kept; counted 4 with no expected row is kept; equal counts
                                    // are dropped. The DROP lets the batch run again on a
                                    // connection that still holds the table.
                                    strWhere = @"IF OBJECT_ID('tempdb..#tmpRozl') IS NOT NULL
	DROP TABLE #tmpRozl
CREATE TABLE #tmpRozl
(
	Grupa VARCHAR(10),
	Symbol VARCHAR(20),
	NazwaG VARCHAR(100),
	Opis	VARCHAR(250),
	KodKresk VARCHAR(13),
	JM VARCHAR(5),
	Cena	MONEY,
	Ilosc MONEY,
	Kwota Money
)

INSERT INTO #tmpRozl
EXEC ewrGrupySymbole {0}, '{1:yyyyMMdd}', '{2}', '{3}', {4}, {5}, '{6}'

SELECT * FROM
(
SELECT	ISNULL(T.Grupa, A.Grupa) AS Grupa, ISNULL(T.Symbol, A.Symbol) AS Symbol, ISNULL(T.NazwaG, A.NazwaG) AS NazwaG, 
		ISNULL(T.Opis, A.Opis) AS Opis, ISNULL(T.KodKresk, A.KodKresk) AS KodKresk, ISNULL(T.JM, A.JM) AS JM, 
		ISNULL(T.Cena, A.Cena) AS Cena, T.Ilosc, A.Ilosc AS IloscSp FROM #tmpRozl T
FULL OUTER JOIN
(
select INW.Grupa, INW.Symbol, GR.Nazwa AS NazwaG, KA.Opis, INW.KodKresk, KA.JM, KA.Cena, SUM(INW.Ilosc) AS Ilosc, ROUND(KA.Cena*SUM(INW.Ilosc),2) AS Kwota from ewInwSpis INW
LEFT JOIN ewKartoteki KA ON KA.Symbol = INW.Symbol AND KA.JK={0} 
LEFT JOIN ewGrupy GR ON GR.Grupa = INW.Grupa 
WHERE INW.ID_ewInwWykaz={7}  AND INW.Ilosc>0
GROUP BY INW.Grupa, INW.Symbol, GR.Nazwa, KA.Opis, INW.KodKresk, KA.Cena, KA.JM
) A ON A.Symbol = T.Symbol 
) B WHERE ISNULL(B.Ilosc,0)<>ISNULL(B.IloscSp,0) AND (ISNULL(B.Ilosc,0)<>0  OR ISNULL(B.IloscSp,0)<>0)
ORDER BY B.Grupa, B.Symbol";
                                    // Fills placeholders {0} to {7}; {7} is currID for the counted
                                    // side. The same wildcard conversion applies as in the sheet
                                    // report.
                                    strWhere = string.Format(strWhere, CommonInfo.CurrentIDContext, (DateTime)qNaglowek.Rows[0]["DataInw"],
                                        SqlEscape(qNaglowek.Rows[0]["Uz"] as string ?? string.Empty),
                                        SqlEscape((qNaglowek.Rows[0]["Grupa"] as string ?? string.Empty).Replace('*', '%').Replace('?', '_')),
                                        0, chb2.Checked ? 1 : 0,
                                        SqlEscape((qNaglowek.Rows[0]["Symbol"] as string ?? string.Empty).Replace('*', '%').Replace('?', '_')),
                                        currID);
                                    // Builds a filter summary with two spaces between parts; Uz U1
                                    // and Grupa G give "Uzytkownik = U1  Grupa: G".
                                    if (((qNaglowek.Rows[0]["Uz"] as string ?? string.Empty)) != string.Empty) _ograniczenia = "Uzytkownik = " + qNaglowek.Rows[0]["Uz"];
                                    if (((qNaglowek.Rows[0]["Grupa"] as string ?? string.Empty)) != string.Empty)
                                    {
                                        if (_ograniczenia != string.Empty) _ograniczenia += "  ";
                                        _ograniczenia = _ograniczenia + "Grupa: " + qNaglowek.Rows[0]["Grupa"];
                                    }
                                    if (((qNaglowek.Rows[0]["Symbol"] as string ?? string.Empty)) != string.Empty)
                                    {
                                        if (_ograniczenia != string.Empty) _ograniczenia += "  ";
                                        _ograniczenia = _ograniczenia + "Symbol: " + qNaglowek.Rows[0]["Symbol"];
                                    }
                                    // Data is treated as present here without checking the row
                                    // count, so an empty result still reaches the output step.
                                    qSzczegoly = CommonInfo.OpenSQLDataTable(strWhere);
                                    BlDanychSzczeg = true;
                                    dvSzczegoly = new DataView(qSzczegoly);
                                }
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(qNaglowek, "qNaglowek");
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                // The label is added only when some filter was set; otherwise the
                                // parameter is empty.
                                frReport.SetParameterValue("Organiczenia", _ograniczenia == string.Empty ? string.Empty : "Ograniczenia ->" + _ograniczenia);
                                break;
                            }
                        case zest.ZestDef:
                            {
                                // The caller's table is wrapped as given; there is no query.
                                if (daneSzczegolowe.Rows.Count > 0) BlDanychSzczeg = true;
                                dvSzczegoly = new DataView(daneSzczegolowe);
                                if (BlDanychSzczeg && typWydruku != TypWydruku.Design)
                                    eRes = ShowPreviewTable(ref dvSzczegoly);
                                frReport.RegisterData(dvSzczegoly, "qSzczegoly");
                                break;
                            }
                    }
                }
                finally
                {
                    frmProgress.Close();
                    frmProgress.Dispose();
                }
                // The user cancelled the preview table, so the whole call ends without output.
                if (eRes)
                {
                    return;
                }
                // This check covers every output type, so even the designer opens only when the
                // data has rows.
                if (!BlDanychSzczeg)
                {
                    MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    f.PosEndProcess();
                    return;
                }
                // Wydruki
                try
                {
                    switch (typWydruku)
                    {
                        case TypWydruku.Preview:
                            // NumericUpDown limits the value to 1 to 5, so the cast cannot go out
                            // of range.
                            frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                            frReport.Show(this.MdiParent);
                            break;
                        case TypWydruku.Print:
                            // Drukowanie z pominięciem okna dialogowego
                            if (cbPrinters.Text != String.Empty)
                            {
                                // With a printer chosen, the dialog is skipped and that printer is
                                // used; an empty combo leaves the report's own print settings in
                                // charge.
                                frReport.PrintSettings.ShowDialog = false;
                                frReport.PrintSettings.Printer = cbPrinters.Text;
                            }
                            frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                            frReport.Print();
                            break;
                        case TypWydruku.PDF:
                            // Zapisywanie do PDF z podaniem lokalizacji docelowej
                            frReport.Prepare();
                            FastReport.Export.Pdf.PDFExport pdfExport = new FastReport.Export.Pdf.PDFExport();
                            dlgSave.Title = "Zapisz raport do formatu PDF";
                            dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                            // Suggests the friendly name, or the template name, on the desktop;
                            // nothing is written if the dialog is cancelled.
                            dlgSave.FileName = (reportFriendlyName == String.Empty ? ReportFileName : reportFriendlyName) + ".pdf";
                            dlgSave.DefaultExt = ".pdf";
                            if (dlgSave.ShowDialog() == DialogResult.OK)
                            {
                                frReport.Export(pdfExport, dlgSave.FileName);
                            }
                            break;
                        case TypWydruku.Mail:
                            // Wysyłanie PDF na maila - zakładam istnienie ustawień serwera SMTP
                            if (listaPozycji.Rows.Count > 0)
                            {
                                // wysyłanie seryjne
                                if (CommonInfo.SMTPSerwer.Equals(String.Empty))
                                {
                                    // Serial sending needs a configured SMTP server; without one
                                    // the log is closed and the remaining passes are skipped.
                                    MessageBox.Show(@"Nie można wysłać, nie ustawiono parametrów poczty do wysyłki seryjnej", @"Uwaga");
                                    f.PosEndProcess();
                                    return;
                                }
                                // A blank address is logged as an error for this pass and nothing
                                // is sent.
                                if (mailToAddress.Trim() == string.Empty)
                                {
                                    f.AddLogPos(iCurrReport, reportFriendlyName);
                                    f.PosStateError(@"brak email");
                                }
                                else
                                {
                                    frReport.Prepare();
                                    FastReport.Export.Pdf.PDFExport pdfExport2 = new FastReport.Export.Pdf.PDFExport();
                                    if (passwordPDF != string.Empty) pdfExport2.UserPassword = passwordPDF;
                                    // The temp file name starts with a minute-level timestamp and
                                    // is passed through GetSafeFileName, so characters from the
                                    // friendly name stay legal in a path.
                                    string tempFileName = Path.Combine(Path.GetTempPath(),
                                        CommonInfo.GetSafeFileName(DateTime.Now.ToString("yyyyMMddHHmm") + "_" +
                                        (reportFriendlyName == string.Empty ? ReportFileName : reportFriendlyName) + ".pdf"));
                                    frReport.Export(pdfExport2, tempFileName);
                                    // Every SMTP setting comes from CommonInfo, so sending uses
                                    // the module's configured mailbox.
                                    SendSMTPMail msg = new()
                                    {
                                        SMTPLogin = CommonInfo.SMTPAccount,
                                        EMail = CommonInfo.SMTPEmail,
                                        SMTPPwd = CommonInfo.SMTPPwd,
                                        SMTPServer = CommonInfo.SMTPSerwer,
                                        Protocol = CommonInfo.SMTPProtocol,
                                        SMTPPort = CommonInfo.SMTPPort,
                                        SMTPEncryption = CommonInfo.SMTPEncAsInt(),
                                        RequireAuth = CommonInfo.SMTPAuth
                                    };
                                    f.AddLogPos(iCurrReport, reportFriendlyName);
                                    // The subject falls back to the friendly name; the HTML body
                                    // read earlier is sent with the PDF as the only attachment,
                                    // and the result is logged as OK or error.
                                    if (msg.SendMail(mailTitle == string.Empty ? reportFriendlyName : mailTitle, mailBody,
                                        mailToAddress, string.Empty, "", "", [tempFileName], false))
                                        f.PosStateOK();
                                    else
                                        f.PosStateError(@"błąd wysyłania");
                                    // The temp PDF is removed after sending; a delete failure is
                                    // ignored.
                                    try
                                    {
                                        File.Delete(tempFileName);
                                    }
                                    catch
                                    {
                                    }
                                    // Pauses between messages in a series for the configured
                                    // delay; a single row or a zero delay does not wait.
                                    if (listaPozycji.Rows.Count > 1 && CommonInfo.SMTPDelay > 0)
                                        System.Threading.Thread.Sleep(CommonInfo.SMTPDelay);
                                }
                            }
                            else
                            {
                                // A default mail client needs no SMTP settings, so the
                                // missing-server check applies only when the SMTP window will be
                                // used.
                                if (!useDefClient && CommonInfo.SMTPSerwer.Equals(String.Empty))
                                {
                                    MessageBox.Show(@"Nie można wysłać, nie ustawiono parametrów poczty", @"Uwaga");
                                    f.PosEndProcess();
                                    return;
                                }
                                // Asks for confirmation and shows a placeholder text in the
                                // question when no address is known.
                                if (MessageBox.Show("Czy chcesz wysłać raport PDF na adres e-mail klienta: " + (mailToAddress == "" ? " - brak adresu - " : mailToAddress),
                                    "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    frReport.Prepare();
                                    FastReport.Export.Pdf.PDFExport pdfExport1 = new FastReport.Export.Pdf.PDFExport();
                                    if (passwordPDF != string.Empty) pdfExport1.UserPassword = passwordPDF;
                                    // Unlike the serial path, this name is not passed through
                                    // GetSafeFileName, and the file is left in the temp folder for
                                    // the mail client or window to attach.
                                    string tempFileName = Path.Combine(Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmm") + "_" +
                                        (reportFriendlyName == string.Empty ? ReportFileName : reportFriendlyName) + ".pdf");
                                    frReport.Export(pdfExport1, tempFileName);
                                    // MapiMailMessage opens the default client's compose window
                                    // with a placeholder recipient when the address is empty.
                                    if (useDefClient)
                                    {
                                        // uzywanie domyslnego klienta poczty
                                        var msg = new MapiMailMessage(@"Raport " + (reportFriendlyName == string.Empty ? ReportFileName : reportFriendlyName), @"W załączeniu raport")
                                        {
                                            Recipients = { mailToAddress == string.Empty ? @"tu@wpisz.adres.com" : mailToAddress },
                                            Files = { tempFileName }, // This attaches your PDF report to the email message
                                        };
                                        // Show the default mail message window
                                        msg.ShowDialog();
                                    }
                                    else
                                    {
                                        // uzywanie okna wysylania maila
                                        Dictionary<string, string> mailSubs = new();
                                        // Opens the module's non-modal send window with the
                                        // template, subject and attachment, plus the SMTP settings
                                        // from CommonInfo; mailSubs is passed empty.
                                        lanroVio.F_SendMail fm = new(mailToAddress, string.Empty, mailTemplateName,
                                            mailTitle == string.Empty ? reportFriendlyName : mailTitle, [tempFileName], mailSubs, false)
                                        {
                                            EMail = CommonInfo.SMTPEmail,
                                            SMTPServer = CommonInfo.SMTPSerwer,
                                            SMTPLogin = CommonInfo.SMTPAccount,
                                            SMTPPwd = CommonInfo.SMTPPwd,
                                            Protocol = CommonInfo.SMTPProtocol,
                                            SMTPPort = CommonInfo.SMTPPort,
                                            SMTPEncryption = CommonInfo.SMTPEncAsInt(),
                                            RequireAuth = CommonInfo.SMTPAuth,
                                            MdiParent = this.MdiParent
                                        };
                                        fm.Show();
                                    }
                                }
                            }
                            break;
                        case TypWydruku.Design:
                            // After Design returns, LoadTemplates re-reads the folder so a
                            // template saved under a new name appears in cbSzablon.
                            frReport.Design(this.MdiParent);
                            // odswiezenie szablonow po ewentualnych zmianach
                            LoadTemplates();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any output failure is shown with its source, and the loop goes on to the
                    // next pass.
                    MessageBox.Show("Błąd: " + ex.Message + " w " + ex.Source, "Błąd");
                }
            }
            // Closes the log window's process once all passes are done.
            f.PosEndProcess();
        }

        /// <summary>
        /// Hooked only by the constructor's failure path; closing from Shown avoids closing a form
        /// that is still being created.
        /// </summary>
        private void F_PrintFR_CloseOnStart(object? sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Order matters: paths and ReportFileName are settled first, LoadTemplates then needs
        /// reportPath and ReportFileName, and SetupParameters needs listaPozycji as already set by
        /// the caller.
        /// </summary>
        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            moduleName = CommonInfo.ModuleName;
            reportPath = CommonInfo.GetFilesPath("Wydruki", moduleName);

            // Plain users cannot open the report designer.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                btnDesignReport.Visible = false;
            }

            // wyszukanie drukarek
            PrinterSettings ps = new PrinterSettings();
            // A new PrinterSettings points at the system default printer, so the combo starts on
            // the default.
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                string prn = PrinterSettings.InstalledPrinters[i];
                this.cbPrinters.Items.Add(prn);
            }
            this.cbPrinters.Text = ps.PrinterName;

            // ZestDef templates live in their own subfolder, so caller-named definitions do not
            // mix with the fixed reports.
            if (_iNrZest == zest.ZestDef)
            {
                reportPath = Path.Combine(reportPath, "ZestDef");
            }

            // Próba utworzenia katalogu jeżeli nie ma
            try
            {
                // Creation failures are ignored; a missing folder will then surface when GetFiles
                // throws in LoadTemplates.
                Directory.CreateDirectory(reportPath);
            }
            catch
            {
            }

            if (_iNrZest == zest.ZestDef)
            {
                // ZestDef names are prefixed with the enum name, which also forms the
                // LoadTemplates search pattern.
                ReportFileName = _iNrZest.ToString() + "_" + ReportFileName;
            }
            else
            {
                if (ReportFileName == "") ReportFileName = _iNrZest.ToString();
            }

            // The stored flag is "1" or "0", with "0" as the default, so useDefClient starts false
            // when nothing is stored.
            useDefClient = (FormSettingStore.GetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient", CommonInfo.ConnectionString, "0")) == "1";

            // wypelnienia kontrolek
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

        /// <summary>
        /// Both the button body and the first item of its drop-down menu land here.
        /// </summary>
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

        /// <summary>
        /// Opens the HTML editor on the same template name LoadReport reads the mail body from.
        /// </summary>
        private void cmsEmail_EditTemplate_Click(object sender, EventArgs e)
        {
            F_HTMLEditor f = new(mailTemplateName);
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        /// <summary>
        /// Writes the choice to the module's system variables, so it applies to other users of the
        /// same database as well, and then updates the field used by LoadReport.
        /// </summary>
        private void cmsEMail_UzywajDomKlientaPoczty_CheckedChanged(object sender, EventArgs e)
        {
            FormSettingStore.SetSysVarsText(CommonInfo.ModuleName, "Mailing", "UseDefClient",
                    "Czy używać domyślnego klienta e-mail", CommonInfo.ConnectionString, cmsEMail_UzywajDomKlientaPoczty.Checked ? "1" : "0");
            useDefClient = cmsEMail_UzywajDomKlientaPoczty.Checked;
        }

        /// <summary>
        /// Shows the current flag each time the menu opens and lets only non-User logins change it.
        /// </summary>
        private void cmsEMail_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cmsEMail_UzywajDomKlientaPoczty.Checked = useDefClient;
            cmsEMail_UzywajDomKlientaPoczty.Enabled = CommonInfo.LoginType != TypesOfLogin.User;
        }

        /// <summary>
        /// Runs after Load. The dates set here replace the designer values: NaDzien and DoDnia
        /// become today, OdDnia the first day of this month.
        /// </summary>
        private void F_PrintFR_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // Stored as "T" or "N". Setting Checked raises CheckedChanged, which writes the same
            // value back.
            chbShowPreviewTable.Checked = frmSettings.GetSettingValue(this, "ShowPreviewTable", "N") == "T" ? true : false;
            cbSzablon.Focus();
            dtpNaDzien.Value = DateTime.Now.Date;
            dtpOdDnia.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpDoDnia.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// Saves the selected template under the zest name (the key LoadTemplates reads), writes
        /// the settings, and detaches the global designer hook.
        /// </summary>
        private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SetSettingValue(this, _iNrZest.ToString(), cbSzablon.Text);
            frmSettings.SaveSettings(this);
            RemoveDesignerEvents();
            this.Dispose();
        }

        private void chbShowPreviewTable_CheckedChanged(object sender, EventArgs e)
        {
            frmSettings.SetSettingValue(this, "ShowPreviewTable", chbShowPreviewTable.Checked ? "T" : "N");
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys arrive before the focused control handles
        /// them. Any key found in the accelerator table is marked handled, including Search, which
        /// does nothing.
        /// </summary>
        private void F_PrintFR_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ad = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ad))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Print:
                        LoadReport(TypWydruku.Print);
                        break;
                    case lanroVio.Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Combo item whose ToString gives Text, so a ComboBox holding it displays Text.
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
        /// Picks the output branch in LoadReport. Design also skips the preview table and allows a
        /// template file that is missing.
        /// </summary>
        private enum TypWydruku
        {
            Preview = 0,
            Print = 1,
            PDF = 2,
            Mail = 3,
            Design = 4,
        }

        /// <summary>
        /// Each value selects one report case. Its name doubles as the default .frx file name and
        /// as the settings key, so renaming a member changes which template file is looked for.
        /// </summary>
        public enum zest
        {
            BezWyboru = 0,
            ew_KodyKreskowe = 1,
            ew_ListaUz = 2,
            ew_ListaGrup = 3,
            ew_ListaLokalizacji = 4,
            ew_Obroty1 = 5,
            ew_ObrotyUz1 = 6,
            ew_GrupyIlosc1 = 7,
            ew_GrupySymbole1 = 8,
            ew_GrupySymboleUz1 = 9,
            ew_LokGrupySymb1 = 10,
            ew_Dokument1 = 11,
            ew_ZestDokum1 = 12,
            ew_ZestInw_1Arkusz = 13,
            ew_ZestInw_1RozniceInw = 14,
            ZestDef = 15,
        }
    }
}
