/*
 * Shows a counterparty's turnover for each reporting period, loaded from the stored procedure
 * fk_ObrotyKontrahentaW_RokObr and filtered by unit, period symbol and counterparty ID. The
 * constructor sets the default parameters and the grid headers. Shown then applies the saved
 * layout, fills both combos in Slowniki and forces a first load through Nalicz(true). Nalicz reads
 * the three selectors and compares them with the cached fields _JK, _RokObr and _IDKontrahenta. It
 * calls LoadData only when something changed or a reload is forced. A counterparty typed into
 * tbKontr is resolved by ID through NazwaKontr, or by name prefix through the search dialog in
 * WyszukajIDKontr.
 */
using FRPrintingForm;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    public partial class F_ObrotyKontr : System.Windows.Forms.Form
    {
        /// <summary>
        /// LoadData replaces this with a new instance on every load, then rebinds the grid and
        /// navigator to it. The instance created here is only the grid's first, empty source and
        /// has no CurrentChanged handler.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Replaced on every load, so earlier results never mix with new ones.
        /// </summary>
        private DataTable dt = new DataTable();
        private readonly FormSettingStore frmSettings; 
        /// <summary>
        /// These three fields hold the parameters of the last load; Nalicz compares the selectors
        /// with them to decide whether to query again.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        int _IDKontrahenta = -1;

        private DataTable? dtRok;
        private DataTable? dtJedn;
        private SqlDataAdapter? da;

        /// <summary>
        /// An empty RokObr or a negative JK keeps the context defaults, so F_ObrotyKontr("", -1)
        /// uses both CommonInfo values.
        /// </summary>
        public F_ObrotyKontr(string RokObr, short JK)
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

            dgMain.DataSource = bs;
            // With auto-generation off, only the designer columns appear, filled through their
            // DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Right-aligns the numeric headers to match their N2, right-aligned cells.
            dgcSprz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSprzN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZakN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRaz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcRazN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNar.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNarN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLim.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One 10-point font in the grid's font family is created once and shared by every
            // header cell.
            dgcSprz.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcOkres.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcWaluta.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcSprzN.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcZak.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcZakN.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcRaz.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcRazN.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcNar.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcNarN.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;
            dgcLim.HeaderCell.Style.Font = dgcSprz.HeaderCell.Style.Font;

            // Keyed by the form's Name; the settings are applied in Shown and saved in FormClosed.
            frmSettings = new(Name);
        }

        /// <summary>
        /// Must run before Nalicz, because Nalicz casts both combos' SelectedValue and expects a
        /// bound selection. Periods are listed newest first by DataDo.
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, null);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;

            dtJedn = new DataTable();
            string SQL = "SELECT ";
            // A User login sees only units whose access flag is 1 for its login and module. Both
            // names have single quotes doubled before being formatted into the SQL. Other login
            // types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                SQL += string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n                    ON A.SubModID = MA.JK\r\n                    WHERE ISNULL(A.Dostep, 0)=1\r\n                    ORDER BY MA.Nazwa,Ma.JK", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));
            }
            else
            {
                SQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = CommonInfo.OpenSQLDataTable(SQL, false, null);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// On SqlException the message is shown and bs gets no data source, but the grid and
        /// navigator are still rebound to the new, empty bs at the end. A failed load therefore
        /// clears the old results.
        /// </summary>
        private void LoadData()
        {
            bs = new BindingSource();
            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("exec fk_ObrotyKontrahentaW_RokObr @JK,@RokObr,@IDKontr", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                // A null period is sent as an empty string.
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                cmd.Parameters.AddWithValue("@IDKontr", _IDKontrahenta);
                da = new SqlDataAdapter(cmd);

                // AddWithKey also brings primary key information from the result into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Zawsze forces a reload. Otherwise the query runs only when the unit, period or
        /// counterparty differs from the last load.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            // The casts require SelectedValue to be a string and a short, so the data sources
            // bound in Slowniki must supply those types.
            string RokObrValue = (string)cbRok.SelectedValue;
            short JKValue = (short)cbJedn.SelectedValue;
            int IDKontrValue = -1;
            if (tbKontr.Text.Length > 0)
            {
                try
                {
                    IDKontrValue = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    // Text that is not a number is cleared and the ID stays -1. For example, "abc"
                    // with a previous ID of 123 clears the box and reloads without a counterparty.
                    tbKontr.Text = string.Empty;
                }
            }

            if (Zawsze || _IDKontrahenta != IDKontrValue || _JK != JKValue || _RokObr != RokObrValue)
            {
                // The fields are updated before loading, so after a failed load the same selection
                // is not queried again unless Zawsze is true.
                _IDKontrahenta = IDKontrValue;
                _RokObr = RokObrValue;
                _JK = JKValue;
                var frmWaiting = new lanroVio.F_ProgressForm();
                frmWaiting.HideProgressBar = true;
                frmWaiting.StepMsg = "Ładowanie danych";
                frmWaiting.InfoMsg = "Obroty kontrahenta";
                frmWaiting.Show();
                // Lets the waiting form paint before the blocking query runs; the finally block
                // closes it even if LoadData throws something other than SqlException.
                Application.DoEvents();
                try
                {
                    LoadData();
                }
                finally
                {
                    frmWaiting.Close();
                }
            }
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Export runs only when the binding source has rows.
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true);
            }
        }

        private void btnPrintClick(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Does nothing without a current row. Any open F_PrintFR is closed first, so only one
        /// print window exists. The report gets _IDKontrahenta from the last load, while the title
        /// uses the text currently in tbKontr.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null)
            {
                return;
            }

            F_PrintFR? existingForm = lanroVio.CommonInfo.FindFormOpen<F_PrintFR>();
            existingForm?.Close();

            F_PrintFR frm = new F_PrintFR(F_PrintFR.zest.fk_ObrotyKontr);
            frm.Text += "    obroty kontrahenta: " + tbKontr.Text;
            frm.CurrJK = Convert.ToInt16(cbJedn.SelectedValue);
            // Uses the combo text; the display and value members are both Symbol, so this matches
            // the selected period.
            frm.CurrRokObr = cbRok.Text;
            frm.CurrID = _IDKontrahenta;
            frm.ReportFriendlyName = "ObrotyKontr";
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            Slowniki();
            // Runs in this order: layout, then dictionaries, then a forced first load.
            Nalicz(true);
        }

        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so it sees keys before its child controls. Any mapped
            // accelerator is marked handled, even one this switch ignores, such as Search when
            // tbKontr lacks focus.
            e.Handled = false;
            AcceleratorKey acccode = new AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(acccode))
            {
                switch ((Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Search:
                        if (tbKontr.Focused)
                        {
                            // After the search the selection is compared again and reloaded only
                            // if the counterparty changed.
                            WyszukajIDKontr(string.Empty);
                            Nalicz(false);
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hti = dgMain.HitTest(e.X, e.Y);
            // A press with any mouse button on a data row selects that row alone; clicks on
            // headers or empty space, where RowIndex is -1, change nothing.
            if (hti.RowIndex >= 0)
            {
                dgMain.ClearSelection();
                dgMain.Rows[hti.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Searches tblKlienci rows with Rodzaj 'F'. The filter label, type, field name and default
        /// arrays are parallel, so all four need the same nine entries in the same order. Focus
        /// returns to tbKontr only when the dialog ends with OK.
        /// </summary>
        private void WyszukajIDKontr(string PoczKontr)
        {
            lanroVio.F_SearchForm SearchForm = new lanroVio.F_SearchForm();
            SearchForm.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            SearchForm.KeyField = "IDOdbiorcy";
            SearchForm.KeyFieldVisble = true;
            SearchForm.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            SearchForm.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            SearchForm.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            SearchForm.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            SearchForm.DefaultField = "Nazwa firmy";
            if (PoczKontr.Length > 0)
            {
                // A given name prefix goes into the "Nazwa firmy" slot, the sixth entry, and the
                // search starts at once.
                SearchForm.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                SearchForm.AutoSearch = true;
            }
            SearchForm.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (SearchForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (SearchForm.KeyValue != null)
                {
                    NazwaKontr((int)SearchForm.KeyValue, string.Empty);
                }
                tbKontr.Focus();
            }
        }

        /// <summary>
        /// A positive E1 looks up IDOdbiorcy directly. Otherwise the method matches company names
        /// starting with S1, with quotes doubled. The ({0} &gt; 0) guard returns no rows for an
        /// empty S1, so an ID of 0 or less with no text clears both controls. The first matching
        /// row wins.
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            DataTable KontrTbl = new DataTable();
            if (E1 > 0)
            {
                KontrTbl = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),\r\n                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), false, null);
            }
            else
            {
                // For example, S1 "Abc" gives Substring(IsNull(Nazwa_Firmy,''),1,3)='Abc'.
                KontrTbl = CommonInfo.OpenSQLDataTable(string.Format("SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),\r\n                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE\r\n                            ({0} > 0) AND (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, S1.Replace("'", "''")), false, null);
            }
            if (KontrTbl.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(KontrTbl.Rows[0]["IDOdbiorcy"]);
                // Builds "Nazwa, KodP Miasto, Ulica, NIP:Nip". The IsNull wrappers in the query
                // make these string casts hold for the other columns; Nazwa is not wrapped, so it
                // goes through Convert.ToString.
                lKontr.Text = Convert.ToString(KontrTbl.Rows[0]["Nazwa"]).Trim()
                            + ", " + ((string)KontrTbl.Rows[0]["KodP"]).Trim() + " " + ((string)KontrTbl.Rows[0]["Miasto"]).Trim()
                            + ", " + ((string)KontrTbl.Rows[0]["Ulica"]).Trim()
                            + ", NIP:" + ((string)KontrTbl.Rows[0]["Nip"]).Trim();
            }
            else
            {
                tbKontr.Text = "";
                lKontr.Text = "";
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check lets only user changes reload; binding and selecting the value in
            // Slowniki do not.
            if (cbJedn.Focused)
            {
                Nalicz(false);
            }
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
            {
                Nalicz(false);
            }
        }

        private void btnKontr_Click(object sender, EventArgs e)
        {
            WyszukajIDKontr(string.Empty);
        }

        private void tbKontr_Leave(object sender, EventArgs e)
        {
            Kontr();
        }

        private void tbKontr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Kontr();
            }
        }

        /// <summary>
        /// Empty text clears the controls. A number is looked up by ID, and a missing ID clears the
        /// box so Nalicz sees -1. Text such as "Kow" opens the search prefilled with that prefix.
        /// Nalicz runs in every case.
        /// </summary>
        private void Kontr()
        {
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lKontr.Text = "";
            }
            else
            {
                Int32 IDKontr = -1;
                string Poczatek = "";
                try
                {
                    IDKontr = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    Poczatek = tbKontr.Text;
                }
                if (Poczatek.Length == 0)
                {
                    NazwaKontr(IDKontr, Poczatek);
                }
                else
                {
                    WyszukajIDKontr(Poczatek);
                }
            }
            Nalicz(false);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads with the stored parameters without reading the selectors or showing the
            // waiting form.
            LoadData();
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btnLimity_Click(object sender, EventArgs e)
        {
            // Looks up an open form by name, so only one F_LimityKontr window is created; an
            // existing one is brought to the front.
            Form FrmFind = CommonInfo.FindFormOpen("F_LimityKontr");
            if (FrmFind == null)
            {
                FrmFind = new F_LimityKontr();
                FrmFind.MdiParent = this.MdiParent;
                FrmFind.Show();
            }
            FrmFind.BringToFront();
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                // Rows whose Waluta is "zł" get a LemonChiffon background; this handler sets no
                // colour on other rows.
                if ((string)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Waluta"] == "zł")
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LemonChiffon;
                }
            }
        }
    }
}
