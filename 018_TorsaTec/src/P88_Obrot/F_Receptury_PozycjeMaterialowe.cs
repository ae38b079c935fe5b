/*
 * Shows the materials needed to make a product from its recipe, with stock levels, by running
 * sp_ListaPozDlaRecTree and binding the result to the grid through a BindingSource. The form has
 * two modes, chosen by IDDokPW. With -1 the user picks the WK register, the index, the quantity
 * and a recipe version in the top panel. Otherwise the form reads the lines of that document,
 * finds the current recipe for each line, runs the procedure once per line and sums the merged
 * materials. Load fills the WK and recipe combos, and Shown loads the document mode. The caller
 * reads the Curr* properties after the form closes with DialogResult.OK.
 */
using gnCommonControls;
using lanroVio;
using ElteTec.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace ElteTec
{
    public partial class F_Receptury_PozycjeMaterialowe : Form
    {        
        /// <summary>
        /// Adapter from the last picker-mode load; the document mode does not use it.
        /// </summary>
        private SqlDataAdapter da;
        private DataTable tslKartMag;
        /// <summary>
        /// Recipe versions for the current WK and index, newest first; bound to cbReceptura.
        /// </summary>
        private DataTable tblRecVersion;
        /// <summary>
        /// Both bs and dt are replaced on every LoadData, so a reference taken before a reload
        /// points at the old data.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Keeps the last WK the user chose, under the key "WK".
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSetting;

        /// <summary>
        /// These -1 defaults are overwritten in the constructor; _IDDokPW stays -1 in picker mode.
        /// </summary>
        private readonly short _nrMag = -1;
        private readonly int _IDOdbiorcy = -1;
        private readonly int _IDDokPW = -1;
        /// <summary>
        /// Text of the last procedure call, exposed by CurrDBQuery; in document mode it holds only
        /// the call for the last document line.
        /// </summary>
        private string query = string.Empty;
        /// <summary>
        /// Read from tslMagazyn for the warehouse; when false, tbNrZlecenia_Validating accepts any
        /// order number.
        /// </summary>
        private readonly bool _kontrolaZlecen = true;

        public F_Receptury_PozycjeMaterialowe(short nrMag, int IDOdbiorcy, int IDDokPW=-1)
        {
            InitializeComponent();
            frmSetting = new FormSettingStore(Name);

            // Binds the grid to an empty table until LoadData rebinds it to bs; with
            // AutoGenerateColumns off only the designer columns show, matched by DataPropertyName.
            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            _IDDokPW = IDDokPW;
            _nrMag = nrMag;
            _IDOdbiorcy = IDOdbiorcy;
            // Picker mode shows the input panel; document mode shows the document panel instead.
            if (IDDokPW == -1)
            {
                panDokument.Visible = false;
                panTop.Visible = true;
                dgcPoziom.Visible = true;
            }
            else
            {
                panDokument.Visible = true;
                panTop.Visible = false;
                // Hidden because the grouped document-mode rows fill only WKMat, IndeksMat, Nazwa,
                // JM, IloscJM and Stan, leaving Poziom empty.
                dgcPoziom.Visible = false;
            }

            dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIloscJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWKMat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            _kontrolaZlecen = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT KontrolaZlecen FROM tslMagazyn where Nr_Mag={0}", _nrMag)));
        }

        /// <summary>
        /// Guid.Empty when no recipe version is selected.
        /// </summary>
        public Guid CurrGuidRec
        {
            get
            {
                if(cbReceptura.SelectedItem != null)
                    return (Guid)cbReceptura.SelectedValue;
                else
                    return Guid.Empty;
            }
        }

        /// <summary>
        /// -1 when no WK register is selected.
        /// </summary>
        public short CurrWK
        {
            get
            {
                if (cbWK.SelectedItem != null) 
                    return (short)cbWK.SelectedValue;
                else 
                    return -1;
            }
        }

        public string CurrIndeks
        {
            get { return tbIndeks.Text; }
        }

        public decimal CurrIlosc
        {
            get { return tbIlosc.TextAsDecimal(); }
        }

        public string CurrDBQuery
        {
            get { return query; }
        }

        public DataTable CurrDataTable
        {
            get { return dt; }
        }

        public string CurrNrZlecenia
        {
            get { return tbNrZlecenia.Text; }
        }


        /// <summary>
        /// Rebuilds the grid data for the current mode and rebinds both the grid and the navigator
        /// to a new BindingSource.
        /// </summary>
        public void LoadData()
        {
            // A fresh BindingSource also drops any filter set by FilterIt.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                if (_IDDokPW == -1)
                {
                    // Guid.Empty asks the procedure for a product without a chosen recipe version.
                    Guid currGuidRec = cbReceptura.SelectedItem == null ? Guid.Empty : (Guid)cbReceptura.SelectedValue;

                    // Arguments are WK, index with quotes doubled, quantity, warehouse and recipe
                    // UID. Convert.ToInt16 of a null SelectedValue gives 0. The quantity is
                    // formatted with two decimals in invariant culture, so 2.5 becomes "2.50"
                    // whatever the user's locale.
                    query = string.Format("exec [sp_ListaPozDlaRecTree] {0}, '{1}', {2}, {3}, '{4}'",
                        Convert.ToInt16(cbWK.SelectedValue),
                        tbIndeks.Text.Replace("'", "''"),
                        tbIlosc.TextAsDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                        _nrMag,
                        currGuidRec.ToString());
                    SqlCommand cmd = new SqlCommand(query, CommonInfo.Conn);
                    da = new SqlDataAdapter(cmd);
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    da.Fill(dt);
                }
                else
                {
                    Guid currGuidRec = Guid.Empty;
                    Int16 _wk = -1;
                    string _indeks = string.Empty;
                    decimal _ilosc = 1;
                    // For each line of the document, CROSS APPLY picks the newest recipe of the
                    // same WK and index that was created by today and is not struck off before
                    // today (dates as yyyyMMdd). Lines with no such recipe drop out of the result.
                    DataTable listaPmd = CommonInfo.OpenSQLDataTable($@"select DS.WK, DS.Indeks, DS.Ilosc, A.UID from tblDokMagSzcz DS
CROSS APPLY
(
select TOP 1 UID from tblReceptury REC 
WHERE REC.WK=DS.WK AND REC.Indeks=DS.Indeks 
		AND REC.DataZalozenia<='{DateTime.Now.ToString("yyyyMMdd")}' AND ISNULL(REC.DataSkreslenia, '{DateTime.Now.ToString("yyyyMMdd")}')>='{DateTime.Now.ToString("yyyyMMdd")}'
ORDER BY DataZalozenia DESC
) A
WHERE DS.ID_DokMag={_IDDokPW}", false);
                    // Row 0 seeds the merged table. With no rows the procedure still runs with WK
                    // -1, an empty index, quantity 1 and Guid.Empty.
                    if (listaPmd.Rows.Count > 0)
                    {
                        _wk = Convert.ToInt16(listaPmd.Rows[0]["WK"]);
                        _indeks = (listaPmd.Rows[0]["Indeks"] as string) ?? string.Empty;
                        if (listaPmd.Rows[0]["UID"] != System.DBNull.Value)
                        {
                            currGuidRec = (Guid)listaPmd.Rows[0]["UID"];
                        }
                        _ilosc = (decimal)listaPmd.Rows[0]["Ilosc"];
                    }

                    DataTable dtRec = new DataTable();
                    query = string.Format("exec [sp_ListaPozDlaRecTree] {0}, '{1}', {2}, {3}, '{4}'",
                    _wk,
                    _indeks.Replace("'", "''"),
                    _ilosc.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                    _nrMag,
                    currGuidRec.ToString());
                    dtRec = CommonInfo.OpenSQLDataTable(query, false);

                    // Copy gives a table to merge into while dtRec is reused for each line.
                    DataTable dtdisp = dtRec.Copy();
                    // Starts at 1 because row 0 was loaded above.
                    for (int i = 1; i < listaPmd.Rows.Count; i++)
                    {
                        _wk = Convert.ToInt16(listaPmd.Rows[i]["WK"]);
                        _indeks = (listaPmd.Rows[i]["Indeks"] as string) ?? string.Empty;
                        if (listaPmd.Rows[i]["UID"] != System.DBNull.Value)
                        {
                            currGuidRec = (Guid)listaPmd.Rows[i]["UID"];
                        }
                        else { currGuidRec = Guid.Empty; }
                        _ilosc = (decimal)listaPmd.Rows[i]["Ilosc"];

                        query = string.Format("exec [sp_ListaPozDlaRecTree] {0}, '{1}', {2}, {3}, '{4}'",
                            _wk,
                            _indeks.Replace("'", "''"),
                            _ilosc.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                            _nrMag,
                            currGuidRec.ToString());
                        dtRec = new DataTable();
                        dtRec = CommonInfo.OpenSQLDataTable(query, false);
                        dtdisp.Merge(dtRec);
                    }
                    // Clone copies only the schema, so NewRow below produces rows with the
                    // procedure's columns.
                    dt = dtdisp.Clone();
                    // Sums IloscJM over the materials merged from every document line, grouped by
                    // material and also by name, unit and stock, so two rows for one material that
                    // differ in any of those stay apart. Example: 2.5 kg and 1.25 kg of one
                    // material give one row with 3.75. If dtdisp is empty, dt stays the empty
                    // clone.
                    var rows = dtdisp.AsEnumerable().GroupBy(r => new { WK = r["WKMat"], Indeks = r["IndeksMat"], Nazwa = r["Nazwa"], JM = r["JM"], Stan = r["Stan"] }).Select(g =>
                    {

                        // NewRow does not add the row to dt; the rows are gathered in a list and
                        // copied into a new table below.
                        var row = dt.NewRow();

                        row["WKMat"] = g.Key.WK;
                        row["IndeksMat"] = g.Key.Indeks;
                        row["Nazwa"] = g.Key.Nazwa;
                        row["JM"] = g.Key.JM;
                        row["IloscJM"] = g.Sum(c => c.Field<decimal>("IloscJM"));
                        row["Stan"] = g.Key.Stan;
                        return row;

                    }).ToList();
                    // CopyToDataTable throws on an empty sequence, so it is called only when there
                    // are rows.
                    if (rows.Count > 0)
                        dt = rows.CopyToDataTable();
                }
                bs.DataSource = dt;
            }
            catch (SqlException sqlEx)
            {
                // SQL errors are shown and not rethrown; the grid is then bound to a new
                // BindingSource with no data. Other exceptions propagate.
                MessageBox.Show(sqlEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Opens the filter builder over Indeks and Nazwa and applies its result to the current
        /// BindingSource; the next LoadData discards the filter.
        /// </summary>
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm FilterByForm = new lanroVio.F_FilterBuilderForm(
                (lanroVio.FilterDefinition[])lanroVio.FilterDefinition.Builder()
                    .AddString("Indeks", "Indeks")
                    .AddString("Nazwa", "Nazwa")
                );

            FilterByForm.DefaultField = "Nazwa";

            // Places the dialog 20 pixels right and down from this form's corner.
            FilterByForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            FilterByForm.ShowDialog();
            this.bs.Filter = FilterByForm.GetFiter();
        }

        /// <summary>
        /// Closes with OK only when the grid has rows and every child control validates.
        /// ValidateChildren runs tbNrZlecenia_Validating, so an unknown order number keeps the form
        /// open. Rows.Count counts rows left by a filter, so a filter that hides everything
        /// cancels.
        /// </summary>
        private void Wybierz()
        {
            // wybiera dotychczasową pozycję i kończy działanie okna
            if (dgMain.Rows.Count == 0)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            // sprawdzenie poprawności
            if (this.ValidateChildren())
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // jest błąd, nic nie zwraca
            MessageBox.Show("Popraw błędne elementy", "Uwaga",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Otwiera tablicę rejestrów WK
        /// </summary>
        private void OpenKartMag()
        {
            // Binds WK registers and restores the stored WK. A missing setting gives "-1", and
            // text that does not parse gives 0.
            tslKartMag = new DataTable();

            tslKartMag = CommonInfo.OpenSQLDataTable(string.Format("SELECT WK, Nazwa FROM tslKartMag"), false);
            cbWK.DataSource = tslKartMag;

            short actSelValueMag = ParseExtensions.ParseOrDefault(frmSetting.GetSettingValue(this, "WK", "-1"), (short)0);

            // jeżeli wartości pustej nie ma w tablicy ustal bieżący element
            cbWK.SelectedValue = actSelValueMag;
        }

        /// <summary>
        /// Reloads the recipe versions for the selected WK and the typed index; a null WK queries
        /// WK -1. Only a non-empty recID selects a given version.
        /// </summary>
        private void OpenListaRec(Guid recID)
        {
            tblRecVersion = new DataTable();
            short wk = cbWK.SelectedItem == null ? (Int16)(-1) : (Int16)(cbWK.SelectedValue);
            tblRecVersion = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT UID, Nazwa, DataZalozenia FROM tblReceptury WHERE WK={0} AND Indeks='{1}' ORDER BY DataZalozenia DESC"
                , wk, tbIndeks.Text.Replace("'", "''")), false);

            cbReceptura.DataSource = tblRecVersion;

            if (recID != Guid.Empty)
            {
                // jeżeli wartości pustej nie ma w tablicy ustal bieżący element
                cbReceptura.SelectedValue = recID;
            }
        }

        /// <summary>
        /// Searches product cards of the selected WK, limited by the inner join to products that
        /// have at least one recipe. On OK it fills the index, name and unit and reloads the
        /// versions. Focus goes back to the index box, so leaving it later runs SetIndeksInfo,
        /// which reloads the grid.
        /// </summary>
        private void WyszukajIndeks()
        {
            if (cbWK.SelectedItem == null)
                return;

            int typWK = Convert.ToInt32(cbWK.SelectedValue);

            F_SearchForm frmSearch = new lanroVio.F_SearchForm();
            frmSearch.KeyField = "KO.Indeks";
            frmSearch.KeyFieldVisble = true;
            frmSearch.Fields4Filter = new string[] { "Indeks", "Nazwa", "Kod kreskowy" };
            frmSearch.Fields4FilterType = new string[] { "S", "S", "S" };
            frmSearch.FieldsNames = new string[] { "KO.Indeks", "KO.Nazwa", "KO.KodKreskowy" };
            frmSearch.DefaultField = "Nazwa";
            frmSearch.SearchQuery = string.Format("SELECT DISTINCT <DisplayFields>, KO.Opis, KO.JM, KO.VAT FROM tblKartOp KO INNER JOIN tblReceptury RE ON RE.WK = KO.WK AND RE.Indeks=KO.Indeks WHERE KO.WK = {0} AND <SearchFields>", typWK);
            frmSearch.ConnectionString = CommonInfo.ConnectionString;

            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                tbIndeks.Text = (string)(frmSearch.KeyValue);
                lblNazwaIndeksu.Text = (frmSearch.CurrentRow()["Nazwa"] as string);
                lblJM.Text = frmSearch.CurrentRow()["JM"] as string;
                tbIndeks.Focus();
                OpenListaRec(Guid.Empty);
            }
        }

        /// <summary>
        /// Searches recipes across all registers, prefilled with the current WK and index. The
        /// hidden key RE.UID is the chosen version. Setting cbWK.SelectedValue from code does not
        /// raise SelectionChangeCommitted, so the index typed here is not cleared.
        /// </summary>
        private void WyszukajRecepture()
        {
            F_SearchForm frmSearch = new lanroVio.F_SearchForm();
            frmSearch.KeyField = "RE.UID";
            frmSearch.KeyFieldVisble = false;
            frmSearch.Fields4Filter = new string[] { "WK", "Indeks", "Nazwa", "Kod kreskowy" };
            frmSearch.Fields4FilterType = new string[] { "N", "S", "S", "S" };
            frmSearch.FieldsNames = new string[] { "KO.WK", "KO.Indeks", "KO.Nazwa", "KO.KodKreskowy" };

            frmSearch.DefaultValues = new string[]{ cbWK.SelectedItem == null ? String.Empty : Convert.ToInt16(cbWK.SelectedValue).ToString()
                                                    , tbIndeks.Text, string.Empty, string.Empty};
            frmSearch.AddOnFields = new string[]{ "Nazwa receptury", "JM", "VAT", "Data zał.", "Data skr."};
            frmSearch.AddOnFieldsNames = new string[] { "RE.Nazwa", "KO.JM", "KO.VAT", "RE.DataZalozenia", "RE.DataSkreslenia"};
            frmSearch.DefaultField = "Nazwa";
            frmSearch.SearchQuery = "SELECT DISTINCT <DisplayFields> FROM tblKartOp KO INNER JOIN tblReceptury RE ON RE.WK = KO.WK AND RE.Indeks=KO.Indeks WHERE <SearchFields>";
            frmSearch.ConnectionString = CommonInfo.ConnectionString;

            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                cbWK.SelectedValue = Convert.ToInt16(frmSearch.CurrentRow()["WK"]);
                tbIndeks.Text = frmSearch.CurrentRow()["Indeks"] as string;
                lblNazwaIndeksu.Text = frmSearch.CurrentRow()["Nazwa"] as string;
                lblJM.Text = frmSearch.CurrentRow()["JM"] as string;

                OpenListaRec((Guid)frmSearch.KeyValue);
                cbReceptura.Focus();
            }
        }

        /// <summary>
        /// Lists non-archived orders of this receiver; focus returns to the box so its validation
        /// runs when the user leaves it.
        /// </summary>
        private void WyszukajNrZlecenia()
        {
            F_SearchForm frmSearch = new lanroVio.F_SearchForm();
            frmSearch.KeyField = "NrZlecenia";
            frmSearch.KeyFieldVisble = true;
            frmSearch.Fields4Filter = new string[] { "Nr zlecenia", "Nr kontraktu", "Nazwa", "Obiekt", "Data rozpoczecia" };
            frmSearch.Fields4FilterType = new string[] { "S", "S", "S", "S", "S" };
            frmSearch.FieldsNames = new string[] { "NrZlecenia", "NrKontraktu", "Nazwa", "Obiekt", "DataRozpoczecia" };
            frmSearch.DefaultField = "Nr Zlecenia";
            frmSearch.SearchQuery = string.Format("SELECT <DisplayFields> FROM tslNryZlecen KO WHERE IDODbiorcy = {0} AND Arch=0 AND <SearchFields>", _IDOdbiorcy);
            frmSearch.ConnectionString = CommonInfo.ConnectionString;

            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                tbNrZlecenia.Text = frmSearch.KeyValue as string ?? string.Empty;
                tbNrZlecenia.Focus();
            }
        }

        /// <summary>
        /// Shows the name and unit for the WK and index, or blanks them when either is missing or
        /// not found. It then reloads the recipe versions and the grid, so every change of index or
        /// register recalculates the materials.
        /// </summary>
        private void SetIndeksInfo()
        {
            if (cbWK.SelectedItem == null || tbIndeks.TextLength == 0)
            {
                lblNazwaIndeksu.Text = string.Empty;
                lblJM.Text = string.Empty;
            }
            else
            {
                // This local dt hides the field; the grid's table is not touched here.
                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa, JM FROM tblKartOp WHERE WK={0} AND Indeks='{1}'", (short)(cbWK.SelectedValue), tbIndeks.Text.Replace("'", "''")), false);
                if (dt.Rows.Count > 0)
                {
                    lblNazwaIndeksu.Text = dt.Rows[0]["Nazwa"] as string ?? string.Empty;
                    lblJM.Text = dt.Rows[0]["JM"] as string ?? string.Empty;
                }
                else
                {
                    lblNazwaIndeksu.Text = string.Empty;
                    lblJM.Text = string.Empty;
                }
            }
            OpenListaRec(Guid.Empty);
            LoadData();
        }
        #region Zdarzenia


        /// <summary>
        /// Filtruje dane
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            this.FilterIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // nie wybrano elementu, wychodzi bez wyboru
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Wybierz();
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            this.WyszukajIndeks();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void F_Receptury_PozycjeMaterialowe_KeyDown(object sender, KeyEventArgs e)
        {
            // klwisze akceleratorów
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                    case Accelerators.Filter:
                        this.FilterIt();
                        break;
                    // Search opens the dialog that belongs to the focused field and does nothing
                    // when focus is elsewhere.
                    case Accelerators.Search:
                        if (cbReceptura.Focused)
                            this.WyszukajRecepture();
                        else if (tbIndeks.Focused)
                            this.WyszukajIndeks();
                        else if (tbNrZlecenia.Focused)
                            this.WyszukajNrZlecenia();
                        break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                // klawisz Esc - nie wybrano elementu, wychodzi bez wyboru
                DialogResult = DialogResult.Cancel;
                Close();
                e.Handled = true;
                return;
            }

            // Enter chooses even while typing in a text box, which also triggers validation
            // through Wybierz.
            if (e.KeyCode == Keys.Enter)
            {
                // klawisz Enter - wybiera dotychczasową pozycję i kończy działanie okna
                Wybierz();
                e.Handled = true;
            }
        }

        /// <summary>
        /// ValueMember and DisplayMember are set before the data sources are bound, because
        /// OpenKartMag selects by SelectedValue, which uses ValueMember.
        /// </summary>
        private void F_Receptury_PozycjeMaterialowe_Load(object sender, EventArgs e)
        {
            cbWK.ValueMember = "WK";
            cbWK.DisplayMember = "Nazwa";
            cbReceptura.ValueMember = "UID";
            cbReceptura.DisplayMember = "Nazwa";
            cbReceptura.DisplayMemberColList = new string[] { "Nazwa", "DataZalozenia" };

            OpenKartMag();
            OpenListaRec(Guid.Empty);
        }

        /// <summary>
        /// Only document mode loads at once; picker mode waits for Przelicz, a change of WK or
        /// leaving the index box.
        /// </summary>
        private void F_Receptury_PozycjeMaterialowe_Shown(object sender, EventArgs e)
        {
            if (_IDDokPW != -1)
                LoadData();
        }
        #endregion

        private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // An index belongs to its register, so it is cleared when the WK changes.
            tbIndeks.Text = string.Empty;
            if (cbWK.SelectedItem != null)
            {
                frmSetting.SetSettingValue(this, "WK", Convert.ToInt16(cbWK.SelectedValue).ToString());
            }
            SetIndeksInfo();
            OpenListaRec(Guid.Empty);
        }

        private void tbIndeks_Leave(object sender, EventArgs e)
        {
            SetIndeksInfo();
        }

        private void btnPrzelicz_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnSzukajRec_Click(object sender, EventArgs e)
        {
            WyszukajRecepture();
        }

        private void btnNrZlec_Click(object sender, EventArgs e)
        {
            WyszukajNrZlecenia();
        }

        private void tbNrZlecenia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(!_kontrolaZlecen)
                return;

            // Counts orders with this number for the receiver. Zero cancels, including an empty
            // number. With AutoValidate set to EnableAllowFocusChange, focus may still move, but
            // the error icon stays and Wybierz refuses to close.
            e.Cancel = (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tslNryZlecen WHERE NrZlecenia='{0}' AND IDOdbiorcy={1}", tbNrZlecenia.Text.Replace("'", "''"), _IDOdbiorcy))) == 0);
            if (e.Cancel)
            {
                // wybrany numer zlecenia nie istnieje dla odbiorcy
                this.errorProv.SetError(tbNrZlecenia, "Taki numer zlecenia nie istnieje dla tego odbiorcy");
                return;
            }
        }

        private void tbNrZlecenia_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the number passes.
            this.errorProv.SetError(tbNrZlecenia, string.Empty);
        }
    }
}
