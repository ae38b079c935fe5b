/*
 * Shows and computes the Rb-27s budget income report rows for one unit (JK) and reporting period.
 * It also keeps the per-unit header parameters that the XML export reads. On Shown, Slowniki fills
 * the period and unit combos, UstawWyswietlanie sets the grid headers for the period's year,
 * LoadPar makes sure a fktBudzet_Par row exists and loads it into bsS, the parameter boxes are
 * bound once to bsS, and LoadData fills the grid through bs. Nalicz runs the stored procedure for
 * the chosen unit and period and reloads; the rows can then be printed, exported to CSV, or
 * serialized to XML by eXML. Parameter editing is a mode entered by Edit1 and left by SaveData1 or
 * LoadPar, with btnSaveP's visibility acting as the mode flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using gnCommonControls;
using sellaVex;
using lanroVio;
using Budzet;
using Microsoft.Data.SqlClient;
using FRPrintingForm;

namespace SYRORIX
{
    public partial class F_Budzet_Rb27s : Form
    {
        /// <summary>
        /// The current row of bsS, which is the single parameter row of the unit. LoadPar sets it,
        /// Edit1 calls BeginEdit on it, SaveData1 writes the checkbox values into it, and LoadPar
        /// cancels its pending edit when edit mode is still on.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Grid source. LoadData replaces this instance on every load, then rebinds both dgMain and
        /// bindingNavi to the new one.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Parameter source. It is created once and never replaced: LoadPar only swaps its
        /// DataSource, so the text box bindings made in the Shown handler stay attached.
        /// </summary>
        private BindingSource bsS = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dtS = new DataTable();
        /// <summary>
        /// Persists window settings under the form name; written in the FormClosed handler.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private DataTable dtOkres;
        private DataTable dtJedn;
        /// <summary>
        /// The period, year and unit the loaded data belongs to. They start from the shared context
        /// and the constructor arguments, and Nalicz changes them. Nalicz compares them with the
        /// combo values to decide whether a recalculation is needed.
        /// </summary>
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// True until the Shown handler has filled the combos. While it is set,
        /// cbJedn_SelectedIndexChanged does nothing, so binding the unit list cannot start a
        /// calculation.
        /// </summary>
        private bool _Start = true;
        /// <summary>
        /// Grid adapter. It has only a DeleteCommand, so among row changes only deletions can be
        /// written back through SaveData.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Parameter adapter. It has only the UPDATE command set up in LoadPar; the missing row is
        /// inserted by SQL in LoadPar, not through this adapter.
        /// </summary>
        private SqlDataAdapter daS;
        private string NazwaPliku = "";
        private PaczkaSprawozdan Paczka;

        /// <summary>
        /// An empty RokObr or OkrSpr, or a negative JK, keeps the context default from the field
        /// initializers. For example, JK = -1 leaves _JK at CommonInfo.CurrentIDContext.
        /// </summary>
        public F_Budzet_Rb27s(string RokObr, string OkrSpr, Int16 JK)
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


            // AutoGenerateColumns is turned off so only the designer columns appear. They bind by
            // DataPropertyName to the fktBudzet_WykDoch columns.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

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
            dgcP12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcP15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One 10-point font object, based on the grid font's family, is shared by every header
            // cell below. The number columns also get right-aligned headers above, to match their
            // right-aligned values.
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
            dgcP12.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP13.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP14.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcP15.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;


            dgcMM.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcSP.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcZadanie.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcDzial.HeaderCell.Style.Font;

            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal of the SQL text
        /// built below. For example, a'b becomes a''b, and null is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills both selector combos and preselects the current period and unit. SelectedValue is
        /// assigned after DataSource, so the items exist when the value is looked up.
        /// </summary>
        public void Slowniki()
        {
            dtOkres = new DataTable();
            // Lists the periods whose date range lies inside the range of the working year
            // _RokObr, newest end date first.
            dtOkres = CommonInfo.OpenSQLDataTable(@"select OS.* from fksOkresySpraw OS
LEFT JOIN tblOkresySpraw RO ON OS.DataOd >=RO.DataOd AND OS.DataDo<=RO.DataDo
WHERE RO.Symbol='" + SqlText(_RokObr) + @"' Order by OS.DataDo DESC", false);
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;

            dtJedn = new DataTable();
            string SQL = "SELECT ";
            // A User login sees only units where its access entry for this module has Dostep = 1.
            // A missing entry counts as 0 through ISNULL. Any other login type gets every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                SQL += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            }
            else
            {
                SQL += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = CommonInfo.OpenSQLDataTable(SQL, false);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Writes pending grid deletions to the database and then always reloads with the filter
        /// kept, selecting IDp if it is found. Because of the reload, a failed Validate or a
        /// SqlException still leaves the grid showing the database state.
        /// </summary>
        private void SaveData(long IDp)
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException er)
                {
                    CommonInfo.SQLErrorHandlerMsg(er);
                }
            }
            LoadData(IDp, true);
        }

        /// <summary>
        /// Saves the edited parameter row. The two checkbox pairs are mapped back to TypJ and
        /// Podlega as 1 or 0, the edit is committed, and the UPDATE is sent. On success, edit mode
        /// ends before LoadPar. On failure, btnSaveP is still visible, so LoadPar cancels the
        /// pending edit and reloads the stored values.
        /// </summary>
        private void SaveData1()
        {
            if (this.Validate())
            {
                try
                {
                    if (chT1.Checked)
                    { drv["TypJ"] = 1; }
                    else
                    { drv["TypJ"] = 0; }
                    if (chP1.Checked)
                    { drv["Podlega"] = 1; }
                    else
                    { drv["Podlega"] = 0; }
                    bsS.EndEdit();
                    daS.Update(dtS);
                    btnSaveP.Visible = false;
                    btnEditP.Visible = true;
                    EditPar( true);
                }
                catch (SqlException er)
                {
                    CommonInfo.SQLErrorHandlerMsg(er);
                }
            }
            LoadPar();
        }

        /// <summary>
        /// Switches the parameter tab between viewing and editing. tak = true makes every text box
        /// read-only and disables both checkbox groups; false does the reverse.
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
        /// Reloads the grid rows for _JK and _OkrSpr into a fresh table and BindingSource. When
        /// withFilter is true, the old filter string is reapplied. Afterwards the row with the
        /// given ID is selected when it is found.
        /// </summary>
        private void LoadData(Int64 ID, bool withFilter)
        {
            var sort = dgMain.SortedColumn;
            var sortDirection = dgMain.SortOrder;
            string Fil = string.Empty;

            if (withFilter)
            {
                // The filter is read from the old BindingSource before it is replaced on the next
                // line; after that line it would be lost.
                Fil = (bs != null) ? bs.Filter : string.Empty;
            }
            bs = new BindingSource();
            dt = new DataTable();

            try
            {

                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT * FROM fktBudzet_WykDoch
                WHERE (JK={0}) AND (OkrSpr='{1}')
                ORDER BY Dzial,Rozdzial,Paragraf", _JK, SqlText(_OkrSpr)), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey brings in the primary key and column limits, which bs.Find("ID", ...)
                // below relies on.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Rows removed through bs are deleted by their ID column; no other change kinds
                // are wired.
                SqlCommand del = new SqlCommand("DELETE FROM fktBudzet_WykDoch WHERE ID=@ID", CommonInfo.Conn);
                string sParam = "ID";
                del.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.Int));
                del.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                del.Parameters["@" + sParam].SourceColumn = sParam;
                da.DeleteCommand = del;
                da.Fill(dt);
                bs.DataSource = dt;

            }
            catch (SqlException SqlEx)
            { MessageBox.Show(SqlEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            if (Fil != string.Empty)
            { bs.Filter = Fil; }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Repositioning is attempted only when there is more than one row and a real ID was
            // passed. With -1, or with an ID that is not in the view (for example because of the
            // filter), the selection stays on the first row.
            if (bs.Count > 1 && ID != -1)
            {
                int EmpPos = bs.Find("ID", ID);
                if (EmpPos >= 0)
                { bs.Position = EmpPos; }
            }

            // The filter button's checked state reflects whether a filter was reapplied, so a
            // reload without filter also clears it.
            btnFilter.Checked = !string.IsNullOrEmpty(Fil);
        }

        /// <summary>
        /// Loads the single parameter row of _JK into dtS and sets the unit-type and dependency
        /// checkboxes from it. If the form is still in edit mode, the pending edit is cancelled
        /// first so unsaved text does not survive a unit change.
        /// </summary>
        private void LoadPar()
        {
            if (btnSaveP.Visible == true)
            {
                drv.CancelEdit();
                btnSaveP.Visible = false;
                btnEditP.Visible = true;
                EditPar( true);
            }
            // If no parameter row exists for the unit, one is created from the unit's name, Regon
            // and GminaDzielnica in fksJednKalk, with fixed starting values for the other columns.
            // The query below therefore always finds a row for a unit listed in fksJednKalk.
            dtS = new DataTable();
            //na wszelki wypadek
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"if (SELECT count(*) FROM fktBudzet_Par where JK={0})=0
            begin
                INSERT INTO  fktBudzet_Par (JK,Nazwa1,Regon,Zatw,Typ,Puste,Gm,TypJ,Podlega)
                SELECT JK ,Nazwa,Regon,0,2,0,GminaDzielnica,0,1
                FROM fksJednKalk WHERE JK={0}
            end", _JK));


            
            //pozostałe parametry
            try
            {
                SqlCommand cmd = new SqlCommand(string.Format(@"SELECT * FROM fktBudzet_Par WHERE JK={0}", _JK), CommonInfo.Conn);
                daS = new SqlDataAdapter(cmd);
                daS.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The WHERE clause uses _JK as it is when LoadPar runs, so this command always
                // updates the loaded unit's row. Each parameter below reads the current value of
                // the same-named column.
                SqlCommand upd = new SqlCommand($@"UPDATE fktBudzet_Par 
                SET Nazwa1=@Nazwa1,Nazwa2=@Nazwa2,Nazwa3=@Nazwa3,Regon=@Regon,
                Swoj=@Swoj,Woj=@Woj,Spow=@Spow,Pow=@Pow,
                Sgm=@Sgm,Gm=@Gm,Tgm=@Tgm,zJST=@zJST,tJST=@tJST,TypJ=@TypJ,Podlega=@Podlega,
                Adr1=@Adr1,Adr2=@Adr2,Adr3=@Adr3,
                Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                WHERE JK ={_JK}", CommonInfo.Conn);
                string sParam = "JK";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.SmallInt));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Nazwa1";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Nazwa2";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Nazwa3";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Regon";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Swoj";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Woj";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Spow";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Pow";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Sgm";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Gm";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Tgm";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "zJST";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "tJST";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "TypJ";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.TinyInt));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Podlega";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.TinyInt));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Adr1";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Adr2";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Adr3";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;

                sParam = "Aktualizacja";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.DateTime));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Uzytkownik";
                upd.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                upd.Parameters["@" + sParam].SourceVersion = System.Data.DataRowVersion.Current;
                upd.Parameters["@" + sParam].SourceColumn = sParam;
                daS.UpdateCommand = upd;
                // Filling a new table and pointing the kept bsS at it refreshes the bound text
                // boxes without rebinding them.
                daS.Fill(dtS);
                bsS.DataSource = dtS;

            }
            catch (SqlException SqlEx)
            { MessageBox.Show(SqlEx.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            // TypJ and Podlega are read as byte, so those columns must come back as tinyint. Only
            // the box matching the stored value is set here; the other box of each pair is left as
            // it is.
            drv = (System.Data.DataRowView)bsS.Current;
            
            if ((Byte)drv["TypJ"] == 1)
            { chT1.Checked = true; }
            else
            { chT0.Checked = true; }
            if ((Byte)drv["Podlega"] == 1)
            { chP1.Checked = true; }
            else
            { chP0.Checked = true; }


        }

        /// <summary>
        /// Recalculates the report for the unit and period chosen in the combos. With Zawsze false,
        /// it runs only if the unit, period or derived year differs from the loaded ones. With
        /// Zawsze true, the toolbar button always recalculates.
        /// </summary>
        private void Nalicz( bool Zawsze)
        {
            string RokObr = _RokObr;
            string OkrSpr = (string)cbOkres.SelectedValue;
            Int16 JK = (Int16)cbJedn.SelectedValue;


            // A new period can belong to another year. The year is found as the tblOkresySpraw row
            // whose range contains the period's end date. For example, an end date of 2023-03-31
            // is matched as '20230331'. If no row matches, RokObr stays empty.
            if (_OkrSpr!=OkrSpr)
            {
                RokObr = "";
                DataTable tbl = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataDo FROM fksOkresySpraw WHERE Symbol='{0}'", SqlText(OkrSpr)),false);
                if (tbl.Rows.Count > 0)
                {
                    string SQL = string.Format(@"SELECT Symbol  FROM  tblOkresySpraw
                                WHERE  '{0:yyyyMMdd}' BETWEEN DataOd AND DataDo", (DateTime)tbl.Rows[0]["DataDo"]);
                    tbl = new DataTable();
                    tbl = CommonInfo.OpenSQLDataTable(SQL,false);
                    if (tbl.Rows.Count > 0)
                    { RokObr = (string)tbl.Rows[0]["Symbol"]; }

                }
            }


            if (Zawsze || _JK != JK || _OkrSpr != OkrSpr || _RokObr!=RokObr)
            {
                // The parameter row is reloaded only when the unit changes, before the new period
                // and year are stored.
                if (_JK != JK)
                {
                    _JK = JK;
                    LoadPar();
                }
                _RokObr =RokObr;
                _OkrSpr = OkrSpr;

                // The progress window is shown and DoEvents lets it paint before the blocking
                // procedure call. The finally block closes it even when the call throws.
                F_ProgressForm f = new F_ProgressForm();
                f.HideProgressBar = true;
                f.StepMsg = "Naliczanie...";
                f.InfoMsg = "Sprawozdanie Rb-27s";
                f.Show();
                Application.DoEvents();
                try
                {
                    // The checkbox sends 1 or 0 as the last argument, so the procedure can limit
                    // itself to documents from approved batches.
                    CommonInfo.ExecuteNonQuerySQL(string.Format(@"EXEC fk_Budzet_WykDochN '{0}','{1}',{2},{3}", SqlText(_RokObr), SqlText(_OkrSpr), _JK, chZatw.Checked ? 1 : 0));
                }
                finally
                { f.Close(); }
                // The filter is dropped because the rows were recomputed.
                LoadData(-1, false);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        { DeleteIt(); }

        private void btnEdit_Click(object sender, EventArgs e)
        { AddEdit(false); }

        private void btnAdd_Click(object sender, EventArgs e)
        { AddEdit(true); }

        private void btnFilter_Click(object sender, EventArgs e)
        { FilterIt(); }

        /// <summary>
        /// Export needs at least one row; eXML checks this again for its own callers.
        /// </summary>
        private void btnXML_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            { eXML(); }
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
            }
        } 

        /// <summary>
        /// Builds a PaczkaSprawozdan with one unit and one Rb-27s report from the parameter row and
        /// the grid rows, then lets the user save it as XML. Nothing is written if the grid is
        /// empty, the period is unknown, or the unit has no parameter row.
        /// </summary>
        private void eXML()
        {
            if (bs.Count == 0)
            { return; }
            DataTable tbl = CommonInfo.OpenSQLDataTable(string.Format(@"select DataDo from fksOkresySpraw where Symbol='{0}'", SqlText(_OkrSpr)),false);
            if (tbl.Rows.Count==0)
            { return; }


            // The file name is Rb_27S_ plus the year and a two-digit month of the period end. For
            // example, 2023-03-31 gives Rb_27S_202303.
            NazwaPliku = "Rb_27S_" + ( (DateTime)tbl.Rows[0]["DataDo"]).Year.ToString().Trim();
            Paczka = new PaczkaSprawozdan();
            BudzetOkres okres = new BudzetOkres();
            okres.Rok = Convert.ToInt16( ((DateTime)tbl.Rows[0]["DataDo"]).Year);
            Int32 miesiac= Convert.ToInt32 (((DateTime)tbl.Rows[0]["DataDo"]).Month);
            if (miesiac < 10)
            { NazwaPliku += '0'; }
            NazwaPliku += miesiac.ToString().Trim();

            // A quarter-end month is turned into a quarter number with type Kwartal. For example,
            // month 9 gives Okres 3. Any other month is kept as the month number with type
            // Miesiac, so month 5 gives Okres 5.
            switch (miesiac)
            {
                case 3:
                case 6:
                case 9:
                case 12:
                    miesiac = miesiac / 3;
                    okres.TypOkresu = "Kwartal";
                    break;
                default:
                    okres.TypOkresu = "Miesiac";
                    break;
            }
            okres.Okres = Convert.ToByte(miesiac);
            Paczka.Okres = okres;
            List<BudzetJednostka> ListaJedn = new List<BudzetJednostka>();
            BudzetJednostka jednostka = new BudzetJednostka();

            tbl = new DataTable();
            tbl = CommonInfo.OpenSQLDataTable(string.Format(@"select * FROM  fktBudzet_Par WHERE JK={0}",_JK),false);
            if (tbl.Rows.Count == 0)
            { return; }
            // The name is up to three trimmed parts joined by single spaces. A null part is
            // skipped, and the final Trim removes the space left when Nazwa1 is null.
            string Nazwa="";
            if (tbl.Rows[0]["Nazwa1"]!=DBNull.Value)
            {
                Nazwa = ((string)tbl.Rows[0]["Nazwa1"]).Trim();
            }
            if (tbl.Rows[0]["Nazwa2"] != DBNull.Value)
            {
                Nazwa += " " + ((string)tbl.Rows[0]["Nazwa2"]).Trim() ;
            }
            if (tbl.Rows[0]["Nazwa3"] != DBNull.Value)
            {
                Nazwa += " " + ((string)tbl.Rows[0]["Nazwa3"]).Trim() ;
            }
            jednostka.Nazwa = Nazwa.Trim() ;

            if ((byte)tbl.Rows[0]["TypJ"] == 1)
            { jednostka.Typ = "JST"; }
            else
            { jednostka.Typ = "JB"; }

            if (tbl.Rows[0]["Regon"] != DBNull.Value)
            {
                jednostka.Regon = (string)tbl.Rows[0]["Regon"];
            }
            if (tbl.Rows[0]["Swoj"] != DBNull.Value)
            {
                jednostka.WK = (string)tbl.Rows[0]["Swoj"];
            }
            if (tbl.Rows[0]["Spow"] != DBNull.Value)
            {
                jednostka.PK = (string)tbl.Rows[0]["Spow"];
            }
            if (tbl.Rows[0]["Sgm"] != DBNull.Value )
            {
                jednostka.GK = (string)tbl.Rows[0]["Sgm"];
            }
            // An empty or null gmina type is exported as "0" rather than being left unset.
            if (tbl.Rows[0]["Tgm"] != DBNull.Value && ((string)tbl.Rows[0]["Tgm"]).Length > 0)
            { jednostka.GT = Convert.ToString(tbl.Rows[0]["Tgm"]); }
            else
            { jednostka.GT = "0"; }
            if (tbl.Rows[0]["Podlega"] != DBNull.Value)
            {
                jednostka.PT = Convert.ToString(tbl.Rows[0]["Podlega"]);
            }

            BudzetSprawozdania Sprawozdania = new BudzetSprawozdania();
            SprBudzetRb_27s sprawozdanieRB = new SprBudzetRb_27s();
            BudzetNaglowek naglowek = new BudzetNaglowek();
            naglowek.Wersja = "0";
            naglowek.DataSprawozdania = DateTime.Now;
            sprawozdanieRB.Naglowek = naglowek;

            List<BudzetPozycjeRb_27s> ListaPozycji = new List<BudzetPozycjeRb_27s>();
            BudzetPozycjeRb_27s poz = new BudzetPozycjeRb_27s();
            // Rows are taken from the grid, not from dt, so the export follows the current filter
            // and sort order.
            int row = dgMain.RowCount;

            if (row > 0)
            {
                for (int i = 0; i < row; i++)
                {
                    poz = new BudzetPozycjeRb_27s();

                    DataRowView drw = (DataRowView)dgMain.Rows[i].DataBoundItem;

                     
                    poz.Dzial = (string)drw["Dzial"];
                    poz.Rozdzial = (string)drw["Rozdzial"];
                    Nazwa = (string)drw["Paragraf"];
                    // A paragraph code longer than three characters is split. For example, "0690"
                    // gives Paragraf "069" and P4 "0", while "069" is kept whole and P4 is left
                    // unset. Characters past the fourth are dropped.
                    if (Nazwa.Length > 3)
                    {
                        poz.Paragraf = Nazwa.Substring(0, 3);
                        poz.P4 = Nazwa.Substring(3, 1);
                    }
                    else
                    { poz.Paragraf = Nazwa; }
                    // Null amounts leave the matching position property at its default.
                    if (drw["P4"] != DBNull.Value)
                    { poz.PL = (decimal)drw["P4"]; }
                    if (drw["P5"] != DBNull.Value)
                    { poz.NA = (decimal)drw["P5"]; }
                    if (drw["P6"] != DBNull.Value)
                    { poz.PO = (decimal)drw["P6"]; }
                    if (drw["P7"] != DBNull.Value)
                    { poz.DW = (decimal)drw["P7"]; }
                    if (drw["P8"] != DBNull.Value)
                    { poz.DO = (decimal)drw["P8"]; }
                    if (drw["P9"] != DBNull.Value)
                    { poz.NO = (decimal)drw["P9"]; }
                    if (drw["P10"] != DBNull.Value)
                    { poz.NZ = (decimal)drw["P10"]; }
                    if (drw["P11"] != DBNull.Value)
                    { poz.NP = (decimal)drw["P11"]; }
                    if (drw["P12"] != DBNull.Value)
                    { poz.SO = (decimal)drw["P12"]; }
                    if (drw["P13"] != DBNull.Value)
                    { poz.SU = (decimal)drw["P13"]; }
                    if (drw["P14"] != DBNull.Value)
                    { poz.UZ = (decimal)drw["P14"]; }
                    if (drw["P15"] != DBNull.Value)
                    { poz.OT = (decimal)drw["P15"]; }
                    
                    ListaPozycji.Add(poz);
                }
                sprawozdanieRB.Pozycje = ListaPozycji;
            }

             
            Sprawozdania.Rb_27s = sprawozdanieRB ;
            jednostka.Sprawozdania = Sprawozdania;
            ListaJedn.Add(jednostka);
            Paczka.Jednostki = ListaJedn;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "xml";
            saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string fname = CommonInfo.GetSafeFileName(NazwaPliku + ".xml");


            saveFileDialog1.FileName = fname;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fname = saveFileDialog1.FileName;
                using (StreamWriter wr = new System.IO.StreamWriter(fname))
                {
                    // An empty prefix and namespace pair is passed so the serializer writes no
                    // extra namespace declarations on the root element.
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("", "");
                    XmlSerializer<PaczkaSprawozdan> xs = new XmlSerializer<PaczkaSprawozdan>();
                    xs.Serialize(wr, Paczka, ns);
                    wr.Flush();
                }
            }


        }

        private void btnRefresh_Click(object sender, EventArgs e)
        { RefreshIt(); }

        private void btnPrint_Click(object sender, EventArgs e)
        { PrintIt(); }

        private void btnNal_Click(object sender, EventArgs e)
        { Nalicz(true); }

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
        /// Opens the add/edit dialog for a grid row and then reloads with the filter kept. When the
        /// rights check returns true, the method ends before any dialog opens. In edit mode, a
        /// missing current row also ends it.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false))
            { return; }
            Int64 IdToEdit = -1;
            Int64 CurrID = -1;
            // The dialog gets the start date of the selected period, or today's date when nothing
            // is selected.
            DateTime DataP = DateTime.Now.Date;
            if (cbOkres.SelectedItem != null)
            { DataP = (DateTime)((DataRowView)cbOkres.SelectedItem)["DataOd"]; }
            // This local drv is the grid's current row and hides the parameter-row field of the
            // same name.
            DataRowView drv = this.bs.Current as DataRowView;

            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }

                IdToEdit = ((long)drv["ID"]);
            }
            if (drv != null)
            { CurrID = ((long)drv["ID"]); }
            using (F_Budzet_Rb27s_Add f_dlg = new F_Budzet_Rb27s_Add(_JK,_RokObr,_OkrSpr, DataP, IdToEdit))
            {
                if (f_dlg.ShowDialog() == DialogResult.OK)
                {
                    // After a successful add, the new record's ID comes from the dialog. If the
                    // add is cancelled, the row that was current before is selected again.
                    if (IdToEdit == -1)
                    { IdToEdit = f_dlg.CurrID; }
                }
                if (IdToEdit == -1 && CurrID != -1)
                { IdToEdit = CurrID; }
                LoadData(IdToEdit, true);

            }

        }

        /// <summary>
        /// Enters parameter edit mode. BeginEdit lets LoadPar undo the changes with CancelEdit if
        /// they are not saved.
        /// </summary>
        private void Edit1()
        {
            btnEditP.Visible = false;
            btnSaveP.Visible = true;
            EditPar(false );
            drv.BeginEdit();
        }

        /// <summary>
        /// Removes the current grid row after confirmation and saves at once. After the reload, the
        /// row just above the removed one is selected. For example, deleting at position 3 selects
        /// the row at position 2; at position 0, or with a single row, nothing specific is
        /// selected.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false))
            { return; }
            if (bs.Current == null)
            {
                return;
            }
            Int64 IdToSelect = -1;
            if (bs.Count > 1)
            {
                if (bs.Position > 0)
                { IdToSelect = ((long)((DataRowView)bs[bs.Position - 1])["ID"]); }
            }
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!"))
            {
                bs.RemoveCurrent();
                SaveData(IdToSelect);
            }
        }

        /// <summary>
        /// Reloads without the filter and keeps the current row selected by its ID. A null ID, or
        /// an empty grid, gives -1.
        /// </summary>
        private void RefreshIt()
        {
            Int64 EmpID = -1;
            if (bs.Count > 0)
            {
                DataRowView drw = bs.Current as DataRowView;
                {
                    if (drw["ID"] != DBNull.Value)
                    {
                        EmpID = ((Int64)drw["ID"]);
                    }
                }
            }
            LoadData(EmpID, false);
        }

        /// <summary>
        /// Adjusts the grid headers to the year of the selected period's start date, or to the
        /// current year when nothing is selected. Before 2022 the P8 column is shown and P9–P15 are
        /// numbered 9–15. From 2022 on, P8 is hidden and those columns are numbered one lower, so
        /// P9 shows "Saldo końcowe - należności (8)".
        /// </summary>
        private void UstawWyswietlanie()
        {
            int Rok = DateTime.Now.Year;
            if (cbOkres.SelectedItem != null)
            { Rok = (((DateTime)((DataRowView)cbOkres.SelectedItem)["DataOd"]).Year); }
            if (Rok < 2022)
            {

                dgcP8.Visible = true;
                dgcP9.HeaderText = dgcP9.ToolTipText + " (9)";
                dgcP10.HeaderText = dgcP10.ToolTipText + " (10)";
                dgcP11.HeaderText = dgcP11.ToolTipText + " (11)";
                // The tooltips of P12–P15 are empty in the designer, so the header becomes just
                // the number, such as "(12)". Trim removes the leading space.
                dgcP12.HeaderText = (dgcP12.ToolTipText + " (12)").Trim();
                dgcP13.HeaderText = (dgcP13.ToolTipText + " (13)").Trim();
                dgcP14.HeaderText = (dgcP14.ToolTipText + " (14)").Trim();
                dgcP15.HeaderText = (dgcP15.ToolTipText + " (15)").Trim();

                return;
            }

            dgcP8.Visible = false;
            dgcP9.HeaderText = dgcP9.ToolTipText + " (8)";
            dgcP10.HeaderText = dgcP10.ToolTipText + " (9)";
            dgcP11.HeaderText = dgcP11.ToolTipText + " (10)";
            dgcP12.HeaderText = (dgcP12.ToolTipText + " (11)").Trim();
            dgcP13.HeaderText = (dgcP13.ToolTipText + " (12)").Trim();
            dgcP14.HeaderText = (dgcP14.ToolTipText + " (13)").Trim();
            dgcP15.HeaderText = (dgcP15.ToolTipText + " (14)").Trim();

        }
        

        /// <summary>
        /// Replaces the grid filter with the one built in the dialog over the listed fields. The
        /// filter button shows whether the resulting filter is non-empty.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm fil = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                .AddBoolean("SP", "Środki specjalne")
                .AddString("Zadanie", "Zadanie")
                .AddString("Dzial", "Dział")
                .AddString("Rozdzial", "Rozdział")
                .AddString("Paragraf", "Paragraf")
            );
            fil.DefaultField = "SP";
            fil.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            fil.ShowDialog();
            bs.Filter = fil.GetFiter();
            btnFilter.Checked = (bs.Filter != String.Empty);
        }


        private void PrintIt()
        {
            // Any open report window is closed first, so at most one exists at a time.
            FRPrintingForm.F_PrintFR frm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (frm != null)
            {
                frm.Close();
            }
            frm = new FRPrintingForm.F_PrintFR(F_PrintFR.zest.fk_Rb_27s);
            frm.Text = frm.Text + "     Budżet - sprawozdanie Rb-27s  (JK: " + _JK.ToString() + ")";
            frm.CurrJK = _JK;
            frm.CurrOkrSpr = _OkrSpr;
            int Rok = DateTime.Now.Year;
            if (cbOkres.SelectedItem != null)
            { Rok = (((DateTime)((DataRowView)cbOkres.SelectedItem)["DataOd"]).Year); }
            // The report layout follows the same year split as UstawWyswietlanie: periods from
            // 2022 on use v01, earlier ones use v00.
            if (Rok >= 2022)
            {
                frm.ReportFileName = "fk_Rb_27s_v01";
            }
            else
            {
                frm.ReportFileName = "fk_Rb_27s_v00";
            }
            frm.ReportFriendlyName = "fk_Rb_27s";
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_Budzet_Rb27s_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
            
        }

        /// <summary>
        /// The order matters. The combos are filled while _Start is still true. The parameter row
        /// is loaded before the boxes are bound, because MaxLength is read from dtS, whose limits
        /// come from the AddWithKey schema. The grid is loaded last.
        /// </summary>
        private void F_Budzet_Rb27s_Shown(object sender, EventArgs e)
        {
            Slowniki();
            UstawWyswietlanie();
            _Start = false;
            LoadPar();
            // The bindings are made to the bsS instance current at this point. Later LoadPar calls
            // keep this instance and only change its data source.
            tbNazwa1.DataBindings.Add("Text", bsS, "Nazwa1", true, DataSourceUpdateMode.OnPropertyChanged);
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

            // The audit fields are bound without formatting and with the default update mode.
            // Their text boxes are read-only and are not switched by EditPar.
            tbUzytkownik.DataBindings.Add("Text", bsS, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bsS, "Aktualizacja");

            LoadData(-1, false);
        }

        /// <summary>
        /// KeyPreview is on, so this handler gets keys before the focused control. Mapped
        /// accelerators are handled here and marked as handled. Most grid actions run only while
        /// the grid tab is selected.
        /// </summary>
        private void F_Budzet_Rb27s_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        if (tC1.SelectedTab == tP1)
                        { AddEdit(true); }
                        break;
                    case Accelerators.Edit:
                        if (tC1.SelectedTab == tP1)
                        { AddEdit(false); }
                        else
                        {
                            // On the parameter tab, Edit enters edit mode only if it is not
                            // already active, so BeginEdit is not repeated.
                            if (btnSaveP.Visible == false)
                                Edit1();
                        }
                        break;
                    case Accelerators.Filter:
                        if (tC1.SelectedTab == tP1)
                        { FilterIt(); }
                        break;
                    case Accelerators.Delete:
                        if (tC1.SelectedTab == tP1)
                        { DeleteIt(); }
                        break;
                    case Accelerators.Print:
                        if (tC1.SelectedTab == tP1)
                        { PrintIt(); }
                        break;


                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
                return;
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

        /// <summary>
        /// Only a unit change made by the user recalculates. _Start blocks the change caused by the
        /// initial binding, and the Focused check blocks changes made from code.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start == true) return;
            if (cbJedn.Focused == true)
                Nalicz( false);
           
        }

        /// <summary>
        /// Only a period change made while the combo has focus updates the headers and may
        /// recalculate. Without the Focused check, the SelectedValue assignment in Slowniki would
        /// trigger it.
        /// </summary>
        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkres.Focused == true)
            { UstawWyswietlanie(); Nalicz( false); }
        }

        private void gnTextBoxCtrl6_TextChanged(object sender, EventArgs e)
        {
        }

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

        /// <summary>
        /// The two unit-type boxes act as one exclusive choice. Clicking either box sets the other
        /// to the opposite state, so exactly one is checked afterwards. Leave is wired to the same
        /// handler, which applies the pairing again when focus moves away.
        /// </summary>
        private void chT0_Click(object sender, EventArgs e)
        {
            if (chT0.Checked)
            { chT1.Checked = false; }
            else
            {
                chT1.Checked = true;
            }
        }

        private void chT1_Click(object sender, EventArgs e)
        {
            if (chT1.Checked)
            { chT0.Checked = false; }
            else
            {
                chT0.Checked = true;
            }
        }

        /// <summary>
        /// Same exclusive pairing for the two dependency boxes. Their state becomes Podlega 0 or 1
        /// in SaveData1.
        /// </summary>
        private void chP0_Click(object sender, EventArgs e)
        {
            if (chP0.Checked)
            { chP1.Checked = false; }
            else
            {
                chP1.Checked = true;
            }

        }

        private void chP1_Click(object sender, EventArgs e)
        {
            if (chP1.Checked)
            { chP0.Checked = false; }
            else
            {
                chP0.Checked = true;
            }

        }

    }
}
