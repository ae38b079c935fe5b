/*
 * Shows the distribution algorithm rows stored in kdsAlgorytmyRozdzielnika for one accounting
 * unit, and lets the user add, edit, clone, copy, delete, filter, export and import them. LoadData
 * is the hub: it rebuilds the shared bs, dt and da, binds them to the grid and navigator, and
 * restores the sort, the filter and the current row. Each change either goes through a child
 * dialog and then calls LoadData, or removes rows from bs and calls SaveData, which pushes the
 * deletions through da and reloads. XML export reads dt. XML import, from a local file or a
 * downloaded one, inserts rows straight into the table and then reloads. The constructor fixes _JK
 * and _JKZalrolio; Load fills the grid; Shown applies the saved settings and names the units in
 * the title and label.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using sellaVex;
using lanroVio;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using TorsaTec;

namespace SYRORIX
{
    public partial class F_TransPlaceRozdzAlg : Form
    {
        /// <summary>
        /// Replaced by a new instance on every LoadData. Code must read bs again after a reload
        /// rather than keep the old reference, because the grid and navigator are rebound to the
        /// new one.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Holds the rows of the last LoadData, in the SQL order Typ, Lp. SaveToXML and da.Update
        /// both work on this table directly, not on the filtered view.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Built in LoadData with only a DeleteCommand. The grid is read-only and rows are only
        /// removed here, so the changes SaveData sends through Update are deletions.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Unit whose rows are selected, shown in lblInfo and stamped on every row imported from
        /// XML.
        /// </summary>
        private readonly short _JKZalrolio;
        /// <summary>
        /// Taken from the current context and passed only to the add/edit dialog.
        /// </summary>
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Starts from the current context id and may be replaced in the constructor, which
        /// readonly allows. It names the unit in the window title and is the unit given to the copy
        /// dialog.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext); readonly FormSettingStore frmSettings;
        /// <summary>
        /// A JK of -1 keeps the unit from the current context. A JKZalrolio of -1 falls back to the
        /// resolved JK, which means both identify the same unit unless a separate one is passed in.
        /// </summary>
        public F_TransPlaceRozdzAlg(short JK, short JKZalrolio = -1)
        {
            InitializeComponent();
            if (JK != -1)
            {
                this._JK = JK;
            }
            this._JKZalrolio = JKZalrolio;
            if (this._JKZalrolio == -1) this._JKZalrolio = this._JK;
            
            // Settings are stored under the form's Name. They are applied in Shown and saved in
            // FormClosed.
            frmSettings = new FormSettingStore(Name);
            dgMain.DataSource = bs;
            // Only the designer columns, bound through their DataPropertyName, are shown, so extra
            // selected columns such as UID, JK or Strona stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // The designer styles set only cell content alignment, so the headers are aligned here
            // to match their columns.
            dgcStronaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        #region DataLoad
        /// <summary>
        /// Reloads all rows for _JKZalrolio and tries to keep the user's view. It remembers the
        /// sorted column and direction, keeps the filter only when withFilter is true, and after
        /// rebinding moves to the row with the given UID. Load, import and the copy command pass
        /// withFilter false, so the filter is dropped there, while add/edit and delete keep it.
        /// </summary>
        public void LoadData(Guid UID, bool withFilter = false)
        {
            // Captured before rebinding, because a new data source clears the grid's sort.
            DataGridViewColumn sortcol = null;
            if (dgMain.SortedColumn != null)
            {
                sortcol = dgMain.SortedColumn;
            }
            // No sort order is treated as ascending. The value is only used when a sorted column
            // was found.
            System.Windows.Forms.SortOrder direction = dgMain.SortOrder == System.Windows.Forms.SortOrder.None ? System.Windows.Forms.SortOrder.Ascending : dgMain.SortOrder;
            string filtr = string.Empty;
            if (withFilter)
            {
                filtr = bs != null ? bs.Filter : string.Empty;
            }

            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // StronaN turns Strona into a label: 1 gives 'Wn', and any other value, NULL
                // included, gives 'Ma'. The FilterIt dialog filters on this computed column.
                SqlCommand selCM = new SqlCommand($@"SELECT StronaN=CASE WHEN Strona=1 THEN 'Wn' ELSE 'Ma' END, *  
                FROM kdsAlgorytmyRozdzielnika
                WHERE (JK={_JKZalrolio}) ORDER BY Typ, Lp",
                       CommonInfo.Conn);

                da = new SqlDataAdapter(selCM);
                // Also loads the table's key information into dt's schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // When da.Update runs, the @UID parameter is filled from the UID column of each
                // removed row, so one DELETE runs per row.
                SqlCommand delCMD = new SqlCommand("DELETE FROM kdsAlgorytmyRozdzielnika WHERE UID=@UID", CommonInfo.Conn);
                string Designator = "UID";
                delCMD.Parameters.Add(new SqlParameter("@" + Designator, SqlDbType.UniqueIdentifier));
                delCMD.Parameters["@" + Designator].SourceVersion = DataRowVersion.Current;
                delCMD.Parameters["@" + Designator].SourceColumn = Designator;
                da.DeleteCommand = delCMD;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ee)
            {
                // After a database error bs stays a new BindingSource with no data source, so the
                // grid and navigator show nothing until the next successful load.
                MessageBox.Show(ee.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!string.IsNullOrEmpty(filtr))
            {
                // The filter goes onto the new view only after its data source is set. An empty
                // saved filter leaves all rows visible.
                bs.Filter = filtr;
            }

            dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
            if (sortcol != null)
            {
                dgMain.Sort(sortcol, direction == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            if (UID != Guid.Empty)
            {
                // Find returns -1 when the UID is not among the visible rows, for example when it
                // is filtered out or was just deleted. The position then stays on the first row.
                int pos = bs.Find("UID", UID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
        }
        #endregion

        #region Edycja elemantów edycja i zapisywania
        /// <summary>
        /// Handles three cases. Edit passes the current row's UID as EditUID. Clone passes it as
        /// cloneUID with an empty EditUID. A plain add passes both empty. Edit and clone do nothing
        /// without a current row. After OK, a new row is found through the dialog's CurrUID, and
        /// the reload keeps the filter.
        /// </summary>
        private void AddEdit(bool addNew, bool withClone = false)
        {
            Guid EditUID = Guid.Empty;
            Guid cloneUID = Guid.Empty;
            DataRowView ctrow = bs.Current as DataRowView;
            if (!addNew)
            {
                if (ctrow == null) return;
                EditUID = (Guid)ctrow["UID"];
            }
            else
            {
                if ( withClone)
                {
                    if (ctrow == null) return;
                    cloneUID = (Guid) ctrow["UID"];
                }
            }

            using (F_TransPlaceRozdzAlg_Add f = new F_TransPlaceRozdzAlg_Add(this._JK, this._JKZalrolio, _RokObr, EditUID, cloneUID))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (EditUID == Guid.Empty)
                    {
                        EditUID = f.CurrUID;
                    }

                    LoadData(EditUID, true);
                }
            }
        }
        /// <summary>
        /// With several grid rows selected, all of them are removed and newuid stays empty, so
        /// after the reload the first row is current. With one row, the row above the current one
        /// is remembered. Deleting at position 3 lands on position 2; deleting at position 0 lands
        /// on the row that moves up into position 0.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null) return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć zaznaczone pozycje?", "Uwaga!!!"))
            {
                Guid newuid = Guid.Empty;
                if (dgMain.SelectedRows.Count > 1)
                {
                    foreach (DataGridViewRow dr in dgMain.SelectedRows)
                    {
                        bs.Remove(dr.DataBoundItem as DataRowView);
                    }
                }
                else
                {
                    if (bs.Count > 1 && bs.Position > 0)
                    {
                        newuid = (Guid)(bs[bs.Position - 1] as DataRowView)["UID"];
                    }
                   bs.RemoveCurrent();
                }
                // The removals exist only in dt until SaveData sends them to the database.
                SaveData(newuid);
            }
        }
        /// <summary>
        /// Form.Validate checks the focused control. If it fails, nothing is written, and the
        /// reload below replaces dt, so the pending removals are lost and the rows stay in the
        /// database.
        /// </summary>
        private void SaveData(Guid _UID)
        {
            if (Validate())
            {
                bs.EndEdit();
                // Runs the DeleteCommand once for each removed row in dt.
                da.Update(dt);
            }
            LoadData(_UID, true);
        }

        #endregion

        #region Filtrowanie

        /// <summary>
        /// Maps the filterable grid columns to the labels the builder dialog shows, opens the
        /// dialog 20 pixels below and right of this form, and puts whatever filter string it
        /// returns on the current bs. LoadData carries that filter across reloads only when called
        /// with withFilter true.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm fs = new F_FilterBuilderForm(
            FilterDefinition.Builder()
                .AddNumber("Typ", "Wersja")
                .AddString("Komorka", "Komórka")
                .AddString("Algorytm", "Algorytm")
                .AddString("Opis", "Treść")
                .AddString("OE", "Obiekt ew.")
                .AddString("Konto", "Konto")
                .AddString("StronaN", "Strona")
            );
            fs.Location = new Point(Location.X + 20, Location.Y + 20);
            fs.ShowDialog();
            bs.Filter = fs.GetFiter();
        }

        #endregion

        #region XML
        /// <summary>
        /// With XmlSerializer this becomes the root element, with an Algorytmy wrapper holding one
        /// Algorytm element per row and a KodFormularza element with two attributes.
        /// </summary>
        public class P88XMLRozdzielnikPlac
        {
            [XmlArray("Algorytmy")]
            [XmlArrayItem("Algorytm")]
            public List<XMLAlgorytmRozdzielnika> Algorytmy { get; set; }
            [XmlElement(ElementName = "KodFormularza")] public KodFormularza KodFormularza { get; set; } = new KodFormularza();

           
        }

        /// <summary>
        /// The initializers supply the values written on export. XmlSerializer constructs the
        /// object first, so a file without a KodFormularza element keeps these defaults and passes
        /// the KodSystemowy check in ReadFromXML.
        /// </summary>
        public class KodFormularza
        {
            [XmlAttribute] public string Wersja { get; set; } = "1-0";
            [XmlAttribute] public string KodSystemowy { get; set; } = "P88XML_RozdzielnikPlac";
        }

        /// <summary>
        /// One exported row. The property names match the columns of kdsAlgorytmyRozdzielnika;
        /// Strona keeps the raw byte, not the Wn/Ma label.
        /// </summary>
        public class XMLAlgorytmRozdzielnika
        {
            public byte Typ { get; set; }
            public short Lp { get; set; }
            public string Komorka { get; set; }
            public string Algorytm { get; set; }
            public string Konto { get; set; }
            public string OE { get; set; }
            public string Opis { get; set; }
            public byte Strona { get; set; }
        }

    public void SaveToXML()
    {
        // bs.Count counts only rows that pass the filter, but the loop below exports every row of
        // dt. With 2 of 10 rows visible all 10 are written; with 0 of 10 visible nothing is
        // written.
        if (bs.Count == 0) return;

        using (SaveFileDialog saveDialog = new SaveFileDialog())
        {
            // Tworzymy obiekt XML
            P88XMLRozdzielnikPlac rozdzPlac = new P88XMLRozdzielnikPlac();

                // Wypełniamy listę algorytmów z DataTable
                List<XMLAlgorytmRozdzielnika> listaAlgorytmow = new List<XMLAlgorytmRozdzielnika>();

                // Rows are written in the order dt holds them, which is the SQL order Typ, Lp,
                // whatever sort the grid shows.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLAlgorytmRozdzielnika algorytm = new XMLAlgorytmRozdzielnika
                    {
                        // Konwersje typów
                        Typ = Convert.ToByte(dt.Rows[i]["Typ"]),
                        Lp = Convert.ToInt16(dt.Rows[i]["Lp"]),

                        // Nullable string → string (z fallback na string.Empty)
                        Komorka = dt.Rows[i]["Komorka"] as string ?? string.Empty,
                        Algorytm = dt.Rows[i]["Algorytm"] as string ?? string.Empty,
                        Konto = dt.Rows[i]["Konto"] as string ?? string.Empty,
                        OE = dt.Rows[i]["OE"] as string ?? string.Empty,
                        Opis = dt.Rows[i]["Opis"] as string ?? string.Empty,
                        Strona = Convert.ToByte(dt.Rows[i]["Strona"])
                    };

                    listaAlgorytmow.Add(algorytm);
                }

                rozdzPlac.Algorytmy = listaAlgorytmow;

                // Konfigurujemy okno zapisu
                saveDialog.FileName = CommonInfo.GetSafeFileName("RozdzielnikPlac.xml");
                saveDialog.Title = "Zapisz algorytmy rozdzielnika jako..";
                saveDialog.DefaultExt = ".xml";
                saveDialog.Filter = "Pliki XML|*.xml";

                // Pokazujemy okno zapisu
                if (saveDialog.ShowDialog() != DialogResult.OK)
                    return;

                try
                {
                    using (StreamWriter sw = new StreamWriter(saveDialog.FileName))
                    {
                        // Usuwam puste przestrzenie nazw
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // Registering an empty prefix keeps the xsi and xsd namespace declarations
                        // off the root element.
                        ns.Add("", "");

                        XmlSerializer srz = new XmlSerializer(typeof(P88XMLRozdzielnikPlac));
                        srz.Serialize(sw, rozdzPlac, ns);
                        // The buffer is flushed before the confirmation appears. Disposing the
                        // writer at the end of the using block closes the file.
                        sw.Flush();

                        MessageBox.Show("Plik został zapisany", "Info",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    // File-system and serializer errors are shown as a warning, and the dialog
                    // closes without saving anything.
                    MessageBox.Show($"Błąd zapisu: {ex.Message}", "Błąd",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
        }
    }

        #region ReadFromXml
        /// <summary>
        /// Reads the file, checks its form code, refuses an empty list, then inserts each algorithm
        /// as a new row for _JKZalrolio and reloads. The incoming rows are added next to the
        /// existing ones and do not replace them. Errors when opening the file land in the outer
        /// catch; errors during deserialization get their own message, including the inner
        /// exception that XmlSerializer usually wraps the real cause in.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                var rozdzPlac = new P88XMLRozdzielnikPlac();
                var ser = new XmlSerializer(typeof(P88XMLRozdzielnikPlac));

                // CloseInput makes closing the reader also close the FileStream it was given.
                var xr = XmlReader.Create(new FileStream(xmlFileName, FileMode.Open, FileAccess.Read), new XmlReaderSettings { CloseInput = true });

                #region Load xml

                try
                {
                    rozdzPlac = (P88XMLRozdzielnikPlac)ser.Deserialize(xr);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(@"Błąd wczytywanie XML: " + ex.Message + (ex.InnerException != null
                        ? Environment.NewLine + ex.InnerException.Message
                        : string.Empty));
                    return;
                }
                finally
                {
                    // Runs on both paths, so the file is released even when deserialization fails
                    // and the method returns.
                    xr.Close();
                }

                #endregion Load xml

                #region Weryfikacja struktury pliku

                if (rozdzPlac.KodFormularza.KodSystemowy != "P88XML_RozdzielnikPlac")
                {
                    MessageBox.Show(@"Błędny kod formularza konstrukcji rozdzielnika płac", @"Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                #endregion Weryfikacja struktury

                #region Weryfikacja czy dokument nie jest pusty

                if (rozdzPlac.Algorytmy == null || rozdzPlac.Algorytmy.Count == 0)
                {
                    MessageBox.Show(@"Definicja nie zawiera żadnych wierszy do wczytania", @"Uwaga",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                #endregion Weryfikacja czu dokument nie jest pusty

                #region Wgranie danych

                // SQL INSERT
                string sql = @"INSERT INTO kdsAlgorytmyRozdzielnika (UID, JK, Typ, LP, Komorka, Algorytm, Konto, Strona, OE, Opis, Aktualizacja, Uzytkownik)
VALUES (@UID, @JK, @Typ, @LP, @Komorka, @Algorytm, @Konto, @Strona, @OE, @Opis, @Aktualizacja, @Uzytkownik)";

                var frmProcess = new F_ProgressForm() { InfoMsg = "Import algorytmów" };
                frmProcess.Show();
                // One progress step per algorithm, matching the one StepProgress call at the end
                // of each loop pass.
                frmProcess.MaxProgressValue = rozdzPlac.Algorytmy.Count;

                try
                {
                    for (var i = 0; i < rozdzPlac.Algorytmy.Count; i++)
                    {
                         
                        frmProcess.StepMsg = "Algorytm nr: " + rozdzPlac.Algorytmy[i].Lp;

                        using (SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn))
                        {
                            // Parametry

                            cmd.Parameters.AddWithValue("@UID", Guid.NewGuid());
                            // Imported rows take this form's unit, whatever unit the file was
                            // exported from, and each gets a fresh UID.
                            cmd.Parameters.AddWithValue("@JK", _JKZalrolio);
                            cmd.Parameters.AddWithValue("@Lp", rozdzPlac.Algorytmy[i].Lp);
                            cmd.Parameters.AddWithValue("@Typ", rozdzPlac.Algorytmy[i].Typ);
                            cmd.Parameters.AddWithValue("@Komorka", rozdzPlac.Algorytmy[i].Komorka);
                            cmd.Parameters.AddWithValue("@Algorytm", rozdzPlac.Algorytmy[i].Algorytm);
                            cmd.Parameters.AddWithValue("@Konto", rozdzPlac.Algorytmy[i].Konto);
                            cmd.Parameters.AddWithValue("@Strona", rozdzPlac.Algorytmy[i].Strona);
                            cmd.Parameters.AddWithValue("@OE", rozdzPlac.Algorytmy[i].OE);
                            cmd.Parameters.AddWithValue("@Opis", rozdzPlac.Algorytmy[i].Opis);
                            cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                            try
                            {
                                // Each row is its own command with its own exception handling, so
                                // a row that fails is skipped and the remaining rows are still
                                // inserted.
                                cmd.ExecuteScalar();
                            }
                            catch
                            {
                                // Błąd oznacza, że rekord istnieje i jego wgranie nie wywoła błędu                         
                            }
                        }

                        frmProcess.StepProgress(

                        );
                    }
                }
                finally
                {
                    // Closes the progress window even when an exception leaves the loop early.
                    frmProcess.Close();
                }

                // Reload with no target row and no filter, so every row, the imported ones
                // included, is visible.
                LoadData(Guid.Empty);

                #endregion Wgranie danych
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Błąd importu XML: " + ex.Message);
            }
        }
        #endregion
    #endregion
        #region Zdarzenia przycisków
        #region BTN

            private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


       
        private void btnCopy_Clone_Click(object sender, EventArgs e)
        {
            AddEdit(true, true);
        }
        /// <summary>
        /// Passes _JK, not _JKZalrolio, together with the current row's Typ and Komorka (NULL
        /// becomes an empty string) to the copy dialog. After OK it reloads without the filter and
        /// returns to the source row.
        /// </summary>
        private void btnCopy_Copy_Click(object sender, EventArgs e)
        {
            if (bs.Count == 0 || bs.Current == null) return;
            DataRowView rw = bs.Current as DataRowView;
            Guid _UID = (Guid)rw["UID"];

            using (F_TransPlaceRozdzAlg_Copy f = new F_TransPlaceRozdzAlg_Copy(_JK, Convert.ToByte(rw["Typ"]), rw["Komorka"] as string ?? string.Empty))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadData(_UID, false);
                }
            }
        }


    private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog f = new OpenFileDialog())
            {
                f.Filter = "Pliki xml|*.xml";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ReadFromXML(f.FileName);
                }
            }
        }

        /// <summary>
        /// Opens the drop-down on hover, so its items can be reached without clicking the button.
        /// </summary>
        private void btnWczytaj_MouseEnter(object sender, EventArgs e)
        {
            btnWczytaj.ShowDropDown();
        }

        /// <summary>
        /// Lists the XML files under Algorytmy/RozdzielnikPlac in the Wspolne folder and shows an
        /// error if the listing fails. The second attempt repeats the same request with a new
        /// instance. After the user picks a file, GetXMLFile returns a local path, the file there
        /// is imported, and then it is deleted.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            string zNetu = string.Empty;
            // Najpierw sprawdź standardowy folder "Wspolne"
            string defaultFolder = "Wspolne";
            P88XMLSlowniki p88XMLSlowniki = new P88XMLSlowniki(defaultFolder);

            // Pobierz listę plików z standardowego folderu

            var fileList = p88XMLSlowniki.GetFileList("Algorytmy", @"RozdzielnikPlac", string.Empty);

            // Jeśli wystąpił błąd podczas pobierania z domyślnego folderu
            if (p88XMLSlowniki.GetFileListFailed)
            {
                MessageBox.Show(@"Błąd: " + p88XMLSlowniki.GetErrorMessage, @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Jeśli nie znaleziono plików, spróbuj ponownie z domyślnego folderu
            if (fileList.Count == 0)
            {
                p88XMLSlowniki = new P88XMLSlowniki(defaultFolder);
                fileList = p88XMLSlowniki.GetFileList(@"Algorytmy", @"RozdzielnikPlac", string.Empty);

                if (p88XMLSlowniki.GetFileListFailed)
                {
                    MessageBox.Show(@"Błąd: " + p88XMLSlowniki.GetErrorMessage, @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Jeśli nadal nie znaleziono żadnych plików
            if (fileList.Count == 0)
            {
                MessageBox.Show(@"Błąd: Nie ma żadnych definicji do pobrania we Wspolne->Algorytmy->RozdzielnikPlac",
                    @"Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (F_ListaPlikow fx = new F_ListaPlikow(fileList))
            {
                if (fx.ShowDialog() == DialogResult.OK)
                {
                    // Pobierz plik przez WWW
                    zNetu = p88XMLSlowniki.GetXMLFile(fx.GetFileName);
                    ReadFromXML(zNetu);

                    // Próba usunięcia tymczasowego pliku
                    try
                    {
                        // Deleting the temporary file is best-effort; a failure does not affect
                        // the import that already ran.
                        System.IO.File.Delete(zNetu);
                    }
                    catch
                    {
                        /* Ignoruj błędy przy usuwaniu */
                    }
                }
            }
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid's columns and rows, as displayed, using the application's CSV
            // separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        #endregion

        #region Form     
        
        private void F_TransPlaceRozdzAlg_Load(object sender, EventArgs e)
        {
            // The first load passes withFilter false, so it starts unfiltered.
            LoadData(Guid.Empty);
        }

        private void F_TransPlaceRozdzAlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_TransPlaceRozdzAlg_Shown(object sender, EventArgs e)
        {
            // Applied in Shown instead of the constructor, so the saved size and position are set
            // after the form has been created.
            frmSettings.ApplySettings(this);
            // A unit with no name row gives an empty name instead of null. For a _JK of 12 named X
            // the title ends with "     12 - X".
            String x = CommonInfo.ReturnSingleValueFromSQL($"SELECT Nazwa FROM fksJednKalk WHERE JK={_JK}") as string ?? string.Empty;
            Text += "     " + _JK + " - " + x;
            // The header names the unit in _JK. The label names _JKZalrolio and only runs a second
            // query when it differs from _JK; otherwise it reuses the first name.
            if (this._JK != this._JKZalrolio)
            {
                x = CommonInfo.ReturnSingleValueFromSQL($"SELECT Nazwa FROM fksJednKalk WHERE JK={this._JKZalrolio}") as string ?? string.Empty;
            }
            lblInfo.Text += " dla jednostki księgowej " + this._JKZalrolio + " - " + x;
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the grid does. A key present in
        /// accelHash is marked handled even when its action has no case below; any other key goes
        /// on to the focused control.
        /// </summary>
        private void F_TransPlaceRozdzAlg_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accelerator = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accelerator))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Same hover behaviour as btnWczytaj, for the copy and clone menu.
        /// </summary>
        private void btnCopy_MouseEnter(object sender, EventArgs e)
        {
            btnCopy.ShowDropDown();
        }

        private void dgMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
    }
}
