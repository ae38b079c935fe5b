/*
 * Shows the material tree that sp_ListaPozDlaRecTree returns for a chosen WK, product index and
 * quantity, and works out a shortfall for each material. A caller may preset the inputs with
 * UstawParametry before the form is shown. Load then fills the WK list and the input controls, and
 * Shown restores the saved layout and runs LoadData. LoadData rebuilds the binding source from the
 * stored procedure, then NaliczPozostale fills the three unbound numeric columns. Rows whose Rec
 * value is set are recipe rows: they are painted peach and skipped by every calculation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
    public partial class F_MozliwosciProdukcyjne : Form
    {
        /// <summary>
        /// Grid source, replaced with a new instance on each LoadData, so any filter set on the old
        /// one is dropped by the next load.
        /// </summary>
        BindingSource bs = new();
        /// <summary>
        /// Rows from the stored procedure, also recreated on each LoadData.
        /// </summary>
        DataTable dt = new();
        private FormSettingStore frmSettings;
        /// <summary>
        /// Preset WK. It stays -1 unless UstawParametry is called, and Load uses -1 to tell a
        /// preset form from one opened empty.
        /// </summary>
        private int _wk = -1;
        private string _indeks = string.Empty;
        /// <summary>
        /// Order number left out of the other-orders query in NaliczPozostale. With the default -1,
        /// every order with a listed status is counted.
        /// </summary>
        private int _nrZam = -1;
        private readonly int iMagazyn;
        /// <summary>
        /// WK dictionary bound to cbWK, whose value member is the WK column.
        /// </summary>
        private DataTable tslKartMag = new();
        /// <summary>
        /// Preset quantity. Load writes a negative value as "0".
        /// </summary>
        decimal _ilosc = 0;
        private SqlDataAdapter da;

        /// <summary>
        /// Binds the grid to bs before any data exists, so the later LoadData calls only swap the
        /// source.
        /// </summary>
        public F_MozliwosciProdukcyjne()
        {
            InitializeComponent();

            dgMain.DataSource = bs;
            // With generation off, only the designer columns appear, mapped by their
            // DataPropertyName. Stan, Zaalokowane and DoZamowienia have no mapping and are filled
            // in code.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Header cells keep their own style, so numeric headers are right-aligned here to
            // match the right-aligned cell styles.
            dgcDoZamowienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIlosc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDoZamowienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZaalokowane.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZamowione.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Must run before the form is shown; it only stores values, which Load copies into the
        /// controls.
        /// </summary>
        public void UstawParametry(short wk, string indeks, decimal ilosc, int nrZam)
        {
            _indeks = indeks;
            _wk = wk;
            _ilosc = ilosc;
            _nrZam = nrZam;
        }

        private void OpenDictionaries()
        {
            if (CommonInfo.OpenSQLDataTable("select WK, Nazwa from tslKartMag ORDER BY nazwa", out tslKartMag, false))
            {
                cbWK.DataSource = tslKartMag;
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
            }
        }
        /// <summary>
        /// Rebuilds the grid from scratch. Without a WK and an index, the grid is bound to an empty
        /// source and NaliczPozostale returns at once because bs.Count is 0.
        /// </summary>
        public void LoadData()
        {
            bs = new();
            dt = new();

            if (cbWK.SelectedValue != null && tbIndeks.Text != "")
            {
                try
                {
                    string sql = "exec [sp_ListaPozDlaRecTree] @wk, @indeks, @ilosc, @magazyn, NULL";
                    SqlCommand cmd = new SqlCommand(sql, CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@wk", Convert.ToInt16(cbWK.SelectedValue));
                    cmd.Parameters.AddWithValue("@indeks", tbIndeks.Text);
                    // The quantity goes as text with a comma turned into a dot, so "12,5" is sent
                    // as "12.5" and the server does the conversion.
                    cmd.Parameters.AddWithValue("@ilosc", tbIlosc.Text.Replace(',', '.'));
                    cmd.Parameters.AddWithValue("@magazyn", iMagazyn);
                    da = new SqlDataAdapter(cmd);
                    // AddWithKey also loads the result's key information into dt's schema.
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException err)
                {
                    // SQL errors are shown and the grid is still rebound to the empty new source
                    // below.
                    MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            dgMain.DataSource = bs;
            NaliczPozostale();
        }
        /// <summary>
        /// Opens the filter dialog offset 20 pixels from the form and puts the expression it
        /// returns on the current binding source.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm fltFrm = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("Poziom", "Poziom")
                .AddString("Indeks", "Indeks")
                .AddString("Nazwa", "Nazwa")
                );
            fltFrm.DefaultField = "Nazwa";
            fltFrm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            fltFrm.ShowDialog();
            bs.Filter = fltFrm.GetFiter();
        }

        /// <summary>
        /// 0. Naliczenie stanu pozostałego do zamówienia/po zmianie stanu magazynowego
        /// 1. Naliczenie innych zamówień - ewentualnie
        /// </summary>
        private void NaliczPozostale()
        {
            // With no index or no rows there is nothing to calculate, and the question about other
            // orders is not asked.
            if (tbIndeks.Text.Length == 0 || bs.Count == 0)
            {
                return;
            }
            foreach (DataGridViewRow dr in dgMain.Rows)
            {
                //if pozioma struktura pomijam
                if (dr.Cells[dgcRec.Name].Value == DBNull.Value)
                {
                    // First pass, material rows only: shortfall = stock − required quantity, with
                    // DBNull counted as 0. Example: Stan 10, IloscJM 4 gives 6; Stan DBNull and
                    // IloscJM 4 gives −4. The later passes cast this cell back to decimal, so they
                    // depend on it being set here.
                    dr.Cells[dgcDoZamowienia.Name].Value = (dr.Cells[dgcStan.Name].Value == DBNull.Value ? 0 :
                        (decimal)dr.Cells[dgcStan.Name].Value) - (dr.Cells[dgcIlosc.Name].Value == DBNull.Value ? 0 :
                        (decimal)dr.Cells[dgcIlosc.Name].Value);
                }
            }
            // The other-orders analysis is optional; answering No leaves Zaalokowane and Zamowione
            // empty.
            if (MessageBox.Show("Czy naliczyć zapotrzebowanie materiału na zamówione już indeksy", "Uwaga", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                F_ProgressForm frmProgress = new F_ProgressForm();
                frmProgress.InfoMsg = "Analizuję inne zamówienia...";
                try
                {
                    // Totals the ordered quantity per WK and index over orders with the listed
                    // statuses. The inner join with tblReceptury keeps only items that have a
                    // recipe, so each total can be exploded into materials.
                    var strSql = @"select ZS.WK, ZS.Indeks, SUM(ZS.IloscZamawiana) AS Ilosc from tblZamowienia ZA
                                INNER JOIN tblZamowieniaSzcz ZS ON ZS.MainUID = ZA.UID 
								INNER JOIN tblReceptury REC ON REC.WK = ZS.Wk AND REC.Indeks = ZS.Indeks
                                WHERE ZA.Status IN (1,2,5) AND ZA.Nr <> {0}
                                GROUP BY ZS.WK, ZS.Indeks";
                    frmProgress.Show();
                    DataTable dZam;
                    if (CommonInfo.OpenSQLDataTable(string.Format(strSql, _nrZam), out dZam, false))
                    {
                        frmProgress.MaxProgressValue = dZam.Rows.Count;
                        for (int i = 0; i < dZam.Rows.Count; i++)
                        {
                            frmProgress.StepProgress();
                            DataTable d;
                            // Each ordered item is exploded with the same procedure, passing -1
                            // for the warehouse. The quantity has its decimal comma turned into a
                            // dot, and quotes in the index are doubled because the call is built
                            // as text.
                            var strSql_ = string.Format("exec [sp_ListaPozDlaRecTree] {0}, '{1}', {2}, -1, NULL",
                                            Convert.ToInt16(dZam.Rows[i]["WK"]), Convert.ToString(dZam.Rows[i]["Indeks"]).Replace("'", "''"),
                                            Convert.ToString(dZam.Rows[i]["Ilosc"]).Replace(',', '.'));
                            if (CommonInfo.OpenSQLDataTable(strSql_, out d, false))
                            {
                                frmProgress.StepMsg = "Przetwarzam indeks " + Convert.ToString(dZam.Rows[i]["Indeks"]);
                                foreach (DataRow dRow in d.Rows)
                                {
                                    // Matching uses the index only, and only the first grid row
                                    // with that index is considered. If that row is a recipe row,
                                    // the material's quantity is dropped.
                                    foreach (DataGridViewRow dr in dgMain.Rows)
                                    {
                                        if (dr.Cells[dgcIndeks.Name].Value.Equals(dRow["IndeksMat"]))
                                        {
                                            if (dr.Cells[dgcRec.Name].Value != DBNull.Value)
                                            {
                                                //recekutury nie procesuj bo nie jest wymagane potrzebne składniki
                                                break;

                                            }
                                            // Zaalokowane starts empty, and Convert.ToDecimal
                                            // turns a null cell into 0. Demand from several orders
                                            // therefore adds up. Example: 3 and 2 give 5, and a
                                            // shortfall of 6 becomes 1.
                                            dr.Cells[dgcZaalokowane.Name].Value =
                                                Convert.ToDecimal(dr.Cells[dgcZaalokowane.Name].Value) +
                                                    Convert.ToDecimal(dRow["IloscJM"]);
                                            dr.Cells[dgcDoZamowienia.Name].Value = ((decimal)dr.Cells[dgcDoZamowienia.Name].Value) -
                                                        Convert.ToDecimal(dRow["IloscJM"]);
                                            break;
                                        }
                                    }
                                }
                            }
                            d.Clear();
                        }
                    }
                    dZam.Clear();
                    dZam.Clear();

                    // Second source: the unrealised part (IlZam − IlZreal) of open, non-archived
                    // own orders, totalled per WK and index and matched directly on Indeks without
                    // exploding a recipe.
                    if (CommonInfo.OpenSQLDataTable(@"select Wk, Indeks, SUM(IlZam-IlZreal) AS Ilosc from tblZamowieniaWlasne ZW
                                            INNER JOIN tblZamowieniaWlasneSzcz ZS ON ZS.uidMain = ZW.UID
                                            WHERE IlZam>IlZreal AND ZW.Archiwum=0
                                            GROUP BY WK, Indeks", out dZam, false))
                    {
                        // The progress bar is reset and re-ranged for this second set of rows.
                        frmProgress.ResetProgress();
                        frmProgress.MaxProgressValue = dZam.Rows.Count;
                        foreach (DataRow dRow in dZam.Rows)
                        {
                            frmProgress.StepMsg = "Przetwarzam indeks " + Convert.ToString(dRow["Indeks"]);
                            foreach (DataGridViewRow dr in dgMain.Rows)
                            {
                                if (dr.Cells[dgcIndeks.Name].Value.Equals(dRow["Indeks"]))
                                {
                                    if (dr.Cells[dgcRec.Name].Value != DBNull.Value)
                                    {
                                        //recekutury nie procesuj bo nie jest wymagane
                                        break;
                                    }
                                    // This is added, not assigned, because the query returns one
                                    // total per WK and index, and an index may appear under several WKs.
                                    dr.Cells[dgcZamowione.Name].Value =
                                                Convert.ToDecimal(dr.Cells[dgcZamowione.Name].Value) +
                                                Convert.ToDecimal(dRow["Ilosc"]);
                                    dr.Cells[dgcDoZamowienia.Name].Value = ((decimal)dr.Cells[dgcDoZamowienia.Name].Value) -
                                                Convert.ToDecimal(dRow["Ilosc"]);
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // The progress form is closed even if a query or conversion throws part-way.
                    frmProgress.Close();
                }
            }
        }


        #region ACCELERATORSACTION
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown, separated by semicolons, including the values
            // calculated in code.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region FORMEVENTS
        /// <summary>
        /// Runs before Shown, so the controls are set up before the first LoadData.
        /// </summary>
        private void F_MozliwosciProdukcyjne_Load(object sender, EventArgs e)
        {
            frmSettings = new(this.Name);
            OpenDictionaries();
            // When preset, the index label and btnNalicz are set from SprawdzIndeks. Otherwise the
            // WK last chosen by the user is restored from the global setting "WKWyroby", with "0"
            // as the default.
            if (_wk > -1)
            {
                tbIndeks.Text = _indeks;
                cbWK.SelectedValue = _wk;
                btnNalicz.Enabled = SprawdzIndeks();
                if (_ilosc >= 0)
                {
                    tbIlosc.Text = _ilosc.ToString();
                }
                else
                {
                    tbIlosc.Text = "0";
                }
            }
            else
            {
                cbWK.SelectedValue = Convert.ToInt16(frmSettings.GetGlobalAppSettingValue("WKWyroby", "0"));
            }
            // Sets the shortfall column's type to decimal, matching the decimal values written
            // into it by NaliczPozostale.
            dgcDoZamowienia.ValueType = typeof(decimal);
        }
        /// <summary>
        /// Looks the index up in tblKartOp for the current WK. The query returns "Nazwa|JM", which
        /// is split at the '|'. Returns true only when such a value comes back. Otherwise it clears
        /// both labels and reloads the grid.
        /// </summary>
        private bool SprawdzIndeks()
        {
            bool result = false;
            this._wk = cbWK.SelectedValue != DBNull.Value ? Convert.ToInt16(cbWK.SelectedValue) : -1;
            _indeks = tbIndeks.Text.ToUpper();
            // The index is upper-cased, and its quotes are doubled because it is written straight
            // into the SQL text.
            var strSQL = String.Format("SELECT Nazwa + '|' + JM FROM tblKartOp WHERE WK = {0} AND Indeks='{1}'", _wk, _indeks.Replace("'", "''"));
            var strnazwa = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(strSQL));
            if (strnazwa.Contains('|'))
            {
                lblNazwa.Text = strnazwa.Split('|')[0];
                lblJM.Text = strnazwa.Split('|')[1];
                result = true;
            }
            else
            {
                lblNazwa.Text = string.Empty;
                lblJM.Text = string.Empty;
                LoadData();
            }
            return result;
        }
        private void F_MozliwosciProdukcyjne_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the form settings when the form closes, to be applied again in Shown.
            frmSettings.SaveSettings(this);
        }
        private void F_MozliwosciProdukcyjne_Shown(object sender, EventArgs e)
        {
            // Saved settings are applied in Shown rather than Load, then the data is loaded for
            // the restored state.
            frmSettings.ApplySettings(this);
            LoadData();
        }
        /// <summary>
        /// Opens a search limited to indexes of the selected WK that have a recipe.
        /// </summary>
        private void btnIndeks_Click(object sender, EventArgs e)
        {
            if (cbWK.SelectedValue == null) return;
            var iWK = Convert.ToInt32(cbWK.SelectedValue);

            lanroVio.F_SearchForm frmSearch = new lanroVio.F_SearchForm();
            frmSearch.KeyField = "KO.Indeks";
            frmSearch.KeyFieldVisble = true;
            frmSearch.Fields4Filter =     new string[] { "Indeks", "Nazwa", "Kod kreskowy" };
            frmSearch.Fields4FilterType = new string[] { "S", "S", "S" };
            frmSearch.FieldsNames = new string[] { "KO.Indeks", "KO.Nazwa", "KodKreskowy" };
            frmSearch.DefaultField = frmSearch.Fields4Filter[1];
            frmSearch.KeyFieldColDescr = new string[] { "Nazwa", "JM" };
            frmSearch.SearchQuery = string.Format(@"SELECT <DisplayFields>, KO.Opis, JM FROM tblKartOp KO INNER JOIN tblReceptury RE ON RE.WK=KO.WK AND RE.Indeks=KO.Indeks WHERE KO.WK = {0} AND <SearchFields>", iWK);
            frmSearch.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                // KeyDescr holds the KeyFieldColDescr values joined by ';', so part 0 is the name
                // and part 1 the unit. Missing parts become empty text.
                string[] descr = frmSearch.KeyDescr.Split(';');

                tbIndeks.Text = frmSearch.KeyValue == null ? "" : Convert.ToString(frmSearch.KeyValue);
                lblNazwa.Text = descr.Length < 1 ? "" : descr[0];
                lblJM.Text = descr.Length < 2 ? "" : descr[1];

                // Focus returns to the index box, so leaving it later runs SprawdzIndeks and sets
                // btnNalicz.
                tbIndeks.Focus();
            }
        }

        private void btnNalicz_Click(object sender, EventArgs e)
        {
            LoadData();
        }
        #endregion

        #region DTGRIDEVENT
        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Both branches set the color, so a row's background always follows the Rec value of
            // its current bound item.
            DataRowView oSelObj = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;
            if (oSelObj != null)
            {
                if (oSelObj["Rec"] != DBNull.Value)
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PeachPuff;
                }
                else
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        #endregion

        #region INPUTSEVENTS
        /// <summary>
        /// Saves the choice as the global "WKWyroby" default. An entered index belongs to the old
        /// WK, so it and its labels are cleared and the grid is reloaded empty.
        /// </summary>
        private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            frmSettings.SetGlobalAppSettingValue("WKWyroby", cbWK.SelectedValue.ToString());
            if (tbIndeks.Text.Length > 0)
            {
                tbIndeks.Text = string.Empty;
                lblNazwa.Text = string.Empty;
                lblJM.Text = string.Empty;
                LoadData();
            }
        }
        private void tbIndeks_Enter(object sender, EventArgs e)
        {
            // Records the WK and index as they are on entry to the box. SprawdzIndeks recomputes
            // both when the box is left.
            this._wk = cbWK.SelectedValue != DBNull.Value ? Convert.ToInt16(cbWK.SelectedValue) : -1;
            this._indeks = tbIndeks.Text.ToUpper();
        }

        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            btnNalicz.Enabled = SprawdzIndeks();
        }
        #endregion

        /// <summary>
        /// KeyPreview is on, so this handler receives keys before the focused control. Any key
        /// found in the accelerator table is suppressed, even one that matches neither case below.
        /// </summary>
        private void F_MozliwosciProdukcyjne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var ac = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ac))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                }
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
    }
}
