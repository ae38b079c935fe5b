/*
 * Lets the user pick stock delivery rows (tblDokMagSzcz rows with Stan > 0 and no ID_Dostawy) for
 * one Nr_Mag, WK and indeks, and hands the choice back to the caller. If the constructor gets an
 * indeks, the grid loads at once and allows one row. If the indeks is empty, the top panel is
 * shown, Load reads the document header for CurrIDDok, and the user picks WK and indeks, which
 * tbIndeks validation checks and prices. LoadData builds a new BindingSource each time, and the
 * filter, selection and final choice all work through it. After ShowDialog returns, the caller
 * reads the result through the Curr* and Entered* methods.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TorsaTec;
using lanroVio;
using gnCommonControls;

namespace ElteTec
{
    public partial class F_DokMagSzcz_Add_Dostawy : Form
    {

        /// <summary>
        /// Grid and navigator are bound to this; LoadData replaces both bs and dt, so any reference
        /// taken earlier goes stale after a reload.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Lookup tables for the WK and VAT combos, plus the single header row of document
        /// CurrIDDok; all three are filled only in Load, and only when no indeks was passed.
        /// </summary>
        DataTable tslKartMag;
        DataTable tslVAT;
        DataTable dokInfo;


        /// <summary>
        /// Filter values for the delivery query; _wk can be replaced from the saved "WK" setting in
        /// the constructor and from cbWK in WyszukajIndeks.
        /// </summary>
        short _nrMag = -1;
        short _wk = -1;
        string _indeks = String.Empty;
        /// <summary>
        /// Delivery ID to preselect after loading; -1 means no preselection.
        /// </summary>
        int _IDDostawy = -1;
        string stawka0 = string.Empty;
        FormSettingStore frmSetting;

        /// <summary>
        /// Must be set between construction and showing, because Load interpolates it into the
        /// dokInfo query and SprawdzIndeks reads dokInfo.Rows[0].
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int CurrIDDok { get; set; } = -1;

        public F_DokMagSzcz_Add_Dostawy(short nrMag, short wk, string indeks, int IDDostawy)
        {
            InitializeComponent();

            // dt has no columns yet, so nothing is generated here; with AutoGenerateColumns off,
            // later rebinding fills only the designer columns via their DataPropertyName.
            dgMain.DataSource = dt;

            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
          
            _nrMag = nrMag;
            _wk = wk;
            _indeks = indeks;
            _IDDostawy = IDDostawy;

            dgcCenaEwd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcStan.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataDostawy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminPrzydDoSpoz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Empty indeks means picking mode: the panel for WK, indeks, quantity, price and VAT
            // is shown, and data loads in Shown rather than here.
            panTop.Visible = string.IsNullOrEmpty(_indeks);

            frmSetting = new FormSettingStore(this.Name);

            // -1 means the caller gave no WK, so the last WK committed in cbWK (saved under "WK")
            // is used, or -1 if nothing was saved.
            if (_wk == -1)
            {
                _wk = Convert.ToInt16(frmSetting.GetSettingValue("WK", -1));
            }

            // With a known indeks only one delivery is chosen; in picking mode several rows may be
            // selected and summed in dgMain_SelectionChanged.
            if (!String.IsNullOrEmpty(_indeks))
            {
                dgMain.MultiSelect = false;
                btnChoose.Text = "Wybierz dostawę";
                LoadData();
   
            }
            else
            {
                dgMain.MultiSelect = true;
                btnChoose.Text = "Wybierz dostawy";
            }

            this.Text = this.Text + " dla indeksu " + _indeks;
        }

        //Metoda publiczna zwracająca ID aktualnie zaznaczonego rekordu
        public int CurrIDDostawy()
        {
            // Returns the row under the BindingSource cursor, which with a filter set is a
            // position in the filtered view; -1 when the list is empty.
            if (bs.Current != null)
                return (int)((DataRowView)bs.Current)["ID"];
            else
                return -1;
        }

        public decimal EnteredQuantity()
        {
            // These read the top panel, so they return meaningful values only in picking mode.
            return (tbIlosc.TextAsDecimal());
        }

        public decimal EnteredPrice()
        {
            return (tbCena.TextAsDecimal());
        }

        public string EnteredVAT()
        {
            // Also yields empty when SprawdzIndeks set SelectedValue to DBNull, because the "as
            // string" cast fails for DBNull.
            if (cbVAT.SelectedValue == null)
                return string.Empty;
            else
                return (cbVAT.SelectedValue as string) ?? string.Empty;
        }
        

        //Metoda publiczna zwracająca Stan z aktualnego rekordu w BindingSource
        public decimal CurrQuantity()
        {
            // Casts straight to decimal, so the Stan column must arrive from SQL as decimal.
            if (bs.Current != null)
                return (decimal)((DataRowView)bs.Current)["Stan"];
            else
                return decimal.Zero;
        }

        public decimal CurrPrice()
        {
            if (bs.Current != null)
                return (decimal)((DataRowView)bs.Current)["CenaEwid"];
            else
                return decimal.Zero;
        }

        public string CurrDescr()
        {
            // The "as string" turns a DBNull Opis into an empty string.
            if (bs.Current != null)
                return ((DataRowView)bs.Current)["Opis"] as string ?? String.Empty;
            else
                return String.Empty;
        }
        //Metoda publiczna zwracająca DataTable, na którym oparty jest dgMain
        public DataTable CurrTable()
        {
            // Returns the table built by the latest LoadData, not the one from construction.
            return dt;
        }

        public DataTable CurrSelectedRows()
        {

            // Clone copies only the schema; ImportRow then copies each selected row in grid order,
            // so the caller gets a detached table unaffected by later reloads.
            DataTable t = dt.Clone();

            for (int i = 0; i < dgMain.Rows.Count; ++i)
            {
                // Rows hidden by bs.Filter are not in dgMain.Rows, so only visible selected rows
                // are returned.
                if (dgMain.Rows[i].Selected)
                    t.ImportRow(((DataRowView)dgMain.Rows[i].DataBoundItem).Row);                    
            }

            return t;
        }
        public void LoadData()
        {
            // Cleared here because rebinding changes the selection and the old sum would no longer
            // match.
            tbIloscWybrana.Text = 0.ToString("N2");

            // A new BindingSource discards any filter set by FilterIt, so a reload shows all rows
            // again.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // Nr_Mag and WK are shorts formatted into the text; the indeks goes in as a
                // parameter. Rows are ordered by issue date, so the oldest delivery comes first.
                Microsoft.Data.SqlClient.SqlCommand com = new Microsoft.Data.SqlClient.SqlCommand(string.Format("select DS.ID, DS.WK, DS.Indeks, DM.DataWystawienia, DS.Stan, DS.CenaEwid, DS.NrPartii, DS.TerminPrzydDoSpoz, DS.NrZezw, DS.IDKRajuPochTowaru, DM.NrDokum, DM.NrFaktury, '('+CAST(DM.IDOdbiorcy AS NVARCHAR)+') '+ KL.Nazwa_Firmy AS Dostawca, DS.Opis  from tblDokMagSzcz DS\r\nLEFT JOIN tblDokMag DM ON DM.ID = DS.ID_DokMag \r\nLEFT JOIN tblKlienci KL ON KL.IDOdbiorcy=DM.IDOdbiorcy WHERE DM.Nr_Mag={0} AND DS.WK={1} AND DS.Indeks=@Indeks AND DS.Stan>0 AND DS.ID_Dostawy IS NULL ORDER BY DM.DataWystawienia", _nrMag, _wk), CommonInfo.Conn);
                com.Parameters.AddWithValue("@Indeks", _indeks ?? string.Empty);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(com);

                // AddWithKey also copies key information from the source into dt's schema during
                // Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                // On failure dt stays empty or partly filled and is still bound below, so the form
                // stays usable.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Podłączenie Query pod dataGrida
            dgMain.DataSource = bs;

            // Podłączenie BindingSource do nawigatora
            bindingNavi.BindingSource = bs;

            // Example: with _IDDostawy = 57 and the row with ID 57 at position 3, the cursor moves
            // there; if no such row exists, it stays on the first row.
            if (_IDDostawy != -1)
            {
                int pos = bs.Find("ID", _IDDostawy);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        //Button.btnReload Click - odświeżenie danych
        private void btnReload_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }
        private void FilterIt()
        {
            // Offers filtering on three string columns; the captions are the grid headers, and
            // DefaultField refers to the caption.
            F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(FilterDefinition.Builder().AddString("NrPartii", "Nr partii").AddString("Dostawca", "Dostawca").AddString("NrDokum", "Nr dokum."));
            frmFilter.DefaultField = "Nr partii";
            frmFilter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();
            // Assigned whatever the dialog result is, so closing the filter form also sets
            // whatever GetFiter returns.
            bs.Filter = frmFilter.GetFiter();
        }
        private void WybierzDostawe()
        {
            // With no current row (empty or fully filtered list) the dialog ends as Cancel, even
            // when it was triggered by the choose button.
            if (bs.Current != null)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;

            this.Close();

        }
        private void WyszukajIndeks()
        {
            // Without a WK the search cannot be scoped, so nothing happens; otherwise the chosen
            // WK also becomes the WK of the next LoadData.
            if (cbWK.SelectedItem == null) return;
            _wk = Convert.ToInt16(cbWK.SelectedValue);

            F_SearchForm frmSearch = new F_SearchForm();

            // domyślne pole wyszukiwania
            string defaultField = frmSetting.GetSettingValue("WyszukajIndeks", "Nazwa");
            F_SearchForm.Operands? defaultOperand = null;
            // A saved operand that does not parse is ignored, leaving null so the search form
            // keeps its own default operand.
            if (frmSetting.GetSettingValue("WyszukajIndeks_Operand", String.Empty) != String.Empty)
            {
                try
                {
                    defaultOperand = Enum.Parse<F_SearchForm.Operands>(frmSetting.GetSettingValue("WyszukajIndeks_Operand", String.Empty));
                }
                catch { }
            }

            frmSearch.KeyField = "Indeks";
            frmSearch.KeyFieldVisble = true;
            // These four arrays are parallel, one entry per search field: caption, type (B or S),
            // column name and start value.
            frmSearch.Fields4Filter = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "Kod kreskowy", "Nr katalogowy" };
            frmSearch.Fields4FilterType = new string[] { "B", "S", "S", "S", "S", "S" };
            frmSearch.FieldsNames = new string[] { "Wycofany", "Indeks", "Akronim", "Nazwa", "KodKreskowy", "Nr_Katalog" };
            frmSearch.DefaultValues = new string[] { "Nie", "", "", "", "", "" };
            frmSearch.DefaultField = defaultField;
            frmSearch.DefaultFieldOperand = defaultOperand ?? frmSearch.DefaultFieldOperand;

            // The subquery adds to each row the summed Stan of deliveries without ID_Dostawy in
            // this Nr_Mag, using the same row rule as LoadData but without the Stan > 0 test.
            frmSearch.SearchQuery = String.Format("SELECT <DisplayFields>, Opis, JM, VAT, ( SELECT SUM(Stan)  FROM tblDokMag DM \r\n\t\t\t\t\t\t\t                                                            INNER JOIN tblDokMagSzcz DS ON DS.ID_DokMag = DM.ID\r\n\t\t\t\t\t\t\t                                                            WHERE DM.Nr_Mag = {0} AND DS.WK=KO.WK AND DS.Indeks = KO.Indeks AND DS.ID_Dostawy IS NULL) AS Stan\r\n                                             FROM tblKartOp KO WHERE WK = {1} AND <SearchFields>", _nrMag, _wk);

            frmSearch.ConnectionString = CommonInfo.ConnectionString;

            // The default field and operand are saved only when they changed, so the next search
            // opens the same way.
            if (frmSearch.ShowDialog() == DialogResult.OK)
            {
                // zapisz domyślne pole wyszukiwania
                if (defaultField != frmSearch.DefaultField)
                    frmSetting.SetSettingValue("WyszukajIndeks", frmSearch.DefaultField);

                if (defaultOperand != frmSearch.DefaultFieldOperand)
                    frmSetting.SetSettingValue("WyszukajIndeks_Operand", frmSearch.DefaultFieldOperand.ToString());

                tbIndeks.Text = frmSearch.KeyValue == null ? String.Empty : (string)frmSearch.KeyValue;
                lblNazwaIndeksu.Text = frmSearch.CurrentRow()["Nazwa"] as string;
                cbVAT.SelectedValue = frmSearch.CurrentRow()["VAT"] as string;
                lblJM.Text = frmSearch.CurrentRow()["JM"] as string;
                // Focus goes back to tbIndeks, so its Validating runs SprawdzIndeks when focus
                // leaves it.
                tbIndeks.Focus();
            }
        }
        /// <summary>
        /// Checks that the indeks exists and is not withdrawn, then fills name, unit, VAT and a
        /// proposed price; returns true only for exactly one match.
        /// </summary>
        private bool SprawdzIndeks(short wk, String indeks)
        {
            // This local dt hides the grid's dt field, so the check never touches the delivery
            // table. Apostrophes are doubled to keep the value inside the SQL quotes.
            DataTable dt = CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa, JM, VAT from tblKartOp WHERE WK={0} AND Indeks='{1}' and Wycofany=0", wk, indeks?.Replace("'", "''")));
            tbCena.Text = 0.ToString("N2");

            if (dt.Rows.Count == 1)
            {
                lblNazwaIndeksu.Text = dt.Rows[0]["Nazwa"] as string ?? string.Empty;
                lblJM.Text = dt.Rows[0]["JM"] as string ?? string.Empty;
                cbVAT.SelectedValue = dt.Rows[0]["VAT"] as string ?? string.Empty;
                // Sprawdź czy kurs istnieje
                decimal kurs = 0M;
                // A NULL rate from the left-joined currency table leaves kurs at 0.
                if (dokInfo.Rows[0]["Kurs"] != DBNull.Value)
                    kurs = (decimal)dokInfo.Rows[0]["Kurs"];

                bool detal = Convert.ToBoolean(dokInfo.Rows[0]["Detal"]);

                // The document code decides the price source: with WypelnicCenaZak a delivery
                // price by Nr_Mag, WK, indeks, MetodaRozchodu, currency and rate; otherwise a
                // sales price for the client and issue date.
                if (Convert.ToBoolean(dokInfo.Rows[0]["WypelnicCenaZak"]))
                {
                    // Here WK comes from cbWK (-1 if none) and the indeks from tbIndeks.Text,
                    // while the other branch uses the wk and indeks arguments.
                    tbCena.Text = P88Obrot_HelpersClass.BiezacaCenaDostawy(
                        Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]),
                        cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue),
                        tbIndeks.Text,
                        Convert.ToInt32(dokInfo.Rows[0]["MetodaRozchodu"]),
                        dokInfo.Rows[0]["IDWaluty"] as string ?? string.Empty, 
                        kurs).ToString("N2");
                }
                else
                {
                    // The VAT text is passed only for documents with Detal set; otherwise an empty
                    // string is passed.
                    tbCena.Text = P88Obrot_HelpersClass.BiezacaCenaZbytu(Convert.ToInt16(dokInfo.Rows[0]["Nr_Mag"]),
                        wk,
                        indeks,
                        Convert.ToInt32(dokInfo.Rows[0]["IDOdbiorcy"]),
                        (DateTime)dokInfo.Rows[0]["DataWystawienia"],
                        Convert.ToString(dokInfo.Rows[0]["IDWaluty"]),
                        detal ? cbVAT.Text : string.Empty).ToString("N2");
                }

                return true;
            }
            else
            {
                // On no match or several matches the fields are cleared; the price was already
                // reset to 0.00.
                lblNazwaIndeksu.Text = String.Empty;
                lblJM.Text = String.Empty;
                cbVAT.SelectedValue = DBNull.Value;
                return false;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            // In picking mode every enabled control must pass validation (indeks found, VAT
            // chosen) before the dialog may close.
            if (panTop.Visible)
            {
                if (this.ValidateChildren(ValidationConstraints.Enabled))
                    WybierzDostawe();
                else
                    sellaVex.MsgBox.Show("Sprawdź parametry");
            }
            else
                WybierzDostawe();
            
            
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            WybierzDostawe();
        }

        private void F_DokMagSzcz_Add_Dostawy_Load(object sender, EventArgs e)
        {
            // Document header and lookups are needed only in picking mode; with a given indeks
            // nothing is read here.
            if (string.IsNullOrEmpty(_indeks))
            {
                // CurrIDDok goes straight into the query text, so it must hold the target document
                // ID at this point.
                dokInfo = CommonInfo.OpenSQLDataTable($@"select DM.Nr_Mag, DM.KodDok, DM.RokObr, DM.NrDokum, DM.DataWystawienia, DM.IDOdbiorcy, ISNULL(KL.IDPlatnika,KL.IDOdbiorcy) AS IDPlatnika, DM.IDWaluty, DM.ID_DokMM, DM.Zatw, KD.Rodzaj, KD.FnDok, KD.DefDokFoot, KD.WypelnicCenaZak, KD.VatRyczalt, KD.Detal, KD.DNW, KD.PrzenosOpis,
MG.MetodaRozchodu, MG.LiczycWStu, MG.ZakladacCennik, MG.MaskaPartii, MG.ProwadzicPartie, MG.DuplikatyPartii, MG.KontrolaZlecen, MG.PartiaStan, 
DM.ID_Zamowienia, MG.bBlokujStanDlaZamowienia, OS.DataBlokady, MG.DataBlokady AS DataBlokadyMAG, OS.DataOd, OS.DataDo, KW.Kurs, KW.Przelicznik 
from tblDokMag DM
INNER JOIN tslKodyDok KD ON KD.Nr_Mag = DM.Nr_Mag AND KD.KodDok = DM.KodDok
LEFT JOIN tslKursyWalut KW ON KW.ID = DM.ID_KursyWalut
LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = DM.IDOdbiorcy
INNER JOIn tslMagazyn MG ON MG.Nr_Mag = DM.Nr_Mag INNER JOIN tblOkresySpraw OS ON OS.Symbol = DM.RokObr WHERE DM.ID={CurrIDDok}");

                tslKartMag = new DataTable();

                // Only entries with TypKartoteki = 1 are listed; _wk is then preselected, as given
                // or from settings.
                if (CommonInfo.OpenSQLDataTable("select WK, Nazwa, TypKartoteki from tslKartMag WHERE TypKartoteki=1 ORDER BY nazwa", out tslKartMag))
                {
                    cbWK.DisplayMember = "Nazwa";
                    cbWK.ValueMember = "WK";
                    cbWK.DisplayMemberColList = new string[] { "WK", "Nazwa" };
                    cbWK.DataSource = tslKartMag;
                    cbWK.SelectedValue = _wk;
                }

                if (CommonInfo.OpenSQLDataTable("select VAT from tslVAT ORDER BY VAT DESC", out tslVAT))
                {
                    cbVAT.DataSource = tslVAT;
                    cbVAT.DisplayMember = "VAT";
                    cbVAT.ValueMember = "VAT";
                }

                // Keeps the untrimmed value of the first rate whose trimmed text is "0"; stawka0
                // stays empty if there is none.
                for (int i = 0; i < tslVAT.Rows.Count; ++i)
                {
                    if (((string)tslVAT.Rows[i]["VAT"]).Trim() == "0")
                    {
                        stawka0 = tslVAT.Rows[i]["VAT"] as string ?? string.Empty;
                        break;
                    }
                }
            }
        }

        private void F_DokMagSzcz_Add_Dostawy_Shown(object sender, EventArgs e)
        {
            // Picking mode loads here, after Load; _indeks is still empty until tbIndeks passes
            // validation, so btnReload reloads with the chosen indeks.
            if (panTop.Visible)
                LoadData();
        }

        private void F_DokMagSzcz_Add_Dostawy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // KeyPreview is on, so the form sees keys before the focused control; any key found in
            // the accelerator table is consumed, even one this switch does not handle.
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Search:
                        // Search only starts when the cursor is in the indeks box, so the same
                        // accelerator does nothing elsewhere.
                        if (tbIndeks.Focused)
                            WyszukajIndeks();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                e.Handled = true;
                return;
            }

            // Enter calls WybierzDostawe directly, without the ValidateChildren step that
            // btnChoose_Click makes in picking mode.
            if (e.KeyCode == Keys.Enter)
            {
                WybierzDostawe();
                e.Handled = true;
            }
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Saving on commit lets a later dialog opened with wk = -1 start on this WK.
            if (cbWK.SelectedItem != null)
            {
                frmSetting.SetSettingValue("WK", Convert.ToInt16(cbWK.SelectedValue));
            }
        }
        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            // Example: selected rows with Stan 4.000 and 3.500 give 7.500.
            tbIloscWybrana.Text = dgMain.SelectedRows.Cast<DataGridViewRow>().Sum(x => (decimal)x.Cells[dgcStan.Name].Value).ToString("N3");


            // A target of 10 with 7.5 selected shows the "za mało" message; 7.5 with 10 selected,
            // or exactly 10, shows the other message, since only a strictly larger target counts
            // as short.
            lblInfoStan.Text = this.tbIlosc.TextAsDecimal() > this.tbIloscWybrana.TextAsDecimal() ?
                "za mało wybrano" :
                "wybrano więcej, program rozchoduje do max. " + tbIlosc.Text;
        }

        private void tbIndeks_Validating(object sender, CancelEventArgs e)
        {

            // Cleared first, so a failed check leaves no stale indeks for the next LoadData.
            _indeks = String.Empty;

            e.Cancel = tbIndeks.TextLength == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbIndeks, "Indeks musi być wybrany");
                return;
            }

            // Uses the WK currently in cbWK (-1 if none), which may differ from _wk if the user
            // changed the combo without searching.
            e.Cancel = !SprawdzIndeks(cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text);

            if (e.Cancel)
                errorProv.SetError(tbIndeks, "Nie znaleziono takiego indeksu");
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, String.Empty);
            // The form's AutoValidate lets focus leave even on failure, so this runs only after a
            // successful check.
            _indeks = tbIndeks.Text;
        }

        private void cbVAT_Validating(object sender, CancelEventArgs e)
        {
            // Fails both when no rate was picked and after SprawdzIndeks cleared the VAT for an
            // unknown indeks.
            e.Cancel = cbVAT.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbVAT, "Stawka VAT musi być wybrana");
        }

        private void cbVAT_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbVAT, string.Empty);
        }
    }
}
