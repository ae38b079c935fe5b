/*
 * A window that lists the balance-confirmation rows of table fktPotwSald for one counterparty and
 * one unit (JK), letting the user switch either of them and add, edit, delete, refresh or export
 * rows. The constructor stores the starting unit and counterparty; Load fills the unit combo, and
 * Shown applies saved settings, resolves the counterparty's name and does the first LoadData. Unit
 * and counterparty changes meet in Nalicz, which reloads only when JK differs or the zmKontr flag
 * is set. LoadData replaces bs, dt and da on every call, and SaveData relies on the adapter and
 * table from the latest load.
 */
using gnCommonControls;
using sellaVex;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_PotwSaldK : Form
    {
        /// <summary>
        /// Created in the constructor under the form's Name; applied in Shown and written back in
        /// FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Replaced by every LoadData, which then rebinds both the grid and the navigator to the
        /// new instance.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Rows of JK and Nazwa that feed cbJedn; filled by Slowniki.
        /// </summary>
        DataTable dtJedn;
        /// <summary>
        /// Adapter from the latest LoadData; its DeleteCommand is what SaveData uses to push
        /// removed rows to the database.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Set when the counterparty changes so that Nalicz reloads even though JK is the same;
        /// Nalicz clears it.
        /// </summary>
        bool zmKontr;
        /// <summary>
        /// Overwritten by the constructor; Convert.ToInt16 throws OverflowException if the context
        /// value does not fit in a short.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// -1 means no counterparty chosen yet.
        /// </summary>
        private int _IDKontr = -1;
        private int _ID = -1;
        /// <summary>
        /// Filter defaults for the counterparty search, shared with the main form's _ParKontr; used
        /// only when they hold exactly nine entries, one per filter field.
        /// </summary>
        private string[] _defValues;

        private string columns2hide = string.Empty;

        private enum PanParamSize
        {
            min = 32,
            max = 72
        }

        public F_PotwSaldK(short JK, int IDKontrahenta)
        {
            InitializeComponent();
            _JK = JK;
            _IDKontr = IDKontrahenta;
            this.dgMain.DataSource = this.bs;
            // Only the designer columns are shown, each bound through its DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcDataP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcAktualizacja.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwotaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcRokObr.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10F, FontStyle.Regular);
            dgcDataP.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcKwotaP.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcKwotaR.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcUwagi.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcAktualizacja.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcRokObr.HeaderCell.Style.Font;
            // Name has already been set to "F_PotwSaldK" by InitializeComponent, so settings are
            // stored under that key.
            frmSettings = new FormSettingStore(this.Name);
        }

        private void AddEdit(bool addNew)
        {
            // When this rights check returns true the action is dropped; Shown disables the
            // matching buttons on the same condition.
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }

            // Reset so that adding passes -1 to the dialog, which then has no row to open.
            _ID = -1;
            DataRowView cur = bs.Current as DataRowView;
            if (!addNew)
            {
                if (cur == null) { return; }
                // Requires an int ID column; editing with an empty grid returns above without
                // opening the dialog.
                _ID = (int)cur["ID"];
            }

            F_PotwSaldK_Add frm = new F_PotwSaldK_Add(_ID, _JK, _IDKontr);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // After an edit the same row is selected again; after an add _ID is -1, so no row
                // is located and the position is not restored.
                LoadData(_ID);
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            frm.Dispose();
        }
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) { return; }

            if (bs.Current != null)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje ?", "Uwaga!!!"))
                {
                    int ID = -1;
                    // Picks the row just above the current one to select after the reload.
                    // Example: three rows at position 2 select position 1; at position 0, or with
                    // a single row, ID stays -1 and no row is located.
                    if (bs.Count > 1)
                    {
                        if (bs.Position > 0)
                        {
                            ID = (int)((DataRowView)bs[bs.Position - 1])["ID"];
                        }
                    }
                    // Marks the row deleted in dt; nothing reaches the database until SaveData
                    // calls Update.
                    bs.RemoveCurrent();
                    SaveData(ID);
                }
            }
        }
        private void RefreshIt()
        {
            // Remembers the current row so the reload can find it again by ID.
            int ID = -1;
            if (bs.Current != null)
            {
                ID = (int)((DataRowView)bs.Current)["ID"];
            }
            LoadData(ID);
        }
        /// <summary>
        /// Runs a parameterised query on the shared CommonInfo.Conn; any SqlException yields an
        /// empty table, so callers see zero rows instead of an error.
        /// </summary>
        private DataTable OpenSqlWithParams(string strSql, params SqlParameter[] pars)
        {
            DataTable tab = new DataTable();
            try
            {
                using (SqlCommand cmd = new SqlCommand(strSql, CommonInfo.Conn))
                {
                    cmd.Parameters.AddRange(pars);
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.Fill(tab);
                    }
                }
            }
            catch (SqlException)
            {
                tab = new DataTable();
            }
            return tab;
        }
        private void Slowniki()
        {
            dtJedn = new DataTable();
            string strSql = "SELECT ";
            //jak użytkownik jest ograniczony, to wybiera tylko te księgi do których ma prawa
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                // A restricted user sees only the units whose access row for this login and module
                // has Dostep=1; the LEFT JOIN with ISNULL drops units that have no access row.
                strSql += @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= @Login AND NazwaMod = @NazwaMod) A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
                dtJedn = OpenSqlWithParams(strSql,
                    new SqlParameter("@Login", CommonInfo.LoginName ?? string.Empty),
                    new SqlParameter("@NazwaMod", CommonInfo.ModuleName ?? string.Empty));
            }
            else
            {
                strSql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
                dtJedn = CommonInfo.OpenSQLDataTable(strSql, false);
            }

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Selects the unit the form was opened with; the resulting SelectedIndexChanged is
            // ignored because the combo is not focused at this point.
            cbJedn.SelectedValue = _JK;
        }

        public void LoadData(int IDp)
        {
            // Sort column and direction are saved because the grid is rebound to a new source
            // below; they are reapplied once the data is in.
            DataGridViewColumn sortCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortDir = dgMain.SortOrder;
            // The grid is hidden while it reloads, and DoEvents lets the form repaint before the
            // query runs.
            dgMain.Visible = false;

            Application.DoEvents();
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Only rows for the current counterparty and unit, newest confirmation date first.
                SqlCommand Scmd = new SqlCommand(string.Format("SELECT * FROM fktPotwSald WHERE (IDKontrahenta={0}) AND (JK={1}) ORDER BY DataP DESC", _IDKontr, _JK), CommonInfo.Conn);
                da = new SqlDataAdapter(Scmd);

                // Also imports the table's primary key into dt.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand delCommand = new SqlCommand("DELETE FROM fktPotwSald WHERE ID=@ID", CommonInfo.Conn);
                string myColumn = "ID";
                delCommand.Parameters.Add(new SqlParameter("@" + myColumn, SqlDbType.Int));
                delCommand.Parameters["@" + myColumn].SourceVersion = DataRowVersion.Current;
                delCommand.Parameters["@" + myColumn].SourceColumn = myColumn;
                // Only a delete command is set, so Update on this adapter handles removals; adding
                // and editing are handed to F_PotwSaldK_Add and followed by a reload.
                this.da.DeleteCommand = delCommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // On failure bs gets no data source, so the grid shows nothing.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Enabled = true;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            if (sortCol != null)
            {
                dgMain.Sort(sortCol, sortDir == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            if (IDp != -1)
            {
                // Find returns -1 when the ID is gone, in which case the position stays at the
                // first row.
                int i = bs.Find("ID", IDp);
                if (i >= 0)
                {
                    bs.Position = i;
                }
            }
        }
        public void SaveData(int IDp)
        {
            // Validate checks the focused control; if it fails, nothing is sent and the reload
            // below discards the pending removal because dt is replaced.
            if (Validate())
            {
                try
                {
                    this.bs.EndEdit();
                    this.da.Update(dt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Always reloads, so the grid reflects the database even after a failed update.
            LoadData(IDp);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void F_PotwSaldK_Load(object sender, EventArgs e)
        {
            // Runs before Shown, so the unit list is ready before the first data load.
            Slowniki();
        }

        private void F_PotwSaldK_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        private void F_PotwSaldK_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                this.btnAdd.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
            }

            // With the counterparty from the constructor no change is detected; with -1 the name
            // search runs with an empty string, returns no rows and shows "???".
            NazwaKontr(_IDKontr, string.Empty);
            // Cleared so that the first unit change reloads only because of the unit.
            zmKontr = false;
            LoadData(-1);
        }

        private void F_PotwSaldK_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before its controls; any configured
            // accelerator is consumed here even if its action does nothing, as with Filter.
            e.Handled = false;
            AcceleratorKey keyAccel = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(keyAccel))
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
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
                return;
            }
            // Escape closes the window when it is not mapped as an accelerator.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change the user makes reloads; changes from binding in Slowniki arrive while
            // the combo is not focused.
            if (cbJedn.Focused)
            {
                Nalicz();
            }
        }
        private void Nalicz()
        {
            // Requires the JK column to hold a short, otherwise the unboxing cast throws.
            short jk = (short)cbJedn.SelectedValue;

            // Reloads when the unit differs or a counterparty change is pending; otherwise the
            // grid is left as it is.
            if (_JK != jk || zmKontr)
            {
                _JK = jk;
                zmKontr = false;
                LoadData(-1);
            }
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta("");
        }
        private void WyszukajKontrahenta(string PoczKontr)
        {
            F_SearchForm frm2 = new F_SearchForm();
            F_Main p88 = (F_Main)CommonInfo.FindFormOpen<F_Main>();
            try
            {
                // An exception here, such as when no main form is found, is swallowed and the
                // earlier defaults are kept.
                _defValues = p88._ParKontr;
            }
            catch
            {
            }
            //WYSZUKIWARKA KONTRAHENTA
            zmKontr = false;
            // Only clients with Rodzaj 'F' are offered.
            frm2.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE "
                + " (Rodzaj='F') AND "
                + "<SearchFields>";
            frm2.KeyField = "IDOdbiorcy";
            frm2.KeyFieldVisble = true;
            // These four arrays line up by position: the filter label, its type, the column name
            // and the default value for each of the nine fields.
            frm2.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            frm2.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            frm2.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            frm2.DefaultValues = new string[] { "Tak", "", "", "", "", "", "", "", "" };
            frm2.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                // Typed text goes into the sixth slot, "Nazwa firmy", and the search starts at
                // once.
                frm2.DefaultValues = new string[] { "Tak", "", "", "", "", PoczKontr, "", "", "" };
                frm2.AutoSearch = true;
            }
            else if (_defValues != null && _defValues.Length == 9)
            {
                frm2.DefaultValues = _defValues;
            }
            frm2.ConnectionString = CommonInfo.ConnectionString;
            if (frm2.ShowDialog() == DialogResult.OK)
            {
                if (frm2.KeyValue != null)
                {
                    // The flag is raised only when a different counterparty is picked, so choosing
                    // the same one does not reload.
                    if (_IDKontr != (int)frm2.KeyValue)
                    {
                        _IDKontr = (int)frm2.KeyValue;
                        zmKontr = true;
                    }
                    NazwaKontr(_IDKontr, "");
                }
                if (zmKontr)
                {
                    Nalicz();
                }

                tbKontr.Focus();
                // Defaults from this search are kept for the next one and handed back to the main
                // form.
                _defValues = frm2.DefaultValues;
                p88._ParKontr = _defValues;

            }
            frm2.Dispose();
        }
        private void NazwaKontr(int E1, string S1)
        {
            DataTable arch = new DataTable();
            // A positive number is looked up by IDOdbiorcy; anything else is matched as a name
            // prefix.
            if (E1 > 0)
            {
                arch = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), false);
            }
            else
            {
                // Compares the first S1.Length characters of the name with S1, e.g. "KOW" matches
                // names starting with KOW; the length test returns no rows for an empty S1.
                arch = OpenSqlWithParams(string.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            ({0} > 0) AND (Substring(IsNull(Nazwa_Firmy,''),1,{0})=@S1)", S1.Length),
                    new SqlParameter("@S1", S1));
            }
            // Only the first matching row is used.
            if (arch.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(arch.Rows[0]["IDOdbiorcy"]);
                lblKontr.Text = ((string)arch.Rows[0]["Nazwa"]).Trim() + ", "
                    + ((string)arch.Rows[0]["KodP"]).Trim() + " " + ((string)arch.Rows[0]["Miasto"]).Trim() + ", " + ((string)arch.Rows[0]["Ulica"]).Trim();
                lblNIP.Text = " NIP: " + ((string)arch.Rows[0]["Nip"]).Trim();
                // A match found by name prefix can switch the counterparty, which raises the flag
                // for Nalicz.
                int ID = (int)arch.Rows[0]["IDOdbiorcy"];
                if (_IDKontr != ID)
                {
                    _IDKontr = ID;
                    zmKontr = true;
                }
            }
            else
            {
                // No match clears the fields and shows "???", but _IDKontr keeps its previous
                // value.
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
            }
            // Makes the grid redraw its current row.
            bs.ResetCurrentItem();
        }

        private void tbKontr_Leave(object sender, EventArgs e)
        {
            // Clearing the box flags a counterparty change and goes through Nalicz, which reloads
            // the list.
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
                zmKontr = true;
                Nalicz();

                return;
            }
            int nrKontrInt = -1;
            string PoczKurs = "";
            try
            {
                // Numeric text is taken as a client ID; text that does not convert ends up in
                // PoczKurs as a name prefix.
                nrKontrInt = Convert.ToInt32(tbKontr.Text);
            }
            catch
            {
                PoczKurs = tbKontr.Text;
            }
            // For a number, e.g. "1234", the lookup is by ID and Nalicz reloads if it changed; for
            // text, e.g. "KOW", the search window opens with that prefix.
            if (PoczKurs.Length == 0)
            {
                //wyszukiwanie
                NazwaKontr(nrKontrInt, PoczKurs);
                Nalicz();
                return;
            }
            WyszukajKontrahenta(PoczKurs);
        }
    }
}
