/*
 * Shows the annual budget plan rows for one unit (_JK) and fiscal year (_RokObr) on the first tab,
 * and the accounts linked to the chosen plan row on the second. On Shown, Slowniki fills the year
 * and unit combos, and then LoadData reads fktBudzet_Plan into dt through bs. Enter, a
 * double-click or a switch to the second tab runs Szcz, which stores the row's UID in _UIDszcz and
 * calls LoadKonta. Adding and editing go through dialog forms followed by a reload. A delete
 * removes the row from the binding source and sends it through the adapter's DeleteCommand.
 * Context-menu actions run SQL that copies the plan from the previous year or recomputes amounts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using lanroVio;
using Microsoft.Data.SqlClient;
using sellaVex;
using FRPrintingForm;
using System.Drawing.Printing;


namespace SYRORIX
{
    public partial class F_Budzet_Plan : Form
    {
        /// <summary>
        /// Replaced by a new instance on each LoadData, which then rebinds dgMain and bindingNavi,
        /// so code must read the field at the moment of use instead of keeping a reference.
        /// </summary>
        BindingSource bs = new BindingSource();
        BindingSource bsS = new BindingSource();
 
        /// <summary>
        /// Rebuilt on each load; SaveData pushes removed rows of this table through da.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtS = new DataTable();
        DataTable dtWK = new DataTable();
        /// <summary>
        /// Filled by Slowniki and used as the combo data sources.
        /// </summary>
        DataTable dtRok;
        DataTable dtJedn;
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Both adapters are recreated on every load and configure only a DeleteCommand, so Update
        /// is used here solely to send row removals to the database.
        /// </summary>
        SqlDataAdapter da;
        SqlDataAdapter daS;

        /// <summary>
        /// The ambient context gives the defaults; the constructor overrides them only when given a
        /// non-empty year or a non-negative unit.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = System.Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// UID of the plan row whose accounts the second tab shows; it stays Empty until Szcz
        /// selects a row.
        /// </summary>
        Guid _UIDszcz = System.Guid.Empty;

        /// <summary>
        /// Stays true until Shown has run Slowniki, so the unit combo's SelectedIndexChanged raised
        /// during data binding does not call Nalicz.
        /// </summary>
        bool _Start = true;

        /// <summary>
        /// Passing an empty string or -1 keeps the context values; for example, ("", -1) uses
        /// CommonInfo's year and unit.
        /// </summary>
        public F_Budzet_Plan(string RokObr, short JK)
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

            // Binds the initial bs; LoadData later swaps in a fresh BindingSource and rebinds it.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One 10-point font object is created and shared by all the header cells of the plan
            // grid.
            dgcDzial.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcRozdzial.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcParagraf.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcDWn.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcSP.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcKontoP.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcWM.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcZadanie.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;

            dgMainS.DataSource = bsS;
            dgMainS.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMainS, true);
            dgcZnak.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKonto.HeaderCell.Style.Font = new Font(dgMainS.Font.Name, 10, FontStyle.Regular);
            dgcWM1.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcZnak.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcTypN.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcUzytkownik1.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;

            // Settings are keyed by the form Name and written back in FormClosed.
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
        /// empty string. Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string EscSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Must run before any LoadData that depends on the combos. It reloads both lists and then
        /// preselects the current year and unit.
        /// </summary>
        public void Slowniki()
        {
            //Rok
            dtRok = new DataTable();

            // Newest periods come first because the query sorts by DataDo descending.
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, null);

            cbRok.DisplayMember = @"Symbol";
            cbRok.ValueMember = @"Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;

            //Jedn
            dtJedn = new DataTable();
            string sSQL = "SELECT ";
            // For a User login, the unit list is limited to units with an access row for this
            // login and module whose Dostep is 1; other login types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sSQL += string.Format(
                @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", EscSql(CommonInfo.LoginName), EscSql(CommonInfo.ModuleName));
            }
            else
            {
                sSQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = CommonInfo.OpenSQLDataTable(sSQL, false, null);

            cbJedn.DisplayMember = @"Nazwa";
            cbJedn.ValueMember = @"JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }
        /// <summary>
        /// Validate checks the active control; if it fails, nothing is sent. The reload still runs
        /// and rebuilds dt from the database, which discards the pending removal.
        /// </summary>
        private void SaveData(Guid UIDp)
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException sqlExc) { CommonInfo.SQLErrorHandlerMsg(sqlExc); }
            }

            // After the reload, the row with UIDp is selected and the current filter is kept.
            LoadData(UIDp, true);
        }
        /// <summary>
        /// Same flow as SaveData for the accounts table; LoadKonta then selects UIDp.
        /// </summary>
        private void SaveData1(Guid UIDp)
        {
            if (Validate())
            {
                try
                {
                    bsS.EndEdit();
                    daS.Update(dtS);
                }
                catch (SqlException sqlExc) { CommonInfo.SQLErrorHandlerMsg(sqlExc); }
            }

            LoadKonta(UIDp);
        }

        /// <summary>
        /// Reads the filter from the old bs before it is replaced, so withFilter=true carries the
        /// user's filter across the reload.
        /// </summary>
        private void LoadData(Guid UID, bool withFilter)
        {
            string filterPom = string.Empty;
            if (withFilter)
                filterPom = bs != null ? bs.Filter : string.Empty;
            bs = new BindingSource();

            dt = new DataTable();
            try
            {
                // Adds the computed text columns shown in the grid: WM is 'Wn' when StronaP=1 and
                // 'Ma' otherwise, and DWn is 'Dochody' when DW=0 and 'Wydatki' otherwise. The
                // filter dialog also works on DWn.
                string sSQL = "SELECT *, WM=CASE WHEN StronaP=1 THEN 'Wn' ELSE 'Ma' END," +
                       " DWn=CASE WHEN DW=0 THEN 'Dochody' ELSE 'Wydatki' END" +
                       " FROM fktBudzet_Plan " +
                    "\tWHERE (RokObr=@RokObr) AND (JK=@JK) \r\n" +
                       " ORDER BY DW, Dzial, Rozdzial, Paragraf";
                SqlCommand cmd = new SqlCommand(sSQL, CommonInfo.Conn);
                // A null year is sent as DBNull. RokObr=NULL never evaluates true under standard
                // SQL null comparison, so it returns no rows.
                cmd.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@JK", _JK);
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the key schema along with the data, which the adapter and Find
                // by UID work with.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdDel = new SqlCommand(@"DELETE FROM fktBudzet_Plan WHERE UID=@UID", CommonInfo.Conn);
                string param = "UID";
                cmdDel.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                cmdDel.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + param].SourceColumn = param;
                // Each row removed from dt is deleted by its UID column value when da.Update runs.
                da.DeleteCommand = cmdDel;

                // If the query fails, the error is shown and the empty dt remains bound, so the
                // grid is cleared instead of keeping the old rows.
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException ex)
            { MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            // The filter is applied after DataSource is set so that it filters the new rows.
            if (filterPom != string.Empty)
                bs.Filter = filterPom;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // Repositioning is skipped for a single row, which is already current. Find returns -1
            // for a UID that no longer exists, such as a just-deleted row, and the position then
            // stays at the first row.
            if (bs.Count > 1 && UID != System.Guid.Empty)
            {
                int pos = bs.Find("UID", UID);
                if (pos >= 0) bs.Position = pos;
            }
            // A reload without a filter leaves the button unchecked.
            btnFilter.Checked = !string.IsNullOrEmpty(filterPom);
        }
        /// <summary>
        /// The query always uses _UIDszcz; the UID argument only chooses which account row becomes
        /// current afterwards.
        /// </summary>
        private void LoadKonta(Guid UID)
        {
            bsS = new BindingSource();
            dtS = new DataTable();
            try
            {
                // Labels depend on the parent plan row. When DW=1, Typ 2, 3 and 4 map to
                // commitment labels and anything else maps to 'Wydatki'. Otherwise the income
                // labels apply, so for example Typ=4 with DW=0 gives 'Należności'. A missing
                // parent leaves p.DW null, which falls into the income branch.
                string sSQL =
                "SELECT k.* ,WM=CASE WHEN k.Strona=1 THEN 'Wn' ELSE 'Ma' END," +
                "\r\n                    TypN=CASE WHEN p.DW=1 THEN (CASE WHEN Typ=2 THEN 'Zaangażowanie' WHEN Typ=3 THEN" +
                " 'Zobowiązania'" +
                "\r\n\t\t\t\t    WHEN Typ=4 THEN 'Zobowiązania wymagalne' ELSE 'Wydatki' END )" +
                    "\r\n                    ELSE (CASE WHEN Typ=2 THEN 'Dochody otrzymane' WHEN Typ=3 THEN" +
                    " 'Dochody przekazane'" +
                    "\r\n\t\t\t\t    WHEN Typ=4 THEN 'Należności' ELSE 'Dochody wykonane' END) END" +
                " FROM fktBudzet_Konta k LEFT OUTER JOIN fktBudzet_Plan p ON k.UID_fktBudzet_Plan=p.UID" +
                " WHERE k.UID_fktBudzet_Plan=@UIDplan ORDER BY k.Konto";
                SqlCommand cmd = new SqlCommand(sSQL, CommonInfo.Conn);
                // While _UIDszcz is Empty, the query asks for accounts linked to the empty GUID.
                cmd.Parameters.AddWithValue("@UIDplan", _UIDszcz);
                daS = new SqlDataAdapter(cmd);
                daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmdDel = new SqlCommand(@"DELETE FROM fktBudzet_Konta WHERE UID=@UID", CommonInfo.Conn);
                string param = "UID";
                cmdDel.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                cmdDel.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + param].SourceColumn = param;
                daS.DeleteCommand = cmdDel;

                daS.Fill(dtS);

                bsS.DataSource = dtS;
            }
            catch (SqlException ex)
            { MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            dgMainS.DataSource = bsS;
            bindingNaviS.BindingSource = bsS;

            if (bsS.Count > 1 && UID != System.Guid.Empty)
            {
                int pos = bsS.Find("UID", UID);
                if (pos >= 0) bsS.Position = pos;
            }
        }
        /// <summary>
        /// Runs only after a user changes a combo. Both combos need a selection, because unboxing a
        /// null SelectedValue into short throws.
        /// </summary>
        private void Nalicz()
        {
            string pRokObr = (string)cbRok.SelectedValue;
            short pIDJedn = (short)cbJedn.SelectedValue;

            // Reloads only when the unit or year actually changed. The reload drops any filter and
            // selects the first row.
            if (_JK != pIDJedn || _RokObr != pRokObr)
            {
                _JK = pIDJedn;
                _RokObr = pRokObr;
                LoadData(System.Guid.Empty, false);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports only when the grid has rows.
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(this.dgMain, null, false, true, false, false);
            }
        }
        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            if (bsS.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(this.dgMainS, null, false, true, false, false);
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            // Refreshes the accounts without keeping the current row, so the first row becomes
            // current.
            LoadKonta(System.Guid.Empty);
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }
        /// <summary>
        /// Opens the plan dialog for a new row (addNew) or for the current one, then reloads and
        /// keeps the filter. Nothing happens when the rights check returns true.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("B", true))
                return;

            Guid CurrUID = Guid.Empty;
            Guid oldCurrUID = Guid.Empty;

            // The current row serves both as the edit target and as the fallback selection when
            // the dialog adds nothing.
            DataRowView row = bs.Current as DataRowView;
            if (!addNew)
            {
                if (row == null)
                    return;

                if (row["UID"] != System.DBNull.Value)
                    CurrUID = (System.Guid)row["UID"];
            }
            if (row != null && row["UID"] != System.DBNull.Value)
                oldCurrUID = (System.Guid)row["UID"];

            // Receives Empty when adding. After OK on an add, the dialog's CurrUID becomes the row
            // to select. Example: with row X current, cancelling an add leaves CurrUID Empty, so
            // the reload reselects X.
            using (var F = new F_Budzet_Plan_Add(_JK, _RokObr, CurrUID))
            {

                if (F.ShowDialog() == DialogResult.OK && CurrUID == System.Guid.Empty)
                {
                    CurrUID = F.CurrUID;
                }

                if (CurrUID == System.Guid.Empty && oldCurrUID != System.Guid.Empty)
                {
                    CurrUID = oldCurrUID;
                }
                // Reloads even after Cancel, because the dialog may have written changes before
                // closing.
                LoadData(CurrUID, true);
            }
        }
        /// <summary>
        /// Requires at least one plan row; the new or edited account is tied to the UID of the
        /// current plan row.
        /// </summary>
        private void AddEdit1(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("B", true))
                return;

            if (bs.Count == 0)
                return;

            Guid UIDplan = (Guid)((DataRowView)bs.Current)["UID"];

            Guid CurrUID = Guid.Empty;
            Guid oldCurrUID = Guid.Empty;

            // When the accounts grid is empty, Current is null and the cast yields null. Adding
            // still works, but editing returns.
            DataRowView row = (DataRowView)bsS.Current;
            if (!addNew)
            {
                if (row == null)
                    return;

                CurrUID = (System.Guid)row["UID"];
            }
            if (row != null)
                oldCurrUID = (System.Guid)row["UID"];

            using (var F = new F_Budzet_Plan_AddK(_JK,_RokObr,UIDplan, CurrUID))
            {

                if (F.ShowDialog() == DialogResult.OK && CurrUID == System.Guid.Empty)
                {
                    CurrUID = F.CurrUID;
                }

                if (CurrUID == System.Guid.Empty && oldCurrUID != System.Guid.Empty)
                {
                    CurrUID = oldCurrUID;
                }
                LoadKonta( CurrUID);
            }
        }

        /// <summary>
        /// Stores the UID of the row above the current one so it can be selected after the delete.
        /// Example: with five rows and position 3, the row at 2 is kept. Deleting the first row
        /// leaves Empty, and the reload stays at the top.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("B", true))
                return;

            if (bs.Current == null)
                return;

            Guid UIDp = Guid.Empty;
            
            if (bs.Count > 1 && bs.Position > 0)
                UIDp = (System.Guid)((DataRowView)bs[bs.Position - 1])["UID"];

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!"))
            {
                // Marks the row deleted in dt; SaveData then sends it through DeleteCommand and
                // reloads.
                bs.RemoveCurrent();

                SaveData(UIDp);
            }
        }
        private void DeleteIt1()
        {
            if (CommonInfo.LoginHasAppsRights("B", true))
                return;

            if (bsS.Current == null)
                return;

            Guid UIDp = Guid.Empty;

            if (bsS.Count > 1 && bsS.Position > 0)
                UIDp = (System.Guid)((DataRowView)bsS[bsS.Position - 1])["UID"];

            if (MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!"))
            {
                bsS.RemoveCurrent();

                SaveData1(UIDp);
            }
        }
        /// <summary>
        /// Reloads while keeping the current row but dropping the filter, because withFilter is
        /// false.
        /// </summary>
        private void RefreshIt()
        {
            Guid CurrUID = Guid.Empty;
            if (bs.Count > 0)
            {
                DataRowView row = bs.Current as DataRowView;
                if (row["UID"] != System.DBNull.Value)
                    CurrUID = (System.Guid)row["UID"];
            }
            LoadData(CurrUID, false);
        }
        private void RefreshIt1()
        {
            Guid CurrUID = Guid.Empty;
            if (bsS.Count > 0)
            {
                DataRowView row = (DataRowView)bsS.Current;
                if (row["UID"] != System.DBNull.Value)
                    CurrUID = (System.Guid)row["UID"];
            }
            LoadKonta( CurrUID);
        }
        /// <summary>
        /// Builds a filter over the plan's text and flag columns. The dialog's result is assigned
        /// to bs.Filter as it stands, so an empty result clears filtering.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm frmFiltr = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                    .AddString("DWn", "Typ")
                    .AddBoolean("SP", "Środki specjalne")
                    .AddString("Zadanie", "Zadanie")
                    .AddString("Dzial", "Dział")
                    .AddString("Rozdzial", "Rozdział")
                    .AddString("Paragraf", "Paragraf")
                );

            frmFiltr.DefaultField = "Typ";
            // Places the dialog 20 pixels right of and below this form's corner.
            frmFiltr.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            frmFiltr.ShowDialog();

            bs.Filter = frmFiltr.GetFiter();
            btnFilter.Checked = bs.Filter != string.Empty;
        }

        /// <summary>
        /// Requires a current plan row with a UID. Printing covers the whole plan for the current
        /// unit and year, not just that row.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null)
                return;

            if ((bs.Current as DataRowView)["UID"] == System.DBNull.Value)
                return;

            // Closes any already open print form so that only one instance shows. The new one
            // opens non-modally under the same MDI parent.
            CommonInfo.FindFormOpen<F_PrintFR>()?.Close();
            F_PrintFR F =  new F_PrintFR(F_PrintFR.zest.fk_BudzetPlan);
            F.Text = F.Text + "     Budżet - plan roczny: " + _RokObr;
            F.CurrJK = _JK;
            F.CurrRokObr = _RokObr;
            F.ReportFriendlyName = "fk_BudzetPlan";
            F.MdiParent = this.MdiParent;
            F.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_Budzet_Plan_FormClosed(object sender, FormClosedEventArgs e)
        {

            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Slowniki must finish before _Start is cleared, so that the binding-driven
        /// SelectedIndexChanged calls during its combo setup are ignored. Only then is the plan
        /// loaded.
        /// </summary>
        private void F_Budzet_Plan_Shown(object sender, EventArgs e)
        {
            this.Slowniki();
            _Start = false;
            LoadData(System.Guid.Empty, false);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grids do. Keys found in the shared
        /// accelerator table are handled here and marked handled.
        /// </summary>
        private void F_Budzet_Plan_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            // obsluga skrotow klawiszowych
            AcceleratorKey pressedAccelKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(pressedAccelKey))
            {
                Accelerators currAccelKeyCode = (Accelerators)Parametry.accelHash[e.KeyData];
                // Insert, Edit and Delete go to whichever tab is active, while Filter and Print
                // act only on the plan tab. Search is accepted but does nothing.
                switch (currAccelKeyCode)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;

                    case Accelerators.Insert:
                        if (tC1.SelectedTab == tP1)
                            AddEdit(true);
                        else
                            AddEdit1(true);
                        break;

                    case Accelerators.Edit:
                        if (tC1.SelectedTab == tP1)
                            AddEdit(false);
                        else
                            AddEdit1(false);
                        break;

                    case Accelerators.Filter:
                        if (tC1.SelectedTab == tP1)
                            FilterIt();
                        break;

                    case Accelerators.Delete:
                        if (tC1.SelectedTab == tP1)
                            DeleteIt();
                        else
                            DeleteIt1();
                        break;

                    case Accelerators.Print:
                        if (tC1.SelectedTab == tP1)
                            PrintIt();
                        break;

                    case Accelerators.Search:
                        break;
                }

                e.Handled = true;
            }
            else
            {
                // Enter on the focused plan grid opens the accounts tab for the current row.
                // Escape goes back from the accounts tab, or closes the form from the plan tab.
                if (e.KeyCode == Keys.Return)
                {
                    if (tC1.SelectedTab == tP1 && dgMain.Focused)
                    {
                        e.Handled = true;
                        if (Szcz())
                            tC1.SelectTab(tP2);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (tC1.SelectedTab == tP2)
                        tC1.SelectTab(tP1);
                    else
                        this.Close();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reacts only after startup and only when the combo has focus, so programmatic selection
        /// changes do not reload.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            
            if (cbJedn.Focused)
                Nalicz();
        }

        /// <summary>
        /// Only the Focused check guards this handler; focus is what keeps changes made during
        /// setup from triggering a reload.
        /// </summary>
        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
                Nalicz();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            if (Szcz())
                tC1.SelectTab(tP2);
        }

        /// <summary>
        /// Returns true when the current plan row has a UID. Accounts are reloaded and the header
        /// label rebuilt only when that UID differs from _UIDszcz, so returning to the same row
        /// keeps the accounts grid position. The label needs Dzial, Rozdzial and Paragraf to hold
        /// strings, because the direct casts throw on DBNull.
        /// </summary>
        private bool Szcz()
        {
            bool rz = false;

            if (bs.Count > 0)
            {
                DataRowView row = bs.Current as DataRowView;

                if (row["UID"] != System.DBNull.Value)
                {
                    rz = true;
                    if (_UIDszcz != (Guid)row["UID"])
                    {
                        lblOkres.Text = "dział: " + (string)row["Dzial"] + "      rozdział: " + (string)row["Rozdzial"] + "     paragraf: " + (string)row["Paragraf"];

                        _UIDszcz = (Guid)row["UID"];
                        LoadKonta( Guid.Empty);
                    }
                }
            }
            return rz;
        }

        /// <summary>
        /// SelectedTab is read here as the tab being entered. The accounts tab opens only when Szcz
        /// succeeds, and the header panel is disabled there so the unit and year cannot change
        /// under the loaded accounts.
        /// </summary>
        private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (tC1.SelectedTab == tP2)
            {
                if (!Szcz())
                {
                    dgPar.Enabled = true;
                    e.Cancel = true;
                }
                else
                    dgPar.Enabled = false;
            }
            else
                dgPar.Enabled = true;

        }

        /// <summary>
        /// Makes the right-clicked cell current so the menu actions apply to that row. A click on a
        /// header (index -1) keeps the existing current cell.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-click selects the clicked cell and shows the context menu
            if (e.Button == MouseButtons.Right)
            {
                DataGridViewCell clickedItem = (sender as DataGridView).CurrentCell;
                if (e.RowIndex != -1  && e.ColumnIndex != -1)
                {
                    clickedItem = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                dgMain.CurrentCell = clickedItem;
                Point p = dgMain.PointToClient(Cursor.Position);
                cmsPMM.Show(dgMain, p);
            }

        }
        /// <summary>
        /// Finds the start date of the current year, then the latest year that starts earlier. It
        /// passes that year, the current year and the unit to fk_Budzet_Copy. If either lookup
        /// returns no rows, nothing is copied.
        /// </summary>
        private void cmsK_Click(object sender, EventArgs e)
        {
            //kopiuj z pop. roku

            F_ProgressForm F = new F_ProgressForm();
            F.HideProgressBar = true;
            F.StepMsg = "z poprz. roku";
            F.InfoMsg = "Kopiowanie planu";
            F.Show();
            // Lets the progress window paint before the blocking SQL call.
            Application.DoEvents();
            try
            {
                // This local dt hides the form's dt field inside the method; the field is replaced
                // only by the LoadData afterwards.
                DataTable dt = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd FROM tblOkresySpraw WHERE Symbol= '{0}'", EscSql(_RokObr)), false, null);
                 if (dt.Rows.Count != 0)
                {
                    // The yyyyMMdd form gives a date literal that SQL Server reads the same way
                    // regardless of language settings.
                    string sSQL = string.Format("SELECT Symbol FROM tblOkresySpraw WHERE DataOd<'{0:yyyyMMdd}' ORDER BY DataOd DESC",
                        (DateTime)dt.Rows[0]["DataOd"]);
                    dt = new DataTable();
                    dt = CommonInfo.OpenSQLDataTable(sSQL, false, null);
                    if (dt.Rows.Count != 0)
                    {
                        string rokObrP = (string)dt.Rows[0]["Symbol"];
                        CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_Budzet_Copy '{0}','{1}',{2}", EscSql(rokObrP), EscSql(_RokObr), _JK));
                    }
                }
            }
            finally
            {
                F.Close();
            }
            // Reloads without a filter after the progress window closes, even if the lookups found
            // nothing.
            LoadData(Guid.Empty, false);
        }

        /// <summary>
        /// Recalculates Kwota for the current unit and year, then reselects the row that was
        /// current.
        /// </summary>
        private void cmsA_Click(object sender, EventArgs e)
        {
            Guid CurrUID = Guid.Empty;
            if (bs.Count > 0)
            {
                DataRowView row = bs.Current as DataRowView;
                CurrUID = (System.Guid)row["UID"];
            }


            F_ProgressForm F = new F_ProgressForm();
            F.HideProgressBar = true;
            F.StepMsg = "";
            F.InfoMsg = "Aktualizacja planu";
            F.Show();
            Application.DoEvents();
            try
            {
                // zaktualizowanie kwot
                string sSQL =
                    "UPDATE fktBudzet_Plan SET Kwota=d.kw \r\n                FROM fktBudzet_Plan p INNER JOIN \r\n" +
                    "                (SELECT b.UID,kw=SUM(ds.Kwota) FROM fktDowodyKsSzcz ds \r\n                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID \r\n" +
                    "                INNER JOIN fktBudzet_Plan b ON (k.RokObr=b.RokObr) AND (k.JK=b.JK) AND (k.Konto=b.KontoP) AND (ds.Strona=b.StronaP) \r\n" +
                    "                WHERE (k.RokObr='{0}') AND (k.JK={1}) \r\n                GROUP BY b.UID) d ON p.UID=d.UID";

                CommonInfo.ExecuteNonQuerySQL(string.Format(sSQL, EscSql(_RokObr), _JK));
            }
            finally
            {
                F.Close();
            }
            LoadData(CurrUID, false);

        }

        /// <summary>
        /// Opens the copy/update menu on hover, without needing a click.
        /// </summary>
        private void cmsKopiuj_MouseEnter(object sender, EventArgs e)
        {
            cmsKopiuj.ShowDropDown();    
        }
    }
}
