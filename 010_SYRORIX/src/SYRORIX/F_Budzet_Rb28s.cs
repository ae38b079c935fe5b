/*
 * Shows and maintains, for one unit (JK) and one reporting period, the expenditure rows of
 * fktBudzet_WykWyd and the unit's report parameters row in fktBudzet_Par. When the form is shown
 * it fills the period and unit combos, loads the parameters row into bsS (bound to the text boxes
 * of the second tab) and loads the rows into bs for the grid. Nalicz runs the stored procedure
 * fk_Budzet_WykWydN when the button is pressed or the user picks another unit or period, then
 * reloads the grid. New and edited rows go through a separate dialog, removals are written back
 * through the adapter da, and parameter edits through daS. Rows and parameters can be exported as
 * Rb-28s or Rb-50w XML or as CSV, or handed to a print form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using gnCommonControls;
using System.Xml.Serialization;
using System.IO;
using sellaVex;

using Microsoft.Data.SqlClient;
namespace SYRORIX
{
    public partial class F_Budzet_Rb28s : Form
    {
        #region Zmienne lokalne

        /// <summary>
        /// Current row of bsS, that is the parameters row for _JK; LoadPar sets it, Edit1 begins an
        /// edit on it, SaveData1 writes into it and LoadPar cancels a pending edit on it.
        /// </summary>
        System.Data.DataRowView drv;
        /// <summary>
        /// Source of the grid and navigator; LoadData replaces this instance on every reload and
        /// reattaches it, so a reference kept elsewhere goes stale.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Source for the parameter text boxes. Unlike bs it is created once and its instance is
        /// kept, because the bindings made in the Shown handler point at this instance.
        /// </summary>
        private BindingSource bsS = new BindingSource();
        /// <summary>
        /// Rows of fktBudzet_WykWyd for _JK and _OkrSpr, filled by da; LoadData makes a new table
        /// each time.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Parameters from fktBudzet_Par for _JK, refilled by LoadPar; its column MaxLength values
        /// limit the text boxes.
        /// </summary>
        private DataTable dtS = new DataTable();
        /// <summary>
        /// Created in the constructor from the form Name and saved when the form closes.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Reporting period symbol; starts from the shared context, is replaced by a non-empty
        /// constructor argument and later by Nalicz.
        /// </summary>
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        /// <summary>
        /// Fiscal year symbol; Slowniki uses it to choose the periods listed, and Nalicz passes it
        /// to the stored procedure.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Unit key; a constructor argument of -1 or less keeps this context value.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private DataTable dtOkres;
        private DataTable dtJedn;
        /// <summary>
        /// Adapter for dt; besides its select, LoadData gives it a DeleteCommand and no insert or
        /// update command, so Update writes removed rows.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Adapter for dtS; LoadPar gives it an UpdateCommand keyed by JK.
        /// </summary>
        private SqlDataAdapter daS;
        /// <summary>
        /// True until the Shown handler has filled the combos; cbJedn_SelectedIndexChanged ignores
        /// changes while it is set, since binding the combo data source raises selection events.
        /// </summary>
        private bool _Start = true;
        /// <summary>
        /// File name stem built by the XML exports from the report code, the year and the two-digit
        /// month.
        /// </summary>
        private string NazwaPliku = "";
        /// <summary>
        /// Package built anew by each XML export and then serialized to the chosen file.
        /// </summary>
        Budzet.PaczkaSprawozdan Paczka;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Builds the controls and takes the year, period and unit from the arguments where given:
        /// an empty string or a negative unit keeps the shared context values. The grid is bound to
        /// bs and shows only the designer columns, which map to table fields by DataPropertyName.
        /// </summary>
        public F_Budzet_Rb28s(string RokObr, string OkrSpr, Int16 JK)
        {
            InitializeComponent();
            if (RokObr != string.Empty)
                _RokObr = RokObr;
            if (OkrSpr != string.Empty)
                _OkrSpr = OkrSpr;
            if (JK > -1)
                _JK = JK;
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // wyrównanie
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

            // One 10-point font in the grid's font family is made here and the same instance is
            // assigned to every header cell below.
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
            frmSettings = new FormSettingStore(Name);
        }
        #endregion

        #region Metody
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills both combos and preselects the stored period and unit. Periods come from
        /// fksOkresySpraw, limited to those whose date range lies inside the year row whose symbol
        /// is _RokObr, newest end date first.
        /// </summary>
        public void Slowniki()
        {
            dtOkres = new DataTable();
            // The WHERE on RO.Symbol drops periods with no matching year row, so the outer join
            // only keeps periods inside that year.
            dtOkres = CommonInfo.OpenSQLDataTable("select OS.* from fksOkresySpraw OS\r\n" +
            "LEFT JOIN tblOkresySpraw RO ON OS.DataOd >=RO.DataOd AND OS.DataDo<=RO.DataDo\r\n" +
            "WHERE RO.Symbol='" + EscapeSql(_RokObr) + "' Order by OS.DataDo DESC"
            );

            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            // Preselects the stored period by its symbol, which is both display and value member.
            cbOkres.SelectedValue = _OkrSpr;

            dtJedn = new DataTable();
            string sqlT = "SELECT ";
            // For a user login the unit list is limited by the access tables; ISNULL(A.Dostep,0)=1
            // leaves out units that have no access row for this login and module.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sqlT += string.Format(" MA.JK,MA.Nazwa FROM fksJednKalk MA\r\n" +
                    "                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA\r\n" +
                    "                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod\r\n" +
                    "                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog\r\n" +
                    "                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A \r\n" +
                    "                    ON A.SubModID = MA.JK\r\n" +
                    "                    WHERE ISNULL(A.Dostep, 0)=1\r\n" +
                    "                    ORDER BY MA.Nazwa,Ma.JK", EscapeSql(CommonInfo.LoginName), EscapeSql(CommonInfo.ModuleName));
            }
            else
            {
                // Other login types get every unit, sorted by name and then key.
                sqlT += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }


            dtJedn = CommonInfo.OpenSQLDataTable(sqlT);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Selecting the unit raises SelectedIndexChanged, which returns at once because _Start
            // is still true.
            cbJedn.SelectedValue = _JK;
        }



        /// <summary>
        /// Pushes pending changes of dt to the database and reloads with the filter kept, trying to
        /// select the row with ID IDp. It is called after a row is removed, so the adapter's
        /// DeleteCommand does the work.
        /// </summary>
        private void SaveData(long IDp)
        {

            // base.Validate validates the focused control; if it fails nothing is written, but the
            // reload below still runs.
            if (base.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException exc)
                {
                    // SQL errors are reported through the shared handler instead of being thrown.
                    CommonInfo.SQLErrorHandlerMsg(exc);
                }

            }
            // The reload runs in every case and replaces dt, so after a failure the removed row
            // appears again with the database state.
            LoadData(IDp, true);

        }
        /// <summary>
        /// Writes the parameters row back. The two check-box pairs are not data-bound, so their
        /// state is copied into TypJ and Podlega first (1 when chT1 or chP1 is checked, otherwise
        /// 0), then the edit is ended and daS runs its UpdateCommand.
        /// </summary>
        private void SaveData1()
        {

            if (base.Validate())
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
                    // EndEdit commits the proposed values of drv into dtS so the adapter finds the
                    // row modified.
                    bsS.EndEdit();
                    daS.Update(dtS);
                    // Returns to view mode only after a successful update; on an SQL error the
                    // Save button stays visible.
                    btnSaveP.Visible = false;
                    btnEditP.Visible = true;
                    EditPar(true);
                }
                catch (SqlException exc)
                {
                    CommonInfo.SQLErrorHandlerMsg(exc);
                }

            }
            // Always re-reads the row. After a failed save LoadPar finds the Save button still
            // visible, cancels the edit and relocks the fields, and the refill shows the stored
            // values.
            LoadPar();

        }
        /// <summary>
        /// tak = true makes all parameter text boxes read-only and disables both check-box groups;
        /// false unlocks them for editing. tbUzytkownik and tbAktualizacja are not touched and stay
        /// read-only.
        /// </summary>
        private void EditPar(bool tak)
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
        /// Reloads the grid rows for the current unit and period. With withFilter the current bs
        /// filter is carried over to the new source; an ID other than -1 names the row to select
        /// afterwards.
        /// </summary>
        private void LoadData(Int64 ID, bool withFilter)
        {

            string _filt = string.Empty;
            if (withFilter)
                _filt = bs != null ? bs.Filter : string.Empty;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand mySelectQuery = new SqlCommand("SELECT * FROM fktBudzet_WykWyd\r\n" +
                "                WHERE (JK=@JK) AND (OkrSpr=@OkrSpr)\r\n" +
                "                ORDER BY Dzial,Rozdzial,Paragraf", CommonInfo.Conn);
                mySelectQuery.Parameters.Add(new SqlParameter("@JK", SqlDbType.SmallInt) { Value = _JK });
                // A null period is sent as an empty string rather than DBNull.
                mySelectQuery.Parameters.Add(new SqlParameter("@OkrSpr", SqlDbType.NVarChar) { Value = _OkrSpr ?? string.Empty });
                da = new SqlDataAdapter(mySelectQuery);
                // AddWithKey loads the primary key and column limits along with the data.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Rows removed from dt are deleted by their ID, taken from the row's current
                // version.
                SqlCommand myDeleteQuery = new SqlCommand("DELETE FROM fktBudzet_WykWyd WHERE ID=@ID", CommonInfo.Conn);
                string key = "ID";
                myDeleteQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.Int));
                myDeleteQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myDeleteQuery.Parameters["@" + key].SourceColumn = key;
                da.DeleteCommand = myDeleteQuery;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException exc)
            {
                // On an SQL error the message is shown and the form goes on with the new, empty
                // table.
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (_filt != string.Empty)
                bs.Filter = _filt;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // With one row the position is already 0, so the search runs only for two or more
            // rows; an ID that is not found (Find returns -1) leaves the first row selected.
            if (bs.Count > 1 && ID != -1)
            {
                int position = bs.Find("ID", ID);
                if (position >= 0)
                {
                    bs.Position = position;
                }

            }
            // The filter button shows checked whenever a non-empty filter was reapplied.
            btnFilter.Checked = !string.IsNullOrEmpty(_filt);
        }
        /// <summary>
        /// Loads the parameters row for _JK into dtS and ticks the check boxes from it. Any edit in
        /// progress is abandoned first, and a default row is created when the unit has none.
        /// </summary>
        private void LoadPar()
        {
            if (btnSaveP.Visible == true)
            {
                drv.CancelEdit();
                btnSaveP.Visible = false;
                btnEditP.Visible = true;
                EditPar(true);

            }
            if (bsS == null)
                bsS = new BindingSource();
            dtS = new DataTable();
            // The default row copies name, Regon and GminaDzielnica from fksJednKalk, with Zatw 0,
            // Typ 2, Puste 0, TypJ 0 and Podlega 1; if the unit is absent from fksJednKalk no row
            // is added.
            CommonInfo.ExecuteNonQuerySQL(string.Format("if (SELECT count(*) FROM fktBudzet_Par where JK={0})=0\r\n" +
                 "            begin\r\n" +
                 "                INSERT INTO  fktBudzet_Par (JK,Nazwa1,Regon,Zatw,Typ,Puste,Gm,TypJ,Podlega)\r\n" +
                 "                SELECT {0},Nazwa,Regon,0,2,0,GminaDzielnica,0,1\r\n" +
                 "                FROM fksJednKalk WHERE JK={0}\r\n" +
                 "            end",_JK));
            try
            {
                // _JK is an Int16, so the formatted SQL carries only a number.
                SqlCommand mySelectQuery = new SqlCommand(string.Format("SELECT * FROM fktBudzet_Par WHERE JK={0}",_JK), CommonInfo.Conn);
                daS = new SqlDataAdapter(mySelectQuery);
                daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Every editable column plus Aktualizacja and Uzytkownik is sent from the row's
                // current values, matched by JK.
                SqlCommand myUpdateQuery = new SqlCommand("UPDATE fktBudzet_Par \r\n" +
                "                SET Nazwa1=@Nazwa1,Nazwa2=@Nazwa2,Nazwa3=@Nazwa3,Regon=@Regon,\r\n" +
                "                Swoj=@Swoj,Woj=@Woj,Spow=@Spow,Pow=@Pow,\r\n" +
                "                Sgm=@Sgm,Gm=@Gm,Tgm=@Tgm,zJST=@zJST,tJST=@tJST,TypJ=@TypJ,Podlega=@Podlega,\r\n" +
                "                Adr1=@Adr1,Adr2=@Adr2,Adr3=@Adr3,\r\n" +
                "                Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                "                WHERE JK =@JK", CommonInfo.Conn);
                string key = "JK";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.SmallInt));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Nazwa1";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Nazwa2";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Nazwa3";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Regon";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Swoj";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Woj";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Spow";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Pow";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Sgm";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Gm";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Tgm";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "zJST";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "tJST";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.VarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "TypJ";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.TinyInt));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Podlega";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.TinyInt));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Adr1";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Adr2";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Adr3";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Aktualizacja";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.DateTime));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;
                key = "Uzytkownik";
                myUpdateQuery.Parameters.Add(new SqlParameter("@" + key, SqlDbType.NVarChar));
                myUpdateQuery.Parameters["@" + key].SourceVersion = DataRowVersion.Current;
                myUpdateQuery.Parameters["@" + key].SourceColumn = key;

                daS.UpdateCommand = myUpdateQuery;

                // Fill with AddWithKey also gives the dtS columns their MaxLength values, which
                // the Shown handler copies to the text boxes.
                daS.Fill(dtS);
                bsS.DataSource = dtS;
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // bsS is the same instance, so Current is the first row of the new dtS; TypJ and
            // Podlega are read as byte, matching their TinyInt update parameters.
            drv = (DataRowView)bsS.Current;
            // TypJ 1 ticks chT1; any other value ticks chT0.
            if ((byte)drv["TypJ"] == 1)
            {
                chT1.Checked = true;
            }
            else
            {
                chT0.Checked = true;
            }
            // Podlega 1 ticks chP1; any other value ticks chP0.
            if (!((byte)drv["Podlega"] == 1))
            {
                chP0.Checked = true;
            }
            else
            {
                chP1.Checked = true;

            }

        }
        /// <summary>
        /// Runs the calculation procedure for the unit and period selected in the combos. Zawsze
        /// forces the run; otherwise it runs only when the unit, period or derived year differs
        /// from the stored ones, so re-picking the same entry does nothing.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            string rok = _RokObr;
            string okr = (string)cbOkres.SelectedValue;
            Int16 JK = (Int16)cbJedn.SelectedValue;
            // When the period changes the year is derived again: the end date of the new period is
            // looked up, and the tblOkresySpraw row whose range holds that date gives the year
            // symbol. If either lookup finds nothing, rok stays empty.
            if (_OkrSpr != okr)
            {
                rok = "";
                System.Data.DataTable dtO = CommonInfo.OpenSQLDataTable(string.Format("SELECT DataDo FROM fksOkresySpraw WHERE Symbol='{0}'",EscapeSql(okr)));
                if (dtO.Rows.Count > 0)
                {
                    // The end date is written as yyyyMMdd, a literal form SQL Server reads the
                    // same way under any language setting.
                    var q = string.Format("SELECT Symbol  FROM  tblOkresySpraw\r\n" +
                        "                                WHERE  '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo",
                        (DateTime)dtO.Rows[0]["DataDo"]);
                    dtO = new System.Data.DataTable();
                    dtO = CommonInfo.OpenSQLDataTable(q);
                    if (dtO.Rows.Count > 0)
                    {
                        rok =(string)dtO.Rows[0]["Symbol"];
                    }
                }
            }

            // For an unchanged period rok keeps _RokObr, so with the same unit the test is false
            // unless Zawsze is set.
            if (Zawsze || _JK != JK || _OkrSpr != okr  || _RokObr != rok)
            {
                // A new unit needs its own parameters row, which LoadPar reads or creates.
                if (_JK != JK)
                {
                    _JK = JK;
                    LoadPar();
                }
                _RokObr = rok;
                _OkrSpr = okr;
                F_ProgressForm fprog = new F_ProgressForm();
                fprog.HideProgressBar = true;
                fprog.StepMsg = "Naliczanie...";
                fprog.InfoMsg = "Sprawozdanie Rb-28s Rb-50)";
                fprog.Show();
                // DoEvents lets the progress window paint before the blocking call.
                Application.DoEvents();
                try
                {
                    // Arguments are year, period, unit and 1 or 0 from chZatw, whose label limits
                    // the calculation to documents from approved packages.
                    CommonInfo.ExecuteNonQuerySQL(string.Format("EXEC fk_Budzet_WykWydN '{0}','{1}',{2},{3}",
                    EscapeSql(_RokObr), EscapeSql(_OkrSpr), _JK, chZatw.Checked ? 1 : 0));

                }
                finally
                {
                    // The progress form closes even when the procedure throws; the exception then
                    // propagates and the reload below is skipped.
                    fprog.Close();
                }
                // The reload drops any filter and leaves the first row selected.
                LoadData(-1, false);
            }

        }
        #endregion

        #region Eventy
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        private void btnXML_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Exports only when the grid source has rows.
        /// </summary>
        private void btnXML28_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                eXML28();
            }
        }
        /// <summary>
        /// Exports only when the grid source has rows.
        /// </summary>
        private void btnXML50_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                eXML50();
            }
        }
        /// <summary>
        /// The grid itself is passed to the export helper.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {

            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain);

            }
        }
        /// <summary>
        /// Builds an Rb-28s package for the current unit and period and writes it as XML. Period
        /// data comes from the period's end date, unit data from fktBudzet_Par and positions from
        /// the grid rows.
        /// </summary>
        private void eXML28()
        {
            if (bs.Count == 0) {  return;  }
            System.Data.DataTable dtD = CommonInfo.OpenSQLDataTable(string.Format("select DataDo from fksOkresySpraw where Symbol='{0}'",EscapeSql(_OkrSpr)));
            // An unknown period symbol ends the export without a message.
            if (dtD.Rows.Count==0)
            {
                return;
            }
            NazwaPliku = "Rb_28S_" + ((DateTime)dtD.Rows[0]["DataDo"]).Year.ToString().Trim();
            Paczka = new Budzet.PaczkaSprawozdan();
            Budzet.BudzetOkres okres = new Budzet.BudzetOkres();
            okres.Rok = Convert.ToInt16(((DateTime)dtD.Rows[0]["DataDo"]).Year);
            int m = Convert.ToInt32(((DateTime)dtD.Rows[0]["DataDo"]).Month);

            // Pads the month to two digits: month 3 gives "03", month 11 gives "11".
            if (m < 10)
            {
                NazwaPliku += "0";
            }
            NazwaPliku += m.ToString().Trim();

            // Quarter-end months are reported as quarters: month 9 becomes Okres 3 with TypOkresu
            // "Kwartal", while month 5 stays Okres 5 with "Miesiac". The file name keeps the
            // month, since it was appended above.
            switch (m)
            {
                case 3:
                case 6:
                case 9:
                case 12:
                    {
                        m = m / 3;
                        okres.TypOkresu = "Kwartal";
                    }
                    break;

                default:
                    {
                        okres.TypOkresu = "Miesiac";
                    }
                    break;
            }
            okres.Okres = Convert.ToByte(m);

            Paczka.Okres = okres;
            List<Budzet.BudzetJednostka> jed = new List<Budzet.BudzetJednostka>();
            Budzet.BudzetJednostka busJed = new Budzet.BudzetJednostka();
            dtD = new DataTable();
            dtD = CommonInfo.OpenSQLDataTable(string.Format("select * FROM  fktBudzet_Par WHERE JK={0}",_JK));
            // No parameters row means no file and no message.
            if (dtD.Rows.Count == 0) {  return;   }
            string s = "";
            // Name lines are trimmed and joined with single spaces; null lines are skipped.
            if (dtD.Rows[0]["Nazwa1"] != System.DBNull.Value)
            {
                s = ((string)dtD.Rows[0]["Nazwa1"]).Trim();
            }
            if (dtD.Rows[0]["Nazwa2"] != System.DBNull.Value)
            {
                s = s + " " + ((string)dtD.Rows[0]["Nazwa2"]).Trim();
            }
            if (dtD.Rows[0]["Nazwa3"] != System.DBNull.Value)
            {
                s = s + " " + ((string)dtD.Rows[0]["Nazwa3"]).Trim();
            }
            busJed.Nazwa = s.Trim();
            // TypJ 1 gives type "JST", anything else "JB".
            if ((byte)dtD.Rows[0]["TypJ"] == 1)
            {
                busJed.Typ = "JST";
            }
            else
            {
                busJed.Typ = "JB";
            }
            if (dtD.Rows[0]["Regon"] != System.DBNull.Value) { busJed.Regon = (string)dtD.Rows[0]["Regon"]; }
            if (dtD.Rows[0]["Swoj"] != System.DBNull.Value) { busJed.WK = (string)dtD.Rows[0]["Swoj"]; }
            if (dtD.Rows[0]["Spow"] != System.DBNull.Value) { busJed.PK = (string)dtD.Rows[0]["Spow"]; }
            if (dtD.Rows[0]["Sgm"] != System.DBNull.Value) { busJed.GK = (string)dtD.Rows[0]["Sgm"]; }
            // A null or empty Tgm is sent as "0".
            if (dtD.Rows[0]["Tgm"] != System.DBNull.Value && ((string)dtD.Rows[0]["Tgm"]).Length > 0)
            {
                busJed.GT =Convert.ToString(dtD.Rows[0]["Tgm"]);
            }
            else { busJed.GT = "0"; }
            // Podlega is sent as the string form of its number.
            if (dtD.Rows[0]["Podlega"] != System.DBNull.Value) { busJed.PT = Convert.ToString(dtD.Rows[0]["Podlega"]); }
            Budzet.BudzetSprawozdania spr = new Budzet.BudzetSprawozdania();
            Budzet.SprBudzetRb_28s Rb28s = new Budzet.SprBudzetRb_28s();
            Budzet.BudzetNaglowek bn = new Budzet.BudzetNaglowek();
            bn.Wersja = "0";
            // Header version is fixed at "0" and the report date is the current time.
            bn.DataSprawozdania = DateTime.Now;
            Rb28s.Naglowek = bn;
            List<Budzet.BudzetPozycjeRb_28s> poz = new List<Budzet.BudzetPozycjeRb_28s>();
            Budzet.BudzetPozycjeRb_28s busPoz = new Budzet.BudzetPozycjeRb_28s();
            // Positions come from dgMain, so only rows passing the current filter are exported, in
            // grid order.
            int rc = dgMain.RowCount;
            if (rc > 0)
            {
                for (int i = 0; i < rc; i++)
                {
                    busPoz = new Budzet.BudzetPozycjeRb_28s();
                    DataRowView dr = (DataRowView)dgMain.Rows[i].DataBoundItem;
                    busPoz.Dzial = (string)dr["Dzial"];
                    busPoz.Rozdzial = (string)dr["Rozdzial"];
                    // A paragraph longer than three characters is split: "4217" gives Paragraf
                    // "421" and P4 "7"; a shorter one is used whole and P4 stays unset.
                    s = (string)dr["Paragraf"];
                    if (s.Length > 3)
                    {
                        busPoz.Paragraf = s.Substring(0, 3);
                        busPoz.P4 = s.Substring(3, 1);
                    }
                    else
                    {
                        busPoz.Paragraf = s;
                    }
                    // Grid columns P4 to P11 map in order to PL, ZA, WW, ZO, WN, LU, RB and WFS;
                    // null cells leave the field unset.
                    if (dr["P4"] != System.DBNull.Value) { busPoz.PL = (decimal)dr["P4"]; }
                    if (dr["P5"] != System.DBNull.Value) { busPoz.ZA = (decimal)dr["P5"]; }
                    if (dr["P6"] != System.DBNull.Value) { busPoz.WW = (decimal)dr["P6"]; }
                    if (dr["P7"] != System.DBNull.Value) { busPoz.ZO = (decimal)dr["P7"]; }
                    if (dr["P8"] != System.DBNull.Value) { busPoz.WN = (decimal)dr["P8"]; }
                    if (dr["P9"] != System.DBNull.Value) { busPoz.LU = (decimal)dr["P9"]; }
                    if (dr["P10"] != System.DBNull.Value) { busPoz.RB = (decimal)dr["P10"]; }
                    if (dr["P11"] != System.DBNull.Value) { busPoz.WFS = (decimal)dr["P11"]; }

                    poz.Add(busPoz);
                }
                Rb28s.Pozycje = poz;
            }
            spr.Rb_28s = Rb28s;
            busJed.Sprawozdania = spr;
            jed.Add(busJed);
            Paczka.Jednostki = jed;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "xml";
            // The dialog opens in My Documents with the suggested name passed through
            // GetSafeFileName.
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string fName = CommonInfo.GetSafeFileName(NazwaPliku + ".xml");
            sfd.FileName = fName;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                fName = sfd.FileName;
                // Cancelling the dialog writes nothing; StreamWriter replaces any existing file at
                // the chosen path.
                using (StreamWriter writer = new StreamWriter(fName))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // Maps the empty prefix to the empty namespace for the serializer.
                    ns.Add("", "");
                    XmlSerializer<Budzet.PaczkaSprawozdan> serializer = new XmlSerializer<Budzet.PaczkaSprawozdan>();
                    serializer.Serialize(writer, Paczka, ns);
                    writer.Flush();
                }

            }

        }
        /// <summary>
        /// Follows the steps of eXML28 but builds an Rb-50w report with the file stem Rb_50W_ and
        /// carries only two amounts per position.
        /// </summary>
        private void eXML50()
        {
            if (bs.Count == 0) { return; }
            System.Data.DataTable dtD = CommonInfo.OpenSQLDataTable(string.Format("select DataDo from fksOkresySpraw where Symbol='{0}'",EscapeSql(_OkrSpr)));
            if (dtD.Rows.Count == 0)
            {
                return;
            }
            NazwaPliku = "Rb_50W_" + ((DateTime)dtD.Rows[0]["DataDo"]).Year.ToString().Trim();
            Paczka = new Budzet.PaczkaSprawozdan();
            Budzet.BudzetOkres okres = new Budzet.BudzetOkres();
            okres.Rok = Convert.ToInt16(((DateTime)dtD.Rows[0]["DataDo"]).Year);
            int m = Convert.ToInt32(((DateTime)dtD.Rows[0]["DataDo"]).Month);

            if (m < 10)
            {
                NazwaPliku += "0";
            }
            NazwaPliku += m.ToString().Trim();

            switch (m)
            {
                case 3:
                case 6:
                case 9:
                case 12:
                    {
                        m = m / 3;
                        okres.TypOkresu = "Kwartal";
                    }
                    break;

                default:
                    {
                        okres.TypOkresu = "Miesiac";
                    }
                    break;
            }
            okres.Okres = Convert.ToByte(m);

            Paczka.Okres = okres;
            List<Budzet.BudzetJednostka> jed = new List<Budzet.BudzetJednostka>();
            Budzet.BudzetJednostka busJed = new Budzet.BudzetJednostka();
            dtD = new DataTable();
            dtD = CommonInfo.OpenSQLDataTable(string.Format("select * FROM  fktBudzet_Par WHERE JK={0}", _JK));
            if (dtD.Rows.Count == 0) { return; }
            string s = "";
            if (dtD.Rows[0]["Nazwa1"] != System.DBNull.Value)
            {
                s = ((string)dtD.Rows[0]["Nazwa1"]).Trim();
            }
            if (dtD.Rows[0]["Nazwa2"] != System.DBNull.Value)
            {
                s = s + " " + ((string)dtD.Rows[0]["Nazwa2"]).Trim();
            }
            if (dtD.Rows[0]["Nazwa3"] != System.DBNull.Value)
            {
                s = s + " " + ((string)dtD.Rows[0]["Nazwa3"]).Trim();
            }
            busJed.Nazwa = s.Trim();
            if ((byte)dtD.Rows[0]["TypJ"] == 1)
            {
                busJed.Typ = "JST";
            }
            else
            {
                busJed.Typ = "JB";
            }
            if (dtD.Rows[0]["Regon"] != System.DBNull.Value) { busJed.Regon = (string)dtD.Rows[0]["Regon"]; }
            if (dtD.Rows[0]["Swoj"] != System.DBNull.Value) { busJed.WK = (string)dtD.Rows[0]["Swoj"]; }
            if (dtD.Rows[0]["Spow"] != System.DBNull.Value) { busJed.PK = (string)dtD.Rows[0]["Spow"]; }
            if (dtD.Rows[0]["Sgm"] != System.DBNull.Value) { busJed.GK = (string)dtD.Rows[0]["Sgm"]; }
            if (dtD.Rows[0]["Tgm"] != System.DBNull.Value && ((string)dtD.Rows[0]["Tgm"]).Length > 0)
            {
                busJed.GT = Convert.ToString(dtD.Rows[0]["Tgm"]);
            }
            else { busJed.GT = "0"; }
            if (dtD.Rows[0]["Podlega"] != System.DBNull.Value) { busJed.PT = Convert.ToString(dtD.Rows[0]["Podlega"]); }
            Budzet.BudzetSprawozdania spr = new Budzet.BudzetSprawozdania();
            Budzet.SprBudzetRb_50w Rb50w = new Budzet.SprBudzetRb_50w();
            Budzet.BudzetNaglowek bn = new Budzet.BudzetNaglowek();
            bn.Wersja = "0";
            bn.DataSprawozdania = DateTime.Now;
            Rb50w.Naglowek = bn;
            List<Budzet.BudzetPozycjeRb_50w> poz = new List<Budzet.BudzetPozycjeRb_50w>();
            Budzet.BudzetPozycjeRb_50w busPoz = new Budzet.BudzetPozycjeRb_50w();
            int rc = dgMain.RowCount;
            if (rc > 0)
            {
                for (int i = 0; i < rc; i++)
                {
                    busPoz = new Budzet.BudzetPozycjeRb_50w();
                    DataRowView dr = (DataRowView)dgMain.Rows[i].DataBoundItem;
                    busPoz.Dzial = (string)dr["Dzial"];
                    busPoz.Rozdzial = (string)dr["Rozdzial"];
                    s = (string)dr["Paragraf"];
                    if (s.Length > 3)
                    {
                        busPoz.Paragraf = s.Substring(0, 3);
                        busPoz.P4 = s.Substring(3, 1);
                    }
                    else
                    {
                        busPoz.Paragraf = s;
                    }
                    // P4 goes to P and P6 to W; the other amount columns are not part of this
                    // report.
                    if (dr["P4"] != System.DBNull.Value) { busPoz.P = (decimal)dr["P4"]; }
                    if (dr["P6"] != System.DBNull.Value) { busPoz.W = (decimal)dr["P6"]; }
                    poz.Add(busPoz);
                }
                Rb50w.Pozycje = poz;
            }
            spr.Rb_50w = Rb50w;
            busJed.Sprawozdania = spr;
            jed.Add(busJed);
            Paczka.Jednostki = jed;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "xml";
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string fName = CommonInfo.GetSafeFileName(NazwaPliku + ".xml");
            sfd.FileName = fName;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                fName = sfd.FileName;
                using (StreamWriter writer = new StreamWriter(fName))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("", "");
                    XmlSerializer<Budzet.PaczkaSprawozdan> serializer = new XmlSerializer<Budzet.PaczkaSprawozdan>();
                    serializer.Serialize(writer, Paczka, ns);
                    writer.Flush();
                }

            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnPrint28_Click(object sender, EventArgs e)
        {
            PrintIt("28s");
        }
        private void btnPrint50_Click(object sender, EventArgs e)
        {
            PrintIt("50w");
        }

        /// <summary>
        /// The button always forces a run, even with an unchanged selection.
        /// </summary>
        private void btnNal_Click(object sender, EventArgs e)
        {
            Nalicz(true);
        }

        /// <summary>
        /// The designer wires btnSaveP to this handler.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData1();
        }

        private void btnSaveP_Click(object sender, EventArgs e)
        {
            SaveData1();
        }
        private void btnEditP_Click(object sender, EventArgs e)
        {
            Edit1();
        }

        /// <summary>
        /// Opens F_Budzet_Rb28s_Add for a new row (addNew, ID -1) or for the current row, then
        /// reloads with the filter kept.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // The method returns at once when LoginHasAppsRights("B", true, false) is true (read only).
            if (CommonInfo.LoginHasAppsRights("B", true, false))
                return;
            Int64 ID = -1;
            Int64 backID = -1;
            DataRowView drO = bs.Current as DataRowView;
            if (!addNew)
            {
                if (drO == null) return;
                ID = (Int64)drO["ID"];
            }

            // backID is the row selected before the dialog, used to return to it after a cancelled
            // add.
            if (drO != null) backID = (Int64)drO["ID"];

            using (F_Budzet_Rb28s_Add dlg = new F_Budzet_Rb28s_Add(_JK, _RokObr, _OkrSpr, ID))
            {
                DialogResult dlgres = dlg.ShowDialog();
                // Confirming an add selects the new row from dlg.CurrID; cancelling an add returns
                // to backID; an edit reselects the edited row whatever the dialog result.
                if (dlgres == DialogResult.OK && ID == -1) { ID = dlg.CurrID; }
                if (ID == -1 && backID != -1) { ID = backID; }
                LoadData(ID, true);

            }
        }

        /// <summary>
        /// Puts the parameters tab into edit mode: Save replaces Edit, the fields unlock, and
        /// drv.BeginEdit starts an edit that SaveData1 commits or LoadPar cancels.
        /// </summary>
        private void Edit1()
        {
            btnEditP.Visible = false;
            btnSaveP.Visible = true;
            EditPar(false);
            drv.BeginEdit();
        }
        /// <summary>
        /// Removes the current row after confirmation, with the same rights check as AddEdit. The
        /// row before the removed one is selected after the reload; removing the first row leaves
        /// backID at -1, so the first row is selected.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false))
                return;
            if (bs.Current == null) return;
            Int64 backID = -1;
            if (bs.Count > 1 && bs.Position > 0)
            {
                DataRowView drO = (DataRowView)bs[bs.Position - 1];
                backID = (Int64)drO["ID"];
            }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!"))
            {
                // RemoveCurrent marks the row deleted in dt; SaveData then sends it through da's
                // DeleteCommand.
                bs.RemoveCurrent();
                SaveData(backID);
            }
        }
        /// <summary>
        /// Reloads keeping the selected row but without the filter, so the filter button is
        /// unchecked afterwards.
        /// </summary>
        private void RefreshIt()
        {
            Int64 ID = -1;
            // bs.Count > 0 ensures there is a current row to read.
            if (bs.Count > 0)
            {
                DataRowView dr = bs.Current as DataRowView;
                if (dr["ID"] != System.DBNull.Value)
                    ID = (Int64)(dr["ID"]);
            }

            LoadData(ID, false);
        }
        /// <summary>
        /// Shows the filter builder over boolean SP and the text fields, with SP as the default
        /// field, placed 20 pixels right and down from the form, then applies the filter string it
        /// returns.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm fm = new F_FilterBuilderForm
                (FilterDefinition.Builder()
                .AddBoolean("SP", "Środki specjalne")
                .AddString("Zadanie", "Zadanie")
                .AddString("Dzial", "Dział")
                .AddString("Rozdzial", "Rozdział")
                .AddString("Paragraf", "Paragraf")
            );
            fm.DefaultField = "SP";
            fm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            fm.ShowDialog();
            bs.Filter = fm.GetFiter();
            btnFilter.Checked = (bs.Filter != string.Empty);
        }
        /// <summary>
        /// Closes any open print form and opens a new one for Rb-28s when Spr is "28s", or Rb-50w
        /// for any other value, passing unit and period and using this form's MDI parent.
        /// </summary>
        private void PrintIt(string Spr)
        {
            FRPrintingForm.F_PrintFR pr = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (pr != null)
                pr.Close();
            if (Spr == "28s")
            {
                pr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Rb_28s);
            }
            else 
            {
                pr = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Rb_50w);
            }
            pr.Text += "     Budżet - sprawozdanie Rb-" + Spr + "  (JK: " + _JK + ")";
            pr.CurrJK = _JK;
            pr.CurrOkrSpr = _OkrSpr;
            pr.ReportFriendlyName = "fk_Rb_" + Spr;
            pr.MdiParent = this.MdiParent;
            pr.Show();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Eventy formularza

        /// <summary>
        /// Stores the window settings for the next opening.
        /// </summary>
        private void F_Budzet_Rb28s_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Order matters: combos first while _Start blocks recalculation, then the parameters so
        /// dtS columns exist for the MaxLength lookups, then the bindings, then the grid. No
        /// calculation runs on opening, so the grid shows the stored rows.
        /// </summary>
        private void F_Budzet_Rb28s_Shown(object sender, EventArgs e)
        {
            Slowniki();
            _Start = false;
            LoadPar();
            // The bindings refer to the bsS instance. LoadPar keeps that instance and only
            // replaces its data source, so these bindings follow each reload.
            tbNazwa1.DataBindings.Add("Text", bsS, "Nazwa1", true, DataSourceUpdateMode.OnPropertyChanged);
            // Text length is limited to the column length from the table schema.
            tbNazwa1.MaxLength = dtS.Columns["Nazwa1"].MaxLength;

            tbNazwa2.DataBindings.Add("Text", bsS, "Nazwa2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa2.MaxLength = dtS.Columns["Nazwa2"].MaxLength;

            tbNazwa3.DataBindings.Add("Text", bsS, "Nazwa3", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNazwa3.MaxLength = dtS.Columns["Nazwa3"].MaxLength;

            tbRegon.DataBindings.Add("Text", bsS, "Regon", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRegon.MaxLength = dtS.Columns["Regon"].MaxLength;

            tbSWoj.DataBindings.Add("Text", bsS, "Swoj", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSWoj.MaxLength = dtS.Columns["Swoj"].MaxLength;
            tbWoj.DataBindings.Add("Text", bsS, "Woj", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWoj.MaxLength = dtS.Columns["Woj"].MaxLength;

            tbSPow.DataBindings.Add("Text", bsS, "Spow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSPow.MaxLength = dtS.Columns["Spow"].MaxLength;
            tbPow.DataBindings.Add("Text", bsS, "Pow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPow.MaxLength = dtS.Columns["Pow"].MaxLength;

            tbSGm.DataBindings.Add("Text", bsS, "Sgm", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSGm.MaxLength = dtS.Columns["Sgm"].MaxLength;
            tbGm.DataBindings.Add("Text", bsS, "Gm", true, DataSourceUpdateMode.OnPropertyChanged);
            tbGm.MaxLength = dtS.Columns["Gm"].MaxLength;
            tbTgm.DataBindings.Add("Text", bsS, "Tgm", true, DataSourceUpdateMode.OnPropertyChanged);
            tbTgm.MaxLength = dtS.Columns["Tgm"].MaxLength;

            tbAdr1.DataBindings.Add("Text", bsS, "Adr1", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdr1.MaxLength = dtS.Columns["Adr1"].MaxLength;
            tbAdr2.DataBindings.Add("Text", bsS, "Adr2", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdr2.MaxLength = dtS.Columns["Adr2"].MaxLength;
            tbAdr3.DataBindings.Add("Text", bsS, "Adr3", true, DataSourceUpdateMode.OnPropertyChanged);
            tbAdr3.MaxLength = dtS.Columns["Adr3"].MaxLength;
            // These two are bound without formatting or OnPropertyChanged and stay read-only,
            // showing the last update recorded in the row.
            tbUzytkownik.DataBindings.Add("Text", bsS, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bsS, "Aktualizacja");


            // -1 asks for no particular row.
            LoadData(-1, false);
        }

        /// <summary>
        /// Handles shortcuts for the whole form, since KeyPreview is on. Keys in the accelerator
        /// table run the matching action, most of them only when the grid tab is shown; on the
        /// parameters tab Edit starts editing unless already editing. Escape on the parameters tab
        /// returns to the grid tab and otherwise closes.
        /// </summary>
        private void F_Budzet_Rb28s_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey hotKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(hotKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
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
                            {
                                Edit1();
                            }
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
                        // The Print shortcut always prints Rb-28s.
                        if (tC1.SelectedTab == tP1)
                            PrintIt("28s");
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                // Every known accelerator is marked handled, even when it did nothing on the
                // current tab.
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    if (tC1.SelectedTab == tP2)
                    {
                        tC1.SelectTab(tP1);
                    }
                    else
                        Close();
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region Eventy kontrolek
        /// <summary>
        /// Recalculates after the user picks another unit; programmatic selections are held back by
        /// _Start and by the focus test.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) return;
            if (cbJedn.Focused)
            {
                // Passing false runs the calculation only when something changed.
                Nalicz(false);
            }
        }

        /// <summary>
        /// There is no _Start check here; the Focused test alone keeps data-source changes made in
        /// Slowniki from starting a calculation.
        /// </summary>
        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkres.Focused)
            {
                Nalicz(false);
            }
        }
        #endregion


        /// <summary>
        /// Selecting is raised before the switch, so SelectedTab is still the tab being left.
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

        private void gnTextBoxCtrl6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// chT0 and chT1 act as two exclusive options: after a click the partner gets the opposite
        /// state, so one of the pair stays checked. The same handler runs on Leave and sets the
        /// partner again from this box.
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

        /// <summary>
        /// Mirror of chT0_Click for the other box of the pair.
        /// </summary>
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

        /// <summary>
        /// chP0 and chP1 form the same kind of exclusive pair, also re-synced on Leave; both are
        /// disabled until Edit1 unlocks the group.
        /// </summary>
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

        /// <summary>
        /// Mirror of chP0_Click for the other box of the pair.
        /// </summary>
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
