/*
 * Shows price offers in two tabs: a flat list of offers, filtered to one supplier unless "all" is
 * checked, and a comparison grid with one row per item and one price column per supplier. LoadData
 * fills dt through da and binds it via bs to dgMain. LoadDataAnaliza first builds one grid column
 * per supplier and then runs a PIVOT query whose column list is the same supplier IDs, so each
 * grid column binds to the pivot output of the same name. Both loaders replace their BindingSource
 * and rebind the shared bindingNavi, so the toolbar, accelerators, filter and export all check
 * which tab is selected. Choosing a supplier's offer for an item clears the Zam flag on every
 * offer for that item and sets it on the chosen one; SetTagZam then re-reads the flagged offers to
 * bold the matching cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using lanroVio;
using gnCommonControls;
using sellaVex;

namespace TorsaTec
{
    public partial class F_OfertyCenowe : Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name; it is applied on Shown and saved on FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// bs, dt and da are replaced on every LoadData, so no code may keep references to them
        /// across a reload; da stays null until the first load.
        /// </summary>
        private BindingSource bs = new();
        private DataTable dt = new();
        private SqlDataAdapter? da;

        /// <summary>
        /// The comparison counterparts of bs/dt/da, also replaced on each LoadDataAnaliza;
        /// daAnaliza only fills and never writes back.
        /// </summary>
        private BindingSource bsAnaliza = new();
        private DataTable dtAnaliza = new();
        private SqlDataAdapter? daAnaliza;

        /// <summary>
        /// With AutoGenerateColumns off, dgMain shows only its designer columns, so bound columns
        /// such as ID stay hidden, and dgAnaliza shows only the four fixed columns plus those
        /// LoadDataAnaliza adds.
        /// </summary>
        public F_OfertyCenowe()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            this.dgMain.DataSource = this.bs;
            this.dgMain.AutoGenerateColumns = false;
            this.dgAnaliza.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgAnaliza, true);
        }

        /// <summary>
        /// Write-only: it fills the supplier box and its label but does not query offers; the Load
        /// handler reads the box, so setting this before the form is shown limits the first list to
        /// that supplier.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int IDDostawcy
        {
            set
            {
                tbIDDostawcy.Text = value.ToString();
                SetKlientInfo();
            }
        }

        /// <summary>
        /// ID is the offer row to select after loading, or -1 for none; withFilter carries the
        /// current BindingSource filter over to the new one.
        /// </summary>
        public void LoadData(int ID, bool withFilter)
        {
            UstawWidocznoscKontrolek(true);

            // The sort is captured before rebinding, because the grid loses its sort when it gets
            // a new BindingSource.
            DataGridViewColumn SortCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder SortOrd = dgMain.SortOrder;

            string levelFilter = string.Empty;
            // The filter must be read from the old bs before it is replaced two lines below.
            if (withFilter)
                levelFilter = this.bs is not null ? this.bs.Filter : string.Empty;

            this.bs = new BindingSource();
            this.dt = new DataTable();

            // If the query fails, the new bs keeps no DataSource, so the grid comes up empty while
            // the filter and sort are still applied.
            try
            {
                // When "all" is unchecked, the supplier condition is built from TextAsInt, so only
                // an integer is placed in the SQL text. The inner joins drop any offer that lacks
                // a matching client, tblKartOp row or tslKartMag row.
                SqlCommand comm = new SqlCommand(string.Format(@"select OC.ID, OC.IDOdbiorcy, KL.Akronim, OC.WK, KM.Nazwa AS KartMag_Nazwa, OC.Indeks, KO.Nr_Katalog, KO.Nazwa, KO.JM, OC.Cena, OC.Zam from tblOfertyCenowe OC
                                INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = OC.IDOdbiorcy
                                INNER JOIN tblKartOp KO ON KO.WK=OC.WK AND KO.INdeks = OC.Indeks
                                INNER JOIN tslKartMag KM ON KM.WK=OC.WK {0} ORDER BY Kl.Akronim, KO.Nazwa",
                    chbWszyscy.Checked ? string.Empty : " WHERE OC.IDOdbiorcy = " + tbIDDostawcy.TextAsInt().ToString())
                , CommonInfo.Conn);
                this.da = new SqlDataAdapter(comm);
                // AddWithKey copies the table's key information into dt's schema during Fill.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // specify the delete command for the dataAdapter
                const string tabName = "ID";
                // Only a DeleteCommand is defined, so removals are the only changes da.Update can
                // send back. Adding and editing go through F_OfertyCenowe_Add instead.
                SqlCommand delCommand = new SqlCommand("DELETE FROM tblOfertyCenowe WHERE ID=@" + tabName, CommonInfo.Conn);
                delCommand.Parameters.Add(new SqlParameter("@" + tabName, SqlDbType.Int));
                delCommand.Parameters["@" + tabName].SourceVersion = DataRowVersion.Current;
                delCommand.Parameters["@" + tabName].SourceColumn = tabName;
                this.da.DeleteCommand = delCommand;

                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The saved filter is reapplied to the new BindingSource before binding, so the first
            // view the grid shows is already filtered.
            if (!String.IsNullOrEmpty(levelFilter))
                this.bs.Filter = levelFilter;
            this.dgMain.DataSource = this.bs;
            // Rebinding the navigator makes its position and count refer to this tab's rows.
            this.bindingNavi.BindingSource = this.bs;

            // The captured column is a designer column, so it still exists after reloading;
            // without an earlier sort, rows are sorted by item name, ascending.
            if (SortCol is not null)
                dgMain.Sort(SortCol, (SortOrd == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));
            else
            {
                this.dgMain.Sort(this.dgcNazwa, ListSortDirection.Ascending);
            }

            // Find returns -1 when the ID is no longer in the view (deleted or filtered out), and
            // the position then stays on the first row.
            if (ID != -1)
            {
                int position = this.bs.Find("ID", ID);
                if (position >= 0)
                    this.bs.Position = position;
            }

            this.btnFilter.Checked = !string.IsNullOrEmpty(levelFilter);
        }

        /// <summary>
        /// WK and indeks name the item row to select after loading; a negative WK or an empty
        /// indeks skips that step.
        /// </summary>
        public void LoadDataAnaliza(short WK, string indeks, bool withFilter)
        {
            UstawWidocznoscKontrolek(false);

            StringBuilder sbKolumny = new StringBuilder();
            // Every supplier that has at least one offer gets a price column, whether or not the
            // current filter shows any of its items.
            DataTable dtKopia = lanroVio.CommonInfo.OpenSQLDataTable(@"SELECT DISTINCT OC.IDOdbiorcy, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto FROM tblOfertyCenowe OC
                                            INNER JOIN tblKlienci KL ON KL.IDOdbiorcy=OC.IDOdbiorcy");
            
            DataGridViewColumn SortCol = dgAnaliza.SortedColumn;
            System.Windows.Forms.SortOrder SortOrd = dgAnaliza.SortOrder;

            // Unbinding first lets the old supplier columns be removed. The loop goes from the
            // last column down to just after dgcaJM, so the four frozen fixed columns stay.
            dgAnaliza.DataSource = null;
            //Usunąć kolumny utworzone przy tworzeniu tabeli
            for (int iCol = dgAnaliza.Columns.Count - 1; iCol > this.dgcaJM.Index; iCol--)
                dgAnaliza.Columns.RemoveAt(iCol);

            // For supplier 42 the column gets Tag 42 (an int, read back when flagging, editing or
            // deleting), DataPropertyName "42" to match the pivot column, Name "odb_42" and the
            // supplier's Akronim as header.
            for (int i = 0; i < dtKopia.Rows.Count; i++)
            {
                var dataColumn = new DataGridViewTextBoxColumn();
                int IDOdbiorcy = Convert.ToInt32(dtKopia.Rows[i]["IDOdbiorcy"]);
                dataColumn.Tag = IDOdbiorcy;
                dataColumn.HeaderText = dtKopia.Rows[i]["Akronim"] as string ?? String.Empty; ;
                dataColumn.Width = 70;
                dataColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataColumn.DefaultCellStyle.Format = "N2";
                dataColumn.DataPropertyName = string.Format("{0}", IDOdbiorcy);
                dataColumn.Name = string.Format("odb_{0}", IDOdbiorcy);
                
                // Builds the PIVOT list, for example "[3],[42]," which TrimEnd turns into
                // "[3],[42]". The bracketed names come from integer IDs. With no offers the list
                // is empty, the server rejects the query, and its message is shown.
                sbKolumny.Append(string.Format("[{0}],", IDOdbiorcy));
                             
                dgAnaliza.Columns.Add(dataColumn);
            }            

            string levelFilter = string.Empty;
            if (withFilter)
                levelFilter = this.bsAnaliza is not null ? this.bsAnaliza.Filter : string.Empty;

            this.bsAnaliza = new BindingSource();
            this.dtAnaliza = new DataTable();

            try
            {
                // The pivot groups by the subquery's other columns (WK, Indeks, Nazwa, JM) and
                // gives each supplier column the highest price it has for that item. For example,
                // item 1/"A" with 10.00 from supplier 3 and 12.50 from 42 becomes one row with
                // [3]=10.00 and [42]=12.50. Suppliers without an offer for the item get DBNull.
                SqlCommand comm = new SqlCommand(string.Format(@"SELECT * FROM 
                                                (
                                                select OC.WK, OC.Indeks, KO.Nazwa, KO.JM, OC.Cena, OC.IDOdbiorcy from tblOfertyCenowe OC
                                                INNER JOIN tblKartOp KO ON KO.WK = OC.WK AND KO.Indeks=OC.Indeks
                                                ) tab
                                                PIVOT (MAX(Cena) FOR IDOdbiorcy IN ({0})) PIV", sbKolumny.ToString().TrimEnd(','))
                , CommonInfo.Conn);
                this.daAnaliza = new SqlDataAdapter(comm);

                this.daAnaliza.Fill(this.dtAnaliza);

                this.bsAnaliza.DataSource = this.dtAnaliza;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (!String.IsNullOrEmpty(levelFilter))
                this.bsAnaliza.Filter = levelFilter;
            this.dgAnaliza.DataSource = this.bsAnaliza;
            this.bindingNavi.BindingSource = this.bsAnaliza;

            // The old sort column is matched by name, because the dynamic columns are new objects.
            // A supplier column that has gone away leaves the grid unsorted.
            if (SortCol is not null && dgAnaliza.Columns.Contains(SortCol.Name))
                dgAnaliza.Sort(dgAnaliza.Columns[SortCol.Name], (SortOrd == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));

            if (WK >= 0 && !indeks.Equals(string.Empty))
            {
                // Quotes in the index are doubled for the DataTable expression syntax.
                var currRowAr = dtAnaliza.Select(string.Format("WK={0} AND Indeks='{1}'", WK, indeks.Replace("'", "''")));
                if (currRowAr.Length == 1)
                {
                    // bsAnaliza.Position counts rows in the filtered and sorted view, so the table
                    // is selected again with the same filter and sort, and the row's index in that
                    // array gives the view position.
                    var allSourceRowAr = dtAnaliza.Select(bsAnaliza.Filter, bsAnaliza.Sort);
                    bsAnaliza.Position = Array.IndexOf(allSourceRowAr, currRowAr[0]);
                }
            }

            this.btnFilter.Checked = !string.IsNullOrEmpty(levelFilter);
            dgAnaliza.Focus();
            // The grid rows are new, so the ordered-offer fonts are reapplied to every row (-1).
            SetTagZam(-1, string.Empty);
        }

        /// <summary>
        /// The supplier picker only makes sense for the offers list; it is hidden while the
        /// comparison tab is active.
        /// </summary>
        private void UstawWidocznoscKontrolek(bool setVisibulity)
        {
            this.btnIDDostawcy.Visible = setVisibulity;
            this.btnDostawcaAdd.Visible = setVisibulity;
            this.tbIDDostawcy.Visible = setVisibulity;
            this.chbWszyscy.Visible = setVisibulity;
            this.lblIDODbiorcyInfo.Visible = setVisibulity;
        }

        /// <summary>
        /// On the comparison tab only adding goes through here. Editing an offer there goes through
        /// the context menu, because a row combines several offers.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (tabCtrl.SelectedTab == tabPg2 && !addNew)
                return;

            int thisID = -1;

            if (!addNew)
            {
                // Editing needs the current offer's ID; with no current row nothing happens.
                if (bs.Current is not DataRowView currRow)
                    return;
                thisID = Convert.ToInt32(currRow["ID"]);
            }

            // The second argument tells the add form which tab it was opened from.
            using (var form = new F_OfertyCenowe_Add(thisID, tabCtrl.SelectedTab == tabPg1 ? F_OfertyCenowe_Add.TypOdswiezania.oferty : F_OfertyCenowe_Add.TypOdswiezania.analiza))
            {
                if (tabCtrl.SelectedTab == tabPg1)
                {
                    // A positive supplier number in the box is passed on to prefill the new offer.
                    if (tbIDDostawcy.TextAsInt() > 0)
                        form.IDDostawcy = tbIDDostawcy.TextAsInt();

                    if (form.ShowDialog() == DialogResult.OK)
                        LoadData(form.CurrID, false);
                }
                else
                {
                    if (form.ShowDialog() == DialogResult.OK)
                        LoadDataAnaliza(form.CurrWK, form.CurrIndeks, true);
                }
            }
        }

        /// <summary>
        /// Deleting works only on the offers list, where each row is a single offer.
        /// </summary>
        private void DeleteIt()
        {
            if (tabCtrl.SelectedTab == tabPg2)
                return;

            if (this.bs.Current is null)
                return;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!"))
            {
                // RemoveCurrent only marks the row as deleted in dt; SaveData then sends the
                // DELETE through da and reloads.
                this.bs.RemoveCurrent();
                SaveData();
            }
        }

        /// <summary>
        /// The list can also be filtered by supplier Akronim; the pivot table has no such column,
        /// so the comparison offers only Nazwa and Indeks.
        /// </summary>
        private void FilterIt()
        {
            var filterBuilder = FilterDefinition.Builder();
            var newFilter = string.Empty;

            if (this.tabCtrl.SelectedTab == tabPg1)
            {
                filterBuilder = FilterDefinition.Builder()
                 .AddString("Nazwa", "Nazwa")
                 .AddString("Indeks", "Indeks")
                 .AddString("Akronim", "Akronim");
                newFilter = "Nazwa";
            }
            else
            {
                filterBuilder = FilterDefinition.Builder()
                 .AddString("Nazwa", "Nazwa")
                 .AddString("Indeks", "Indeks");
                newFilter = "Nazwa";
            }

            using var form = new F_FilterBuilderForm(filterBuilder)
            {
                DefaultField = newFilter,
                Location = new Point(this.Location.X + 20, this.Location.Y + 20)
            };
            form.ShowDialog();

            if (this.tabCtrl.SelectedTab == tabPg1)
            {
                // The dialog's result replaces the current filter, and the toolbar button's
                // checked state shows whether a filter is active.
                this.bs.Filter = form.GetFiter();
                this.btnFilter.Checked = !string.IsNullOrEmpty(this.bs.Filter);
            }
            else
            {
                this.bsAnaliza.Filter = form.GetFiter();
                this.btnFilter.Checked = !string.IsNullOrEmpty(this.bsAnaliza.Filter);
                // Changing the filter rebuilds the grid rows, which drops their per-cell fonts, so
                // the ordered-offer marks are reapplied.
                SetTagZam(-1, string.Empty);
            }
        }

        /// <summary>
        /// Reloads the active tab, keeping its filter and selecting again the record that was
        /// current.
        /// </summary>
        private void RefreshIt()
        {
            if (this.tabCtrl.SelectedTab == tabPg1)
            {
                int currID = -1;
                if (bs.Current is not null)
                    currID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);

                this.LoadData(currID, true);
            }
            else
            {
                short currWK = -1;
                string currIndeks = string.Empty;
                if (bsAnaliza.Current is not null)
                {
                    // The comparison row has no ID, so it is identified by WK and Indeks, the same
                    // pair LoadDataAnaliza uses to select it again.
                    currWK = Convert.ToInt16(((DataRowView)bsAnaliza.Current)["WK"]);
                    currIndeks = ((DataRowView)bsAnaliza.Current)["Indeks"] as string ?? string.Empty;
                }
                this.LoadDataAnaliza(currWK, currIndeks, true);
            }
        }

        private void SaveData()
        {
            try
            {
                // Validate commits pending input from the focused control, and EndEdit closes any
                // open row edit, so Update sees the row states as they now are.
                if (this.Validate())
                {
                    this.bs.EndEdit();
                    this.da?.Update(this.dt);
                }
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
            // The reload runs even after an error, so the grid shows what the database now holds,
            // with the filter kept.
            LoadData(-1, true);
        }

        /// <summary>
        /// Runs one statement on the shared connection, opening it only if it was closed and
        /// closing it again afterwards. It returns the scalar value or the affected-row count, or
        /// null after showing an SqlException.
        /// </summary>
        private static object? ExecuteSQLWithParams(string query, bool scalar, params SqlParameter[] parameters)
        {
            try
            {
                using SqlCommand comm = new SqlCommand(query, CommonInfo.Conn);
                comm.Parameters.AddRange(parameters);
                bool wasClosed = comm.Connection.State == ConnectionState.Closed;
                if (wasClosed)
                    comm.Connection.Open();
                try
                {
                    // Callers create new SqlParameter objects on every call, because AddRange
                    // attaches them to this command.
                    return scalar ? comm.ExecuteScalar() : comm.ExecuteNonQuery();
                }
                finally
                {
                    if (wasClosed)
                        comm.Connection.Close();
                }
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
                return null;
            }
        }

        /// <summary>
        /// Opens a lookup of current suppliers. The Fields4Filter, Fields4FilterType and
        /// FieldsNames arrays are parallel: label, type code and database column for each
        /// searchable field.
        /// </summary>
        private void Wyszukaj_Klienta()
        {
            using F_SearchForm sf = new()
            {
                SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND <SearchFields>",
                AlwaysReturnResults = true,
                KeyField = "IDOdbiorcy",
                KeyFieldVisble = true,
                Fields4Filter = new[] { "ID Dostawcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" },
                Fields4FilterType = new[] { "N", "S", "S", "S", "S", "S" },
                FieldsNames = new[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" },
                DefaultField = "Nazwa firmy",
                KeyFieldColDescr = new[] { "Akronim", "Miasto" },
                ConnectionString = CommonInfo.ConnectionString
            };

            if (sf.ShowDialog() == DialogResult.OK)
            {
                // The offers are not reloaded here. Focus moves to the supplier box, and leaving
                // it triggers the Leave handler, which reloads.
                tbIDDostawcy.Text = ((int?)sf.KeyValue)?.ToString() ?? string.Empty;
                lblIDODbiorcyInfo.Text = sf.KeyDescr;
                tbIDDostawcy.Focus();
            }
        }

        /// <summary>
        /// Creates a new client (-1 means a new record) and uses its ID as the supplier; as with
        /// the lookup, the offers reload when the box is left.
        /// </summary>
        private void DodajKlienta()
        {

            using var form = new F_Klienci_Add(-1);
            if (form.ShowDialog() == DialogResult.OK)
            {
                tbIDDostawcy.Text = form.CurrIDOdbiorcy.ToString();
                SetKlientInfo();
            }
        }

        private void SetKlientInfo()
        {
            // The label shows the supplier's company name and town. If nothing is returned, for
            // example because no client has that number, the label is cleared.
            lblIDODbiorcyInfo.Text = CommonInfo.ReturnSingleValueFromSQL(string.Format(@"SELECT KL.Nazwa_Firmy +', '+KL.Miasto FROM tblKlienci KL
                                                        WHERE KL.IDOdbiorcy= {0}", tbIDDostawcy.TextAsInt())) as string ?? string.Empty; ;
        }

        /// <summary>
        /// thisWK -1 refreshes every row; otherwise only the row with that WK and index. The
        /// ordered offers are read again from the database on each call.
        /// </summary>
        private void SetTagZam(short thisWK, string thisIndeks)
        {
            string indeks = string.Empty;
            Font f1 = new Font(dgAnaliza.DefaultCellStyle.Font.Name, 12, dgMain.DefaultCellStyle.Font.Style | FontStyle.Bold);
            Font f2 = dgAnaliza.DefaultCellStyle.Font;
            
            BindingSource bsZam = new BindingSource();
            DataTable dtZam = CommonInfo.OpenSQLDataTable("select IDOdbiorcy, WK, Indeks from tblOfertyCenowe WHERE zam=1");
            bsZam.DataSource = dtZam;

            // When no offer is flagged, the loop below is skipped.
            if (bsZam.Count > 0)
            {
                for (int iRow = 0; iRow < dgAnaliza.Rows.Count; iRow++)
                {
                    var levelWK = Convert.ToInt16(dgAnaliza[dgcaWK.Index, iRow].Value);
                    indeks = dgAnaliza[dgcaIndeks.Index, iRow].Value as string ?? string.Empty;
                    if (thisWK == -1 || (thisWK == levelWK && thisIndeks.Equals(indeks)))
                    {
                        // The flagged rows are narrowed to this item; only the first supplier
                        // found is used, and -1 means the item has none.
                        bsZam.Filter = string.Format("WK = {0} AND Indeks='{1}'", levelWK, indeks.Replace("'", "''"));
                        int IDOdb = (bsZam.Count == 0 ? -1 : Convert.ToInt32(((DataRowView)bsZam[0])["IDODbiorcy"]));

                        for (int iCol = dgcaJM.Index + 1; iCol < dgAnaliza.Columns.Count; iCol++)
                        {
                            // Supplier columns are matched on DataPropertyName, the supplier ID as
                            // text. The chosen cell gets a bold 12-point font and Tag true; every
                            // other supplier cell in the row gets the default font and Tag false.
                            if (dgAnaliza.Columns[iCol].DataPropertyName.Equals(IDOdb.ToString()))
                            {
                                dgAnaliza[iCol, iRow].Style.Font = f1;
                                dgAnaliza[iCol, iRow].Tag = true;
                            }
                            else
                            {
                                dgAnaliza[iCol, iRow].Style.Font = f2;
                                dgAnaliza[iCol, iRow].Tag = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Flags the offer under a comparison cell as ordered. Fixed columns, the header row (-1)
        /// and cells with no offer are ignored.
        /// </summary>
        private void SelectCurrPrice(int colIndex, int rowIndex)
        {
            Font f1 = new Font(dgMain.DefaultCellStyle.Font.Name, 12, dgMain.DefaultCellStyle.Font.Style | FontStyle.Bold);

            if (colIndex > this.dgcaJM.Index && rowIndex >= 0)
            {
                if (dgAnaliza[colIndex, rowIndex].Value == DBNull.Value || dgAnaliza[colIndex, rowIndex].Value is null)
                    return;

                // The first UPDATE clears Zam on every offer for the item, and the second sets it,
                // with the user and time, on the chosen supplier's offer, so that offer is the
                // only one left flagged.
                string zapytanie = @"UPDATE tblOfertyCenowe SET Zam = 0 WHERE WK=@WK AND Indeks=@Indeks
                                                              UPDATE tblOfertyCenowe SET Zam = 1, Uzytkownik=@Uzytkownik, Aktualizacja=GETDATE() WHERE WK=@WK AND Indeks=@Indeks AND IDOdbiorcy=@IDOdbiorcy";

                short currWK = Convert.ToInt16(dgAnaliza[dgcaWK.Index, rowIndex].Value);
                string currIndeks = dgAnaliza[dgcaIndeks.Index, rowIndex].Value as string ?? string.Empty;

                ExecuteSQLWithParams(zapytanie, false,
                    new SqlParameter("@WK", currWK),
                    new SqlParameter("@Indeks", currIndeks),
                    new SqlParameter("@IDOdbiorcy", Convert.ToInt32(dgAnaliza.Columns[colIndex].Tag)),
                    new SqlParameter("@Uzytkownik", CommonInfo.LoginName ?? string.Empty));

                // Only this item's row is restyled.
                SetTagZam(currWK, currIndeks);
                        
            }
        }

        private void btnDelete_Click(object sender, EventArgs e) => DeleteIt();

        private void btnFilter_Click(object sender, EventArgs e) => FilterIt();

        private void btnAdd_Click(object sender, EventArgs e) => AddEdit(true);

        private void btnEdit_Click(object sender, EventArgs e) => AddEdit(false);

        private void btnExit_Click(object sender, EventArgs e) => Close();

        private void btnRefresh_Click(object sender, EventArgs e) => RefreshIt();

        /// <summary>
        /// Exports whichever grid is on the active tab, with the same options for both.
        /// </summary>
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            if (tabCtrl.SelectedTab == tabPg1)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
            }
            else
            {
                CommonInfo.ExtractDatagridToCSV(dgAnaliza, CommonInfo.CSVSeparator, false, true, false, false);
            }
        }

        private void F_OfertyCenowe_Load(object sender, EventArgs e)
        {
            // First load of the offers list, using any supplier number set through IDDostawcy.
            LoadData(-1, false);
        }

        private void F_OfertyCenowe_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_OfertyCenowe_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form gets keys before the focused control. Any key found in the
        /// accelerator table is marked handled, even when no case below matches it.
        /// </summary>
        private void F_OfertyCenowe_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    // Adding or looking up a supplier by key works only while the supplier box has
                    // focus.
                    case Accelerators.InsertDict:
                        if (tbIDDostawcy.Focused)
                            DodajKlienta();
                        break;
                    case Accelerators.Search:
                        if (tbIDDostawcy.Focused)
                            Wyszukaj_Klienta();
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;

                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// "All suppliers" clears and disables the supplier choice so the query drops its WHERE
        /// clause; unchecking it enables the choice again. The list then reloads in either case.
        /// </summary>
        private void chbWszyscy_CheckedChanged(object sender, EventArgs e)
        {
            if (chbWszyscy.Checked)
            {
                tbIDDostawcy.Text = string.Empty;
                lblIDODbiorcyInfo.Text = string.Empty;
                tbIDDostawcy.Enabled = false;
                btnIDDostawcy.Enabled = false;
                btnDostawcaAdd.Enabled = false;
            }
            else
            {
                tbIDDostawcy.Enabled = true;
                btnIDDostawcy.Enabled = true;
                btnDostawcaAdd.Enabled = true;
            }

            LoadData(-1, false);
        }

        private void btnIDDostawcy_Click(object sender, EventArgs e) => Wyszukaj_Klienta();        

        /// <summary>
        /// Leaving the supplier box refreshes the label and reloads the list for the new number.
        /// </summary>
        private void tbIDDostawcy_Leave(object sender, EventArgs e)
        {
            SetKlientInfo();
            LoadData(-1, false);
        }

        private void btnDostawcaAdd_Click(object sender, EventArgs e) => DodajKlienta();
        

        /// <summary>
        /// Each tab reloads every time it is selected. Edit and delete are turned off on the
        /// comparison tab, matching the checks in AddEdit and DeleteIt.
        /// </summary>
        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (((TabControl)sender).SelectedIndex)
            {
                case 0:
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    LoadData(-1, false);
                    break;
                case 1:
                    LoadDataAnaliza(-1, string.Empty, false);
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    break;
            }

        }

        /// <summary>
        /// Colors the lowest price in each row OrangeRed; those colored cells are what "Wybierz
        /// zaznaczone" later flags as ordered.
        /// </summary>
        private void btnFindLowest_Click(object sender, EventArgs e)
        {
            for (int iRow = 0; iRow < dgAnaliza.Rows.Count; iRow++)
            {
                decimal maxV = 10000000;
                int colInd = this.dgcaJM.Index + 1;
                for (int iCol = dgcaJM.Index + 1; iCol < dgAnaliza.Columns.Count; iCol++)
                {
                    // DBNull cells (no offer) are skipped. The strict < keeps the leftmost of
                    // equal prices: with 12.50, empty, 10.00, 10.00 the third column is chosen.
                    if (dgAnaliza[iCol, iRow].Value != DBNull.Value && Convert.ToDecimal(dgAnaliza[iCol, iRow].Value) < maxV)
                    {
                        maxV = Convert.ToDecimal(dgAnaliza[iCol, iRow].Value);
                        colInd = iCol;
                    }
                }
                if (colInd >= this.dgcaJM.Index + 1)
                    dgAnaliza[colInd, iRow].Style.BackColor = Color.OrangeRed;
            }
        }

        /// <summary>
        /// After confirmation, flags one offer per row: the first supplier cell colored OrangeRed.
        /// </summary>
        private void btnWybierzZaznaczone_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy na pewno zaznaczyć do zamawiania wyróżnione kolorem?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            string zapytanie = @"UPDATE tblOfertyCenowe SET Zam = 0 WHERE WK=@WK AND Indeks=@Indeks
                                                              UPDATE tblOfertyCenowe SET Zam = 1, Uzytkownik=@Uzytkownik, Aktualizacja=GETDATE() WHERE WK=@WK AND Indeks=@Indeks AND IDOdbiorcy=@IDOdbiorcy";

            for (int iRow = 0; iRow < dgAnaliza.Rows.Count; iRow++)
            {
                for (int iCol = dgcaJM.Index + 1; iCol < dgAnaliza.Columns.Count; iCol++)
                {
                    if (dgAnaliza[iCol, iRow].Style.BackColor == Color.OrangeRed)
                    {
                        short currWK = Convert.ToInt16(dgAnaliza[dgcaWK.Index, iRow].Value);
                        string currIndeks = dgAnaliza[dgcaIndeks.Index, iRow].Value as string ?? string.Empty;

                        ExecuteSQLWithParams(zapytanie, false,
                            new SqlParameter("@WK", currWK),
                            new SqlParameter("@Indeks", currIndeks),
                            new SqlParameter("@IDOdbiorcy", Convert.ToInt32(dgAnaliza.Columns[iCol].Tag)),
                            new SqlParameter("@Uzytkownik", CommonInfo.LoginName ?? string.Empty));
                        // The break stops at the first colored cell, so a row with several colored
                        // cells still gets only one flagged offer.
                        SetTagZam(currWK, currIndeks);
                        break;
                    }
                }
            }
        }

        private void dgAnaliza_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            => SelectCurrPrice(e.ColumnIndex, e.RowIndex);
        
        /// <summary>
        /// Draws a 2-pixel highlight border around the selected row, as wide as the visible columns
        /// added together.
        /// </summary>
        private void dgAnaliza_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // the sender is the DataGridView
            DataGridView dgvSender = (DataGridView)sender;

            if (dgvSender.Rows[e.RowIndex].Selected)
            {
                int width = 0;
                for (int i = 0; i < dgvSender.Columns.Count; i++)
                {
                    if (dgvSender.Columns[i].Visible)
                        width += dgvSender.Columns[i].Width;
                }

                Rectangle hdr = dgvSender.GetRowDisplayRectangle(e.RowIndex, false);

                Rectangle hdrNew = new Rectangle(hdr.X, hdr.Y,
                    width - 1, hdr.Height - 1);
                ControlPaint.DrawBorder(e.Graphics,
                    hdrNew,
                    SystemColors.Highlight, 2,
                    ButtonBorderStyle.Solid, // left
                    SystemColors.Highlight, 2,
                    ButtonBorderStyle.Solid, // top
                    SystemColors.Highlight, 2,
                    ButtonBorderStyle.Solid, // right
                    SystemColors.Highlight, 2,
                    ButtonBorderStyle.Solid); // bottom
            }
        }

        private void dgAnaliza_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The fixed columns show the usual selection colors. Supplier cells keep their own
            // colors when selected, so the OrangeRed, hover and bold marks stay visible on the
            // selected row.
            if (e.ColumnIndex <= dgcaJM.Index)
            {
                e.CellStyle.SelectionBackColor = SystemColors.Highlight;
                e.CellStyle.SelectionForeColor = Color.White;
            }
            else
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        private void dgAnaliza_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex > this.dgcaJM.Index && e.RowIndex >= 0)
            {
                // Hovering paints the cell and makes it current, so a context menu or double-click
                // acts on the cell under the cursor. Leaving it restores the default background;
                // cells with the lowest-price color keep it, since it records the selection.
                if (dgAnaliza.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor != Color.OrangeRed)
                    dgAnaliza.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = SystemColors.Highlight;
                dgAnaliza.CurrentCell = dgAnaliza.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// Restores the default background when the mouse leaves a supplier cell, except where the
        /// lowest-price color is kept.
        /// </summary>
        private void dgAnaliza_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > this.dgcaJM.Index && e.RowIndex >= 0)
            {
                if (dgAnaliza.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor != Color.OrangeRed)
                    dgAnaliza.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = dgAnaliza.DefaultCellStyle.BackColor;
            }
        }

        /// <summary>
        /// A right click on a supplier cell makes it current, because the menu items act on
        /// CurrentCell. The items are enabled only if the cell holds a price.
        /// </summary>
        private void dgAnaliza_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex > this.dgcaJM.Index && e.RowIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];

                this.dgAnaliza.CurrentCell = clickedCell;

                Point relativeMousePosition = dgAnaliza.PointToClient(Cursor.Position);
                this.cmsAnalizaOpcje_Zaznacz.Enabled = (dgAnaliza.CurrentCell.Value != DBNull.Value && dgAnaliza.CurrentCell.Value is not null);
                this.cmsAnalizaOpcje_Popraw.Enabled = this.cmsAnalizaOpcje_Zaznacz.Enabled;
                this.cmsOpcjeAnaliza_Usun.Enabled = this.cmsAnalizaOpcje_Zaznacz.Enabled;
                this.cmsAnalizaOpcje.Show(dgAnaliza, relativeMousePosition);
            }
        }

        private void cmsAnalizaOpcje_Zaznacz_Click(object sender, EventArgs e)
        {
            if (this.dgAnaliza.CurrentCell is not null)
                SelectCurrPrice(this.dgAnaliza.CurrentCell.ColumnIndex, this.dgAnaliza.CurrentCell.RowIndex);
        }

        /// <summary>
        /// Finds the offer's ID from the column's supplier Tag and the row's WK and index. The
        /// scalar is null when no offer matches or the query failed, and then no dialog opens.
        /// </summary>
        private void cmsAnalizaOpcje_Popraw_Click(object sender, EventArgs e)
        {
            if (this.dgAnaliza.CurrentCell is not null)
            {
                short currWK = Convert.ToInt16(dgAnaliza[dgcaWK.Index, this.dgAnaliza.CurrentCell.RowIndex].Value);
                string currIndeks = dgAnaliza[dgcaIndeks.Index, this.dgAnaliza.CurrentCell.RowIndex].Value as string ?? string.Empty;

                object? currOferta = ExecuteSQLWithParams(@"SELECT ID FROM tblOfertyCenowe WHERE IDODbiorcy=@IDOdbiorcy AND WK=@WK AND Indeks=@Indeks", true,
                    new SqlParameter("@IDOdbiorcy", Convert.ToInt32(this.dgAnaliza.Columns[this.dgAnaliza.CurrentCell.ColumnIndex].Tag)),
                    new SqlParameter("@WK", currWK),
                    new SqlParameter("@Indeks", currIndeks));
                if (currOferta != DBNull.Value && currOferta is not null)
                {
                    using var form = new F_OfertyCenowe_Add((int)currOferta, F_OfertyCenowe_Add.TypOdswiezania.analiza);
                    if (form.ShowDialog() == DialogResult.OK)
                        LoadDataAnaliza(form.CurrWK, form.CurrIndeks, true);
                }
            }
        }
        /// <summary>
        /// Deletes the offer of the current cell's supplier for that item directly in the database,
        /// then reloads with the filter kept and the same item selected.
        /// </summary>
        private void cmsOpcjeAnaliza_Usun_Click(object sender, EventArgs e)
        {
            string zapytanie = "DELETE FROM tblOfertyCenowe WHERE IDODbiorcy=@IDOdbiorcy AND WK=@WK AND Indeks=@Indeks";

            if (this.dgAnaliza.CurrentCell is not null)
            {
                short currWK = Convert.ToInt16(dgAnaliza[dgcaWK.Index, this.dgAnaliza.CurrentCell.RowIndex].Value);
                string currIndeks = dgAnaliza[dgcaIndeks.Index, this.dgAnaliza.CurrentCell.RowIndex].Value as string ?? string.Empty;

                ExecuteSQLWithParams(zapytanie, false,
                    new SqlParameter("@IDOdbiorcy", Convert.ToInt32(this.dgAnaliza.Columns[this.dgAnaliza.CurrentCell.ColumnIndex].Tag)),
                    new SqlParameter("@WK", currWK),
                    new SqlParameter("@Indeks", currIndeks));
                LoadDataAnaliza(currWK, currIndeks, true);
            }

        }
    }
}
