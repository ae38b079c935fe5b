/*
 * A window that fills a FastReport template with data chosen by the report type, then previews,
 * prints, saves to PDF, mails or designs it. Every button except Zakończ goes through RunReport.
 * For every mode except mailing, RunReport calls LoadReport once with CurrGUID. LoadReport builds
 * a fresh Report from the template picked in the combo box and registers the table from ReportData
 * as qSzczegoly. MailReport instead calls LoadReport once per recipient and exports each prepared
 * report to its own temporary PDF before sending it. The caller sets the public properties before
 * the buttons are used, since every action reads them at click time.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;

using FastReport;
using FastReport.Export.Pdf;

using lanroVio;

using Microsoft.Data.SqlClient;

namespace FRPrintingForm
{
    /// <summary>
    /// TellaTra's report window: the reports its forms ask for (user-defined report, PIT-11
    /// declarations, payslips), shown, printed, saved as PDF or mailed through the report engine.
    /// Templates are the .frx files in Wydruki\&lt;module&gt;.
    /// </summary>
    public partial class F_PrintFR : Form
    {
        /// <summary>
        /// Mail is handled apart by MailReport. Design is the only mode that accepts a missing
        /// template or an empty data table.
        /// </summary>
        private enum TypWydruku { Preview, Print, PDF, Mail, Design }

        /// <summary>
        /// The type of report this form serves. Each name is also the default template file name.
        /// </summary>
        public enum zest
        {
            BezWyboru,
            ZestDef,            //zestawienie definiowane przez użytkownika
            Deklaracja,         //deklaracje PIT-11
            PL_PasekWyplat1,    //pasek wypłaty
        };

        /// <summary>
        /// Fixed at construction; it picks the data source in ReportData and, when ReportFileName
        /// is empty, the template name.
        /// </summary>
        readonly zest _iNrZest;
        /// <summary>
        /// Template folder built from Wydruki and the module name; LoadTemplates lists it and
        /// LoadReport joins the chosen name to it.
        /// </summary>
        readonly string reportPath = CommonInfo.GetFilesPath(new[] { "Wydruki", CommonInfo.ModuleName });
        /// <summary>
        /// Name, without extension, of the HTML mail body looked up under Szablony and the module
        /// name.
        /// </summary>
        readonly string mailTemplateName = "Mailing";

        /// <summary>
        /// Used by the payslip query as the list id; it must parse as a GUID, else new Guid throws
        /// and RunReport shows the error.
        /// </summary>
        string currTextID = string.Empty;
        /// <summary>
        /// Guid.Empty means the whole list; any other value selects one person in ReportData.
        /// </summary>
        Guid currGUID = Guid.Empty;
        string rptFileName = string.Empty;
        string reportFriendlyName = string.Empty;
        string mailToAddress = string.Empty;
        /// <summary>
        /// Used in three ways: filtered by UID for Deklaracja, as the set of chosen UIDp values for
        /// payslips, and as the mailing recipients with their Osoba and EMAIL columns.
        /// </summary>
        DataTable listaPozycji = new();
        DataTable daneSzczegolowe = new();

        /// <summary>
        /// Replaced on every LoadReport, so each action starts from a freshly loaded template.
        /// </summary>
        FastReport.Report frReport = new();

        private Panel panBottom;
        private ComboBox cbSzablon;
        private Label lblSzablon;
        private ComboBox cbPrinters;
        private Label lblPrinter;
        private NumericUpDown nudIleKopii;
        private Label lblLiczbaKopii;
        private Button btnPreview;
        private Button btnPrint;
        private Button btnSaveToPDF;
        private Button btnSendEMAIL;
        private Button btnDesignReport;
        private Button btnExit;
        private SaveFileDialog dlgSave;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guid CurrGUID { get => currGUID; set => currGUID = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrTextID { get => currTextID; set => currTextID = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportFileName { get => rptFileName; set => rptFileName = value; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ReportFriendlyName
        {
            get => reportFriendlyName;
            // Setting the name also retitles the window.
            set { reportFriendlyName = value; this.Text = "Wydruk: " + value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MailToAddress { get => mailToAddress; set => mailToAddress = value; }

        /// <summary>
        /// The people (or declarations) chosen for a mass print or mailing, one row each.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable ListaPozycji { set { listaPozycji = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DataTable DaneSzczegolowe { set { daneSzczegolowe = value; } }

        public F_PrintFR(zest nrZest)
        {
            InitializeComponent();
            _iNrZest = nrZest;
            // The title shows the zest name until ReportFriendlyName is set.
            this.Text = "Wydruk: " + nrZest;
        }

        private void InitializeComponent()
        {
            this.panBottom = new Panel();
            this.lblSzablon = new Label();
            this.cbSzablon = new ComboBox();
            this.lblPrinter = new Label();
            this.cbPrinters = new ComboBox();
            this.lblLiczbaKopii = new Label();
            this.nudIleKopii = new NumericUpDown();
            this.btnPreview = new Button();
            this.btnPrint = new Button();
            this.btnSaveToPDF = new Button();
            this.btnSendEMAIL = new Button();
            this.btnDesignReport = new Button();
            this.btnExit = new Button();
            this.dlgSave = new SaveFileDialog();
            this.SuspendLayout();

            this.lblSzablon.Text = "Szablon:";
            this.lblSzablon.Location = new Point(12, 15);
            this.lblSzablon.AutoSize = true;
            this.cbSzablon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSzablon.Location = new Point(110, 12);
            this.cbSzablon.Size = new Size(300, 23);
            this.cbSzablon.Name = "cbSzablon";

            this.lblPrinter.Text = "Drukarka:";
            this.lblPrinter.Location = new Point(12, 45);
            this.lblPrinter.AutoSize = true;
            this.cbPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPrinters.Location = new Point(110, 42);
            this.cbPrinters.Size = new Size(300, 23);
            this.cbPrinters.Name = "cbPrinters";

            this.lblLiczbaKopii.Text = "Liczba kopii:";
            this.lblLiczbaKopii.Location = new Point(12, 75);
            this.lblLiczbaKopii.AutoSize = true;
            this.nudIleKopii.Location = new Point(110, 72);
            this.nudIleKopii.Minimum = 1;
            this.nudIleKopii.Maximum = 99;
            this.nudIleKopii.Value = 1;
            this.nudIleKopii.Size = new Size(60, 23);

            Button[] buttons = { btnPreview, btnPrint, btnSaveToPDF, btnSendEMAIL, btnDesignReport, btnExit };
            string[] texts = { "Podgląd", "Drukuj", "PDF", "e-Mail", "Projektuj", "Zakończ" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].Size = new Size(80, 27);
                buttons[i].Location = new Point(8 + i * 86, 8);
                this.panBottom.Controls.Add(buttons[i]);
            }
            this.btnPreview.Name = "btnPreview";
            this.btnPrint.Name = "btnPrint";
            this.btnSaveToPDF.Name = "btnSaveToPDF";
            this.btnSendEMAIL.Name = "btnSendEMAIL";
            this.btnDesignReport.Name = "btnDesignReport";
            this.btnExit.Name = "btnExit";
            this.btnPreview.Click += (s, e) => RunReport(TypWydruku.Preview);
            this.btnPrint.Click += (s, e) => RunReport(TypWydruku.Print);
            this.btnSaveToPDF.Click += (s, e) => RunReport(TypWydruku.PDF);
            this.btnSendEMAIL.Click += (s, e) => RunReport(TypWydruku.Mail);
            this.btnDesignReport.Click += (s, e) => RunReport(TypWydruku.Design);
            this.btnExit.Click += (s, e) => this.Close();

            this.panBottom.Dock = DockStyle.Bottom;
            this.panBottom.Height = 43;

            this.ClientSize = new Size(530, 150);
            this.Controls.Add(this.lblSzablon);
            this.Controls.Add(this.cbSzablon);
            this.Controls.Add(this.lblPrinter);
            this.Controls.Add(this.cbPrinters);
            this.Controls.Add(this.lblLiczbaKopii);
            this.Controls.Add(this.nudIleKopii);
            this.Controls.Add(this.panBottom);
            this.Name = "F_PrintFR";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_PrintFR_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            // Template editing is not offered to User logins.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                btnDesignReport.Visible = false;

            // The printer combo starts with no selection, so Print leaves the report's own printer
            // settings alone unless one is picked.
            foreach (string printer in PrinterSettings.InstalledPrinters)
                cbPrinters.Items.Add(printer);

            LoadTemplates();
        }

        /// <summary>
        /// The template default name: the file the caller named, else the report's zest name.
        /// </summary>
        internal string TemplateName => rptFileName != string.Empty ? rptFileName : _iNrZest.ToString();

        /// <summary>
        /// Lists every .frx whose name starts with TemplateName, sorted. For example,
        /// Deklaracja.frx and Deklaracja2.frx become the items Deklaracja and Deklaracja2. If the
        /// folder is missing or nothing matches, the combo stays empty and LoadReport falls back to
        /// TemplateName.
        /// </summary>
        private void LoadTemplates()
        {
            cbSzablon.Items.Clear();
            if (Directory.Exists(reportPath))
            {
                foreach (string f in Directory.GetFiles(reportPath, TemplateName + "*.frx").OrderBy(f => f))
                    cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(f));
            }
            if (cbSzablon.Items.Count > 0)
                cbSzablon.SelectedIndex = cbSzablon.Items.IndexOf(TemplateName) >= 0 ? cbSzablon.Items.IndexOf(TemplateName) : 0;
        }

        /// <summary>
        /// The data one report runs on. For the payslip it is read from plr_ZalvobexO for the
        /// chosen list, for one person (personUID) or for every person of the list.
        /// </summary>
        internal DataTable ReportData(Guid personUID)
        {
            switch (_iNrZest)
            {
                case zest.ZestDef:
                    return daneSzczegolowe;
                case zest.Deklaracja:
                    // Guid.Empty returns the whole list. Otherwise a same-schema clone receives
                    // only rows whose UID equals personUID; a UID that is not a Guid, such as
                    // DBNull, never matches.
                    if (personUID == Guid.Empty)
                        return listaPozycji;
                    DataTable one = listaPozycji.Clone();
                    foreach (DataRow r in listaPozycji.Rows)
                        if (r["UID"] is Guid g && g == personUID)
                            one.ImportRow(r);
                    return one;
                case zest.PL_PasekWyplat1:
                    DataTable dt = new DataTable("qSzczegoly");
                    // Passes the context id as a short, the list GUID, and either one person or
                    // NULL for everyone; the last two arguments are fixed.
                    using (SqlCommand cmd = new SqlCommand("exec plr_ZalvobexO @JK, @Lista, @Osoba, '', 0", CommonInfo.Conn))
                    {
                        cmd.Parameters.AddWithValue("@JK", (short)CommonInfo.CurrentIDContext);
                        cmd.Parameters.AddWithValue("@Lista", new Guid(currTextID));
                        cmd.Parameters.AddWithValue("@Osoba", personUID == Guid.Empty ? DBNull.Value : personUID);
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            da.Fill(dt);
                    }
                    // Printed for the chosen people only, when a list of them was handed over.
                    if (personUID == Guid.Empty && listaPozycji.Rows.Count > 0)
                    {
                        // The cast throws if UIDp is missing or null in any chosen row.
                        HashSet<Guid> chosen = new HashSet<Guid>(listaPozycji.Rows.Cast<DataRow>().Select(r => (Guid)r["UIDp"]));
                        // Select() returns a snapshot array, so rows can be deleted while looping.
                        // AcceptChanges then removes them for good, so LoadReport's row count sees
                        // only the kept rows. For example, 10 returned rows and 3 chosen people
                        // leave just those people's rows.
                        foreach (DataRow r in dt.Select())
                            if (!(r["UIDp"] is Guid g2 && chosen.Contains(g2)))
                                r.Delete();
                        dt.AcceptChanges();
                    }
                    return dt;
                default:
                    return daneSzczegolowe;
            }
        }

        /// <summary>
        /// Loads the chosen template (a new empty one in design when none exists) and registers
        /// the report's data as qSzczegoly.
        /// </summary>
        private bool LoadReport(TypWydruku typWydruku, Guid personUID)
        {
            // An empty combo text falls back to TemplateName, e.g. reportPath\PL_PasekWyplat1.frx.
            string rptFilePath = Path.Combine(reportPath, (cbSzablon.Text == string.Empty ? TemplateName : cbSzablon.Text) + ".frx");
            frReport = new FastReport.Report();
            if (!File.Exists(rptFilePath))
            {
                if (typWydruku != TypWydruku.Design)
                {
                    MessageBox.Show("Brak pliku raportu: " + rptFilePath, "Uwaga");
                    return false;
                }
                // In design, a missing file yields an empty report that is given this path as its
                // file name.
                frReport.FileName = rptFilePath;
            }
            else
                frReport.Load(rptFilePath);

            // The data is registered even in Design, so the designer sees the qSzczegoly fields.
            // The empty check comes after registration for the same reason.
            DataTable data = ReportData(personUID);
            frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
            frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
            frReport.SetParameterValue("UserName", CommonInfo.UserName);
            frReport.RegisterData(data, "qSzczegoly");
            // A false result here, or for a missing file, counts the person as skipped in
            // MailReport after this message is shown.
            if (data.Rows.Count == 0 && typWydruku != TypWydruku.Design)
            {
                MessageBox.Show("Brak danych do wydruku", "Uwaga");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the friendly name, else the template name, plus the suffix. For example, Pasek with
        /// suffix " X" gives Pasek X.pdf before GetSafeFileName cleans it.
        /// </summary>
        private string PdfName(string suffix) =>
            CommonInfo.GetSafeFileName((reportFriendlyName == string.Empty ? TemplateName : reportFriendlyName) + suffix + ".pdf");

        private void RunReport(TypWydruku typWydruku)
        {
            try
            {
                // Mailing returns before LoadReport because MailReport loads the report once per
                // recipient.
                if (typWydruku == TypWydruku.Mail)
                {
                    MailReport();
                    return;
                }
                if (!LoadReport(typWydruku, currGUID))
                    return;
                switch (typWydruku)
                {
                    case TypWydruku.Preview:
                        // Setting the copy count here carries it into printing from the preview
                        // window.
                        frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                        frReport.Show(this.MdiParent);
                        break;
                    case TypWydruku.Print:
                        if (cbPrinters.Text != string.Empty)
                        {
                            // A named printer suppresses the print dialog.
                            frReport.PrintSettings.ShowDialog = false;
                            frReport.PrintSettings.Printer = cbPrinters.Text;
                        }
                        frReport.PrintSettings.Copies = (int)nudIleKopii.Value;
                        frReport.Print();
                        break;
                    case TypWydruku.PDF:
                        // The report is prepared before Export, which writes the prepared pages.
                        frReport.Prepare();
                        dlgSave.Title = "Zapisz raport do formatu PDF";
                        dlgSave.FileName = PdfName(string.Empty);
                        dlgSave.DefaultExt = ".pdf";
                        if (dlgSave.ShowDialog() == DialogResult.OK)
                            frReport.Export(new PDFExport(), dlgSave.FileName);
                        break;
                    case TypWydruku.Design:
                        frReport.Design(this.MdiParent);
                        // The templates are reloaded so one newly saved in the designer appears in
                        // the combo.
                        LoadTemplates();
                        break;
                }
            }
            catch (Exception e)
            {
                // This catch also covers SQL, file, export and mail errors raised inside
                // MailReport.
                MessageBox.Show("Błąd: " + e.Message + " w " + e.Source, "Błąd");
            }
        }

        /// <summary>
        /// Each person gets his own PDF at his own address: every row of the list handed over,
        /// or the one person of CurrGUID and MailToAddress. People without an address are skipped
        /// and named at the end.
        /// </summary>
        private void MailReport()
        {
            // Nothing is loaded or asked when no SMTP server is set.
            if (CommonInfo.SMTPSerwer.Equals(string.Empty))
            {
                MessageBox.Show("Nie można wysłać, nie ustawiono parametrów poczty", "Uwaga");
                return;
            }

            List<(Guid uid, string osoba, string email)> odbiorcy = new();
            if (listaPozycji.Rows.Count > 0)
            {
                // UIDp is used when the column exists, otherwise UID; an Osoba or EMAIL value that
                // is not a string becomes empty.
                string uidCol = listaPozycji.Columns.Contains("UIDp") ? "UIDp" : "UID";
                foreach (DataRow r in listaPozycji.Rows)
                    odbiorcy.Add(((Guid)r[uidCol], r["Osoba"] as string ?? string.Empty, r["EMAIL"] as string ?? string.Empty));
            }
            else
                odbiorcy.Add((currGUID, string.Empty, mailToAddress));

            // The count includes recipients without an address.
            if (MessageBox.Show($"Czy wysłać raport PDF do {odbiorcy.Count} odbiorców?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            string body = string.Empty;
            string template = CommonInfo.GetFilesPath(new[] { "Szablony", CommonInfo.ModuleName, mailTemplateName + ".html" });
            // The body stays empty when the HTML template is missing.
            if (File.Exists(template))
                body = File.ReadAllText(template);

            SendSMTPMail sender = new SendSMTPMail
            {
                EMail = CommonInfo.SMTPEmail,
                SMTPServer = CommonInfo.SMTPSerwer,
                SMTPLogin = CommonInfo.SMTPAccount,
                SMTPPwd = CommonInfo.SMTPPwd,
                SMTPPort = CommonInfo.SMTPPort,
                SMTPEncryption = CommonInfo.SMTPEncAsInt(),
                RequireAuth = CommonInfo.SMTPAuth,
            };

            List<string> pominieci = new();
            int wyslane = 0;
            foreach (var o in odbiorcy)
            {
                // An empty address skips without loading the report. A failed LoadReport, from a
                // missing template or no data, also skips the person.
                if (o.email == string.Empty || !LoadReport(TypWydruku.Mail, o.uid))
                {
                    pominieci.Add(o.osoba == string.Empty ? o.uid.ToString() : o.osoba);
                    continue;
                }
                frReport.Prepare();
                // Each file is named after the report plus the person's Osoba, if any, and written
                // to the temp folder.
                string tmpFile = Path.Combine(Path.GetTempPath(), PdfName(o.osoba == string.Empty ? string.Empty : " " + o.osoba));
                frReport.Export(new PDFExport(), tmpFile);
                // The subject is the friendly or template name. A failed send records the person,
                // or the address, with sender.LastError.
                if (sender.SendMail(reportFriendlyName == string.Empty ? TemplateName : reportFriendlyName, body, o.email, string.Empty, string.Empty, new[] { tmpFile }))
                    wyslane++;
                else
                    pominieci.Add((o.osoba == string.Empty ? o.email : o.osoba) + ": " + sender.LastError);
            }
            // One summary lists the sent count and every skipped or failed recipient.
            MessageBox.Show($"Wysłano: {wyslane}" + (pominieci.Count > 0 ? "\nNie wysłano:\n" + string.Join("\n", pominieci) : string.Empty), "Wysyłka");
        }
    }
}
