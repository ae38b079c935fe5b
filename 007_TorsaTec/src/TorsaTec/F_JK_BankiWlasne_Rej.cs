/*
 * Shows bank and cash registers as master and detail: an active-account combo for the current
 * context and a financial-year combo choose which register headers fill the upper grid, and the
 * current header fills the lower grid with its entries plus opening balance, income, expenses and
 * closing balance. Load calls OpenDictionaries to fill both combos, then Shown restores the last
 * saved account and calls LoadData. Each LoadData builds a fresh BindingSource whose
 * CurrentChanged runs LoadDetailData. Entries are edited in a separate F_JK_BankiWlasne_RejSzcz
 * window, deletion goes through the header adapter and SaveData, and approval writes DataZatw with
 * a direct UPDATE.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using sellaVex;

namespace TorsaTec
{
    /// <summary>
    /// Header data lives in bs/dt/da and entry data in bsDetail/dtDetail/daDetail; each reload
    /// swaps these fields for new objects, so code must read them through the fields and never keep
    /// its own reference.
    /// </summary>
    public class F_JK_BankiWlasne_Rej : Form
    {
        /// <summary>
        /// Settings are keyed by the form Name; Shown applies them and reads "Rejestr", and
        /// FormClosed writes "Rejestr" and saves them.
        /// </summary>
        readonly FormSettingStore frmSettings;

        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Adapter from the last LoadData; it holds the header query and the hand-built delete
        /// command that SaveData uses, and the SpecialFunct key shows its select text.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Replaced on every LoadDetailData, even when no header is current, so the detail grid is
        /// then bound to an empty source.
        /// </summary>
        private BindingSource bsDetail;
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Set only while a header is current; SpecialFunct shows its query when the detail grid
        /// has focus.
        /// </summary>
        private SqlDataAdapter daDetail;
        /// <summary>
        /// One-row summary: income, expense and opening balance of the current header.
        /// </summary>
        private DataTable dtDetailRej = new DataTable();
        /// <summary>
        /// Active accounts with columns ID, Nazwa, RK and NazwaKonta; RK is compared with "K" to
        /// show the cash document column and with "P" to enable the import item.
        /// </summary>
        private DataTable fksBankiWlasne = new DataTable();
        /// <summary>
        /// Periods keyed by Symbol, which is both the shown text and the value; LoadData reads
        /// their DataOd and DataDo columns.
        /// </summary>
        private DataTable tblOkresySpraw = new DataTable();
        /// <summary>
        /// Context ID from CommonInfo.CurrentIDContext; it limits the account list through the JK
        /// column.
        /// </summary>
        private readonly Int16 _JK = -1;
        /// <summary>
        /// True from construction until Shown has restored the account, so code-driven combo
        /// changes cannot trigger a reload.
        /// </summary>
        private bool formIsLoading = false;
        /// <summary>
        /// Account ID read from settings in Shown; FormClosed writes the setting only when the
        /// selection differs from it.
        /// </summary>
        private int ostatniRejestr = -1;
        private string domyslnaWaluta = string.Empty;
        /// <summary>
        /// Text entered in the SearchIt dialog; its being non-empty decides whether btnSearch shows
        /// as checked.
        /// </summary>
        private string filtrDodatkowy = string.Empty;

        public F_JK_BankiWlasne_Rej()
        {
            // Must run first so every control and grid column referenced below exists.
            InitializeComponent();
            formIsLoading = true;
            frmSettings = new FormSettingStore(this.Name);
            domyslnaWaluta = FormSettingStore.GetSysVarsText("", "WAL", "PL", CommonInfo.ConnectionString, "", -1);
            _JK = (Int16)CommonInfo.CurrentIDContext;

            btnAdd_ImportXML.Visible = false;

            // Only designer columns are shown, matched by DataPropertyName, so query columns such
            // as ID stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            CommonInfo.DataGridDoubleBuffered(this.dgDetail, true);
            dgDetail.AutoGenerateColumns = false;

            dgcDataOd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZatw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIDWaluty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcdLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdDataOp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdPrzychod.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdRozchod.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        #region LoadData
        /// <summary>
        /// Reloads the headers of the selected account and year, then restores sort, filter and
        /// position. ID names the row to make current (-1 leaves the first row), and withFilter
        /// carries the previous bs.Filter over. Example: RefreshIt on header 42 reloads, keeps the
        /// filter and moves to 42 if it is still in the result.
        /// </summary>
        public void LoadData(int ID, Boolean withFilter)
        {
            // Captured before rebinding, because a new DataSource loses the grid's sort.
            var sortedcolumn = dgMain.SortedColumn;
            var sortOrder = dgMain.SortOrder;
            string filter = string.Empty;

            if (withFilter)
            {
                filter = bs == null ? string.Empty : bs.Filter;
            }

            // New objects rather than cleared ones, so the handler attached at the end exists only
            // on the source the grid is bound to.
            bs = new BindingSource();
            dt = new DataTable();
 

            F_ProgressForm pForm = new F_ProgressForm();
            pForm.StepMsg = "Otwieram tabelę rejestrów";
            pForm.HideProgressBar = true;
            pForm.Show();

            try
            {
                // With no account selected the value -1 goes into the query.
                int rejestr = cbBankiWlasne.SelectedIndex == -1 ? -1 : Convert.ToInt32(cbBankiWlasne.SelectedValue);
                // Defaults to the current calendar year, replaced by the selected period's dates
                // when a period is selected.
                DateTime roksOD = new DateTime(DateTime.Now.Year, 1, 1);
                DateTime roksDO = new DateTime(DateTime.Now.Year, 12, 31);
                if (cbRokObrotowy.SelectedItem != null )
                {
                    DataRowView rowStatus = (DataRowView)cbRokObrotowy.SelectedItem;
                    roksOD = (DateTime)rowStatus["DataOd"];
                    roksDO = (DateTime)rowStatus["DataDo"];
                }
                // The account ID is formatted into the SQL, and the period Symbol is passed as the
                // @RokObr parameter; the newest DataOd comes first.
                SqlCommand selectCommand = new SqlCommand(string.Format(@"select BW.ID, NrRej, DataOd, DataDo, DataZatw, BS.IDWaluty, SumaObrotow from fktBankiWlasne_Rej BW
                                 INNER JOIN fksBankiWlasne BS ON BS.ID = BW.ID_fksBankiWlasne WHERE BW.RokObr=@RokObr AND BW.ID_fksBankiWlasne={0} ORDER BY DataOd DESC",
                    rejestr), CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@RokObr", Convert.ToString(cbRokObrotowy.SelectedValue));
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey brings key information from the schema into dt along with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is built, matched on the ID of the current row version, so
                // da.Update in SaveData is set up to send deletions.
                string columnName = "ID";
                SqlCommand deleteCommand = new SqlCommand("DELETE FROM fktBankiWlasne_Rej WHERE " + columnName + "=@" + columnName, CommonInfo.Conn);
                deleteCommand.Parameters.Add(new SqlParameter("@" + columnName, SqlDbType.Int, 0));
                deleteCommand.Parameters["@" + columnName].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + columnName].SourceColumn = columnName;
                da.DeleteCommand = deleteCommand;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after a caught SqlException as well, so the progress window closes on database
            // errors.
            pForm.Close();

            // An empty filter is left unset on the new source.
            if (filter != string.Empty)
            {
                bs.Filter = filter;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (sortedcolumn != null)
            {
                // SortedColumn is non-null only for an ascending or descending sort, so the
                // two-way mapping covers every case reached here.
                dgMain.Sort(sortedcolumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            if (ID != -1)
            {
                int i = bs.Find("ID", ID);
                if (i >= 0)          // gdy nie znaleziono to i=-1
                {
                    bs.Position = i;
                }
            }

            // Reflects only the filter carried over; SearchIt sets btnSearch separately.
            btnFilter.Checked = !string.IsNullOrEmpty(filter);

            bs.CurrentChanged += new EventHandler(bs_CurrentChanged);
            // Called once by hand, so the detail grid and label match the position set above even
            // if no CurrentChanged event fired after the handler was attached.
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Clears the summary boxes, then, when a header is current, loads its entries into the
        /// lower grid and computes the four totals.
        /// </summary>
        public void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();

            tbSaldoPocz.Text = string.Empty;
            tbRozchody.Text = string.Empty;
            tbPrzychody.Text = string.Empty;
            tbSaldoKon.Text = string.Empty;
            lblWAL.Text = string.Empty;

            if (bs.Current != null)
            {
                DataRowView row = bs.Current as DataRowView;
    
                try
                {
                    // Nazwa_Firmy comes from the employee name when Rozrachunki is 1 or 5, from
                    // the client firm when it is 2, 3 or 8, and otherwise from RS.Nazwa. Strona 0
                    // fills Przychod and Strona 1 fills Rozchod. Rozl is 1 once either ID_RejestrP
                    // or ID_RejestrVATsp is set, and the same link blocks DeleteIt.
                    string sqlSelect = @"select RS.ID, RS.LP, RS.DataOp, RS.NrDokum, 
                            CASE WHEN RS.Rozrachunki = 1 OR RS.Rozrachunki = 5 THEN PR.Nazwisko + ' ' +PR.Imie
					                              WHEN RS.Rozrachunki = 2 OR RS.Rozrachunki = 3 OR RS.Rozrachunki = 8 THEN KL.Nazwa_Firmy
					                              ELSE RS.Nazwa END AS Nazwa_Firmy,
                            RS.Opis, RS.IDPlatnika, RS.TypDok, RS.NrDokKas, CASE WHEN RS.Strona=0 THEN RS.Kwota ELSE NULL END AS Przychod, 
                            CASE WHEN RS.Strona=1 THEN Kwota ELSE NULL END AS Rozchod, 
                            CASE WHEN RS.ID_RejestrP IS NULL AND RS.ID_RejestrVATsp IS NULL THEN 0 ELSE 1 END AS Rozl, RS.ID_RejestrP, RS.ID_RejestrVATsp,
                            RS.Konto 
                            from [dbo].[fktBankiWlasne_RejSzcz] RS 
                            LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = RS.IDPlatnika
                            LEFT JOIN tblPracownicy PR ON PR.UID = RS.UID_tblPRacownicy 
                            WHERE RS.ID_fktBankiWlasne_rej={0} ORDER BY RS.LP";
                    SqlCommand selectCommand = new SqlCommand(string.Format(sqlSelect, (int)row["ID"]), CommonInfo.Conn);             
                    daDetail = new SqlDataAdapter(selectCommand);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                dtDetailRej = new DataTable();
                // ISNULL turns empty sums into 0. The opening balance adds SumaObrotow of all
                // headers of the same account whose DataOd is earlier than this header's, with the
                // date formatted as yyyyMMdd.
                string sqlCommand = @"SELECT  ISNULL(SUM(CASE WHEN Strona=0 THEN Kwota ELSE 0 END),0) AS Przychod,
		                    ISNULL(SUM(CASE WHEN Strona=1 THEN Kwota ELSE 0 END),0) AS Rozchod,
		                    (select ISNULL(SUM(SumaObrotow),0) AS SaldoPocz from fktBankiWlasne_Rej WHERE ID_fksBankiWlasne={0} AND DataOd<'{1:yyyyMMdd}') AS SaldoPocz
                          FROM fktBankiWlasne_RejSzcz WHERE ID_fktBankiWlasne_Rej={2}";
                // Uses the account selected in the combo together with the header's DataOd and ID.
                dtDetailRej = CommonInfo.OpenSQLDataTable(string.Format(sqlCommand, (int)cbBankiWlasne.SelectedValue, (DateTime)row["DataOd"], (int)row["ID"]), false, null);
                if (dtDetailRej.Rows.Count > 0)
                {
                    tbSaldoPocz.Text = ((decimal)dtDetailRej.Rows[0]["SaldoPocz"]).ToString("N2");
                    tbRozchody.Text = ((decimal)dtDetailRej.Rows[0]["Rozchod"]).ToString("N2");
                    tbPrzychody.Text = ((decimal)dtDetailRej.Rows[0]["Przychod"]).ToString("N2");
                    // Closing balance is opening plus income minus expense, read back from the
                    // formatted boxes: 1,000.00 + 250.50 - 100.00 gives 1,150.50.
                    tbSaldoKon.Text = (tbSaldoPocz.TextAsDecimal() + tbPrzychody.TextAsDecimal() - tbRozchody.TextAsDecimal()).ToString("N2");
                }
            }

            // Bound even when no header is current, which clears the grid.
            dgDetail.DataSource = bsDetail;
        }
        #endregion LoadData

        #region OpenDictionaries
        /// <summary>
        /// Fills the account and period combos while formIsLoading is still true; the Load event
        /// calls it before Shown picks the saved account and loads data.
        /// </summary>
        private void OpenDictionaries()
        {
            // Only active accounts (Nieaktywny=0) of the current context, sorted by name.
            string _query2 = $"select ID, Nazwa, RK, NazwaKonta from fksBankiWlasne where JK={_JK} AND Nieaktywny=0 ORDER BY Nazwa";
            var result = CommonInfo.OpenSQLDataTable(_query2, out fksBankiWlasne, false, null);
            if (result)
            {
                cbBankiWlasne.DisplayMember = "Nazwa";
                cbBankiWlasne.ValueMember = "ID";
                cbBankiWlasne.DataSource = fksBankiWlasne;
                // Selects the first account, if any. This happens while formIsLoading is true and before
                // the combo has focus, so no reload is triggered.
                cbBankiWlasne.SelectedIndex = fksBankiWlasne.Rows.Count > 0 ? 0 : -1;
            }

            // All periods, newest Symbol first; FindString selects the first Symbol starting with
            // CurrentStringContext, or -1 when none matches, which leaves no year and makes
            // AddEdit refuse.
            var result2 = CommonInfo.OpenSQLDataTable("SELECT * from tblOkresySpraw ORDER BY Symbol DESC", out tblOkresySpraw, false, null);
            if (result2)
            {
                cbRokObrotowy.DataSource = tblOkresySpraw;
                cbRokObrotowy.DisplayMember = "Symbol";
                cbRokObrotowy.ValueMember = "Symbol";
                cbRokObrotowy.SelectedIndex = cbRokObrotowy.FindString(CommonInfo.CurrentStringContext);
            }
        }
        #endregion OpenDictionaries

        #region AddEditIt
        /// <summary>
        /// Opens the entry window for a new register (ID -1) or the current one. Both combos must
        /// have a selection, and editing needs a current row. Any open entry window is closed
        /// first, so only one exists at a time.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (cbRokObrotowy.SelectedItem == null || cbBankiWlasne.SelectedItem == null)
            {
                MessageBox.Show("Nieprawidłowy rok obrotowy lub rejestr", "Uwaga");
                return;
            }

            int ID = -1;
            DataRowView row = bs.Current as DataRowView;

            if (!addNew)
            {
                if (row == null)
                {
                    return;
                }
                ID = (int)row["ID"];
            }

            Form result = CommonInfo.FindFormOpen("F_JK_BankiWlasne_RejSzcz");
            if (result != null)
            {
                result.Close();
            }
            DataRowView rejestrInfo = (DataRowView)cbBankiWlasne.SelectedItem;
            // Passes the account ID, year Symbol and account RK; the window becomes a sibling
            // under the same MDI parent, and this grid is not reloaded here.
            Form frmEdit = new F_JK_BankiWlasne_RejSzcz(ID, (int)cbBankiWlasne.SelectedValue, (string)cbRokObrotowy.SelectedValue,
                (string)rejestrInfo["RK"]) { MdiParent = this.MdiParent };
            frmEdit.Show();
        }
        private void AddFromXML()
        {
            if (cbRokObrotowy.SelectedItem == null || cbBankiWlasne.SelectedItem == null)
            {
                MessageBox.Show("Nieprawidłowy rok obrotowy lub rejestr", "Uwaga");
                return;
            }
        }

        /// <summary>
        /// Refuses when the register is approved (DataZatw set) or when any of its entries is
        /// linked to another register, then asks for confirmation. RemoveCurrent marks the row
        /// deleted, and SaveData sends the DELETE and reloads.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }

            if (((DataRowView)bs.Current)["DataZatw"] != DBNull.Value)
            {
                MessageBox.Show("Dokument jest zatwierdzony");
                return;
            }
            // Counts entries with ID_RejestrP or ID_RejestrVATsp set; one such entry is enough to
            // block the delete.
            int iloscRozliczen = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(
                "select COUNT(*) from fktBankiWlasne_RejSzcz WHERE (ID_RejestrP IS NOT NULL OR ID_RejestrVATsp IS NOT NULL) AND ID_fktBankiWlasne_Rej={0}",
                (int)((DataRowView)bs.Current)["ID"])));
            if (iloscRozliczen > 0)
            {
                MessageBox.Show("Raport zawiera pozycje rozliczone, kasowanie całości zabronione");
                return;
            }

            var result = MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!");
            if (result)
            {
                bs.RemoveCurrent();
                SaveData();
            }
        }

        #endregion AddEditIt

        #region FilterIt
        /// <summary>
        /// Offers filtering on the number and the three dates of a header; the built expression
        /// becomes bs.Filter, and btnFilter shows whether one is active.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm form = new lanroVio.F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("NrRej", "Nr rejestru")
                .AddDate("DataOd", "Data od")
                .AddDate("DataDo", "Data do")
                .AddDate("DataZatw", "Data zatw."))
                {
                    DefaultField = "Nr rejestru"
                };
            form.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            form.ShowDialog();
            bs.Filter = form.GetFiter();
            btnFilter.Checked = bs.Filter != string.Empty;
        }
        #endregion FilterIt

        #region RefreshIt
        /// <summary>
        /// Keeps the current header and the filter across the reload; with no current row, position
        /// falls to the first row.
        /// </summary>
        private void RefreshIt()
        {
            int ID = -1;
            if (bs.Current != null)
            {
                ID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
            }
            LoadData(ID, true);
        }
        #endregion RefreshIt

        #region SearchIt
        /// <summary>
        /// Opens the dialog with the previous text; on OK the text is stored and headers reload
        /// with the filter kept, and the button state follows the stored text either way.
        /// </summary>
        private void SearchIt()
        {
            using (F_FiltrDodatkowy frmFil = new F_FiltrDodatkowy(filtrDodatkowy))
            {
                frmFil.TextInfo = "Wpisz fragment opisu pozyzji dokumentu";
                if (frmFil.ShowDialog() == DialogResult.OK)
                {
                    this.filtrDodatkowy = frmFil.TextToFilter;
                    LoadData(-1, true);
                }
            }
            btnSearch.Checked = !string.IsNullOrEmpty(filtrDodatkowy);
        }
        #endregion SearchIt

        #region SaveIt
        /// <summary>
        /// Validate first commits any pending control edit, and EndEdit closes the row edit, so
        /// da.Update sees every change; a SqlException goes to the shared handler. It reloads
        /// afterwards even on failure, replacing dt and placing the position on the first row.
        /// </summary>
        public void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException e)
                {
                    CommonInfo.SQLErrorHandlerMsg(e);
                }
            }
            LoadData(-1, true);
        }
        #endregion SaveIt

        #region PrintIt
        private void PrintIt()
        {
            if (bs.Current == null)
            {
                return;
            }
        }
        #endregion PrintIt

        #region Events

        /// <summary>
        /// Runs on every position change of the current bs: shows the register number (empty
        /// without a row) and reloads entries and totals.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblNrDokum.Text = bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["NrRej"]);
            LoadDetailData();
        }

        private void F_JK_BankiWlasne_Rej_Load(object sender, EventArgs e)
        {
            OpenDictionaries();
        }

        /// <summary>
        /// Applies saved layout, then selects the saved account. An ID that is not in the list
        /// (inactive, for example) gives index -1, so the account chosen by OpenDictionaries is put
        /// back. A non-numeric setting throws and is ignored by the empty catch. Only then is
        /// formIsLoading cleared and the data loaded.
        /// </summary>
        private void F_JK_BankiWlasne_Rej_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            try
            {
                ostatniRejestr = Convert.ToInt32(frmSettings.GetSettingValue("Rejestr", "0"));
                int domyslnyIndeks = cbBankiWlasne.SelectedIndex;
                cbBankiWlasne.SelectedValue = ostatniRejestr;
                if (cbBankiWlasne.SelectedIndex == -1)
                {
                    cbBankiWlasne.SelectedIndex = domyslnyIndeks;
                }
            }
            catch { }
            formIsLoading = false;
            LoadData(-1, false);
            // Focus goes to the grid when it has rows, otherwise to the account combo so one can
            // be picked.
            if (dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
            else
            {
                cbBankiWlasne.Focus();
            }
        }

        private void F_JK_BankiWlasne_Rej_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the setting only when an account is selected and it differs from the one read
            // at startup; the layout is saved in every case.
            if (cbBankiWlasne.SelectedValue != null && ostatniRejestr != (int)cbBankiWlasne.SelectedValue)
            {
                frmSettings.SetSettingValue("Rejestr", ((int)cbBankiWlasne.SelectedValue).ToString());
            }
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Keys found in
        /// Parametry.accelHash run their action and are marked handled; any other Enter opens the
        /// current register for editing.
        /// </summary>
        private void F_JK_BankiWlasne_Rej_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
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
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Search:
                        SearchIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.SpecialFunct:
                        // Shows the entries query when the detail grid has focus and the headers
                        // query otherwise.
                        using (F_ShowSpecialData frm = new F_ShowSpecialData(dgDetail.Focused ? daDetail.SelectCommand.CommandText : da.SelectCommand.CommandText))
                        { frm.ShowDialog(); }
                        break;
                    default:
                        break;
                }
                e.Handled = true;     // skasuj przekazanie znaku do formatki.
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    AddEdit(false);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on user choice, and the Focused check narrows it
        /// further; the year change reloads without the previous filter.
        /// </summary>
        private void cbRokObrotowy_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbRokObrotowy.Focused)
            {
                LoadData(-1, false);
            }
        }

        private void cbBankiWlasne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both checks keep selections made in code (OpenDictionaries, Shown) from reloading.
            // The cash document column is shown only for RK "K" and keeps its designer visibility
            // until the user changes account.
            if (cbBankiWlasne.Focused && !formIsLoading)
            {
                LoadData(-1, false);
                dgcdNrDokKas.Visible = (string)((DataRowView)cbBankiWlasne.SelectedItem)["RK"] == "K";
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes mean header cells; double-clicking the approval date column does
            // not open the editor.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex != dgcDataZatw.Index)
            {
                AddEdit(false);
            }
        }

        #endregion Events

        private void btnAdd_AddNew_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnAdd_ImportXML_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The import item is enabled only when the selected account has RK "P".
        /// </summary>
        private void btnAdd_DropDownOpening(object sender, EventArgs e)
        {
            btnAdd_ImportXML.Enabled = cbBankiWlasne.SelectedItem != null && (string)((DataRowView)cbBankiWlasne.SelectedItem)["RK"] == "P";
        }

        /// <summary>
        /// Opens the drop-down on hover; this is the handler wired to btnAdd.MouseEnter.
        /// </summary>
        private void btnAdd_MouseEnter_1(object sender, EventArgs e)
        {
            btnAdd.ShowDropDown();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the header grid with ";" as separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";", false, true, false, false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnAdd_MouseEnter(object sender, EventArgs e)
        {
            btnAdd.ShowDropDown();
        }

    
        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        /// <summary>
        /// Wired to both the print button and its single menu item.
        /// </summary>
        private void btnPrint_DrukujRejestr_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Approval asks first, then refuses while any earlier-dated header of the same account is
        /// unapproved. Example: January open and February selected, so February waits until January
        /// is approved. Approval stores today's date as DataZatw and reloads on the same header.
        /// </summary>
        private void btnZatwierdz_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Czy zatwierdzić raport?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes && bs.Current != null)
            {
                int rejestrID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);
                int raportyNiezatwierdzone = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format(
                    "SELECT COUNT(*) FROM fktBankiWlasne_Rej WHERE ID_fksBankiWlasne={0} AND DataOd<'{1:yyyyMMdd}' and DataZatw IS NULL", 
                    Convert.ToInt32(cbBankiWlasne.SelectedValue), (DateTime)((DataRowView)bs.Current)["DataOd"])));
                if (raportyNiezatwierdzone > 0)
                {
                    MessageBox.Show("Istnieją wcześniejsze nie zatwierdzone raporty, zatwiedź najpierw poprzednie");
                    return;
                }
                CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE fktBankiWlasne_Rej SET DataZatw='{0:yyyyMMdd}' WHERE ID={1}",
                    DateTime.Now.Date, rejestrID));
                LoadData(rejestrID, true);
            }
        }

        #region Designer
        /// <summary>
        /// Releases the components container, which holds the binding navigator, before the base
        /// form disposal.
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
        /// Lays out a horizontal split: top panel with the account and year combos, the navigator
        /// toolbar and the header grid; bottom panel with the totals strip and the entries grid.
        /// Grid columns bind by DataPropertyName to the query columns, and the form-level Load,
        /// Shown, KeyDown and FormClosed handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblRejestr;
            System.Windows.Forms.Label lblRokObrotowy;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_JK_BankiWlasne_Rej));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            dgcNrRej = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcDataZatw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcSumaObrotow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcIDWaluty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            gnDataGridViewCheckBoxColumn1 = new gnDataGridViewCheckBoxColumn();
            lblRejestr = new System.Windows.Forms.Label();
            lblRokObrotowy = new System.Windows.Forms.Label();
            dgcRozl = new gnDataGridViewCheckBoxColumn();
            dgcdLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdDataOp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdNrDokKas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdPrzychod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdRozchod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcdKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            splitContainer = new System.Windows.Forms.SplitContainer();
            dgMain = new System.Windows.Forms.DataGridView();
            bindingNavi = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd = new System.Windows.Forms.ToolStripSplitButton();
            btnAdd_AddNew = new System.Windows.Forms.ToolStripMenuItem();
            btnAdd_ImportXML = new System.Windows.Forms.ToolStripMenuItem();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            btnZatwierdz = new System.Windows.Forms.ToolStripButton();
            sep4 = new System.Windows.Forms.ToolStripSeparator();
            btnFilter = new System.Windows.Forms.ToolStripButton();
            btnSearch = new System.Windows.Forms.ToolStripButton();
            btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            btnPrint_DrukujRejestr = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnExit = new System.Windows.Forms.ToolStripButton();
            sep6 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            panTopMain = new System.Windows.Forms.Panel();
            lblWindowsInfo = new System.Windows.Forms.Label();
            cbRokObrotowy = new System.Windows.Forms.ComboBox();
            cbBankiWlasne = new gnCommonControls.gnComboBoxCtrlEx();
            dgDetail = new System.Windows.Forms.DataGridView();
            panTopDetail = new System.Windows.Forms.Panel();
            lblSaldoPocz = new System.Windows.Forms.Label();
            tbSaldoPocz = new gnCommonControls.gnTextBoxCtrl();
            lblWAL = new System.Windows.Forms.Label();
            lblSaldoKoncowe = new System.Windows.Forms.Label();
            lblRozchody = new System.Windows.Forms.Label();
            lblPrzychody = new System.Windows.Forms.Label();
            lblPodsumowanieDokumentu = new System.Windows.Forms.Label();
            tbRozchody = new gnCommonControls.gnTextBoxCtrl();
            tbPrzychody = new gnCommonControls.gnTextBoxCtrl();
            tbSaldoKon = new gnCommonControls.gnTextBoxCtrl();
            lblNrDokum = new System.Windows.Forms.Label();
            lblSzczegoly = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).BeginInit();
            bindingNavi.SuspendLayout();
            panTopMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).BeginInit();
            panTopDetail.SuspendLayout();
            SuspendLayout();
            // 
            // dgcNrRej
            // 
            dgcNrRej.DataPropertyName = "NrRej";
            dgcNrRej.FillWeight = 150F;
            dgcNrRej.HeaderText = "Nr rej./raportu";
            dgcNrRej.MinimumWidth = 150;
            dgcNrRej.Name = "dgcNrRej";
            dgcNrRej.ReadOnly = true;
            dgcNrRej.Width = 200;
            // 
            // dgcDataOd
            // 
            dgcDataOd.DataPropertyName = "DataOd";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataOd.DefaultCellStyle = dataGridViewCellStyle1;
            dgcDataOd.HeaderText = "Od dnia";
            dgcDataOd.MinimumWidth = 90;
            dgcDataOd.Name = "dgcDataOd";
            dgcDataOd.ReadOnly = true;
            dgcDataOd.Width = 90;
            // 
            // dgcDataDo
            // 
            dgcDataDo.DataPropertyName = "DataDo";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDo.DefaultCellStyle = dataGridViewCellStyle2;
            dgcDataDo.HeaderText = "Do dnia";
            dgcDataDo.MinimumWidth = 90;
            dgcDataDo.Name = "dgcDataDo";
            dgcDataDo.ReadOnly = true;
            dgcDataDo.Width = 90;
            // 
            // dgcDataZatw
            // 
            dgcDataZatw.DataPropertyName = "DataZatw";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZatw.DefaultCellStyle = dataGridViewCellStyle3;
            dgcDataZatw.HeaderText = "Data zatw.";
            dgcDataZatw.MinimumWidth = 90;
            dgcDataZatw.Name = "dgcDataZatw";
            dgcDataZatw.ReadOnly = true;
            dgcDataZatw.Width = 90;
            // 
            // dgcSumaObrotow
            // 
            dgcSumaObrotow.DataPropertyName = "SumaObrotow";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dgcSumaObrotow.DefaultCellStyle = dataGridViewCellStyle4;
            dgcSumaObrotow.HeaderText = "Suma obrotów";
            dgcSumaObrotow.Name = "dgcSumaObrotow";
            dgcSumaObrotow.ReadOnly = true;
            dgcSumaObrotow.Width = 120;
            // 
            // dgcIDWaluty
            // 
            dgcIDWaluty.DataPropertyName = "IDWaluty";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcIDWaluty.DefaultCellStyle = dataGridViewCellStyle5;
            dgcIDWaluty.HeaderText = "Wal";
            dgcIDWaluty.MinimumWidth = 50;
            dgcIDWaluty.Name = "dgcIDWaluty";
            dgcIDWaluty.ReadOnly = true;
            dgcIDWaluty.Width = 50;
            // 
            // gnDataGridViewCheckBoxColumn1
            // 
            gnDataGridViewCheckBoxColumn1.CheckedImage = (System.Drawing.Image)resources.GetObject("gnDataGridViewCheckBoxColumn1.CheckedImage");
            gnDataGridViewCheckBoxColumn1.DataPropertyName = "Rozl";
            gnDataGridViewCheckBoxColumn1.HeaderText = "Roz.";
            gnDataGridViewCheckBoxColumn1.Name = "gnDataGridViewCheckBoxColumn1";
            gnDataGridViewCheckBoxColumn1.NullValueImage = null;
            gnDataGridViewCheckBoxColumn1.UncheckedImage = (System.Drawing.Image)resources.GetObject("gnDataGridViewCheckBoxColumn1.UncheckedImage");
            gnDataGridViewCheckBoxColumn1.Width = 35;
            // 
            // lblRejestr
            // 
            lblRejestr.AutoSize = true;
            lblRejestr.Location = new System.Drawing.Point(7, 38);
            lblRejestr.Name = "lblRejestr";
            lblRejestr.Size = new System.Drawing.Size(49, 15);
            lblRejestr.TabIndex = 0;
            lblRejestr.Text = "Rejestr:";
            // 
            // lblRokObrotowy
            // 
            lblRokObrotowy.AutoSize = true;
            lblRokObrotowy.Location = new System.Drawing.Point(368, 38);
            lblRokObrotowy.Name = "lblRokObrotowy";
            lblRokObrotowy.Size = new System.Drawing.Size(84, 15);
            lblRokObrotowy.TabIndex = 4;
            lblRokObrotowy.Text = "Rok obrotowy:";
            // 
            // dgcRozl
            // 
            dgcRozl.CheckedImage = (System.Drawing.Image)resources.GetObject("dgcRozl.CheckedImage");
            dgcRozl.DataPropertyName = "Rozl";
            dgcRozl.HeaderText = "Roz.";
            dgcRozl.Name = "dgcRozl";
            dgcRozl.NullValueImage = null;
            dgcRozl.ReadOnly = true;
            dgcRozl.UncheckedImage = (System.Drawing.Image)resources.GetObject("dgcRozl.UncheckedImage");
            dgcRozl.Width = 35;
            // 
            // dgcdLp
            // 
            dgcdLp.DataPropertyName = "LP";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcdLp.DefaultCellStyle = dataGridViewCellStyle6;
            dgcdLp.HeaderText = "LP";
            dgcdLp.Name = "dgcdLp";
            dgcdLp.ReadOnly = true;
            dgcdLp.Width = 40;
            // 
            // dgcdDataOp
            // 
            dgcdDataOp.DataPropertyName = "DataOp";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dgcdDataOp.DefaultCellStyle = dataGridViewCellStyle7;
            dgcdDataOp.HeaderText = "Data op.";
            dgcdDataOp.Name = "dgcdDataOp";
            dgcdDataOp.ReadOnly = true;
            dgcdDataOp.Width = 85;
            // 
            // dgcdNrDokKas
            // 
            dgcdNrDokKas.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcdNrDokKas.DataPropertyName = "NrDokKas";
            dgcdNrDokKas.HeaderText = "Nr dok. kas.";
            dgcdNrDokKas.MinimumWidth = 150;
            dgcdNrDokKas.Name = "dgcdNrDokKas";
            dgcdNrDokKas.ReadOnly = true;
            // 
            // dgcdNazwa
            // 
            dgcdNazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcdNazwa.DataPropertyName = "Nazwa_Firmy";
            dgcdNazwa.FillWeight = 150F;
            dgcdNazwa.HeaderText = "Nazwa";
            dgcdNazwa.MinimumWidth = 150;
            dgcdNazwa.Name = "dgcdNazwa";
            dgcdNazwa.ReadOnly = true;
            // 
            // dgcdOpis
            // 
            dgcdOpis.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcdOpis.DataPropertyName = "Opis";
            dgcdOpis.FillWeight = 150F;
            dgcdOpis.HeaderText = "Opis";
            dgcdOpis.MinimumWidth = 150;
            dgcdOpis.Name = "dgcdOpis";
            dgcdOpis.ReadOnly = true;
            // 
            // dgcdPrzychod
            // 
            dgcdPrzychod.DataPropertyName = "Przychod";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dgcdPrzychod.DefaultCellStyle = dataGridViewCellStyle8;
            dgcdPrzychod.HeaderText = "Przychód";
            dgcdPrzychod.Name = "dgcdPrzychod";
            dgcdPrzychod.ReadOnly = true;
            dgcdPrzychod.Width = 80;
            // 
            // dgcdRozchod
            // 
            dgcdRozchod.DataPropertyName = "Rozchod";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dgcdRozchod.DefaultCellStyle = dataGridViewCellStyle9;
            dgcdRozchod.HeaderText = "Rozchód";
            dgcdRozchod.Name = "dgcdRozchod";
            dgcdRozchod.ReadOnly = true;
            dgcdRozchod.Width = 80;
            // 
            // dgcdKonto
            // 
            dgcdKonto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgcdKonto.DataPropertyName = "Konto";
            dgcdKonto.HeaderText = "Konto";
            dgcdKonto.MinimumWidth = 120;
            dgcdKonto.Name = "dgcdKonto";
            dgcdKonto.ReadOnly = true;
            // 
            // splitContainer
            // 
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.Location = new System.Drawing.Point(0, 0);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(dgMain);
            splitContainer.Panel1.Controls.Add(bindingNavi);
            splitContainer.Panel1.Controls.Add(panTopMain);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(dgDetail);
            splitContainer.Panel2.Controls.Add(panTopDetail);
            splitContainer.Size = new System.Drawing.Size(1045, 477);
            splitContainer.SplitterDistance = 297;
            splitContainer.SplitterWidth = 5;
            splitContainer.TabIndex = 9;
            // 
            // dgMain
            // 
            dgMain.AllowUserToAddRows = false;
            dgMain.AllowUserToDeleteRows = false;
            dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcNrRej, dgcDataOd, dgcDataDo, dgcDataZatw, dgcSumaObrotow, dgcIDWaluty });
            dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain.Location = new System.Drawing.Point(0, 90);
            dgMain.Name = "dgMain";
            dgMain.ReadOnly = true;
            dgMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain.Size = new System.Drawing.Size(1045, 207);
            dgMain.TabIndex = 2;
            dgMain.CellDoubleClick += dgMain_CellDoubleClick;
            // 
            // bindingNavi
            // 
            bindingNavi.AddNewItem = null;
            bindingNavi.CountItem = bindingNavigatorCount;
            bindingNavi.CountItemFormat = "z {0}";
            bindingNavi.DeleteItem = null;
            bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd, btnEdit, btnDelete, btnZatwierdz, sep4, btnFilter, btnSearch, btnExportToCSV, btnPrint, toolStripSeparator1, btnExit, sep6, btnRefresh });
            bindingNavi.Location = new System.Drawing.Point(0, 65);
            bindingNavi.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi.MoveNextItem = bindingNaviMoveNext;
            bindingNavi.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi.Name = "bindingNavi";
            bindingNavi.PositionItem = bindingNaviPosition;
            bindingNavi.Size = new System.Drawing.Size(1045, 25);
            bindingNavi.TabIndex = 1;
            bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (System.Drawing.Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd
            // 
            btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnAdd_AddNew, btnAdd_ImportXML });
            btnAdd.Image = (System.Drawing.Image)resources.GetObject("btnAdd.Image");
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeftAutoMirrorImage = true;
            btnAdd.Size = new System.Drawing.Size(32, 22);
            btnAdd.Text = "Dodaj nowy";
            btnAdd.ToolTipText = "Dodaj nowy";
            btnAdd.ButtonClick += btnAdd_AddNew_Click;
            btnAdd.DropDownOpening += btnAdd_DropDownOpening;
            btnAdd.MouseEnter += btnAdd_MouseEnter_1;
            // 
            // btnAdd_AddNew
            // 
            btnAdd_AddNew.Name = "btnAdd_AddNew";
            btnAdd_AddNew.Size = new System.Drawing.Size(238, 22);
            btnAdd_AddNew.Text = "Dodaj";
            btnAdd_AddNew.Click += btnAdd_AddNew_Click;
            // 
            // btnAdd_ImportXML
            // 
            btnAdd_ImportXML.Name = "btnAdd_ImportXML";
            btnAdd_ImportXML.Size = new System.Drawing.Size(238, 22);
            btnAdd_ImportXML.Text = "Importuj zapłaty pliku RENRONEX XML";
            btnAdd_ImportXML.Click += btnAdd_ImportXML_Click;
            // 
            // btnEdit
            // 
            btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit.Image = (System.Drawing.Image)resources.GetObject("btnEdit.Image");
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(23, 22);
            btnEdit.Text = "Edycja pozycji";
            btnEdit.Click += btnEdit_Click;
            // 
            // btnDelete
            // 
            btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnDelete.Image = (System.Drawing.Image)resources.GetObject("btnDelete.Image");
            btnDelete.Name = "btnDelete";
            btnDelete.RightToLeftAutoMirrorImage = true;
            btnDelete.Size = new System.Drawing.Size(23, 22);
            btnDelete.Text = "Usuń";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnZatwierdz
            // 
            btnZatwierdz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnZatwierdz.Image = (System.Drawing.Image)resources.GetObject("btnZatwierdz.Image");
            btnZatwierdz.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnZatwierdz.Name = "btnZatwierdz";
            btnZatwierdz.Size = new System.Drawing.Size(23, 22);
            btnZatwierdz.Text = "Zatwierdź raport";
            btnZatwierdz.Click += btnZatwierdz_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnFilter.Image = (System.Drawing.Image)resources.GetObject("btnFilter.Image");
            btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(23, 22);
            btnFilter.Text = "Filtruj dane";
            btnFilter.Click += btnFilter_Click;
            // 
            // btnSearch
            // 
            btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSearch.Image = (System.Drawing.Image)resources.GetObject("btnSearch.Image");
            btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(23, 22);
            btnSearch.Text = "Wyszukaj w szczegółach";
            btnSearch.Click += btnSearch_Click;
            // 
            // btnExportToCSV
            // 
            btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV.Image = (System.Drawing.Image)resources.GetObject("btnExportToCSV.Image");
            btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV.Name = "btnExportToCSV";
            btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV.Text = "Eksportuj dane do CSV";
            btnExportToCSV.Click += btnExportToCSV_Click;
            // 
            // btnPrint
            // 
            btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { btnPrint_DrukujRejestr });
            btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(32, 22);
            btnPrint.Text = "Drukuj";
            btnPrint.Click += btnPrint_DrukujRejestr_Click;
            btnPrint.MouseEnter += btnPrint_MouseEnter;
            // 
            // btnPrint_DrukujRejestr
            // 
            btnPrint_DrukujRejestr.Name = "btnPrint_DrukujRejestr";
            btnPrint_DrukujRejestr.Size = new System.Drawing.Size(181, 22);
            btnPrint_DrukujRejestr.Text = "Drukuj rejestr/raport";
            btnPrint_DrukujRejestr.Click += btnPrint_DrukujRejestr_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit
            // 
            btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(23, 22);
            btnExit.Text = "Zamknij okno";
            btnExit.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnRefresh.Image = (System.Drawing.Image)resources.GetObject("btnRefresh.Image");
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(23, 22);
            btnRefresh.Text = "Odśwież";
            btnRefresh.ToolTipText = "F6 - Odśwież";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // panTopMain
            // 
            panTopMain.BackColor = System.Drawing.Color.Honeydew;
            panTopMain.Controls.Add(lblWindowsInfo);
            panTopMain.Controls.Add(cbRokObrotowy);
            panTopMain.Controls.Add(lblRokObrotowy);
            panTopMain.Controls.Add(cbBankiWlasne);
            panTopMain.Controls.Add(lblRejestr);
            panTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            panTopMain.Location = new System.Drawing.Point(0, 0);
            panTopMain.Name = "panTopMain";
            panTopMain.Size = new System.Drawing.Size(1045, 65);
            panTopMain.TabIndex = 0;
            // 
            // lblWindowsInfo
            // 
            lblWindowsInfo.AutoSize = true;
            lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            lblWindowsInfo.Location = new System.Drawing.Point(6, 9);
            lblWindowsInfo.Name = "lblWindowsInfo";
            lblWindowsInfo.Size = new System.Drawing.Size(226, 20);
            lblWindowsInfo.TabIndex = 16;
            lblWindowsInfo.Text = "Rejestry bankowe / kasowe";
            // 
            // cbRokObrotowy
            // 
            cbRokObrotowy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRokObrotowy.FormattingEnabled = true;
            cbRokObrotowy.Location = new System.Drawing.Point(458, 34);
            cbRokObrotowy.Name = "cbRokObrotowy";
            cbRokObrotowy.Size = new System.Drawing.Size(164, 23);
            cbRokObrotowy.TabIndex = 5;
            cbRokObrotowy.SelectionChangeCommitted += cbRokObrotowy_SelectionChangeCommitted;
            // 
            // cbBankiWlasne
            // 
            cbBankiWlasne.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbBankiWlasne.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbBankiWlasne.DisplayMemberColList = new[] { "Nazwa", "RK", "NazwaKonta" };
            cbBankiWlasne.DropDownWidth = 390;
            cbBankiWlasne.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbBankiWlasne.FocusedForeColor = System.Drawing.Color.Black;
            cbBankiWlasne.FormattingEnabled = true;
            cbBankiWlasne.Location = new System.Drawing.Point(62, 35);
            cbBankiWlasne.Name = "cbBankiWlasne";
            cbBankiWlasne.Size = new System.Drawing.Size(290, 22);
            cbBankiWlasne.TabIndex = 1;
            cbBankiWlasne.SelectedIndexChanged += cbBankiWlasne_SelectedIndexChanged;
            // 
            // dgDetail
            // 
            dgDetail.AllowUserToAddRows = false;
            dgDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dgDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            dgDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcRozl, dgcdLp, dgcdDataOp, dgcdNrDokKas, dgcdNazwa, dgcdOpis, dgcdPrzychod, dgcdRozchod, dgcdKonto });
            dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail.Location = new System.Drawing.Point(0, 48);
            dgDetail.Name = "dgDetail";
            dgDetail.ReadOnly = true;
            dgDetail.Size = new System.Drawing.Size(1045, 127);
            dgDetail.TabIndex = 2;
            // 
            // panTopDetail
            // 
            panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopDetail.Controls.Add(lblSaldoPocz);
            panTopDetail.Controls.Add(tbSaldoPocz);
            panTopDetail.Controls.Add(lblWAL);
            panTopDetail.Controls.Add(lblSaldoKoncowe);
            panTopDetail.Controls.Add(lblRozchody);
            panTopDetail.Controls.Add(lblPrzychody);
            panTopDetail.Controls.Add(lblPodsumowanieDokumentu);
            panTopDetail.Controls.Add(tbRozchody);
            panTopDetail.Controls.Add(tbPrzychody);
            panTopDetail.Controls.Add(tbSaldoKon);
            panTopDetail.Controls.Add(lblNrDokum);
            panTopDetail.Controls.Add(lblSzczegoly);
            panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            panTopDetail.Location = new System.Drawing.Point(0, 0);
            panTopDetail.Name = "panTopDetail";
            panTopDetail.Size = new System.Drawing.Size(1045, 48);
            panTopDetail.TabIndex = 0;
            // 
            // lblSaldoPocz
            // 
            lblSaldoPocz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblSaldoPocz.AutoSize = true;
            lblSaldoPocz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSaldoPocz.Location = new System.Drawing.Point(514, 5);
            lblSaldoPocz.Name = "lblSaldoPocz";
            lblSaldoPocz.Size = new System.Drawing.Size(123, 15);
            lblSaldoPocz.TabIndex = 15;
            lblSaldoPocz.Text = "Saldo początkowe";
            lblSaldoPocz.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbSaldoPocz
            // 
            tbSaldoPocz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbSaldoPocz.AutoSelectText = false;
            tbSaldoPocz.BackColor = System.Drawing.SystemColors.Control;
            tbSaldoPocz.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSaldoPocz.FocusedForeColor = System.Drawing.Color.Black;
            tbSaldoPocz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbSaldoPocz.Location = new System.Drawing.Point(528, 22);
            tbSaldoPocz.Name = "tbSaldoPocz";
            tbSaldoPocz.ReadOnly = true;
            tbSaldoPocz.Size = new System.Drawing.Size(109, 21);
            tbSaldoPocz.TabIndex = 14;
            tbSaldoPocz.TabStop = false;
            tbSaldoPocz.TextAlign = HorizontalAlignment.Right;
            // 
            // lblWAL
            // 
            lblWAL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblWAL.AutoSize = true;
            lblWAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblWAL.Location = new System.Drawing.Point(988, 25);
            lblWAL.Name = "lblWAL";
            lblWAL.Size = new System.Drawing.Size(19, 15);
            lblWAL.TabIndex = 13;
            lblWAL.Text = "...";
            lblWAL.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSaldoKoncowe
            // 
            lblSaldoKoncowe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblSaldoKoncowe.AutoSize = true;
            lblSaldoKoncowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSaldoKoncowe.Location = new System.Drawing.Point(878, 4);
            lblSaldoKoncowe.Name = "lblSaldoKoncowe";
            lblSaldoKoncowe.Size = new System.Drawing.Size(104, 15);
            lblSaldoKoncowe.TabIndex = 12;
            lblSaldoKoncowe.Text = "Saldo końcowe";
            lblSaldoKoncowe.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRozchody
            // 
            lblRozchody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblRozchody.AutoSize = true;
            lblRozchody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblRozchody.Location = new System.Drawing.Point(798, 5);
            lblRozchody.Name = "lblRozchody";
            lblRozchody.Size = new System.Drawing.Size(69, 15);
            lblRozchody.TabIndex = 11;
            lblRozchody.Text = "Rozchody";
            lblRozchody.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPrzychody
            // 
            lblPrzychody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblPrzychody.AutoSize = true;
            lblPrzychody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblPrzychody.Location = new System.Drawing.Point(681, 5);
            lblPrzychody.Name = "lblPrzychody";
            lblPrzychody.Size = new System.Drawing.Size(71, 15);
            lblPrzychody.TabIndex = 10;
            lblPrzychody.Text = "Przychody";
            lblPrzychody.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPodsumowanieDokumentu
            // 
            lblPodsumowanieDokumentu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblPodsumowanieDokumentu.AutoSize = true;
            lblPodsumowanieDokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblPodsumowanieDokumentu.Location = new System.Drawing.Point(332, 4);
            lblPodsumowanieDokumentu.Name = "lblPodsumowanieDokumentu";
            lblPodsumowanieDokumentu.Size = new System.Drawing.Size(158, 15);
            lblPodsumowanieDokumentu.TabIndex = 9;
            lblPodsumowanieDokumentu.Text = "Podsumowanie rejestru";
            // 
            // tbRozchody
            // 
            tbRozchody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbRozchody.AutoSelectText = false;
            tbRozchody.BackColor = System.Drawing.SystemColors.Control;
            tbRozchody.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbRozchody.FocusedForeColor = System.Drawing.Color.Black;
            tbRozchody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbRozchody.Location = new System.Drawing.Point(758, 23);
            tbRozchody.Name = "tbRozchody";
            tbRozchody.ReadOnly = true;
            tbRozchody.Size = new System.Drawing.Size(109, 21);
            tbRozchody.TabIndex = 8;
            tbRozchody.TabStop = false;
            tbRozchody.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPrzychody
            // 
            tbPrzychody.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbPrzychody.AutoSelectText = false;
            tbPrzychody.BackColor = System.Drawing.SystemColors.Control;
            tbPrzychody.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPrzychody.FocusedForeColor = System.Drawing.Color.Black;
            tbPrzychody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbPrzychody.Location = new System.Drawing.Point(643, 23);
            tbPrzychody.Name = "tbPrzychody";
            tbPrzychody.ReadOnly = true;
            tbPrzychody.Size = new System.Drawing.Size(109, 21);
            tbPrzychody.TabIndex = 7;
            tbPrzychody.TabStop = false;
            tbPrzychody.TextAlign = HorizontalAlignment.Right;
            // 
            // tbSaldoKon
            // 
            tbSaldoKon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbSaldoKon.AutoSelectText = false;
            tbSaldoKon.BackColor = System.Drawing.SystemColors.Control;
            tbSaldoKon.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbSaldoKon.FocusedForeColor = System.Drawing.Color.Black;
            tbSaldoKon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            tbSaldoKon.Location = new System.Drawing.Point(873, 22);
            tbSaldoKon.Name = "tbSaldoKon";
            tbSaldoKon.ReadOnly = true;
            tbSaldoKon.Size = new System.Drawing.Size(109, 21);
            tbSaldoKon.TabIndex = 6;
            tbSaldoKon.TabStop = false;
            tbSaldoKon.TextAlign = HorizontalAlignment.Right;
            // 
            // lblNrDokum
            // 
            lblNrDokum.AutoSize = true;
            lblNrDokum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblNrDokum.Location = new System.Drawing.Point(164, 14);
            lblNrDokum.Name = "lblNrDokum";
            lblNrDokum.Size = new System.Drawing.Size(11, 15);
            lblNrDokum.TabIndex = 5;
            lblNrDokum.Text = ".";
            // 
            // lblSzczegoly
            // 
            lblSzczegoly.AutoSize = true;
            lblSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblSzczegoly.Location = new System.Drawing.Point(7, 14);
            lblSzczegoly.Name = "lblSzczegoly";
            lblSzczegoly.Size = new System.Drawing.Size(132, 15);
            lblSzczegoly.TabIndex = 4;
            lblSzczegoly.Text = "Szczegóły rejestru: ";
            // 
            // F_JK_BankiWlasne_Rej
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1045, 477);
            Controls.Add(splitContainer);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "F_JK_BankiWlasne_Rej";
            Text = "Rejestry bankowe / kasowe";
            FormClosed += F_JK_BankiWlasne_Rej_FormClosed;
            Load += F_JK_BankiWlasne_Rej_Load;
            Shown += F_JK_BankiWlasne_Rej_Shown;
            KeyDown += F_JK_BankiWlasne_Rej_KeyDown;
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi).EndInit();
            bindingNavi.ResumeLayout(false);
            bindingNavi.PerformLayout();
            panTopMain.ResumeLayout(false);
            panTopMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail).EndInit();
            panTopDetail.ResumeLayout(false);
            panTopDetail.PerformLayout();
            ResumeLayout(false);
        }
        #endregion Designer

        /// <summary>
        /// Owned by the form and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataGridViewTextBoxColumn dgcNrRej;
        private DataGridViewTextBoxColumn dgcDataOd;
        private DataGridViewTextBoxColumn dgcDataDo;
        private DataGridViewTextBoxColumn dgcDataZatw;
        private DataGridViewTextBoxColumn dgcSumaObrotow;
        private DataGridViewTextBoxColumn dgcIDWaluty;
        private SplitContainer splitContainer;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1, sep2, sep3, sep4, sep6;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSplitButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnFilter;
        private ToolStripButton btnSearch;
        private ToolStripButton btnExportToCSV;
        private ToolStripSplitButton btnPrint;
        private ToolStripMenuItem btnPrint_DrukujRejestr;
        private Panel panTopMain;
        private Label lblWindowsInfo;
        /// <summary>
        /// Drop-down that lists Nazwa, RK and NazwaKonta side by side through DisplayMemberColList.
        /// </summary>
        private gnComboBoxCtrlEx cbBankiWlasne;
        private ComboBox cbRokObrotowy;
        private Panel panTopDetail;
        private DataGridView dgDetail;
        private Label lblSaldoPocz;
        private gnTextBoxCtrl tbSaldoPocz;
        private Label lblWAL;
        private Label lblSaldoKoncowe;
        private Label lblRozchody;
        private Label lblPrzychody;
        private Label lblPodsumowanieDokumentu;
        private gnTextBoxCtrl tbRozchody;
        private gnTextBoxCtrl tbPrzychody;
        private gnTextBoxCtrl tbSaldoKon;
        private Label lblNrDokum;
        private Label lblSzczegoly;
        private ToolStripMenuItem btnAdd_AddNew;
        private DataGridViewTextBoxColumn dgcdLp;
        private DataGridViewTextBoxColumn dgcdDataOp;
        private DataGridViewTextBoxColumn dgcdNrDokKas;
        private DataGridViewTextBoxColumn dgcdNazwa;
        private DataGridViewTextBoxColumn dgcdOpis;
        private DataGridViewTextBoxColumn dgcdPrzychod;
        private DataGridViewTextBoxColumn dgcdRozchod;
        private DataGridViewTextBoxColumn dgcdKonto;
        private ToolStripButton btnZatwierdz;
        private ToolStripMenuItem btnAdd_ImportXML;
        /// <summary>
        /// Shows the 0/1 Rozl value of an entry with the checked and unchecked images.
        /// </summary>
        private gnDataGridViewCheckBoxColumn dgcRozl;
        private gnDataGridViewCheckBoxColumn gnDataGridViewCheckBoxColumn1;
    }
}
