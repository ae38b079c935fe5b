/*
 * Shows the rows of the session temp table #TransBank, joined to clients, employees and offices,
 * and lets the user fix them before the caller goes on. Every query runs on CommonInfo.Conn, the
 * connection that owns that temp table. LoadData rebuilds dt and bs on each call, keeps the
 * current filter and moves back to a given ID. Edit, AddAccount and DeleteIt each change rows and
 * then reload through LoadData; deletions reach the table through the DeleteCommand on da. The
 * form hands back its outcome as DialogResult: OK when the rows are accepted, No otherwise.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace SYRORIX
{
    public partial class F_UzupBanki : Form
    {
        /// <summary>
        /// Restores the saved form layout in Shown and stores it again in FormClosed.
        /// </summary>
        FormSettingStore frmSettings;
        /// <summary>
        /// LoadData swaps in a new instance, so the grid and the navigator are pointed at it again
        /// after each load.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Only DeleteCommand is set on this adapter, so deletions are the only changes it can
        /// write back.
        /// </summary>
        SqlDataAdapter da;

        /// <summary>
        /// Field initializers run before the constructor body, so this value is read when the form
        /// is created; Convert.ToInt16 throws if the value is outside the Int16 range.
        /// </summary>
        readonly Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        readonly string _RokObr;

        public F_UzupBanki(string _rokObr)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            // Limits the grid to the designer columns, so the extra ds.* fields from the query
            // stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcStronaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataOp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLpW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Turns off header-click sorting on every column; the displayed order then stays the
            // LpW, Lp order from the query.
            foreach (var g in dgMain.Columns)
            {
                ((DataGridViewColumn)g).SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            _RokObr = _rokObr;
        }

        /// <summary>
        /// Passing -1 as ID keeps the first row current; any other ID selects that row if it is
        /// still present after the reload.
        /// </summary>
        public void LoadData(int ID)
        {
            // Reads the filter before bs is replaced, so a reload keeps the user's filter.
            string filter = bs.Filter;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // BladN turns the error code into a label. Blad 1 means no account. Blad 2 gives a
                // label that depends on Rozrachunki; for example Rozrachunki 7 gives 'brak
                // urzędu'. Kontrahent uses the first ID that is set, checking client, then
                // employee, then office.
                SqlCommand c = new SqlCommand(@"SELECT BladN=
                                            CASE WHEN ds.Blad=1 THEN 'brak konta' 
                                            WHEN ds.Blad=2 THEN 
                                                CASE 
                                                    WHEN Rozrachunki IN (1,5) THEN 'brak pracownika'
                                                    WHEN Rozrachunki = 7 THEN 'brak urzędu'
                                                    ELSE 'brak kontrahenta' 
                                                END
                                            ELSE '' END,
                    StronaN=CASE WHEN ds.Strona=1 THEN 'Wn' ELSE 'Ma' END,
                    TypN=CASE WHEN ds.Typ=1 THEN 'Kredyt(uznanie)' WHEN ds.Typ=2 THEN 'Storno kredytu'
                    WHEN ds.Typ=3 THEN 'Debet(obciążenie)' WHEN ds.Typ=4 THEN 'Storno debetu' ELSE '???' END, 
                    p.NrEto, 
                    Kontrahent=CASE WHEN ds.IDKontrahenta Is Not Null THEN RTRIM(IsNull(o.Nazwa_Firmy,'')) 
				    WHEN ds.UID_tblPracownicy Is Not Null THEN IsNull(p.Nazwisko,'')+' '+IsNull(p.Imie,'')+' '+IsNull(p.ImieDrugie,'') 
				    WHEN ds.IDUrzedu Is NOT Null THEN u.Nazwa  ELSE '' END,
                    AdresKontrahenta=CASE WHEN o.IDOdbiorcy Is Not Null THEN IsNull(o.Ulica,'')+', '+IsNull(o.Kod_Pocztowy,'')+' '+IsNull(o.Miasto,'')
				    WHEN u.ID Is NOT Null THEN IsNull(u.Ulica,'')+', '+IsNull(u.KodPocztowy,'')+' '+IsNull(u.Miasto,'') ELSE '' END,
                    ds.* 
                FROM #TransBank ds
                LEFT OUTER JOIN tblKlienci o ON ds.IDKontrahenta=o.IDOdbiorcy
                LEFT OUTER JOIN tblPracownicy p ON ds.UID_tblPracownicy=p.UID
                LEFT OUTER JOIN fksUrzedyWykaz u ON ds.IDUrzedu=u.ID
                ORDER By ds.LpW,ds.Lp", CommonInfo.Conn);
                da = new SqlDataAdapter(c);
                // Brings in key schema together with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                var q = new SqlCommand
               (@"DELETE FROM #TransBank WHERE ID=@ID", CommonInfo.Conn);
                string key = "ID";
                q.Parameters.Add(new SqlParameter("@" + key, SqlDbType.Int));
                // The ID of each removed row is bound from its ID column, so only that row is
                // deleted from #TransBank.
                q.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                q.Parameters["@" + key].SourceColumn = key;
                da.DeleteCommand = q;
                da.Fill(dt);
                bs.DataSource = dt;
                bs.Filter = filter;
            }
            catch (SqlException e)
            {
                // When the query fails, the message is shown and the new, empty table is still
                // bound, so the grid shows no rows.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (ID != -1)
            {
                // Find returns -1 when no row has this ID; the position is then left unchanged.
                int i = bs.Find("ID", ID);
                if (i >= 0)
                {
                    bs.Position = i;
                }
            }
        }

        private void Edit()
        {
            DataRowView drv = bs.Current as DataRowView;
            if (drv != null)
            {

                List<int> lstIDSel = new List<int>();
                // When more than one row is selected, all of them are handled together. None of
                // them may have Blad 1, and all must fall into the same Rozrachunki class as
                // SelectedRows[0]. The classes are 1 or 5 → 1, 7 → 2, anything else → 0. For
                // example, rows with 1 and 5 may be edited together, but rows with 1 and 7 may
                // not.
                if (dgMain.SelectedRows.Count > 1)
                {
                    if (System.Windows.Forms.MessageBox.Show("Zaznaczono wiele wierszy do poprawy, czy kontynuować?", "Uwaga", System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    else
                    {
                        if ((DataRowView)dgMain.SelectedRows[0].DataBoundItem == null)
                        {
                            return;
                        }
                        int rozr = Convert.ToInt32(((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["Rozrachunki"]);
                        int tRozrFirst = rozr == 1 || rozr == 5 ? 1 : rozr == 7 ? 2 : 0;
                        int tRozr;
                        for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                        {
                            DataRowView drvs = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                            if (drvs != null)
                            {
                                if ((int)drvs["Blad"] == 1)
                                {
                                    System.Windows.Forms.MessageBox.Show("Co najmniej jeden z wierszy nie ma przypisanego konta księgowego wg algorytmu, nie można przypisać kontrahenta/pracownika", "Uwaga");
                                    return;
                                }
                                int r = Convert.ToInt32(drvs["Rozrachunki"]);
                                switch (r)
                                {
                                    case 1:
                                    case 5:
                                        tRozr = 1;
                                        break;
                                    case 7:
                                        tRozr = 2;
                                        break;
                                    default:
                                        tRozr = 0;
                                        break;
                                }
                                if (tRozrFirst != tRozr)
                                {
                                    System.Windows.Forms.MessageBox.Show("Zaznaczono rózne typy wierszy z różnymi rozrachunkami, nie można przypisać kontrahenta/pracownika", "Uwaga");
                                    return;
                                }
                                else
                                {
                                    lstIDSel.Add((int)drvs["ID"]);
                                }
                            }
                        }
                    }
                }
                // The dialog always gets the ID of the current row; the selected IDs are passed on
                // only in the multi-row case.
                int ID = (int)drv["ID"];
                // Covers the single-row case; in the multi-row case the loop above has already
                // checked Blad.
                if (dgMain.SelectedRows.Count < 2 && (int)drv["Blad"] == 1)
                {
                    System.Windows.Forms.MessageBox.Show("W podanym wierszu nie ma przypisanego konta księgowego wg algorytmu, nie można przypisać kontrahenta/pracownika", "Uwaga");
                    return;
                }
                using (F_UzupBanki_Add frmA = new F_UzupBanki_Add(_JK, _RokObr, ID))
                {
                    if (lstIDSel.Count > 0)
                    {
                        frmA.ListaPozycji = lstIDSel;
                    }
                    if (frmA.ShowDialog() == DialogResult.OK)
                    {
                        // The grid is reloaded only when the dialog returns OK, and the cursor
                        // goes back to the edited ID.
                        LoadData(ID);
                    }
                }
            }
        }

        private void AddAccount()
        {
            // An account can only be set on rows whose account is missing or still needs a
            // counterparty. If any selected row has Blad 0, the whole action stops.
            int errCount = 0;
            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                if ((int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Blad"] == 0)
                {
                    errCount++;
                }
            }
            if (errCount > 0)
            {
                System.Windows.Forms.MessageBox.Show($"{errCount} z {dgMain.SelectedRows.Count} ma już przypisane konta rozpoznane przez algorytmy, nie jest możliwa zmiana kont", "Uwaga");
                return;
            }
            using F_SearchForm frm = new F_SearchForm();
            // The search is limited to non-synthetic accounts for the current context and year;
            // quotes in the year are doubled because the value is placed straight into the SQL
            // text.
            frm.SearchQuery = $@"SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={_JK}) AND (RokObr='{(_RokObr ?? string.Empty).Replace("'", "''")}')  AND Syntetyka=0 AND <SearchFields> ORDER BY Konto";
            frm.KeyField = "UID";
            frm.KeyFieldVisble = false;
            frm.Fields4Filter = new string[] { "Konto", "Nazwa" };
            frm.Fields4FilterType = new string[] { "S", "S" };
            frm.FieldsNames = new string[] { "Konto", "Nazwa" };
            frm.AddOnFields = new string[] { "Rozrachunki" };
            frm.AddOnFieldsNames = new string[] { "Rozrachunki" };
            frm.AlwaysReturnResults = true;
            frm.DefaultField = "Konto";
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.KeyValue != null)
                {
                    // Stays 0 when there is no current row; that value is passed to LoadData for
                    // repositioning.
                    int ID = 0;
                    if (bs.Current != null)
                    {
                        ID = (int)((DataRowView)bs.Current)["ID"];
                    }
                    string Konto = (string)frm.CurrentRow()["Konto"];
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        int typR;
                        if (frm.CurrentRow()["Rozrachunki"] == System.DBNull.Value)
                        {
                            typR = 0;
                        }
                        else
                        {
                            typR = Convert.ToInt32(frm.CurrentRow()["Rozrachunki"]);
                        }
                        // Blad becomes 2 when the chosen account has settlements (Rozrachunki >
                        // 0), so the row still needs a counterparty; otherwise it becomes 0. For
                        // example, Rozrachunki 7 gives Blad 2, and after the reload the row shows
                        // 'brak urzędu'. Strona is 1 (Wn) for Typ 3 or 4, otherwise 0 (Ma).
                        string q = string.Format("UPDATE #TransBank  SET Konto='{0}', UID_Konta='{1}', Rozrachunki={2}, Blad={3}, Strona = CASE WHEN Typ IN (3,4) THEN 1 ELSE 0 END WHERE ID={4}",
                            (Konto ?? string.Empty).Replace("'", "''"),((Guid)frm.KeyValue).ToString(),typR, (typR > 0 ? 2 : 0), ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]);
                        CommonInfo.ExecuteNonQuerySQL(q);
                    }
                    LoadData(ID);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, removes the current row and writes the change at once.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null) return;
            if (sellaVex.MsgBox.YesNo("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!")==true)
            {
                // Remembers the ID of the row just above, so the cursor lands there after the
                // reload. For example, deleting the row at position 3 reselects the row at
                // position 2. When the first row or the only row is deleted, -1 is used.
                int ID = -1;
                if (bs.Count > 1 && bs.Position > 0)
                    ID = (int)((DataRowView)bs[bs.Position - 1])["ID"];
                bs.RemoveCurrent();
                SaveData(ID);
            }
        }

        /// <summary>
        /// Pushes pending deletions to #TransBank when validation passes. The reload runs either
        /// way, so the grid always shows what the table holds now.
        /// </summary>
        private void SaveData(int ID)
        {
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(ID);
        }

        /// <summary>
        /// Builds a filter over the listed columns and applies it to bs. The Filter button stays
        /// checked while a filter is active, and LoadData keeps the filter across reloads.
        /// </summary>
        private void FilterIt()
        {
            using F_FilterBuilderForm f = new F_FilterBuilderForm
            (
                FilterDefinition.Builder()
                .AddString("BladN", "Info")
                .AddString("Konto", "Konto")
                .AddString("Kontrahent", "Kontrahent")
                .AddString("TypN", "Typ operacji")
                .AddString("GVC", "GVC")
                .AddString("SWIFT", "SWIFT")
            );
            f.DefaultField = "KOntrahent";
            f.Location = new Point(Location.X + 20, Location.Y + 20);
            f.ShowDialog();
            bs.Filter = f.GetFiter();
            btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnEdit_MouseEnter(object sender, EventArgs e)
        {
            // Opening the drop-down on hover shows the two edit actions without a click.
            btnEdit.ShowDropDown();
        }

        private void btnEditKontr_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing through this button reports No to the caller.
            DialogResult = DialogResult.No;
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator, false, true, false, false);
        }

        private void F_UzupBanki_Load(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void F_UzupBanki_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any result other than OK, including closing the window with the title bar, is turned
            // into No, so the caller only ever sees OK or No.
            if (DialogResult != DialogResult.OK)
            {
                DialogResult = DialogResult.No;
            }
            frmSettings.SaveSettings(this);
        }

        private void F_UzupBanki_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these keys before the grid. Only keys found in
        /// the accelerator table are marked handled.
        /// </summary>
        private void F_UzupBanki_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        // Unlike the exit button, the Exit accelerator closes with OK.
                        DialogResult = DialogResult.OK;
                        Close();
                        break;
                    case Accelerators.Edit:
                        btnEdit.ShowDropDown();
                        btnEditKontr.Select();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // Counts error rows in dt, not in bs, so rows hidden by the filter are counted too.
            // For example, the prompt reads "3 z 10" when 3 of 10 rows have a non-zero Blad.
            int errCount = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if ((int)dt.Rows[i]["Blad"] != 0)
                {
                    errCount++;
                }
            }
            if (errCount > 0 && MessageBox.Show($"{errCount} z {dt.Rows.Count} pozycji ma błędy, które nie pozwalają ich automatycznie zaksięgować, czy chcesz zapisać?",
                "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Negative row indexes belong to the header row and are not coloured.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Any row with a positive Blad gets a MistyRose background; rows with DBNull or 0 keep
            // the default colour.
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null &&  ((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Blad"] != DBNull.Value 
                && Convert.ToInt32(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Blad"]) > 0)
            {
                e.CellStyle.BackColor = System.Drawing.Color.MistyRose;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnEditAccount_Click(object sender, EventArgs e)
        {
            AddAccount();
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // A double-click opens the fix that matches the error: Blad 1 leads to choosing an
            // account, Blad 2 to assigning a counterparty; any other value does nothing.
            switch (Convert.ToInt32(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Blad"]))
            {
                case 1:
                    AddAccount();
                    break;
                case 2:
                    Edit();
                    break;
            }
        }
    }
}
