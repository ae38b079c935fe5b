/*
 * Lists, for one unit (JK) and fiscal year, every settlement account that has booked lines, with
 * debit (Wn), credit (Ma) and balance totals, and shows the selected row's details in the
 * read-only boxes on the right. When the form is shown, it restores saved options, fills the year
 * and unit lists through Slowniki and forces a first load through Nalicz(true), which calls
 * LoadData. Later changes to the unit, year, approval or archive options go through Nalicz(false),
 * which reloads only if a value really changed. Every LoadData call replaces the BindingSource, so
 * the grid, navigator and detail bindings are all bound again to the new one. Polaczenie and
 * Archiwum run SQL for each visible account and then force a reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;

namespace SYRORIX
{
    public partial class F_Rozrachunki : Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name; it saves the approval and item-scope choices on
        /// close and restores them on Shown.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;

        private SqlDataAdapter da;
        /// <summary>
        /// Replaced on every LoadData call; code that keeps a reference to the old instance sees
        /// stale data.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtRok, dtJedn, dt1 = new DataTable();

        /// <summary>
        /// Year and unit default to the current application context; the constructor or Ustaw can
        /// override them.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;

        private Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Account code remembered before a refresh or a header-click sort, so the same row can be
        /// selected again afterwards.
        /// </summary>
        private string _Konto = string.Empty;
        /// <summary>
        /// Account code to select once, after the first load in F_StanyKont_Shown; Ustaw also
        /// passes it to LoadData.
        /// </summary>
        private string _KontoS = string.Empty;


        /// <summary>
        /// 1 limits the query to approved packages (DataZatw not null); 0 means no limit.
        /// </summary>
        private byte _Zatw;
        /// <summary>
        /// Item scope: 0 = all lines, 1 = lines with ArchROR = 0, 2 = lines with ArchROR = 1,
        /// matching the xW, xR and xA radio buttons.
        /// </summary>
        private byte _Pozycje;
        /// <summary>
        /// Set from another window through Odsw; F_Rozrachunki_Activated reads it and refreshes
        /// once.
        /// </summary>
        private bool _Odsw;

        private Guid _UIDk = Guid.Empty;

        /// <summary>
        /// An empty RokObr, a negative JK or an empty Konto keeps the context default, so callers
        /// can pass only the values they want to set. No data is loaded here; loading waits for the
        /// Shown event.
        /// </summary>
        public F_Rozrachunki(string RokObr, Int16 JK, string Konto)
        {
            InitializeComponent();

            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            if (JK > -1)
            {
                _JK = JK;
            }
            if (Konto != string.Empty)
            {
                _KontoS = Konto;
            }
            dgMain.DataSource = this.bs;

            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Header alignment is set here to match the right-aligned N2 numeric cells.
            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldoMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSaldo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // All headers share one 9 pt font built from the grid's font name, so one Font
            // instance is created and reused.
            dgcKonto.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 9, FontStyle.Regular);
            dgcNazwa.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcWn.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcMa.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcSaldoWn.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcSaldoMa.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcSaldo.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcNazwaR.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;

            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }
        /// <summary>
        /// Switches an open form to another year, unit and account. The fields are set before the
        /// combos, and the combo handlers reload only when focused, so setting SelectedValue does
        /// not start a second load. LoadData is then called directly, with no progress window and
        /// no filter kept.
        /// </summary>
        public void Ustaw(string RokObr, Int16 JK, string Konto)
        {
            _RokObr = RokObr;
            _JK = JK;
            cbRok.SelectedValue = RokObr;
            cbJedn.SelectedValue = JK;

            if (Konto != string.Empty)
            {
                _KontoS = Konto;
            }
            else
            {
                _KontoS = string.Empty;
            }
            LoadData(_KontoS, false);
        }
        /// <summary>
        /// Write-only flag. Another window sets it to true so that this form reloads the next time
        /// it is activated.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]

        public bool Odsw
        {
            set
            {
                _Odsw = value;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can be put inside a quoted SQL literal. Null passes
        /// through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        // Slowniki
        public void Slowniki()
        {

            dtRok = new DataTable();
            // Years are sorted by DataDo descending, so the newest period comes first; both
            // display and value use Symbol.
            dtRok = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;

            dtJedn = new DataTable();
            string SQL = "SELECT ";
            // For user logins, only units where the access join gives Dostep = 1 are listed; the
            // LEFT JOIN with ISNULL(..., 0) drops units that have no access row. Other login types
            // see all units.
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                SQL += string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n" +
                  "                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n" +
                  "                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                  "                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                  "                    WHERE UZ.Login= \'{0}'\r\n" +
                  "                    AND NazwaMod = \'{1}') A \r\n" +
                  "                    ON A.SubModID = MA.JK\r\n" +
                  "                    WHERE ISNULL(A.Dostep, 0)=1\r\n" +
                  "                    ORDER BY MA.Nazwa,Ma.JK", SqlText(lanroVio.CommonInfo.LoginName), SqlText(lanroVio.CommonInfo.ModuleName));
            }
            else
            {
                SQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(SQL, false);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Setting SelectedValue while the combo is unfocused does not trigger Nalicz, because
            // the handlers check Focused.
            cbJedn.SelectedValue = _JK;
        }

        // dane
        private void LoadData(string Konto, bool withFilter)
        {
            // Sort column, sort order and, when withFilter is true, the filter are saved before
            // the BindingSource is replaced, because the new source starts unsorted and
            // unfiltered.
            DataGridViewColumn SCol = this.dgMain.SortedColumn;
            System.Windows.Forms.SortOrder SOrder = this.dgMain.SortOrder;
            string Fltr = string.Empty;

            if (withFilter)
            {
                Fltr = (this.bs != null) ? this.bs.Filter : string.Empty;
            }
            bs = new BindingSource();
            bs.CurrentChanged += new System.EventHandler(this.bs_CurrentChanged);

            dt = new DataTable();
            try
            {
                // Lines with Strona = 1 count to Wn and the others to Ma. Example: lines of 100
                // and 30 on side 1 and 50 on side 0 give Wn 130, Ma 50, Saldo 80, SaldoWn 80 and
                // SaldoMa null, since 50 - 130 is not above zero. Nz is 1 when any line comes from
                // an unapproved package. Only accounts with Rozrachunki equal to 1 or above 3 are
                // included.
                string SQL = "SELECT k.Konto, k.Nazwa,\r\n\t" +
                " Wn= SUM(CASE WHEN (ds.Strona = 1)  THEN ds.Kwota ELSE 0 END),\r\n\t" +
                " Ma= SUM(CASE WHEN (ds.Strona = 0)   THEN ds.Kwota ELSE 0 END),\r\n\t" +
                " Saldo =  SUM(CASE WHEN (ds.Strona = 1)   THEN ds.Kwota ELSE -ds.Kwota END),\r\n" +
                "                    SaldoWn= CASE WHEN  (SUM(CASE WHEN (ds.Strona = 1) THEN ds.Kwota ELSE -ds.Kwota END))>0 THEN SUM(CASE WHEN (ds.Strona = 1)   THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END,\r\n" +
                "                    SaldoMa= CASE WHEN  (SUM(CASE WHEN (ds.Strona = 0) THEN ds.Kwota ELSE -ds.Kwota END))>0 THEN SUM(CASE WHEN (ds.Strona = 0)   THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END,\r\n" +
                " Nz = MAX(CASE WHEN (p.DataZatw IS NULL) THEN 1 ELSE 0 END),\r\n\t" +
                " NazwaR= dbo.FK_RORNazwa(k.Rozrachunki), ds.UID_fktPlanKont\r\n" +
                "                    FROM fktPaczki p\r\n" +
                "                    INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki\r\n" +
                "                    INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs\r\n" +
                "                    INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID\r\n" +
                "                    WHERE (p.JK = @JK) " +
                " AND (k.RokObr = @RokObr) AND" +
                " ((k.Rozrachunki=1) OR (k.Rozrachunki>3)) {0} {1}\r\n" +
                "                    GROUP BY " +
                " k.Konto, k.Nazwa, ds.UID_fktPlanKont, k.Rozrachunki" +
                "  ORDER BY k.Konto";

                // {0} adds the approved-only condition when _Zatw is non-zero, and {1} adds the
                // ArchROR condition for _Pozycje 1 or 2. With approved-only on, Nz is always 0, so
                // no row gets the yellow highlight.
                SqlCommand con = new SqlCommand(string.Format(SQL, _Zatw == 0 ? "" : " AND (p.DataZatw IS NOT NULL)",
                    _Pozycje == 2 ? " AND (ds.ArchROR=1)" : (_Pozycje == 1 ? " AND (ds.ArchROR=0)" : "")), lanroVio.CommonInfo.Conn);
                con.CommandTimeout = lanroVio.CommonInfo.SQLCommandTimeout;
                con.Parameters.AddWithValue("@JK", _JK);
                con.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);

                da = new SqlDataAdapter(con);
                // AddWithKey loads key schema along with the rows into the fresh DataTable.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // On a database error, the message is shown and the grid and navigator are bound
                // to the new, empty source.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dgMain.DataSource = this.bs;
                this.bindingNavi.BindingSource = this.bs;
                return;
            }

            if (!string.IsNullOrEmpty(Fltr))
            {
                this.bs.Filter = Fltr;
            }

            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;

            if (SCol != null)
            {
                // The saved sort is applied again to the new source, using the saved order; any
                // order that is not ascending is treated as descending.
                this.dgMain.Sort(SCol, (SOrder == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending));
            }

            // If the requested account is still in the result, it becomes the current row;
            // otherwise the position stays at the first row.
            if (Konto != string.Empty && Konto.Length > 0)
            {
                int indx = this.bs.Find("Konto", Konto);
                if (indx >= 0)
                {
                    this.bs.Position = indx;
                }
            }
            this.btnFilter.Checked = !string.IsNullOrEmpty(Fltr);
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }

            // The old bindings point at the replaced BindingSource, so they are cleared before
            // being bound to the new one. Otherwise the details would not follow the grid, or Add
            // would fail on a duplicate Text binding.
            tbNazwaKonta.DataBindings.Clear();
            tbKonto.DataBindings.Clear();
            nWn.DataBindings.Clear();
            nMa.DataBindings.Clear();
            sWn.DataBindings.Clear();
            sMa.DataBindings.Clear();

            tbNazwaKonta.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKonto.DataBindings.Add("Text", bs, "Konto", true, DataSourceUpdateMode.OnPropertyChanged);

            // Amounts use N2 formatting; null sums, such as an empty SaldoWn, show as empty text.
            nWn.DataBindings.Add("Text", bs, "Wn", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            nMa.DataBindings.Add("Text", bs, "Ma", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

            sWn.DataBindings.Add("Text", bs, "SaldoWn", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            sMa.DataBindings.Add("Text", bs, "SaldoMa", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");



        }


        /// <summary>
        /// Reads the current UI choices and reloads only when Zawsze is true or a choice differs
        /// from the last loaded value. This lets the Leave handlers fire often without extra
        /// queries. SelectedValue must be non-null: a string for the year and a boxed Int16 for the
        /// unit, or the casts throw.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            byte Zatw = 0;
            string newRokObr = (string)cbRok.SelectedValue;
            Int16 NewJK = (Int16)cbJedn.SelectedValue;
            byte NewPoz = 0;
            string Kntr = string.Empty;
            // The current account is kept so the same row is selected after the reload. Before the
            // first load, Current is null and the account is empty.
            if (bs.Current != null)
            {
                Kntr = (string)((DataRowView)bs.Current)["Konto"];
            }

            if (xZatw.Checked)
            {
                Zatw = 1;
            }
            else
            {
                Zatw = 0;
            }

            if (xR.Checked)
            {
                NewPoz = 1;
            }
            else if (xA.Checked)
            {
                NewPoz = 2;
            }
            else
            {
                NewPoz = 0;
            }

            if (Zawsze || _Pozycje != NewPoz || _Zatw != Zatw || _JK != NewJK || _RokObr != newRokObr)
            {
                _Pozycje = NewPoz;
                _Zatw = Zatw;
                _RokObr = newRokObr;
                _JK = NewJK;
                // The progress window is shown and DoEvents lets it paint before the blocking
                // query; finally closes it even when LoadData throws.
                lanroVio.F_ProgressForm fp = new lanroVio.F_ProgressForm();
                fp.HideProgressBar = true;
                fp.StepMsg = "Ładowanie danych";
                fp.InfoMsg = "Należności i zobowiązania";
                fp.Show();
                System.Windows.Forms.Application.DoEvents();
                try
                {
                    LoadData(Kntr, false);
                }
                finally
                {
                    fp.Close();
                }

            }
        }

        /// <summary>
        /// Opens a single F_Rozrachunki_Konto window for the current account, or, if one is already
        /// open, passes the same unit, year, scope and approval flag to it through Ustaw.
        /// </summary>
        private void KontoSzcz()
        {
            if (this.bs.Current != null)
            {
                _Konto = (string)((DataRowView)this.bs.Current)["Konto"];
                Form fc = (Form)lanroVio.CommonInfo.FindFormOpen("F_Rozrachunki_Konto");
                if (fc == null)
                {
                    fc = new F_Rozrachunki_Konto(_JK, _RokObr, _Konto, _Pozycje, xZatw.Checked);
                    fc.MdiParent = this.MdiParent;
                    fc.Show();
                }
                else
                {
                    ((F_Rozrachunki_Konto)fc).Ustaw(_JK, _RokObr, _Konto, _Pozycje, xZatw.Checked);
                }
                fc.BringToFront();
            }

        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reloads with the current parameters, keeping the selected account. TakFiltr decides
        /// whether the BindingSource filter is kept.
        /// </summary>
        private void RefreshIt(bool TakFiltr)
        {

            _Konto = string.Empty;
            if (this.bs.Current != null)
            {
                _Konto = (string)((DataRowView)this.bs.Current)["Konto"];
            }
            this.LoadData(_Konto, TakFiltr);

        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {

            // Export runs only when the source has rows, including when a filter leaves none
            // visible.
            if (this.bs.Count > 0)
            {
                lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false, true, false, false);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the checkbox and radio state as the strings "0", "1" or "2" that F_StanyKont_Shown
        /// parses back.
        /// </summary>
        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (xZatw.Checked)
            {
                frmSettings.SetSettingValue(this, "Zatw", "1");
            }
            else
            {
                frmSettings.SetSettingValue(this, "Zatw", "0");
            }

            if (xR.Checked)
            {
                frmSettings.SetSettingValue(this, "Pozycje", "1");
            }
            else if (xA.Checked)
            {
                frmSettings.SetSettingValue(this, "Pozycje", "2");
            }
            else
            {
                frmSettings.SetSettingValue(this, "Pozycje", "0");
            }

            frmSettings.SaveSettings(this);
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            // Slowniki must run before Nalicz, because Nalicz reads the year and unit from the
            // combos' SelectedValue.
            frmSettings.ApplySettings(this);

            Slowniki();

            int i;
            // Only a saved value of 1 turns approval filtering on; a missing or unparsable value
            // keeps the default 0.
            if (int.TryParse(frmSettings.GetSettingValue(this, "Zatw", string.Empty), out i))
            {
                if (i == 1)
                {
                    _Zatw = 1;
                    xZatw.Checked = true;
                }
            }

            i = 0;
            // If the saved scope cannot be parsed, the designer default (xW, all lines) and
            // _Pozycje = 0 stay in place.
            if (int.TryParse(frmSettings.GetSettingValue(this, "Pozycje", string.Empty), out i))
            {
                if (i == 1)
                {
                    _Pozycje = 1;
                    xR.Checked = true;
                }
                else if (i == 2)
                {
                    _Pozycje = 2;
                    xA.Checked = true;
                }
                else
                {
                    _Pozycje = 0;
                    xW.Checked = true;
                }
            }
            // Sets the shared command timeout in CommonInfo, so it also applies to queries from
            // other windows that use it.
            lanroVio.CommonInfo.SQLCommandTimeout = 3000;
            // Forced load: the fields already match the UI after restoring settings, so
            // Nalicz(false) would skip the query.
            Nalicz(true);

            // The constructor's account can only be selected here, because Nalicz used the
            // still-empty source and passed no account.
            if (_KontoS != string.Empty && _KontoS.Length > 0)
            {
                int indx = this.bs.Find("Konto", _KontoS);
                if (indx >= 0)
                {
                    this.bs.Position = indx;
                }
            }
        }

        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Keys found in the shared accelerator table are handled first and consumed; Exit
            // closes the form and Filter opens the filter builder.
            lanroVio.AcceleratorKey accelKey = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(accelKey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case lanroVio.Accelerators.Search:

                        break;
                }
                e.Handled = true;
                return;
            }
            // Enter while the grid has focus is marked handled, so the grid does not move to the
            // next row.
            if (e.KeyCode == Keys.Enter)
            {
                if (dgMain.Focused)
                {
                    object o = bs.Current;
                    e.Handled = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }

        }

        /// <summary>
        /// Shared by Click and Leave of all three radio buttons; Nalicz(false) returns without a
        /// query when the scope did not change.
        /// </summary>
        private void xW_Click(object sender, EventArgs e)
        {
            this.Nalicz(false);
        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = dgMain.HitTest(e.X, e.Y);
            dgMain.ClearSelection();
            if (hit.RowIndex >= 0)
                dgMain.Rows[hit.RowIndex].Selected = true;
        }
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only user-driven changes reload; changes made by data binding or by Ustaw happen
            // while the combo is unfocused.
            if (cbJedn.Focused)
            {
                this.Nalicz(false);
            }
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
            {
                this.Nalicz(false);
            }
        }

        private void xZatw_Click(object sender, EventArgs e)
        {
            this.Nalicz(false);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshIt(false);
        }

        /// <summary>
        /// Colours every Wn cell light green and every Ma cell light blue; the cell style is set
        /// again on each paint, for body rows only.
        /// </summary>
        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == this.dgcWn.Index && e.RowIndex >= 0)
            {
                this.dgMain[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#E1F7D5");
            }
            if (e.ColumnIndex == this.dgcMa.Index && e.RowIndex >= 0)
            {
                this.dgMain[e.ColumnIndex, e.RowIndex].Style.BackColor = System.Drawing.ColorTranslator.FromHtml("#CEF0FF");
            }
        }

        // Filtr
        private void btnFilter_Click(object sender, EventArgs e)
        {
            this.FilterIt();
        }

        /// <summary>
        /// The builder offers Konto, Nazwa and NazwaR as text fields. Its result replaces the
        /// filter on the current source, and the Filter button shows as checked whenever a filter
        /// is active.
        /// </summary>
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm f = new lanroVio.F_FilterBuilderForm(lanroVio.FilterDefinition.Builder().
                AddString("Konto", "Konto").AddString("Nazwa", "Nazwa konta").AddString("NazwaR", "Typ rozrachunków"));
            f.DefaultField = "Konto";
            f.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            f.ShowDialog();

            this.bs.Filter = f.GetFiter();
            this.btnFilter.Checked = !string.IsNullOrEmpty(this.bs.Filter);
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex != -1)
                {
                    // A right click first makes the clicked cell current, so the context menu
                    // actions apply to that row's account; then the menu opens at the cursor.
                    if (e.Button == MouseButtons.Right)
                    {
                        DataGridViewCell c = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                        this.dgMain.CurrentCell = c;
                        Point p = this.dgMain.PointToClient(Cursor.Position);
                        cmsOpcje.Show(this.dgMain, p);
                    }
                }
            }
            // A header click comes before sorting, so the current account is saved here for
            // dgMain_Sorted to select again.
            if (e.RowIndex == -1)
            {
                if (this.bs.Current != null)
                {
                    _Konto = (string)((DataRowView)this.bs.Current)["Konto"];
                }
                else
                {
                    _Konto = string.Empty;
                }
            }
        }

        /// <summary>
        /// Selects the saved account again after a sort and scrolls it into view.
        /// </summary>
        private void dgMain_Sorted(object sender, EventArgs e)
        {
            int indx = this.bs.Find("Konto", _Konto);
            if (indx >= 0)
            {
                this.bs.Position = indx;
            }

            dgMain.FirstDisplayedCell = dgMain.CurrentCell;
        }

        /// <summary>
        /// Passes the current account's plan UID (Guid.Empty if there is no row) to F_Przeks. Only
        /// an OK result sets the refresh flag on an open account window and reloads this list.
        /// </summary>
        private void cmsOpcje_AutPrz_Click(object sender, EventArgs e)
        {
            _UIDk = Guid.Empty;
            if (this.bs.Current != null)
            {
                _UIDk = (Guid)((DataRowView)this.bs.Current)["UID_fktPlanKont"];
            }
            F_Przeks fprz = new F_Przeks(_JK, _RokObr, string.Empty, 1, -1, _UIDk);
            try
            {
                if (fprz.ShowDialog() == DialogResult.OK)
                {
                    F_Rozrachunki_Konto fRK = lanroVio.CommonInfo.FindFormOpen<F_Rozrachunki_Konto>();
                    // Jeżeli istnieji okno rozrachunki konto to oznaczamy by odświeżyło dane
                    if (fRK != null)
                    {
                        fRK.Odsw = true;
                    }
                    // Odświeżamy okno rozrachunki z filtrami
                    this.RefreshIt(false);
                }
            }
            finally
            {
                if (fprz != null) fprz.Dispose();
            }
        }

        private void cmsOpcje_P_Click(object sender, EventArgs e)
        {
            Polaczenie();
        }

        private void cmsOpcje_A_Click(object sender, EventArgs e)
        {
            Archiwum();
        }

        private void cmsOpcje_RozrKonta_Click(object sender, EventArgs e)
        {
            KontoSzcz();
        }

        private void btnP_Click(object sender, EventArgs e)
        {
            Polaczenie();
        }

        private void btnA_Click(object sender, EventArgs e)
        {
            Archiwum();
        }
        /// <summary>
        /// Runs fk_Rozrachunki_P_K for each account row shown in the grid, in display order, so
        /// filtered-out accounts are skipped. bs[i] follows the filtered and sorted view, the same
        /// as the grid rows. A forced reload then shows the new totals.
        /// </summary>
        private void Polaczenie()
        {
            string strSql = string.Empty;
            lanroVio.F_ProgressForm fp = new lanroVio.F_ProgressForm();
            fp.HideProgressBar = true;
            fp.StepMsg = "Łączenie pozycji w rozrachunkach (automatyczne)";
            fp.InfoMsg = "Pozostałe rozrachunki";
            fp.Show();
            System.Windows.Forms.Application.DoEvents();
            Guid UIDk = Guid.Empty;
            int il = dgMain.Rows.Count;
            if (il > 0)
            {
                for (int i = 0; i < il; i++)
                {
                    string k = (string)((DataRowView)bs[i])["Konto"];
                    fp.StepMsg = "Łączenie pozycji w rozrachunkach (automatyczne): " + k;
                    System.Windows.Forms.Application.DoEvents();
                    UIDk = (Guid)((DataRowView)bs[i])["UID_fktPlanKont"];
                    strSql = string.Format("EXEC fk_Rozrachunki_P_K '{0}'", UIDk);
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(strSql);
                }
            }

            try
            {
                this.Nalicz(true);
            }
            finally
            {
                fp.Close();
            }
        }
        /// <summary>
        /// For each displayed account, marks lines as archived (ArchROR = 1, WskTriger = 1) when
        /// their UID_ROR group, among non-archived lines of that account, balances Wn against Ma
        /// and has no unapproved package. Example: a group with Wn 200 and Ma 150 + 50, all
        /// approved, is archived; the same group with one unapproved line is not. Lines without
        /// UID_ROR never qualify.
        /// </summary>
        private void Archiwum()
        {
            string strSql = string.Empty;
            lanroVio.F_ProgressForm fp = new lanroVio.F_ProgressForm();
            fp.HideProgressBar = true;
            fp.StepMsg = "Przenoszenie uzgodnionych pozycji do archiwum";
            fp.InfoMsg = "Pozostałe rozrachunki";
            fp.Show();
            System.Windows.Forms.Application.DoEvents();
            Guid UIDk = Guid.Empty;
            int il = dgMain.Rows.Count;
            if (il > 0)
            {
                for (int i = 0; i < il; i++)
                {
                    string k = (string)((DataRowView)bs[i])["Konto"];
                    fp.StepMsg = "Przenoszenie uzgodnionych pozycji do archiwum: " + k;
                    System.Windows.Forms.Application.DoEvents();
                    UIDk = (Guid)((DataRowView)bs[i])["UID_fktPlanKont"];
                    strSql = string.Format("UPDATE fktDowodyKsSzcz SET ArchROR =1, WskTriger=1\r\n" +
                        "                    WHERE  (UID_fktPlanKont='{0}')\r\n" +
                        "                    AND (UID_ROR IN\r\n" +
                        "                    (SELECT s.UID_ROR\r\n" +
                        "                    FROM\r\n" +
                        "                    (SELECT ds.UID_ROR,  Zatw = SUM(CASE WHEN (p.DataZatw Is Null) THEN 1 ELSE 0 END),\r\n " +
                        "\t                    Wn=SUM(CASE WHEN (ds.Strona =1)  THEN IsNull(ds.Kwota,0) ELSE 0 END),\r\n" +
                        "\t                    Ma=SUM(CASE WHEN (ds.Strona =0)   THEN IsNull(ds.Kwota,0) ELSE 0 END)\r\n" +
                        "                    FROM  fktPaczki p\r\n" +
                        "                    INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki\r\n" +
                        "                    INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs\r\n" +
                        "                    WHERE (ds.UID_fktPlanKont='{0}')\r\n" +
                        "\t                AND  (ds.UID_ROR Is NOT Null) AND (ds.ArchROR =0)\r\n" +
                        "                    GROUP BY  ds.UID_ROR) s\r\n" +
                        "                    GROUP BY s.UID_ROR\r\n" +
                        "                    HAVING SUM(s.Wn) = SUM(s.Ma) AND SUM(Zatw)=0 AND count(*)=1))", UIDk);
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(strSql);
                }
            }

            try
            {
                this.Nalicz(true);
            }
            finally
            {
                fp.Close();
            }
        }

        /// <summary>
        /// Rows whose Nz is 1, meaning they include lines from unapproved packages, get a light
        /// yellow background.
        /// </summary>
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null && Convert.ToByte(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Nz"]) == 1)
                dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
        }

        private void dgMain_DoubleClick_1(object sender, EventArgs e)
        {
            KontoSzcz();
        }

        /// <summary>
        /// Runs one refresh after another window set Odsw, then clears the flag so later
        /// activations do not reload.
        /// </summary>
        private void F_Rozrachunki_Activated(object sender, EventArgs e)
        {
            if (_Odsw)
            {
                _Odsw = false;
                this.RefreshIt(false);
            }
        }

        /// <summary>
        /// Makes the given account current and returns the account code before it ("P") or after it
        /// (any other value) in the current view. Example: for A, B, C, ("B", "P") returns "A" and
        /// ("C", "N") returns an empty string. An account that is not found leaves the position
        /// unchanged and returns empty.
        /// </summary>
        public string UstawPN(string Konto, string Co)
        {
            string r = string.Empty;
            int indx = this.bs.Find("Konto", Konto);
            if (indx >= 0)
            {
                this.bs.Position = indx;
                if (Co == "P")
                {
                    if (bs.Count > 1 && bs.Position > 0)
                    {
                        r = (string)((DataRowView)bs[this.bs.Position - 1])["Konto"];
                    }

                }
                else
                {
                    if (bs.Count > 1 && bs.Position < bs.Count - 1)
                    {
                        r = (string)((DataRowView)bs[this.bs.Position + 1])["Konto"];
                    }
                }
            }
            return r;
        }


        private void btnPrint_PozostaleRoz_Click(object sender, EventArgs e)
        {
            if (this.bs.Current == null)
            {
                return;
            }
            // Any open print window is closed and a new one is created, so it never keeps
            // parameters from an earlier report.
            FRPrintingForm.F_PrintFR f = lanroVio.CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            f?.Close();

            f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_PozRoz);
            f.Text += "   " + (sender as ToolStripMenuItem).Text;
            f.ReportFriendlyName = "PozRoz";
            f.MdiParent = this.MdiParent;
            // The current row's account is passed as the first report parameter; a null value
            // becomes an empty string.
            f.CurrTextValue1 = ((DataRowView)this.bs.Current)["Konto"] as string ?? string.Empty;  // przekazujemy bieżące konto do parametru 1

            f.Show();
        }

        /// <summary>
        /// Hovering over the split button opens its report list without a click.
        /// </summary>
        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }
    }
}
