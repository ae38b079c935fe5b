/*
 * Shows the ledger rows that the stored procedure fk_Ksiega returns for one fiscal year,
 * accounting unit and period in a read-only grid, and opens report forms to print them. The
 * constructor may override the year and unit taken from CommonInfo. The Shown handler restores the
 * saved settings, fills the unit and period combos through Slowniki, clears _Start and then calls
 * LoadData. LoadData builds a new BindingSource and DataTable on every call, keeps the user's
 * filter and can move back to a row by UID. The combo and checkbox handlers reload only after
 * start-up and only when their control has focus.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;

namespace SYRORIX
{
    public partial class F_KPiR : Form
    {
        /// <summary>
        /// Replaced by LoadData on every load, so the handlers always work with the latest
        /// instance.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        DataTable dtJedn;
        DataTable dtOkresy;
        /// <summary>
        /// Adapter from the last LoadData call; SaveData writes through it, so it is null until the
        /// first load.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Field initializers run before the constructor body, which may replace these context
        /// values.
        /// </summary>
        readonly string _RokObr = CommonInfo.CurrentStringContext2; // aktualny rok obrotowy
        readonly short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext); //aktualna jednostka
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Stays true until Shown has filled the combos, so change events raised during setup do
        /// not reload data.
        /// </summary>
        private bool _Start = true;

        /// <summary>
        /// An empty RokObr keeps the context year, and JK of -1 or less keeps the context unit. A
        /// null RokObr passes the check and becomes null, which LoadData sends as DBNull.
        /// </summary>
        public F_KPiR(string RokObr, short JK)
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
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Binds the unit combo and the period combo. Both must be filled before LoadData, which
        /// reads the selected period.
        /// </summary>
        public void Slowniki()
        {
            //Jednostki
            dtJedn = new DataTable();
            string slownikSQL = "SELECT ";

            // Users see only the units whose access row for their login and module has Dostep = 1.
            // Other login types see every unit. Single quotes are doubled before the values go
            // into the SQL text.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                slownikSQL +=
                    string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));
            }
            else
            {
                slownikSQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(slownikSQL);

            this.cbJedn.DisplayMember = "Nazwa";
            this.cbJedn.ValueMember = "JK";
            this.cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            this.cbJedn.DataSource = dtJedn;
            this.cbJedn.SelectedValue = _JK;

            //Okresy
            string rokObr = _RokObr?.Replace("'", "''");
            // The first row has a NULL Symbol and covers the whole fiscal year. The rows after it
            // are the periods whose dates fall inside that year, all sorted by DataOd.
            slownikSQL = $@"SELECT NULL AS Symbol, 'ROK OBROTOWY' AS Nazwa, DataOd, DataDo FROM tblOkresySpraw WHERE Symbol='{rokObr}'
UNION ALL
select OK.SYMBOL, OK.Symbol AS Nazwa, OK.DataOd, OK.DataDo from fksOkresySpraw OK
OUTER APPLY
(
	SELECT TOP 1 DataOd, DataDo FROM tblOkresySpraw WHERE Symbol='{rokObr}'
) A
WHERE OK.DataOd>=A.DataOd AND OK.DataDo<=A.DataDo
ORDER BY DataOd";

            dtOkresy = CommonInfo.OpenSQLDataTable(slownikSQL);
            this.cbOkres.DisplayMember = "Nazwa";
            this.cbOkres.ValueMember = "Symbol";
            this.cbOkres.DisplayMemberColList = new string[] { "Nazwa", "Symbol" };
            this.cbOkres.DataSource = dtOkresy;
            this.cbOkres.SelectedValue = CommonInfo.CurrentStringContext;
        }

        /// <summary>
        /// Validates, commits pending edits and writes them through da, showing any SQL error. It
        /// reloads in every case so the grid can move back to UIDpoz.
        /// </summary>
        private void SaveData(Guid UIDpoz)
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            LoadData(UIDpoz);
        }
        /// <summary>
        /// Shows a progress window, and DoEvents lets it paint before the blocking query runs.
        /// </summary>
        private void LoadData(Guid UIDp)
        {
            var prgfrm = new F_ProgressForm();
            prgfrm.HideProgressBar = true;
            prgfrm.StepMsg = "Ładowanie danych";
            prgfrm.InfoMsg = "KPiR";
            prgfrm.Show();
            Application.DoEvents();

            try
            {
                // Keep the current filter text before bs is replaced, so a refresh does not drop
                // the user's filter.
                var fltr = bs != null ? bs.Filter : String.Empty;
                bs = new BindingSource();
                bs.CurrentChanged += bs_CurrentChanged;
                dt = new DataTable();

                try
                {
                    // The whole-year row has a DBNull value. Choosing it, or having nothing
                    // selected, sends @CzyOkres = 0 and @Okres = NULL, which loads the full year.
                    bool brakOkresu = cbOkres.SelectedItem == null || cbOkres.SelectedValue == DBNull.Value;
                    SqlCommand sqlComm = new SqlCommand("exec fk_Ksiega @RokObr, @JK, @TylkoZatw, @CzyOkres, @Okres", CommonInfo.Conn);
                    sqlComm.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
                    sqlComm.Parameters.AddWithValue("@JK", _JK);
                    sqlComm.Parameters.AddWithValue("@TylkoZatw", chbTylkoPaczkiZatw.Checked ? 1 : 0);
                    sqlComm.Parameters.AddWithValue("@CzyOkres", brakOkresu ? 0 : 1);
                    sqlComm.Parameters.AddWithValue("@Okres", brakOkresu ? (object)DBNull.Value : cbOkres.SelectedValue?.ToString() ?? string.Empty);
                    da = new SqlDataAdapter(sqlComm);
                    // AddWithKey loads the primary key into dt, which Find and the adapter's
                    // update commands can then use.
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    //Delete
                    SqlCommand cmdDelComm = new SqlCommand("DELETE FROM tblPracownicy WHERE UID=@UID", CommonInfo.Conn);
                    string param = "UID";
                    cmdDelComm.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                    // @UID takes the UID column's current value from each row that is being
                    // deleted.
                    cmdDelComm.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                    cmdDelComm.Parameters["@" + param].SourceColumn = param;
                    da.DeleteCommand = cmdDelComm;

                    // If the query fails, dt stays empty and the grid is bound to no rows after
                    // the error message.
                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, @"Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (!String.IsNullOrEmpty(fltr))
                {
                    bs.Filter = fltr;
                }

                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;

                // Find returns -1 when the UID is not present, and the position is then left on
                // the first row.
                if (UIDp != Guid.Empty)
                {
                    var cpos = bs.Find("UID", UIDp);
                    if (cpos >= 0) bs.Position = cpos;
                }
            }
            finally
            {
                // The progress window closes even when an exception other than a SqlException
                // escapes.
                prgfrm.Close();
            }
        }
        /// <summary>
        /// The book printout needs one specific period, so a missing selection or the whole-year
        /// row stops it here.
        /// </summary>
        private void PrintIt()
        {
            if (cbOkres.SelectedItem == null || cbOkres.SelectedValue == DBNull.Value)
            {
                MessageBox.Show("Wybierz okres sprawozdawczy, wydruk jest w układzie miesięcznym");
                return;
            }

            // Closes an already open print form before a new one is created with the current
            // settings.
            var PRFRM = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (PRFRM != null) PRFRM.Close();

            FRPrintingForm.F_PrintFR f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KPIR);

            f.Text = "Podatkowa Księga Przychodów i Rozchodów";
            f.CurrJK = Convert.ToInt16(cbJedn.SelectedValue);
            f.CurrRokObr = _RokObr;
            // SelectedValue is a period symbol here, because null and DBNull returned earlier.
            f.CurrOkrSpr = (string)cbOkres.SelectedValue;
            f.CurrBoolValue = this.chbTylkoPaczkiZatw.Checked;
            f.MdiParent = this.MdiParent;

            f.Show();
        }
        /// <summary>
        /// Called with calyRok = true from the yearly income menu item and with false from the
        /// current-period item.
        /// </summary>
        private void PrintItDochod(bool calyRok)
        {
            var PRFRM = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            PRFRM?.Close();

            FRPrintingForm.F_PrintFR f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_DochKPIR)
            {
                Text = "Podatkowa Księga Przychodów i Rozchodów - dochód",
                CurrJK = Convert.ToInt16(cbJedn.SelectedValue),
                CurrRokObr = _RokObr
            };
            // An empty period string asks the income report for the whole fiscal year; otherwise
            // the selected period is passed, and the whole-year row (DBNull) also sends an empty string.
            if (!calyRok)
            {
                f.CurrOkrSpr = cbOkres.SelectedValue == DBNull.Value ? string.Empty : (string)cbOkres.SelectedValue;
            }
            else
                f.CurrOkrSpr = string.Empty;
            f.CurrBoolValue = this.chbTylkoPaczkiZatw.Checked;
            f.MdiParent = this.MdiParent;

            f.Show();
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports only when the binding source holds at least one row.
            if (bs.Count > 0)
                CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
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
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Ksiega_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void btnPrint_Dochod_Click(object sender, EventArgs e)
        {
            PrintItDochod(true);
        }

        private void btnPrint_DochodOkres_Click(object sender, EventArgs e)
        {
            PrintItDochod(false);
        }

        /// <summary>
        /// Hovering opens the menu, and its three items hold the print actions.
        /// </summary>
        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            btnPrint.ShowDropDown();
        }

        private void AddEdit(bool addNew)
        {
        }
        private void DeleteIt()
        {
        }
        /// <summary>
        /// Defines which text and number columns can be filtered. The expression from the dialog
        /// goes into bs.Filter, and LoadData keeps it on later reloads.
        /// </summary>
        private void FilterIt()
        {
            FilterDefinition[] filters = (FilterDefinition[])FilterDefinition.Builder()
                    .AddString("Dowod", "Dowód księgowy")
                    .AddString("Firma", "Kontrahent")
                    .AddString("Tresc", "Treść")
                    .AddString("NrDow", "Dowód (FK)")
                    .AddNumber("NrPaczki", "Paczka");

            F_FilterBuilderForm frm = new F_FilterBuilderForm(filters)
            {
                DefaultField = "Kontrahent",
                Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20)
            };

            frm.ShowDialog();

            bs.Filter = frm.GetFiter();
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Settings are restored before the combos are filled. Setting Checked here raises
        /// CheckedChanged while _Start is still true, so nothing reloads. A saved "TypPaczek" of
        /// "1" checks the box; any other value, including the default "0", clears it.
        /// </summary>
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            chbTylkoPaczkiZatw.Checked = this.frmSettings.GetSettingValue("TypPaczek", "0") == "1";
            if (_RokObr == string.Empty)
            {
                // The early return leaves _Start true, so the change handlers never reload on this
                // form.
                MessageBox.Show("Brak roku obrotowego");
                return;
            }
            Slowniki();
            // Cleared before the first load, so later user changes in the combos and checkbox
            // trigger reloads.
            _Start = false;
            LoadData(Guid.Empty);
        }

        /// <summary>
        /// The form has KeyPreview on, so these keys are handled before the focused control sees
        /// them. Mapped accelerators are marked handled and unmapped keys pass through.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Print: PrintIt(); break;
                    case Accelerators.Search: break;
                }

                e.Handled = true;
            }
        }
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Focused limits reloads to changes made by the user, not to data binding. LoadData
            // still sends _JK, not this combo's value.
            if (!_Start && cbJedn.Focused)
            {

                LoadData(Guid.Empty);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Guid UIDp = Guid.Empty;
            if (bs.Current != null)
            {
                // Remember the current row's UID so that LoadData can select the same row again
                // after the refresh.
                UIDp = (Guid)((DataRowView)bs.Current)["UID"];
            }

            LoadData(UIDp);
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
        }
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape inside the grid closes the form.
            if (e.KeyValue == (Char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_Start && cbOkres.Focused)
            {
                LoadData(Guid.Empty);
            }
        }

        private void chbTylkoPaczkiZatw_CheckedChanged(object sender, EventArgs e)
        {
            if (!_Start && chbTylkoPaczkiZatw.Focused)
            {
                // The choice is saved before the reload, so Shown restores it the next time the
                // form opens.
                this.frmSettings.SetSettingValue("TypPaczek", chbTylkoPaczkiZatw.Checked ? "1" : "0");
                LoadData(Guid.Empty);
            }
        }


    }
}
