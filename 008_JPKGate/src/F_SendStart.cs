/*
 * Start screen shown before sending one stored declaration or JPK record, or fetching its UPO. The
 * constructor fills the shared lanroVio.CommonInfo state, which the Shown handler uses to open the
 * database, check that a P88-JPK licence row exists and is not dated earlier than the host
 * module's, and read the record's status. That status decides which of the two action buttons is
 * enabled. WinForms raises Load before Shown, so saved signing-application and temporary-folder
 * settings are restored before any checks run. Each action opens F_SendDeclaration or F_SendJPK
 * depending on the gate byte, then closes this form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JPKGate
{
    public class F_SendStart : Form
    {
        /// <summary>
        /// Key of the row in tblDeklaracje whose status and details are shown; passed unchanged to
        /// the send dialogs.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// A value of 1 routes both actions to F_SendDeclaration; any other value routes them to
        /// F_SendJPK.
        /// </summary>
        private readonly byte _gate;
        /// <summary>
        /// Host module whose licence date the P88-JPK licence is compared against in the Shown
        /// handler.
        /// </summary>
        private readonly string _moduleName;
        private string _loginName;

        public F_SendStart(int ID, byte gate, string moduleName, string loginName, string connString) : base()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so Name is already "F_SendStart" when the settings
            // store is keyed.
            frmSettings = new lanroVio.FormSettingStore(Name);
            _ID = ID;
            _gate = gate;
            _moduleName = moduleName;
            _loginName = loginName;
            // The connection string and names are stored in static CommonInfo, which
            // OpenConnection and OpenSQLDataTable rely on later. ModuleName is fixed to "P88-JPK"
            // no matter which module is passed in.
            lanroVio.CommonInfo.ConnectionString = connString;
            lanroVio.CommonInfo.ModuleName = "P88-JPK";
            lanroVio.CommonInfo.LoginName = loginName;
        }

        private void F_SendStart_Shown(object sender, EventArgs e)
        {
            int stat;
            // If the connection cannot be opened, the form closes before any query runs.
            if (!lanroVio.CommonInfo.OpenConnection(false))
            {
                Close();
                return;
            }

            // First check: the licence table must hold a row for P88-JPK, or the form closes with
            // a warning.
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM toolSysLicencja WHERE NazwaMod='{0}'", lanroVio.CommonInfo.ModuleName));
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Brak licencji dla modułu P88-JPK w bieżącej bazie. Zakup moduł P88-JPK.", "Uwaga");
                Close();
                return;
            }

            var JPKLicData = (DateTime)dt.Rows[0]["DataLic"];
            lblLicencja.Text = "Licencja modułu P88-JPK nr: " + (string)dt.Rows[0]["NrLicencji"] + " z dnia " + JPKLicData.ToShortDateString();

            // Doubling single quotes keeps the module name a single SQL literal, and a null name
            // becomes an empty string. No matching row skips the date comparison.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM toolSysLicencja WHERE NazwaMod='{0}'", (_moduleName ?? string.Empty).Replace("'", "''")));

            if (dt.Rows.Count > 0)
            {
                DateTime dt2 = (DateTime)dt.Rows[0]["DataLic"];
                // The form closes when the P88-JPK licence is dated earlier than the host
                // module's. For example, a JPK licence one day older than the module licence
                // blocks use, while an equal date passes.
                if (JPKLicData < dt2)
                {
                    MessageBox.Show("Data licencji dla modułu P88-JPK jest starsza niż modułu " + _moduleName + ". Zamów aktualizację licencji P88-JPK w celu korzystania z wtyczki", "Uwaga");
                    Close();
                    return;
                }
            }

            // Status is derived in SQL: no RefID gives 0 (not sent yet), a RefID without a UPO
            // gives 1 (sent, confirmation pending), and anything else gives 2.
            dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("select CASE WHEN RefID IS NULL THEN 0\r\n\t\t\tWHEN RefID IS NOT NULL AND UPO IS NULL THEN 1 ELSE 2 END AS Status, Modul, DataW, Typ, Okres from tblDeklaracje WHERE ID={0}", _ID), false);
            // Stays -1 when no row matches _ID, which falls to the default case and disables both
            // actions.
            stat = -1;
            if (dt.Rows.Count > 0)
            {
                lblTypDekInfo.Text = dt.Rows[0]["Typ"] as string ?? string.Empty;
                lblOkresInfo.Text = dt.Rows[0]["Okres"] as string ?? string.Empty;
                lblZrodloInfo.Text = dt.Rows[0]["Modul"] as string ?? string.Empty;
                lblDataGenInfo.Text = ((DateTime)dt.Rows[0]["DataW"]).ToString();
                stat = Convert.ToInt32(dt.Rows[0]["Status"]);
            }

            // Status 0 allows only sending, status 1 allows only fetching the UPO, and every other
            // value, including -1, disables both.
            switch (stat)
            {
                case 0:
                    btnSendToUBD.Enabled = true;
                    btnGetUPO.Enabled = false;
                    break;
                case 1:
                    btnSendToUBD.Enabled = false;
                    btnGetUPO.Enabled = true;
                    break;
                default:
                    btnSendToUBD.Enabled = false;
                    btnGetUPO.Enabled = false;
                    break;
            }
        }

        private readonly lanroVio.FormSettingStore frmSettings;

        private void F_SendStart_Load(object sender, EventArgs e)
        {
            // The current selection is the fallback. A stored name that is not one of the items
            // leaves nothing selected, and the check below then falls back to index 0. Selecting
            // an item also fires SelectedIndexChanged, which saves the choice again and enables or
            // disables the path controls.
            cbAplikacjaDoPodpisu.SelectedItem = frmSettings.GetGlobalAppSettingValue("AplikacjaDoPodpisu", cbAplikacjaDoPodpisu.SelectedItem as string);
            tbSciezkaDoApp.Text = frmSettings.GetGlobalAppSettingValue("SciezkaAplikacji", string.Empty);
            if (cbAplikacjaDoPodpisu.SelectedItem == null)
            {
                cbAplikacjaDoPodpisu.SelectedIndex = 0;
            }

            // Any stored value other than "0" counts as checked.
            chbPlikiTymczasowe.Checked = frmSettings.GetGlobalAppSettingValue("PozostawPlikiTymczasowe", "0") != "0";
            tbPlikiTymWys.Text = frmSettings.GetGlobalAppSettingValue("SciezkaXML", string.Empty);
            tbPlikiTymWys.Tag = tbPlikiTymWys.Text;
            // An empty or missing folder is replaced by the application's "JPK" files path,
            // created if needed. This fallback is only displayed and is not written to the
            // settings.
            if (tbPlikiTymWys.TextLength == 0 || !Directory.Exists(tbPlikiTymWys.Text))
            {
                string path = lanroVio.CommonInfo.GetFilesPath("JPK");
                Directory.CreateDirectory(path);
                if (Directory.Exists(path))
                    tbPlikiTymWys.Text = path;
            }
        }

        private void btnSendToUBD_Click(object sender, EventArgs e)
        {
            // The combo is a DropDownList, so Text matches the selected item; any selected
            // application then requires an existing path file.
            // "Wbudowany" and "Profil zaufany" need no external executable.
            if (cbAplikacjaDoPodpisu.SelectedItem != null)
            {
                string app = cbAplikacjaDoPodpisu.Text;
                if (app != "Wbudowany" && app != "Profil zaufany" && !File.Exists(tbSciezkaDoApp.Text))
                {
                    MessageBox.Show("Nie zdefiniowano aplikacji do podpisu", "Uwaga");
                    return;
                }
            }

            // The dialog's second argument is false here and true in btnGetUPO_Click, which is the
            // only difference between the two actions. This form closes after the dialog returns,
            // whatever its outcome.
            if (_gate == 1)
            {
                using (F_SendDeclaration frm = new F_SendDeclaration(_ID, false))
                    frm.ShowDialog();
            }
            else
            {
                using (F_SendJPK frm = new F_SendJPK(_ID, false))
                    frm.ShowDialog();
            }

            Close();
        }

        private void btnGetUPO_Click(object sender, EventArgs e)
        {
            if (_gate == 1)
            {
                using (F_SendDeclaration frm = new F_SendDeclaration(_ID, true))
                    frm.ShowDialog();
            }
            else
            {
                using (F_SendJPK frm = new F_SendJPK(_ID, true))
                    frm.ShowDialog();
            }

            Close();
        }

        private void btnExit_Click(object sender, EventArgs e) => Close();

        private void btnFindApp_Click(object sender, EventArgs e)
        {
            string path2app = "";
            dlgOpenFile.Title = "Wskaż aplikację " + (string)cbAplikacjaDoPodpisu.SelectedItem;
            // The item is trimmed and upper-cased before matching, so "Szafir " with its trailing
            // space matches "SZAFIR". Items without a case leave the path empty.
            switch (((string)cbAplikacjaDoPodpisu.SelectedItem).Trim().ToUpper())
            {
                case "PROCERTUM SMARTSIGN":
                    try
                    {
                        // Registry.GetValue returns null when the key is missing, and a value that
                        // is not a string throws on the cast. Both cases end as an empty path,
                        // which falls back to Program Files below.
                        path2app = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\Unizeto\\proCertum\\SmartSign", "exe", "");
                        if (path2app == null)
                        {
                            path2app = "";
                        }
                    }
                    catch
                    {
                        path2app = "";
                    }
                    break;
                case "SIGILLUM SIGNPRO":
                    path2app = "C:\\Program Files\\PWPW\\SigillumSignPro";
                    break;
                case "SZAFIR":
                    path2app = "C:\\Program Files\\Krajowa Izba Rozliczeniowa S.A\\SZAFIR 2.0\\bin";
                    break;
                case "CENCERT PEMHEART SIGNER":
                    try
                    {
                        // Two steps: CurrentVersion names a subkey, and InstDir is then read from
                        // that subkey.
                        path2app = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Enigma SOI\\PEMHEART_SIGNER", "CurrentVersion", "");
                        if (path2app != null)
                        {
                            path2app = (string)Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Enigma SOI\\PEMHEART_SIGNER\\" + path2app, "InstDir", "");
                        }
                        if (path2app == null)
                        {
                            path2app = "";
                        }
                    }
                    catch
                    {
                        path2app = "";
                    }
                    break;
            }
            if (path2app.Equals(string.Empty))
            {
                path2app = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            }
            else
            {
                // GetDirectoryName drops the last path segment, so the dialog opens in the folder
                // that contains the found or fixed path.
                path2app = Path.GetDirectoryName(path2app);
            }
            dlgOpenFile.InitialDirectory = path2app;
            dlgOpenFile.ShowDialog();
        }

        private void dlgOpenFile_FileOk(object sender, CancelEventArgs e)
        {
            // FileOk fires only when the user accepts a file. The chosen path is saved together
            // with the current checkbox and application choice.
            tbSciezkaDoApp.Text = dlgOpenFile.FileName;
            frmSettings.SetGlobalAppSettingValue("SciezkaAplikacji", tbSciezkaDoApp.Text);
            frmSettings.SetGlobalAppSettingValue("PozostawPlikiTymczasowe", chbPlikiTymczasowe.Checked ? "1" : "0");
            frmSettings.SetGlobalAppSettingValue("AplikacjaDoPodpisu", (string)cbAplikacjaDoPodpisu.SelectedItem);
        }

        private void cbAplikacjaDoPodpisu_SelectedIndexChanged(object sender, EventArgs e)
        {
            frmSettings.SetGlobalAppSettingValue("AplikacjaDoPodpisu", (string)cbAplikacjaDoPodpisu.SelectedItem);
            // Index 0 is "(brak)", which needs no executable, so path editing is disabled. The
            // stored path text is left as it is.
            if (cbAplikacjaDoPodpisu.SelectedIndex == 0)
            {
                tbSciezkaDoApp.Enabled = false;
                btnFindApp.Enabled = false;
                return;
            }
            tbSciezkaDoApp.Enabled = true;
            btnFindApp.Enabled = true;
        }

        private void chbPlikiTymczasowe_CheckedChanged(object sender, EventArgs e)
        {
            frmSettings.SetGlobalAppSettingValue("PozostawPlikiTymczasowe", chbPlikiTymczasowe.Checked ? "1" : "0");
        }

        private void btnPlikiTymWys_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog foDiag = new FolderBrowserDialog())
            {
                foDiag.Description = "Wskaż folder do przechowywania tymczasowych plików";
                foDiag.ShowNewFolderButton = true;
                // Starts from the current folder, or from the executable's folder when the box is
                // empty. Only an OK result updates and saves "SciezkaXML".
                foDiag.SelectedPath = tbPlikiTymWys.TextLength > 0 ? tbPlikiTymWys.Text : Path.GetDirectoryName(Application.ExecutablePath);
                if (foDiag.ShowDialog() != DialogResult.OK)
                    return;
                tbPlikiTymWys.Text = foDiag.SelectedPath;
                frmSettings.SetGlobalAppSettingValue("SciezkaXML", tbPlikiTymWys.Text);
            }
        }

        private IContainer components;
        private GroupBox gbAplikacjaDoPodpisu;
        private Button btnFindApp;
        private TextBox tbSciezkaDoApp;
        private Label lblLokalizacja;
        private ComboBox cbAplikacjaDoPodpisu;
        private Label lblPodpis;
        private Button btnGetUPO;
        private Button btnSendToUBD;
        private Button btnExit;
        private GroupBox gbParametryDeklaracji;
        private Label lblTypDekInfo;
        private Label lblTypDek;
        private Label lblOkresInfo;
        private Label lblOkres;
        private Label lblZrodloInfo;
        private Label lblZrodlo;
        private Label lblDataGenInfo;
        private Label lblData;
        private OpenFileDialog dlgOpenFile;
        private Label lblLicencja;
        private GroupBox gbPlikiTymczasowe;
        private Button btnPlikiTymWys;
        private TextBox tbPlikiTymWys;
        private Label lblPlikiTymLok;
        private CheckBox chbPlikiTymczasowe;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The item order in cbAplikacjaDoPodpisu matters because index 0 is
        /// treated as "no application". btnSendToUBD starts disabled until the Shown handler sets
        /// both buttons from the record status.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SendStart));
            gbAplikacjaDoPodpisu = new GroupBox();
            btnFindApp = new Button();
            tbSciezkaDoApp = new TextBox();
            lblLokalizacja = new Label();
            cbAplikacjaDoPodpisu = new ComboBox();
            lblPodpis = new Label();
            btnGetUPO = new Button();
            btnSendToUBD = new Button();
            btnExit = new Button();
            gbParametryDeklaracji = new GroupBox();
            lblDataGenInfo = new Label();
            lblData = new Label();
            lblZrodloInfo = new Label();
            lblZrodlo = new Label();
            lblOkresInfo = new Label();
            lblOkres = new Label();
            lblTypDekInfo = new Label();
            lblTypDek = new Label();
            dlgOpenFile = new OpenFileDialog();
            lblLicencja = new Label();
            gbPlikiTymczasowe = new GroupBox();
            btnPlikiTymWys = new Button();
            tbPlikiTymWys = new TextBox();
            lblPlikiTymLok = new Label();
            chbPlikiTymczasowe = new CheckBox();
            gbAplikacjaDoPodpisu.SuspendLayout();
            gbParametryDeklaracji.SuspendLayout();
            gbPlikiTymczasowe.SuspendLayout();
            SuspendLayout();

            gbAplikacjaDoPodpisu.Controls.Add(btnFindApp);
            gbAplikacjaDoPodpisu.Controls.Add(tbSciezkaDoApp);
            gbAplikacjaDoPodpisu.Controls.Add(lblLokalizacja);
            gbAplikacjaDoPodpisu.Controls.Add(cbAplikacjaDoPodpisu);
            gbAplikacjaDoPodpisu.Controls.Add(lblPodpis);
            gbAplikacjaDoPodpisu.Location = new Point(14, 121);
            gbAplikacjaDoPodpisu.Name = "gbAplikacjaDoPodpisu";
            gbAplikacjaDoPodpisu.Size = new Size(754, 120);
            gbAplikacjaDoPodpisu.TabIndex = 2;
            gbAplikacjaDoPodpisu.TabStop = false;
            gbAplikacjaDoPodpisu.Text = "Aplikacja do podpisu elektronicznego";

            btnFindApp.Location = new Point(702, 82);
            btnFindApp.Name = "btnFindApp";
            btnFindApp.Size = new Size(40, 27);
            btnFindApp.TabIndex = 9;
            btnFindApp.Text = "...";
            btnFindApp.UseVisualStyleBackColor = true;
            btnFindApp.Click += new EventHandler(btnFindApp_Click);

            tbSciezkaDoApp.Location = new Point(113, 85);
            tbSciezkaDoApp.Name = "tbSciezkaDoApp";
            tbSciezkaDoApp.ReadOnly = true;
            tbSciezkaDoApp.Size = new Size(581, 21);
            tbSciezkaDoApp.TabIndex = 8;

            lblLokalizacja.AutoSize = true;
            lblLokalizacja.Location = new Point(7, 89);
            lblLokalizacja.Name = "lblLokalizacja";
            lblLokalizacja.Size = new Size(72, 15);
            lblLokalizacja.TabIndex = 7;
            lblLokalizacja.Text = "Lokalizacja:";

            cbAplikacjaDoPodpisu.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAplikacjaDoPodpisu.FormattingEnabled = true;
            cbAplikacjaDoPodpisu.Items.AddRange(new object[] { "(brak)", "Wbudowany", "proCertum SmartSign", "Sigillum SignPro", "Szafir ", "CenCert PEMHEART Signer", "Profil zaufany" });
            cbAplikacjaDoPodpisu.Location = new Point(113, 33);
            cbAplikacjaDoPodpisu.Name = "cbAplikacjaDoPodpisu";
            cbAplikacjaDoPodpisu.Size = new Size(410, 23);
            cbAplikacjaDoPodpisu.TabIndex = 6;
            cbAplikacjaDoPodpisu.SelectedIndexChanged += new EventHandler(cbAplikacjaDoPodpisu_SelectedIndexChanged);

            lblPodpis.AutoSize = true;
            lblPodpis.Location = new Point(7, 37);
            lblPodpis.Name = "lblPodpis";
            lblPodpis.Size = new Size(59, 15);
            lblPodpis.TabIndex = 5;
            lblPodpis.Text = "Aplikacja:";

            btnGetUPO.Image = (Image)resources.GetObject("btnGetUPO.Image");
            btnGetUPO.ImageAlign = ContentAlignment.MiddleRight;
            btnGetUPO.Location = new Point(845, 121);
            btnGetUPO.Name = "btnGetUPO";
            btnGetUPO.Size = new Size(141, 44);
            btnGetUPO.TabIndex = 17;
            btnGetUPO.Text = "Pobierz UPO";
            btnGetUPO.UseVisualStyleBackColor = true;
            btnGetUPO.Click += new EventHandler(btnGetUPO_Click);

            btnSendToUBD.Enabled = false;
            btnSendToUBD.Image = (Image)resources.GetObject("btnSendToUBD.Image");
            btnSendToUBD.ImageAlign = ContentAlignment.MiddleRight;
            btnSendToUBD.Location = new Point(845, 60);
            btnSendToUBD.Name = "btnSendToUBD";
            btnSendToUBD.Size = new Size(141, 44);
            btnSendToUBD.TabIndex = 16;
            btnSendToUBD.Text = "&Wyślij";
            btnSendToUBD.UseVisualStyleBackColor = true;
            btnSendToUBD.Click += new EventHandler(btnSendToUBD_Click);

            btnExit.CausesValidation = false;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleRight;
            btnExit.Location = new Point(845, 181);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(141, 44);
            btnExit.TabIndex = 18;
            btnExit.Text = "&Zakończ";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);

            gbParametryDeklaracji.Controls.Add(lblDataGenInfo);
            gbParametryDeklaracji.Controls.Add(lblData);
            gbParametryDeklaracji.Controls.Add(lblZrodloInfo);
            gbParametryDeklaracji.Controls.Add(lblZrodlo);
            gbParametryDeklaracji.Controls.Add(lblOkresInfo);
            gbParametryDeklaracji.Controls.Add(lblOkres);
            gbParametryDeklaracji.Controls.Add(lblTypDekInfo);
            gbParametryDeklaracji.Controls.Add(lblTypDek);
            gbParametryDeklaracji.Location = new Point(14, 12);
            gbParametryDeklaracji.Name = "gbParametryDeklaracji";
            gbParametryDeklaracji.Size = new Size(754, 100);
            gbParametryDeklaracji.TabIndex = 19;
            gbParametryDeklaracji.TabStop = false;
            gbParametryDeklaracji.Text = "Parametry wysyłanej deklaracji";

            lblDataGenInfo.AutoSize = true;
            lblDataGenInfo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblDataGenInfo.Location = new Point(311, 63);
            lblDataGenInfo.Name = "lblDataGenInfo";
            lblDataGenInfo.Size = new Size(11, 15);
            lblDataGenInfo.TabIndex = 13;
            lblDataGenInfo.Text = ".";

            lblData.AutoSize = true;
            lblData.Location = new Point(243, 63);
            lblData.Name = "lblData";
            lblData.Size = new Size(66, 15);
            lblData.TabIndex = 12;
            lblData.Text = "Data gen.::";

            lblZrodloInfo.AutoSize = true;
            lblZrodloInfo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblZrodloInfo.Location = new Point(98, 63);
            lblZrodloInfo.Name = "lblZrodloInfo";
            lblZrodloInfo.Size = new Size(11, 15);
            lblZrodloInfo.TabIndex = 11;
            lblZrodloInfo.Text = ".";

            lblZrodlo.AutoSize = true;
            lblZrodlo.Location = new Point(7, 63);
            lblZrodlo.Name = "lblZrodlo";
            lblZrodlo.Size = new Size(45, 15);
            lblZrodlo.TabIndex = 10;
            lblZrodlo.Text = "Źródło:";

            lblOkresInfo.AutoSize = true;
            lblOkresInfo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblOkresInfo.Location = new Point(311, 31);
            lblOkresInfo.Name = "lblOkresInfo";
            lblOkresInfo.Size = new Size(11, 15);
            lblOkresInfo.TabIndex = 9;
            lblOkresInfo.Text = ".";

            lblOkres.AutoSize = true;
            lblOkres.Location = new Point(243, 31);
            lblOkres.Name = "lblOkres";
            lblOkres.Size = new Size(42, 15);
            lblOkres.TabIndex = 8;
            lblOkres.Text = "Okres:";

            lblTypDekInfo.AutoSize = true;
            lblTypDekInfo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblTypDekInfo.Location = new Point(98, 31);
            lblTypDekInfo.Name = "lblTypDekInfo";
            lblTypDekInfo.Size = new Size(11, 15);
            lblTypDekInfo.TabIndex = 7;
            lblTypDekInfo.Text = ".";

            lblTypDek.AutoSize = true;
            lblTypDek.Location = new Point(7, 31);
            lblTypDek.Name = "lblTypDek";
            lblTypDek.Size = new Size(85, 15);
            lblTypDek.TabIndex = 6;
            lblTypDek.Text = "Typ deklaracji:";

            dlgOpenFile.Filter = "Pliki aplikacji|*.exe";
            dlgOpenFile.FileOk += new CancelEventHandler(dlgOpenFile_FileOk);

            lblLicencja.Dock = DockStyle.Bottom;
            lblLicencja.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblLicencja.Location = new Point(0, 357);
            lblLicencja.Name = "lblLicencja";
            lblLicencja.Size = new Size(1027, 23);
            lblLicencja.TabIndex = 20;
            lblLicencja.Text = "Licencja";
            lblLicencja.TextAlign = ContentAlignment.MiddleRight;

            gbPlikiTymczasowe.Controls.Add(btnPlikiTymWys);
            gbPlikiTymczasowe.Controls.Add(tbPlikiTymWys);
            gbPlikiTymczasowe.Controls.Add(lblPlikiTymLok);
            gbPlikiTymczasowe.Controls.Add(chbPlikiTymczasowe);
            gbPlikiTymczasowe.Location = new Point(14, 247);
            gbPlikiTymczasowe.Name = "gbPlikiTymczasowe";
            gbPlikiTymczasowe.Size = new Size(754, 100);
            gbPlikiTymczasowe.TabIndex = 24;
            gbPlikiTymczasowe.TabStop = false;
            gbPlikiTymczasowe.Text = "Pliki tymczasowe generowane przy wysyłce";

            btnPlikiTymWys.Location = new Point(702, 47);
            btnPlikiTymWys.Name = "btnPlikiTymWys";
            btnPlikiTymWys.Size = new Size(40, 27);
            btnPlikiTymWys.TabIndex = 27;
            btnPlikiTymWys.Text = "...";
            btnPlikiTymWys.UseVisualStyleBackColor = true;
            btnPlikiTymWys.Click += new EventHandler(btnPlikiTymWys_Click);

            tbPlikiTymWys.Location = new Point(113, 50);
            tbPlikiTymWys.Name = "tbPlikiTymWys";
            tbPlikiTymWys.ReadOnly = true;
            tbPlikiTymWys.Size = new Size(581, 21);
            tbPlikiTymWys.TabIndex = 26;

            lblPlikiTymLok.AutoSize = true;
            lblPlikiTymLok.Location = new Point(10, 54);
            lblPlikiTymLok.Name = "lblPlikiTymLok";
            lblPlikiTymLok.Size = new Size(72, 15);
            lblPlikiTymLok.TabIndex = 25;
            lblPlikiTymLok.Text = "Lokalizacja:";

            chbPlikiTymczasowe.AutoSize = true;
            chbPlikiTymczasowe.Location = new Point(13, 25);
            chbPlikiTymczasowe.Name = "chbPlikiTymczasowe";
            chbPlikiTymczasowe.Size = new Size(234, 19);
            chbPlikiTymczasowe.TabIndex = 24;
            chbPlikiTymczasowe.Text = "pozostaw pliki tymczasowe po wysyłce";
            chbPlikiTymczasowe.UseVisualStyleBackColor = true;
            chbPlikiTymczasowe.CheckedChanged += new EventHandler(chbPlikiTymczasowe_CheckedChanged);

            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1027, 380);
            Controls.Add(gbPlikiTymczasowe);
            Controls.Add(lblLicencja);
            Controls.Add(gbParametryDeklaracji);
            Controls.Add(btnExit);
            Controls.Add(btnGetUPO);
            Controls.Add(btnSendToUBD);
            Controls.Add(gbAplikacjaDoPodpisu);
            Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_SendStart";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Moduł komunikacji z MF (JPK, deklaracje)";
            Load += new EventHandler(F_SendStart_Load);
            Shown += new EventHandler(F_SendStart_Shown);
            gbAplikacjaDoPodpisu.ResumeLayout(false);
            gbAplikacjaDoPodpisu.PerformLayout();
            gbParametryDeklaracji.ResumeLayout(false);
            gbParametryDeklaracji.PerformLayout();
            gbPlikiTymczasowe.ResumeLayout(false);
            gbPlikiTymczasowe.PerformLayout();
            ResumeLayout(false);
        }
    }
}
