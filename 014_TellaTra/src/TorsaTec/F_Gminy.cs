/*
 * Shows every row of tslGminy in a read-only grid and lets the user add, edit, delete, filter and
 * export them, and move the list in and out of XML files, either picked locally or fetched through
 * P88XMLSlowniki. LoadData is the hub: it rebuilds the table, adapter and BindingSource on each
 * call and rebinds the grid and navigator. The add/edit dialog, delete and XML import all end by
 * calling it, so every change clears the filter and restores position only by Symbol. With no
 * MdiParent the form also works as a picker: Choose or Enter sets DialogResult OK, and the caller
 * then reads CurrSymbol.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Data.SqlClient;
using System.Xml;
using lanroVio;
using sellaVex;

namespace TorsaTec
{
    public partial class F_Gminy : Form
    {
        // Store setting form and settings if form is MDI child
        FormSettingStore frmSettings;

        /// <summary>
        /// Each LoadData call replaces this with a new instance, so anything bound to the old one
        /// must be re-pointed; LoadData does this for dgMain and bindingNavi.
        /// </summary>
        private BindingSource bs = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Holds the rows that da filled. SaveData writes its pending deletions back through da, so
        /// both must come from the same LoadData call.
        /// </summary>
        private DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Stays null until the first LoadData, and is configured with only a delete and an insert
        /// command.
        /// </summary>
        private SqlDataAdapter da;
        //-----------------------------------------------------------------------
        public F_Gminy()
        {
            // Must run first, because the lines below use dgMain and dgcID, which it creates.
            InitializeComponent();
            // Store settings
            frmSettings = new FormSettingStore(Name);
            //-------------------------
            dgMain.DataSource = bs;
            // The designer columns map Symbol, Nazwa and Podzial; without this line the grid would
            // add an extra column for every other column of the table.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // Dostosowanie wygladu kolumn
            dgcID.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        //-----------------------------------------------------------------------
        // Wczytanie listy:
        public void LoadData(string ID)
        {
            // A reload starts from new objects, so the previous filter, sort and position are
            // lost; the ID argument is the only way the position comes back.
            bs = new System.Windows.Forms.BindingSource();
            dt = new System.Data.DataTable();
            // ------------------------------
            try
            {
                // Loads every column. AddWithKey on the next lines also copies the primary key
                // from the database schema into dt.
                SqlCommand cmd = new SqlCommand("select * from tslGminy ORDER By Symbol", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // The next block builds the delete command, which matches rows by Symbol alone, so
                // Symbol acts as the key for deletions.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                //------------------------
                string _Name;
                //---- Delete
                SqlCommand cmdDelete = new SqlCommand("DELETE FROM tslGminy WHERE Symbol=@Symbol", CommonInfo.Conn);
                // The shared _Name variable keeps each parameter name and its SourceColumn
                // identical, which is how da.Update finds the value in the row.
                _Name = "Symbol";
                cmdDelete.Parameters.Add(new SqlParameter("@" + _Name, System.Data.SqlDbType.VarChar));
                cmdDelete.Parameters["@" + _Name].SourceVersion = System.Data.DataRowVersion.Current;
                cmdDelete.Parameters["@" + _Name].SourceColumn = _Name;
                //---- Insert
                //------------------------
                SqlCommand cmdInsert = new SqlCommand(@"INSERT INTO tslGminy (Symbol, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                // -------------------------
                _Name = "Symbol";
                // Each insert parameter reads the dt column of the same name, so dt must contain
                // Symbol, Nazwa, Aktualizacja and Uzytkownik for an insert through da to fill
                // them.
                cmdInsert.Parameters.Add(new SqlParameter("@" + _Name, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + _Name].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + _Name].SourceColumn = _Name;
                // -------------------------
                _Name = "Nazwa";
                cmdInsert.Parameters.Add(new SqlParameter("@" + _Name, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + _Name].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + _Name].SourceColumn = _Name;
                // -------------------------
                _Name = "Aktualizacja";
                // Aktualizacja is the only non-text parameter; the value in the row must convert
                // to DateTime.
                cmdInsert.Parameters.Add(new SqlParameter("@" + _Name, System.Data.SqlDbType.DateTime));
                cmdInsert.Parameters["@" + _Name].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + _Name].SourceColumn = _Name;
                // -------------------------
                _Name = "Uzytkownik";
                cmdInsert.Parameters.Add(new SqlParameter("@" + _Name, System.Data.SqlDbType.NVarChar));
                cmdInsert.Parameters["@" + _Name].SourceVersion = System.Data.DataRowVersion.Current;
                cmdInsert.Parameters["@" + _Name].SourceColumn = _Name;

                da.DeleteCommand = cmdDelete;
                da.InsertCommand = cmdInsert;
                // If Fill throws, dt stays empty, but the binding below still runs, so the grid
                // shows an empty list rather than the old rows.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; any other exception goes up to the caller, for
                // example the form's Load handler.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The rebinding happens after the try, so it runs whether or not the query succeeded.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Domyślne sortowanie
            dgMain.Sort(this.dgcID, ListSortDirection.Ascending);
            // Szukanie (zapamietanej przed zmiana) pozycji w liscie
            if (ID != string.Empty)
            {
                // Find returns -1 when the Symbol is absent, for example after a delete. In that
                // case the position stays on the first row of the Symbol-sorted list. After
                // editing "0201", the dialog returns "0201", and its index becomes the current
                // row.
                int x = bs.Find("Symbol", ID);
                if (x >= 0)
                {
                    bs.Position = x;
                }
            }
        }
        // Obsługa
        //--------------------------------------------------------------------------------------
        public string CurrSymbol
        {
            // A picker's caller reads this after ChooseIt has closed the form.
            get
            {
                // The `as string` cast turns a DBNull Symbol into null, which then becomes an
                // empty string, so callers never get null.
                if (bs.Current == null) return string.Empty;
                else return ((DataRowView)bs.Current)["Symbol"] as string ?? string.Empty;
            }
        }
        //--------------------------------------------------------------------------------
        private void AddEdit(bool addNew)
        {
            // Adding passes an empty symbol to F_Gminy_Add; editing passes the Symbol of the
            // current row.
            string _symbol = string.Empty;
            DataRowView row = bs.Current as DataRowView;
            if (!addNew)
            {
                // Edit does nothing when there is no current row, for example in an empty or fully
                // filtered list.
                if (row == null) return;
                _symbol = (string)row["Symbol"];
            }
            using (var F_Add = new F_Gminy_Add(_symbol))
            {
                if (F_Add.ShowDialog() == DialogResult.OK)
                {
                    // The reload selects the row the dialog reports as saved. A cancelled dialog
                    // leaves the list untouched.
                    LoadData(F_Add.CurrSymbol);
                }
            }
        }
        //--------------------------------------------------------------------------------
        private void DeleteIt()
        {
            // Leaves without asking when the list is empty.
            if (bs.Current == null) return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the row Deleted in dt; the DELETE statement is sent by
                // SaveData.
                bs.RemoveCurrent();
                SaveData();
            }
        }
        //--------------------------------------------------------------------------------
        private void FilterIt()
        {
            // The filter builder offers Symbol and Nazwa as text fields, starts on Nazwa, and
            // opens 20 pixels right and down from this form.
            var F_Filter = new lanroVio.F_FilterBuilderForm(
                                     FilterDefinition.Builder()
                                                     .AddString("Symbol", "Symbol")
                                                     .AddString("Nazwa", "Nazwa"))
            {
                DefaultField = "Nazwa",
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            var f = F_Filter;
            f.ShowDialog();
            // The builder's result becomes bs.Filter whatever the dialog returned. It lasts until
            // the next LoadData replaces bs.
            bs.Filter = f.GetFiter();
        }
        //--------------------------------------------------------------------------------
        private void ChooseIt()
        {
            if (bs.Current != null)
            {
                // Assigning DialogResult closes a form shown with ShowDialog; the caller then
                // reads CurrSymbol.
                DialogResult = DialogResult.OK;
            }
        }
        //--------------------------------------------------------------------------------
        private void SaveData()
        {
            // If Validate fails, nothing is written. LoadData still runs below and replaces dt, so
            // the pending deletion is discarded.
            if (Validate())
            {
                this.bs.EndEdit();
                // Sends DeleteCommand or InsertCommand for each row in that state. Exceptions from
                // the database are not caught in this method.
                this.da.Update(dt);
            }
            // Runs on both branches, so the grid always shows the database contents after a save
            // attempt.
            LoadData(string.Empty);
        }
        #region XML
        // Eksport do XML
        public class P88XMLGminy
        {
            /// <summary>
            /// The serialized root holds a ListaGmin element with one Gmina child per entry, each
            /// with Symbol and Nazwa child elements.
            /// </summary>
            [XmlArray("ListaGmin")]
            [XmlArrayItem("Gmina")]
            public List<XMLGmina> Gmina { get; set; }

            /// <summary>
            /// The initializer runs when XmlSerializer creates the object. So a file without
            /// KodFormularza, or without its KodSystemowy attribute, still carries "P88XML_Gminy"
            /// and passes the check in ReadFromXML.
            /// </summary>
            [XmlElement(ElementName = "KodFormularza")]
            public KodFormularza KodFormularza { get; set; } = new KodFormularza();
        }
        public class KodFormularza
        {
            [XmlAttribute]
            public string Wersja { get; set; } = "1-0";

            [XmlAttribute]
            public string KodSystemowy { get; set; } = "P88XML_Gminy";
        }
        public class XMLGmina
        {
            public string Symbol { get; set; }
            public string Nazwa { get; set; }
        }
        //--------------------------------------------------------------------
        //--------------------------------------------------------------------
        public void SaveToXML()
        {
            // Counts bs, which is reduced by the filter. The export itself reads dt.Rows, so when
            // anything is visible, all loaded rows are written, filtered or not.
            if (bs.Count == 0) return;
            using (SaveFileDialog saveDialog1 = new SaveFileDialog())
            {
                P88XMLGminy xml = new P88XMLGminy();
                List<XMLGmina> gm = new List<XMLGmina>();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLGmina xmlg = new XMLGmina
                    {
                        Symbol = dt.Rows[i]["Symbol"] as string ?? string.Empty,
                        Nazwa = dt.Rows[i]["Nazwa"] as string ?? string.Empty
                    };
                    gm.Add(xmlg);
                }
                xml.Gmina = gm;

                saveDialog1.FileName = CommonInfo.GetSafeFileName("Gminy.xml");
                saveDialog1.Title = "Zapisz format przelewu jako..";
                saveDialog1.DefaultExt = ".xml";
                saveDialog1.Filter = "Pliki XML|*.xml";
                if (saveDialog1.ShowDialog() == DialogResult.OK)
                {
                    // -------------------------------------
                    try
                    {
                        // The writer is opened only after the user confirms a file name; an
                        // existing file is overwritten.
                        using (var xfile = new System.IO.StreamWriter(saveDialog1.FileName))
                        {
                            XmlSerializerNamespaces xSerializerNss = new XmlSerializerNamespaces();
                            // Registering an empty prefix and namespace keeps the serializer from
                            // adding xmlns:xsi and xmlns:xsd declarations to the root element.
                            xSerializerNss.Add("", "");
                            XmlSerializer xSerializer = new XmlSerializer(typeof(P88XMLGminy));
                            xSerializer.Serialize(xfile, xml, xSerializerNss);
                            xfile.Flush();
                            MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers both file access and serialization errors, and reports them as a
                        // warning.
                        MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }                   
                }
            }
        }
        #endregion XML --------------------------------------------------
        //---------------------------------------------------------------

        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XMLGminy xml = new P88XMLGminy();
                XmlSerializer xSerializer = new XmlSerializer(typeof(P88XMLGminy));
                // The using declaration keeps the file open until the method returns, including
                // the import loop below.
                using var stream = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read);
                var reader = XmlReader.Create(stream);
                try
                {
                    xml = (P88XMLGminy)xSerializer.Deserialize(reader);
                }
                catch (Exception ex1)
                {                    
                    // XmlSerializer reports parse errors as an exception whose InnerException
                    // holds the details, so both messages are shown.
                    MessageBox.Show("Błąd wczytywanie XML: " + ex1.Message + (ex1.InnerException != null ? Environment.NewLine + ex1.InnerException.Message : string.Empty));
                    return;
                }

                // Rejects only a file whose KodSystemowy is present and different.
                if (xml.KodFormularza.KodSystemowy != "P88XML_Gminy")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji gmin", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (xml.Gmina == null || xml.Gmina.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //---------------------------------------------------------------------
                string qryInsert = @"INSERT INTO tslGminy (Symbol, Nazwa, Aktualizacja, Uzytkownik) 
VALUES (@Symbol, @Nazwa, @Aktualizacja, @Uzytkownik)";
                //---------------------------------------------------------------------
                var f = new F_ProgressForm()
                {
                    InfoMsg = "Import słownika",
                    
                };
                // Shown without a modal loop, so the loop below runs while the progress form stays
                // on screen; the maximum equals the number of entries.
                f.Show();
                f.MaxProgressValue = xml.Gmina.Count;
                try
                {
                    for (int i = 0; i < xml.Gmina.Count; i++)
                    {
                        // Entries with an empty Symbol or Nazwa are skipped but still counted
                        // toward progress, so the bar always reaches its maximum.
                        if (!string.IsNullOrEmpty(xml.Gmina[i].Symbol) &&
                            !string.IsNullOrEmpty(xml.Gmina[i].Nazwa))
                        {

                            f.StepMsg = "Symbol: " + xml.Gmina[i].Symbol + " - " + xml.Gmina[i].Nazwa;
                            // Each row gets its own command on the shared CommonInfo.Conn.
                            using (var cmd = new SqlCommand(qryInsert, CommonInfo.Conn))
                            {
                                cmd.Parameters.AddWithValue("@Symbol", xml.Gmina[i].Symbol);
                                cmd.Parameters.AddWithValue("@Nazwa", xml.Gmina[i].Nazwa);
                                // Aktualizacja and Uzytkownik come from the current time and
                                // CommonInfo.LoginName, not from the file, which holds only Symbol
                                // and Nazwa.
                                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                                try
                                {
                                    // A failed insert, for example a duplicate Symbol, is silently
                                    // dropped and the loop moves on to the next entry.
                                    cmd.ExecuteScalar();
                                }
                                catch
                                {
                                }
                            }
                        }
                        f.StepProgress();
                    }
                }
                finally
                {
                    // Closes the progress form even when the loop throws.
                    f.Close();
                }
                // Reached only after the loop completes; the grid then shows the imported rows.
                LoadData(string.Empty);
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner handlers, such as a missing or locked file.
                MessageBox.Show("Błąd importu XML: " + ex.Message);
            }
        }
        //---------------------------------------------------------------------

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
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

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // The export takes its data from dgMain rather than dt.
            CommonInfo.ExtractDatagridToCSV(dgMain,
                                       CommonInfo.CSVSeparator,
                                       false, /*save_column_header*/
                                       true,  /*visible_only*/
                                       false,  /*selected_only*/
                                       false  /*all_pages*/
                                       );
        }
        //--------------------------------------------------------------------------------
        private void F_Gminy_Load(object sender, EventArgs e)
        {
            // The first load has no position to restore.
            LoadData(string.Empty);
        }
        //--------------------------------------------------------------------------------
        private void F_Gminy_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Store settings if MDI
            if (MdiParent != null)
            {
                // Settings are saved only for an MDI child, which matches F_Gminy_Shown restoring
                // them only in that case.
                frmSettings.SaveSettings(this);
            }
        }
        //--------------------------------------------------------------------------------
        private void F_Gminy_Shown(object sender, EventArgs e)
        {
            // Without an MdiParent the form is a picker: Choose is visible and Enter selects.
            btnChoose.Visible = (MdiParent == null);
            if (MdiParent != null)
            {
                // Restore settings if MDI
                frmSettings.ApplySettings(this);
            }
            else
            {
                Text = "Wybierz - " + Text;
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterParent;
            }
        }
        //--------------------------------------------------------------------------------
        private void F_Gminy_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so this handler sees keys before the grid does.
            e.Handled = false;
            var acc = new AcceleratorKey(e.KeyData);
            // Any key found in accelHash is marked handled, even when its action has no case in
            // the switch.
            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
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
                return;
            }
            else
            {
                // Enter selects only in picker mode; otherwise it is left to the focused control.
                if (e.KeyCode == Keys.Enter)
                {
                    if (btnChoose.Visible)
                    {
                        ChooseIt();
                        e.Handled = true;
                    }
                }
            }
        }
        //--------------------------------------------------------------------------------
        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (var od = new OpenFileDialog())
            {
                od.Filter = "Pliki xml|*.xml";
                if (od.ShowDialog() == DialogResult.OK)
                {
                    ReadFromXML(od.FileName);
                }
            }
        }

        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {

            // The list is fetched from the "Wspolne" folder, "Slowniki" area, "Gminy" entries.
            string pth = string.Empty;
            var folderName = "Wspolne";
            var xsl = new P88XMLSlowniki(folderName);
            var flist = xsl.GetFileList("Slowniki", "Gminy", string.Empty);
            if (xsl.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + xsl.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty first result triggers one retry with a new P88XMLSlowniki instance; a
            // failure on either attempt shows its error message and stops.
            if (flist.Count == 0)
            {
                xsl = new P88XMLSlowniki(folderName);
                flist = xsl.GetFileList("Slowniki", "Gminy", string.Empty);
                if (xsl.GetFileListFailed)
                {
                    MessageBox.Show("Błąd: " + xsl.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            if (flist.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (var f = new F_ListaPlikow(flist))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // GetXMLFile yields a local path. That file is imported and then deleted, and
                    // a failed delete is ignored.
                    pth = xsl.GetXMLFile(f.GetFileName);
                    ReadFromXML(pth);
                    try
                    {
                        File.Delete(pth);
                    }
                    catch { }
                }
            }
        }

        //--------------------------------------------------------------------------------
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers have index -1 and are ignored. Double-clicking a cell opens the
            // edit dialog for the current row.
            if (e != null && e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                AddEdit(false);
            }
        }

    }
}
