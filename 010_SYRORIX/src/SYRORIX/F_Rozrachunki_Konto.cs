/*
 * Shows the ledger entries of one settlement account for a chosen unit, fiscal year, position
 * filter and approval filter, and lets the user group those entries into settlement links.
 * LoadData runs the fkn_Rozrachunki_Konto procedure into a fresh DataTable, binds it to the grid
 * and navigator, and restores the position by group UID. Nalicz and Konto decide when a filter or
 * account change needs that reload. Marking a row ("V") keeps running Wn/Ma sums. The context-menu
 * handlers write UID_ROR and ArchROR changes to fktDowodyKsSzcz for the marked rows or the current
 * group, then reload. The grid's binding position is used directly as an index into dt.Rows.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using FastReport;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    public partial class F_Rozrachunki_Konto : Form
    {
        /// <summary>
        /// Adapter of the last LoadData call, kept in a field and recreated on every load.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Dictionary tables behind the fiscal-year and unit combo boxes, filled by Slowniki.
        /// </summary>
        DataTable dtRok, dtJedn;
        /// <summary>
        /// Replaced by a new instance on every LoadData, so anything that keeps an old reference
        /// sees stale data.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Rows of the current load. Handlers index it with bs.Position and loop counters, so its
        /// row order must match the binding order.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Unit, year and account start from the shared CommonInfo context and are overridden by
        /// constructor arguments, Ustaw or Nalicz.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private String _RokObr = CommonInfo.CurrentStringContext2;
        private String _Konto = String.Empty;
        private Guid _UIDk = Guid.Empty;
        /// <summary>
        /// Position filter passed to the procedure: 0 all, 1 working file, 2 archive, 3 uncovered
        /// only, matching the xW, xR, xA and xN radio buttons.
        /// </summary>
        private byte _Pozycje;
        private bool _Zatw;

        /// <summary>
        /// Set when the account changes, so the next Nalicz reloads even if no filter value
        /// differs.
        /// </summary>
        private bool zmKonto;

        private String columns2hide = String.Empty;

        /// <summary>
        /// Holds the per-form window settings, applied in Shown and saved in FormClosed.
        /// </summary>
        readonly FormSettingStore frmSettings;

        /// <summary>
        /// Running Wn and Ma totals of the rows currently marked "V", kept in step by ZmienWSK and
        /// the select-all and clear-all handlers.
        /// </summary>
        private decimal kwWn;
        private decimal kwMa;

        /// <summary>
        /// Refresh request raised from outside through Odsw and consumed on the next activation.
        /// </summary>
        private bool _Odsw;

        /// <summary>
        /// Each argument replaces the context default only when it carries a value: a non-empty
        /// year or account, JK above -1, Pozycje above 0, or TylkoZatw true.
        /// </summary>
        public F_Rozrachunki_Konto(Int16 JK, String RokObr, String Konto, byte Pozycje, bool TylkoZatw)
        {
            
            InitializeComponent();
            if (RokObr != String.Empty)
            { _RokObr = RokObr; };

            if (JK > -1)
            { _JK = JK; };

            if (Konto != String.Empty)
            { _Konto = Konto; };

            if (Pozycje > 0)
            { _Pozycje = Pozycje; };

            if (TylkoZatw)
            { _Zatw = true; };

            // Columns come only from the designer, bound by DataPropertyName, so extra procedure
            // columns such as Lp or UID_R stay hidden but remain readable through dt.
            dgMain.AutoGenerateColumns = false;

            dgMain.DataSource = bs;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcWSK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWaluta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrPaczki.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // All header cells share one 9-point font built from the grid's font name.
            dgcWSK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9f, FontStyle.Regular);
            dgcFaktura.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcWn.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcMa.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcWnW.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcMaW.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcWaluta.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcKurs.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNrTabeli.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNazwaK.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcTresc.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNrDow.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcDataDow.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcZatw.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNazwaK.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNazwaROR.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;
            dgcNrPaczki.HeaderCell.Style.Font = dgcWSK.HeaderCell.Style.Font;

            frmSettings = new FormSettingStore(Name);

            // A column order saved per module, login and form name is read back here. An empty
            // string means no saved order, so the designer order stays.
            String columnOrder = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName,
                "ColumnOrder", Name, CommonInfo.ConnectionString, string.Empty, -1);

            if (columnOrder != string.Empty)
            {
                CommonInfo.DataGridSetColumnOrder(dgMain, columnOrder);
            }
        }

        /// <summary>
        /// Retargets an already open form: combos, radio buttons and filter flag are set first,
        /// then the fields. zmKonto is forced true so the Nalicz call reloads even when every
        /// filter matches the previous one.
        /// </summary>
        public void Ustaw(Int16 JK, String RokObr, String Konto, byte Pozycje,bool TylkoZatw)
        {
            tbKonto.Focus();

            cbRok.SelectedValue = RokObr;
            cbJedn.SelectedValue = JK;

            // Pozycje 1, 2 and 3 pick working, archive and uncovered. Any other value selects All.
            if (Pozycje == 1)
                xR.Checked = true;
            else if (Pozycje == 2)
                xA.Checked = true;
            else if (Pozycje == 3)
                xN.Checked = true;
            else
                xW.Checked = true;

            xZatw.Checked = TylkoZatw;

            _JK = JK;
            _RokObr = RokObr;
            _Konto = Konto;
            tbKonto.Text = _Konto;
            NazwaKonta();
            zmKonto = true;
            Nalicz();
        }

        /// <summary>
        /// Write-only flag. Setting it to true makes the next Activated event call RefreshIt once.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool Odsw
        {
            set { _Odsw = value; }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example O'Neil
        /// becomes O''Neil. Null passes through as null.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reloads while keeping the user's place. The group UID of the current row positions
        /// LoadData, and the entry UID then narrows the position to the same line when it still
        /// exists.
        /// </summary>
        private void RefreshIt()
        {
            Guid UIDs = Guid.Empty;
            Guid UIDr = Guid.Empty;
            if (bs.Count > 0)
            {
                DataRowView row = (DataRowView)bs.Current;
                if (row["UID_fktDowodyKsSzcz"] != System.DBNull.Value)
                {
                    UIDs = (Guid)row["UID_fktDowodyKsSzcz"];
                }
                if (row["UID_R"] != System.DBNull.Value)
                {
                    UIDr = (Guid)row["UID_R"];
                }
            }

            // Mode 0 is a plain reload with no automatic matching.
            LoadData(0, UIDr);

            if (dgMain.Rows.Count > 0)
            {
                if (UIDs != Guid.Empty)
                {
                    int n = bs.Find("UID_FktDowodyKsSzcz", UIDs);
                    if (n >= 0)
                    {
                        bs.Position = n;
                    }
                }

                // Focus only goes to the grid when the reload returned rows.
                dgMain.Focus();
            }
        }

        void PrintIt()
        {
        }

        /// <summary>
        /// Must run before any Nalicz call, because Nalicz casts the combo SelectedValue properties
        /// and they only hold values once these tables are bound.
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            // Years are listed newest first by end date, with Symbol as both display and value, so
            // _RokObr must be a Symbol.
            dtRok = CommonInfo.OpenSQLDataTable(@"SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, (string)null);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;

            dtJedn = new DataTable();

            
            string sqlJedn = "SELECT ";
            // A User login sees only units granted with Dostep = 1 for that login and module in
            // the access tables. Other login types see every unit, ordered by name and JK.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                sqlJedn += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            else
                sqlJedn += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            
            dtJedn = CommonInfo.OpenSQLDataTable(sqlJedn, false, (string)null);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Co is the matching mode sent to the procedure: 0 plain load, 1 to 6 from the
        /// automatic-matching menu items. UIDr, when not empty, is the group to select after
        /// loading.
        /// </summary>
        public void LoadData(byte Co, Guid UIDr)
        {
            dgMain.Visible = false;
            // Marks and their sums do not survive a reload, so the totals and their boxes are
            // cleared up front.
            kwWn = 0;
            kwMa = 0;
            tbSumaMa.Text = string.Empty;
            tbSumaWn.Text = string.Empty;
            tbSaldoWnMa.Text = string.Empty;
            F_ProgressForm pForm = new F_ProgressForm();
            pForm.InfoMsg = "Ładuję dane..";
            pForm.HideProgressBar = true;
            pForm.Show();
            Application.DoEvents();
            // A new source and table are built before the query runs, so a failed query leaves the
            // grid bound to an empty table.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // Parameters in order: account UID, unit, year, approved-only flag (1/0), position
                // filter, mode. With no account selected a newly generated GUID is sent instead of
                // Guid.Empty.
                string sql = string.Format(@"EXEC fkn_Rozrachunki_Konto '{0}',{1},'{2}',{3},{4},{5}"
                    , _UIDk == Guid.Empty ? Guid.NewGuid() : _UIDk
                    , _JK
                    , SqlText(_RokObr)
                    , _Zatw ? 1 : 0
                    , _Pozycje
                    , Co
                    );
                SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings the primary key into the table schema, so the bs.Find calls
                // below and in RefreshIt can search by UID columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }

            catch (SqlException ex)
            {
                // Only SQL errors are caught. The progress form is closed and the grid rebound in
                // every such case.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            pForm.Close();
            Enabled = true;

            // Grid and navigator are rebound because bs is a new instance on each load.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            if (dgMain.Rows.Count > 0)
            {
                if (UIDr != Guid.Empty)
                {
                    // Find returns -1 when the group is no longer listed, for example after
                    // unlinking. The position then stays on the first row.
                    int n = bs.Find("UID_R", UIDr);
                    if (n >= 0)
                    {
                        bs.Position = n;
                    }
                }

                dgMain.Focus();
            }
        }

        /// <summary>
        /// Reads the current filters from the controls and reloads only when the account changed or
        /// a value differs from the stored fields. The stored fields are updated before LoadData so
        /// it sees the new values.
        /// </summary>
        void Nalicz()
        {
            Int16 JK = (Int16)cbJedn.SelectedValue;
            String RokObr = (String)cbRok.SelectedValue;
            // This local shadows the field. The field is reached as this._Pozycje in the
            // comparison below.
            byte _Pozycje = 0;
            // The radio buttons are exclusive, so at most one check applies. With xW checked the
            // value stays 0.
            if (xR.Checked)
            {
                _Pozycje = 1;
            }
            if (xA.Checked)
            {
                _Pozycje = 2;
            }
            if (xN.Checked)
            {
                _Pozycje = 3;
            }

            Boolean TylkoZatw = xZatw.Checked;

            if (zmKonto || _JK != JK || _RokObr != RokObr || this._Pozycje != _Pozycje || _Zatw != TylkoZatw)
            {
                _JK = JK;
                _RokObr = RokObr;
                this._Pozycje = _Pozycje;
                _Zatw = TylkoZatw;
                zmKonto = false;

                LoadData(0, Guid.Empty);
            }
        }

        /// <summary>
        /// Opens the ledger document behind the current row. The entry UID is resolved through the
        /// document to its package, which gives the period, the approval date and both UIDs. The
        /// Dokumenty form then opens in archive mode when the period is locked or the package is
        /// approved.
        /// </summary>
        void DowKs()
        {
            if (bs.Current == null) { return; };
            DataRowView row = (DataRowView)bs.Current;
            Guid UIDs = Guid.Empty;
            Guid UIDds = Guid.Empty;
            Guid UIDp = Guid.Empty;
            if (row["UID_fktDowodyKsSzcz"] != System.DBNull.Value)
            {

                UIDs = (Guid)row["UID_fktDowodyKsSzcz"];
                DataTable tb = CommonInfo.OpenSQLDataTable(String.Format(
                        @"select p.OkrSpr,p.DataZatw,UIDp=p.UID,UIDd=d.UID from fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID
                INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID    
                WHERE ds.UID='{0}'", UIDs), false, (String)null);
                // Rows without a resolvable document are ignored silently.
                if (tb.Rows.Count == 0) { return; };
                if (tb.Rows[0]["UIDd"] == System.DBNull.Value) { return; };

                {
                    // When this rights check returns true, a no-rights message is shown and
                    // nothing opens.
                    if (CommonInfo.LoginHasAppsRights("D", true, false))
                    {
                        MessageBox.Show("Brak uprawnień - rejstracja danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        return;
                    };
                }

                UIDp = (Guid)tb.Rows[0]["UIDp"];
                UIDds = (Guid)tb.Rows[0]["UIDd"];
                Boolean _WskTlo = false;
                String okresSpr = (String)tb.Rows[0]["OkrSpr"];
                // The query yields 'T' when either the reporting period or its fiscal year has a
                // lock date, and 'N' when neither is locked.
                if ((string)CommonInfo.ReturnSingleValueFromSQL(String.Format(@"SELECT Tak=CASE WHEN (o.DataBlokady Is Null) AND (r.DataBlokadyFK Is Null) THEN 'N' ELSE 'T' END
                            FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo 
                            WHERE o.Symbol='{0}'", SqlText(okresSpr))) == "T")
                {
                    _WskTlo = true;
                };

                bool Arch = _WskTlo;
                if (!Arch)
                {
                    if (tb.Rows[0]["DataZatw"] != DBNull.Value)
                    {
                        Arch = true;
                    };
                };

                // An existing Dokumenty form is reused. Ustaw is called in both cases so a freshly
                // created form is positioned on the same document and line too.
                Form frm = CommonInfo.FindFormOpen("F_Dokumenty");
                if (frm == null)
                { frm = new F_Dokumenty(Arch, UIDp); frm.MdiParent = this.MdiParent; frm.Show(); };
                ((F_Dokumenty)frm).Ustaw(Arch, UIDp, UIDds, UIDs);
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Opens turnover for the counterparty of the current row, only for Lp 1 rows. An employee
        /// row passes its UID with counterparty ID -1. Otherwise the counterparty ID is passed, or
        /// -1 when it is null, with Guid.Empty.
        /// </summary>
        void ObrKontr()
        {
            if (bs.Current != null)
            {
                DataRowView row = (DataRowView)bs.Current;

                // Lp is read as Int16, so the procedure must return that column as smallint.
                if ((Int16)row["Lp"] != 1)
                { return; };

                Form frm = CommonInfo.FindFormOpen("F_Rozrachunki_Obroty");
                if (frm == null)
                { frm = new F_Rozrachunki_Obroty(_RokObr, _JK, row["NazwaK"] == System.DBNull.Value ? "" : (String)row["NazwaK"], _UIDk, _Pozycje, xZatw.Checked
                    , row["UID_tblPracownicy"] != System.DBNull.Value ? -1 : row["IDKontrahenta"] == System.DBNull.Value ? -1 : (int)row["IDKontrahenta"]
                    , row["UID_tblPracownicy"] == System.DBNull.Value ? System.Guid.Empty : (System.Guid)row["UID_tblPracownicy"]
                    );
                    frm.MdiParent = this.MdiParent; frm.Show();
                }
                else
                {
                    ((F_Rozrachunki_Obroty)frm).Ustaw(_RokObr, _JK, row["NazwaK"] == System.DBNull.Value ? "" : (String)row["NazwaK"], _UIDk, _Pozycje, xZatw.Checked
                        , row["UID_tblPracownicy"] != System.DBNull.Value ? -1 : row["IDKontrahenta"] == System.DBNull.Value ? -1 : (int)row["IDKontrahenta"]
                        , row["UID_tblPracownicy"] == System.DBNull.Value ? System.Guid.Empty : (System.Guid)row["UID_tblPracownicy"]
                        );
                };
                frm.BringToFront();
            }
        }

        private void btnExportToCSV_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null,false,true,false,false);
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshIt();
        }

        private void btnO_Click(object sender, EventArgs e)
        {
            ObrKontr();
        }

        private void btnF_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Settings are saved on every close, and the dialog result is set to OK whatever way the
        /// form was closed.
        /// </summary>
        private void F_Rozrachunki_Konto_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Startup order matters: saved window settings, then dictionaries, then the filter
        /// controls from the constructor fields, then the account name, then the first load.
        /// </summary>
        private void F_Rozrachunki_Konto_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            tbKonto.Focus();

            Slowniki();

            if (_Zatw)
            { xZatw.Checked = true; };

            if (_Pozycje == 1)
                xR.Checked = true;
            else if (_Pozycje == 2)
                xA.Checked = true;
            else if (_Pozycje == 3)
                xN.Checked = true;

            // With no account the UID stays empty, so LoadData sends a random GUID and the grid
            // loads with no account selected.
            if (_Konto == String.Empty)
            {
                tbKonto.Text = "";
                lblKonto.Text = "";
                _UIDk = Guid.Empty;
            }
            else
            {
                tbKonto.Text = _Konto;
                NazwaKonta();
                // zmKonto is cleared because LoadData below already loads this account, so a
                // following Nalicz does not reload again.
                zmKonto = false;
            }
            // Raises the shared SQL command timeout for this form's queries.
            CommonInfo.SQLCommandTimeout = 3000;
            LoadData(0, Guid.Empty);
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form before the focused
        /// control.
        /// </summary>
        private void F_Rozrachunki_Konto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    // The Search key finds an account when the account box or its button has
                    // focus, otherwise it searches rows of the grid.
                    case Accelerators.Search:
                        if (tbKonto.Focused || btnKonto.Focused)
                            WyszukajKonto(String.Empty);
                        else
                            Wyszukaj();

                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                };
                e.Handled = true;
                return;
            };

            // Enter toggles the mark of the current row, the same as a double click.
            if (e.KeyCode == Keys.Enter)
            {
                if (bs.Current != null)
                {
                    ZmienWSK(bs.Position);
                }
                e.Handled = true;
                return;
            };

            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
                return;
            };
        }

        private void btnSaveColumnOrder_Save_Click(object sender, EventArgs e)
        {
            String columnOrder = CommonInfo.DataGridSaveColumnOrder(dgMain);

            // An empty order string is not stored, so a previously saved order is kept.
            if (columnOrder.Length > 0)
            {
                FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder",
                    Name, CommonInfo.ConnectionString, columnOrder);
            }
        }

        /// <summary>
        /// Stores an empty order, which the constructor treats as none, and resets the grid's
        /// columns at once.
        /// </summary>
        private void btnSaveCOlumnOrder_Reset_Click(object sender, EventArgs e)
        {
            FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder",
                Name, CommonInfo.ConnectionString, string.Empty);

            CommonInfo.DataGridSetColumnOrder(dgMain, String.Empty);
        }

        /// <summary>
        /// Toggles the mark of row p between "V" and " " and adjusts the running sums. Only Lp 1
        /// rows that are not archived ("A") can change. Example: kwWn 100, kwMa 0, toggling a row
        /// with Wn 50 on gives kwWn 150 and a balance of 150.
        /// </summary>
        void ZmienWSK(int p)
        {
            if ((Int16)dt.Rows[p]["Lp"] == 1 && (String)dt.Rows[p]["WSK"] != "A")
            {
                if ((String)dt.Rows[p]["WSK"] == "V")
                {
                    dt.Rows[p]["WSK"] = " ";
                    if (dt.Rows[p]["Wn"] != System.DBNull.Value)
                    {
                        kwWn -= (decimal)dt.Rows[p]["Wn"];
                    };
                    if (dt.Rows[p]["Ma"] != System.DBNull.Value)
                    {
                        kwMa -= (decimal)dt.Rows[p]["Ma"];
                    };
                }
                else if ((String)dt.Rows[p]["WSK"] == " ")
                {
                    dt.Rows[p]["WSK"] = "V";
                    if (dt.Rows[p]["Wn"] != System.DBNull.Value)
                    {
                        kwWn += (decimal)dt.Rows[p]["Wn"];
                    };
                    if (dt.Rows[p]["Ma"] != System.DBNull.Value)
                    {
                        kwMa += (decimal)dt.Rows[p]["Ma"];
                    };
                };

                // When neither sum is above zero the sum boxes are cleared. The next test then
                // clears the balance as well.
                if ((kwWn > 0) || (kwMa > 0))
                {
                    tbSumaWn.Text = kwWn.ToString("N2");
                    tbSumaMa.Text = kwMa.ToString("N2");
                }
                else
                {
                    tbSumaMa.Text = string.Empty;
                    tbSumaWn.Text = string.Empty;
                }
                if (tbSumaWn.TextLength == 0 && tbSumaMa.TextLength == 0)
                {
                    tbSaldoWnMa.Text = string.Empty;
                }
                else
                {
                    // With at least one sum shown, both sums and the balance Wn minus Ma are
                    // written. Example: Wn 150, Ma 200 gives a balance of -50.00.
                    tbSumaWn.Text = kwWn.ToString("N2");
                    tbSumaMa.Text = kwMa.ToString("N2");
                    tbSaldoWnMa.Text = (kwWn- kwMa).ToString("N2");
                }
            };
        }

        /// <summary>
        /// Header clicks give RowIndex -1 and are ignored.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                ZmienWSK(e.RowIndex);
            }
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click moves the current cell to the clicked one first, so menu handlers
            // reading bs.Position act on the clicked row.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                DataGridViewCell clickedCell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = clickedCell;  // Select the clicked cell

                // Get mouse position relative to the grid
                var relativeMousePosition = dgMain.PointToClient(Cursor.Position);

                // Show the context menu

                cmsOpcje.Show(dgMain, relativeMousePosition);
            }
        }

        private void btnKonto_Click(object sender, EventArgs e)
        {
            WyszukajKonto(String.Empty);
        }

        /// <summary>
        /// Account lookup limited to accounts of the current unit and year whose Rozrachunki flag
        /// is 1 or above 3. A non-empty prefix starts the dialog with a StartsWith filter and an
        /// automatic search.
        /// </summary>
        void WyszukajKonto(String PoczKonta)
        {
            F_SearchForm fSearch = new F_SearchForm();
            fSearch.SearchQuery =
                string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}')
                AND ((IsNull(Rozrachunki,0)=1) OR (IsNull(Rozrachunki,0)>3)) AND <SearchFields> ORDER BY Konto", _JK, SqlText(_RokObr));
            fSearch.KeyField = "Konto";
            fSearch.KeyFieldVisble = true;
            fSearch.Fields4Filter = new string[2] { "Konto", "Nazwa" };
            fSearch.Fields4FilterType = new string[2] { "S", "S" };
            fSearch.FieldsNames = new string[2] { "Konto", "Nazwa" };
            fSearch.AddOnFields = new string[1] { "Wprow" };
            fSearch.AddOnFieldsNames = new string[1] { "Wprow" };
            fSearch.DefaultField = "Konto";
            fSearch.DefaultValues = new string[2] { PoczKonta, "" };
            if (PoczKonta != String.Empty)
            {
                fSearch.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                fSearch.AutoSearch = true;
            }
            fSearch.ConnectionString = CommonInfo.ConnectionString;
            DialogResult dr = fSearch.ShowDialog();
            // A cancelled dialog leaves the text unchanged, but the account is still re-resolved
            // and the data reloaded below.
            if (dr == DialogResult.OK && fSearch.KeyValue != null)
            {
                zmKonto = true;
                String strTmp = (String)fSearch.KeyValue;
                if (strTmp != String.Empty)
                { tbKonto.Text = strTmp; };
            };
            NazwaKonta();
            LoadData(0, Guid.Empty);
        }

        /// <summary>
        /// Resolves the account text to its UID and name under the same unit, year and Rozrachunki
        /// rules. An empty or unknown account clears _UIDk and _Konto and shows a warning in the
        /// label.
        /// </summary>
        void NazwaKonta()
        {
            string konto = this.tbKonto.Text;

            if (konto.Length == 0)
            {
                _UIDk = Guid.Empty;
                _Konto = string.Empty;
                lblKonto.Text = "Podaj konto !!!";
                return;
            }

            DataTable tbKonto = CommonInfo.OpenSQLDataTable(String.Format(
                @"select  UID, Nazwa FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND ((IsNull(Rozrachunki,0)=1) OR (IsNull(Rozrachunki,0)>3)) AND (Konto='{2}')", _JK, SqlText(_RokObr), SqlText(konto.Trim())), false, (String)null);

            if (tbKonto.Rows.Count == 0)
            {
                lblKonto.Text = "Nie ma takiego konta lub nie dotyczy rozrachunków!!!";
                _UIDk = Guid.Empty;
                _Konto = string.Empty;
                return;
            }
            lblKonto.Text = (String)tbKonto.Rows[0]["Nazwa"];
            _UIDk = (Guid)tbKonto.Rows[0]["UID"];
            // _Konto keeps the text as typed, while the lookup used the trimmed text.
            _Konto = konto;
        }

        private void tbKonto_Leave(object sender, EventArgs e)
        {
            Konto();
        }

        /// <summary>
        /// Runs when the account box loses focus. Empty text clears the account and reloads. Text
        /// equal to the loaded account does nothing. Other text that matches an account is resolved
        /// and reloaded. Text with no match opens the account search with the text as prefix.
        /// </summary>
        void Konto()
        {
            string konto = tbKonto.Text;

            if (konto.Length == 0)
            {
                _UIDk = Guid.Empty;
                _Konto = string.Empty;
                lblKonto.Text = "Podaj konto !!!";
                LoadData(0, Guid.Empty);
                return;
            }

            if (_Konto == string.Empty || _Konto != konto)
            {
                DataTable tbKonto = CommonInfo.OpenSQLDataTable(String.Format(
                @"select  UID FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND ((IsNull(Rozrachunki,0)=1) OR (IsNull(Rozrachunki,0)>3)) AND (Konto='{2}')", _JK, SqlText(_RokObr), SqlText(konto.Trim())), false, (String)null);
                if (tbKonto.Rows.Count == 0)
                {
                    WyszukajKonto(konto);
                    return;
                }
                NazwaKonta();
                LoadData(0,Guid.Empty);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Wyszukaj();
        }

        /// <summary>
        /// Searches the loaded rows in memory, over eight columns defaulting to the counterparty.
        /// The chosen row becomes current and is scrolled to the top of the grid.
        /// </summary>
        void Wyszukaj()
        {
            F_SearchForm4DT fSearch = new F_SearchForm4DT(dt);
            fSearch.Fields4Filter = new List<F_SearchForm4DT.FieldsDefinition>(8)
            {
                new F_SearchForm4DT.FieldsDefinition { FieldName = "NazwaK", DisplayName = "Kontrahent",Type = F_SearchForm4DT.FieldTypes.S,ColWidth= 250},
                new F_SearchForm4DT.FieldsDefinition { FieldName = "Wn", DisplayName = "Wn (zł)",Type = F_SearchForm4DT.FieldTypes.N,ColWidth= 100},
                new F_SearchForm4DT.FieldsDefinition { FieldName = "Ma", DisplayName = "Ma (zł)",Type = F_SearchForm4DT.FieldTypes.N,ColWidth= 100},
                new F_SearchForm4DT.FieldsDefinition { FieldName = "WnW", DisplayName = "Wn (waluta)",Type = F_SearchForm4DT.FieldTypes.N,ColWidth= 90 },
                new F_SearchForm4DT.FieldsDefinition { FieldName = "MaW", DisplayName = "Ma (waluta)",Type = F_SearchForm4DT.FieldTypes.N,ColWidth= 90 },
                new F_SearchForm4DT.FieldsDefinition { FieldName = "Waluta", DisplayName = "Waluta",Type = F_SearchForm4DT.FieldTypes.S,ColWidth= 50},
                new F_SearchForm4DT.FieldsDefinition { FieldName = "Tresc", DisplayName = "Tresc dekretu",Type = F_SearchForm4DT.FieldTypes.S,ColWidth= 200},
                new F_SearchForm4DT.FieldsDefinition { FieldName = "NrDow", DisplayName = "Nr dowodu",Type = F_SearchForm4DT.FieldTypes.S,ColWidth= 150},
            };
            fSearch.DefaultField = "Kontrahent";
            fSearch.Location = new Point(Location.X + 20, Location.Y + 20);

            if (fSearch.ShowDialog() == DialogResult.OK)
            {
                bs.Position = fSearch.CurrentPos();
                dgMain.FirstDisplayedCell = dgMain.CurrentCell;
            }
        }

        /// <summary>
        /// Reacts only while the combo has focus, so the values set from code in Slowniki and Ustaw
        /// do not start a reload.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
            {
                Nalicz();
            }
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
            {
                Nalicz();
            }
        }

        /// <summary>
        /// Shared by all four position radio buttons, and by the Leave event of three of them.
        /// Nalicz skips the reload when nothing changed.
        /// </summary>
        private void xW_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void xZatw_Click(object sender, EventArgs e)
        {
            Nalicz();
        }


        /// <summary>
        /// Row colours by Lp: unapproved Lp 1 rows light yellow, Lp 2 and 5 light blue, Lp 3 and 4
        /// pink. Approved Lp 1 rows keep the default colour.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                int idx = e.RowIndex;
                if ((Int16)dt.Rows[idx]["Lp"] == 1 && (String)dt.Rows[idx]["Zatw"] != "V")
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightYellow;
                }
                else if ((Int16)dt.Rows[idx]["Lp"] == 2 || (Int16)dt.Rows[idx]["Lp"] == 5)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CEF0FF");
                }
                else if ((Int16)dt.Rows[idx]["Lp"] == 3 || (Int16)dt.Rows[idx]["Lp"] == 4)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightPink;
                }
            }
        }

        /// <summary>
        /// Adds rows to the current row's group UID_R. Rows that qualify are Lp 1 rows marked "V",
        /// or rows of that group without UID_ROR. Each update also sets WskTriger = 1. Nothing
        /// happens when the current row has no group.
        /// </summary>
        private void cmsOpcje_1_Click(object sender, EventArgs e)
        {
            //DOLACZENIE
            if (bs.Count > 0 && dt.Rows[bs.Position]["UID_R"] != System.DBNull.Value)
            {
                Guid uidr = (Guid)dt.Rows[bs.Position]["UID_R"];
                Int16 count = Convert.ToInt16(bs.Count);
                for (Int16 i = 0; i < count; i++)
                {
                    if ((Int16)dt.Rows[i]["Lp"] == 1)
                    {
                        if ((String)dt.Rows[i]["WSK"] == "V" ||
                              (uidr.Equals(dt.Rows[i]["UID_R"]) && dt.Rows[i]["UID_ROR"] == System.DBNull.Value))
                        {
                            Guid uidSzcz = (Guid)dt.Rows[i]["UID_fktDowodyKsSzcz"];
                            CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE fktDowodyKsSzcz SET UID_ROR = '{0}', WskTriger = 1 WHERE UID='{1}'"
                            , uidr, uidSzcz));
                        }
                    }
                }
                LoadData(0, uidr);
            }

        }

        /// <summary>
        /// Creates a new group under a fresh GUID from every marked Lp 1 row, then reloads
        /// positioned on that group.
        /// </summary>
        private void cmsOpcje_2_Click(object sender, EventArgs e)
        {
            //LACZENIE
            if (bs.Count > 0)
            {
                Guid uidr = Guid.NewGuid();
                Int16 count = Convert.ToInt16(bs.Count);
                for (Int16 i = 0; i < count; i++)
                {
                    if ((Int16)dt.Rows[i]["Lp"] == 1 && (String)dt.Rows[i]["WSK"] == "V")
                    {
                        Guid uidSzcz = (Guid)dt.Rows[i]["UID_fktDowodyKsSzcz"];
                        CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE fktDowodyKsSzcz SET UID_ROR = '{0}', WskTriger = 1 WHERE UID='{1}'"
                            , uidr, uidSzcz));
                    }
                }
                LoadData(0, uidr);
            }
        }

        /// <summary>
        /// Removes marked rows from their groups. The current row's group, or Guid.Empty when null,
        /// is only used to reposition after the reload.
        /// </summary>
        private void cmsOpcje_3_Click(object sender, EventArgs e)
        {
            //ODLACZENIE
            if (bs.Count > 0)
            {
                Guid uidr = dt.Rows[bs.Position]["UID_R"] as Guid? ?? Guid.Empty;
                Int16 count = Convert.ToInt16(bs.Count);
                for (Int16 i = 0; i < count; i++)
                {
                    if ((Int16)dt.Rows[i]["Lp"] == 1 && (String)dt.Rows[i]["WSK"] == "V")
                    {
                        Guid uidSzcz = (Guid)dt.Rows[i]["UID_fktDowodyKsSzcz"];
                        CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE fktDowodyKsSzcz SET UID_ROR = Null, WskTriger = 1 WHERE UID='{0}'", uidSzcz));
                    }
                }
                LoadData(0, uidr);
            }
        }

        /// <summary>
        /// Marks every non-archived Lp 1 row and rebuilds both sums from zero, so rows marked
        /// earlier are not counted twice.
        /// </summary>
        private void cmsOpcje_4_Click(object sender, EventArgs e)
        {
            //ZAZNACZ WSZYSTKIE
            if (bs.Count > 0)
            {
                kwWn = 0;
                kwMa = 0;
                Int16 count = Convert.ToInt16(bs.Count);
                for (Int16 i = 0; i < count; i++)
                {
                    if ((Int16)dt.Rows[i]["Lp"] == 1 && (String)dt.Rows[i]["WSK"] != "A")
                    {
                        dt.Rows[i]["WSK"] = "V";
                        if (dt.Rows[i]["Wn"] != System.DBNull.Value)
                        {
                            kwWn += (decimal)dt.Rows[i]["Wn"];
                        };
                        if (dt.Rows[i]["Ma"] != System.DBNull.Value)
                        {
                            kwMa += (decimal)dt.Rows[i]["Ma"];
                        };
                    };
                };

                if ((kwWn > 0) || (kwMa > 0))
                {
                    tbSumaWn.Text = kwWn.ToString("N2");
                    tbSumaMa.Text = kwMa.ToString("N2");
                }
                else
                {
                    tbSumaMa.Text = string.Empty;
                    tbSumaWn.Text = string.Empty;
                }
                if (tbSumaWn.TextLength == 0 && tbSumaMa.TextLength == 0)
                {
                    tbSaldoWnMa.Text = string.Empty;
                }
                else
                {
                    tbSumaWn.Text = kwWn.ToString("N2");
                    tbSumaMa.Text = kwMa.ToString("N2");
                    tbSaldoWnMa.Text = (kwWn - kwMa).ToString("N2");
                }
            }
        }

        /// <summary>
        /// Clears every mark and the sums. Archived rows keep their "A".
        /// </summary>
        private void cmsOpcje_5_Click(object sender, EventArgs e)
        {
            //COFNIJ ZAZNACZENIE WSZYSTKICH
            if (bs.Count > 0)
            {
                kwWn = 0;
                kwMa = 0;
                tbSumaWn.Text = string.Empty;
                tbSumaMa.Text = string.Empty;
                tbSaldoWnMa.Text = string.Empty; ;
                Int16 count = Convert.ToInt16(bs.Count);
                for (Int16 i = 0; i < count; i++)
                {
                    if ((Int16)dt.Rows[i]["Lp"] == 1 && (String)dt.Rows[i]["WSK"] != "A")
                    {
                        dt.Rows[i]["WSK"] = " ";
                    };
                };
            }
        }

        /// <summary>
        /// Un-archives the archived Lp 1 rows of the current row's group only.
        /// </summary>
        private void cmsOpcje_6_Click(object sender, EventArgs e)
        {
            //COFNIJ Z ARCHIWUM
            if (bs.Count > 0)
            {
                Guid uidr = (Guid)dt.Rows[bs.Position]["UID_R"];
                Int16 count = Convert.ToInt16(bs.Count);
                for (Int16 i = 0; i < count; i++)
                {
                    if ((Int16)dt.Rows[i]["Lp"] == 1 && (Guid)dt.Rows[i]["UID_R"] == uidr && (String)dt.Rows[i]["WSK"] == "A")
                    {
                        Guid uidSzcz = (Guid)dt.Rows[i]["UID_fktDowodyKsSzcz"];
                        CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE fktDowodyKsSzcz SET ArchROR = 0, WskTriger = 1 WHERE UID='{0}'", uidSzcz));
                    }
                }
                LoadData(0, uidr);
            }

        }

        /// <summary>
        /// Archives the current group only when the query returns exactly one row, the count of
        /// unapproved packages is 0, and the Wn total equals the Ma total. Example: Wn 500.00, Ma
        /// 500.00, all packages approved, and each row of the group gets ArchROR = 1. Otherwise
        /// nothing changes and no message is shown.
        /// </summary>
        private void cmsOpcje_7_Click(object sender, EventArgs e)
        {
            //PRZENIES DO ARCH
            if (bs.Count > 0)
            {
                Guid uidr = (Guid)dt.Rows[bs.Position]["UID_R"];

                DataTable tbr = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT Zatw = SUM(CASE WHEN(p.DataZatw Is Null) THEN 1 ELSE 0 END),
                Wn = SUM(CASE WHEN(ds.Strona = 1)  THEN IsNull(ds.Kwota, 0) ELSE 0 END),
	            Ma = SUM(CASE WHEN(ds.Strona = 0)   THEN IsNull(ds.Kwota, 0) ELSE 0 END)
                FROM fktPaczki p
                INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                WHERE(ds.UID_ROR = '{0}') AND (k.RokObr = '{1}')
                GROUP BY  ds.UID_ROR,  ds.UID_fktPlanKont,   k.Rozrachunki"
                    , uidr, SqlText(_RokObr)), false, (String)null);

                if (tbr.Rows.Count == 1 && tbr.Rows[0]["Zatw"] != DBNull.Value && tbr.Rows[0]["Wn"] != DBNull.Value && tbr.Rows[0]["Ma"] != DBNull.Value
                    && Convert.ToInt16(tbr.Rows[0]["Zatw"]) == 0 && (decimal)tbr.Rows[0]["Wn"] == (decimal)tbr.Rows[0]["Ma"])
                {
                    Int16 count = Convert.ToInt16(bs.Count);
                    for (Int16 i = 0; i < count; i++)
                    {
                        if ((Int16)dt.Rows[i]["Lp"] == 1 && (Guid)dt.Rows[i]["UID_R"] == uidr)
                        {
                            Guid uidSzcz = (Guid)dt.Rows[i]["UID_fktDowodyKsSzcz"];
                            CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE fktDowodyKsSzcz SET ArchROR = 1, WskTriger = 1 WHERE UID='{0}'", uidSzcz));
                        }
                    }
                    LoadData(0, uidr);
                }
            }
        }

        /// <summary>
        /// Archives every linked, non-archived group of the selected account in one UPDATE,
        /// provided its Wn and Ma sums are equal and it has no unapproved package. Nothing runs
        /// without a selected account.
        /// </summary>
        private void cmsOpcje_8_Click(object sender, EventArgs e)
        {
            //PRZENIES DO ARCH ALL
            if (_UIDk == System.Guid.Empty)
                return;

            Guid uidr = System.Guid.Empty;
            if (bs.Count > 0)
            {
                uidr = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE fktDowodyKsSzcz SET ArchROR =1, WskTriger=1
             FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
             WHERE  (UID_fktPlanKont='{0}')
            AND (UID_ROR IN
            (SELECT s.UID_ROR
            FROM
            (SELECT ds.UID_ROR,  Zatw = SUM(CASE WHEN (p.DataZatw Is Null) THEN 1 ELSE 0 END),
 	        Wn=SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),
	        Ma=SUM(CASE WHEN (ds.Strona =0)   THEN IsNull(ds.Kwota,0) ELSE 0 END)
            FROM  fktPaczki p
            INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
            INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
            WHERE (ds.UID_fktPlanKont='{0}')
	        AND  (ds.UID_ROR Is NOT Null) AND (ds.ArchROR =0)
            GROUP BY  ds.UID_ROR) s
            GROUP BY s.UID_ROR
            HAVING SUM(s.Wn) = SUM(s.Ma) AND SUM(Zatw)=0 AND count(*)=1))", _UIDk)
                );
            LoadData(0,uidr);
        }

        /// <summary>
        /// The automatic-matching items only reload with a mode number. Items 12, 13, 14, 15, 9 and
        /// 10 send modes 1 to 6 in that order, and the current group is kept for repositioning.
        /// </summary>
        private void cmsOpcje_12_Click(object sender, EventArgs e)
        {
            //AUTOMAT. KONT. I DOWOD.
            Guid uidr = Guid.Empty;
            if (bs.Count > 0)
            {
                uidr = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            LoadData(1, uidr);
        }

        private void cmsOpcje_13_Click(object sender, EventArgs e)
        {
            Guid uidr = Guid.Empty;
            if (bs.Count > 0)
            {
                uidr = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            LoadData(2, uidr);
        }

        private void cmsOpcje_14_Click(object sender, EventArgs e)
        {
            Guid uidr = Guid.Empty;
            if (bs.Count > 0)
            {
                uidr = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            LoadData(3, uidr);
        }

        private void cmsOpcje_15_Click(object sender, EventArgs e)
        {
            Guid uidr = Guid.Empty;
            if (bs.Count > 0)
            {
                uidr = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            LoadData(4, uidr);
        }

        private void cmsOpcje_9_Click(object sender, EventArgs e)
        {
            Guid uidr = Guid.Empty;
            if (bs.Count > 0)
            {
                uidr = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            LoadData(5, uidr);
        }

        private void cmsOpcje_10_Click(object sender, EventArgs e)
        {
            Guid uidr = Guid.Empty;
            if (bs.Count > 0)
            {
                uidr = (Guid)dt.Rows[bs.Position]["UID_R"];
            }
            LoadData(6, uidr);
        }

        /// <summary>
        /// Unlinks every non-archived group of the account whose signed total is not zero, where
        /// Strona 1 counts plus and the other side minus. Example: Wn 300 and Ma 200 leave 100, so
        /// that group is dissolved.
        /// </summary>
        private void cmsOpcje_11_Click(object sender, EventArgs e)
        {
            //AUTOMAT. ROZLACZ KONT. I DOWOD.
            Guid uidr = dt.Rows[bs.Position]["UID_R"] as Guid? ?? Guid.Empty;

            String query = String.Format(@"UPDATE fktDowodyKsSzcz SET UID_ROR = Null, WskTriger =1
            WHERE (ArchROR=0) AND (UID_fktPlanKont='{0}' AND UID_ROR  IN
            (SELECT UID_ROR FROM fktDowodyKsSzcz WHERE (ArchROR=0) AND (UID_ROR Is NOT Null)  
            AND (UID_fktPlanKont='{0}')
            GROUP BY UID_ROR HAVING SUM(CASE WHEN Strona=1 THEN Kwota ELSE -Kwota END)<>0))", _UIDk);
            CommonInfo.ExecuteNonQuerySQL(query);

            LoadData(0, uidr);
        }

        /// <summary>
        /// Opens the reposting dialog for this unit, year and account. On OK, an open F_Rozrachunki
        /// form is flagged to refresh on its next activation, and this form refreshes at once.
        /// </summary>
        private void cmsOpcje_Przeks_Click(object sender, EventArgs e)
        {
            using (F_Przeks dlg = new F_Przeks(_JK, _RokObr, string.Empty, 1,-1,_UIDk)
                )
                try
                {
                    DialogResult dlgResult = dlg.ShowDialog();
                    if (dlgResult == System.Windows.Forms.DialogResult.OK)
                    {
                        F_Rozrachunki frm = CommonInfo.FindFormOpen<F_Rozrachunki>();
                        if (frm == null)
                        {
                        }
                        else
                        {
                            frm.Odsw = true;
                        }
                        RefreshIt();
                    }
                }
                finally
                {
                    if (dlg != null)
                    {
                        dlg.Dispose();
                    }
                }
        }

        private void cmsOpcje_DowKs_Click(object sender, EventArgs e)
        {
            DowKs();
        }

        /// <summary>
        /// Consumes the refresh flag so the reload happens once per request.
        /// </summary>
        private void F_Rozrachunki_Konto_Activated(object sender, EventArgs e)
        {
            if (_Odsw)
            {
                _Odsw = false;
                RefreshIt();
            }
        }

        /// <summary>
        /// Asks the open F_Rozrachunki form for the previous account ("P") relative to the typed
        /// one. A non-empty answer replaces the text and goes through Konto, which resolves and
        /// reloads. Without that form or typed text nothing happens.
        /// </summary>
        private void btnP_Click(object sender, EventArgs e)
        {
            String _konto = tbKonto.Text;
            if (_konto.Length > 0)
            {
                Form frm = CommonInfo.FindFormOpen("F_Rozrachunki");
                if (frm != null)
                {
                    _konto = ((F_Rozrachunki)frm).UstawPN(_konto, "P");
                    if (_konto != string.Empty)
                    {
                        tbKonto.Text = _konto;
                        Konto();
                    };
                };
            };
        }

        /// <summary>
        /// Same as btnP_Click with "N", moving to the next account.
        /// </summary>
        private void btnN_Click(object sender, EventArgs e)
        {
            String _konto = tbKonto.Text;
            if (_konto.Length > 0)
            {
                Form frm = CommonInfo.FindFormOpen("F_Rozrachunki");
                if (frm != null)
                {
                    _konto = ((F_Rozrachunki)frm).UstawPN(_konto, "N");
                    if (_konto != string.Empty)
                    {
                        tbKonto.Text = _konto;
                        Konto();
                    };
                };
            };
        }
    }
}
