/*
 * Shows the VAT register groups in the upper grid and, in the lower grid, the registers of the
 * selected group, both loaded through SqlDataAdapters on the shared connection. LoadData rebuilds
 * the master BindingSource and DataTable while keeping the filter, the sort and an optional
 * selected group. It then subscribes bs_CurrentChanged, which reloads the detail rows through
 * LoadDetailData whenever the current group changes. Adding and editing open a separate detail
 * form, while deleting goes back through the master adapter. The structure can be exported to XML
 * or imported from a local or downloaded XML file; an import inserts only groups and registers
 * that do not already exist. Toolbar buttons, double click, Enter and the accelerator table all
 * lead into the same few methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Data.SqlClient;
using lanroVio;
using sellaVex;
using System.Xml.Serialization;
using System.Xml;
using ProgInfo;
using System.Data.SqlTypes;

namespace SYRORIX
{
    public partial class F_WykazRej : Form
    {
        /// <summary>
        /// Master binding and table. LoadData replaces both with new instances, so always read them
        /// through these fields rather than keeping references.
        /// </summary>
        private BindingSource bs = new();
        private DataTable dt = new();
        /// <summary>
        /// Keeps the form's settings under its Name; they are applied in Shown and saved in
        /// FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Master adapter, rebuilt by LoadData. Only its DeleteCommand is set, and SaveData relies
        /// on it after a row is removed.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Detail binding and table for the registers of the current group, recreated by
        /// LoadDetailData each time the master row changes.
        /// </summary>
        private BindingSource bsDetail;
        private DataTable dtDetail = new();
        private SqlDataAdapter daDetail;

        /// <summary>
        /// AutoGenerateColumns is turned off before any data source is assigned, so the grids show
        /// only the designer columns, bound by DataPropertyName. Header alignment for the centred
        /// and right-aligned columns is set here in code.
        /// </summary>
        public F_WykazRej()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;
            dgcGRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWskVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;
            dgcdetVatZapl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetSA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetOO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetZal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetStawkaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Opens the single F_WykazRejSzcz window, passing an empty group symbol for a new group or
        /// the current GRej for editing. It returns without doing anything when the rights check
        /// returns true, which is the same check that disables the edit buttons in Shown. It also
        /// returns when editing with no current row. If the window is already open it is only
        /// brought to the front, so the requested group is not passed to it.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
                return;
            string gr = string.Empty;
            DataRowView curRow = bs.Current as DataRowView;
            if (!addNew)
            {
                if (curRow == null) return;
                gr = (string)curRow["GRej"];
            }
            Form frm = CommonInfo.FindFormOpen("F_WykazRejSzcz");
            if (frm == null)
            {
                frm = new F_WykazRejSzcz(gr)
                {
                    MdiParent = MdiParent
                };
                frm.Show();
            }
            else
            {
                frm.BringToFront();
                _ = MessageBox.Show("Już miałeś otwarte okno rejestru", "Info");
            }
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
                return;
            if (bs.Current == null) return;
            // The row is removed from the binding first. SaveData then sends the deletion through
            // the adapter's DeleteCommand, keyed on GRej, and reloads the list.
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                this.SaveData();
            }
        }

        /// <summary>
        /// Commits pending edits and pushes the changes in dt through da; a SqlException is shown
        /// to the user rather than thrown. The reload runs in every case, even after failed
        /// validation or a failed update. It keeps the current filter but not the selected row,
        /// because no ID is passed.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    _ = da.Update(dt);
                }
                catch (SqlException sqle)
                {
                    CommonInfo.SQLErrorHandlerMsg(sqle);
                }
            }
            LoadData(string.Empty, true);
        }

        /// <summary>
        /// Rebuilds the master view. The sort column and order, and the filter when withFilter is
        /// true, are read from the old objects before bs and dt are replaced, then applied to the
        /// new ones. ID is a GRej value to select after loading; an empty string leaves the
        /// position on the first row.
        /// </summary>
        public void LoadData(string ID, bool withFilter)
        {
            DataGridViewColumn oldColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
            string filt = string.Empty;
            if (withFilter)
                filt = bs != null ? bs.Filter : string.Empty;
            bs = new BindingSource();
            dt = new DataTable();
            F_ProgressForm pf = new() { StepMsg = "Otwieram tabelę grup rejestrów VAT", HideProgressBar = true };
            pf.Show();
            try
            {
                // The LEFT JOIN keeps groups whose Typ has no match in Fn_fkTypyRej; for those
                // groups TypN is NULL.
                SqlCommand selectCommand = new("select RE.*, TR.Nazwa AS TypN from fksGrupyRej RE\r\nLEFT JOIN dbo.Fn_fkTypyRej() TR ON TR.Typ = RE.Typ", CommonInfo.Conn);
                // AddWithKey loads the table's primary key into dt's schema along with the
                // columns.
                da = new SqlDataAdapter(selectCommand)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };

                // Only a delete command is configured. This grid is read-only and has no new-row
                // line, so removing a row is the only change made to dt here.
                SqlCommand deleteRecord = new("DELETE FROM fksGrupyRej WHERE GRej=@GRej", CommonInfo.Conn);
                string parameterName1 = "GRej";
                _ = deleteRecord.Parameters.Add("@" + parameterName1, SqlDbType.NVarChar);
                deleteRecord.Parameters["@" + parameterName1].SourceVersion = DataRowVersion.Current;
                deleteRecord.Parameters["@" + parameterName1].SourceColumn = parameterName1;
                da.DeleteCommand = deleteRecord;

                _ = da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After a SQL error the new bs has no data source, so the grid shows nothing
                // instead of the previous rows.
                _ = MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            pf.Close();
            if (filt != string.Empty)
                bs.Filter = filt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Re-sorts by the saved column; any SortOrder other than Ascending is treated as
            // Descending.
            if (oldColumn != null)
                dgMain.Sort(oldColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            if (ID != string.Empty)
            {
                // Example: RefreshIt with GRej R1 finds that row in the reloaded view and moves to
                // it. If the row is gone or hidden by the filter, Find returns -1 and the position
                // stays at 0.
                int idx = bs.Find("GRej", ID);
                if (idx >= 0) bs.Position = idx;
            }
            btnFilter.Checked = !string.IsNullOrEmpty(filt);
            // The handler is attached only after binding and positioning. It is then called once
            // directly, because subscribing does not raise the event, so the detail grid and the
            // header label match the row chosen above.
            bs.CurrentChanged += new EventHandler(this.bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the registers of the current group, ordered by NRej. When there is no current
        /// group, or the query fails, the detail grid is bound to an empty BindingSource, which
        /// clears it.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            if (bs.Current != null)
            {
                DataRowView drv = bs.Current as DataRowView;
                try
                {
                    SqlCommand selectCommand = new("select * from fksWykazRej WHERE GRej=@GRej ORDER BY NRej", CommonInfo.Conn);
                    // The group symbol is passed as a parameter, not written into the SQL text.
                    _ = selectCommand.Parameters.AddWithValue("@GRej", (string)drv["GRej"]);
                    SqlCommand deleteRecord = new("delete from fksWykazRej WHERE NRej=@NRej", CommonInfo.Conn);

                    daDetail = new SqlDataAdapter(selectCommand)
                    {
                        MissingSchemaAction = MissingSchemaAction.AddWithKey
                    };

                    // The detail delete command is keyed on NRej alone, read from each row's
                    // current version.
                    string parameterName = "NRej";
                    _ = deleteRecord.Parameters.Add("@" + parameterName, SqlDbType.Int);
                    deleteRecord.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    deleteRecord.Parameters["@" + parameterName].SourceColumn = parameterName;
                    daDetail.DeleteCommand = deleteRecord;

                    _ = daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    _ = MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgDetail.DataSource = bsDetail;
        }
        /// <summary>
        /// Offers Nazwa and TypN (the joined type name) as filter fields, with Nazwa preselected,
        /// and opens the dialog 20 pixels from the form's corner. The returned filter is applied
        /// whatever the dialog result, and the toolbar button stays checked while the filter is
        /// non-empty.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm frm = new(FilterDefinition.Builder()
                .AddString("Nazwa", "Nazwa")
                .AddString("TypN", "Typ")
            );
            frm.DefaultField = "Nazwa";
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            _ = frm.ShowDialog();
            bs.Filter = frm.GetFiter();
            btnFilter.Checked = (bs.Filter != string.Empty);
        }

        static private void PrintIt()
        {
        }

        /// <summary>
        /// Reloads the master list, keeping the filter and reselecting the current group by its
        /// GRej. When no row is current, the first row is selected.
        /// </summary>
        private void RefreshIt()
        {
            string c = string.Empty;
            if (bs.Current != null)
            {
                c = (string)((DataRowView)bs.Current)["GRej"];
            }
            LoadData(c, true);
        }

        /// <summary>
        /// Builds the whole export in memory before asking for a file name. The empty check uses
        /// bs.Count, which counts only rows that pass the filter, but the loop walks every row of
        /// dt, so a filter does not narrow the file.
        /// </summary>
        public void SaveToXML()
        {
            if (bs.Count == 0)
                return;
            using (SaveFileDialog sfd = new())
            {
                P88XMLGrupyVAT XMLDefinitionZVAT = new();

                List<XMLGrupaVAT> listXML = new();
                // Each group's registers are read with a separate query. The symbol is placed in
                // the query text as a literal with single quotes doubled; for example, A'B becomes
                // 'A''B'.
                string sql = "select * from fksWykazRej WHERE GRej='{0}' ORDER BY NRej";
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    XMLGrupaVAT xmlDef = new();
                    xmlDef.GrupaRej = dt.Rows[j]["GRej"] as string ?? string.Empty;
                    xmlDef.Nazwa = dt.Rows[j]["Nazwa"] as string ?? string.Empty;
                    xmlDef.Typ = Convert.ToInt16(dt.Rows[j]["Typ"]);
                    xmlDef.WskVAT = Convert.ToByte(dt.Rows[j]["WskVAT"]);

                    //detail
                    DataTable dtDet = new();
                    dtDet = CommonInfo.OpenSQLDataTable(string.Format(sql, xmlDef.GrupaRej.Replace("'", "''")), false, null);
                    // A group without registers keeps RejestryVAT null, so the serializer leaves
                    // that element out for it.
                    if (dtDet.Rows.Count > 0)
                    {
                        List<XMLRejestrVAT> lRejVAT = new();
                        for (int i = 0; i < dtDet.Rows.Count; i++)
                        {
                            XMLRejestrVAT det = new();
                            det.NRej = (int)dtDet.Rows[i]["NRej"];
                            det.Nazwa = (string)dtDet.Rows[i]["Nazwa"];
                            det.GrupyVAT = dtDet.Rows[i]["GrupyVAT"] as string ?? string.Empty;
                            det.StawkaVAT = dtDet.Rows[i]["StawkaVAT"] as string ?? string.Empty;
                            det.OO = Convert.ToByte(dtDet.Rows[i]["OO"]);
                            det.SA = Convert.ToByte(dtDet.Rows[i]["SA"]);
                            det.Zal = Convert.ToByte(dtDet.Rows[i]["Zal"]);
                            det.VATZapl = Convert.ToByte(dtDet.Rows[i]["VATZapl"]);
                            lRejVAT.Add(det);
                        }
                        xmlDef.RejestryVAT = lRejVAT;
                    }
                    listXML.Add(xmlDef);
                }

                XMLDefinitionZVAT.GrupyVAT = listXML;

                sfd.FileName = CommonInfo.GetSafeFileName("GrupyVAT.xml");
                sfd.Title = "Zapisz grupy rejestrów VAT jako..";
                sfd.DefaultExt = ".xml";
                sfd.Filter = "Pliki XML|*.xml";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (StreamWriter wrt = new(sfd.FileName))
                        {
                            // An empty prefix and namespace pair stops the serializer from adding
                            // the default xsi and xsd declarations to the root element.
                            XmlSerializerNamespaces ns = new();
                            ns.Add("", "");
                            XmlSerializer<P88XMLGrupyVAT> xmlSerializer = new();
                            xmlSerializer.Serialize(wrt, XMLDefinitionZVAT, ns);
                            // The data is flushed before the confirmation, so it is written to the
                            // file while the message box is open.
                            wrt.Flush();
                            _ = MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        _ = MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Imports a VAT group structure file. A deserialization error, a wrong KodSystemowy or an
        /// empty list each ends with a message and no database change. Otherwise, each group with
        /// both GrupaRej and Nazwa set is inserted only if its GRej does not exist yet. Each of its
        /// registers is inserted only if that NRej is not present in any group, and existing rows
        /// are never updated. At the end the master list is reloaded without the filter.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XMLGrupyVAT XMLDefGrupyVAT = new();
                System.Xml.Serialization.XmlSerializer xmlSerializer = new XmlSerializer<P88XMLGrupyVAT>();
                XmlReader xmlReader;
                using FileStream xmlStream = new(xmlFileName, FileMode.Open, FileAccess.Read);
                xmlReader = XmlReader.Create(xmlStream);
                try
                {
                    XMLDefGrupyVAT = (P88XMLGrupyVAT)xmlSerializer.Deserialize(xmlReader);
                }
                catch(Exception ex)
                {
                    MessageBox.Show("Błąd wczytywanie XML: " + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty));
                    return;
                }

                // Only KodSystemowy is compared; Wersja is not checked.
                if (XMLDefGrupyVAT.KodFormularza.KodSystemowy != "P88XML_GrupyVAT")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji grup rejestrów VAT", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (XMLDefGrupyVAT.GrupyVAT == null || XMLDefGrupyVAT.GrupyVAT.Count == 0)
                {
                    MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string insertFksGrupyVAT = "INSERT INTO fksGrupyRej (GRej, Nazwa, Typ, WskVAT, Aktualizacja, Uzytkownik) \r\n" +
                    "VALUES (@GRej, @Nazwa, @Typ, @WskVAT, GETDATE(), @Uzytkownik)";

                string insertFksWykazVAT = "insert into fksWykazRej (NRej, Nazwa, GRej, VatZapl, StawkaVAT, GrupyVAT, [SA], OO, Zal, Aktualizacja, Uzytkownik)\r\n" +
                                           "VALUES (@NRej, @Nazwa, @GRej, @VatZapl, @StawkaVAT, @GrupyVAT, @SA, @OO, @Zal, GETDATE(), @Uzytkownik)";
                F_ProgressForm pf = new() { InfoMsg = "Import słownika" };
                pf.Show();
                // Progress counts groups, not registers, and skipped groups still advance it.
                pf.MaxProgressValue = XMLDefGrupyVAT.GrupyVAT.Count;
                try
                {

                    for (int i = 0; i < XMLDefGrupyVAT.GrupyVAT.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(XMLDefGrupyVAT.GrupyVAT[i].GrupaRej) && !string.IsNullOrEmpty(XMLDefGrupyVAT.GrupyVAT[i].Nazwa))
                        {
                            pf.StepMsg = "Symbol: " + XMLDefGrupyVAT.GrupyVAT[i].GrupaRej + " - " + XMLDefGrupyVAT.GrupyVAT[i].Nazwa;
                            // The existence check uses a literal with doubled single quotes, as in
                            // SaveToXML.
                            bool exist = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksGrupyRej WHERE GRej='{0}'", XMLDefGrupyVAT.GrupyVAT[i].GrupaRej.Replace("'", "''")))) > 0;
                            using (SqlCommand insertCommand = new(insertFksGrupyVAT, CommonInfo.Conn))
                            {
                                // Parameters are filled only for a new group. For an existing
                                // group the insert is skipped, but its registers below are still
                                // imported.
                                if (!exist)
                                {
                                    insertCommand.Parameters.AddWithValue("@GRej", XMLDefGrupyVAT.GrupyVAT[i].GrupaRej);
                                    insertCommand.Parameters.AddWithValue("@Nazwa", XMLDefGrupyVAT.GrupyVAT[i].Nazwa);
                                    insertCommand.Parameters.AddWithValue("@Typ", XMLDefGrupyVAT.GrupyVAT[i].Typ);
                                    // The byte flag becomes a bool: 0 is false and any other
                                    // value, for example 2, is true.
                                    insertCommand.Parameters.AddWithValue("@WskVAT", Convert.ToBoolean(XMLDefGrupyVAT.GrupyVAT[i].WskVAT));
                                    insertCommand.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                                }
                                try
                                {
                                    if (!exist)
                                        _ = insertCommand.ExecuteScalar();
                                    if (XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT != null)
                                    {
                                        for (int j = 0; j < XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT.Count; j++)
                                        {
                                            // NRej is an int, so it goes into the text as a plain
                                            // number. The check covers all groups, so a register
                                            // number already used elsewhere is skipped rather than
                                            // moved.
                                            if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM fksWykazRej WHERE NRej={0}", XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].NRej))) == 0)
                                            {
                                                using (SqlCommand insertDetailCommand = new(insertFksWykazVAT, CommonInfo.Conn))
                                                {
                                                    insertDetailCommand.Parameters.AddWithValue("@NRej", XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].NRej);
                                                    insertDetailCommand.Parameters.AddWithValue("@Nazwa", XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].Nazwa);
                                                    insertDetailCommand.Parameters.AddWithValue("@GRej", XMLDefGrupyVAT.GrupyVAT[i].GrupaRej);
                                                    insertDetailCommand.Parameters.AddWithValue("@VatZapl", Convert.ToBoolean(XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].VATZapl));
                                                    insertDetailCommand.Parameters.AddWithValue("@SA", Convert.ToBoolean(XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].SA));
                                                    insertDetailCommand.Parameters.AddWithValue("@OO", Convert.ToBoolean(XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].OO));
                                                    insertDetailCommand.Parameters.AddWithValue("@Zal", Convert.ToBoolean(XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].Zal));
                                                    insertDetailCommand.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);
                                                    // Empty StawkaVAT and GrupyVAT are written as NULL,
                                                    // reversing the export's mapping of NULL to an empty
                                                    // string.
                                                    if (string.IsNullOrEmpty(XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].StawkaVAT))
                                                        insertDetailCommand.Parameters.AddWithValue("@StawkaVAT", DBNull.Value);
                                                    else
                                                        insertDetailCommand.Parameters.AddWithValue("@StawkaVAT", XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].StawkaVAT);
                                                    if (string.IsNullOrEmpty(XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].GrupyVAT))
                                                        insertDetailCommand.Parameters.AddWithValue("@GrupyVAT", DBNull.Value);
                                                    else
                                                        insertDetailCommand.Parameters.AddWithValue("@GrupyVAT", XMLDefGrupyVAT.GrupyVAT[i].RejestryVAT[j].GrupyVAT);
                                                    // A SqlException on a single register is swallowed,
                                                    // so that register is left out without a message and
                                                    // the loop continues.
                                                    try
                                                    {
                                                        _ = insertDetailCommand.ExecuteScalar();
                                                    }
                                                    catch (SqlException)
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Any other failure for a group is reported with its symbol,
                                    // and the loop moves on to the next group.
                                    _ = MessageBox.Show("Błąd importu grupy " + XMLDefGrupyVAT.GrupyVAT[i].GrupaRej + ": " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        pf.StepProgress();
                    }
                }
                finally
                {
                    // The progress window closes even if the loop throws. The outer catch then
                    // reports the error, and the reload below is skipped.
                    pf.Close();
                }
                LoadData(string.Empty, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd importu XML: " + ex.Message);
            }
        }
        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new()
            {
                Filter = "Pliki xml|*.xml"
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    ReadFromXML(ofd.FileName);
                }
            }
        }

        /// <summary>
        /// Asks the dictionary file service for files in group Slowniki, element GrupyVAT. An empty
        /// list is requested once more with a fresh instance; a reported failure or a list that is
        /// still empty stops with a message. The chosen file is fetched to a local path, imported
        /// through ReadFromXML and then deleted, and any error from the delete is ignored.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            string plik = string.Empty;
            string modul = CommonInfo.ModuleName;

            TorsaTec.P88XMLSlowniki xmlDef = new(modul);
            List<TorsaTec.P88XMLSlowniki.P88XMLDefinicjaPliku> ret = xmlDef.GetFileList("Slowniki", "GrupyVAT", string.Empty);
            if (xmlDef.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + xmlDef.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ret.Count == 0)
            {
                xmlDef = new(modul);
                ret = xmlDef.GetFileList("Slowniki", "GrupyVAT", string.Empty);
                if (xmlDef.GetFileListFailed)
                {
                    MessageBox.Show("Błąd: " + xmlDef.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (ret.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (TorsaTec.F_ListaPlikow flist = new(ret))
            {
                if (flist.ShowDialog() == DialogResult.OK)
                {
                    plik = xmlDef.GetXMLFile(flist.GetFileName);
                    ReadFromXML(plik);
                    try
                    {
                        File.Delete(plik);
                    }
                    catch
                    {
                    }
                }
            }
        }

        #region Control events
        /// <summary>
        /// Runs on each change of the current master row. The header label shows the group's Nazwa,
        /// or an empty string when there is no row (Convert.ToString turns DBNull into an empty
        /// string), and then the registers are reloaded.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lGrupaR.Text = bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["Nazwa"]);
            LoadDetailData();
        }

        /// <summary>
        /// A true result from the rights check disables Add, Delete and Edit, matching the early
        /// return in AddEdit and DeleteIt. Saved settings are applied before the data loads, with
        /// no filter and no preselected group.
        /// </summary>
        private void F_Schematy_Shown(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("T", true, false))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
                btnEdit.Enabled = false;
            }
            frmSettings.ApplySettings(this);
            LoadData(string.Empty, false);
            if (dgMain.Rows.Count > 0)
                _ = dgMain.Focus();
        }

        private void F_Schematy_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so keys reach this handler before the grid. A key found in the
        /// accelerator table runs the matching action and is marked handled; otherwise Enter on its
        /// own opens the current group for editing.
        /// </summary>
        private void F_Schematy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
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
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    AddEdit(false);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// RowIndex is -1 for the column header, so double-clicking a header does not open the
        /// editor.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                AddEdit(false);
        }
        /// <summary>
        /// Gives the grid focus on mouse hover, but only when the list has rows.
        /// </summary>
        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            if (bs.Count > 0)
                _ = dgMain.Focus();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// Exports the master grid with a semicolon as the separator.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        #endregion Control events
    }
}
