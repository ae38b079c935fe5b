/*
 * Shows one unit's chart of accounts (fktPlanKont rows for a JK and fiscal year) as a tree or a
 * flat grid. From it the user can add, edit, delete, tag rows with JPK markers, print, export to
 * CSV and XML, and import from XML. LoadData is the hub: each call replaces the BindingSource and
 * DataTable, builds the SqlDataAdapter with its update and delete commands, and binds whichever
 * view is visible. Most actions end by calling it again. The fields bs, dt and da are shared
 * state: deletes, tree cell edits and marker changes all push rows through da. The tree or grid
 * choice lives only in the Checked state of btnSettings_Tree and btnSettings_Grid. The form runs
 * in order: the constructor, then Load (which fills the combos through Slowniki), then Shown
 * (which runs the first LoadData).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using BrightIdeasSoftware;
using sellaVex;
using FRPrintingForm;
using lanroVio;
using System.Xml;
using System.Xml.Serialization;

namespace TorsaTec
{
    public partial class F_JK_PlanKont : Form
    {
        /// <summary>
        /// Keyed by the form name. It holds the per-user "Wysw" view setting, and also saves and
        /// applies the window layout, but only while the form is an MDI child.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// LoadData replaces this object on every call. Anything bound to it, such as the navigator
        /// and the two views, is rebound there, and any filter set on the old instance is lost.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// dt is the table behind bs and the one da fills and updates. dtRok and dtJedn only feed
        /// the year and unit combos.
        /// </summary>
        DataTable dtJedn, dtRok, dt = new DataTable();
        /// <summary>
        /// Fiscal-year symbol used in every query. If it is still empty when the form is shown,
        /// Shown closes the form.
        /// </summary>
        string _rokObr = string.Empty;
        /// <summary>
        /// Unit key. The constructor treats -1 as "take the current context".
        /// </summary>
        Int16 _JK = -1;
        /// <summary>
        /// Built in LoadData. SaveData, the tree cell edit handler and the three marker menu
        /// handlers all call Update on it, so they depend on a previous LoadData.
        /// </summary>
        private SqlDataAdapter da;
        string KontoStartu = string.Empty;
         
        /// <summary>
        /// Each argument has a fallback. JK = -1 takes
        /// Convert.ToInt16(CommonInfo.CurrentIDContext), and an empty RokObr takes
        /// CommonInfo.CurrentStringContext2. KontoS is kept only when it is non-empty.
        /// </summary>
        public F_JK_PlanKont(Int16 JK, string RokObr, string KontoS)
        {
            InitializeComponent();

            frmSettings = new FormSettingStore(this.Name);

            // At 40 px the search row is hidden, because tbSearch sits at y = 43. SearchIt
            // switches between 40 and 80.
            panTopInfo.Height = 40;

            if (RokObr != string.Empty) _rokObr = RokObr;
            else _rokObr = CommonInfo.CurrentStringContext2;

            if (JK != -1) _JK = JK;
            else _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

            if (KontoS != string.Empty) KontoStartu = KontoS;

            // A stored value of 0 selects the tree. Any other value selects the grid. The settings
            // handlers write 1 for grid and 0 for tree.
            if (frmSettings.GetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "PlanKont", "Wysw", CommonInfo.ConnectionString) == 0)
            {
                btnSettings_Tree.Checked = true;
                btnSettings_Grid.Checked = false;
                fdlv.Visible = true;
                fdlv.Dock = DockStyle.Fill;
                dgMain.Visible = false;
                btnSearch.Visible = true;
                btnFilter.Visible = false;                
            }
            else
            {
                btnSettings_Tree.Checked = false;
                btnSettings_Grid.Checked = true;
                fdlv.Visible = false;
                dgMain.Dock = DockStyle.Fill;
                dgMain.Visible = true;
                btnSearch.Visible = false;
                btnFilter.Visible = true;                
            }            
            
            // With auto-generation off, the grid shows only the designer columns, bound through
            // their DataPropertyName. Extra columns from "SELECT *" stay hidden.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Sets the icon callback for the Konto column of the tree once, before any data is
            // bound.
            InitializeTreeVew();
        }

        #region Slowniki

        /// <summary>
        /// Fills both combos. Years come sorted by DataDo descending and are selected by matching
        /// the text _rokObr. Units are selected by value _JK. Neither assignment reloads data,
        /// because the combo handlers react only while the combo has focus.
        /// </summary>
        public void Slowniki()
        {
            // Uzupelnienie slownika ROK
            dtRok = new DataTable();
            // The SQL result replaces the empty table created just above.
            dtRok = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, null);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = "Symbol".Split(';');
            cbRok.DataSource = dtRok;
            cbRok.Text = _rokObr;

            //  Uzupelnienie slownika JEDNOSTEK
            dtJedn = new DataTable();
            // The statement is assembled as text. It starts with "SELECT " and one of the two
            // branches below appends the column list and FROM clause.
            string s = "SELECT ";

            // A plain User login sees only units whose access row for this login and module has
            // Dostep = 1. A unit with no access row gets NULL from the LEFT JOIN, which ISNULL
            // turns into 0, so it is excluded. The login and module names are put into the SQL
            // text with single quotes doubled. Other login types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                s = s + string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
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
                s = s + " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(s, false, null);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = "Nazwa;JK".Split(';');
            cbJedn.DataSource = dtJedn;
            // Selecting by value needs the JK column type to match Int16. The unit handler later
            // unboxes SelectedValue as Int16.
            cbJedn.SelectedValue = _JK;
        }

        #endregion

        #region Ladowanie danych

        /// <summary>
        /// Reloads the whole chart for _JK and _rokObr and binds it to the visible view. It then
        /// tries to move the current position to the row with the given UID. Guid.Empty skips that
        /// step, so the position stays at the first row.
        /// </summary>
        public void LoadData(Guid UID)
        {
            // New instances every call. Earlier bindings, positions and filters do not carry over.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                string sql;
                // The tree query gives each account a numeric ID from ROW_NUMBER ordered by Konto.
                // A recursive CTE then links parents to children. Roots are accounts with no '-'.
                // A child is an account that begins with the parent's text plus '-' and has no
                // further '-' after it. Example: 201 is a root, 201-01 gets 201's ID as ParentID,
                // and 201-01-005 gets 201-01's ID. An account whose parent segment is absent, such
                // as 202-01 without 202, is never reached. It keeps a NULL ParentID, which ISNULL
                // returns as 0, so it appears at the top level. The temp table is created when
                // missing and truncated otherwise, because it lives for the whole session of the
                // shared connection.
                if (btnSettings_Tree.Checked)
                {
                    sql = @"IF OBJECT_ID('tempdb..#tmpKonto') IS NULL CREATE TABLE #tmpKonto 
(
	ID INT,
	ParentID INT,
	UID UNIQUEIDENTIFIER,
	Konto VARCHAR(30) 
)
ELSE
 TRUNCATE TABLE #tmpKonto

INSERT INTO #tmpKonto (ID, UID, Konto)
SELECT ROW_NUMBER() over (ORDER BY Konto), UID, Konto FROM fktPlanKont where JK=@JK AND RokObr=@RokObr


;WITH CTE 
AS (
    SELECT ID, 0 AS ParentID, Konto AS Path
    FROM #tmpKonto 
    WHERE charindex('-',Konto)=0 

    UNION ALL

    SELECT i.ID, CTE.ID AS ParentID, i.Konto AS Path
    FROM CTE 
    INNER JOIN #tmpKonto i ON CTE.Path + '-' = SUBSTRING(i.Konto,1,LEN(CTE.Path)+1)
	WHERE i.Konto<>CTE.Path AND CHARINDEX('-',SUBSTRING(i.Konto,LEN(CTE.Path)+2,LEN(i.Konto)))=0
)

UPDATE T
SET T.ParentID = CTE.ParentID
FROM #tmpKonto T
INNER JOIN CTE ON CTE.ID=T.ID

SELECT T.ID, ISNULL(T.ParentID,0) AS ParentID,  p.* FROM #tmpKonto T INNER JOIN fktPlanKont p on p.UID=T.UID
ORDER BY p.Konto";

                    
                }
                else
                {
                    // The new BindingSource carries no filter, so the filter button is cleared to
                    // match.
                    btnFilter.Checked = false;
                    sql = "SELECT * FROM fktPlanKont WHERE JK=@JK AND RokObr=@RokObr ORDER BY Konto";                    
                }
                
                SqlCommand selectCommand = new SqlCommand(sql, CommonInfo.Conn);
                // AddWithValue infers the types from the values: smallint for the Int16 unit and
                // nvarchar for the year text.
                selectCommand.Parameters.AddWithValue("@JK", _JK);
                selectCommand.Parameters.AddWithValue("@RokObr", _rokObr);
                da = new SqlDataAdapter(selectCommand);
                // Loads key and constraint information into dt along with the rows.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The delete matches by prefix, so removing an account also removes every row
                // whose Konto starts with the same text followed by '-'. Example: deleting 201 also
                // deletes 201-01 and 201-01-005, but not 2010.
                sql = @"DELETE  FROM fktPlanKont WHERE (JK = @JK)  AND (RokObr = @RokObr)  AND (Konto = @Konto OR Substring(Konto, 1, len(@Konto) + 1) = @Konto + '-')";
                // JK and RokObr are fixed at build time from the current fields. Only @Konto is
                // bound to the row that da.Update is processing.
                SqlCommand cmdDel = new SqlCommand(sql, CommonInfo.Conn);
                cmdDel.Parameters.AddWithValue("@JK", _JK);
                cmdDel.Parameters.AddWithValue("@RokObr", _rokObr);

                // Only the columns listed here are written back, keyed by UID. Changes to any
                // other column of dt, for example Waluta or Rozrachunki, are not sent by this
                // adapter.
                sql = @"UPDATE fktPlanKont SET Nazwa=@Nazwa, Syntetyka=@Syntetyka, Wprow=@Wprow, ZnacznikJPKS12_1=@ZnacznikJPKS12_1,ZnacznikJPKS12_2=@ZnacznikJPKS12_2, ZnacznikJPKS12_3=@ZnacznikJPKS12_3,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik   WHERE UID=@UID";
                SqlCommand cmdUp = new SqlCommand(sql, CommonInfo.Conn);
                string name = "UID";
                // Each parameter takes its value from the row column of the same name, in its
                // Current version. That way an edited or marked row sends its new values when
                // da.Update runs.
                cmdUp.Parameters.Add(new SqlParameter("@" + name, SqlDbType.UniqueIdentifier)).SourceColumn = name;
                cmdUp.Parameters["@" + name].SourceVersion = DataRowVersion.Current;

                name = "Nazwa";
                cmdUp.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar)).SourceColumn = name;
                cmdUp.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                
                name = "Syntetyka";
                cmdUp.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Bit)).SourceColumn = name;
                cmdUp.Parameters["@" + name].SourceVersion = DataRowVersion.Current;

                name = "Wprow";
                cmdUp.Parameters.Add(new SqlParameter("@" + name, SqlDbType.Bit)).SourceColumn = name;
                cmdUp.Parameters["@" + name].SourceVersion = DataRowVersion.Current;

                name = "ZnacznikJPKS12_1";
                cmdUp.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar)).SourceColumn = name;
                cmdUp.Parameters["@" + name].SourceVersion = DataRowVersion.Current;

                name = "ZnacznikJPKS12_2";
                cmdUp.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar)).SourceColumn = name;
                cmdUp.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                name = "ZnacznikJPKS12_3";
                cmdUp.Parameters.Add(new SqlParameter("@" + name, SqlDbType.VarChar)).SourceColumn = name;
                cmdUp.Parameters["@" + name].SourceVersion = DataRowVersion.Current;

                // Aktualizacja and Uzytkownik are read from the row like the other columns. This
                // method does not set them, so a row sends whatever value it holds.
                name = "Aktualizacja";
                cmdUp.Parameters.Add(new SqlParameter("@" + name, SqlDbType.DateTime)).SourceColumn = name;
                cmdUp.Parameters["@" + name].SourceVersion = DataRowVersion.Current;

                name = "Uzytkownik";
                cmdUp.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar)).SourceColumn = name;
                cmdUp.Parameters["@" + name].SourceVersion = DataRowVersion.Current;

                // The delete command binds @Konto to the row's Konto. The prefix rule in the
                // statement then extends the removal to every sub-account.
                name = "Konto";
                cmdDel.Parameters.Add(new SqlParameter("@" + name, SqlDbType.NVarChar)).SourceColumn = name;
                cmdDel.Parameters["@" + name].SourceVersion = DataRowVersion.Current;

                // No insert command is set. New accounts are written by the add dialog, and da
                // handles only modified and deleted rows.
                da.DeleteCommand = cmdDel;
                da.UpdateCommand = cmdUp;
                // Fills dt using the shared connection CommonInfo.Conn. After this, dt holds every
                // account of the unit and year.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an SQL error the code carries on and binds the empty or partly filled dt,
                // so the view shows no rows instead of keeping the old ones.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }

            // The navigator must be rebound each time, because bs was replaced at the top.
            bindingNavi.BindingSource = bs;

            if (btnSettings_Tree.Checked)
            {
                fdlv.KeyAspectName = "ID";
                fdlv.ParentKeyAspectName = "ParentID";
                // Root rows are those with ParentID 0, the value the tree query gives to top-level
                // accounts and orphans.
                fdlv.RootKeyValue = 0;
                fdlv.DataSource = bs;
                // The whole tree is expanded after every reload. Collapse state is not kept.
                fdlv.ExpandAll();
            }
            else
            {
                dgMain.DataSource = bs;
            }

            // Repositioning happens only when rows were loaded and a UID was asked for.
            // Positioning runs on bs, which both views share.
            if (dt.Rows.Count > 0 && UID != Guid.Empty)
            {
                int i = bs.Find("UID", UID.ToString());
                bs.Position = i;
            }

            
        }

        /// <summary>
        /// Synthetic accounts get the "layers" icon and all other rows get "folder". When the row
        /// object is null, the null-conditional yields a null bool, GetValueOrDefault gives false,
        /// and the icon is "folder".
        /// </summary>
        private void InitializeTreeVew()
        {
            olvKonto.ImageGetter = delegate(object row)
            {
                if (!((bool?)((DataRowView)row)?["Syntetyka"]).GetValueOrDefault())
                    return "folder";
                else
                    return "layers";
            };
        }

        /// <summary>
        /// Opens the add/edit dialog. For edit, it passes the selected row's UID. For add, it
        /// passes Guid.Empty as the UID and the selected row's UID through SetUID4Clone. In both
        /// cases, if nothing is selected, the value stays Guid.Empty. On OK it reloads and moves to
        /// the UID the dialog reports.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            Guid currUID = Guid.Empty;
            Guid _UID4Copy = Guid.Empty;

            if (!addNew)
            {
                // Selection is read from the visible view. The tree uses fdlv.SelectedObject,
                // which may differ from bs.Current. The grid uses bs.Current.
                if (btnSettings_Tree.Checked)
                {
                    if (fdlv.SelectedObject != null)
                        currUID = (Guid)((DataRowView)fdlv.SelectedObject)["UID"];
                }
                else
                {
                    if (bs.Current != null)
                        currUID = (Guid)(bs.Current as DataRowView)["UID"];
                }
            }
            else   // nowa pozycja
            {
                if (btnSettings_Tree.Checked)
                {
                    if (fdlv.SelectedObject != null)
                        _UID4Copy = (Guid)((DataRowView)fdlv.SelectedObject)["UID"];
                }
                else
                {
                    if (bs.Current != null)
                        _UID4Copy = (Guid)(bs.Current as DataRowView)["UID"];
                }
            }

            // The dialog is disposed when the using block ends, after its CurrUID has been read
            // for the reload.
            using (F_JK_PlanKont_Add frmKonto = new F_JK_PlanKont_Add(currUID, _JK, _rokObr))
            {
                frmKonto.SetUID4Clone = _UID4Copy;
                DialogResult res = frmKonto.ShowDialog();
                if (res == DialogResult.OK)
                {
                    LoadData(frmKonto.CurrUID);
                }
            }
        }

        /// <summary>
        /// Deletes the selected account and all its sub-accounts. This is refused when any of them
        /// has posted entries. The check uses a plain Konto prefix rule, which covers every row the
        /// adapter's delete command removes.
        /// </summary>
        private void DeleteIt()
        {
            Guid currUID;
            if (btnSettings_Tree.Checked)
            {
                if (fdlv.SelectedObject == null) return;
                currUID = (Guid)((DataRowView)fdlv.SelectedObject)["UID"];
            }
            else
            {
                if (bs.Current == null) return;
                currUID = (Guid)(bs.Current as DataRowView)["UID"];
            }

            // In tree mode the selected row need not be bs.Current. The position is moved to it
            // first so that RemoveCurrent below removes the row the user picked.
            int i = bs.Find("UID", (object)currUID);
            if (i >= 0) bs.Position = i;

            if (bs.Current != null)
            {
                string _konto = (string)((DataRowView)bs.Current)["Konto"];
                // Single quotes are doubled because these values are put into the SQL text of the
                // count query. _JK is a number and goes in as is.
                string _kontoSql = _konto.Replace("'", "''");
                string _rokObrSql = _rokObr.Replace("'", "''");

                // Counts postings under every account that starts with this Konto. It uses a
                // plain prefix test, so the check covers at least the rows that would be
                // deleted.
                int count1 = (int)CommonInfo.ReturnSingleValueFromSQL($@"SELECT COUNT(*) FROM fktPlanKont p INNER JOIN fktDowodyKsSzcz  d ON p.UID = d.UID_fktPlanKont 
                WHERE(JK = {_JK})  And(p.RokObr = '{_rokObrSql}') And (Substring(p.Konto, 1, len('{_kontoSql}')) = '{_kontoSql}')");

                // Worked example of the prefix test: for Konto 201 it matches 201, 201-01,
                // 201-01-005 and also 2010. Postings on any of them block the removal.
                if (count1 > 0)
                {
                    MsgBox.Show("Nie można usunąć konta " + _konto + "   - są księgowania", "Uwaga", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                // Answering No leaves both dt and the database untouched.
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć konto  " + _konto + "   i wszystkie jego podkonta", "Uwaga!!!"))
                {
                    // RemoveCurrent only marks the row as Deleted in dt. SaveData sends it through
                    // the prefix delete command, which also removes the sub-accounts in the
                    // database. The reload at the end of SaveData then drops them from the view.
                    bs.RemoveCurrent();
                    SaveData();
                }                
            }            
        }

        /// <summary>
        /// Grid-only filtering on Konto and Nazwa. The filter string from the dialog goes straight
        /// into bs.Filter. The button shows as checked while that string is non-empty. The filter
        /// lasts only until the next LoadData replaces bs.
        /// </summary>
        private void FilterIt()
        {
            if (btnSettings_Grid.Checked)
            {

                F_FilterBuilderForm filtr = new F_FilterBuilderForm(FilterDefinition.Builder()
                    .AddString("Konto", "Konto")
                    .AddString("Nazwa", "Nazwa"));

                filtr.DefaultField = "Nazwa";
                // The dialog is placed 20 px right of and below the form's top-left corner.
                filtr.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
                filtr.ShowDialog();
                bs.Filter = filtr.GetFiter();
                filtr.Dispose();
                btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
            }

        }

        /// <summary>
        /// Used when the form is opened as an account picker (no MDI parent). OK is returned only
        /// when a row of the shown view (tree or grid) is selected; the caller reads the choice from the form.
        /// </summary>
        private void ChooseIt()
        {
            // The check follows the visible view: tree selection in tree mode, current grid row
            // otherwise.
            if ((btnSettings_Tree.Checked ? fdlv.SelectedObject : bs.Current) == null)
                this.DialogResult = DialogResult.Cancel;
            else
                this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Needs the "Z" application right. Any open print form is closed first, so only one
        /// instance exists. A new one is then opened for the current unit and year in the same MDI
        /// parent.
        /// </summary>
        private void PrintIt()
        {
            if (!CommonInfo.LoginHasAppsRights("Z", false, true)) return;

            // Plan kont
            F_PrintFR f = CommonInfo.FindFormOpen<F_PrintFR>();
            f?.Close();

            F_PrintFR frmPrint = new F_PrintFR(F_PrintFR.zest.fk_PlanKont);
            frmPrint.Text = "Wydruk planu kont";
            frmPrint.CurrJK = _JK;
            frmPrint.CurrRokObr = _rokObr;
            frmPrint.ReportFriendlyName = "Wydruk planu kont";
            frmPrint.MdiParent = this.MdiParent;
            frmPrint.Show();
        }

        /// <summary>
        /// Reloads the data and keeps the user on the same account by passing its UID. The UID
        /// comes from the tree selection or from bs.Current, depending on the view.
        /// </summary>
        private void RefreshIt()
        {
            if (btnSettings_Tree.Checked)
            {
                LoadData(fdlv.SelectedObject == null ? Guid.Empty : (Guid)((DataRowView)fdlv.SelectedObject)["UID"]);
            }
            else
            {
                LoadData(bs.Current == null ? Guid.Empty : (Guid)(bs.Current as DataRowView)["UID"]);
            }
        }

        /// <summary>
        /// Works only in tree mode. It reads btnSearch.Checked after that state has been toggled,
        /// either by the button's CheckOnClick or by the Search accelerator. Checked opens the 80
        /// px panel with an empty, focused search box. Unchecked closes it and returns focus to the
        /// tree.
        /// </summary>
        private void SearchIt()   // wyszukiwanie
        {
            if (btnSettings_Grid.Checked) return;
            if (btnSearch.Checked)
            {
                panTopInfo.Height = 80;
                tbSearch.Text = string.Empty;
                tbSearch.Focus();
            }
            else
            {
                panTopInfo.Height = 40;
                fdlv.Focus();
            }
        }

        /// <summary>
        /// The selected UID is captured before the copy dialog opens and is used only to restore
        /// the position after an OK reload.
        /// </summary>
        private void btnKopiuj_Click(object sender, EventArgs e)
        {
            Guid currUID = Guid.Empty;

            if (btnSettings_Tree.Checked)
            {
                if (fdlv.SelectedObject != null)
                    currUID = (Guid)((DataRowView)fdlv.SelectedObject)["UID"];
            }
            else
            {
                if (bs.Current != null)
                    currUID = (Guid)(bs.Current as DataRowView)["UID"];
            }

                using (F_JK_PlanKont_Copy frmKonto = new F_JK_PlanKont_Copy(_JK, _rokObr))
                {
                DialogResult res = frmKonto.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        LoadData(currUID);
                    }
                }
            }

            #endregion

            #region Zapis

            /// <summary>
            /// Validate first commits any pending control edit. EndEdit then closes the row edit in
            /// bs, and da.Update sends the modified and deleted rows. LoadData runs in every case,
            /// so after a failed validation or an SQL error the form shows the database state
            /// again.
            /// </summary>
            private void SaveData()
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

                LoadData(Guid.Empty);
            }

        #endregion

        #region Rejestr wczytywanie odczytywanie Xml

        /// <summary>
        /// Writes every row of dt, not only the rows a grid filter leaves visible, as an XMLKonto.
        /// Boolean flags become 1 or 0 through Convert.ToByte. Does nothing when bs is empty.
        /// </summary>
        public void SaveToXML()
        {
            if (bs.Count == 0) return;
            
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                P88XMLPlanKont xmlPlanKont = new P88XMLPlanKont();
                List<XMLKonto> listaKont = new List<XMLKonto>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    XMLKonto itemKonto = new XMLKonto();

                    itemKonto.Konto = (string)dt.Rows[i]["Konto"];
                    itemKonto.Nazwa = (string)dt.Rows[i]["Nazwa"];
                    itemKonto.Syntetyka = Convert.ToByte(dt.Rows[i]["Syntetyka"]);
                    itemKonto.Waluta = Convert.ToByte(dt.Rows[i]["Waluta"]);
                    itemKonto.ObiektEwid = Convert.ToByte(dt.Rows[i]["ObiektEwid"]);
                    itemKonto.ObiektEwid = Convert.ToByte(dt.Rows[i]["ObiektEwid"]);
                    itemKonto.Zlecenia = Convert.ToByte(dt.Rows[i]["Zlecenia"]);
                    itemKonto.Wprowadzanie = Convert.ToByte(dt.Rows[i]["Wprow"]);
                    itemKonto.Sprawozdawczosc = Convert.ToByte(dt.Rows[i]["Sprawozd"]);
                    itemKonto.Rozrachunki = Convert.ToByte(dt.Rows[i]["Rozrachunki"]);
                    // A NULL marker becomes an empty string, and the ShouldSerialize methods then
                    // leave that element out of the file.
                    itemKonto.ZnacznikJPKS12_1 = dt.Rows[i]["ZnacznikJPKS12_1"] == DBNull.Value ? string.Empty : (string)dt.Rows[i]["ZnacznikJPKS12_1"];
                    itemKonto.ZnacznikJPKS12_2 = dt.Rows[i]["ZnacznikJPKS12_2"] == DBNull.Value ? string.Empty : (string)dt.Rows[i]["ZnacznikJPKS12_2"];
                    itemKonto.ZnacznikJPKS12_3 = dt.Rows[i]["ZnacznikJPKS12_3"] == DBNull.Value ? string.Empty : (string)dt.Rows[i]["ZnacznikJPKS12_3"];
                    listaKont.Add(itemKonto);
                }

                xmlPlanKont.Konta = listaKont;
                                

                // The suggested file name is passed through GetSafeFileName before it is shown.
                saveFileDialog.FileName = CommonInfo.GetSafeFileName($"PlanKont.xml");
                saveFileDialog.Title = $"Zapisz plan kont jako..";
                saveFileDialog.DefaultExt = ".xml";
                saveFileDialog.Filter = "Pliki XML|*.xml";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (StreamWriter sw = new StreamWriter(saveFileDialog.FileName))
                        {

                            // Mapping the empty prefix to the empty namespace stops the serializer
                            // from adding the xsi and xsd namespace attributes to the root
                            // element.
                            XmlSerializerNamespaces removeNamespaces = new XmlSerializerNamespaces();
                            removeNamespaces.Add("", "");

                            var serializer = new XmlSerializer(typeof(P88XMLPlanKont));
                            serializer.Serialize(sw, xmlPlanKont, removeNamespaces);
                            sw.Flush();
                            MsgBox.Show("Plik został zapisany", "Info",
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure, whether opening the file or serializing, ends here as a
                        // warning. The chart in the database is not affected.
                        MsgBox.Show("Błąd zapisu: " + ex.Message, "Błąd",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

        }

        /// <summary>
        /// Imports an XML chart by inserting each account as a new row with a fresh UID into the
        /// unit and year shown in the combos. Existing accounts are not removed first, so the
        /// import adds to the current chart.
        /// </summary>
        private void ReadFromXML(string xmlFileName)
        {
            try
            {
                P88XMLPlanKont xmlPlanKont = new P88XMLPlanKont();
                XmlSerializer serializer = new XmlSerializer(typeof(P88XMLPlanKont));
                using (var fileStream = new FileStream(xmlFileName, FileMode.Open))
                using (var myReader = XmlReader.Create(fileStream))
                {
                    try
                    {
                        // XmlSerializer reports parse errors wrapped in an
                        // InvalidOperationException. The inner message is appended because it
                        // carries the actual cause.
                        xmlPlanKont = (P88XMLPlanKont)serializer.Deserialize(myReader); // odczyt pliku xml
                    }
                    catch (Exception ex1)
                    {
                        MsgBox.Show("Błąd wczytywanie XML: " + ex1.Message + (ex1.InnerException != null ? Environment.NewLine + ex1.InnerException.Message : string.Empty));
                        return;
                    }
                }

                // KodFormularza and its attributes start with default values. A file without that
                // element, or without the KodSystemowy attribute, therefore still passes this
                // test. Only a different value in the attribute is rejected.
                if (xmlPlanKont.KodFormularza.KodSystemowy != "P88XML_PlanKont")
                {
                    MsgBox.Show("Błędny kod formularza konstrukcji planu kont", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (xmlPlanKont.Konta == null || xmlPlanKont.Konta.Count == 0)
                {
                    MsgBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }                

                string strInsert;
                    strInsert = @"INSERT INTO fktPlanKont (UID, JK, RokObr, Konto, Nazwa, Syntetyka, Waluta, ObiektEwid, Zlecenia, Wprow, Sprawozd, Rozrachunki, ZnacznikJPKS12_1, ZnacznikJPKS12_2, ZnacznikJPKS12_3, Aktualizacja, Uzytkownik)
VALUES (@UID, @JK, @RokObr, @Konto, @Nazwa, @Syntetyka, @Waluta, @ObiektEwid, @Zlecenia, @Wprow, @Sprawozd, @Rozrachunki, @ZnacznikJPKS12_1, @ZnacznikJPKS12_2, @ZnacznikJPKS12_3, GETDATE(), @Uzytkownik)";

                // The unit comes from cbJedn rather than _JK, so an empty unit selection stops the
                // import before any insert.
                if (cbJedn.SelectedValue == null)
                {
                    MsgBox.Show("Nie wybrano jednostki", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Progress steps once per XML entry, including skipped ones, so the bar reaches
                // its maximum.
                F_ProgressForm f = new F_ProgressForm();
                f.InfoMsg = "Import słownika";
                f.Show();

                f.MaxProgressValue = xmlPlanKont.Konta.Count;
                try
                {
                    for (int i = 0; i < xmlPlanKont.Konta.Count; i++)
                    {
                        // Entries with an empty Konto or Nazwa are skipped without an insert or a
                        // message.
                        if (!string.IsNullOrEmpty(xmlPlanKont.Konta[i].Konto) && !string.IsNullOrEmpty(xmlPlanKont.Konta[i].Nazwa))
                        {
                            f.StepMsg = "Konto: " + xmlPlanKont.Konta[i].Konto + " - " + xmlPlanKont.Konta[i].Nazwa;

                            using (SqlCommand cmd = new SqlCommand(strInsert, CommonInfo.Conn))
                            {
                                cmd.Parameters.AddWithValue("@UID", Guid.NewGuid());
                                cmd.Parameters.AddWithValue("@JK", Convert.ToInt16(cbJedn.SelectedValue));
                                cmd.Parameters.AddWithValue("@RokObr", cbRok.Text);
                                cmd.Parameters.AddWithValue("@Konto", xmlPlanKont.Konta[i].Konto);
                                cmd.Parameters.AddWithValue("@Nazwa", xmlPlanKont.Konta[i].Nazwa);
                                // Byte flags map to bit columns, where any non-zero value is true.
                                // Sprawozdawczosc and Rozrachunki are stored as smallint codes
                                // instead.
                                cmd.Parameters.AddWithValue("@Syntetyka", Convert.ToBoolean(xmlPlanKont.Konta[i].Syntetyka));
                                cmd.Parameters.AddWithValue("@Waluta", Convert.ToBoolean(xmlPlanKont.Konta[i].Waluta));
                                cmd.Parameters.AddWithValue("@ObiektEwid", Convert.ToBoolean(xmlPlanKont.Konta[i].ObiektEwid));
                                cmd.Parameters.AddWithValue("@Zlecenia", Convert.ToBoolean(xmlPlanKont.Konta[i].Zlecenia));
                                cmd.Parameters.AddWithValue("@Wprow", Convert.ToBoolean(xmlPlanKont.Konta[i].Wprowadzanie));
                                cmd.Parameters.AddWithValue("@Sprawozd", Convert.ToInt16(xmlPlanKont.Konta[i].Sprawozdawczosc));
                                cmd.Parameters.AddWithValue("@Rozrachunki", Convert.ToInt16(xmlPlanKont.Konta[i].Rozrachunki));
                                // Empty markers are stored as NULL, the reverse of SaveToXML,
                                // which turns NULL into an empty string.
                                cmd.Parameters.AddWithValue("@ZnacznikJPKS12_1", !string.IsNullOrEmpty(xmlPlanKont.Konta[i].ZnacznikJPKS12_1) ? xmlPlanKont.Konta[i].ZnacznikJPKS12_1 : (object)DBNull.Value);
                                cmd.Parameters.AddWithValue("@ZnacznikJPKS12_2", !string.IsNullOrEmpty(xmlPlanKont.Konta[i].ZnacznikJPKS12_2) ? xmlPlanKont.Konta[i].ZnacznikJPKS12_2 : (object)DBNull.Value);
                                cmd.Parameters.AddWithValue("@ZnacznikJPKS12_3", !string.IsNullOrEmpty(xmlPlanKont.Konta[i].ZnacznikJPKS12_3) ? xmlPlanKont.Konta[i].ZnacznikJPKS12_3 : (object)DBNull.Value);
                                cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName);

                                try
                                {
                                    cmd.ExecuteScalar();
                                }
                                catch (Exception ex2)
                                {
                                    // A failed insert is ignored for every login except the
                                    // service login. That login is asked what to do, and answering
                                    // Yes stops the import while keeping the rows already inserted.
                                    if(CommonInfo.LoginType == TypesOfLogin.Serwis)
                                    {
                                        // Yes leaves the for loop. The finally block still closes
                                        // the progress form, and the reload below still runs.
                                        if (MsgBox.Show("Błąd importu planu kont: " + ex2.Message,
                                        "Uwaga - błąd - czy przerwać", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                                            break;
                                    }                                    
                                }
                            }
                        }

                        f.StepProgress();
                    }
                }
                finally
                {
                    // Closing in finally keeps the progress window from staying open when an
                    // insert loop error escapes.
                    f.Close();
                }

                LoadData(Guid.Empty);                            
            }
            catch (Exception ex)
            {
                // Catches errors outside the inner handlers, for example a file that cannot be
                // opened.
                MsgBox.Show("Błąd importu XML: " + ex.Message);
            }

        }

        #endregion


        #region Eventy

        /// <summary>
        /// Reloads only when the proposals dialog reports saved changes. The reload keeps the
        /// position of bs.Current.
        /// </summary>
        private void btnPropozycjeZnacznikowJPK_Click(object sender, EventArgs e)
        {
            using (F_JK_PlanKont_PropozycjeZnacznikowJPK frm = new F_JK_PlanKont_PropozycjeZnacznikowJPK(_JK, _rokObr))
            {
                frm.ShowDialog(this);                
                if (frm.HasSavedChanges)
                {
                    DataRowView drv = bs.Current as DataRowView;
                    this.LoadData(drv == null ? Guid.Empty : (Guid)drv["UID"]);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // When the form is an MDI child, DialogResult is set to Cancel before closing. In
            // picker mode the result is left as it is.
            if (this.MdiParent != null) this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports dt, so every loaded row is included, whatever the grid filter.
            CommonInfo.ExtractDataTableToCSV(dt);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchIt();
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        /// <summary>
        /// Because the import adds rows, a confirmation is asked first whenever a chart is already
        /// loaded.
        /// </summary>
        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                if (!MsgBox.YesNo("Masz już plan kont, czy na pewno chcesz wczytać?", "Uwaga"))
                    return;
            }

            using (OpenFileDialog openFile = new OpenFileDialog())
            {
                openFile.Filter = "Pliki xml|*.xml";
                DialogResult res = openFile.ShowDialog();
                if (res == DialogResult.OK)
                {
                    ReadFromXML(openFile.FileName);
                }
            }

        }

        /// <summary>
        /// Lists the chart definitions in the shared "Wspolne" group under Slowniki/PlanKont. If
        /// the first list comes back empty, a fresh object retries once. After the user picks a
        /// file, it is downloaded, imported with ReadFromXML, and the local copy is deleted, with
        /// any delete error ignored.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e) // pobieranie XML z internetu
        {
            if (bs.Count > 0)
            {
                if (!MsgBox.YesNo("Masz już plan kont, czy na pewno chcesz wczytać?", "Uwaga"))
                    return;
            }

            string file;
            string grupa = "Wspolne";

            P88XMLSlowniki _P88WKSlowniki;
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> FileList;

            _P88WKSlowniki = new P88XMLSlowniki(grupa);
            FileList = _P88WKSlowniki.GetFileList("Slowniki", "PlanKont"); // Wspolne -> Grupa: Slowniki -> Element:  PlanKont
            if (_P88WKSlowniki.GetFileListFailed)
            {
                MsgBox.Show("Błąd: " + _P88WKSlowniki.GetErrorMessage, "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }

            if (FileList.Count == 0)
            {
                _P88WKSlowniki = new P88XMLSlowniki(grupa);
                FileList = _P88WKSlowniki.GetFileList("Slowniki", "PlanKont");
                if (_P88WKSlowniki.GetFileListFailed)
                {
                    MsgBox.Show("Błąd: " + _P88WKSlowniki.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (FileList.Count == 0)
            {
                MsgBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (F_ListaPlikow _frmListaPlikow = new F_ListaPlikow(FileList))
            {
                if (_frmListaPlikow.ShowDialog() == DialogResult.OK)
                {
                    file = _P88WKSlowniki.GetXMLFile(_frmListaPlikow.GetFileName);
                    ReadFromXML(file);

                    try
                    {
                        System.IO.File.Delete(file);
                    }
                    catch 
                    {
                       
                    }
                    
                }
            }

        }

        /// <summary>
        /// Puts the splitter so that only the panTopDetail strip of the lower panel shows. With a
        /// 552 px container, the default 4 px splitter and a 36 px strip, the distance is 512. The
        /// combos are filled next, before Shown loads data.
        /// </summary>
        private void F_JK_PlanKont_Load(object sender, EventArgs e)
        {
            splitCont.SplitterDistance = splitCont.Height - splitCont.SplitterWidth - panTopDetail.Height;
            
            // Slowniki                   
            Slowniki();

        }

        /// <summary>
        /// An empty year closes the form before any query runs. Without an MDI parent the form
        /// works as an account picker: the Choose button is shown and the title changes. Saved
        /// window settings are applied only to the MDI child.
        /// </summary>
        private void F_JK_PlanKont_Shown(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(_rokObr))
            {
                MsgBox.Show("Nie wybrano żadnego okresu/roku obrotowego", "Uwaga");
                this.Close();
                return;
            }

            LoadData(Guid.Empty);

            btnChoose.Visible = this.MdiParent == null;
            if (this.MdiParent != null)
            {
                if (frmSettings != null) frmSettings.ApplySettings(this);
            }
            else
            {
                this.Text = "Wybierz konto";
            }
        }

        private void F_JK_PlanKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Matches Shown: the layout is saved only when the form ran as an MDI child.
            if (this.MdiParent != null)
            {
                frmSettings.SaveSettings(this);
            }
        }

        private void F_JK_PlanKont_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control. A key found in
            // Parametry.accelHash is marked handled even when no case below matches it.
            e.Handled = false;
            AcceleratorKey ackey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ackey))
            {
                switch ((Accelerators)(Parametry.accelHash[e.KeyData]))
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Search:
                        // The button state is flipped here because SearchIt only reads Checked.
                        btnSearch.Checked = !btnSearch.Checked;
                        SearchIt();
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // Enter picks an account only in picker mode, and only when Enter is not bound to
                // an accelerator.
                if (e.KeyCode == Keys.Enter && btnChoose.Visible)
                {
                    ChooseIt();
                    e.Handled = true;
                }
            }
        }

        private void chbMore_CheckedChanged(object sender, EventArgs e)
        {
            // maxH is the distance that leaves just the detail header visible. minH puts the
            // splitter at two thirds of the height. With a height of 552, a 4 px splitter and a 36
            // px header: maxH = 512 and minH = 368, so opening shows 180 px of details. When minH
            // is not below maxH, the splitter is left where it is.
            int maxH =  splitCont.Height - splitCont.SplitterWidth - panTopDetail.Height;

            if (chbMore.Checked)
            {
                int minH = 2 * splitCont.Height / 3;
                if (minH < maxH)
                    splitCont.SplitterDistance = minH;
                chbMore.ImageKey = "Down";
                chbMore.Text = "mniej...";
            }
            else
            {
                splitCont.SplitterDistance = maxH;
                chbMore.ImageKey = "Up";
                chbMore.Text = "więcej...";
            }
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
              // Enter closes the search panel state and finds the typed text in the tree
              // (TimedFilter, F_JK_PlanKont.TimedFilter.cs).
              btnSearch.Checked=false;
              // The third argument is passed as is to TimedFilter, which receives the tree and the
              // search text.
              this.TimedFilter(fdlv, tbSearch.Text, 1);
            }
        }

        /// <summary>
        /// Guards OpisKonta, which reads bs.Current without a null check, by skipping the call when
        /// bs has no rows.
        /// </summary>
        private void UstawUID_d()
        {
            if (bs.Count == 0) return;
            
            OpisKonta();
        }
        /// <summary>
        /// Fills the detail labels from the current row. Konto, Nazwa, Rozrachunki, Syntetyka,
        /// Wprow, Sprawozd, Waluta, ObiektEwid and Zlecenia are cast directly, so they must be
        /// non-NULL with the matching types. Fifo, FifoK, TypJN, Rozksieguj, AP, Saldo, KontoNBo,
        /// TypBO, KolWn and KolMa are checked for DBNull first.
        /// </summary>
        private void OpisKonta()
        {
            DataRowView drv = bs.Current as DataRowView;

            lblNazwa.Text = (string)drv["Konto"] + "  " + (string)drv["Nazwa"];
            lblRoz.Text = "";
            // Codes 1 to 8 get a settlement label. Code 0 or any other value leaves lblRoz empty.
            // The same value drives the year-end rule for lbK6 further down.
            short _wart = (short)drv["Rozrachunki"];
            switch (_wart)
            {
                case 1:
                    lblRoz.Text = "środki pieniężne w drodze";
                    break;
                case 2:
                    lblRoz.Text = "Rozrachunki z odbiorcami";
                    break;
                case 3:
                    lblRoz.Text = "Rozrachunki z dostawcami";
                    break;
                case 4:
                    lblRoz.Text = "Zaliczki otrzymane na poczet dostaw, robót i usług";
                    break;
                case 5:
                    lblRoz.Text = "Rozrachunki z pracownikami";
                    break;
                case 6:
                    lblRoz.Text = "Rozliczenie zakupu";
                    break;
                case 7:
                    lblRoz.Text = "Rozrachunki z urzędami i instytucjam";
                    break;
                case 8:
                    lblRoz.Text = "Pozostałe";
                    break;
            }

            if ((bool)drv["Syntetyka"])
                lbK1.Text = "Syntetyka";
            else
                lbK1.Text = "Analityka";

            if ((bool)drv["Wprow"])
                lbK1.Text = lbK1.Text + ",  rejestracja na koncie";

            // Code 1 means off-balance reporting. Every other code is shown as balance reporting.
            if ((short)drv["Sprawozd"] == 1)
                lbK2.Text = "Sprawozdawczość pozabilansowa";
            else
                lbK2.Text = "Sprawozdawczość bilansowa";

            if ((bool)drv["Waluta"])
            {
                lbK3.Text = "Konto walutowe";
                if (drv["Fifo"] != DBNull.Value && (bool)drv["Fifo"])
                    lbK3.Text = lbK3.Text + "   fifo";
                if (drv["FifoK"] != DBNull.Value && (bool)drv["FifoK"])
                    lbK3.Text = lbK3.Text + "   z kredytem";
            }
            else
                lbK3.Text = "Konto bez waluty";

            // lbK4 is built as a list, and the separator is added only when text already exists.
            // Example: TypJN "kg" with ObiektEwid true gives "jednostki naturalne (typ): kg,
            // obiekty ewidencyjne".
            lbK4.Text = "";
            string s;
            if (drv["TypJN"] != DBNull.Value)
            {
                s = ((string)drv["TypJN"]).Trim();
                if (s.Length > 0)
                {
                    lbK4.Text = "jednostki naturalne (typ): " + s;
                }
            }
            if ((bool)drv["ObiektEwid"])
            {
                if (lbK4.Text.Length > 0) lbK4.Text = lbK4.Text + ",  ";
                lbK4.Text = lbK4.Text + "obiekty ewidencyjne";
            }
            if ((bool)drv["Zlecenia"])
            {
                if (lbK4.Text.Length > 0) lbK4.Text = lbK4.Text + ",  ";
                lbK4.Text = lbK4.Text + "zlecenia";
            }
            if (drv["Rozksieguj"] != DBNull.Value && (bool)drv["Rozksieguj"])
            {
                if (lbK4.Text.Length > 0) lbK4.Text = lbK4.Text + ",  ";
                lbK4.Text = lbK4.Text + "ewidencja pozabilansowa kosztów";
            }
            if (drv["AP"] != DBNull.Value && (bool)drv["AP"])
            {
                if (lbK4.Text.Length > 0) lbK4.Text = lbK4.Text + ",  ";
                lbK4.Text = lbK4.Text + "analityka produktowa";
            }

            // Saldo 0 and NULL are both shown as counting by turnover, and 1 as counting by
            // balances. Any other value leaves lbK5 empty.
            lbK5.Text = "";
            if (drv["Saldo"] != DBNull.Value)
            {
                if ((byte)drv["Saldo"] == 0)
                    lbK5.Text = "Obroty i salda kont ksiegi głównej zliczać obrotami (0)";
                else if ((byte)drv["Saldo"] == 1)
                    lbK5.Text = "Obroty i salda kont ksiegi głównej zliczać saldami (1)";
            }
            else
                lbK5.Text = "Obroty i salda kont ksiegi głównej zliczać obrotami (1)";

            // lbK6 holds the fixed prefix, then the next-year account when KontoNBo is non-blank,
            // then the carry-over rule picked from Rozrachunki. Code 0 goes by Fifo. Codes 2 and 3
            // always carry over by turnover. Every other code carries over by balances only when
            // TypBO is 1.
            lbK6.Text = "Zamknięcie roku ->  ";
            if (drv["KontoNBo"] != DBNull.Value)
            {
                s = ((string)drv["KontoNBo"]).Trim();
                if (s.Length > 0)
                {
                    lbK6.Text = "Zamknięcie roku ->  konto następnego roku: " + (string)drv["KontoNBo"] + ",  ";
                }
            }

            switch (_wart)   // Rozrachunki
            {
                case 0:
                    if (drv["Fifo"] != DBNull.Value)
                    {
                        if ((bool)drv["Fifo"])
                            lbK6.Text = lbK6.Text + "stan waluty ";
                        else
                            lbK6.Text = lbK6.Text + "stan kont przenosić wg (1)";
                    }
                    else
                        lbK6.Text = lbK6.Text + "stan kont przenosić wg (1)";
                    break;
                case 2:
                case 3:
                    lbK6.Text = lbK6.Text + "rozrachunki przenosić obrotami";
                    break;
                default:
                    if (drv["TypBO"] != DBNull.Value)
                    {
                        if ((byte)drv["TypBO"] == 1)
                            lbK6.Text = lbK6.Text + "rozrachunki przenosić saldami";
                        else
                            lbK6.Text = lbK6.Text + "rozrachunki przenosić obrotami";
                    }
                    else
                        lbK6.Text = lbK6.Text + "rozrachunki przenosić obrotami";
                    break;
            }

            // Wn and Ma columns are joined when both are non-blank. Example: KolWn 10 and KolMa 13
            // give the Wn text followed by ",   kolumna strony Ma: 13". With only KolMa set, the
            // text opens with the Ma wording.
            lbK7.Text = "";
            if (drv["KolWn"] != DBNull.Value)
            {
                s = Convert.ToString(drv["KolWn"]).Trim();
                if (s.Length > 0)
                {
                    lbK7.Text =
                        "Podatkowa Księga  Przychodów i Rozchodów ->   kolumna strony Wn: " +
                        s;
                }
            }
            if (drv["KolMa"] != DBNull.Value)
            {
                s = Convert.ToString(drv["KolMa"]).Trim();
                if (s.Length > 0)
                {
                    if (lbK7.Text.Length == 0)
                        lbK7.Text =
                            "Podatkowa Księga  Przychodów i Rozchodów ->   kolumna strony Ma: " +
                            s;
                    else
                        lbK7.Text = lbK7.Text + ",   kolumna strony Ma: " + s;
                }
            }

        }

        private void bindingNaviPosition_TextChanged(object sender, EventArgs e)
        {
            // The navigator changes the position text whenever the current row moves, so the
            // detail labels follow the row.
            UstawUID_d();
        }

        private void bindingNaviPosition_Leave(object sender, EventArgs e)
        {
            UstawUID_d();
        }

        private void Dzwin_Click(object sender, EventArgs e)
        {
            // Collapsing or expanding does not move bs, but the details are refreshed anyway.
            fdlv.CollapseAll();
            UstawUID_d();
        }

        private void Drozwin_Click(object sender, EventArgs e)
        {
            fdlv.ExpandAll();
            UstawUID_d();
        }

        /// <summary>
        /// Opens one statement-mapping window for the selected account. If that window is already
        /// open, it is pointed at the new account instead. Nothing happens when no account is
        /// selected.
        /// </summary>
        private void Dsprawozd_Click(object sender, EventArgs e)
        {
            Guid currUID = Guid.Empty;

            if (btnSettings_Tree.Checked)
            {
                if (fdlv.SelectedObject != null)
                    currUID = (Guid)((DataRowView)fdlv.SelectedObject)["UID"];
            }
            else
            {
                if (bs.Current != null)
                    currUID = (Guid)(bs.Current as DataRowView)["UID"];
            }

            if (currUID != Guid.Empty)
            {
                Form _f = CommonInfo.FindFormOpen("F_PlanKont_Spr");
                if (_f == null)
                {
                    _f = new SYRORIX.F_PlanKont_Spr(currUID);
                    _f.MdiParent = this.MdiParent;
                    _f.Show();
                }
                else
                {
                    ((SYRORIX.F_PlanKont_Spr)_f).Ustaw(currUID);
                }

                _f.BringToFront();
            }
        }

        #endregion
     
        private void fdlv_CellEditFinished(object sender, CellEditEventArgs e)   // Po zmianie w drzewku zapisujemy natychmiast do bazy
        {
            // After a changed value, the edit is committed on the row view and only that row is
            // sent through the adapter's update command. The other rows of dt are not written.
            if (e.NewValue != e.Value)   // Jeśli wpisano coś innego
            {
                DataRowView drv = (DataRowView)e.RowObject;
                drv.EndEdit();
                da.Update(new DataRow[] { drv.Row });
            }
        }

        private void fdlv_CellEditStarting(object sender, CellEditEventArgs e)
        {
            if (e.Column.AspectName == "Nazwa")
            {
                // The name is trimmed before the editor opens, so padding from the database does
                // not show up in the edit box.
                e.NewValue = ((string)e.Value).Trim();
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler runs only while the combo has focus. Changes made by code, such as
            // binding or SelectedValue in Slowniki, therefore do not reload. A reload happens only
            // when the unit actually changed.
            if (cbJedn.Focused && _JK != (Int16)cbJedn.SelectedValue)
            {
                _JK = (Int16)cbJedn.SelectedValue;
                LoadData(Guid.Empty);
            }
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as for the unit: a reload happens only for a user change to a different
            // year.
            if (cbRok.Focused && _rokObr != cbRok.Text)
            {
                _rokObr = cbRok.Text;
                LoadData(Guid.Empty);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        private void menuMain_UtsawZnacznikJPKS12_1_Click(object sender, EventArgs e)
        {
            // Sets marker S12_1 on every selected row and saves each row at once through da. In
            // grid mode the check is on Rows.Count, and the loop then walks SelectedRows.
            if (btnSettings_Tree.Checked)
            {
                if (fdlv.SelectedObjects.Count == 0)
                    return;
            }
            else
            {
                if (dgMain.Rows.Count == 0)
                    return;
            }
            // The first marker uses the MapKonta code list. The marker is written only when the
            // dialog returns OK.
            using(F_JK_PlanKont_ZnacznikJPK frmZnaczniki = new F_JK_PlanKont_ZnacznikJPK(F_JK_PlanKont_ZnacznikJPK.TypZnacznikaJPK.MapKonta))
            if (frmZnaczniki.ShowDialog() == DialogResult.OK)
            {
                string _Znacznik = frmZnaczniki.CurZnacznik;
                DataRowView drv;

                if (btnSettings_Tree.Checked)
                {
                    for (int i = 0; i < fdlv.SelectedObjects.Count; i++)
                    {
                        drv = (DataRowView)fdlv.SelectedObjects[i];
                        drv.BeginEdit();
                        drv["ZnacznikJPKS12_1"] = _Znacznik;
                        drv.EndEdit();
                        // Each row is committed and updated on its own, so a failure on one row
                        // leaves the rows before it already saved.
                        da.Update(new DataRow[] { drv.Row });
                    }
                }
                else
                {
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        drv.BeginEdit();
                        drv["ZnacznikJPKS12_1"] = _Znacznik;
                        drv.EndEdit();
                        da.Update(new DataRow[] { drv.Row });
                    }

                }
            }
        }

        private void menuMain_UstawZnacznikJPKS12_2_Click(object sender, EventArgs e)
        {
            if (btnSettings_Tree.Checked)
            {
                if (fdlv.SelectedObjects.Count == 0)
                    return;
            }
            else
            {
                if (dgMain.Rows.Count == 0)
                    return;
            }
            // Marker S12_2 uses the MapKonta list, the same as S12_1.
            using (F_JK_PlanKont_ZnacznikJPK frmZnaczniki = new F_JK_PlanKont_ZnacznikJPK(F_JK_PlanKont_ZnacznikJPK.TypZnacznikaJPK.MapKonta))
                if (frmZnaczniki.ShowDialog() == DialogResult.OK)
                {
                    string _Znacznik = frmZnaczniki.CurZnacznik;
                    DataRowView drv;

                    if (btnSettings_Tree.Checked)
                    {
                        for (int i = 0; i < fdlv.SelectedObjects.Count; i++)
                        {
                            drv = (DataRowView)fdlv.SelectedObjects[i];
                            drv.BeginEdit();
                            drv["ZnacznikJPKS12_2"] = _Znacznik;
                            drv.EndEdit();
                            da.Update(new DataRow[] { drv.Row });
                        }
                    }
                    else
                    {
                        for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                        {
                            drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                            drv.BeginEdit();
                            drv["ZnacznikJPKS12_2"] = _Znacznik;
                            drv.EndEdit();
                            da.Update(new DataRow[] { drv.Row });
                        }

                    }
                }
        }

        private void menuMain_UstawZnacznikJPKS12_3_Click(object sender, EventArgs e)
        {
            if (btnSettings_Tree.Checked)
            {
                if (fdlv.SelectedObjects.Count == 0)
                    return;
            }
            else
            {
                if (dgMain.Rows.Count == 0)
                    return;
            }
            // Marker S12_3 uses the MapPD code list instead of MapKonta.
            using (F_JK_PlanKont_ZnacznikJPK frmZnaczniki = new F_JK_PlanKont_ZnacznikJPK(F_JK_PlanKont_ZnacznikJPK.TypZnacznikaJPK.MapPD))
                if (frmZnaczniki.ShowDialog() == DialogResult.OK)
                {
                    string _Znacznik = frmZnaczniki.CurZnacznik;
                    DataRowView drv;

                    if (btnSettings_Tree.Checked)
                    {
                        for (int i = 0; i < fdlv.SelectedObjects.Count; i++)
                        {
                            drv = (DataRowView)fdlv.SelectedObjects[i];
                            drv.BeginEdit();
                            drv["ZnacznikJPKS12_3"] = _Znacznik;
                            drv.EndEdit();
                            da.Update(new DataRow[] { drv.Row });
                        }
                    }
                    else
                    {
                        for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                        {
                            drv = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                            drv.BeginEdit();
                            drv["ZnacznikJPKS12_3"] = _Znacznik;
                            drv.EndEdit();
                            da.Update(new DataRow[] { drv.Row });
                        }

                    }
                }
        }

        private void btnSettings_Tree_Click(object sender, EventArgs e)
        {
            // Both handlers flip both items, so clicking either entry switches to the other view,
            // even the entry that is already checked.
            btnSettings_Tree.Checked = !btnSettings_Tree.Checked;
            btnSettings_Grid.Checked = !btnSettings_Grid.Checked;

            if (btnSettings_Tree.Checked)
            {  
                dgMain.Visible = false;
                // The hidden view is unbound, so only the visible one gets bs in the LoadData that
                // follows.
                dgMain.DataSource = null;
                fdlv.Visible = true;                
                fdlv.Dock = DockStyle.Fill;
                btnSearch.Visible = true;
                btnFilter.Visible = false;
            }  
            else
            {                
                fdlv.Visible = false;
                fdlv.DataSource = null;
                dgMain.Visible = true;
                dgMain.Dock = DockStyle.Fill;
                btnSearch.Visible = false;
                btnFilter.Visible = true;
                // Search is tree-only, so switching to the grid clears the search text and closes
                // the search row.
                tbSearch.Text = string.Empty;
                panTopInfo.Height = 40;                
            }

            // Stores 1 for grid and 0 for tree, which is the value the constructor reads at the
            // next opening.
            frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "PlanKont", "Wysw",
                CommonInfo.ConnectionString, !btnSettings_Tree.Checked?1:0);
            this.LoadData(Guid.Empty);
        }

        private void btnSettings_Grid_Click(object sender, EventArgs e)
        {
            btnSettings_Tree.Checked = !btnSettings_Tree.Checked;
            btnSettings_Grid.Checked = !btnSettings_Grid.Checked;

            if (btnSettings_Tree.Checked)
            {  
                dgMain.Visible = false;
                dgMain.DataSource = null;
                fdlv.Visible = true;                
                fdlv.Dock = DockStyle.Fill;
                btnSearch.Visible = true;
                btnFilter.Visible = false;
            }
            else
            {
                fdlv.Visible = false;
                // In this handler the tree is given an empty table instead of null when hidden.
                fdlv.DataSource = new DataTable();
                dgMain.Visible = true;
                dgMain.Dock = DockStyle.Fill;
                btnSearch.Visible = false;
                btnFilter.Visible = true;
                panTopInfo.Height = 40;
            }
         
            frmSettings.SetUsersVarsInt(CommonInfo.ModuleName, CommonInfo.LoginName, "PlanKont", "Wysw",
                CommonInfo.ConnectionString, !btnSettings_Tree.Checked?1:0);
            this.LoadData(Guid.Empty);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only rows with a true Syntetyka value get the WhiteSmoke background. Rows with false
            // keep their current style.
            if (e.RowIndex < 0 || e.ColumnIndex != dgcSyntetyka.Index) return;
            bool syntetyka = Convert.ToBoolean(e.Value);
            if(syntetyka)
            {
                dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            }
        }

        private void menuMain_Opening(object sender, CancelEventArgs e)
        {
            // Collapse, expand and their separator apply only to the tree, so they are hidden in
            // grid mode.
            Dzwin.Visible = btnSettings_Tree.Checked;
            Drozwin.Visible = btnSettings_Tree.Checked;
            mnuMain_Sep1.Visible = btnSettings_Tree.Checked;
        }

        private void btnSettings_ButtonClick(object sender, EventArgs e)
        {            
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell in the grid opens the edit dialog for the current row.
            this.AddEdit(false);
        }
    }
}
