/*
 * Shows one contractor's turnover for one year and context as read-only grid rows, loaded by the
 * stored procedure fk_ObrotyKOntrahentaW_RokObr. The contractor is chosen by typing its ID or a
 * name in tbKontr, or through the F_SearchForm dialog. NazwaKontr resolves the choice into
 * _IDKontr and the caption labels. It sets zmKontr when the contractor changes, and callers run
 * LoadData only when that flag is set. LoadData rebuilds the BindingSource and DataTable on every
 * call, then rebinds both the grid and the navigator to them.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_ObrKontrRej : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        SqlDataAdapter da;
        DataTable dt = new DataTable();

        enum PanParamSize
        {
            min = 32, max = 72
        }

        /// <summary>
        /// These defaults from CommonInfo only last until the constructor overwrites all three
        /// context fields with its arguments.
        /// </summary>
        private readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private readonly string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// -1 means no contractor is selected. It is still passed as-is to the stored procedure.
        /// </summary>
        private int _IDKontr = -1;
        /// <summary>
        /// Set to true by NazwaKontr or WyszukajKontrahenta when _IDKontr changes or a lookup
        /// fails. Callers reset it after reloading.
        /// </summary>
        bool zmKontr;
        string columns2hide = string.Empty;

        public F_ObrKontrRej(short JK, string RokObr, int IDKontrahenta)
        {
            InitializeComponent();
            _JK = JK;
            _IDKontr = IDKontrahenta;
            _RokObr = RokObr;

            dgMain.DataSource = bs;
            // With automatic generation off, only the designer columns appear, and each one binds
            // to a result column through its DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcSprz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRaz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNar.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcSprzN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZakN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRazN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNarN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Every header cell shares this one 10 pt font object.
            dgcOkrSpr.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcWaluta.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcSprz.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcZak.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcRaz.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcNar.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcSprzN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcZakN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcRazN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcNarN.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            // The settings store is keyed by the form name, and FormClosed saves through it.
            frmSettings = new FormSettingStore(base.Name);
        }

        #region refresh

        void RefreshIt()
        {
            LoadData();
            return;
        }

        /// <summary>
        /// The reload rebinds the grid to a fresh source but keeps the user's sort, because the
        /// designer columns survive the rebind.
        /// </summary>
        public void LoadData()
        {
            DataGridViewColumn sortColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder order = dgMain.SortOrder;
            // The grid is hidden and DoEvents lets the form repaint before the query blocks the UI
            // thread.
            dgMain.Visible = false;
            Application.DoEvents();
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Any single quote in the year string is doubled, so O'X becomes 'O''X' inside the
                // SQL literal. _JK and _IDKontr are inserted as numbers.
                string tekst = $"EXEC fk_ObrotyKOntrahentaW_RokObr {_JK},'{_RokObr?.Replace("'", "''")}',{_IDKontr}";
                SqlCommand cm = new SqlCommand(tekst, CommonInfo.Conn);
                da = new SqlDataAdapter(cm);
                // AddWithKey also imports the primary-key schema, if the result has one, into the
                // new table.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                // On a SQL error the message is shown and the code continues, so the grid is bound
                // to the empty new table.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            dgMain.Visible = true;

            // The sort is reapplied to the new data with the direction captured before the reload.
            if (sortColumn != null)
            {
                dgMain.Sort(sortColumn, (order == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending));
            }
        }

        #endregion

        #region buttons & keys

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        #endregion

        private void F_ObrKontrRej_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_ObrKontrRej_Shown(object sender, EventArgs e)
        {
            // With an ID of 0 or less and an empty name, the lookup finds nothing, so the labels
            // show "???" and _IDKontr becomes -1 before the first load.
            NazwaKontr(_IDKontr, string.Empty);
            LoadData();
        }

        private void F_ObrKontrRej_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey Key = new AcceleratorKey(e.KeyData);
            // Mapped accelerator keys are handled here, before the focused control sees them,
            // because KeyPreview is on. The Filter key is consumed without any action.
            if (Parametry.accelHash.ContainsKey(Key) == true)
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private void btnKontrahent_Click(object sender, EventArgs e)
        {
            WyszukajKontrahenta("");
        }

        string[] _defValues = null;
        /// <summary>
        /// A non-empty PoczKontr starts an automatic name search. Otherwise the last filter values
        /// stored on F_Main are reused. The dialog's filter values are written back to F_Main
        /// afterwards.
        /// </summary>
        private void WyszukajKontrahenta(string PoczKontr)
        {
            F_SearchForm f = new F_SearchForm();
            zmKontr = false;
            F_Main frmB;
            frmB = CommonInfo.FindFormOpen<F_Main>();

            // Any exception while reading F_Main's stored values is swallowed, and _defValues
            // keeps its previous value.
            try
            {
                if (frmB != null)
                {
                    _defValues = frmB._ParKontr;
                }
            }
            catch
            {
            }

            f.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";

            f.KeyField = "IDOdbiorcy";
            f.KeyFieldVisble = true;
            // These arrays run in parallel and hold nine entries each. The sixth entry, "Nazwa
            // firmy", is where PoczKontr goes, and DefaultValues must also have nine entries.
            f.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            f.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            f.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            f.DefaultValues = new string[] { "Tak", "", "", "", "", "", "", "", "" };
            f.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                f.DefaultValues = new string[] { "Tak", "", "", "", "", PoczKontr, "", "", "" };
                f.AutoSearch = true;
            }
            else
            {
                if (_defValues != null)
                {

                    // Stored values are used only when they match the nine filter fields.
                    if (_defValues.Length == 9)
                        f.DefaultValues = _defValues;
                }
            }
            f.ConnectionString = CommonInfo.ConnectionString;
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f.KeyValue != null)
                {
                    // KeyValue is unboxed as int. The data reloads only when the ID differs from
                    // the current one, or when NazwaKontr then finds no row.
                    if (_IDKontr != (int)f.KeyValue)
                    {
                        _IDKontr = (int)f.KeyValue;
                        zmKontr = true;
                    }
                    NazwaKontr(_IDKontr, "");
                }
                if (zmKontr)
                {
                    LoadData();
                    zmKontr = false;
                }
                tbKontr.Focus();
                _defValues = f.DefaultValues;
                if (frmB != null)
                {
                    frmB._ParKontr = _defValues;
                }
            }
        }

        /// <summary>
        /// Looks up a contractor by ID when E1 &gt; 0, or else by a Nazwa_Firmy prefix. Only the
        /// first returned row is used. Example: for S1 "ABC" the query compares Substring(name,1,3)
        /// with 'ABC'. When S1 is empty, the ({S1.Length} &gt; 0) term excludes every row.
        /// </summary>
        void NazwaKontr(int E1, String S1)
        {
            DataTable dtK = new DataTable();
            if (E1 > 0)
                dtK = CommonInfo.OpenSQLDataTable($"SELECT UID,IDOdbiorcy,Nazwa=IsNull(Nazwa_Firmy,''), KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),\r\n                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={E1})", false, null);
            else
                dtK = CommonInfo.OpenSQLDataTable($"SELECT UID,IDOdbiorcy,Nazwa=IsNull(Nazwa_Firmy,''), KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),\r\n                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE\r\n                            ({S1.Length} > 0) AND (Substring(IsNull(Nazwa_Firmy,''),1,{S1.Length})='{S1.Replace("'", "''")}')", false, null);

            if (dtK.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(dtK.Rows[0]["IDOdbiorcy"]);
                // The casts to string rely on the query wrapping each of these fields in
                // IsNull(...,'').
                lblKontr.Text = ((string)dtK.Rows[0]["Nazwa"]).Trim() + ", " + ((string)dtK.Rows[0]["KodP"]).Trim() + " " + ((string)dtK.Rows[0]["Miasto"]).Trim() + ", " + ((string)dtK.Rows[0]["Ulica"]).Trim();
                lblNIP.Text = " NIP: " + ((string)dtK.Rows[0]["Nip"]).Trim();
                // Reading the ID from the row lets a prefix match switch _IDKontr to the
                // contractor that was found.
                int E2 = (int)dtK.Rows[0]["IDOdbiorcy"];
                if (_IDKontr != E2)
                {
                    _IDKontr = E2;
                    zmKontr = true;
                }
            }
            else
            {
                // When no row is found the selection is cleared, _IDKontr is set to -1, and
                // zmKontr is set so the caller reloads with no contractor.
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
                _IDKontr = -1;
                zmKontr = true;
            }
        }

        private void tbKontr_Leave(object sender, EventArgs e)
        {
            zmKontr = false;
            // An emptied box clears the selection and reloads immediately with ID -1.
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lblNIP.Text = "";
                lblKontr.Text = "???";
                zmKontr = true;
                _IDKontr = -1;
                LoadData();
                zmKontr = false;
            }
            else
            {
                int E1 = -1;
                string S1 ="";
                // Text that parses as an integer is treated as an ID. Any other text becomes a
                // name prefix, for example "KOW", which opens the search dialog with that prefix
                // and AutoSearch on.
                try
                { E1 = Convert.ToInt32(tbKontr.Text); }
                catch { S1 = tbKontr.Text; }
                
                if (S1.Length == 0)
                {
                    // An entry of 0 or a negative number also reaches this call. It finds no row,
                    // so the form shows "???" and reloads with -1.
                    NazwaKontr(E1, S1);
                    if (zmKontr)
                    {
                        LoadData();
                        zmKontr = false;
                    }
                }
                else
                {
                    WyszukajKontrahenta(S1);

                }
            }
        }
    }

}
