/*
 * Lets the user maintain controlling lists and the algorithm rows under each list, for one
 * calculation unit (JK) and one fiscal year. The Shown handler fills the unit and year combos,
 * then LoadData reads the list rows into the first tab. Each change of the current list row goes
 * through bs_CurrentChanged, which records the list's UID and number and calls LoadDataW to fill
 * the second tab. Adding, editing and copying happen in modal dialogs, after which the grid is
 * reloaded. Deleting removes the row in memory and pushes the DELETE through the adapter. When
 * algorithm rows were changed, the stored procedure fk_Zest_sprawozd is run for that list before
 * the form moves to another list, unit or year, or closes.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    public class F_ContrA : Form
    {
        #region Zmienne prywatne
        /// <summary>
        /// Built after InitializeComponent has set Name, so settings are stored under the key
        /// "F_ContrA"; they are written back in F_ContrA_FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Data source of cbRok, one row per reporting period, newest DataDo first.
        /// </summary>
        private DataTable dtRok;
        /// <summary>
        /// Data source of cbJedn; for User logins it holds only the units the login may access.
        /// </summary>
        private DataTable dtJedn;
        /// <summary>
        /// Binding source of the list grid; LoadData replaces it with a new instance on every
        /// reload and rebinds the grid and navigator to it.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Binding source of the algorithm grid, replaced by LoadDataW in the same way.
        /// </summary>
        BindingSource bsW = new BindingSource();
        DataTable dt = new DataTable();
        DataTable dtW = new DataTable();
        /// <summary>
        /// Created in LoadData with a SELECT and a DeleteCommand; SaveData sends the removal of
        /// list rows through it.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Adapter for the algorithm rows, built the same way in LoadDataW and used by SaveDataW.
        /// </summary>
        SqlDataAdapter daW;


        /// <summary>
        /// Starting year and unit come from the shared context; Nalicz and the Shown handler later
        /// replace them with the combo choices.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Guid.Empty means no list row is current. tC1_Selecting tests this, and _NrZest is -1 in
        /// the same state.
        /// </summary>
        Guid _UIDzest = Guid.Empty;
        int _NrZest = -1;
        /// <summary>
        /// Stays true until the Shown handler has filled the combos, so cbJedn selection events
        /// raised while binding do not reload data.
        /// </summary>
        bool _Start = true;
        /// <summary>
        /// Set after an algorithm dialog returns OK and cleared just before fk_Zest_sprawozd runs,
        /// so the procedure runs at most once per batch of edits.
        /// </summary>
        bool _odswPoziom = false;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Prepares both grids for manual columns and gives their first header a 10-point font,
        /// which the other headers reuse.
        /// </summary>
        public F_ContrA()
        {
            InitializeComponent();

            #region kolumny dla tp1
            // Temporary binding; LoadData binds the grid to its own fresh BindingSource.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcZestawienie.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZestawienie.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNazwa.HeaderCell.Style.Font = this.dgcZestawienie.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = this.dgcZestawienie.HeaderCell.Style.Font;
            #endregion


            #region kolumny dla tpW
            dgMainW.DataSource = bsW;
            dgMainW.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMainW, true);

            dgcLpA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLpA.HeaderCell.Style.Font = new Font(dgMainW.Font.Name, 10, FontStyle.Regular);
            dgcNazwaA.HeaderCell.Style.Font = this.dgcLpA.HeaderCell.Style.Font;
            dgcAlgorytmA.HeaderCell.Style.Font = this.dgcLpA.HeaderCell.Style.Font;
            dgcUzytkownikA.HeaderCell.Style.Font = this.dgcLpA.HeaderCell.Style.Font;
            #endregion

            frmSettings = new FormSettingStore(base.Name);
        }
        #endregion

        #region Wyszukaj słowniki i domyślnie wskaż

        /// <summary>
        /// Fills the year and unit combos and preselects the values held in _RokObr and _JK.
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = ["Symbol"];
            cbRok.DataSource = dtRok;

            cbRok.SelectedValue = _RokObr;

            dtJedn = new DataTable();
            string strsql = @"SELECT ";

            // A User login gets a LEFT JOIN to its module access entries, and only units whose
            // access flag is 1 are kept. A missing entry counts as 0 through ISNULL. Any other
            // login type gets every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // Single quotes in the login and module names are doubled so that they stay inside
                // the SQL string literals.
                strsql += String.Format(
                     " MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n" +
                    "                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n" +
                    "                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                    "                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                    "                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n" +
                    "                    ON A.SubModID = MA.JK\r\n" +
                    "                    WHERE ISNULL(A.Dostep, 0)=1\r\n" +
                    "                    ORDER BY MA.Nazwa,Ma.JK", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));
            }
            else
            {
                strsql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(strsql, false);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = ["Nazwa", "JK"];
            cbJedn.DataSource = dtJedn;

            cbJedn.SelectedValue = _JK;
        }
        #endregion

        #region Zapis danych w tpW

        /// <summary>
        /// Commits pending edits of the list grid and sends them through da. It then reloads and
        /// reselects UIDp.
        /// </summary>
        public void SaveData(Guid UIDp)
        {
            if (this.Validate())
            {
                try
                {
                    this.bs.EndEdit();
                    this.da.Update(this.dt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // The reload runs even when validation failed or Update threw, so the grid shows what
            // the database holds afterwards.
            LoadData(UIDp);
        }

        /// <summary>
        /// The algorithm-tab counterpart of SaveData, working on bsW, daW and dtW.
        /// </summary>
        public void SaveDataW(Guid UIDp)
        {
            if (this.Validate())
            {
                try
                {
                    this.bsW.EndEdit();
                    this.daW.Update(this.dtW);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            LoadDataW(UIDp);
        }
        #endregion

        #region Wczytaj dane w tpW

        /// <summary>
        /// Reads the lists of the current unit whose number is at least 1000, ordered by number. It
        /// rebuilds the adapter and binding source each time and then positions on UIDp when that
        /// row is found.
        /// </summary>
        private void LoadData(Guid UIDp)
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                SqlCommand comm = new SqlCommand(string.Format("SELECT * FROM fkrZest_Nazwa WHERE (JK={0}) AND (Zestawienie>=1000) ORDER By Zestawienie",
                    _JK), CommonInfo.Conn);
                this.da = new SqlDataAdapter(comm);
                // AddWithKey also loads the table's primary key into dt.
                this.da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                string col = "UID";
                // The DELETE is keyed on the UID column of each removed row.
                SqlCommand delete = new SqlCommand("DELETE FROM fkrZest_Nazwa WHERE UID=@UID", CommonInfo.Conn);
                delete.Parameters.Add(new SqlParameter("@" + col, System.Data.SqlDbType.UniqueIdentifier));
                delete.Parameters["@" + col].SourceVersion = System.Data.DataRowVersion.Current;
                delete.Parameters["@" + col].SourceColumn = col;
                da.DeleteCommand = delete;
                this.da.Fill(this.dt);

                this.bs.DataSource = this.dt;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            // Rebinding also happens after a SqlException, in which case the grid and navigator
            // show the empty table.
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;

            // The handler must be attached to the new instance. The direct call syncs _UIDzest,
            // _NrZest and the algorithm tab to the first row, or clears them when no rows came
            // back.
            this.bs.CurrentChanged+=bs_CurrentChanged;
            bs_CurrentChanged(null,EventArgs.Empty);

            // Moving Position raises CurrentChanged again, so the algorithm tab follows the
            // reselected list.
            if (UIDp != Guid.Empty)
            {
                int qq = this.bs.Find("UID", UIDp);
                if (qq >= 0)
                {
                    this.bs.Position = qq;
                }
            }
        }

        /// <summary>
        /// Keeps the list fields and the algorithm tab in step with the current list row. It does
        /// nothing when the current row still has the same UID as before, for example after a
        /// reload that reselects it.
        /// </summary>
        private void bs_CurrentChanged(object? sender, EventArgs e)
        {
            if (bs.Current == null)
            {
                _UIDzest = Guid.Empty;
                _NrZest = -1;
                lblZest.Text = "";
                return;
            }

            Guid gg = (Guid)((DataRowView)bs.Current)["UID"];
            if (_UIDzest != gg)
            {
                lblZest.Text = (string)((DataRowView)bs.Current)["Nazwa"];

                //jeżeli jakaś pozycja amendowana trzeba na poziomie obliczyć 
                if (_odswPoziom && _UIDzest != Guid.Empty)
                {
                    _odswPoziom = false;
                    CommonInfo.ExecuteNonQuerySQL(String.Format("EXEC fk_Zest_sprawozd {0},{1},'{2}'", _NrZest, _JK, _RokObr?.Replace("'", "''")));
                }

                _UIDzest = gg;
                _NrZest = (int)((DataRowView)bs.Current)["Zestawienie"];
                LoadDataW(Guid.Empty);
            }
        }


        /// <summary>
        /// Reads the algorithm rows of the current unit, year and list number, ordered by Lp. It
        /// rebuilds the adapter and binding source and positions on UIDp when that row is found.
        /// </summary>
        private void LoadDataW(Guid UIDp)
        {
            this.bsW = new BindingSource();
            this.dtW = new DataTable();
            try
            {
                SqlCommand comm = new SqlCommand(String.Format("SELECT * FROM fkrZest WHERE (JK={0}) AND (RokObr= @RokObr)  AND (Zestawienie={1}) ORDER By Lp", _JK, _NrZest), CommonInfo.Conn);
                // The year goes in as a parameter, and a null year is sent as an empty string.
                comm.Parameters.AddWithValue("@RokObr", _RokObr ?? "");
                this.daW = new SqlDataAdapter(comm);
                this.daW.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;

                string col = "UID";
                SqlCommand delete = new SqlCommand("DELETE FROM fkrZest WHERE UID=@UID", CommonInfo.Conn);
                delete.Parameters.Add(new SqlParameter("@" + col, SqlDbType.UniqueIdentifier));
                delete.Parameters["@" + col].SourceVersion = DataRowVersion.Current;
                delete.Parameters["@" + col].SourceColumn = col;
                daW.DeleteCommand = delete;
                this.daW.Fill(this.dtW);

                this.bsW.DataSource = this.dtW;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.dgMainW.DataSource = this.bsW;
            this.bindingNaviW.BindingSource = this.bsW;

            if (UIDp != Guid.Empty)
            {
                int qq = this.bsW.Find("UID", UIDp);
                if (qq >= 0)
                {
                    this.bsW.Position = qq;
                }
            }
        }
        #endregion

        #region Nalicz
        /// <summary>
        /// Applies the unit and year chosen in the combos. It reloads only when Zawsze is true or
        /// one of them differs from the stored values.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            short jkn = (short)cbJedn.SelectedValue;
            string rok = (string)cbRok.SelectedValue;

            if (Zawsze || _JK != jkn || _RokObr != rok)
            {
                // Any pending recalculation is run with the old unit and year, before they are
                // replaced.
                if (_odswPoziom && _UIDzest != Guid.Empty)
                {
                    _odswPoziom = false;
                    CommonInfo.ExecuteNonQuerySQL(String.Format("EXEC fk_Zest_sprawozd {0},{1},'{2}'", _NrZest, _JK, _RokObr?.Replace("'", "''")));
                }

                Guid gg = Guid.Empty;
                // The list query filters on unit only, so after a year-only change the same list
                // is reselected. After a unit change, gg stays empty and the first row becomes
                // current.
                if (_JK == jkn && bs.Count > 0)
                {
                    gg = (Guid)((DataRowView)bs.Current)["UID"];
                }

                _JK = jkn;
                _RokObr = rok;
                Zawsze = false;
                // Clearing the stored UID makes bs_CurrentChanged reload the algorithm tab even
                // when the same list is reselected, which is needed because the year filter
                // changed.
                _UIDzest = Guid.Empty;

                LoadData(gg);
            }
        }
        #endregion

        #region AddEdit

        /// <summary>
        /// Opens the list dialog for a new list (UID empty) or for the current one. After OK it
        /// reloads and selects the edited or newly inserted row. When LoginHasAppsRights returns
        /// true, nothing is opened.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("F", true, false))
            {
                return;
            }

            Guid gg = Guid.Empty;

            if (!addNew)
            {
                if (bs.Current == null) return;

                gg = (Guid)((DataRowView)bs.Current)["UID"];
            }

            using (F_ContrA_Add a = new F_ContrA_Add(_JK, gg))
            {
                if (a.ShowDialog() == DialogResult.OK)
                {
                    if (gg == Guid.Empty)
                    {
                        gg = a.UIDins;
                    }


                    LoadData(gg);
                }
            }

            dgMain.Focus();
        }


        /// <summary>
        /// Opens the algorithm dialog with the unit, year, parent list UID and the row UID, which
        /// is empty when adding. After OK it reloads the algorithm tab on that row.
        /// </summary>
        private void AddEditW(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("F", true, false))
            {
                return;
            }

            Guid gg = Guid.Empty;

            DataRowView current = (DataRowView)bsW.Current;
            if (!addNew)
            {
                if (current == null) return;

                gg = (Guid)current["UID"];
            }

            using (F_ContrA_AddA a = new F_ContrA_AddA(_JK, _RokObr, _UIDzest, gg))
            {
                if (a.ShowDialog() == DialogResult.OK)
                {
                    if (gg == Guid.Empty)
                    {
                        gg = a.UIDins;
                    }

                    // Marks the list for recalculation. fk_Zest_sprawozd runs later, on a list
                    // change, a unit or year change, or when the form closes.
                    _odswPoziom = true;
                    LoadDataW(gg);
                }
            }

            dgMainW.Focus();
        }
        #endregion

        #region  Delete

        /// <summary>
        /// Deletes the current list after a Yes/No confirmation that shows its number. It then
        /// reselects the row that was above it.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("F", true, false)) { return; }

            if (bs.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć zestawienie nr " + Convert.ToString(((System.Data.DataRowView)bs.Current)["Zestawienie"]) + " ?", "Uwaga!!!"))
            {
                Guid gg = Guid.Empty;
                // For example, with 3 rows and the one at position 2 deleted, the row at position
                // 1 is reselected. Deleting at position 0 leaves gg empty, and the first row
                // becomes current.
                if (bs.Count > 1 && bs.Position > 0)
                {
                    gg = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
                }
                // RemoveCurrent only marks the DataRow as deleted; SaveData sends the DELETE and
                // reloads.
                bs.RemoveCurrent();

                SaveData(gg);
            }
        }

        /// <summary>
        /// Same flow as DeleteIt for the algorithm rows, with Lp shown in the confirmation.
        /// </summary>
        private void DeleteItW()
        {
            if (CommonInfo.LoginHasAppsRights("F", true, false)) { return; }

            if (bsW.Current != null && MsgBox.YesNo("Czy na pewno chcesz usunąć Lp: " + Convert.ToString(((System.Data.DataRowView)bsW.Current)["Lp"]) + " ?", "Uwaga!!!"))
            {
                Guid gg = Guid.Empty;
                if (bsW.Count > 1 && bsW.Position > 0)
                {
                    gg = (Guid)((DataRowView)bsW[bsW.Position - 1])["UID"];
                }
                bsW.RemoveCurrent();

                SaveDataW(gg);
            }
        }
        #endregion

        /// <summary>
        /// Closes any open print window of the same type and opens a new one as an MDI child,
        /// passing the current list, unit and year. The title is extended with the list number and
        /// name.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null) { return; }

            var frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            frm?.Close();

            frm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ControllingK);
            frm.Text += "     " + Convert.ToString(((DataRowView)bs.Current)["Zestawienie"]) + " - " + (string)((DataRowView)bs.Current)["Nazwa"];

            frm.CurrGUID = _UIDzest;
            frm.CurrJK = _JK;
            frm.CurrRokObr = _RokObr;
            frm.ReportFriendlyName = "ControllingK";
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        #region zdarzenia
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnAddW_Click(object sender, EventArgs e)
        {
            AddEditW(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnDeleteW_Click(object sender, EventArgs e)
        {
            DeleteItW();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnEditW_Click(object sender, EventArgs e)
        {
            AddEditW(false);
        }

        /// <summary>
        /// Export is skipped when the list grid is empty.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false);
            }
        }

        private void btnExportToCSVw_Click(object sender, EventArgs e)
        {
            if (bsW.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(this.dgMainW, null, false);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        private void btnRefreshW_Click(object sender, EventArgs e)
        {
            LoadDataW(Guid.Empty);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs the pending recalculation for the current list, then stores the window settings.
        /// </summary>
        private void F_ContrA_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_odswPoziom && _UIDzest != Guid.Empty)
            {
                _odswPoziom = false;
                CommonInfo.ExecuteNonQuerySQL(String.Format("EXEC fk_Zest_sprawozd {0},{1},'{2}'", _NrZest, _JK, _RokObr?.Replace("'", "''")));
            }
            //Zapamietaj ustawienia
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The combos are filled before _Start is cleared, so their binding does not trigger a
        /// reload. The first unit is chosen when the stored one is not in the list. With no units
        /// at all, no data is loaded.
        /// </summary>
        private void F_ContrA_Shown(object sender, EventArgs e)
        {
            Slowniki();
            //wlacz zdarzenia sc_current_changed pol filtrujacych
            _Start = false;

            //odswież zapyannie dla aktualnego JK
            if (cbJedn.SelectedValue == null && cbJedn.Items.Count > 0) cbJedn.SelectedIndex = 0;
            if (cbJedn.SelectedValue == null) return;
            _JK = (short)cbJedn.SelectedValue;
            LoadData(Guid.Empty);
        }


        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Keys found in the
        /// accelerator table are consumed. Insert, Edit and Delete go to the active tab, while
        /// Refresh, Filter and Search do nothing. Escape returns to the list tab, or closes the
        /// form when that tab is already shown.
        /// </summary>
        private void F_ContrA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        if (tC1.SelectedTab == tP1)
                        {
                            AddEdit(true);
                        }
                        else if (tC1.SelectedTab == tpW)
                        {
                            AddEditW(true);
                        }
                        break;
                    case Accelerators.Edit:
                        if (tC1.SelectedTab == tP1)
                        {
                            AddEdit(false);
                        }
                        else if (tC1.SelectedTab == tpW)
                        {
                            AddEditW(false);
                        }
                        break;
                    case Accelerators.Delete:
                        if (tC1.SelectedTab == tP1)
                        {
                            DeleteIt();
                        }
                        else if (tC1.SelectedTab == tpW)
                        {
                            DeleteItW();
                        }
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                if (tC1.SelectedTab != tP1)
                {
                    tC1.SelectTab(tP1);
                }
                else
                {
                    this.Close();
                }
                e.Handled = true;
            }
        }
        #endregion

        #region jednostka w pasku

        /// <summary>
        /// The Focused check lets only user selection reach Nalicz; changes made in code, such as
        /// the initial selection, are ignored.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            if (cbJedn.Focused) Nalicz(false);
        }
        #endregion

        /// <summary>
        /// Reacts to the year combo only when it has focus.
        /// </summary>
        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused) Nalicz(false);
        }

        #region zablokuj nawigację i parametry dla padow tpW

        /// <summary>
        /// When no list row is current, the change is cancelled whenever SelectedTab is not tP1,
        /// and the parameter panel is re-enabled.
        /// </summary>
        private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (_UIDzest == Guid.Empty && tC1.SelectedTab != tP1)
            {
                dgPar.Enabled = true;
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// The unit and year can be changed only on the list tab, so the algorithm tab always
        /// belongs to the list and period shown there.
        /// </summary>
        private void tC1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tC1.SelectedTab == tP1)
            {
                dgPar.Enabled = true;
            }
            else
            {
                dgPar.Enabled = false;
            }
            return;
        }

        #endregion
        /// <summary>
        /// Opens the copy dialog for the current list with its number, the year, the unit and the
        /// mode "A". After OK it reloads the lists and keeps the current one selected.
        /// </summary>
        private void btnKopiuj_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("F", true, false))
            {
                return;
            }

            Guid gg = Guid.Empty;

            DataRowView current = (DataRowView)bs.Current;
            if (current == null) return;

            gg = (Guid)current["UID"];

            using (F_ContrA_Kopia k = new F_ContrA_Kopia((int)current["Zestawienie"], _RokObr, _JK, "A"))
            {
                if (k.ShowDialog() == DialogResult.OK)
                {
                    LoadData(gg);
                }
            }

            dgMain.Focus();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, and with it the components registered in it, such as
        /// the error provider and both navigators.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it creates the controls, places them on the two tabs and wires the
        /// click, tab, combo and form events used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ContrA));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.dgPar = new Panel();
            this.lKontr = new Label();
            this.lKonto = new Label();
            this.label1 = new Label();
            this.lblMiesiac = new Label();
            this.errorProv = new ErrorProvider(this.components);
            this.tC1 = new TabControl();
            this.tP1 = new TabPage();
            this.dgMain = new DataGridView();
            this.dgcZestawienie = new DataGridViewTextBoxColumn();
            this.dgcNazwa = new DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new DataGridViewTextBoxColumn();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.btnExportToCSV = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator24 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.tpW = new TabPage();
            this.dgMainW = new DataGridView();
            this.dgcLpA = new DataGridViewTextBoxColumn();
            this.dgcNazwaA = new DataGridViewTextBoxColumn();
            this.dgcAlgorytmA = new DataGridViewTextBoxColumn();
            this.dgcUzytkownikA = new DataGridViewTextBoxColumn();
            this.bindingNaviW = new BindingNavigator(this.components);
            this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripTextBox2 = new ToolStripTextBox();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.btnAddW = new ToolStripButton();
            this.btnEditW = new ToolStripButton();
            this.btnDeleteW = new ToolStripButton();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.btnExportToCSVw = new ToolStripButton();
            this.toolStripButton13 = new ToolStripButton();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.btnRefreshW = new ToolStripButton();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.panel1 = new Panel();
            this.lblZest = new Label();
            this.btnKopiuj = new ToolStripButton();
            this.cbRok = new gnComboBoxCtrlEx();
            this.cbJedn = new gnComboBoxCtrlEx();
            this.dgPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tC1.SuspendLayout();
            this.tP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.tpW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviW)).BeginInit();
            this.bindingNaviW.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgPar
            // 
            this.dgPar.BackColor = Color.LemonChiffon;
            this.dgPar.BorderStyle = BorderStyle.Fixed3D;
            this.dgPar.Controls.Add(this.lKontr);
            this.dgPar.Controls.Add(this.lKonto);
            this.dgPar.Controls.Add(this.cbRok);
            this.dgPar.Controls.Add(this.label1);
            this.dgPar.Controls.Add(this.cbJedn);
            this.dgPar.Controls.Add(this.lblMiesiac);
            this.dgPar.Dock = DockStyle.Top;
            this.dgPar.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dgPar.Location = new Point(0, 0);
            this.dgPar.Margin = new Padding(3, 4, 3, 4);
            this.dgPar.Name = "dgPar";
            this.dgPar.Size = new Size(845, 58);
            this.dgPar.TabIndex = 1;
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new Point(332, 131);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new Size(0, 17);
            this.lKontr.TabIndex = 14;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new Size(0, 17);
            this.lKonto.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(490, 12);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new Point(18, 9);
            this.lblMiesiac.Margin = new Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tC1
            // 
            this.tC1.Controls.Add(this.tP1);
            this.tC1.Controls.Add(this.tpW);
            this.tC1.Dock = DockStyle.Fill;
            this.tC1.Location = new Point(0, 58);
            this.tC1.Name = "tC1";
            this.tC1.SelectedIndex = 0;
            this.tC1.Size = new Size(845, 523);
            this.tC1.TabIndex = 0;
            this.tC1.SelectedIndexChanged += new EventHandler(this.tC1_SelectedIndexChanged);
            this.tC1.Selecting += new TabControlCancelEventHandler(this.tC1_Selecting);
            // 
            // tP1
            // 
            this.tP1.Controls.Add(this.dgMain);
            this.tP1.Controls.Add(this.bindingNavi);
            this.tP1.Location = new Point(4, 29);
            this.tP1.Name = "tP1";
            this.tP1.Padding = new Padding(3);
            this.tP1.Size = new Size(837, 490);
            this.tP1.TabIndex = 0;
            this.tP1.Text = "Wykaz";
            this.tP1.UseVisualStyleBackColor = true;
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcZestawienie,
            this.dgcNazwa,
            this.dgcUzytkownik});
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(3, 28);
            this.dgMain.Margin = new Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new Size(831, 459);
            this.dgMain.TabIndex = 2;
            // 
            // dgcZestawienie
            // 
            this.dgcZestawienie.DataPropertyName = "Zestawienie";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dgcZestawienie.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcZestawienie.HeaderText = "Numer";
            this.dgcZestawienie.MinimumWidth = 50;
            this.dgcZestawienie.Name = "dgcZestawienie";
            this.dgcZestawienie.ReadOnly = true;
            this.dgcZestawienie.Resizable = DataGridViewTriState.True;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = null;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 450;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcUzytkownik.HeaderText = "Kto dopisał";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 200;
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.toolStripSeparator9,
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep3,
            this.toolStripSeparator4,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnKopiuj,
            this.toolStripSeparator24,
            this.btnExit});
            this.bindingNavi.Location = new Point(3, 3);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new Size(831, 25);
            this.bindingNavi.TabIndex = 3;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 25);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new Size(23, 22);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(23, 22);
            this.btnPrint.Text = "Wydruk";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new Size(6, 25);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // tpW
            // 
            this.tpW.Controls.Add(this.dgMainW);
            this.tpW.Controls.Add(this.bindingNaviW);
            this.tpW.Controls.Add(this.panel1);
            this.tpW.Location = new Point(4, 29);
            this.tpW.Name = "tpW";
            this.tpW.Padding = new Padding(3);
            this.tpW.Size = new Size(837, 490);
            this.tpW.TabIndex = 2;
            this.tpW.Text = "Algorytmy";
            this.tpW.UseVisualStyleBackColor = true;
            // 
            // dgMainW
            // 
            this.dgMainW.AllowUserToAddRows = false;
            this.dgMainW.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = Color.WhiteSmoke;
            this.dgMainW.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgMainW.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMainW.Columns.AddRange(new DataGridViewColumn[] {
            this.dgcLpA,
            this.dgcNazwaA,
            this.dgcAlgorytmA,
            this.dgcUzytkownikA});
            this.dgMainW.Dock = DockStyle.Fill;
            this.dgMainW.Location = new Point(3, 70);
            this.dgMainW.Margin = new Padding(3, 4, 3, 4);
            this.dgMainW.Name = "dgMainW";
            this.dgMainW.ReadOnly = true;
            this.dgMainW.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgMainW.Size = new Size(831, 417);
            this.dgMainW.TabIndex = 5;
            // 
            // dgcLpA
            // 
            this.dgcLpA.DataPropertyName = "Lp";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dgcLpA.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcLpA.HeaderText = "Lp";
            this.dgcLpA.Name = "dgcLpA";
            this.dgcLpA.ReadOnly = true;
            this.dgcLpA.Resizable = DataGridViewTriState.True;
            this.dgcLpA.Width = 50;
            // 
            // dgcNazwaA
            // 
            this.dgcNazwaA.DataPropertyName = "Nazwa";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.NullValue = null;
            this.dgcNazwaA.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcNazwaA.HeaderText = "Nazwa";
            this.dgcNazwaA.Name = "dgcNazwaA";
            this.dgcNazwaA.ReadOnly = true;
            this.dgcNazwaA.Width = 350;
            // 
            // dgcAlgorytmA
            // 
            this.dgcAlgorytmA.DataPropertyName = "Algorytm";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcAlgorytmA.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcAlgorytmA.HeaderText = "Algorytm";
            this.dgcAlgorytmA.Name = "dgcAlgorytmA";
            this.dgcAlgorytmA.ReadOnly = true;
            this.dgcAlgorytmA.Resizable = DataGridViewTriState.True;
            this.dgcAlgorytmA.Width = 300;
            // 
            // dgcUzytkownikA
            // 
            this.dgcUzytkownikA.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcUzytkownikA.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcUzytkownikA.HeaderText = "Kto dopisał";
            this.dgcUzytkownikA.Name = "dgcUzytkownikA";
            this.dgcUzytkownikA.ReadOnly = true;
            this.dgcUzytkownikA.Width = 200;
            // 
            // bindingNaviW
            // 
            this.bindingNaviW.AddNewItem = null;
            this.bindingNaviW.CountItem = this.toolStripLabel2;
            this.bindingNaviW.DeleteItem = null;
            this.bindingNaviW.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripSeparator10,
            this.toolStripButton6,
            this.toolStripTextBox2,
            this.toolStripLabel2,
            this.toolStripSeparator11,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripSeparator12,
            this.btnAddW,
            this.btnEditW,
            this.btnDeleteW,
            this.toolStripSeparator13,
            this.toolStripSeparator14,
            this.btnExportToCSVw,
            this.toolStripButton13,
            this.toolStripSeparator15,
            this.btnRefreshW,
            this.toolStripSeparator16});
            this.bindingNaviW.Location = new Point(3, 45);
            this.bindingNaviW.MoveFirstItem = this.toolStripButton5;
            this.bindingNaviW.MoveLastItem = this.toolStripButton8;
            this.bindingNaviW.MoveNextItem = this.toolStripButton7;
            this.bindingNaviW.MovePreviousItem = this.toolStripButton6;
            this.bindingNaviW.Name = "bindingNaviW";
            this.bindingNaviW.PositionItem = this.toolStripTextBox2;
            this.bindingNaviW.Size = new Size(831, 25);
            this.bindingNaviW.TabIndex = 4;
            this.bindingNaviW.Text = "Nawigacja";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(29, 22);
            this.toolStripLabel2.Text = "z {0}";
            this.toolStripLabel2.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new Size(23, 22);
            this.toolStripButton5.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.RightToLeftAutoMirrorImage = true;
            this.toolStripButton6.Size = new Size(23, 22);
            this.toolStripButton6.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AccessibleName = "Position";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new Size(85, 23);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.RightToLeftAutoMirrorImage = true;
            this.toolStripButton7.Size = new Size(23, 22);
            this.toolStripButton7.Text = "Następny rekord";
            this.toolStripButton7.ToolTipText = "Następny rekord";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = ((Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.RightToLeftAutoMirrorImage = true;
            this.toolStripButton8.Size = new Size(23, 22);
            this.toolStripButton8.Text = "Ostatni rekord";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 25);
            // 
            // btnAddW
            // 
            this.btnAddW.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAddW.Image = ((Image)(resources.GetObject("btnAddW.Image")));
            this.btnAddW.Name = "btnAddW";
            this.btnAddW.RightToLeftAutoMirrorImage = true;
            this.btnAddW.Size = new Size(23, 22);
            this.btnAddW.Text = "Dodaj nowy";
            this.btnAddW.ToolTipText = "Dodaj nowy";
            this.btnAddW.Click += new EventHandler(this.btnAddW_Click);
            // 
            // btnEditW
            // 
            this.btnEditW.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEditW.Image = ((Image)(resources.GetObject("btnEditW.Image")));
            this.btnEditW.ImageTransparentColor = Color.Magenta;
            this.btnEditW.Name = "btnEditW";
            this.btnEditW.Size = new Size(23, 22);
            this.btnEditW.Text = "Edycja pozycji";
            this.btnEditW.Click += new EventHandler(this.btnEditW_Click);
            // 
            // btnDeleteW
            // 
            this.btnDeleteW.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDeleteW.Image = ((Image)(resources.GetObject("btnDeleteW.Image")));
            this.btnDeleteW.Name = "btnDeleteW";
            this.btnDeleteW.RightToLeftAutoMirrorImage = true;
            this.btnDeleteW.Size = new Size(23, 22);
            this.btnDeleteW.Text = "Usuń";
            this.btnDeleteW.Click += new EventHandler(this.btnDeleteW_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(6, 25);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(6, 25);
            // 
            // btnExportToCSVw
            // 
            this.btnExportToCSVw.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSVw.Image = ((Image)(resources.GetObject("btnExportToCSVw.Image")));
            this.btnExportToCSVw.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSVw.Name = "btnExportToCSVw";
            this.btnExportToCSVw.Size = new Size(23, 22);
            this.btnExportToCSVw.Text = "Eksportuj dane do CSV";
            this.btnExportToCSVw.Click += new EventHandler(this.btnExportToCSVw_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = ((Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new Size(23, 22);
            this.toolStripButton13.Text = "Zamknij okno";
            this.toolStripButton13.Click += new EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(6, 25);
            // 
            // btnRefreshW
            // 
            this.btnRefreshW.Alignment = ToolStripItemAlignment.Right;
            this.btnRefreshW.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefreshW.Image = ((Image)(resources.GetObject("btnRefreshW.Image")));
            this.btnRefreshW.ImageTransparentColor = Color.Magenta;
            this.btnRefreshW.Name = "btnRefreshW";
            this.btnRefreshW.Size = new Size(23, 22);
            this.btnRefreshW.Text = "Odśwież";
            this.btnRefreshW.ToolTipText = "F6 - Odśwież";
            this.btnRefreshW.Click += new EventHandler(this.btnRefreshW_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Alignment = ToolStripItemAlignment.Right;
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new Size(6, 25);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblZest);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(831, 42);
            this.panel1.TabIndex = 6;
            // 
            // lblZest
            // 
            this.lblZest.AutoSize = true;
            this.lblZest.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblZest.Location = new Point(13, 14);
            this.lblZest.Margin = new Padding(4, 0, 4, 0);
            this.lblZest.Name = "lblZest";
            this.lblZest.Size = new Size(36, 17);
            this.lblZest.TabIndex = 1;
            this.lblZest.Text = "Zest";
            // 
            // btnKopiuj
            // 
            this.btnKopiuj.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnKopiuj.Image = ((Image)(resources.GetObject("btnKopiuj.Image")));
            this.btnKopiuj.ImageTransparentColor = Color.Magenta;
            this.btnKopiuj.Name = "btnKopiuj";
            this.btnKopiuj.Size = new Size(23, 22);
            this.btnKopiuj.Text = "Kopiuj z innego zestawienia";
            this.btnKopiuj.Click += new EventHandler(this.btnKopiuj_Click);
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = Color.LemonChiffon;
            this.cbRok.FocusedForeColor = Color.Black;
            this.cbRok.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new Point(591, 9);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = Color.Black;
            this.cbJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new Point(107, 6);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // F_ContrA
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(845, 581);
            this.Controls.Add(this.tC1);
            this.Controls.Add(this.dgPar);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "F_ContrA";
            this.Text = "Controlling - konstrukcja i algorytmy";
            this.FormClosed += new FormClosedEventHandler(this.F_ContrA_FormClosed);
            this.Shown += new EventHandler(this.F_ContrA_Shown);
            this.KeyDown += new KeyEventHandler(this.F_ContrA_KeyDown);
            this.dgPar.ResumeLayout(false);
            this.dgPar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tC1.ResumeLayout(false);
            this.tP1.ResumeLayout(false);
            this.tP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.tpW.ResumeLayout(false);
            this.tpW.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMainW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNaviW)).EndInit();
            this.bindingNaviW.ResumeLayout(false);
            this.bindingNaviW.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Top panel holding the unit and year combos; tC1_SelectedIndexChanged disables it on the
        /// algorithm tab.
        /// </summary>
        private Panel dgPar;
        private ErrorProvider errorProv;
        /// <summary>
        /// Year combo bound to dtRok with Symbol as both text and value.
        /// </summary>
        private gnComboBoxCtrlEx cbRok;
        private Label label1;
        /// <summary>
        /// Unit combo bound to dtJedn, showing the name with JK as the value.
        /// </summary>
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private Label lKontr;
        private Label lKonto;
        private TabControl tC1;
        private TabPage tP1;
        private DataGridView dgMain;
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
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Tab listing the algorithm rows of the current list.
        /// </summary>
        private TabPage tpW;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnEdit;
        private ToolStripSeparator toolStripSeparator9;
        private DataGridView dgMainW;
        private BindingNavigator bindingNaviW;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton6;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton btnAddW;
        private ToolStripButton btnEditW;
        private ToolStripButton btnDeleteW;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton btnExportToCSVw;
        /// <summary>
        /// Close button on the algorithm tab, wired to the same handler as btnExit.
        /// </summary>
        private ToolStripButton toolStripButton13;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton btnRefreshW;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripButton btnPrint;
        private DataGridViewTextBoxColumn dgcZestawienie;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private DataGridViewTextBoxColumn dgcLpA;
        private DataGridViewTextBoxColumn dgcNazwaA;
        private DataGridViewTextBoxColumn dgcAlgorytmA;
        private DataGridViewTextBoxColumn dgcUzytkownikA;
        private Panel panel1;
        /// <summary>
        /// Shows the name of the current list above the algorithm grid. bs_CurrentChanged sets it
        /// and clears it when no row is current.
        /// </summary>
        private Label lblZest;
        /// <summary>
        /// Copy button on the list toolbar, handled by btnKopiuj_Click.
        /// </summary>
        private ToolStripButton btnKopiuj;

        #endregion
    }
}
