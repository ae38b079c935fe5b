/*
 * Shows the legal forms stored in table tslFormyPrawne (columns Kod and Nazwa) in a read-only grid
 * with a navigator toolbar. The grid, the navigator and CurKod all read from one BindingSource
 * over a DataTable, and LoadData rebuilds both from the database after every change. Adding and
 * editing go through the F_FormaPrawna_Add dialog. Deleting removes the current row and pushes it
 * to the database through the adapter's delete command in SaveData. The list can be exported to an
 * XML file and imported from a local or downloaded XML file, one INSERT per row. Without an MDI
 * parent the window works as a picker: Enter, double-click or the Choose button set DialogResult
 * to OK, and the caller then reads CurKod.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace TorsaTec
{
    /// <summary>
    /// Formularz słownika form prawnych
    /// </summary>
    public class F_FormaPrawna : Form
    {
        #region definicja klass pomocniczych
        /// <summary>
        /// Klasa kodu formularza
        /// </summary>
        public class KodFormularza
        {
            /// <summary>
            /// Wersja formularza
            /// </summary>
            [XmlAttribute]
            public string Wersja
            {
                get;
                set;
            }

            /// <summary>
            /// Kod formularza
            /// </summary>
            [XmlAttribute]
            public string KodSystemowy
            {
                get;
                set;
            }
            /// <summary>
            /// Ctor
            /// </summary>
            public KodFormularza()
            {
                // These defaults also apply during deserialization, because XmlSerializer builds
                // objects through the parameterless constructor. A file that omits the
                // KodSystemowy attribute therefore keeps this value and passes the check in
                // ReadFromXML.
                Wersja = "1-0";
                KodSystemowy = "P88XML_FormyPrawne";
            }
        }

        /// <summary>
        /// Definicja formularza form prawnych
        /// </summary>
        public class P88XMLFormyPrawne
        {
            /// <summary>
            /// Kod formularza
            /// </summary>
            [XmlElement(ElementName = "KodFormularza")]
            public KodFormularza KodFormularza { get; set; }

            /// <summary>
            /// Lista form prawnych
            /// </summary>
            [XmlArray("ListaForm")]
            [XmlArrayItem("FormaPrawna")]
            public List<XMLFormaPrawna> FormaPrawna { get; set; }

            /// <summary>
            /// Ctor
            /// </summary>
            public P88XMLFormyPrawne()
            {
                // Both members start non-null, so a deserialized document that lacks either
                // element still yields usable objects rather than nulls.
                KodFormularza = new KodFormularza();
                FormaPrawna = new List<XMLFormaPrawna>();
            }
        }

        /// <summary>
        /// Obiekt definiujący jeden wiersz słownika form prawnych
        /// </summary>
        public class XMLFormaPrawna
        {
            /// <summary>
            /// Symbol formy
            /// </summary>
            public string Kod { get; set; }
            /// <summary>
            /// Nazwa formy
            /// </summary>
            public string Nazwa { get; set; }
        }
        #endregion

        /// <summary>
        /// Created in the constructor from the form's Name. It is used only when the window is an
        /// MDI child: settings are applied in Shown and saved in FormClosed.
        /// </summary>
        readonly lanroVio.FormSettingStore frmSettings;

        /// <summary>
        /// Source obiekt SQL
        /// </summary>
        private SqlDataAdapter? da;
        /// <summary>
        /// Lista form prawnych
        /// </summary>
        private BindingSource bs = new();
        private DataTable dt = new();

        private System.ComponentModel.IContainer? components = null;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcKod;
        private DataGridViewTextBoxColumn dgcNazwa;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator sep4;
        private ToolStripButton btnFilter;
        private ToolStripButton btnExportToCSV;
        private ToolStripSeparator sep5;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnXML;
        private ToolStripDropDownButton btnWczytaj;
        private ToolStripMenuItem btnWczytXML;
        private ToolStripMenuItem btnPobierzZInt;
        private ToolStripButton btnChoose;

        /// <summary>
        /// ctor
        /// </summary>
        public F_FormaPrawna()
        {
            // Must run first, because it sets Name to "F_FormaPrawna", and the settings store is
            // keyed by that name on the next line.
            InitializeComponent();

            frmSettings = new(Name);
            dgMain.DataSource = bs;
            // Keeps only the two designer columns, which find their data through DataPropertyName
            // "Kod" and "Nazwa".
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcKod.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Closing the window any way other than ChooseIt gives the caller Cancel. Only
            // ChooseIt switches this to OK.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Ładowanie danych do okna dialogowego
        /// </summary>
        /// <param name="Kod">
        /// Aktualnie wybrany kod
        /// </param>
        public void LoadData(string Kod)
        {
            // Fresh objects on each load, so stale rows and a filter set by FilterIt do not
            // survive a reload.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand selectCommand = new SqlCommand("select * from tslFormyPrawne ORDER BY Kod", 
                    lanroVio.CommonInfo.Conn);
                // AddWithKey brings the table's primary key into dt, if the table defines one.
                da = new SqlDataAdapter(selectCommand)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };
                
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM tslFormyPrawne " +
                    "WHERE Kod=@Kod", lanroVio.CommonInfo.Conn);

                String colName = "Kod";
                // The deleted row's Kod value fills @Kod, so each row removed from dt becomes one
                // DELETE statement during da.Update.
                deleteCommand.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.VarChar));
                deleteCommand.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + colName].SourceColumn = colName;

                da.DeleteCommand = deleteCommand;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Sorts the bound view by Kod, in line with the ORDER BY in the query. The sort lasts
            // until the next reload replaces bs.
            dgMain.Sort(dgcKod, ListSortDirection.Ascending);

            // An empty code keeps the first row selected. For example, after adding "P01",
            // LoadData("P01") finds its index and moves the cursor there. If Find returns -1, the
            // position is left unchanged.
            if (Kod != String.Empty)
            {
                int nr = bs.Find("Kod", Kod);
                if (nr >= 0)
                {
                    bs.Position = nr;
                }
            }
        }

        /// <summary>
        /// Aktualnie wybrany kod
        /// </summary>
        public string CurKod
        {
            // Returns an empty string when there is no current row, or when Kod is DBNull, because
            // the "as string" cast then gives null.
            get
            {
                if (bs.Current != null)
                {
                    return ((DataRowView)bs.Current)["Kod"] as string ?? String.Empty;
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// Dodawanie nowego lub edycja istniejącego
        /// </summary>
        /// <param name="addNew">
        /// ture - dodawanie nowego wiersza do listy
        /// false - edycja istniejącego wiersza
        /// </param>
        private void AddEdit(bool addNew)
        {
            // Add mode passes an empty code to the dialog. Edit mode passes the Kod of the current
            // row, and does nothing when no row is current.
            string addEditCode = String.Empty;

            if (!addNew)
            {
                if (!(bs.Current is DataRowView row))
                    return;

                addEditCode = (string)row["Kod"];
            }

            using F_FormaPrawna_Add dlgNewForm = new(addEditCode);
            // The database is reloaded only when the dialog returns OK, and the cursor is then
            // placed on the code the dialog reports.
            if (dlgNewForm.ShowDialog() == DialogResult.OK)
            {
                // nowe dane itp
                LoadData(dlgNewForm.CurrKOD);
            }
        }

        /// <summary>
        /// Usuwanie obecnego wiersza
        /// </summary>
        private void DeleteIt()
        {
            // RemoveCurrent marks the underlying DataRow as Deleted. SaveData then sends it
            // through the DeleteCommand and reloads the list. Declining the question leaves
            // everything unchanged.
            if (bs.Current != null)
            {
                if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
                {
                    bs.RemoveCurrent();
                    SaveData();
                }
            }
        }

        /// <summary>
        /// Wybranie bieżącej pozycji
        /// </summary>
        private void ChooseIt()
        {
            // Acts only in picker mode. btnChoose is visible only when the form has no MDI parent
            // (see F_FormaPrawna_Shown).
            if (!btnChoose.Visible)
                return;

            if (bs.Current != null)
            {
                // Setting DialogResult on a modally shown form closes it, and ShowDialog returns
                // OK to the caller, which then reads CurKod.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Zapisanie danych do pliku XML
        /// </summary>
        public void SaveToXML()
        {
            // This count goes through the BindingSource filter, while the loop below reads
            // dt.Rows. A filter that hides every row blocks the export, but a partial filter still
            // exports all rows.
            if (bs.Count == 0)
            {
                return;
            }

            using SaveFileDialog dlgSaveFile = new();
            P88XMLFormyPrawne fp = new();
            List<XMLFormaPrawna> el = new();

            // Every table row is exported in table order. A DBNull Kod or Nazwa is written as an
            // empty string.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                XMLFormaPrawna x = new()
                {
                    Kod = dt.Rows[i]["Kod"] as string ?? string.Empty,
                    Nazwa = dt.Rows[i]["Nazwa"] as string ?? string.Empty
                };

                el.Add(x);
            }
            fp.FormaPrawna = el;
            dlgSaveFile.FileName = lanroVio.CommonInfo.GetSafeFileName("FormyPrawne.xml");
            dlgSaveFile.Title = "Zapisz formy prawne jako..";
            dlgSaveFile.DefaultExt = ".xml";
            dlgSaveFile.Filter = "Pliki XML|*.xml";

            if (dlgSaveFile.ShowDialog() != DialogResult.OK) return;

            try
            {
                using StreamWriter textWriter = new(dlgSaveFile.FileName);
                // The empty prefix and namespace keep XmlSerializer from writing the default xsi
                // and xsd namespace declarations on the root element.
                XmlSerializerNamespaces ns = new();
                ns.Add("", "");
                lanroVio.XmlSerializer<P88XMLFormyPrawne> xmlSerializer = new();
                xmlSerializer.Serialize(textWriter, fp, ns);
                textWriter.Flush();

                _ = MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Błąd zapisu: {ex.Message}", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Wczytywanie danych z tablicy XML
        /// </summary>
        /// <param name="xmlFileName">
        /// Nazwa pliku XML z definicją
        /// </param>
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XMLFormyPrawne xmlData = new();
                XmlSerializer xmlSerializer = new lanroVio.XmlSerializer<P88XMLFormyPrawne>();
                using FileStream xmlStream = new(xmlFileName, FileMode.Open, FileAccess.Read);
                using XmlReader reader = XmlReader.Create(xmlStream);

                try
                {
                    // XmlSerializer usually wraps parse errors in an exception whose
                    // InnerException carries the detail, so both messages are shown. Nothing is
                    // imported in that case.
                    xmlData = (P88XMLFormyPrawne)xmlSerializer.Deserialize(reader);
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Błąd wczytywanie XML: {ex.Message}" + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty));
                    return;
                }

                // Rejects XML of another form type, using the same literal that KodFormularza
                // writes on export.
                if (xmlData.KodFormularza.KodSystemowy != "P88XML_FormyPrawne")
                {
                    _ = MessageBox.Show("Błędny kod formularza konstrukcji form prawnych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (xmlData.FormaPrawna == null || xmlData.FormaPrawna.Count == 0)
                {
                    _ = MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Each row is inserted with the current time and the logged-in user name. Existing
                // rows are not updated.
                const string insertQuery = "INSERT INTO tslFormyPrawne (Kod, Nazwa, Aktualizacja, Uzytkownik) \r\n" +
                        "VALUES (@Kod, @Nazwa, @Aktualizacja, @Uzytkownik)";

                lanroVio.F_ProgressForm pForm = new()
                {
                    InfoMsg = "Import słownika",
                };
                pForm.Show();
                // The maximum is the full row count, because StepProgress runs for every row,
                // including the ones skipped for missing data.
                pForm.MaxProgressValue = xmlData.FormaPrawna.Count;

                try
                {
                    for (int i = 0; i < xmlData.FormaPrawna.Count; i++)
                    {
                        // A row is skipped if it lacks either Kod or Nazwa. For example, Kod "P01"
                        // with an empty Nazwa is not inserted, but it still advances the progress
                        // bar.
                        if (!string.IsNullOrEmpty(xmlData.FormaPrawna[i].Kod) && !string.IsNullOrEmpty(xmlData.FormaPrawna[i].Nazwa))
                        {
                            pForm.StepMsg = $"Kod: {xmlData.FormaPrawna[i].Kod} - {xmlData.FormaPrawna[i].Nazwa}";

                            using SqlCommand updateCommand = new(insertQuery, lanroVio.CommonInfo.Conn);
                            updateCommand.Parameters.AddWithValue("@Kod", xmlData.FormaPrawna[i].Kod);
                            updateCommand.Parameters.AddWithValue("@Nazwa", xmlData.FormaPrawna[i].Nazwa);
                            updateCommand.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                            updateCommand.Parameters.AddWithValue("@Uzytkownik", lanroVio.CommonInfo.LoginName);
                            try
                            {
                                // Any failure on a single row is swallowed, and the loop continues
                                // with the next row. No record is kept of which rows failed.
                                _ = updateCommand.ExecuteScalar();
                            }
                            catch
                            {
                            }
                        }

                        pForm.StepProgress();
                    }
                }
                finally
                {
                    // The progress window closes even when the loop throws.
                    pForm.Close();
                }
                // Reloads so the grid shows the rows now in the database, including rows that were
                // already there.
                LoadData(string.Empty);
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-row insert, for example a file that cannot be
                // opened.
                MessageBox.Show("Błąd importu XML: " + ex.Message);
            }
        }

        private void btnXML_Click(object? sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnWczytXML_Click(object? sender, EventArgs e)
        {
            using OpenFileDialog fileDialog = new()
            {
                Filter = "Pliki xml|*.xml"
            };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                ReadFromXML(fileDialog.FileName);
            }
        }

        private void btnPobierzZInt_Click(object? sender, EventArgs e)
        {
            P88XMLSlowniki slown = new("Wspolne");
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> dataSource = slown.GetFileList("Slowniki", "FormaPrawna", "");
            if (slown.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + slown.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // If the first list comes back empty without an error, the list is requested once more
            // with a fresh P88XMLSlowniki instance. A still-empty list is then reported.
            if (dataSource.Count == 0)
            {
                slown = new P88XMLSlowniki("Wspolne");
                dataSource = slown.GetFileList("Slowniki", "FormaPrawna", "");
                if (slown.GetFileListFailed)
                {
                    MessageBox.Show("Błąd: " + slown.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (dataSource.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using F_ListaPlikow frm = new(dataSource);
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The chosen entry is fetched to a local XML file, imported like a user-selected file,
            // and then deleted. A failure to delete it is ignored.
            string xmlFile = slown.GetXMLFile(frm.GetFileName);

            ReadFromXML(xmlFile);
            try
            {
                File.Delete(xmlFile);
            }
            catch
            { }
        }

        private void FilterIt()
        {
            // Offers filtering on the two string columns, with Nazwa preselected in the dialog.
            lanroVio.FilterDefinition[] fDef = (lanroVio.FilterDefinition[])lanroVio.FilterDefinition.Builder()
                .AddString("Kod", "Kod")
                .AddString("Nazwa", "Nazwa");
            
            using lanroVio.F_FilterBuilderForm fFrm = new(fDef);
            fFrm.DefaultField = "Nazwa";
            fFrm.Location = new System.Drawing.Point(Location.X + 20, Location.Y + 20);
            _ = fFrm.ShowDialog();

            // The filter returned by the dialog is assigned even when the dialog was cancelled. It
            // stays on bs only until the next LoadData replaces bs.
            bs.Filter = fFrm.GetFiter();
        }

        private void SaveData()
        {
            // Validate checks the focused control, and EndEdit commits any pending edit, before
            // da.Update sends the Deleted rows to the database.
            if (Validate())
            {
                try
                {
                    bs.EndEdit();

                    da.Update(dt);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Błąd");
                }
            }
            // Reloads in every case, including after a failed update. The grid then shows the
            // database state again, so a row whose delete failed reappears.
            LoadData(String.Empty);
        }

        private void btnDelete_Click(object? sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object? sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object? sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object? sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object? sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object? sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnChoose_Click(object? sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnRefresh_Click(object? sender, EventArgs e)
        {
            LoadData(String.Empty);
        }

        private void F_FormaPrawna_Load(object? sender, EventArgs e)
        {
            LoadData(String.Empty);
        }

        /// <summary>
        /// Settings are saved only for the MDI-child mode, which is the only mode in which they are
        /// applied.
        /// </summary>
        private void F_FormaPrawna_FormClosed(object? sender, FormClosedEventArgs e)
        {
            if (MdiParent != null)
            {
                frmSettings.SaveSettings(this);
            }
        }

        private void F_FormaPrawna_Shown(object? sender, EventArgs e)
        {
            // With no MDI parent the form acts as a dialog-style picker: Choose is visible, the
            // title gets a prefix, and the window opens normal-sized and centred on its parent.
            btnChoose.Visible = (MdiParent == null);
            if (MdiParent != null)
            {
                frmSettings.ApplySettings(this);
            }
            else
            {
                Text = "Wybierz - " + Text;
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterParent;
            }
        }

        private void F_FormaPrawna_KeyDown(object? sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the grid. A key mapped in the
            // accelerator table runs its action and is marked handled, so the grid does not also
            // process it.
            e.Handled = false;
            lanroVio.AcceleratorKey aKey = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(aKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData]!)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                    case lanroVio.Accelerators.Refresh:
                        LoadData(String.Empty);
                        break;
                }
                e.Handled = true;
                return;
            }

            // Enter picks the current row only in picker mode. Otherwise the key is left to the
            // grid.
            if (e.KeyCode == Keys.Enter)
            {
                if (btnChoose.Visible)
                {
                    ChooseIt();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// A double-click on a data row picks that row in picker mode. A double-click on the header
        /// (RowIndex -1), or any double-click in MDI mode, opens the current row for editing
        /// instead.
        /// </summary>
        private void dgMain_CellDoubleClick(object? sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && btnChoose.Visible)
            {
                ChooseIt();
                return;
            }

            AddEdit(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid as read-only with user add and delete turned off. The navigator's
        /// AddNewItem and DeleteItem are null, so the Add and Delete buttons run this form's own
        /// handlers rather than the navigator's built-in ones. KeyPreview is enabled for the
        /// accelerator handling in F_FormaPrawna_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle kodCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_FormaPrawna));
            dgMain = new DataGridView();
            dgcKod = new DataGridViewTextBoxColumn();
            dgcNazwa = new DataGridViewTextBoxColumn();
            bindingNavi = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            sep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            sep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            sep3 = new ToolStripSeparator();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            sep4 = new ToolStripSeparator();
            btnFilter = new ToolStripButton();
            btnExportToCSV = new ToolStripButton();
            btnXML = new ToolStripButton();
            btnWczytaj = new ToolStripDropDownButton();
            btnWczytXML = new ToolStripMenuItem();
            btnPobierzZInt = new ToolStripMenuItem();
            sep5 = new ToolStripSeparator();
            btnChoose = new ToolStripButton();
            btnExit = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            btnRefresh = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            SuspendLayout();
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            dgMain.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new DataGridViewColumn[] { dgcKod, dgcNazwa });
            dgMain.Dock = DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 25);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.Size = new System.Drawing.Size(783, 465);
            dgMain.TabIndex = 19;
            dgMain.CellDoubleClick += new DataGridViewCellEventHandler(dgMain_CellDoubleClick);
            // 
            // dgcKod
            // 
            dgcKod.DataPropertyName = "Kod";
            kodCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKod.DefaultCellStyle = kodCellStyle;
            dgcKod.HeaderText = "Kod";
            dgcKod.Name = "dgcKod";
            dgcKod.ReadOnly = true;
            dgcKod.Width = 60;
            // 
            // dgcNazwa
            // 
            dgcNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcNazwa.DataPropertyName = "Nazwa";
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new ToolStripItem[] {
                bindingNaviMoveFirst,
                sep1,
                bindingNaviMovePrevious,
                bindingNaviPosition,
                bindingNavigatorCount,
                sep2,
                bindingNaviMoveNext,
                bindingNavigatorMoveLastItem,
                sep3,
                btnAdd,
                btnEdit,
                btnDelete,
                sep4,
                btnFilter,
                btnExportToCSV,
                btnXML,
                btnWczytaj,
                sep5,
                btnChoose,
                btnExit,
                sep6,
                btnRefresh});
            bindingNavi.Location = new System.Drawing.Point(0, 0);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(783, 25);
            bindingNavi.TabIndex = 18;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(89, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(23, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += new EventHandler(btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += new EventHandler(btnDelete_Click);
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += new EventHandler(btnFilter_Click);
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += new EventHandler(tbExportCSV_Click);
            // 
            // btnXML
            // 
            btnXML.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnXML.Image = (System.Drawing.Image)resources.GetObject("btnXML.Image");
            btnXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnXML.Name = "btnXML";
            btnXML.Size = new System.Drawing.Size(23, 22);
            btnXML.Text = "doXML";
            btnXML.ToolTipText = "Zapisz do pliku XML";
            btnXML.Click += new EventHandler(btnXML_Click);
            // 
            // btnWczytaj
            // 
            btnWczytaj.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnWczytaj.DropDownItems.AddRange(new ToolStripItem[] {
                btnWczytXML,
                btnPobierzZInt});
            btnWczytaj.Image = (System.Drawing.Image)resources.GetObject("btnWczytaj.Image");
            btnWczytaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnWczytaj.Name = "btnWczytaj";
            btnWczytaj.Size = new System.Drawing.Size(29, 22);
            btnWczytaj.Text = "Wczytanie konstrukcji";
            // 
            // btnWczytXML
            // 
            btnWczytXML.Name = "btnWczytXML";
            btnWczytXML.Size = new System.Drawing.Size(172, 22);
            btnWczytXML.Text = "z XML";
            btnWczytXML.Click += new EventHandler(btnWczytXML_Click);
            // 
            // btnPobierzZInt
            // 
            btnPobierzZInt.Image = (System.Drawing.Image)resources.GetObject("btnPobierzZInt.Image");
            btnPobierzZInt.Name = "btnPobierzZInt";
            btnPobierzZInt.Size = new System.Drawing.Size(172, 22);
            btnPobierzZInt.Text = "pobierz z internetu";
            btnPobierzZInt.Click += new EventHandler(btnPobierzZInt_Click);
            // 
            // sep5
            // 
            sep5.Name = "sep5";
            sep5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChoose
            // 
            btnChoose.Image = (System.Drawing.Image)resources.GetObject("btnChoose.Image");
            btnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnChoose.Name = "btnChoose";
            btnChoose.Size = new System.Drawing.Size(69, 22);
            btnChoose.Text = "Wybierz";
            btnChoose.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            btnChoose.Click += new EventHandler(btnChoose_Click);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            // 
            // F_FormaPrawna
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(783, 490);
            Controls.Add(dgMain);
            Controls.Add(bindingNavi);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_FormaPrawna";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wykaz form prawnych wg klasyfikacji GUS";
            FormClosed += new FormClosedEventHandler(F_FormaPrawna_FormClosed);
            Load += new EventHandler(F_FormaPrawna_Load);
            Shown += new EventHandler(F_FormaPrawna_Shown);
            KeyDown += new KeyEventHandler(F_FormaPrawna_KeyDown);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
