/*
 * Shows the Rb-27zz rows of one unit (JK) and one reporting period from fktBudzet_27zz, and keeps
 * that unit's report parameters in fktBudzet_Par on the second tab. It can recalculate the rows
 * with the stored procedure fk_Budzet_27zz, delete rows, open an add/edit dialog, filter, print,
 * and export to CSV or to an XML package. The fields _JK, _OkrSpr and _RokObr hold the current
 * context, and every query reads them. On Shown, the form fills the combos, loads and binds the
 * parameter row, then loads the grid. Later combo changes go through Nalicz, which recalculates
 * only when the unit, period or year really changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using lanroVio;
using gnCommonControls;
using sellaVex;
using Budzet;
using FRPrintingForm;
using Microsoft.Data.SqlClient;
namespace SYRORIX
{
    public partial class F_Budzet_Rb27zz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays true until Slowniki has filled the combos in the Shown handler;
        /// cbJedn_SelectedIndexChanged returns while it is set, so setting DataSource and
        /// SelectedValue does not start a recalculation.
        /// </summary>
        private bool _Start = true;
        /// <summary>
        /// An empty RokObr or OkrSpr, or a negative JK, keeps the field default taken from
        /// CommonInfo; for example ("", "", -1) leaves all three defaults in place.
        /// </summary>
        public F_Budzet_Rb27zz(string RokObr, string OkrSpr, Int16 JK)
        {
            InitializeComponent();
            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }
            if (OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }
            if (JK > -1)
            {
                _JK = JK;
            }
            // AutoGenerateColumns is off, so only the designer columns appear, each matched to
            // table columns by DataPropertyName; LoadData later points the grid at a new
            // BindingSource.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcSP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcMM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One 10-point font is created here and shared by every header cell below.
            dgcDzial.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcRozdzial.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcParagraf.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP4.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP5.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP6.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP7.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP8.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP9.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP10.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP11.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcMM.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcSP.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcZadanie.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            // Settings are keyed by the form Name and written back in the FormClosed handler.
            frmSettings = new FormSettingStore(this.Name);
        }
        #region -- private fields --
        /// <summary>
        /// bs is replaced by a new instance on every LoadData, whereas bsS is kept for the life of
        /// the form because the parameter text boxes are bound to it once.
        /// </summary>
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.BindingSource bsS = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Current parameter row, set by LoadPar; Edit1 calls BeginEdit on it, SaveData1 writes
        /// TypJ and Podlega into it, and LoadPar cancels a pending edit on it.
        /// </summary>
        private DataRowView drv;

        readonly private FormSettingStore frmSettings;

        private DataTable dt = new DataTable();
        private DataTable dtS = new DataTable();
        private DataTable dtOkres;
        private DataTable dtJedn;

        private SqlDataAdapter da;
        private SqlDataAdapter daS;
        private PaczkaSprawozdan Paczka;

        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Convert.ToInt16 throws OverflowException if the context ID lies outside the Int16 range.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        /// <summary>
        /// Filled by eXML with the default export file name and then with the path the user picked.
        /// </summary>
        private string NazwaPliku = "";
        #endregion

        /// <summary>
        /// Fills both combos. Periods are those of fksOkresySpraw whose date range lies inside the
        /// year period whose symbol is _RokObr, newest first. Because the WHERE clause tests
        /// RO.Symbol, periods without a matching year row are dropped.
        /// </summary>
        public void Slowniki()
        {
            dtOkres = new DataTable();
            dtOkres = CommonInfo.OpenSQLDataTable(@"select OS.* from fksOkresySpraw OS
LEFT JOIN tblOkresySpraw RO ON OS.DataOd >=RO.DataOd AND OS.DataDo<=RO.DataDo
WHERE RO.Symbol='" + _RokObr?.Replace("'", "''") + @"' Order by OS.DataDo DESC");
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;


            dtJedn = new DataTable();
            string sql = "SELECT ";
            // A User login sees only units that have a toolSysAppsAccess row with Dostep 1 for its
            // login and module; ISNULL turns a missing row into 0, so such units are left out.
            // Other login types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
                sql += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));
            else
                sql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            dtJedn = CommonInfo.OpenSQLDataTable(sql);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// da carries only the DeleteCommand built in LoadData, so Update here sends the rows
        /// marked deleted by DeleteIt. The grid is reloaded with its filter kept and positioned on
        /// IDp, even when validation or the update failed, so it shows what the database holds.
        /// </summary>
        private void SaveData(long IDp)
        {
            // Form.Validate checks the focused control and returns false when its validation is
            // cancelled; nothing is written in that case.
            if (Validate())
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
            LoadData(IDp, true);
        }
        /// <summary>
        /// Copies the check-box pair states into TypJ and Podlega as 1 or 0, then commits bsS and
        /// sends the row through daS's UpdateCommand, keyed by JK. After success the buttons and
        /// read-only state go back to view mode before LoadPar runs. After a SqlException, btnSaveP
        /// is still visible, so LoadPar cancels the edit and reloads, and the stored values are
        /// shown again.
        /// </summary>
        private void SaveData1()
        {
            if (Validate())
            {
                try
                {
                    if (chT1.Checked)
                    {
                        drv["TypJ"] = 1;
                    }
                    else
                    {
                        drv["TypJ"] = 0;
                    }
                    if (chP1.Checked)
                    {
                        drv["Podlega"] = 1;
                    }
                    else
                    {
                        drv["Podlega"] = 0;
                    }
                    bsS.EndEdit();
                    daS.Update(dtS);
                    btnSaveP.Visible = false;
                    btnEditP.Visible = true;
                    EditPar(true);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            LoadPar();
        }
        /// <summary>
        /// tak true locks every parameter field and disables both check-box groups; false does the
        /// opposite.
        /// </summary>
        private void EditPar(Boolean tak)
        {
            tbNazwa1.ReadOnly = tak;
            tbNazwa2.ReadOnly = tak;
            tbNazwa3.ReadOnly = tak;
            tbRegon.ReadOnly = tak;
            tbSWoj.ReadOnly = tak;
            tbWoj.ReadOnly = tak;
            tbSPow.ReadOnly = tak;
            tbPow.ReadOnly = tak;
            tbSGm.ReadOnly = tak;
            tbGm.ReadOnly = tak;
            tbTgm.ReadOnly = tak;
            tbzJST.ReadOnly = tak;
            tbtJST.ReadOnly = tak;
            tbAdr1.ReadOnly = tak;
            tbAdr2.ReadOnly = tak;
            tbAdr3.ReadOnly = tak;
            gTT.Enabled = !tak;
            gPP.Enabled = !tak;
        }

        /// <summary>
        /// Reads the rows for _JK and _OkrSpr, ordered by Dzial, Rozdzial, Paragraf, into a new
        /// table and BindingSource. With withFilter, the filter string of the old BindingSource is
        /// carried over. ID -1 leaves the first row current; any other ID is searched in the
        /// filtered view.
        /// </summary>
        private void LoadData(long ID, bool withFilter)
        {
            string oldFilter = string.Empty;
            if (withFilter)
            {
                oldFilter = bs != null ? bs.Filter : string.Empty;
            }

            // The old BindingSource is dropped, so the grid and the navigator have to be pointed
            // at the new one further down, and the filter survives only as the string saved above.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                var cmd = new SqlCommand($@"SELECT * FROM fktBudzet_27zz
                WHERE (JK={_JK}) AND (OkrSpr='{_OkrSpr?.Replace("'", "''")}')
                ORDER BY Dzial,Rozdzial,Paragraf", CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads the key and column metadata together with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only deletions can be written back through this adapter; the row's ID column
                // fills @ID.
                SqlCommand DeleteCmd = new SqlCommand("DELETE FROM fktBudzet_27zz WHERE ID=@ID", CommonInfo.Conn);
                string param = "ID";
                DeleteCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.Int));
                DeleteCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                DeleteCmd.Parameters["@" + param].SourceColumn = param;
                da.DeleteCommand = DeleteCmd;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The filter is applied before the ID search, so the found position is an index into
            // the filtered list.
            if (oldFilter != string.Empty)
                bs.Filter = oldFilter;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Example: filtered rows with IDs 5, 8 and 12 and ID 8 give position 1. With a single
            // row nothing is searched, because position 0 is already current.
            if (bs.Count > 1 && ID != -1)
            {
                int pos = bs.Find("ID", ID);
                if (pos >= 0)
                    bs.Position = pos;
            }
            // The filter button shows checked only when a filter was carried over; an unfiltered
            // load clears it.
            btnFilter.Checked = !string.IsNullOrEmpty(oldFilter);
        }

        /// <summary>
        /// Any unsaved parameter edit is cancelled and the tab is put back in view mode. The row
        /// for _JK is created if missing, then read with an UpdateCommand ready for SaveData1.
        /// Finally the check boxes are set from TypJ and Podlega.
        /// </summary>
        private void LoadPar()
        {
            if (btnSaveP.Visible)
            {
                drv.CancelEdit();
                btnSaveP.Visible = false;
                btnEditP.Visible = true;
                EditPar(true);
            }
            // A new table object is created here and handed to the same bsS, so the text-box
            // bindings added in the Shown handler follow every reload.
            if (bsS == null) bsS = new BindingSource();
            dtS = new DataTable();
            // The insert copies Nazwa, Regon and GminaDzielnica from fksJednKalk and sets TypJ 0
            // and Podlega 1. It adds a row only when fksJednKalk holds that JK, and the code after
            // the query relies on a row for _JK being present.
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"if (SELECT count(*) FROM fktBudzet_Par where JK={0})=0
            begin
                INSERT INTO  fktBudzet_Par (JK,Nazwa1,Regon,Zatw,Typ,Puste,Gm,TypJ,Podlega)
                SELECT {0},Nazwa,Regon,0,2,0,GminaDzielnica,0,1
                FROM fksJednKalk WHERE JK={0}
            end", _JK));
            try
            {
                // All columns are read, so dtS also gives the column sizes used for MaxLength in
                // the Shown handler.
                var cmd = new SqlCommand($@"SELECT * FROM fktBudzet_Par WHERE JK={_JK}", CommonInfo.Conn);
                daS = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
                daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //UpdateCode
                SqlCommand UpdateCmd = new SqlCommand(@"UPDATE fktBudzet_Par 
                SET Nazwa1=@Nazwa1,Nazwa2=@Nazwa2,Nazwa3=@Nazwa3,Regon=@Regon,
                Swoj=@Swoj,Woj=@Woj,Spow=@Spow,Pow=@Pow,
                Sgm=@Sgm,Gm=@Gm,Tgm=@Tgm,zJST=@zJST,tJST=@tJST,TypJ=@TypJ,Podlega=@Podlega,
                Adr1=@Adr1,Adr2=@Adr2,Adr3=@Adr3,
                Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                WHERE JK =@JK", CommonInfo.Conn);
                // Each parameter is named after its column, and SourceColumn with the Current
                // version passes the edited value of that column. Only JK is in the WHERE clause,
                // so the row is matched by unit alone.
                string param;
                param = "JK";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.SmallInt));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Nazwa1";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Nazwa2";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Nazwa3";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Regon";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Swoj";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Woj";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Spow";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Pow";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Sgm";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Gm";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Tgm";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "zJST";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "tJST";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.VarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "TypJ";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.TinyInt));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Podlega";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.TinyInt));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Adr1";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Adr2";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Adr3";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Aktualizacja";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.DateTime));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                param = "Uzytkownik";
                UpdateCmd.Parameters.Add(new SqlParameter("@" + param, SqlDbType.NVarChar));
                UpdateCmd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                UpdateCmd.Parameters["@" + param].SourceColumn = param;
                daS.UpdateCommand = UpdateCmd;
                daS.Fill(dtS);
                bsS.DataSource = dtS;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // TypJ and Podlega are unboxed straight to byte, so they must be non-null tinyint
            // values; the insert above gives new rows 0 and 1.
            drv = (DataRowView)bsS.Current;
            if ((byte)drv["TypJ"] == 1)
            {
                chT1.Checked = true;
            }
            else
            {
                chT0.Checked = true;
            }
            if ((byte)drv["Podlega"] == 1)
            {
                chP1.Checked = true;
            }
            else
            {
                chP0.Checked = true;
            }
        }

        /// <summary>
        /// Reads the unit and period chosen in the combos. When the period differs from the current
        /// one, the year period is worked out again from that period's end date. Unless Zawsze is
        /// set, unchanged input returns at once. Otherwise the context is updated, fk_Budzet_27zz
        /// is run, and the grid is reloaded without a filter.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            string rObr = _RokObr;
            string okrSpr = (string)cbOkres.SelectedValue;
            // The unbox to Int16 needs the JK column of fksJednKalk to be smallint, the same type
            // used for @JK in LoadPar.
            Int16 JK = (Int16)cbJedn.SelectedValue;
            // rObr is reset to "" and set again only when the chosen period has a row and some
            // tblOkresySpraw range contains its DataDo, written as a yyyyMMdd literal. If no range
            // matches, "" is passed to the procedure as the year.
            if (_OkrSpr != okrSpr)
            {
                rObr = "";
                DataTable dtO = CommonInfo.OpenSQLDataTable($"SELECT DataDo FROM fksOkresySpraw WHERE Symbol='{okrSpr?.Replace("'", "''")}'");
                if (dtO.Rows.Count > 0)
                {
                    string sql = $"SELECT Symbol  FROM  tblOkresySpraw\r\n                                WHERE  '{(DateTime)dtO.Rows[0]["DataDo"]:yyyyMMdd}' BETWEEN DataOd AND DataDo";
                    dtO = new DataTable();
                    dtO = CommonInfo.OpenSQLDataTable(sql);
                    if (dtO.Rows.Count > 0) rObr = (string)dtO.Rows[0]["Symbol"];
                }
            }
            // The Nalicz button passes true and always recalculates. The combos pass false, so
            // choosing the same unit and period again, which also keeps rObr equal to _RokObr,
            // does nothing.
            if (!Zawsze && _JK == JK && _OkrSpr == okrSpr && _RokObr == rObr)
                return;

            // fktBudzet_Par is kept per JK, so the parameter tab is reloaded only when the unit
            // changes.
            if (_JK != JK)
            {
                _JK = JK;
                LoadPar();
            }
            // The context fields change before the procedure runs, and every later load and export
            // uses the new selection.
            _RokObr = rObr;
            _OkrSpr = okrSpr;
            F_ProgressForm frmProgress = new F_ProgressForm();
            frmProgress.HideProgressBar = true;
            frmProgress.StepMsg = "Naliczanie...";
            frmProgress.InfoMsg = "Sprawozdanie Rb-27zz";
            // DoEvents lets the progress window paint before the blocking procedure call.
            frmProgress.Show();
            System.Windows.Forms.Application.DoEvents();
            try
            {
                // Arguments in order: year symbol, period symbol, JK, and 1 or 0 from the
                // "approved batches only" check box.
                string sql = @"EXEC fk_Budzet_27zz '{0}','{1}',{2},{3}";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sql, _RokObr?.Replace("'", "''"), _OkrSpr?.Replace("'", "''"), _JK, chZatw.Checked ? 1 : 0));
            }
            finally
            {
                // Runs also when the procedure call throws, so the progress window never stays
                // open.
                frmProgress.Close();
            }

            LoadData(-1, false);
        }

        #region -- events --

        private void btnDelete_Click(object sender, System.EventArgs e) =>
            DeleteIt();

        private void btnEdit_Click(object sender, System.EventArgs e) =>
            AddEdit(false);

        private void btnAdd_Click(object sender, System.EventArgs e) =>
            AddEdit(true);

        private void btnFilter_Click(object sender, System.EventArgs e) =>
            FilterIt();

        private void btnXML_Click(object sender, System.EventArgs e)
        {
            // bs.Count counts the filtered rows, so an empty filtered view exports nothing.
            if (bs.Count > 0) eXML();
        }

        private void btnExportToCSV_Click(object sender, System.EventArgs e)
        {
            if (bs.Count > 0) CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        /// <summary>
        /// Builds a PaczkaSprawozdan for the current unit and period and writes it as XML. The
        /// period type and number come from the month of the period's end date. The unit data come
        /// from fktBudzet_Par, and one position is added per grid row. Nothing is written if the
        /// period or the parameter row is missing, or if the dialog is cancelled.
        /// </summary>
        private void eXML()
        {
            if (bs.Count == 0) return;

            DataTable dtO = CommonInfo.OpenSQLDataTable($"select DataDo from fksOkresySpraw where Symbol='{_OkrSpr?.Replace("'", "''")}'");
            if (dtO.Rows.Count == 0) return;

            // The file name is "Rb_27ZZ_" plus the year and the month padded to two digits; month
            // 3 gives "...03", month 11 gives "...11".
            NazwaPliku = "Rb_27ZZ_" + ((DateTime)dtO.Rows[0]["DataDo"]).Year.ToString().Trim();
            Paczka = new PaczkaSprawozdan();

            BudzetOkres Okres = new BudzetOkres();
            Okres.Rok = Convert.ToInt16(((DateTime)dtO.Rows[0]["DataDo"]).Year);
            int LW = Convert.ToInt32(((DateTime)dtO.Rows[0]["DataDo"]).Month);
            if (LW < 10) NazwaPliku = NazwaPliku + "0";
            NazwaPliku = NazwaPliku + LW.ToString().Trim();

            // Months 3, 6, 9 and 12 become quarters 1 to 4 with type "Kwartal"; any other month
            // keeps its number with type "Miesiac". For example, 9 gives quarter 3 and 5 gives
            // month 5. The file name was built before this step, so it keeps the month.
            switch (LW)
            {
                case 3:
                case 6:
                case 9:
                case 12:
                    LW = LW / 3;
                    Okres.TypOkresu = "Kwartal";
                    break;
                default:
                    Okres.TypOkresu = "Miesiac";
                    break;
            }
            Okres.Okres = Convert.ToByte(LW);
            Paczka.Okres = Okres;

            List<BudzetJednostka> bJ = new List<BudzetJednostka>();
            BudzetJednostka bJn = new BudzetJednostka();
            dtO = new DataTable();
            dtO = CommonInfo.OpenSQLDataTable($"select * FROM  fktBudzet_Par WHERE JK={_JK}");
            if (dtO.Rows.Count == 0) return;

            // Up to three name parts are joined with single spaces and null parts are skipped;
            // Nazwa1 "A ", Nazwa2 null and Nazwa3 "B" give "A B".
            string tNazwa = "";
            if (dtO.Rows[0]["Nazwa1"] != DBNull.Value) { tNazwa = ((string)dtO.Rows[0]["Nazwa1"]).Trim(); }
            if (dtO.Rows[0]["Nazwa2"] != DBNull.Value) { tNazwa = tNazwa + " " + ((string)dtO.Rows[0]["Nazwa2"]).Trim(); }
            if (dtO.Rows[0]["Nazwa3"] != DBNull.Value) { tNazwa = tNazwa + " " + ((string)dtO.Rows[0]["Nazwa3"]).Trim(); }
            bJn.Nazwa = tNazwa.Trim();

            // TypJ 1 exports as "JST"; any other value exports as "JB".
            if ((byte)dtO.Rows[0]["TypJ"] == 1)
            {
                bJn.Typ = "JST";
            }
            else
            {
                bJn.Typ = "JB";
            }

            if (dtO.Rows[0]["Regon"] != DBNull.Value)
            {
                bJn.Regon = (string)dtO.Rows[0]["Regon"];
            }
            if (dtO.Rows[0]["Swoj"] != DBNull.Value)
            {
                bJn.WK = (string)dtO.Rows[0]["Swoj"];
            }
            if (dtO.Rows[0]["Spow"] != DBNull.Value)
            {
                bJn.PK = (string)dtO.Rows[0]["Spow"];
            }
            if (dtO.Rows[0]["Sgm"] != DBNull.Value)
            {
                bJn.GK = (string)dtO.Rows[0]["Sgm"];
            }
            // A null or empty Tgm exports as "0".
            if (dtO.Rows[0]["Tgm"] != DBNull.Value && ((string)dtO.Rows[0]["Tgm"]).Length > 0)
            {
                bJn.GT = Convert.ToString(dtO.Rows[0]["Tgm"]);
            }
            else
            {
                bJn.GT = "0";
            }
            // Podlega goes out as its number in text, so 1 becomes "1"; a null leaves PT unset.
            if (dtO.Rows[0]["Podlega"] != DBNull.Value)
            {
                bJn.PT = Convert.ToString(dtO.Rows[0]["Podlega"]);
            }

            //Sprawozdania
            BudzetSprawozdania bSp = new BudzetSprawozdania();
            SprBudzetRb_27zz b27ZZ = new SprBudzetRb_27zz();

            //Nagłówek
            BudzetNaglowek bN = new BudzetNaglowek();
            // Every export is marked version "0" and stamped with the current local time.
            bN.Wersja = "0";
            bN.DataSprawozdania = DateTime.Now;
            b27ZZ.Naglowek = bN;

            //Pozycje
            List<BudzetPozycjeRb_27zz> poz = new List<BudzetPozycjeRb_27zz>();
            BudzetPozycjeRb_27zz poza = new BudzetPozycjeRb_27zz();
            // Rows are taken from the grid, so the export follows the grid's current filter and
            // sort order rather than the whole table.
            int w = dgMain.RowCount;
            if (w > 0)
            {
                for (int i = 0; i < w; i++)
                {
                    poza = new BudzetPozycjeRb_27zz();
                    DataRowView rv = (DataRowView)dgMain.Rows[i].DataBoundItem;
                    poza.Dzial = (string)rv["Dzial"];
                    poza.Rozdzial = (string)rv["Rozdzial"];
                    // A paragraph code longer than three characters is split: the first three go
                    // to Paragraf and the fourth to P4, so "0970" gives "097" and "0". Codes of
                    // three or fewer characters are used whole.
                    tNazwa = (string)rv["Paragraf"];
                    if (tNazwa.Length > 3)
                    {
                        poza.Paragraf = tNazwa.Substring(0, 3);
                        poza.P4 = tNazwa.Substring(3, 1);
                    }
                    else
                        poza.Paragraf = tNazwa;

                    // Amount columns P4 to P11 map in order to PL, NA, DW, DJ, DP, NO, NZ and NP;
                    // a null amount leaves the property at its default.
                    if (rv["P4"] != DBNull.Value)
                    {
                        poza.PL = (decimal)rv["P4"];
                    }

                    if (rv["P5"] != DBNull.Value)
                    {
                        poza.NA = (decimal)rv["P5"];
                    }

                    if (rv["P6"] != DBNull.Value)
                    {
                        poza.DW = (decimal)rv["P6"];
                    }

                    if (rv["P7"] != DBNull.Value)
                    {
                        poza.DJ = (decimal)rv["P7"];
                    }

                    if (rv["P8"] != DBNull.Value)
                    {
                        poza.DP = (decimal)rv["P8"];
                    }

                    if (rv["P9"] != DBNull.Value)
                    {
                        poza.NO = (decimal)rv["P9"];
                    }

                    if (rv["P10"] != DBNull.Value)
                    {
                        poza.NZ = (decimal)rv["P10"];
                    }

                    if (rv["P11"] != DBNull.Value)
                    {
                        poza.NP = (decimal)rv["P11"];
                    }

                    poz.Add(poza);
                }
                b27ZZ.Pozycje = poz;
            }

            bSp.Rb_27zz = b27ZZ;
            bJn.Sprawozdania = bSp;
            bJ.Add(bJn);
            Paczka.Jednostki = bJ;

            //Zapisz plik
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "xml";
            // The default name passes through CommonInfo.GetSafeFileName; after OK, the chosen
            // path replaces it.
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            NazwaPliku = CommonInfo.GetSafeFileName(NazwaPliku + ".xml");
            sfd.FileName = NazwaPliku;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                NazwaPliku = sfd.FileName;
                using (System.IO.StreamWriter wr = new System.IO.StreamWriter(NazwaPliku))
                {
                    XmlSerializerNamespaces nsS = new XmlSerializerNamespaces();
                    // The serializer receives one empty prefix mapped to an empty namespace.
                    nsS.Add("", "");
                    XmlSerializer<PaczkaSprawozdan> xsS = new XmlSerializer<PaczkaSprawozdan>();
                    xsS.Serialize(wr, Paczka, nsS);
                    wr.Flush();
                }
            }
        }

        private void btnRefresh_Click(object sender, System.EventArgs e) =>
            RefreshIt();

        private void btnPrint_Click(object sender, System.EventArgs e) =>
            PrintIt();

        private void btnNal_Click(object sender, System.EventArgs e) =>
            Nalicz(true);

        private void btnSaveP_Click(object sender, System.EventArgs e) =>
            SaveData1();

        private void btnEditP_Click(object sender, System.EventArgs e) =>
            Edit1();

        /// <summary>
        /// Returns when CommonInfo.LoginHasAppsRights("B", true, false) reports true. Otherwise the
        /// dialog opens with ID -1 for a new row or with the current row's ID for an edit, and the
        /// grid is reloaded with the filter kept. An added row that was confirmed becomes current;
        /// otherwise the row that was current before stays current. For example, adding cancelled
        /// while on ID 7 reloads on 7.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false))
                return;

            long cID = -1;
            long oID = -1;
            DataRowView row = bs.Current as DataRowView;
            if (!addNew)
            {
                if (row == null)
                    return;
                else
                    cID = (long)row["ID"];
            }
            // The cast to long needs ID to be a bigint column.
            if (row != null) oID = (long)row["ID"];
            using (F_Budzet_Rb27zz_Add frmAdd = new F_Budzet_Rb27zz_Add(_JK, _RokObr, _OkrSpr, cID))
            {
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    if (cID == -1) cID = frmAdd.CurrID;
                }
                if (cID == -1 && oID != -1) cID = oID;
                LoadData(cID, true);
            };
        }
        /// <summary>
        /// BeginEdit is what lets LoadPar roll the row back with CancelEdit if the user leaves edit
        /// mode without saving.
        /// </summary>
        private void Edit1()
        {
            btnEditP.Visible = false;
            btnSaveP.Visible = true;
            EditPar(false);
            drv.BeginEdit();
        }
        /// <summary>
        /// Uses the same rights check as AddEdit. The row before the current one is chosen as the
        /// one to show after the reload: deleting at position 2 when position 1 has ID 40 gives 40.
        /// Deleting the first or the only row gives -1, which leaves the first row current.
        /// RemoveCurrent marks the row deleted, and SaveData sends the DELETE.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false)) return;

            if (bs.Current == null) return;
            long newID = -1;
            if (bs.Count > 1 && bs.Position > 0)
            {
                newID = (long)((DataRowView)bs[bs.Position - 1])["ID"];
            }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData(newID);
            }
        }

        /// <summary>
        /// Keeps the current row's ID across the reload; because withFilter is false, the filter is
        /// dropped and the filter button unchecks.
        /// </summary>
        private void RefreshIt()
        {
            long curID = -1;
            if (bs.Count > 0)
            {
                var curRow = bs.Current as DataRowView;
                if (curRow["ID"] != DBNull.Value) curID = (long)curRow["ID"];
            }
            LoadData(curID, false);
        }
        private void FilterIt()
        {
            // The filter dialog offers SP as a boolean and Zadanie, Dzial, Rozdzial and Paragraf
            // as strings; its result string replaces bs.Filter whether it is empty or not.
            F_FilterBuilderForm frmFilter = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddBoolean("SP", "Środki specjalne")
                .AddString("Zadanie", "Zadanie")
                .AddString("Dzial", "Dział")
                .AddString("Rozdzial", "Rozdział")
                .AddString("Paragraf", "Paragraf"));
            frmFilter.DefaultField = "SP";
            frmFilter.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            frmFilter.ShowDialog();
            bs.Filter = frmFilter.GetFiter();
            btnFilter.Checked = bs.Filter != string.Empty;
        }
        private void PrintIt()
        {
            // An open print window is closed first, so only one is shown; the new one gets the
            // current JK and period and the same MDI parent.
            var formPrintingFR = CommonInfo.FindFormOpen<F_PrintFR>();
            formPrintingFR?.Close();
            F_PrintFR frm = new F_PrintFR(F_PrintFR.zest.fk_Rb_27zz);
            frm.Text = frm.Text + "     Budżet - sprawozdanie Rb-27zz  (JK: " + _JK.ToString() + ")";
            frm.CurrJK = _JK;
            frm.CurrOkrSpr = _OkrSpr;
            frm.ReportFriendlyName = "fk_Rb_27zz";
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }
        private void btnExit_Click(object sender, System.EventArgs e) =>
            this.Close();

        private void F_Budzet_Rb27zz_FormClosed(object sender, FormClosedEventArgs e) =>
            frmSettings.SaveSettings(this);

        /// <summary>
        /// The order is needed. Slowniki runs while _Start is still true, so filling the combos
        /// starts no recalculation. LoadPar fills dtS before the bindings and MaxLength read it.
        /// The grid is loaded last. The bindings are added only here, once per form.
        /// </summary>
        private void F_Budzet_Rb27zz_Shown(object sender, EventArgs e)
        {
            Slowniki();
            _Start = false;
            LoadPar();
            // The binding goes to the bsS that LoadPar has just filled. MaxLength is taken from the
            // schema loaded with the key, so typed text never exceeds the column size.
            tbNazwa1.DataBindings.Add("Text", this.bsS, "Nazwa1", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa1.MaxLength = dtS.Columns["Nazwa1"].MaxLength;
            tbNazwa2.DataBindings.Add("Text", this.bsS, "Nazwa2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa2.MaxLength = dtS.Columns["Nazwa2"].MaxLength;
            tbNazwa3.DataBindings.Add("Text", this.bsS, "Nazwa3", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa3.MaxLength = dtS.Columns["Nazwa3"].MaxLength;
            tbRegon.DataBindings.Add("Text", this.bsS, "Regon", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRegon.MaxLength = dtS.Columns["Regon"].MaxLength;
            tbSWoj.DataBindings.Add("Text", this.bsS, "Swoj", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSWoj.MaxLength = dtS.Columns["Swoj"].MaxLength;
            tbWoj.DataBindings.Add("Text", this.bsS, "Woj", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWoj.MaxLength = dtS.Columns["Woj"].MaxLength;
            tbSPow.DataBindings.Add("Text", this.bsS, "Spow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSPow.MaxLength = dtS.Columns["Spow"].MaxLength;
            tbPow.DataBindings.Add("Text", this.bsS, "Pow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPow.MaxLength = dtS.Columns["Pow"].MaxLength;
            tbSGm.DataBindings.Add("Text", this.bsS, "Sgm", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSGm.MaxLength = dtS.Columns["Sgm"].MaxLength;
            tbGm.DataBindings.Add("Text", this.bsS, "Gm", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGm.MaxLength = dtS.Columns["Gm"].MaxLength;
            tbTgm.DataBindings.Add("Text", this.bsS, "Tgm", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTgm.MaxLength = dtS.Columns["Tgm"].MaxLength;
            tbAdr1.DataBindings.Add("Text", this.bsS, "Adr1", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdr1.MaxLength = dtS.Columns["Adr1"].MaxLength;
            tbAdr2.DataBindings.Add("Text", this.bsS, "Adr2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdr2.MaxLength = dtS.Columns["Adr2"].MaxLength;
            tbAdr3.DataBindings.Add("Text", this.bsS, "Adr3", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdr3.MaxLength = dtS.Columns["Adr3"].MaxLength;

            // These two read-only fields use the default binding without formatting and default
            // update mode.
            tbUzytkownik.DataBindings.Add("Text", this.bsS, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", this.bsS, "Aktualizacja");
            LoadData(-1, false);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. A key found in
        /// Parametry.accelHash is always marked handled. Insert, Filter, Delete and Print work only
        /// on the Rb-27zz tab. Edit on the parameter tab starts editing unless it is already in
        /// progress. Escape on the parameter tab goes back to the first tab; elsewhere it closes
        /// the form.
        /// </summary>
        private void F_Budzet_Rb27zz_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                Accelerators eAkcja = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (eAkcja)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        if (tC1.SelectedTab == tP1)
                            AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        if (tC1.SelectedTab == tP1)
                            AddEdit(false);
                        else
                        {
                            if (!btnSaveP.Visible)
                                Edit1();
                        }
                        break;

                    case Accelerators.Filter:
                        if (tC1.SelectedTab == tP1)
                            FilterIt();
                        break;

                    case Accelerators.Delete:
                        if (tC1.SelectedTab == tP1)
                            DeleteIt();
                        break;
                    case Accelerators.Print:
                        if (tC1.SelectedTab == tP1)
                            PrintIt();
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (tC1.SelectedTab == tP2)
                {
                    tC1.SelectTab(tP1);
                }
                else
                {
                    this.Close();
                }
                e.Handled = true;
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also ignores changes made while Slowniki fills the combo.
            if (_Start) return;

            // Only a focused combo triggers recalculation, so selections set from code do not.
            if (cbJedn.Focused)
                Nalicz(false);
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkres.Focused)
                Nalicz(false);
        }

        /// <summary>
        /// When the Parametry tab is the selected tab, the top panel with the unit and period
        /// combos is disabled; otherwise it is enabled.
        /// </summary>
        private void tC1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (tC1.SelectedTab == tP2)
            {
                dgPar.Enabled = false;
            }
            else
            {
                dgPar.Enabled = true;
            }
        }

        #endregion

        private void gnTextBoxCtrl6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The four check-box handlers pair chT0 with chT1 and chP0 with chP1 and keep exactly one
        /// of each pair checked. They are also wired to Leave; for example, unchecking chT0 checks
        /// chT1.
        /// </summary>
        private void chT0_Click(object sender, EventArgs e)
        {
            if (chT0.Checked)
            {
                chT1.Checked = false;
            }
            else
            {
                chT1.Checked = true;
            }
        }

        private void chT1_Click(object sender, EventArgs e)
        {
            if (chT1.Checked)
            {
                chT0.Checked = false;
            }
            else
            {
                chT0.Checked = true;
            }
        }

        private void chP0_Click(object sender, EventArgs e)
        {
            if (chP0.Checked)
            {
                chP1.Checked = false;
            }
            else
            {
                chP1.Checked = true;
            }
        }

        private void chP1_Click(object sender, EventArgs e)
        {
            if (chP1.Checked)
            {
                chP0.Checked = false;
            }
            else
            {
                chP0.Checked = true;
            }
        }
    }
}
