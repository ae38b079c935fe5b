/*
 * Maintains building groups and the buildings assigned to each group as a master-detail pair of
 * grids over fksRozksiegowanieB_G and fksRozksiegowanieB_GS. LoadData rebuilds the group binding.
 * Through bs_CurrentChanged, LoadDetailData then reloads the buildings of whichever group is
 * current, so every change of group position refreshes the lower grid. Adding and editing go
 * through modal dialogs, after which the affected grid is reloaded and repositioned by key.
 * Deletes remove the bound row and push it with the adapter's hand-built DeleteCommand. The
 * options menu copies area and resident totals from rent records into the group's building rows
 * with set-based UPDATE statements.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using sellaVex;
using Microsoft.Data.SqlClient;

namespace SYRORIX
{
    public partial class F_KosztyB_G : Form
    {
        /// <summary>
        /// Saved layout settings keyed by the form name; applied on Shown and written back on
        /// FormClosed.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// Binding and table for the group grid; both are replaced on every LoadData, so code must
        /// use the current instances rather than keep references to older ones.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Besides its select, this adapter gets only a DeleteCommand, and SaveData relies on it to
        /// push rows removed from bs.
        /// </summary>
        private SqlDataAdapter da;
        string _OkrSpr = lanroVio.CommonInfo.CurrentStringContext;
        string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        /// <summary>
        /// Binding, table and adapter for the building grid, recreated by each LoadDetailData call
        /// for the current group.
        /// </summary>
        BindingSource bsDetail;
        DataTable dtDetail = new DataTable();
        private SqlDataAdapter daDetail;

        /// <summary>
        /// Records which grid the last action targeted (true for groups); the key handler uses it
        /// to pick a grid to focus when neither has focus.
        /// </summary>
        bool fokusdgMain = true;
        /// <summary>
        /// Key of the group whose buildings are loaded, set by LoadDetailData; empty means no
        /// current group and blocks building add and edit, detail export and the copy-totals menu.
        /// </summary>
        string _Grupa = string.Empty;

        public F_KosztyB_G()
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;

            // Header fonts are fixed at 10 pt while the form font is 12 pt; the other main headers
            // share this same Font instance.
            dgcGrupa.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNazwa.HeaderCell.Style.Font = dgcGrupa.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcGrupa.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            dgDetail.AutoGenerateColumns = false;

            // Numeric detail columns get right-aligned headers to match their right-aligned cells.
            dgcdetPowUzytkowa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetPowUzGm.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetPowMieszkalna.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetPowOgrzewcza.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdetIleMieszkancow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcdetNrEwid.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcdetAdres.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
            dgcdetPowUzytkowa.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
            dgcdetPowUzGm.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
            dgcdetPowMieszkalna.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
            dgcdetIleMieszkancow.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
            dgcdetUzytkownik.HeaderCell.Style.Font = dgcdetNrEwid.HeaderCell.Style.Font;
        }

        /// <summary>
        /// Opens the group dialog with an empty key for a new group or the current group's key for
        /// an edit; editing with no current row does nothing.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            fokusdgMain = true;
            string Gr = string.Empty;

            DataRowView r = bs.Current as DataRowView;
            if (!addNew)
            {
                if (r == null)
                    return;
                Gr = (string)r["Grupa"];
            }

            using (F_KosztyB_G_Add f = new F_KosztyB_G_Add(Gr))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // An edit may rename the group, so the dialog's returned key is used for
                    // reselection; after an add Gr stays empty and LoadData falls back to the last
                    // row.
                    if (Gr != string.Empty)
                        Gr = f.CurrGrupa;

                    LoadData(Gr);
                }
            }
        }
        /// <summary>
        /// Deletes the current group after confirmation; the call is abandoned when
        /// LoginHasAppsRights returns true.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false))
                return;
            if (bs.Current == null)
                return;
            fokusdgMain = true;
            string _Gr = string.Empty;
            // Remember the previous row's key so the selection lands next to the removed group;
            // deleting the first row leaves the key empty and LoadData selects the last row. E.g.
            // deleting the third of five groups reselects the second.
            if (bs.Count > 1 && bs.Position > 0)
            {
                _Gr = (string)((DataRowView)bs[bs.Position - 1])["Grupa"];
            }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć grupe: " + Convert.ToString(((DataRowView)bs.Current)["Grupa"]) + "?", "Uwaga!!!"))
            {
                // RemoveCurrent marks the row deleted in dt; the database is changed only when
                // SaveData runs the adapter.
                bs.RemoveCurrent();

                SaveData(_Gr);
            }
        }
        /// <summary>
        /// Commits pending edits and pushes dt to the database when Validate succeeds, then always
        /// reloads, so the grid shows the stored state even after a failed save; a SqlException is
        /// reported and not rethrown.
        /// </summary>
        private void SaveData(string Gr)
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException err)
                {
                    CommonInfo.SQLErrorHandlerMsg(err);
                }
            }
            // Reloading replaces dt, so any changes that were not saved are dropped.
            LoadData(Gr);
        }
        /// <summary>
        /// Reloads all groups ordered by Grupa, reapplies the user's sort, selects the group with
        /// key Gr (or the last row) and refreshes the building grid.
        /// </summary>
        public void LoadData(string Gr)
        {
            // Sort state is captured first because the grid is about to be bound to a new source.
            DataGridViewColumn oldColumn;
            System.Windows.Forms.SortOrder oldOrder;
            oldColumn = this.dgMain.SortedColumn;
            oldOrder = this.dgMain.SortOrder;

            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand sqlCommand = new SqlCommand("SELECT * FROM fksRozksiegowanieB_G ORDER BY Grupa", CommonInfo.Conn);
                da = new SqlDataAdapter(sqlCommand);
                // AddWithKey brings the table's primary key into dt along with its columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Delete is keyed on Grupa alone, taken from each removed row's Grupa column.
                SqlCommand cmdD = new SqlCommand("DELETE FROM fksRozksiegowanieB_G WHERE Grupa=@Grupa", CommonInfo.Conn);
                string par1 = "Grupa";
                cmdD.Parameters.Add(new SqlParameter("@" + par1, SqlDbType.VarChar));
                cmdD.Parameters["@" + par1].SourceVersion = DataRowVersion.Current;
                cmdD.Parameters["@" + par1].SourceColumn = par1;
                da.DeleteCommand = cmdD;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException err)
            {
                // After a failure bs has no data source, so the group grid shows no rows.
                MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (oldColumn != null)
            {
                if (oldOrder == System.Windows.Forms.SortOrder.Ascending)
                    dgMain.Sort(oldColumn, ListSortDirection.Ascending);
                else
                    dgMain.Sort(oldColumn, ListSortDirection.Descending);
            }
            // With a single row the position is already 0, so positioning only matters for two or
            // more rows. E.g. with 5 groups, Gr found at index 1 selects row 1, while a missing or
            // empty Gr selects row 4.
            if (bs.Count > 1)
            {
                int r = bs.Count - 1;
                if (Gr != string.Empty)
                {
                    r = bs.Find("Grupa", Gr);
                    if (r < 0)
                        r = bs.Count - 1;
                }
                if (r >= 0)
                    bs.Position = r;
            }

            // The handler is attached to the new bs only after positioning, so the setup above
            // triggers no detail reloads; the direct call then updates the label and buildings
            // once. Without it the lower grid would keep the previous group's buildings.
            bs.CurrentChanged += new EventHandler(this.bs_CurrentChanged);
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Reloads the buildings of the current group and selects the one with UID _UIDb, or the
        /// last row when _UIDb is Guid.Empty. With no current group _Grupa is cleared and the grid
        /// is bound to a source with no data.
        /// </summary>
        private void LoadDetailData(Guid _UIDb)
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            _Grupa = string.Empty;

            if (bs.Current != null)
            {
                DataRowView r = bs.Current as DataRowView;
                _Grupa = (string)r["Grupa"];
                try
                {

                    // The address is built from city, a comma, then street and house number, with
                    // missing parts treated as empty. Rows come in dbo.cz_BudynekE order, so the
                    // last-row fallback below picks the last building in that order.
                    string strSQL = @"SELECT g.*, 
                    b.NrEwid, 
                    Adres=Rtrim(IsNull(b.Miasto,''))+', '+Rtrim(IsNull(b.Ulica,''))+' '+IsNull(b.NrDomu,'')  
                    FROM fksRozksiegowanieB_GS  g
                    LEFT OUTER JOIN cztBudynki b ON g.UID_Budynku=b.UID
                    WHERE Grupa=@Grupa
                    ORDER BY dbo.cz_BudynekE(UID_Budynku)";

                    SqlCommand sqlCommandDetail = new SqlCommand(strSQL, CommonInfo.Conn);
                    sqlCommandDetail.Parameters.Add(new SqlParameter("@Grupa", SqlDbType.VarChar)).Value = (string)r["Grupa"];
                    daDetail = new SqlDataAdapter(sqlCommandDetail);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    // A building row of a group is deleted by the pair Grupa and UID_Budynku.
                    SqlCommand cmdDD = new SqlCommand("DELETE FROM fksRozksiegowanieB_GS WHERE (Grupa=@Grupa) AND (UID_Budynku=@UID_Budynku)", CommonInfo.Conn);
                    string par1 = "Grupa";
                    cmdDD.Parameters.Add(new SqlParameter("@" + par1, SqlDbType.VarChar));
                    cmdDD.Parameters["@" + par1].SourceVersion = DataRowVersion.Current;
                    cmdDD.Parameters["@" + par1].SourceColumn = par1;
                    par1 = "UID_Budynku";
                    cmdDD.Parameters.Add(new SqlParameter("@" + par1, SqlDbType.UniqueIdentifier));
                    cmdDD.Parameters["@" + par1].SourceVersion = DataRowVersion.Current;
                    cmdDD.Parameters["@" + par1].SourceColumn = par1;
                    daDetail.DeleteCommand = cmdDD;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException err)
                {
                    MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgDetail.DataSource = bsDetail;
            bindingNavi1.BindingSource = bsDetail;
            if (bsDetail.Count > 0)
            {
                // An empty _UIDb means select the last loaded building: its UID is read from
                // dtDetail and then located through bsDetail. E.g. with 3 buildings and no UID,
                // position 2 is selected.
                if (_UIDb == Guid.Empty)
                {
                    _UIDb = (Guid)dtDetail.Rows[bsDetail.Count - 1]["UID_Budynku"];
                }

                if (_UIDb != Guid.Empty)
                {
                    int p = bsDetail.Find("UID_Budynku", _UIDb);
                    if (p >= 0)
                        bsDetail.Position = p;
                }
            }
        }

        /// <summary>
        /// Opens a report window for the group list (Co 1) or the buildings in a group (Co 2) and
        /// requires a current group; an already open report window is closed first so the new one
        /// replaces it.
        /// </summary>
        private void PrintIt(byte Co)
        {
            if (bs.Current == null)
                return;
            fokusdgMain = true;

            FRPrintingForm.F_PrintFR FRPrint2 = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (FRPrint2 != null)
                FRPrint2.Close();

            switch (Co)
            {
                case 1:
                    FRPrint2 = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyB_G);
                    FRPrint2.Text += "    Ewidencja kosztów na bydynkach - Grupy budynków ";
                    FRPrint2.ReportFriendlyName = "KosztyB_Grupy";
                    break;
                case 2:
                    FRPrint2 = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyB_BG);
                    FRPrint2.Text += "    Ewidencja kosztów na bydynkach - Wykaz budynków w grupie ";
                    FRPrint2.ReportFriendlyName = "KosztyB_BudGR";
                    break;
            }
            // The report opens as a child of the same MDI parent as this form.
            FRPrint2.MdiParent = MdiParent;
            FRPrint2.Show();
        }

        /// <summary>
        /// Reloads the groups and keeps the current group selected; the building grid resets to its
        /// last row because the reload goes through bs_CurrentChanged.
        /// </summary>
        private void RefreshIt()
        {
            string _Gr = string.Empty;
            if (bs.Current != null)
            {
                _Gr = (string)((DataRowView)bs.Current)["Grupa"];
            }
            LoadData(_Gr);
        }

        /// <summary>
        /// Runs whenever the current group changes and once after each LoadData: shows the group
        /// key in the detail header and reloads that group's buildings, selecting the last one.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblGrupa.Text = "";
            if (bs.Current != null)
                lblGrupa.Text += Convert.ToString(((DataRowView)bs.Current)["Grupa"]);

            LoadDetailData(Guid.Empty);
        }
        /// <summary>
        /// Settings are applied before the first load so the saved layout is in place when the data
        /// appears; loading with an empty key selects the last group.
        /// </summary>
        private void F_KosztyB_G_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            frmSettings = new FormSettingStore(this.Name);

            LoadData(string.Empty);
            dgMain.Focus();
            fokusdgMain = true;
        }
        private void F_KosztyB_G_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before the grids. Keys found in
        /// Parametry.accelHash are handled here and marked handled, including Filter and Search,
        /// which do nothing; an unmapped Escape closes the form.
        /// </summary>
        private void F_KosztyB_G_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keyData = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(keyData))
            {
                Accelerators code = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (code)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Insert:
                        // When neither grid has focus, focus goes to the building grid only if the
                        // last action was there and groups exist, otherwise to the group grid; the
                        // action then follows the focused grid.
                        if (!dgMain.Focused && !dgDetail.Focused)
                        {
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                                dgDetail.Focus();
                            else
                                dgMain.Focus();
                        }
                        if (dgMain.Focused)
                        {
                            AddEdit(true);
                        }
                        else if (dgDetail.Focused)
                        {
                            AddEdit1(true);
                        }
                        break;
                    case Accelerators.Edit:
                        if (!dgMain.Focused && !dgDetail.Focused)
                        {
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                                dgDetail.Focus();
                            else
                                dgMain.Focus();
                        }
                        if (dgMain.Focused)
                        {
                            AddEdit(false);
                        }
                        else if (dgDetail.Focused)
                        {
                            AddEdit1(false);
                        }
                        break;
                    case Accelerators.Delete:
                        if (!dgMain.Focused && !dgDetail.Focused)
                        {
                            if (!fokusdgMain && dgMain.Rows.Count > 0)
                                dgDetail.Focus();
                            else
                                dgMain.Focus();
                        }
                        if (dgMain.Focused)
                        {
                            DeleteIt();
                        }
                        else if (dgDetail.Focused)
                        {
                            DeleteIt1();
                        }
                        break;
                    case Accelerators.Print:
                        PrintIt(1);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }

                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AddEdit(false);
        }
        /// <summary>
        /// Hovering over a non-empty group grid gives it focus, so shortcut keys act on groups.
        /// </summary>
        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            if (bs.Count > 0)
                dgMain.Focus();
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
        /// <summary>
        /// Exports the group grid with a semicolon separator and marks the group grid as last used.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            fokusdgMain = true;
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            PrintIt(1);
        }
        private void btnPrint2_Click(object sender, EventArgs e)
        {
            PrintIt(2);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// Copies area and resident totals into the current group's building rows. For each
        /// building in the group with no end date, or one after today, it takes each decision's
        /// latest card dated today or earlier and sums these over the building's premises. PowUzGm
        /// sums usable area only where the card's ownership type has Tak = 1 in
        /// fksRozksiegowanieB_PG.
        /// </summary>
        private void cmsOpcje_1_Click(object sender, EventArgs e)
        {
            if (_Grupa == string.Empty)
                return;
            // Today's date is embedded as yyyyMMdd, and quotes in the key are doubled to keep the
            // literal intact. A building with no decisions gets NULL sums, except PowUzGm, which
            // becomes 0 through the CASE. Buildings excluded by the date test keep their stored
            // values.
            string strSQL1 = string.Format(@"UPDATE fksRozksiegowanieB_GS SET PowUzytkowa=aa.PowUz, PowUzGm=aa.PowUzGm,
                PowMieszkalna=aa.PowMie,PowOgrzewcza=aa.PowOgrz,IleMieszkancow=aa.IloscOs
                FROM fksRozksiegowanieB_GS gg INNER JOIN
                (SELECT a.UID,
	            PowUz=SUM(kd.PowUzytkowa), PowUzGm=SUM(CASE WHEN IsNull(p.Tak,0)=1 THEN IsNull(kd.PowUzytkowa,0) ELSE 0 END),
	            PowMie=SUM(kd.PowMieszkalna), PowOgrz=SUM(kd.PowOgrzewcza), IloscOs=SUM(kd.IleMieszkancow)
	            FROM
	            (SELECT b.UID,
	            UID_KB= (SELECT TOP 1 UID FROM cztKartotekaBudynkow WHERE (UID_Budynku=b.UID) AND (DataZmiany<='{0:yyyyMMdd}')	ORDER BY DataZmiany DESC)
	            FROM cztBudynki b INNER JOIN cztRejony r ON b.UID_Rejonu=r.UID
                INNER JOIN fksRozksiegowanieB_GS g ON b.UID=g.UID_Budynku 
                WHERE ((b.DataDo Is Null) OR (IsNull(b.DataDo,'{0:yyyyMMdd}')>'{0:yyyyMMdd}'))
                AND (g.Grupa='{1}'))a 	
                LEFT OUTER JOIN cztKartotekaBudynkow kb ON a.UID_KB=kb.UID
	            LEFT OUTER JOIN czsTypyWlasnosci wb ON kb.UID_TypuWlasnosci=wb.UID
	            LEFT OUTER JOIN
	            (SELECT l.UID_Budynku, d.UID, UIDkd=(SELECT TOP 1 UID FROM cztKartotekaDecyzji WHERE (UID_Decyzji=d.UID) AND (DataZmiany<='{0:yyyyMMdd}') ORDER BY DataZmiany DESC)
	            FROM cztDecyzje d INNER JOIN cztLokale l ON d.UID_Lokalu=l.UID
	            ) a1 ON a.UID=a1.UID_Budynku
	            LEFT OUTER JOIN  cztKartotekaDecyzji kd ON a1.UIDkd=kd.UID
	            LEFT OUTER JOIN fksRozksiegowanieB_PG p ON kd.UID_TypuWlasnosci=p.UID
                GROUP BY a.UID) aa ON gg.UID_Budynku=aa.UID
                WHERE gg.Grupa='{1}'", DateTime.Now, _Grupa.Replace("'", "''"));
            // Refreshing reloads both grids so the new totals show.
            CommonInfo.ExecuteNonQuerySQL(strSQL1);
            RefreshIt();
        }

        /// <summary>
        /// Computes the same totals as the single-group option, but for every building with no end
        /// date or one after today, and writes them to that building's rows in all groups; it still
        /// needs a current group to run.
        /// </summary>
        private void cmsOpcje_2_Click(object sender, EventArgs e)
        {
            if (_Grupa == string.Empty)
                return;
            string strSQL1 = string.Format(@"UPDATE fksRozksiegowanieB_GS SET PowUzytkowa=aa.PowUz, PowUzGm=aa.PowUzGm,
                PowMieszkalna=aa.PowMie,PowOgrzewcza=aa.PowOgrz,IleMieszkancow=aa.IloscOs
                FROM fksRozksiegowanieB_GS gg INNER JOIN
                (SELECT a.UID,
	            PowUz=SUM(kd.PowUzytkowa), PowUzGm=SUM(CASE WHEN IsNull(p.Tak,0)=1 THEN IsNull(kd.PowUzytkowa,0) ELSE 0 END),
	            PowMie=SUM(kd.PowMieszkalna), PowOgrz=SUM(kd.PowOgrzewcza), IloscOs=SUM(kd.IleMieszkancow)
	            FROM
	            (SELECT b.UID,
	            UID_KB= (SELECT TOP 1 UID FROM cztKartotekaBudynkow WHERE (UID_Budynku=b.UID) AND (DataZmiany<='{0:yyyyMMdd}')	ORDER BY DataZmiany DESC)
	            FROM cztBudynki b INNER JOIN cztRejony r ON b.UID_Rejonu=r.UID
                WHERE ((b.DataDo Is Null) OR (IsNull(b.DataDo,'{0:yyyyMMdd}')>'{0:yyyyMMdd}'))
                )a 	
                LEFT OUTER JOIN cztKartotekaBudynkow kb ON a.UID_KB=kb.UID
	            LEFT OUTER JOIN czsTypyWlasnosci wb ON kb.UID_TypuWlasnosci=wb.UID
	            LEFT OUTER JOIN
	            (SELECT l.UID_Budynku, d.UID, UIDkd=(SELECT TOP 1 UID FROM cztKartotekaDecyzji WHERE (UID_Decyzji=d.UID) AND (DataZmiany<='{0:yyyyMMdd}') ORDER BY DataZmiany DESC)
	            FROM cztDecyzje d INNER JOIN cztLokale l ON d.UID_Lokalu=l.UID
	            ) a1 ON a.UID=a1.UID_Budynku
	            LEFT OUTER JOIN  cztKartotekaDecyzji kd ON a1.UIDkd=kd.UID
	            LEFT OUTER JOIN fksRozksiegowanieB_PG p ON kd.UID_TypuWlasnosci=p.UID
                GROUP BY a.UID) aa ON gg.UID_Budynku=aa.UID", DateTime.Now);
            CommonInfo.ExecuteNonQuerySQL(strSQL1);
            RefreshIt();
        }

        /// <summary>
        /// A right-click on a data cell first moves the current cell there, so bs and _Grupa follow
        /// the clicked row, and then shows the options menu at the cursor; header cells have index
        /// -1 and are ignored.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = c;

                var relativeMousePosition = dgMain.PointToClient(Cursor.Position);
                ((ToolStripDropDown)cmsOpcje).Show(dgMain, relativeMousePosition);
            }
        }
        /// <summary>
        /// Same right-click handling for the building grid, sharing the options menu; moving the
        /// current cell here does not change _Grupa.
        /// </summary>
        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgDetail.CurrentCell = c;

                var relativeMousePosition = dgDetail.PointToClient(Cursor.Position);
                ((ToolStripDropDown)cmsOpcje).Show(dgDetail, relativeMousePosition);
            }
        }

        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }
        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }
        /// <summary>
        /// Exports the building grid, passing null as the separator argument; requires a current
        /// group.
        /// </summary>
        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            if (_Grupa == string.Empty)
                return;
            fokusdgMain = false;
            CommonInfo.ExtractDatagridToCSV(dgDetail, null, false, true, false, false);
        }
        /// <summary>
        /// Opens the building dialog for the current group, with an empty UID for an add or the
        /// current building's UID for an edit; on OK only the building grid is reloaded.
        /// </summary>
        private void AddEdit1(bool addNew)
        {
            if (_Grupa == string.Empty)
                return;
            fokusdgMain = false;
            Guid _UIDb = Guid.Empty;

            DataRowView r = bsDetail.Current as DataRowView;
            if (!addNew)
            {
                if (r == null)
                    return;
                _UIDb = (Guid)r["UID_Budynku"];
            }

            using (F_KosztyB_GB_Add f = new F_KosztyB_GB_Add(_Grupa, _UIDb))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // After an edit the dialog's returned UID is reselected; after an add _UIDb
                    // stays empty and the last building is selected.
                    if (_UIDb != Guid.Empty)
                        _UIDb = f.CurrUID;

                    LoadDetailData(_UIDb);
                }
            }
        }
        /// <summary>
        /// Removes the current building from the group after confirmation, remembering the previous
        /// row's UID so a failed save can reselect near it.
        /// </summary>
        private void DeleteIt1()
        {
            if (bsDetail.Current == null)
                return;
            fokusdgMain = false;

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć budynek z grupy ?", "Uwaga"))
            {
                Guid _UIDb = Guid.Empty;
                if (bsDetail.Count > 1 && bsDetail.Position > 0)
                {
                    _UIDb = (Guid)((DataRowView)bsDetail[bsDetail.Position - 1])["UID_Budynku"];
                }
                bsDetail.RemoveCurrent();

                this.SaveData1(_UIDb);
            }
        }
        /// <summary>
        /// Pushes deleted building rows through daDetail. On success the grid is not reloaded,
        /// focus moves to the group grid and an empty string is returned. On a SqlException the
        /// error is shown, the buildings are reloaded at _UIDb, and the message is returned.
        /// </summary>
        private string SaveData1(Guid _UIDb)
        {
            try
            {
                bsDetail.EndEdit();
                daDetail.Update(dtDetail);

                dgMain.Focus();
                return (string.Empty);
            }
            catch (SqlException err)
            {
                CommonInfo.SQLErrorHandlerMsg(err);
                LoadDetailData(_UIDb);
                return err.Message;
            }
        }
        private void dgDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            AddEdit1(false);
        }
    }
}
