/*
 * Shows the chart of accounts for one unit (JK) and fiscal year, with each account's name for a
 * chosen country, and lets the user edit that name, filter, export to CSV, or copy names from the
 * previous fiscal year. When the form is shown it applies saved settings, fills the three combo
 * boxes in Slowniki, clears _Start and forces the first load through Nalicz(true). After that, a
 * user-driven combo change calls Nalicz(false), which stores the new selection in _JK, _RokObr and
 * _IDKraju and reloads only if something changed. LoadData builds a fresh BindingSource and
 * DataTable from those three fields on every reload, keeps the previous filter and reselects the
 * previous row by UID.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



namespace SYRORIX
{
    public partial class F_PlanKontKraj : Form
    {
        /// <summary>
        /// Settings are stored under the form's Name and applied in the Shown handler, before any
        /// data is loaded.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings = null;
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Starts from the current context, and the constructor replaces it when it is given a
        /// non-empty year.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        DataTable dt = new DataTable();
        private DataTable dtRok;
        private DataTable dtJedn;
        private DataTable dtKraj;
        private SqlDataAdapter da;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// An empty value means no country is selected. In that state EditIt and btnKopia_Click
        /// return without doing anything.
        /// </summary>
        private string _IDKraju = "";
        /// <summary>
        /// Stays true until Slowniki has filled the combos, so Nalicz does nothing while the combos
        /// are still being bound.
        /// </summary>
        private bool _Start = true;
        /// <summary>
        /// An empty RokObr or a negative JK leaves the context defaults from the field initialisers
        /// in place.
        /// </summary>
        public F_PlanKontKraj(string RokObr, short JK)
        {
            InitializeComponent();
            if (RokObr != string.Empty)
                _RokObr = RokObr;
            if (JK > -1)
                _JK = JK;
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcKonto.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, System.Drawing.FontStyle.Regular);
            dgcNazwa.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;
            dgcNazwaObca.HeaderCell.Style.Font = dgcKonto.HeaderCell.Style.Font;

            frmSettings = new lanroVio.FormSettingStore(this.Name);

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal that is built with
        /// string.Format. A null value passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Fills the year, unit and country combos. Years are listed newest first by DataDo. For a
        /// User login, only units whose access row for the current login and module has Dostep=1
        /// are listed. The country combo is left with no selection, so the first load runs with an
        /// empty _IDKraju.
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;
            // jednostki
            dtJedn = new DataTable();
            string sqlCmd = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sqlCmd += string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n" +
                    "                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n" +
                    "                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                    "                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                    "                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n                    ON A.SubModID = MA.JK\r\n" +
                    "                    WHERE ISNULL(A.Dostep, 0)=1\r\n" +
                    "                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            }
            else
            {
                sqlCmd += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = CommonInfo.OpenSQLDataTable(sqlCmd, false);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
            //kraje
            dtKraj = new DataTable();
            dtKraj = CommonInfo.OpenSQLDataTable("SELECT * FROM tslKraje ORDER BY Nazwa", false);
            cbKraj.DisplayMember = "Nazwa";
            cbKraj.ValueMember = "IDKraju";
            cbKraj.DisplayMemberColList = new string[] { "Nazwa", "IDKraju" };
            cbKraj.DataSource = dtKraj;
            cbKraj.SelectedItem = null;
        }


        /// <summary>
        /// Recreates bs and dt on each call, which is why the old filter is read first. If the
        /// query throws a SqlException, a message is shown and the grid is bound to a BindingSource
        /// that has no data.
        /// </summary>
        private void LoadData(Guid UIDp)
        {
            // Save the current filter
            string filter = bs != null ? bs.Filter : string.Empty;
            // Create a new BindingSource, based on the DataSource                                    
            bs = new BindingSource();
            bs.CurrentChanged += new System.EventHandler(bs_CurrentChanged);
            // Create a new DataTable
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(@"SELECT k.UID,k.Konto,k.Nazwa,n.IDKraju,NazwaObca=n.Nazwa 
                FROM fktPlanKont k 
                LEFT OUTER JOIN 
                (SELECT * FROM fktPlanKontObceNazwy WHERE IDKraju=@IDKraju) n ON k.UID=n.UID_fktPlanKont 
                WHERE (k.JK=@JK) AND (k.RokObr=@RokObr)
                ORDER BY k.Konto", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@IDKraju", _IDKraju ?? string.Empty);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                // Execute the query and fill the Data Table                   
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the table's key information from the schema, along with
                // the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                // Set the Data Source of the bindingsource    
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Apply the filter (if there was one)                               
            if (!string.IsNullOrEmpty(filter))
                bs.Filter = filter;
            // Set the Data Source for the datagridview    
            dgMain.DataSource = bs;
            // Set the BindingSource for the BindingNavigator      
            bindingNavi.BindingSource = bs;
            // bs.Find returns -1 when the UID is no longer in the result, for example after a
            // change of year or unit. In that case the position is left where the new binding put
            // it.
            if (UIDp != Guid.Empty)
            {
                int bposition = bs.Find("UID", UIDp);
                if (bposition >= 0)
                    bs.Position = bposition;
            }
        }

        /// <summary>
        /// Reads the combos and reloads only when Zawsze is true or the unit, year or country
        /// differs from the stored fields. Example: changing the year from one symbol to another
        /// with the same unit and country reloads, while picking the same year again does not. It
        /// returns early if no unit is selected. The country is read only when the combo shows
        /// text, otherwise it is treated as empty.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            if (_Start)
                return;
            string nRokObr = (string)cbRok.SelectedValue;
            if (cbJedn.SelectedValue == null)
                return;
            Int16 nJK = (Int16)cbJedn.SelectedValue;
            string krajID = "";
            if (cbKraj.Text.Length > 0)
                krajID = (string)cbKraj.SelectedValue;
            if (Zawsze || _IDKraju != krajID || _JK != nJK || _RokObr != nRokObr)
            {
                _IDKraju = krajID;
                _RokObr = nRokObr;
                _JK = nJK;
                F_ProgressForm FProgress = new F_ProgressForm();
                FProgress.HideProgressBar = true;
                FProgress.StepMsg = "Ładowanie danych";
                FProgress.InfoMsg = "Nazwy kont w innych językach";
                FProgress.Show();                
                Application.DoEvents();
                try
                {
                    Guid UID = Guid.Empty;
                    // Remembers the current row so LoadData can try to select it again after the
                    // reload.
                    if (bs.Current != null)
                    {
                        UID = (Guid)((DataRowView)bs.Current)["UID"];
                    }
                    LoadData(UID);
                }
                finally
                {
                    FProgress.Close();
                }
            }
        }
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exports the visible grid, and only when the binding source has at least one row.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {

                CommonInfo.ExtractDatagridToCSV(dgMain);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// Needs the "K" right, a current row and a selected country. It opens the edit dialog for
        /// that account and country, then reloads after the dialog closes, whatever it returned,
        /// and reselects the same row.
        /// </summary>
        private void EditIt()
        {
            if (CommonInfo.LoginHasAppsRights("K"))
            {
                DataRowView ActItem = bs.Current as DataRowView;
                if (ActItem == null)
                    return;
                if (_IDKraju.Length == 0)
                    return;
                Guid UID = (Guid)ActItem["UID"];
                using (F_PlanKontKraj_Add FPlanKont = new F_PlanKontKraj_Add(UID,_IDKraju))
                {
                    FPlanKont.ShowDialog();
                    LoadData(UID);
                }
            }
        }

        /// <summary>
        /// The field names given to the filter builder match the DataTable columns, so the returned
        /// filter can go straight into bs.Filter, where LoadData keeps it across reloads.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm FilterForm = new F_FilterBuilderForm(FilterDefinition.Builder()
            .AddString("Konto", "Konto").AddString("Nazwa", "Nazwa konta").AddString("NazwaObca", "Nazwa obca"));
            FilterForm.DefaultField = "Konto";
            FilterForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            FilterForm.ShowDialog();
            bs.Filter = FilterForm.GetFiter();
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// The order matters: Slowniki must run before _Start is cleared, and Nalicz(true) then
        /// forces the first load even though the stored fields already match the combos.
        /// </summary>
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            F_ProgressForm FProgress = new F_ProgressForm();
            FProgress.HideProgressBar = true;
            FProgress.StepMsg = "Ładowanie danych";
            FProgress.InfoMsg = "Nazwy kont w innych językach";
            FProgress.Show();
            Application.DoEvents();
            try
            {
                Slowniki();
                _Start = false;
                Nalicz(true);
            }
            finally
            {
                FProgress.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Any key found in the
        /// accelerator table is marked handled, including Search, which performs no action.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey NewKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(NewKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Edit:
                        EditIt();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Search:
                        break;

                }
                e.Handled = true;

            }

        }

        /// <summary>
        /// The Focused check limits reloads to changes made by the user. Programmatic changes, such
        /// as the binding in Slowniki, do not trigger a reload.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
                Nalicz(false);
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
                Nalicz(false);
        }

        private void cbKraj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbKraj.Focused)
                Nalicz(false);
        }

        /// <summary>
        /// Reloads with the stored unit, year and country rather than reading the combos again, and
        /// keeps the current row selected.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Guid UID = Guid.Empty;
            if (bs.Current != null)
            {
                UID = (Guid)((DataRowView)bs.Current)["UID"];
            }
            LoadData(UID);
        }




        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            EditIt();
        }

        /// <summary>
        /// Escape pressed inside the grid closes the form.
        /// </summary>
        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Copies country names from the previous fiscal year into the current one for the stored
        /// unit and country, then reloads while keeping the current row.
        /// </summary>
        private void btnKopia_Click(object sender, EventArgs e)
        {
            if (_IDKraju.Length == 0)
                return;
            if (_RokObr.Length == 0)
                return;
            Guid UID = Guid.Empty;
            if (bs.Current != null)
            { 
                UID = (Guid)((DataRowView)bs.Current)["UID"];
            }
            // This delete has no unit, year or country condition, so it removes empty or null
            // names for every account and every country.
            CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM fktPlanKontObceNazwy WHERE len(IsNull(Nazwa,''))=0");
            // Finds the period whose DataOd is the latest one before the current period's DataOd.
            // If there is none, only the delete above runs.
            DataTable okresy = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP  1 Symbol
            FROM tblOkresySpraw WHERE DataOd<(SELECT TOP 1 DataOd FROM tblOkresySpraw WHERE Symbol='{0}')
            ORDER BY DataOd DESC", SqlText(_RokObr)), false);
            if (okresy.Rows.Count != 0)
            {                
                // Accounts are matched by Konto within the same JK. A name is inserted only when
                // the current account has no row yet for that country, so existing names are never
                // overwritten. Example: if account 201 has a name for the country in the previous
                // year and none in this year, that name is copied.
                string updateComm = @"INSERT INTO fktPlanKontObceNazwy (UID_fktPlanKont,IDKraju,Nazwa)
                SELECT a.UID,p.IDKraju,p.Nazwa
                FROM
                (SELECT * FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}')) a
                INNER JOIN  
                (SELECT k.UID,k.JK,k.Konto,o.Nazwa,o.IDKraju 
                FROM fktPlanKont k
                INNER JOIN fktPlanKontObceNazwy o ON k.UID=o.UID_fktPlanKont
                WHERE (k.JK={0}) AND (k.RokObr='{2}') AND (o.IDKraju='{3}')) p
                ON (a.Jk=p.JK) AND (a.Konto=p.Konto)
                LEFT OUTER JOIN fktPlanKontObceNazwy n 
                ON (a.UID=n.UID_fktPlanKont) AND (p.IDKraju=n.IDKraju)
                WHERE n.UID_fktPlanKont Is Null";
                CommonInfo.ExecuteNonQuerySQL(string.Format(updateComm, _JK, SqlText(_RokObr), SqlText((string)okresy.Rows[0]["Symbol"]), SqlText(_IDKraju)));
            }
            // Reloads so the copied names appear, reselecting the row that was current before the
            // copy.
            LoadData(UID);

        }
    }
}
