/*
 * Shows the fktMonity header rows of type W or N for the _JK value and the chosen year in dgMain,
 * and the fktMonitySzcz lines of the current header in dgDetail. LoadData rebuilds the master
 * BindingSource on each reload, keeping the sort, the filter and the selected UID, and hooks
 * bs_CurrentChanged, which calls LoadDetailData so the detail grid follows the master position.
 * Load fills the year combo and Shown restores the type combo before the first LoadData, because
 * the query reads both. Deletes and status toggles write to the database, directly or through da,
 * and then reload with LoadData. The combo handlers reload only while their combo has focus, so
 * selections set in code run no query.
 */
using sellaVex;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FRPrintingForm;
using gnCommonControls;
using lanroVio;

namespace TorsaTec
{
    public partial class F_Monity : Form
    {
        /// <summary>
        /// Stores and restores the form layout under the form's Name; Shown reads the saved
        /// "TypMonitu" index from it and the type combo handler writes that index back.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Adapter for the current master table; SaveData calls its Update to send rows removed
        /// from bs to the database through the DeleteCommand set in LoadData.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Shared between AddEdit and PrintIt: AddEdit stores the rows the generating dialog
        /// returns, and PrintIt either uses them (afterInsert) or replaces them with the UIDs of
        /// the selected grid rows.
        /// </summary>
        private DataTable dtListaPozycji;
        /// <summary>
        /// -1 means no value was passed in; the constructor first takes the value from
        /// CommonInfo.CurrentIDContext.
        /// </summary>
        private short _JK = -1;
        private string _RokObr = String.Empty;
        /// <summary>
        /// One-shot client filter: LoadData turns it into a BindingSource filter on the first load
        /// and then resets it to -1, so later reloads keep whatever filter the user set.
        /// </summary>
        private int _IDKontrahenta = -1;
        /// <summary>
        /// Keeps the client ID passed in after _IDKontrahenta is cleared; AddEdit falls back to it
        /// when the list has no current row.
        /// </summary>
        private int _IDKontrS = -1;
        /// <summary>
        /// Both bs and dt are replaced on every LoadData, so handlers must not cache them across a
        /// reload.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Rebuilt on every LoadDetailData, even when the master has no current row, so the detail
        /// grid then binds to an empty source.
        /// </summary>
        BindingSource bsDetail;
        SqlDataAdapter daDetail;
        DataTable dtDetail = new DataTable();
        DataTable dtOkresySpraw;
        /// <summary>
        /// In-memory list behind cbTypMonitu with columns Typ (value) and Nazwa (display); the
        /// constructor adds two rows, W and N.
        /// </summary>
        private readonly DataTable dtTypMonitu = new DataTable();

        public F_Monity(string RokObr, short JK, int IDKontrahenta)
        {
            // Components must exist before the header alignments and combo data sources below are
            // set.
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Columns are defined in the designer and bound by DataPropertyName, so extra query
            // columns such as UID and Nal_EMAIL stay hidden.
            dgMain.AutoGenerateColumns = false;
            dgDetail.AutoGenerateColumns = false;

            this.dgcIDKontrahenta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            this.dgcdDniOds.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdProcOds.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdKwotaZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcOdsetki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            this.dgcDataMonitu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dgcdDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdDoZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdKwotaFaktury.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdOdsetki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;


            // Selecting index 0 fires cbJakieNoty_SelectedIndexChanged, but that handler reloads
            // only when the combo is focused, so no query runs during construction.
            cbJakieNoty.SelectedIndex = 0;

            // Context values come first; the non-sentinel arguments below override them, e.g.
            // RokObr "" keeps the context year, while JK 3 replaces the context value with 3.
            _RokObr = CommonInfo.CurrentStringContext2;
            _JK = (short)CommonInfo.CurrentIDContext;

            tslOkresSpraw.Text = "Rok obrotowy";

            if (RokObr != String.Empty)
            {
                _RokObr = RokObr;
            }
            if (JK != -1)
            {
                _JK = JK;
            }

            // Both fields receive the ID: _IDKontrahenta is consumed by the first LoadData, and
            // _IDKontrS survives for AddEdit.
            if (IDKontrahenta != -1)
            {
                _IDKontrahenta = IDKontrahenta;
                _IDKontrS = IDKontrahenta;
            }


            DataColumn Typ;
            DataColumn Nazwa;
            DataRow wiersz;

            Typ = new DataColumn("Typ", System.Type.GetType("System.String"));
            dtTypMonitu.Columns.Add(Typ);
            Nazwa = new DataColumn("Nazwa", System.Type.GetType("System.String"));
            dtTypMonitu.Columns.Add(Nazwa);
            wiersz = dtTypMonitu.NewRow();
            wiersz[0] = "W";
            wiersz[1] = "monit ";
            dtTypMonitu.Rows.Add(wiersz);
            wiersz = dtTypMonitu.NewRow();
            wiersz[0] = "N";
            wiersz[1] = "nota odsetkowa ";
            dtTypMonitu.Rows.Add(wiersz);

            // DisplayMember and ValueMember are set before DataSource, so the combo binds straight
            // to the Nazwa/Typ pair and SelectedValue returns "W" or "N".
            cbTypMonitu.DisplayMember = "Nazwa";
            cbTypMonitu.ValueMember = "Typ";
            cbTypMonitu.DataSource = dtTypMonitu;
         }

        /// <summary>
        /// UID selects the row to reposition on after the reload (Guid.Empty keeps the default
        /// position); withFilter carries the current bs filter into the new BindingSource.
        /// </summary>
        public void LoadData(System.Guid UID, bool withFilter)
        {
            // Sort column and order are read from the grid before it is rebound, because assigning
            // a new DataSource drops the grid's sort.
            DataGridViewColumn sortColumn = this.dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = this.dgMain.SortOrder;
            string filter = String.Empty;
            if (withFilter)
            {
                // Read from the old bs before it is replaced two lines below.
                filter = bs == null ? String.Empty : bs.Filter;
            }
            bs = new BindingSource();
            dt = new DataTable();

            // The progress form only shows a message while the query runs; it is closed after the
            // try block whether or not an SqlException occurred.
            F_ProgressForm pForm = new F_ProgressForm();
            pForm.StepMsg = "Otwieram tabelę monitów";
            pForm.HideProgressBar = true;
            pForm.Show();
            try
            {
                // Fills the {0} placeholder in the query; the @Typ parameter is added further down
                // under the same condition, so the text and its parameter stay in step.
                string pozWgSpr = String.Empty;
                if (cbTypMonitu.SelectedItem != null)
                {
                    pozWgSpr = "AND FM.Typ=@Typ";
                }

                // CROSS APPLY picks the client name and address in force on the reminder date: it
                // unions the current tblKlienci row (DataDo = now) with the earliest
                // tblKlienciZmiany row whose DataDo is not before DataMonitu, and TOP 1 by DataDo
                // ascending prefers that history row when one exists. Akronim and the Email flag
                // come from the current row through KLX; Email is 1 only when Nal_EMAIL is neither
                // NULL nor empty.
                string odsetki = @"select FM.UID, FM.DataMonitu, FM.Kwota, FM.Odsetki, FM.IDKontrahenta, FM.Anulowane, FM.TabOdsetek, FM.TabOdsetekU, FM.KRD,
	                            KLX.Akronim, KLX.Nal_EMAIL, CASE WHEN NULLIF(KLX.Nal_EMAIL, '') IS NULL THEN 0 ELSE 1 END AS Email, KL.Nazwa_Firmy, KL.Miasto, KL.Ulica 
                                from fktMonity FM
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
                                INNER JOIN tblKlienci KLX ON KLX.IDODbiorcy = FM.IDKontrahenta
                                WHERE FM.JK=@JK AND FM.RokObr = @RokObr {0} ";
                
                // Index 0 adds Anulowane=0 and index 1 adds Anulowane=1; index 2 adds no condition
                // and lists both.
                if (cbJakieNoty.SelectedIndex != 2)
                {
                    odsetki += " AND FM.Anulowane=" + cbJakieNoty.SelectedIndex.ToString();
                }
                odsetki += @"ORDER BY FM.DataMonitu DESC, KL.Nazwa_Firmy";

                // This filter replaces any filter carried from the previous bs, e.g. an ID of 125
                // gives " IDKontrahenta=125"; the reset to -1 keeps the next reload from forcing
                // it again.
                if (_IDKontrahenta != -1)
                {
                    filter = " IDKontrahenta=" + _IDKontrahenta.ToString();
                    _IDKontrahenta = -1;
                }

                SqlCommand cmd = new SqlCommand(String.Format(odsetki, pozWgSpr), CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                // Convert.ToString turns a null SelectedValue into an empty string, so an
                // unselected year yields an empty result rather than a parameter error.
                cmd.Parameters.AddWithValue("@RokObr", Convert.ToString(tscbOkresSpraw.ComboBox.SelectedValue));
                if (cbTypMonitu.SelectedItem != null)
                {
                    cmd.Parameters.AddWithValue("@Typ", Convert.ToString(cbTypMonitu.SelectedValue));
                }

                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the primary key into dt, which the DeleteCommand's UID mapping
                // and bs.Find below work with.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a DeleteCommand is set, because the grid is read-only and the only change
                // SaveData pushes is removal of rows from bs.
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM fktMonity WHERE UID=@UID", CommonInfo.Conn);
                String sourceColumn = "UID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.UniqueIdentifier));
                // For a deleted row the Current version is unavailable, so the adapter falls back
                // to the Original UID value to build the DELETE.
                deleteCommand.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;
                da.DeleteCommand = deleteCommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught; the method carries on and binds bs, which then has
                // no data source, so the grid shows no rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            pForm.Close();

            if (filter != String.Empty)
            {
                bs.Filter = filter;
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (sortColumn != null)
            {
                // Reapplies the saved order through the grid; with no previous sort, newest
                // DataMonitu comes first.
                dgMain.Sort(sortColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            else
            {
                dgMain.Sort(this.dgcDataMonitu, ListSortDirection.Descending);
            }

            if (UID != Guid.Empty)
            {
                // Find searches the sorted and filtered view, so n is a position usable by
                // bs.Position; -1 (row deleted or filtered out) leaves the default position.
                int n = bs.Find("UID", UID);
                if (n >= 0)
                {
                    bs.Position = n;
                }
            } 

            btnFilter.Checked = !(String.IsNullOrEmpty(filter));

            // The handler is attached to the new bs only, so reloads do not stack handlers on one
            // source; the direct call fills the detail for the starting position, since setting
            // Position above happened before the handler existed.
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the fktMonitySzcz rows of the current master row by its UID and binds them to
        /// dgDetail and bindingNavi1.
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
                    string detail;
                    // Type N lines are sorted on more keys than type W lines, so the lines of one
                    // invoice (Faktura) group by interest start and payment date.
                    if (Convert.ToString(cbTypMonitu.SelectedValue) == "N")
                    {
                        detail = @"SELECT *  FROM  fktMonitySzcz WHERE UID_fktMonity = @UID
                            ORDER BY  DataWystawienia,  Faktura, DataOdsOd, DataZaplaty";
                    }
                    else
                    {
                        detail = @"SELECT * FROM  fktMonitySzcz  WHERE UID_fktMonity = @UID
                            ORDER BY  DataWystawienia";
                    }
                    SqlCommand cmd = new SqlCommand(detail, CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@UID", (System.Guid)drv["UID"]);

                    daDetail = new SqlDataAdapter(cmd);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            dgDetail.DataSource = bsDetail;
            bindingNavi1.BindingSource = bsDetail;
        }
        private void OpenOkresySpraw()
        {
            dtOkresySpraw = new DataTable();
            dtOkresySpraw = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC", false, null);

            tscbOkresSpraw.ComboBox.DataSource = dtOkresySpraw;

            tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
            tscbOkresSpraw.ComboBox.ValueMember = "Symbol";
            // Selects the year from the constructor or context; an empty _RokObr leaves the
            // combo's default selection.
            if (_RokObr != String.Empty)
            {
                tscbOkresSpraw.ComboBox.SelectedValue = _RokObr;
            }
        }
      
        private void AddEdit()
        {
            // The method stops whenever LoginHasAppsRights returns true; DeleteIt, DeleteIt1 and
            // SaveData gate on the same call.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }

            if (tscbOkresSpraw.Text.Trim().Length == 0)
            {
                MessageBox.Show("Nie wybrano roku obrotowego", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (cbTypMonitu.SelectedItem == null && Convert.ToString(cbTypMonitu.SelectedValue) == "M")
            {
                return;
            }

            // -1 means no client is known yet; the current master row wins, otherwise the ID given
            // at construction is used, which can still be -1.
            int idk = -1;

            if (bs.Count > 0)
            {
                idk = (int)((DataRowView)bs.Current)["IDKontrahenta"];
            }
            if (idk == -1)
            {
                idk = _IDKontrS;
            }

            // The dialog gets the year text, _JK, the type ("W" or "N") and the client; after it
            // closes, a non-empty ListaPozycji triggers a reload and the print prompt.
            using (F_Monity_AddAutoFK frAdAut = new F_Monity_AddAutoFK(tscbOkresSpraw.Text.Trim(), _JK, cbTypMonitu.SelectedValue as string, idk))
            {
                frAdAut.ShowDialog();
                if (frAdAut.ListaPozycji.Rows.Count > 0)
                {
                    // Reloading before printing makes the new rows part of the master list; the
                    // position resets because no UID is passed.
                    LoadData(Guid.Empty, true);

                    dtListaPozycji = frAdAut.ListaPozycji;
                    if (dtListaPozycji.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Czy przejść do wysyłki / wydruku wygenerowanych monitów?", "Uwaga", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // afterInsert=true makes PrintIt keep dtListaPozycji from the dialog
                            // instead of building one from the selected grid rows.
                            PrintIt(true);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Nie wygenerowano żadnych pozycji");
                    }
                }
            }
        }

        /// <summary>
        /// Builds a filter over the listed master columns; whatever string the dialog returns
        /// replaces the bs filter, and the next LoadData carries it over.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm filtr = new F_FilterBuilderForm(
                FilterDefinition.Builder().AddNumber("IDKontrahenta", "ID Klienta").
                    AddString("Akronim", "Akronim").
                    AddString("Nazwa_Firmy", "Nazwa firmy").
                    AddString("Ulica", "Ulica").
                    AddString("Miasto", "Miasto").
                    AddDate("DataMonitu", "Data monitu").
                    AddNumber("Kwota", "Kwota"));

            filtr.DefaultField = "IDKlienta";

            // The dialog opens offset 20 pixels right and down from this form's top-left corner.
            filtr.Location = new Point(Location.X + 20, Location.Y + 20);
            filtr.ShowDialog();
            bs.Filter = filtr.GetFiter();
        }
        
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            if (cbTypMonitu.SelectedItem == null || Convert.ToString(cbTypMonitu.SelectedValue) == "M")
            {
                return;
            }
            // Guards the cast below, which reads the UID of the current row.
            if (!(bs.Current is DataRowView))
            {
                return;
            }

            if (Convert.ToString(cbTypMonitu.SelectedValue) == "N")
            {
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć te noty?", "Uwaga"))
                {
                    // The current UID is kept to reposition after the reload; if that row was
                    // among those deleted, Find fails and the default position is used.
                    System.Guid idm = (System.Guid)((bs.Current as DataRowView)["UID"]);
                    System.Guid uid = System.Guid.Empty;
                    foreach (DataGridViewRow row in dgMain.SelectedRows)
                    {
                        // Each selected row first has its document lines unlinked (UID_fktMonity
                        // set to NULL, WskTriger=1) through fktMonitySzcz, and only then is the
                        // header deleted, while the detail rows that the join reads still
                        // reference it.
                        uid = (System.Guid)((row.DataBoundItem as DataRowView)["UID"]);
                        //Wyzerowanie monitu w dokumentach
                        CommonInfo.ExecuteNonQuerySQL(String.Format(
                            @"UPDATE fktDowodyKsSzcz SET UID_fktMonity = null,  WskTriger=1
                        FROM fktDowodyKsSzcz ds INNER JOIN fktMonitySzcz m ON (ds.UID=m.UID_fktDowodyKsSzcz) AND (ds.UID_fktMonity=m.UID_fktMonity) 
                         WHERE (m.UID_fktMonity='{0}') ", uid));
                        CommonInfo.ExecuteNonQuerySQL(String.Format("DELETE FROM fktMonity WHERE (UID='{0}')", uid));
                    }
                    LoadData(idm, true);
                }
            }
            else
            {
                // Type W rows are removed through the BindingSource and written by SaveData via
                // da, instead of by direct SQL.
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć te pozycje monitów?", "Uwaga"))
                {
                    System.Guid idm = (System.Guid)((bs.Current as DataRowView)["UID"]);
                    foreach (DataGridViewRow row in dgMain.SelectedRows)
                    {
                        // Remove marks each bound DataRow as Deleted in dt; nothing reaches the
                        // database until SaveData calls da.Update.
                        bs.Remove(row.DataBoundItem as DataRowView);
                    }
                    SaveData(idm);
                } 
            }
        }
        /// <summary>
        /// Deletes the current detail line of the current header, unlinks its documents for type N,
        /// recomputes the header totals from the remaining lines and reloads.
        /// </summary>
        private void DeleteIt1()
        {

            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            if (cbTypMonitu.SelectedItem == null || Convert.ToString(cbTypMonitu.SelectedValue) == "M")
            {
                return;
            }
            DataRowView drv = (DataRowView)bsDetail.Current;
            if (drv == null)
            {
                return;
            }

            // Lines without an invoice number are skipped, as both SQL statements below match on
            // Faktura.
            if (drv["Faktura"] == DBNull.Value)
            {
                return;
            }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć fakture: " + (string)drv["Faktura"], "Uwaga"))
            {

                System.Guid idm = (System.Guid)(bs.Current as DataRowView)["UID"];
                System.Guid uid = (System.Guid)drv["UID"];
                string stmt = "";


                // Apostrophes in the invoice number are doubled so they stay inside the SQL string
                // literal, e.g. A'12 becomes A''12.
                if (Convert.ToString(cbTypMonitu.SelectedValue) == "N")
                {
                    // jesli to nota odsetkowa aktualizuj wskazniki dokumentow
                    stmt = String.Format(
                    @"UPDATE fktDowodyKsSzcz SET UID_fktMonity = null,  WskTriger=1
                    FROM fktDowodyKsSzcz ds INNER JOIN fktMonitySzcz m ON (ds.UID=m.UID_fktDowodyKsSzcz) AND (ds.UID_fktMonity=m.UID_fktMonity) 
                    WHERE (m.UID_fktMonity='{0}') AND (m.Faktura='{1}')",
                        idm, ((string)drv["Faktura"]).Replace("'", "''")

                    );
                    CommonInfo.ExecuteNonQuerySQL(stmt);
                }
                // usun pozycje monitu
                stmt = String.Format(
                    "DELETE FROM fktMonitySzcz WHERE (UID_fktMonity='{0}') AND (Faktura='{1}' AND UID='{2}')",
                    idm, ((string)drv["Faktura"]).Replace("'", "''"), uid.ToString());
                CommonInfo.ExecuteNonQuerySQL(stmt);
                // aktualizuj sumy wskaznika pozycji 

                if (Convert.ToString(cbTypMonitu.SelectedValue) == "N")
                {
                    // For N the header Kwota becomes the sum of line Odsetki, e.g. lines of 2.50
                    // and 1.20 give 3.70.
                    stmt = String.Format(
                    @"UPDATE fktMonity SET Kwota=(SELECT Kw=SUM(Odsetki) FROM fktMonitySzcz WHERE UID_fktMonity='{0}') 
                        WHERE UID='{0}'", idm);
                }
                else if (Convert.ToString(cbTypMonitu.SelectedValue) == "W")
                {
                    // For W both totals are rebuilt, e.g. lines with DoZaplaty 100 and 50 and
                    // Odsetki 2 and 1 give Kwota 150 and Odsetki 3; with no lines left, SUM
                    // returns NULL.
                    stmt = String.Format(
                    @"UPDATE fktMonity SET Odsetki=(SELECT Kw=SUM(Odsetki) FROM fktMonitySzcz WHERE UID_fktMonity='{0}') ,
                        Kwota=(SELECT Kw=SUM(DoZaplaty) FROM fktMonitySzcz WHERE UID_fktMonity='{0}') 
                        WHERE UID='{0}'", idm);
                }

                CommonInfo.ExecuteNonQuerySQL(stmt);

                LoadData(idm, true);
            }
        }
        /// <summary>
        /// Commits pending edits, sends the deletions in dt through da, and reloads positioned on
        /// id.
        /// </summary>
        private void SaveData(System.Guid id)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }
            if (this.Validate())
            {
                // EndEdit closes any open edit on bs before Update reads the row states.
                bs.EndEdit();
                this.da.Update(this.dt);
            }
            LoadData(id, true);
        }
        private void PrintIt(bool afterInsert)
        {
            if (cbTypMonitu.SelectedItem == null)
            {
                return;
            }

            // When called from a button, the list is rebuilt from the selection; with exactly one
            // selected row it stays empty without columns, and the single UID goes to CurrGUID
            // below.
            if (!afterInsert)
            {
                dtListaPozycji = new DataTable();
                if (dgMain.SelectedRows.Count == 0) return;
                if (dgMain.SelectedRows.Count > 1)
                {

                    DataColumn guid = new DataColumn("UID", typeof(System.Guid));
                    dtListaPozycji.Columns.Add(guid);

                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        DataRow rowDt = dtListaPozycji.NewRow();
                        rowDt["UID"] = (System.Guid)(dgMain.SelectedRows[i].DataBoundItem as DataRowView)["UID"];

                        dtListaPozycji.Rows.Add(rowDt);
                    }
                }
            }

            // An open print form is only brought to front; the new selection and type are not
            // passed to it.
            F_PrintFR fPrintingFR = (F_PrintFR)CommonInfo.FindFormOpen<F_PrintFR>();
            if (fPrintingFR == null)
            {
                // The report is picked from the type combo: N gets fk_MonitN, every other value
                // fk_MonitW.
                if (Convert.ToString(cbTypMonitu.SelectedValue) == "N")
                {
                    fPrintingFR = new F_PrintFR(F_PrintFR.zest.fk_MonitN);

                }
                else
                {
                    fPrintingFR = new F_PrintFR(F_PrintFR.zest.fk_MonitW);
                }

                fPrintingFR.CurrShortID = _JK;
                // A generated list or a multi-row selection goes in as ListaPozycji; otherwise the
                // first selected grid row's UID is printed.
                if (dtListaPozycji.Rows.Count > 0)
                {
                    fPrintingFR.ListaPozycji = dtListaPozycji;
                }
                else
                {
                    fPrintingFR.CurrGUID = (System.Guid)(dgMain.SelectedRows[0].DataBoundItem as DataRowView)["UID"];
                }
                fPrintingFR.MdiParent = this.MdiParent;
                fPrintingFR.Show();
            }
            else
            {
                fPrintingFR.BringToFront();
            }
        }
       
        /// <summary>
        /// Reloads and returns to the row that was current before, keeping the filter.
        /// </summary>
        private void RefreshIt()
        {
            System.Guid uid = System.Guid.Empty;
            if (bs.Current != null)
            {
                uid = (System.Guid)((DataRowView)bs.Current)["UID"];
            }
            LoadData(uid, true);
        }

        /// <summary>
        /// Shows the interest columns and detail payment columns for N, the currency, R column and
        /// cmsKRD menu item for W, and sets the detail caption; any other value leaves the columns
        /// unchanged.
        /// </summary>
        private void UstawKolumny()
        {
            // cmsKRD is hidden first so only the W case turns it back on.
            this.cmsKRD.Visible = false;
            switch (Convert.ToString(cbTypMonitu.SelectedValue))
            {
                case "M":
                    this.lblSzczegoly.Text = "Szczegóły monitu:";
                    dgcdOdsetki.Visible = false;
                    dgcOdsetki.Visible = false;
                    dgcdDataOdsOd.Visible = false;
                    dgcdDataZaplaty.Visible = false;
                    dgcdKwotaZaplaty.Visible = false;
                    dgcdProcOds.Visible = false;
                    dgcdDniOds.Visible = false;
                    dgcTabOdsetek.Visible = false;
                    dgcTabOdsetekU.Visible = false;
                    dgcKRD.Visible = false;
                    dgcIDWaluty.Visible = false;
                    dgcDataOd.Visible = false;
                    btnDelete1.Enabled = false;

                    break;
                case "N":
                    this.lblSzczegoly.Text = "Szczegóły noty:";
                    dgcdOdsetki.Visible = true;
                    dgcOdsetki.Visible = false;
                    dgcdDataOdsOd.Visible = true;
                    dgcdDataZaplaty.Visible = true;
                    dgcdKwotaZaplaty.Visible = true;
                    dgcdProcOds.Visible = true;
                    dgcdDniOds.Visible = true;
                    dgcTabOdsetek.Visible = true;
                    dgcTabOdsetekU.Visible = true;
                    dgcKRD.Visible = false;
                    dgcIDWaluty.Visible = false;
                    dgcDataOd.Visible = true;
                    btnDelete1.Enabled = true;

                    break;
                case "W":
                    this.lblSzczegoly.Text = "Szczegóły monitu:";
                    dgcdOdsetki.Visible = true;
                    dgcOdsetki.Visible = true;
                    dgcdDataOdsOd.Visible = false;
                    dgcdDataZaplaty.Visible = false;
                    dgcdKwotaZaplaty.Visible = false;
                    dgcdProcOds.Visible = false;
                    dgcdDniOds.Visible = false;
                    dgcTabOdsetek.Visible = true;
                    dgcTabOdsetekU.Visible = true;
                    dgcKRD.Visible = true;
                    dgcIDWaluty.Visible = true;
                    dgcDataOd.Visible = false;
                    btnDelete1.Enabled = true;
                    this.cmsKRD.Visible = true;

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Raised when the master position changes; also called directly from LoadData, with
        /// bs.Current null when the list is empty.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            // Shows the date as dd-MM-yyyy with the client ID; an empty list clears the label.
            lblNrDokum.Text = bs.Current == null ? String.Empty : String.Format("z dnia: {0:dd-MM-yyyy} dla ID klienta: {1}",
                    Convert.ToDateTime(((DataRowView)bs.Current)["DataMonitu"]), Convert.ToInt32(((DataRowView)bs.Current)["IDKontrahenta"]));

            LoadDetailData();
        }

        private void F_Monity_Load(object sender, EventArgs e)
        {
            OpenOkresySpraw();
        }

        private void F_Monity_Shown(object sender, EventArgs e)
        {
            // ApplySettings runs first, then the splitter is set to two thirds of the height, e.g.
            // 398 - 398/3 = 398 - 132 = 266.
            frmSettings.ApplySettings(this);
            splitContainer.SplitterDistance = splitContainer.Height - (splitContainer.Height /3);

            // The saved index defaults to 0; an index outside the two list rows makes the ComboBox
            // throw, and the catch falls back to the first type.
            int int_cb = frmSettings.GetSettingValue("TypMonitu", "0").ParseOrDefault(0);
            try
            {
                cbTypMonitu.SelectedIndex = int_cb;
            }
            catch
            {
                cbTypMonitu.SelectedIndex = 0;
            }

            // Called explicitly because the type combo is not focused here, so its handler neither
            // reloads nor persists the index.
            UstawKolumny();
            LoadData(Guid.Empty, true);
        }

        private void F_Monity_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        private void F_Monity_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accel = new AcceleratorKey(e.KeyData);

            // Only keys in the accelerator map are handled; they are marked handled after the
            // action runs, and other keys pass through.
            if (Parametry.accelHash.ContainsKey(accel))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Print:
                        PrintIt(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
                return;
            }
        }
        private void tscbOkresSpraw_Leave(object sender, EventArgs e)
        {
            // Moves focus to the master grid when the year combo is left, if the grid can take it.
            if (dgMain.CanFocus) dgMain.Focus();
            
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }
        private void tbExportCSV1_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgDetail);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt(false);
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a user change, made while the combo has focus, reloads; values set by
            // OpenOkresySpraw do not.
            if (tscbOkresSpraw.Focused == true)
            {
                LoadData(Guid.Empty, true);
            }
        }

        private void cbTypMonitu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Columns follow every type change, but the setting is saved and data reloaded only
            // for a user change with focus.
            UstawKolumny();
            if (cbTypMonitu.Focused == true)
            {
                frmSettings.SetSettingValue("TypMonitu", cbTypMonitu.SelectedIndex.ToString());
                LoadData(Guid.Empty, true);
            }
        }

        private void cbJakieNoty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only on a user change; the Anulowane condition itself is built in LoadData
            // from SelectedIndex.
            UstawKolumny();
            if (cbJakieNoty.Focused == true)
            {
                LoadData(Guid.Empty, true);
            }
        }

        /// <summary>
        /// Flips Anulowane for each selected row with bitwise NOT, 0 to 1 and 1 to 0, then reloads
        /// without keeping the position.
        /// </summary>
        private void cmsZmienStatus_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy zmienić status zaznaczonych monitów / not (anulowane / nie anulowane)?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    DataRowView drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                    CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktMonity SET Anulowane= ~Anulowane where UID='{0}'", ((System.Guid)drv["UID"])));
                }
                LoadData(Guid.Empty, true);
            }

        }

        /// <summary>
        /// Flips KRD for each selected row the same way; the menu item is visible only for type W.
        /// </summary>
        private void cmsKRD_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Czy zmienić status (R) zaznaczonych monitów  (przekazane / nie przekazane do KRAJOWEGO REJESTRU DŁUGÓW)?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    DataRowView drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                    CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE fktMonity SET KRD= ~KRD where UID='{0}'", ((System.Guid)drv["UID"])));
                }
                LoadData(Guid.Empty, true);
            }

        }

        /// <summary>
        /// Disposes the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
