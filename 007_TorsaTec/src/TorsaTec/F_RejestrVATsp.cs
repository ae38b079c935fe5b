/*
 * Shows the sales VAT register for one calculation unit, reporting period and currency, with
 * payment sums, remaining amounts and overdue days for each row. The constructor prepares the grid
 * and restores the saved column order and sort. Load fills the period and currency lists and then
 * calls LoadData. LoadData rebuilds the query, fills a fresh DataTable with a computed Pozostalo
 * column, rebinds the grid and navigator, restores sort, filter and position, and recomputes the
 * totals. Adding, editing and payments go through dialogs and then reload; deletes go through the
 * adapter in SaveData. Two client-side filters, one for overdue rows and one built by the user,
 * are joined into bs.Filter.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using lanroVio;
using sellaVex;



namespace TorsaTec
{
    public partial class F_RejestrVATsp : Form
    {

        private const int maxFieldLen = 35;

        /// <summary>
        /// Settings store keyed by the form's Name. It holds the sort column, hidden columns, last
        /// filter field and chosen currency.
        /// </summary>
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// Binding source for the grid and the navigator. LoadData replaces it with a new instance
        /// on every reload, so a reference kept elsewhere goes stale.
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Current result set and also the table that da.Update pushes in SaveData; LoadData
        /// replaces it on every reload.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Reporting periods, newest first. OpenDictionaries fills it on Load, and AddEdit searches
        /// it by Symbol.
        /// </summary>
        DataTable dtOkresySpraw = new DataTable();
        /// <summary>
        /// Currency list whose first row is NULL, so the combo offers an empty entry meaning all
        /// currencies.
        /// </summary>
        DataTable dtWaluty;
        /// <summary>
        /// Adapter from the last LoadData. SaveData uses its DeleteCommand and the SpecialFunct key
        /// shows its select text, so it is null until the first load.
        /// </summary>
        SqlDataAdapter da;

        /// <summary>
        /// Calculation unit id taken in the constructor from CommonInfo.CurrentIDContext and
        /// written straight into the SQL text of LoadData and the KasaBank query.
        /// </summary>
        readonly short _JK = -1;
        /// <summary>
        /// Overdue filter chosen in cbPokaz; when both filters are set it is joined with
        /// filtrUzytkownika by AND.
        /// </summary>
        string filtrPrzeterminowanych = string.Empty;
        /// <summary>
        /// Filter expression returned by the filter builder dialog in FilterIt.
        /// </summary>
        string filtrUzytkownika = string.Empty;

        /// <summary>
        /// Semicolon-separated names of hidden columns, persisted under "dgMainColumns2Hide".
        /// </summary>
        string columns2hide = string.Empty;
        /// <summary>
        /// Default currency from system variable "WAL" (fallback "PL"). When filtering by it, rows
        /// with an empty or NULL IDWaluty count as this currency.
        /// </summary>
        readonly string domyslnaWaluta;

        /// <summary>
        /// KasaBank flag of the calculation unit. When true, new entries open without a payment,
        /// and payments for non-"PPA" rows go through the bank/cash register dialog.
        /// </summary>
        readonly bool _kasaBank;

        public F_RejestrVATsp()
        {
            InitializeComponent();
            // Created after InitializeComponent because the key is this.Name, which
            // InitializeComponent sets.
            frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            // Only the designer columns appear, bound by DataPropertyName; ID and Typ stay in the
            // table without a column.
            this.dgMain.AutoGenerateColumns = false;

            // Header alignment is set to match the cell alignment of the numeric and date columns.
            dgcIDPlatnika.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcNrMag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcZaplVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Builds the show/hide drop-down and hides the saved columns; it reads frmSettings, so
            // it must run after that is created.
            DataGridColumnSelector();
            // When this rights check returns true, add and delete are disabled. AddEdit, DeleteIt
            // and SaveData repeat the check, so keyboard shortcuts and the edit button are blocked
            // as well.
            if (CommonInfo.LoginHasAppsRights("R", true, false))
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
            }



            domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, string.Empty, -1);

            // Index 1 is "niezapłacone". tscbPokaz_SelectedIndexChanged only reloads when the
            // combo has focus, so this does not trigger LoadData.
            tscbPokaz.SelectedIndex = 1; //Domyślnie ustaw widok DO zapłaty czyli wyświetlaj wszystkie niezapłacone
            this._JK = (short)CommonInfo.CurrentIDContext;
            dgcNrMag.Visible = false;
            // Read once; _kasaBank picks which payment dialog is used and how BezWplaty is set for
            // the lifetime of the form.
            _kasaBank = Convert.ToBoolean(CommonInfo.ReturnSingleValueFromSQL($"SELECT KasaBank FROM fksJednKalk WHERE JK={_JK}"));
            // Index 0 is "wszystkie". The handler ignores it because the combo is not focused, so
            // filtrPrzeterminowanych stays empty.
            cbPokaz.SelectedIndex = 0;



            //ustawianie kolejności kolumn w datagridzie
            string columnOrder = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder",
                this.Name, CommonInfo.ConnectionString, string.Empty);
            // Column order is stored per module, login and form; an empty value keeps the designer
            // order.
            if (columnOrder != string.Empty)
            {
                CommonInfo.DataGridSetColumnOrder(dgMain, columnOrder);
            }

            //Sortowanie zapisane w ostatniej wizycie
            string sortedColumn = frmSettings.GetSettingValue("SortedColumn", string.Empty);
            // Saved sort has the form "ColumnName;SortOrder", for example "dgcKwota;Descending",
            // as written by dgMain_ColumnHeaderMouseClick.
            if (sortedColumn != string.Empty)
            {
                string[] strDane = sortedColumn.Split(';');
                // Any value that does not split into exactly two parts is ignored.
                if (strDane.Length == 2)
                {
                    // An unknown column name or sort order text throws here and is swallowed;
                    // LoadData sorts again anyway, by the grid's sorted column or by issue date.
                    try
                    {
                        System.Windows.Forms.SortOrder SortOrder = System.Enum.Parse<System.Windows.Forms.SortOrder>(strDane[1]);

                        // Any parsed order other than Ascending, None included, sorts descending.
                        dgMain.Sort(dgMain.Columns[strDane[0]], (SortOrder == System.Windows.Forms.SortOrder.Ascending) ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending);
                    }
                    catch
                    {
                        //nie wyświetlajmy tu błędu, sortowanie jest tylko dodatkowym elementem i ma się kawałek dalej na pewno zrealizować
                    }
                }
            }
        }

        /// <summary>
        /// Selects a currency by value without reloading; callers such as AddEdit call LoadData
        /// afterwards.
        /// </summary>
        public void SetCurrency(String waluta)
        {
            tscbWaluta.ComboBox.SelectedValue = waluta;
        }

        /// <summary>
        /// Switches the view to "wszystkie". The change handler reloads only when tscbPokaz has
        /// focus, so the caller normally has to call LoadData.
        /// </summary>
        public void AllInvoices()
        {
            tscbPokaz.SelectedIndex = 0;
        }

        /// <summary>
        /// Reloads the register. ID picks the row to select afterwards, and withFilter keeps the
        /// current bs.Filter on the new source; with false the grid shows no filter even though
        /// filtrPrzeterminowanych and filtrUzytkownika keep their values.
        /// </summary>
        public void LoadData(int ID, bool withFilter)
        {
            // Sort is captured before rebinding. The old column object can be reused because the
            // columns are designer-made and never regenerated.
            DataGridViewColumn oldSortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;
            string filter = string.Empty;
            if (withFilter)
            {
                filter = bs != null ? bs.Filter : string.Empty;
            }

            // Selected currency text, sent as @Waluta.
            string tmpSelectedWaluta = tscbWaluta.ComboBox.Text;


            // Fresh source and table on each call. If the query fails, bs is still bound to an
            // empty table, so the grid shows nothing.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string pokaz;
                // Index 1 keeps rows whose amount differs from the sum of payments, so overpaid
                // rows stay. For example, Kwota 100 with Zaplacono 100 is dropped, while Kwota 100
                // with Zaplacono 120 is kept.
                if (tscbPokaz.SelectedIndex == 1)
                {
                    // niezaplacone
                    pokaz = " AND RSP.Kwota != ISNULL(A.Zaplacono,0)";
                }
                else
                {
                    pokaz = String.Empty;
                }

                string filterWaluta;
                // Empty currency means all currencies, so the currency column is shown.
                if (tscbWaluta.ComboBox.Text == String.Empty)
                {
                    filterWaluta = string.Empty;
                    dgcIDWaluty.Visible = true;
                }
                else if (tscbWaluta.ComboBox.Text.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
                {
                    // With the default currency chosen, NULLIF turns '' into NULL and ISNULL swaps
                    // in the default. Rows with '', NULL or the default code all match, and since
                    // they share one currency the column is hidden.
                    filterWaluta = " AND ISNULL(NULLIF(RSP.IDWaluty,''),@DomyslnaWaluta) = @Waluta";
                    dgcIDWaluty.Visible = false;
                }
                else
                {
                    // Any other currency needs an exact IDWaluty match.
                    filterWaluta = " AND RSP.IDWaluty = @Waluta";
                    dgcIDWaluty.Visible = true;
                }

                // CROSS APPLY sums each row's payments; SUM over no rows is NULL, hence ISNULL to
                // 0. Przeterminowane is days since the due date, negative before it, and NULL once
                // Kwota equals the paid sum. The INNER JOIN keeps only rows whose payer exists in
                // tblKlienci; the LEFT JOIN adds Nr_Mag when a sales document is linked.
                SqlCommand cmd = new SqlCommand($@"select RSP.ID, RSP.Typ, SP.Nr_Mag, RSP.IDPlatnika, KL.Akronim, KL.Nazwa_Firmy, KL.Ulica, KL.Miasto, KL.Kod_Pocztowy, RSP.NrDokumentu, RSP.DataWystawienia, 
                                RSP.TerminZaplaty, CASE WHEN RSP.Kwota <> ISNULL(A.Zaplacono,0) THEN DATEDIFF(d, RSP.TerminZaplaty,GETDATE()) ELSE NULL END AS Przeterminowane, 
                                RSP.Kwota, RSP.KwotaVAT, RSP.IDWaluty, ISNULL(A.Zaplacono,0) AS Zaplacono, ISNULL(A.ZaplVAT,0) AS ZaplVAT, RSP.SposobZaplaty
                                from tblRejestrVATsp RSP INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = RSP.IDPlatnika 
                                LEFT JOIN tblDokSprz SP ON SP.ID_RejestrVATsp = RSP.ID
	                            CROSS APPLY
                                    (select SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatspWplaty WHERE ID_RejestrVATsp = RSP.ID
                                    ) A 
                                WHERE RSP.JK={_JK} AND RSP.RokObr=@RokObr {filterWaluta} " + pokaz, CommonInfo.Conn);
                // RokObr is compared with the period text shown in the combo, which is its Symbol.
                cmd.Parameters.AddWithValue("@RokObr", tscbOkresSpraw.Text ?? string.Empty);
                cmd.Parameters.AddWithValue("@DomyslnaWaluta", domyslnaWaluta ?? string.Empty);
                cmd.Parameters.AddWithValue("@Waluta", tmpSelectedWaluta ?? string.Empty);


                da = new SqlDataAdapter(cmd);
                // Brings key information from the result schema into dt along with the columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is set up; adding and editing are done by the dialogs, so
                // da.Update here serves deletions from DeleteIt.
                SqlCommand cmdDel = new SqlCommand("DELETE FROM tblRejestrVATsp WHERE ID=@ID", CommonInfo.Conn);
                cmdDel.Parameters.Add(new SqlParameter("@ID", System.Data.SqlDbType.Int));
                cmdDel.Parameters["@ID"].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@ID"].SourceColumn = "ID";
                da.DeleteCommand = cmdDel;

                da.Fill(dt);
                // Computed on the client after Fill, so it is never sent to the database. Kwota
                // 1230.00 with Zaplacono 1000.00 gives 230.00, and an overpayment gives a negative
                // value. It must exist before binding because dgcPozostalo and WyliczSalda read
                // it.
                DataColumn dcPozostalo = new DataColumn("Pozostalo", typeof(decimal));
                dcPozostalo.Expression = "ISNULL(Kwota,0)-ISNULL(Zaplacono,0)";
                dt.Columns.Add(dcPozostalo);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After the message, execution goes on and binds the empty table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (!String.IsNullOrEmpty(filter)) bs.Filter = filter;

            dgMain.DataSource = bs;
            // The navigator must be rebound too, because bs is a new object.
            bindingNavi.BindingSource = bs;

            // The previous sort is restored; with none, rows are sorted by issue date, newest
            // first.
            if (oldSortedColumn != null)
            {
                dgMain.Sort(oldSortedColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            else
            {
                dgMain.Sort(dgcDataWystawienia, ListSortDirection.Descending);
            }

            // Moves to the row with the given ID if it is present in the filtered view; otherwise
            // the position stays where binding left it.
            if (ID >= -1)
            {
                int RowIndexToSelect = bs.Find("ID", ID);
                if (RowIndexToSelect >= 0) bs.Position = RowIndexToSelect;
            }

            btnFilter.Checked = !string.IsNullOrEmpty(filter);
            // Totals are computed last because WyliczSalda walks the bound grid rows.
            WyliczSalda();
        }

        private void OpenDictionaries()
        {
            // Called once on Load; periods come newest first, which decides which period Load
            // picks when ranges overlap.
            dtOkresySpraw = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC");

            // The NULL row is the "all currencies" entry. ORDER BY applies to the whole union and
            // SQL Server sorts NULL first in ascending order.
            dtWaluty = CommonInfo.OpenSQLDataTable("SELECT NULL AS IDWaluty UNION ALL SELECT IDWaluty FROM tslWaluta ORDER BY IDWaluty");
        }

        /// <summary>
        /// Opens the add or edit dialog. The record is saved by the dialog; this method only
        /// prepares it and reloads afterwards.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false))
                return;

            // A period is required because the dialog and the query both depend on its symbol.
            if (tscbOkresSpraw.Text.Trim().Length == 0)
            {
                MessageBox.Show("Nie wybrano żadnego okresu sprawozdawczego, załóż okres sprawozdawczy w słownikach", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int ID = -1;
            if (!addNew)
            {
                // Editing needs a current row; without one it returns silently.
                if (!(bs.Current is DataRowView drv)) return;
                ID = Convert.ToInt32(drv["ID"]);
            }
            DateTime dataOd = DateTime.Now.Date, dataDo = DateTime.Now.Date;
            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {
                if (Convert.ToString(dtOkresySpraw.Rows[i]["Symbol"]).Equals(this.tscbOkresSpraw.Text))
                {
                    dataOd = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]);
                    dataDo = Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]);
                    break;
                }
            }


            // The dialog gets the record ID (-1 for new), the calculation unit and the period
            // symbol.
            using (F_RejestrVATsp_Add frm = new F_RejestrVATsp_Add(ID, _JK, this.tscbOkresSpraw.Text))
            {
                // With KasaBank, new entries open with BezWplaty true and edits with false;
                // without KasaBank the dialog keeps its own default.
                if (_kasaBank)
                {
                    if (ID != -1)
                    {
                        //ma być to samo w wplatach
                        frm.BezWplaty = false;
                    }
                    else
                    {
                        frm.BezWplaty = true;
                    }
                }

                // The currency is switched to the saved record's currency so the record stays
                // visible, and if it is paid the view switches to "wszystkie", since
                // "niezapłacone" would hide it. The reload then selects it by ID.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SetCurrency(frm.CurrWaluta);
                    if (frm.Zaplacone)
                    {
                        tscbPokaz.SelectedIndex = 0;
                    }
                    LoadData(frm.CurrID, true);
                }
                else
                {
                    // A cancel still reloads, keeping the filter, to pick up any change the dialog
                    // made.
                    LoadData(-1, true);
                }
            }
        }

        private void FilterIt()
        {
            // Last-used filter field, with "Nr dokumentu" as the default.
            string filterFields = frmSettings.GetSettingValue("Filtruj", "Nr dokumentu");

            // The field names must match dt column names, because the result is used directly as
            // bs.Filter.
            F_FilterBuilderForm AddSearchText = new F_FilterBuilderForm(
                (FilterDefinition[])FilterDefinition.Builder().AddDate("DataWystawienia", "Data wystawienia")
                                          .AddString("NrDokumentu", "Nr dokumentu")
                                          .AddNumber("IDPlatnika", "ID Klienta")
                                          .AddString("Akronim", "Akronim")
                                          .AddString("Nazwa_Firmy", "Nazwa")
                                          .AddString("Miasto", "Miasto")
                                          .AddNumber("Kwota", "Kwota"))
            {
                DefaultField = filterFields,
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            // The dialog result is not checked; whatever GetFiter returns after the dialog closes
            // becomes the user filter.
            AddSearchText.ShowDialog();
            if (filterFields != AddSearchText.DefaultField) frmSettings.SetSettingValue("Filtruj", AddSearchText.DefaultField); ;

            filtrUzytkownika = AddSearchText.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(filtrUzytkownika);
            // Joins both filters, for example "Przeterminowane >0 AND " plus the user's
            // expression. cbPokaz_SelectedIndexChanged uses the same logic, so the two must change
            // together.
            if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika == string.Empty)
                bs.Filter = filtrPrzeterminowanych;
            else if (filtrPrzeterminowanych == string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrUzytkownika;
            else if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika != string.Empty)
                bs.Filter = filtrPrzeterminowanych + " AND " + filtrUzytkownika;
            else
                bs.Filter = string.Empty;

            WyliczSalda();
            // The button shows whether any filter is active, not only the user filter.
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Deletes the current register row after a yes/no prompt.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false)) return;

            if (bs.Current is DataRowView)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję rejestru?", "Uwaga") == true)
                {
                    // RemoveCurrent only marks the row as deleted in dt; SaveData sends it through
                    // the adapter's DeleteCommand and reloads.
                    bs.RemoveCurrent();
                    SaveData();
                }
            }
        }

        /// <summary>
        /// Reloads while keeping the current row's ID and filter, so the cursor comes back to the
        /// same record if it still exists.
        /// </summary>
        private void RefreshIt()
        {
            int ID = -1;
            if (bs.Current != null) ID = Convert.ToInt32(((DataRowView)bs.Current)["ID"]);

            LoadData(ID, true);
        }

        private void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false))
                return;

            // Validate runs control validation, such as tscbWaluta_Validating. If it fails,
            // nothing is sent, and the reload below brings back the removed row.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    // After a SQL error the reload still runs, so the grid shows the database
                    // state again.
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // The reload resets the grid to the database state.
            LoadData(-1, true);
        }
        private void PrintIt()
        {
            // Reuses an open print form instead of opening a second one.
            FRPrintingForm.F_PrintFR frmFR = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (frmFR == null)
            {
                frmFR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.RejestrSprz)
                {
                    MdiParent = this.MdiParent
                };
                frmFR.Show();
            }
            else
            {
                frmFR.BringToFront();
            }
        }

        /// <summary>
        /// Only the columns listed here get a show/hide menu item; a name missing from
        /// dgMain.Columns is skipped.
        /// </summary>
        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);

            string[] widoczne = ["dgcIDPlatnika", "dgcAkronim", "dgcNazwaFirmy", "dgcUlica", "dgcMiasto", "dgcKod_Pocztowy"];


            for (int i = 0; i < widoczne.Length; i++)
            {
                if (dgMain.Columns.Contains(widoczne[i]))
                {
                    // Tag holds the column name that tsmItm_Click uses to find the column.
                    ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem
                    {
                        Name = "dgmitm" + widoczne[i],
                        Tag = widoczne[i],
                        Text = dgMain.Columns[widoczne[i]].HeaderText,
                        CheckOnClick = true
                    };
                    // Contains is a substring test on the semicolon list, so a name that is part
                    // of another saved name would also count as hidden.
                    if (columns2hide.Contains(widoczne[i]))
                    {
                        toolStripMenuItem.Checked = false;
                        dgMain.Columns[widoczne[i]].Visible = false;
                    }
                    else
                    {
                        toolStripMenuItem.Checked = true;
                    }
                    toolStripMenuItem.Click += tsmItm_Click;
                    btnGridSetting.DropDownItems.Add(toolStripMenuItem);
                }
            }
        }

        /// <summary>
        /// Shows or hides the clicked column and then rebuilds the hidden list from every menu
        /// item. Unchecking Ulica and Miasto gives "dgcUlica;dgcMiasto;".
        /// </summary>
        void tsmItm_Click(object sender, EventArgs e)
        {
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;

            //przebudowuje  informację o ukrytych i pokazywanych kolumnach
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (ToolStripMenuItem tsmi in btnGridSetting.DropDownItems)
            {
                if (!tsmi.Checked) sb.Append(((string)tsmi.Tag) + ";");
            }
            columns2hide = sb.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
        }


        private void NalZob_Zobacz()
        {
        }

        /// <summary>
        /// Sums Pozostalo over the grid rows, which are the filtered ones. Rows with 230.00 and
        /// -30.00 give 200.00 in tbSaldoNal.
        /// </summary>
        private void WyliczSalda()
        {
            decimal SaldoNal = 0;


            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                if (dgMain.Rows[i].DataBoundItem != null)
                {
                    DataRowView rv = (DataRowView)dgMain.Rows[i].DataBoundItem;
                    SaldoNal += (decimal)rv["Pozostalo"];
                }
            }
            tbSaldoNal.Text = SaldoNal.ToString("N2");
        }

        private void F_RejestrVATsp_Load(object sender, EventArgs e)
        {
            // Dictionaries must be loaded before the combos are bound and before LoadData reads
            // the period text.
            OpenDictionaries();

            tscbOkresSpraw.ComboBox.DataSource = dtOkresySpraw;
            tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
            tscbOkresSpraw.ComboBox.ValueMember = "Symbol";

            // Picks the first period, newest first, with DataOd <= today <= DataDo; if none
            // matches, the selection made by binding stays.
            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {

                if (DateTime.Now.Date <= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]))
                {
                    {
                        if (DateTime.Now.Date >= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]))
                        {
                            tscbOkresSpraw.ComboBox.SelectedValue = dtOkresySpraw.Rows[i]["Symbol"];
                            break;
                        }
                    }
                }
            }

            tscbWaluta.ComboBox.DataSource = dtWaluty;
            tscbWaluta.ComboBox.DisplayMember = "IDwaluty";
            tscbWaluta.ComboBox.ValueMember = "IDwaluty";
            // Restores the currency from the last session.
            tscbWaluta.ComboBox.SelectedValue = frmSettings.
                GetSettingValue(this, "WybranaWaluta", string.Empty);

            // First load, with no filter to keep.
            LoadData(-1, false);
        }

        private void F_RejestrVATsp_Shown(object sender, EventArgs e)
        {
            // Saved form settings are applied when the form is first shown.
            frmSettings.ApplySettings(this);
        }

        private void F_RejestrVATsp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The NULL entry's SelectedValue is not a string, so it is saved as an empty string.
            string sel = (tscbWaluta.ComboBox.SelectedValue as string) ?? string.Empty;
            if (frmSettings.GetSettingValue(this, "WybranaWaluta", string.Empty) != sel)
                frmSettings.SetSettingValue(this, "WybranaWaluta", sel);

            // Sort and hidden-column values set during the session are saved here together with
            // the rest.
            frmSettings.SaveSettings(this);
        }




        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Only keys found in
        /// Parametry.accelHash are acted on and marked handled.
        /// </summary>
        private void F_RejestrVATsp_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators action = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (action)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.SpecialFunct:
                        // Shows the select text of the last load.
                        using (F_ShowSpecialData frm = new F_ShowSpecialData(da.SelectCommand.CommandText))
                        {
                            frm.ShowDialog();
                        }
                        break;
                }
                e.Handled = true;
            }
        }


        /// <summary>
        /// Text that matches no list item is cleared, which means all currencies at the next load.
        /// </summary>
        private void tscbWaluta_Validating(object sender, CancelEventArgs e)
        {
            if (tscbWaluta.ComboBox.SelectedIndex == -1)
                tscbWaluta.ComboBox.Text = string.Empty;
        }

        private void tscbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reloads with the typed currency and drops the current filter.
            if (e.KeyCode == Keys.Enter)
            {
                LoadData(-1, false);
            }
        }

        private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused guard skips the programmatic selection made in the constructor. Only
            // bs.Filter changes; there is no reload.
            if (cbPokaz.Focused)
            {
                switch (cbPokaz.SelectedIndex)
                {
                    case 0: filtrPrzeterminowanych = String.Empty; break;
                    // Rows with NULL Przeterminowane, which are fully paid, fail this test and are
                    // hidden.
                    case 1: filtrPrzeterminowanych = "Przeterminowane >0"; break;
                    // ISNULL makes fully paid rows count as 0, so they show as not overdue.
                    case 2: filtrPrzeterminowanych = "ISNULL(Przeterminowane,0) <=0"; break;
                    default: break;
                }
                if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika == string.Empty)
                    bs.Filter = filtrPrzeterminowanych;
                else if (filtrPrzeterminowanych == string.Empty && filtrUzytkownika != string.Empty)
                    bs.Filter = filtrUzytkownika;
                else if (filtrPrzeterminowanych != string.Empty && filtrUzytkownika != string.Empty)
                    bs.Filter = filtrPrzeterminowanych + " AND " + filtrUzytkownika;
                else
                    bs.Filter = string.Empty;
                WyliczSalda();
            }

        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Only positive overdue days turn red; NULL, which means fully paid, keeps the default
            // color.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcPrzeterminowane.Index)
            {
                if (e.Value != DBNull.Value && Convert.ToInt32(e.Value) > 0)
                {
                    e.CellStyle.BackColor = Color.Tomato;
                }

            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == dgcPozostalo.Index)
            {
                e.CellStyle.BackColor = Color.MintCream;
            }
        }

        private void dgMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn var in this.dgMain.Columns)
            {
                // Programmatic mode makes header clicks go through dgMain_ColumnHeaderMouseClick,
                // which sets the glyph and stores the sort.
                var.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }

        private void dgMain_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn clikedCol = dgMain.Columns[e.ColumnIndex];

            ListSortDirection direction;
            DataGridViewColumn oldSortedColumn = dgMain.SortedColumn;
            if (oldSortedColumn != null)
            {
                // A second click on a column sorted ascending flips it to descending; any other
                // click sorts ascending and clears the old column's glyph.
                if (oldSortedColumn == clikedCol && dgMain.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                    oldSortedColumn.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
                }
            }
            else
            {
                direction = ListSortDirection.Ascending;
            }

            dgMain.Sort(clikedCol, direction);
            clikedCol.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;

            // Stored as "Name;Order", the format the constructor parses at the next opening.
            if (dgMain.SortedColumn == null)
                frmSettings.SetSettingValue("SortedColumn", string.Empty);
            else
                frmSettings.SetSettingValue("SortedColumn", dgMain.SortedColumn.Name + ";" + dgMain.SortOrder.ToString());
        }

        private void dgMain_SelectionChanged(object sender, EventArgs e)
        {
            // With more than one row selected, the sum of Pozostalo over the selection is shown
            // next to the total.
            if (dgMain.SelectedRows.Count > 1)
            {
                lblSaldo.Visible = true;
                tbSaldo.Visible = true;

                decimal Saldo = 0;

                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    if (dgMain.SelectedRows[i].DataBoundItem != null)
                    {
                        DataRowView rv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        Saldo += (decimal)rv["Pozostalo"];
                    }
                }

                tbSaldo.Text = Saldo.ToString("N2");

            }
            else
            {
                lblSaldo.Visible = false;
                tbSaldo.Visible = false;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnSaveColumnOrder_Click(object sender, EventArgs e)
        {
            string columnOrder = CommonInfo.DataGridSaveColumnOrder(dgMain);
            // An empty order string is not saved, so the stored order stays.
            if (columnOrder.Length > 0)
            {
                FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, columnOrder);
            }
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused guard keeps programmatic changes, such as binding on Load, from
            // reloading.
            if (tscbOkresSpraw.Focused)
                LoadData(-1, false);
        }

        private void tscbPokaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused guard keeps the constructor's default and AllInvoices from reloading.
            if (tscbPokaz.Focused)
                LoadData(-1, false);
        }

        /// <summary>
        /// Records payments: a single row opens a dialog, and several selected rows each get a
        /// payment for their remaining amount.
        /// </summary>
        private void mnuPopUp_NaniesZaplate_Click(object sender, EventArgs e)
        {
            string selectedOkres = tscbOkresSpraw.Text;

            if (dgMain.CurrentRow != null)
            {
                //jeśli to jest jedna pozycja a nie wiele
                if (dgMain.SelectedRows.Count < 2)
                {
                    DataRowView drv = (DataRowView)dgMain.CurrentRow.DataBoundItem;

                    // With KasaBank, a non-"PPA" row gets a bank/cash register entry; otherwise
                    // the plain payment dialog is used.
                    if (this._kasaBank && (string)drv["Typ"] != "PPA")
                    {
                        using (F_JK_BankiWlasne_RejSzcz_Add frm = new F_JK_BankiWlasne_RejSzcz_Add(-1, -1, selectedOkres))
                        {
                            // Kwota 100 with Zaplacono 150 gives -50, so the direction is Rozchod
                            // and the amount 50; Kwota 100 with Zaplacono 40 gives Przychod 60.
                            decimal parDoZaplaty = Convert.ToDecimal(drv["Kwota"]) - (drv["Zaplacono"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(drv["Zaplacono"]));

                            if (parDoZaplaty < 0)
                            {
                                frm.WymusKierunek = KierunekDok.Rozchod;
                            }
                            else
                            {
                                frm.WymusKierunek = KierunekDok.Przychod;
                            }

                            frm.TypRejestruDok = TypRejestru.Rozchodowy;
                            frm.SetIDOdbiorcy = Convert.ToInt32(drv["IDPlatnika"]);
                            frm.SetDataDok = (DateTime)drv["DataWystawienia"];
                            frm.SetNrDokum = Convert.ToString(drv["NrDokumentu"]);
                            frm.SetIDRejestr = Convert.ToInt32(drv["ID"]);
                            frm.SetKwota = Math.Abs(parDoZaplaty);


                            // The reload keeps the filter and selects the paid row.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                LoadData(Convert.ToInt32(drv["ID"]), true);
                            }
                        }
                    }
                    else { 
                        // The plain payment dialog is tied to this register ID.
                        using (F_RejestrVATspWplaty_Add frm = new F_RejestrVATspWplaty_Add(Convert.ToInt32(drv["ID"]), -1, selectedOkres))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                LoadData(Convert.ToInt32(drv["ID"]), true);
                            }
                        }
                    }
                }
                //jeśli to wiele pozycji a nie jedna
                else
                {
                    // Each selected row gets one payment equal to Kwota minus Zaplacono, so Kwota
                    // 500.00 with Zaplacono 200.00 inserts 300.00.
                    if (MessageBox.Show("Zaznaczyłeś więcej pozycji, czy chcesz wszystkim nanieść wpłatę w wysokości kwoty faktury?",
                        "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        using (F_WplatyTermin frmSele = new F_WplatyTermin())
                        {
                            // Placeholders are, in order: register ID, amount, payment date as
                            // yyyyMMdd, payment method and login, with quotes doubled in the last
                            // two.
                            string insert = @"INSERT INTO tblRejestrVATspWplaty
                                            (ID_RejestrVATsp, Kwota, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                            VALUES
                                            ({0}, {1}, '{2}', '{3}', GETDATE(), '{4}')";

                            if (frmSele.ShowDialog() == DialogResult.OK)
                            {
                                F_ProgressForm progress = new F_ProgressForm();
                                progress.MaxProgressValue = dgMain.SelectedRows.Count;
                                progress.InfoMsg = "Przetwarzam płatności";
                                progress.Show();



                                for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                                {
                                    progress.StepMsg = string.Format("Wpłata {0} z {1}", i + 1, dgMain.SelectedRows.Count);
                                    decimal Kwota = (decimal)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Kwota"];
                                    Kwota = Kwota - (decimal)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Zaplacono"];

                                    // The amount is formatted with the invariant culture so the
                                    // decimal separator is always a dot, whatever the locale.
                                    CommonInfo.ExecuteNonQuerySQL(string.Format(insert, ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"],
                                        Kwota.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                                        frmSele.CurrTerminZaplaty.ToString("yyyyMMdd"),
                                        (Convert.ToString(frmSele.CurrSposobZaplaty) ?? string.Empty).Replace("'", "''"),
                                        (Convert.ToString(CommonInfo.LoginName) ?? string.Empty).Replace("'", "''")));
                                }

                                progress.Close();
                                // A single reload runs after all inserts.
                                LoadData(-1, true);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Opens the payments form for the current row, or reuses and reloads an open one, and then
        /// filters it by payer and document number.
        /// </summary>
        private void mnuPopUp_PokazZaplaty_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;

            DataRowView drv = bs.Current as DataRowView;


            F_RejestrVATspWplaty frm = CommonInfo.FindFormOpen<F_RejestrVATspWplaty>();
            if (frm == null)
            {
                frm = new F_RejestrVATspWplaty();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                frm.LoadData(-1, false);
                frm.BringToFront();
            }
            frm?.SetFilter(Convert.ToInt32(drv["IDPlatnika"]), drv["NrDokumentu"] as string ?? string.Empty);
        }

        private void mnuPopUp_NalZob_Click(object sender, EventArgs e)
        {
            NalZob_Zobacz();
        }
    }
}
