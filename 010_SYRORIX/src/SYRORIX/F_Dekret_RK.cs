/*
 * A Windows Forms dialog that splits the decimal value of one fktDowodyKsSzcz line into postings
 * by running the stored procedure fk_RozksKwot with an algorithm chosen from fktRozksKwot, and
 * that also maintains those algorithms (master grid) and their fktRozksKwotD rows (detail grid).
 * Shown reads the line, its batch and document by _UIDds, derives _RokObr and the unit name, then
 * fills the algorithm combo and the master grid. Each change of the master's current row reloads
 * the detail grid. Adds and edits go through F_Dekret_RK_Add dialogs, while deletes mark a row
 * deleted and push it through the adapter's DeleteCommand before reloading. The chosen algorithm
 * ID is kept in form settings between sessions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;
using sellaVex;

namespace SYRORIX
{
    public class F_Dekret_RK : Form
    {
        /// <summary>
        /// Keyed by the form's Name; only the "Typ" value is read (in Shown) and written (in
        /// FormClosed).
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Master side: the fktRozksKwot rows of unit _JK. dt1 and da1 are replaced on every
        /// LoadData1.
        /// </summary>
        private readonly BindingSource bs1 = new BindingSource();
        private DataTable dt1 = new DataTable();
        private SqlDataAdapter da1;
        /// <summary>
        /// Detail side: the fktRozksKwotD rows of the current master row. LoadData2 replaces bs2 on
        /// each call and rebinds the grid and navigator to the new instance, so bs2 is not
        /// readonly.
        /// </summary>
        private BindingSource bs2 = new BindingSource();
        private DataTable dt2 = new DataTable();
        private SqlDataAdapter da2;

        /// <summary>
        /// Same rows as dt1, but held in a separate table so the combo's selection does not move
        /// the master grid's current row.
        /// </summary>
        private DataTable dtTyp = new DataTable();

        /// <summary>
        /// Filled by Shown from the line's query; _RokObr comes from the period lookup and is
        /// passed to the procedure.
        /// </summary>
        private string _OkrSpr;
        private string _RokObr;
        private short _JK;
        private Guid _UIDp;
        private Guid _UIDd;
        private readonly Guid _UIDds;
        /// <summary>
        /// Shared scratch ID: LoadData2 sets it to the current master row's ID (or -1), and
        /// AddEdit1/AddEdit2 set it to the row being edited (-1 for a new one).
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// Passed unchanged as the last argument of fk_RozksKwot.
        /// </summary>
        private readonly long _lpw;
        /// <summary>
        /// Algorithm ID restored from settings; -1 means no selection.
        /// </summary>
        private int _Typ = -1;

        private System.ComponentModel.IContainer components;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label LPaczka;
        private Label LOkr;
        private Label LJedn;
        private Label label1;
        private Label LDow;
        private Panel panel1;
        private TabPage tP2;
        private TabPage tP1;
        private gnComboBoxCtrlEx cbTyp;
        private Label lblMiesiac;
        private Label label7;
        private gnTextBoxCtrl tbTresc;
        private gnTextBoxCtrl tbKwota;
        private Label label3;
        private Label label2;
        private Button btnExit;
        private Button btnSave;
        private TabControl tC;
        private Label lUwaga;
        private Panel panel2;
        private Label label8;
        private SplitContainer splitContainer;
        private DataGridView dgMain1;
        private BindingNavigator bindingNavi1;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd1;
        private ToolStripButton btnEdit1;
        private ToolStripButton btnDelete1;
        private ToolStripSeparator sep4;
        private ToolStripButton btnExportToCSV1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit1;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh1;
        private DataGridView dgDetail1;
        private Panel panTopDetail;
        private BindingNavigator bindingNavi1_2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton12;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton btnEdit2;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton btnExportToCSV2;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton btnExit2;
        private ToolStripSeparator toolStripSeparator18;
        private Label lblDowod;
        private DataGridViewTextBoxColumn dgcLp;
        private DataGridViewTextBoxColumn dgcNazwa;
        private ToolStripButton btnAdd2;
        private ToolStripButton btnDelete2;
        private DataGridViewTextBoxColumn dgcLp1;
        private DataGridViewTextBoxColumn dgcKonto1;
        private DataGridViewTextBoxColumn dgcStrona1;
        private DataGridViewTextBoxColumn dgcProcent1;
        private DataGridViewTextBoxColumn dgcGrupa1;
        private DataGridViewCheckBoxColumn dgcReszta1;
        private DataGridViewTextBoxColumn dgcTresc1;

        /// <summary>
        /// InitializeComponent must run first because it creates the grids configured below. With
        /// AutoGenerateColumns off, only the designer columns appear, each bound through its
        /// DataPropertyName.
        /// </summary>
        public F_Dekret_RK(Guid UIDds, long lpw)
        {
            InitializeComponent();
            _UIDds = UIDds;
            _lpw = lpw;
            frmSettings = new FormSettingStore(Name);
            dgMain1.DataSource = bs1;
            dgMain1.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain1, true);
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgDetail1.DataSource = bs2;
            dgDetail1.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgDetail1, true);
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcProcent1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcGrupa1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcReszta1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// cbTyp is a DropDownList, so empty Text means nothing is selected and "-1" is stored;
        /// Typy treats -1 as "clear the selection" on the next open.
        /// </summary>
        private void F_Dekret_RK_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (cbTyp.Text.Length > 0)
                frmSettings.SetSettingValue(this, "Typ", Convert.ToString(cbTyp.SelectedValue));
            else
                frmSettings.SetSettingValue(this, "Typ", "-1");
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Any key found in Parametry.accelHash is marked handled, including Print, Refresh and
        /// Filter, which do nothing here. Insert, Edit and Delete act on the detail grid through
        /// AddEdit2 and DeleteIt2.
        /// </summary>
        private void F_Dekret_RK_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit2(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit2(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt2();
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The casts assume JK, OkrSpr, UIDp, UIDd, NrPaczki, NrDow, Kwota and Tresc are non-null.
        /// Only Opis is checked for DBNull. If no row matches, the fields keep their defaults (_JK
        /// 0, _OkrSpr null).
        /// </summary>
        private void F_Dekret_RK_Shown(object sender, EventArgs e)
        {
            DataTable dt = CommonInfo.OpenSQLDataTable(
                $"SELECT UIDp=p.UID,p.JK,p.OkrSpr,p.NrPaczki,p.Opis, UIDd=d.UID, d.NrDow, ds.Kwota, ds.Tresc\r\n            FROM   fktDowodyKsSzcz ds \r\n            LEFT OUTER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID\r\n            LEFT OUTER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID   WHERE ds.UID='{_UIDds}'",
                false);
            if (dt.Rows.Count > 0)
            {
                _JK = (short)dt.Rows[0]["JK"];
                _OkrSpr = (string)dt.Rows[0]["OkrSpr"];
                _UIDp = (Guid)dt.Rows[0]["UIDp"];
                _UIDd = (Guid)dt.Rows[0]["UIDd"];
                LOkr.Text = _OkrSpr;
                LPaczka.Text = ((int)dt.Rows[0]["NrPaczki"]).ToString();
                if (dt.Rows[0]["Opis"] != DBNull.Value) LPaczka.Text += " - " + (string)dt.Rows[0]["Opis"];
                LDow.Text = (string)dt.Rows[0]["NrDow"];
                tbKwota.Text = ((decimal)dt.Rows[0]["Kwota"]).ToString("N2");
                tbTresc.Text = (string)dt.Rows[0]["Tresc"];
            }


            // Finds the tblOkresySpraw row whose DataOd..DataDo range contains the start date of
            // period _OkrSpr; the first match's Symbol becomes _RokObr.
            DataTable dt_ = CommonInfo.OpenSQLDataTable(
                $"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r \r\n                ON o.DataOd BETWEEN r.DataOd AND r.DataDo  WHERE o.Symbol='{_OkrSpr?.Replace("'", "''")}'",
                false);
            if (dt_.Rows.Count > 0)
            {
                _RokObr = (string)dt_.Rows[0]["Symbol"];
            }

            // Only Nazwa is read from this result; the label shows e.g. "5 - " followed by that
            // name.
            DataTable dt__ = CommonInfo.OpenSQLDataTable(
                $"SELECT Nazwa,NumDow=IsNull(NumDow,0),AutRezNum=IsNull(AutRezNum,0) FROM fksJednKalk  WHERE JK={_JK}",
                false);
            if (dt__.Rows.Count > 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dt__.Rows[0]["Nazwa"];
            }

            // A stored value that is not an integer falls back to -1 instead of failing the load.
            string typ = frmSettings.GetSettingValue(this, "Typ", "-1");
            if (typ.Length > 0)
            {
                try
                {
                    _Typ = Convert.ToInt32(typ);
                }
                catch
                {
                    _Typ = -1;
                }
            }

            // Both calls filter by _JK, so they must come after the queries above have set it.
            Typy(_Typ);
            LoadData1(-1);
        }

        /// <summary>
        /// The Wykonaj button runs the split and closes the form on success.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Rozksieguj();
        }

        /// <summary>
        /// Empty, unparsable or zero text in tbKwota focuses that box and returns; parsing uses the
        /// current culture. An empty cbTyp likewise returns. Negative values pass. The amount is
        /// then written with InvariantCulture and two decimals, so 1234.5 becomes the SQL literal
        /// 1234.50 whatever the UI culture. String arguments have quotes doubled, while _UIDd and
        /// _lpw are inserted as they are. After the call the form closes with DialogResult.OK.
        /// </summary>
        private void Rozksieguj()
        {
            decimal Kwota = 0;

            if (tbKwota.Text.Length == 0)
            {
                tbKwota.Focus();
                return;
            }

            try
            {
                Kwota = Convert.ToDecimal(tbKwota.Text);
            }
            catch
            {
                Kwota = 0;
            }

            if (Kwota == 0)
            {
                tbKwota.Focus();
                return;
            }

            if (cbTyp.Text.Length == 0)
            {
                cbTyp.Focus();
                return;
            }

            tC.Enabled = false;
            lUwaga.Text = "P r o s z ę   c z e k a ć  !!!";

            string Tresc = tbTresc.Text.Trim();

            string SelectText = "EXEC fk_RozksKwot {0},{1},'{2}',{3},'{4}','{5}','{6}',{7}";
            CommonInfo.ExecuteNonQuerySQL(string.Format(SelectText, (Int32)cbTyp.SelectedValue, Kwota.ToString("0.00", CultureInfo.InvariantCulture), Tresc.Replace("'", "''"), _JK, _RokObr?.Replace("'", "''"), _UIDd, CommonInfo.LoginName?.Replace("'", "''"), _lpw));
            tC.Enabled = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        //------------------------------------------------------------------------------------------
        private void Typy(int Typ)
        {
            dtTyp = new DataTable();
            dtTyp = CommonInfo.OpenSQLDataTable(
                $"SELECT  *  FROM fktRozksKwot WHERE JK ={_JK} ORDER BY Lp", false);
            cbTyp.DisplayMember = "Nazwa";
            cbTyp.ValueMember = "ID";
            cbTyp.DataSource = dtTyp;
            if (Typ == -1)
                cbTyp.SelectedItem = null;
            else
                cbTyp.SelectedValue = Typ;
        }

        //------------------------------------------------------------------------------------------
        public void LoadData1(int ID)
        {
            dt1 = new DataTable();
            try
            {
                string buildSQL = $"SELECT  *  FROM fktRozksKwot WHERE JK={_JK} ORDER BY Lp";
                SqlCommand SelectCom = new SqlCommand(buildSQL, CommonInfo.Conn);

                da1 = new SqlDataAdapter(SelectCom);
                da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand DeleteCommand = new SqlCommand("DELETE FROM fktRozksKwot WHERE ID=@ID", CommonInfo.Conn);
                string[] allParam = { "ID" };
                DeleteCommand.Parameters.Add(new SqlParameter("@" + allParam[0], SqlDbType.Int, 0, allParam[0]));
                DeleteCommand.Parameters["@" + allParam[0]].SourceVersion = DataRowVersion.Current;
                DeleteCommand.Parameters["@" + allParam[0]].SourceColumn = allParam[0];
                da1.DeleteCommand = DeleteCommand;
                da1.Fill(dt1);
                bs1.DataSource = dt1;
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain1.DataSource = bs1;
            bindingNavi1.BindingSource = bs1;

            // Called directly as well, so the caption and detail grid follow the new dt1 even when
            // the position does not change. A later change to bs1.Position raises the event again
            // and reloads the details for the reselected row.
            bs1.CurrentChanged += bs1_CurrentChanged;
            bs1_CurrentChanged(null, EventArgs.Empty);
            if (bs1.Count > 0)
            {
                // Reselects the row with the given ID; when the ID is -1 or not found, the first
                // row stays current.
                if (ID != -1)
                {
                    int position = bs1.Find("ID", ID);
                    if (position >= 0)
                        bs1.Position = position;
                }
            }
        }

        /// <summary>
        /// Builds the caption, e.g. "Algorytmy: 3 - " followed by Nazwa. Nazwa is cast to string,
        /// so it must not be null. Every call also reloads the detail grid.
        /// </summary>
        private void bs1_CurrentChanged(object sender, EventArgs e)
        {
            lblDowod.Text = "Algorytmy: ";
            if (bs1.Current != null)
                lblDowod.Text += Convert.ToString(((DataRowView)bs1.Current)["Lp"]) + " - " +
                                 (string)((DataRowView)bs1.Current)["Nazwa"];
            LoadData2(-1);
        }

        //-------------------------------------------------------------------------------------------
        private void LoadData2(int ID)
        {
            bs2 = new BindingSource();
            dt2 = new DataTable();
            _ID = -1;

            if (bs1.Current != null)
            {
                DataRowView row = (DataRowView)bs1.Current;
                _ID = (int)row["ID"];
                try
                {
                    string buildSQL =
                        $"SELECT  *, StronaN=CASE WHEN Strona=1 THEN 'Wn' ELSE 'Ma' END FROM fktRozksKwotD WHERE ID_fktRozksKwot={_ID} ORDER BY Lp";
                    SqlCommand SelectCom = new SqlCommand(buildSQL, CommonInfo.Conn);

                    da2 = new SqlDataAdapter(SelectCom);
                    da2.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                    SqlCommand DeleteCommand = new SqlCommand("DELETE FROM fktRozksKwotD WHERE ID=@ID", CommonInfo.Conn);
                    string[] allParam = { "ID" };
                    DeleteCommand.Parameters.Add(new SqlParameter("@" + allParam[0], SqlDbType.Int, 0, allParam[0]));
                    DeleteCommand.Parameters["@" + allParam[0]].SourceVersion = DataRowVersion.Current;
                    DeleteCommand.Parameters["@" + allParam[0]].SourceColumn = allParam[0];
                    da2.DeleteCommand = DeleteCommand;
                    da2.Fill(dt2);
                    bs2.DataSource = dt2;
                }
                catch (SqlException err)
                {
                    MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            dgDetail1.DataSource = bs2;
            bindingNavi1_2.BindingSource = bs2;

            // Same reselection rule as LoadData1: a missing or -1 ID leaves the first row current.
            if (bs2.Count > 0)
            {
                if (ID != -1)
                {
                    int position = bs2.Find("ID", ID);
                    if (position >= 0) bs2.Position = position;
                }
            }
        }

        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }

        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain1, ";", false, true, false, false);
        }

        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            RefreshIt1();
        }

        private void btnAdd2_Click(object sender, EventArgs e)
        {
            AddEdit2(true);
        }

        private void btnEdit2_Click(object sender, EventArgs e)
        {
            AddEdit2(false);
        }

        private void btnDelete2_Click(object sender, EventArgs e)
        {
            DeleteIt2();
        }

        private void btnExportToCSV2_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgDetail1, ";", false, true, false, false);
        }

        /// <summary>
        /// Returns when the rights check yields true. Editing needs a current row, and adding
        /// starts with _ID -1. F_Dekret_RK_Add gets parent -1 and mode 0. After OK a new row's ID
        /// comes from CurrID. The list is reloaded on that ID, and the combo is rebuilt keeping its
        /// current selection so new or renamed algorithms appear in it.
        /// </summary>
        private void AddEdit1(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            _ID = -1;
            DataRowView row = (DataRowView)bs1.Current;
            if (!addNew)
            {
                if (row == null) return;
                _ID = (int)row["ID"];
            }

            using (F_Dekret_RK_Add add = new F_Dekret_RK_Add(_JK, -1, _ID, 0)) //typ 0 - algorytmy rozksięgowania
            {
                if (add.ShowDialog() == DialogResult.OK)
                {
                    if (_ID == -1) _ID = add.CurrID;
                    LoadData1(_ID);
                    LoadData2(-1);
                    int Typ = -1;
                    if (cbTyp.Text.Length > 0)
                    {
                        Typ = (Int32)cbTyp.SelectedValue;
                    }
                    Typy(Typ);
                }
            }
        }

        /// <summary>
        /// Chooses the row above the deleted one to reselect afterwards: with rows A, B, C and C
        /// current (position 2), B's ID is kept. Deleting the first row passes -1, so the new first
        /// row becomes current. RemoveCurrent only marks the row deleted in dt1; SaveData1 sends it
        /// to the database.
        /// </summary>
        private void DeleteIt1()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;
            if (bs1.Current == null)
                return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!"))
            {
                int PositionId = -1;
                if (bs1.Count > 1 && bs1.Position > 0)
                    PositionId = (int)((DataRowView)bs1[bs1.Position - 1])["ID"];
                bs1.RemoveCurrent();
                SaveData1(PositionId);
            }
        }

        /// <summary>
        /// Reloads from the database and keeps the current row by ID when it still exists.
        /// </summary>
        private void RefreshIt1()
        {
            int PositionId = -1;
            if (bs1.Current != null)
                PositionId = (int)((DataRowView)bs1.Current)["ID"];
            LoadData1(PositionId);
        }

        /// <summary>
        /// Any exception is shown, and the list is reloaded regardless, so a row whose delete
        /// failed reappears from the database. The combo is rebuilt because it lists the same
        /// table.
        /// </summary>
        public void SaveData1(int IDp)
        {
            try
            {
                bs1.EndEdit();
                da1.Update(dt1);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            LoadData1(IDp);

            int Typ = -1;
            if (cbTyp.Text.Length > 0)
            {
                Typ = (Int32)cbTyp.SelectedValue;
            }
            Typy(Typ);
        }

        /// <summary>
        /// Needs a current master row, whose ID is passed as the parent with mode 1. On OK only the
        /// detail grid is reloaded, positioned on the edited or new row.
        /// </summary>
        private void AddEdit2(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;

            _ID = -1;
            DataRowView row1 = (DataRowView)bs1.Current;
            if (row1 == null) return;
            int ID_fktRozksKwot = (int)row1["ID"];

            DataRowView row = (DataRowView)bs2.Current;
            if (!addNew)
            {
                if (row == null) return;
                _ID = (int)row["ID"];
            }

            using (F_Dekret_RK_Add add = new F_Dekret_RK_Add(_JK, ID_fktRozksKwot, _ID, 1)) //typ 1 - algorytmy rozksięgowania - dekrety
            {
                if (add.ShowDialog() == DialogResult.OK)
                {
                    if (_ID == -1) _ID = add.CurrID;
                    LoadData2(_ID);
                }
            }
        }

        /// <summary>
        /// The prompt shows the current row's Konto, cast to string, so it must not be null.
        /// Reselection follows the same previous-row rule as DeleteIt1.
        /// </summary>
        private void DeleteIt2()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;
            if (bs2.Current == null)
                return;
            if (MsgBox.YesNo("Czy na pewno chcesz usunąć konto: " + (string)((DataRowView)bs2[bs2.Position])["Konto"] + "  ?", "Uwaga!!!"))
            {
                int PositionId = -1;
                if (bs2.Count > 1 && bs2.Position > 0)
                    PositionId = (int)((DataRowView)bs2[bs2.Position - 1])["ID"];
                bs2.RemoveCurrent();
                SaveData2(PositionId);
            }
        }

        /// <summary>
        /// Only SqlException is caught here; other exceptions from Update propagate. The details
        /// are reloaded in either case.
        /// </summary>
        public void SaveData2(int IDp)
        {
            try
            {
                bs2.EndEdit();
                da2.Update(dt2);
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            LoadData2(IDp);
        }

        /// <summary>
        /// Rounds to two places away from zero: 12.345 becomes 12.35 and -12.345 becomes -12.35.
        /// Unparsable text becomes 0. Convert.ToString keeps the decimal's own scale, so 12.3 is
        /// shown as "12.3", not in the N2 form used by Shown.
        /// </summary>
        private void tbKwota_Leave(object sender, EventArgs e)
        {
            if (tbKwota.TextLength == 0)
                return;
            decimal Kwota;
            try
            {
                Kwota = Convert.ToDecimal(tbKwota.Text);
            }
            catch
            {
                Kwota = 0;
            }

            Kwota = Math.Round(Kwota, 2, MidpointRounding.AwayFromZero);
            tbKwota.Text = Convert.ToString(Kwota);
        }

        /// <summary>
        /// Disposes the designer container, which owns both binding navigators.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Rezygnuje button and both navigator exit buttons share
        /// btnExit_Click. The Rezygnuje button also carries DialogResult.Cancel and skips
        /// validation. tbKwota's Leave and the form's Shown, FormClosed and KeyDown events are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dekret_RK));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            LPaczka = new Label();
            LOkr = new Label();
            LJedn = new Label();
            label1 = new Label();
            LDow = new Label();
            panel1 = new Panel();
            tP2 = new TabPage();
            splitContainer = new SplitContainer();
            dgMain1 = new DataGridView();
            dgcLp = new DataGridViewTextBoxColumn();
            dgcNazwa = new DataGridViewTextBoxColumn();
            bindingNavi1 = new BindingNavigator(components);
            bindingNavigatorCount = new ToolStripLabel();
            bindingNaviMoveFirst = new ToolStripButton();
            sep1 = new ToolStripSeparator();
            bindingNaviMovePrevious = new ToolStripButton();
            bindingNaviPosition = new ToolStripTextBox();
            sep2 = new ToolStripSeparator();
            bindingNaviMoveNext = new ToolStripButton();
            bindingNavigatorMoveLastItem = new ToolStripButton();
            sep3 = new ToolStripSeparator();
            btnAdd1 = new ToolStripButton();
            btnEdit1 = new ToolStripButton();
            btnDelete1 = new ToolStripButton();
            sep4 = new ToolStripSeparator();
            btnExportToCSV1 = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btnExit1 = new ToolStripButton();
            sep6 = new ToolStripSeparator();
            btnRefresh1 = new ToolStripButton();
            dgDetail1 = new DataGridView();
            dgcLp1 = new DataGridViewTextBoxColumn();
            dgcKonto1 = new DataGridViewTextBoxColumn();
            dgcStrona1 = new DataGridViewTextBoxColumn();
            dgcProcent1 = new DataGridViewTextBoxColumn();
            dgcGrupa1 = new DataGridViewTextBoxColumn();
            dgcReszta1 = new DataGridViewCheckBoxColumn();
            dgcTresc1 = new DataGridViewTextBoxColumn();
            panTopDetail = new Panel();
            bindingNavi1_2 = new BindingNavigator(components);
            toolStripLabel3 = new ToolStripLabel();
            toolStripButton11 = new ToolStripButton();
            toolStripSeparator13 = new ToolStripSeparator();
            toolStripButton12 = new ToolStripButton();
            toolStripTextBox3 = new ToolStripTextBox();
            toolStripSeparator14 = new ToolStripSeparator();
            toolStripButton13 = new ToolStripButton();
            toolStripButton14 = new ToolStripButton();
            toolStripSeparator15 = new ToolStripSeparator();
            btnAdd2 = new ToolStripButton();
            btnEdit2 = new ToolStripButton();
            btnDelete2 = new ToolStripButton();
            toolStripSeparator16 = new ToolStripSeparator();
            btnExportToCSV2 = new ToolStripButton();
            toolStripSeparator17 = new ToolStripSeparator();
            btnExit2 = new ToolStripButton();
            toolStripSeparator18 = new ToolStripSeparator();
            lblDowod = new Label();
            panel2 = new Panel();
            label8 = new Label();
            tP1 = new TabPage();
            lUwaga = new Label();
            lblMiesiac = new Label();
            label7 = new Label();
            label3 = new Label();
            label2 = new Label();
            btnExit = new Button();
            btnSave = new Button();
            tC = new TabControl();
            cbTyp = new gnComboBoxCtrlEx();
            tbTresc = new gnTextBoxCtrl();
            tbKwota = new gnTextBoxCtrl();
            panel1.SuspendLayout();
            tP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgMain1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi1).BeginInit();
            bindingNavi1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail1).BeginInit();
            panTopDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavi1_2).BeginInit();
            bindingNavi1_2.SuspendLayout();
            panel2.SuspendLayout();
            tP1.SuspendLayout();
            tC.SuspendLayout();
            base.SuspendLayout();
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label6.Location = new Point(16, 80);
            label6.Name = "label6";
            label6.Size = new Size(42, 13);
            label6.TabIndex = 30;
            label6.Text = "paczka";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label5.Location = new Point(16, 49);
            label5.Name = "label5";
            label5.Size = new Size(42, 13);
            label5.TabIndex = 28;
            label5.Text = "okr.spr.";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label4.Location = new Point(16, 21);
            label4.Name = "label4";
            label4.Size = new Size(30, 13);
            label4.TabIndex = 26;
            label4.Text = "jedn.";
            // 
            // LPaczka
            // 
            LPaczka.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LPaczka.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            LPaczka.Location = new Point(108, 78);
            LPaczka.Name = "LPaczka";
            LPaczka.Size = new Size(833, 18);
            LPaczka.TabIndex = 31;
            LPaczka.Text = "paczka";
            // 
            // LOkr
            // 
            LOkr.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LOkr.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            LOkr.Location = new Point(72, 47);
            LOkr.Name = "LOkr";
            LOkr.Size = new Size(869, 18);
            LOkr.TabIndex = 29;
            LOkr.Text = "okr";
            // 
            // LJedn
            // 
            LJedn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            LJedn.Location = new Point(72, 19);
            LJedn.Name = "LJedn";
            LJedn.Size = new Size(819, 18);
            LJedn.TabIndex = 27;
            LJedn.Text = "jedn";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label1.Location = new Point(16, 108);
            label1.Name = "label1";
            label1.Size = new Size(86, 13);
            label1.TabIndex = 32;
            label1.Text = "dowód księgowy";
            // 
            // LDow
            // 
            LDow.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LDow.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            LDow.Location = new Point(108, 106);
            LDow.Name = "LDow";
            LDow.Size = new Size(670, 18);
            LDow.TabIndex = 33;
            LDow.Text = "dowód ksiegowy";
            // 
            // panel1
            // 
            panel1.Controls.Add(LJedn);
            panel1.Controls.Add(LOkr);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(LPaczka);
            panel1.Controls.Add(LDow);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label5);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1130, 140);
            panel1.TabIndex = 35;
            // 
            // tP2
            // 
            tP2.Controls.Add(splitContainer);
            tP2.Controls.Add(panel2);
            tP2.Location = new Point(4, 25);
            tP2.Name = "tP2";
            tP2.Padding = new Padding(3);
            tP2.Size = new Size(1122, 403);
            tP2.TabIndex = 2;
            tP2.Text = "Typy rozksięgowania";
            tP2.UseVisualStyleBackColor = true;
            // 
            // splitContainer
            // 
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Location = new Point(3, 39);
            splitContainer.Margin = new Padding(4);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(dgMain1);
            splitContainer.Panel1.Controls.Add(bindingNavi1);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(dgDetail1);
            splitContainer.Panel2.Controls.Add(panTopDetail);
            splitContainer.Size = new Size(1116, 361);
            splitContainer.SplitterDistance = 203;
            splitContainer.SplitterWidth = 6;
            splitContainer.TabIndex = 13;
            // 
            // dgMain1
            // 
            dgMain1.AllowUserToAddRows = false;
            dgMain1.AllowUserToDeleteRows = false;
            dgMain1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain1.Columns.AddRange(new DataGridViewColumn[] { dgcLp, dgcNazwa });
            dgMain1.Dock = DockStyle.Fill;
            dgMain1.Location = new Point(0, 25);
            dgMain1.Name = "dgMain1";
            dgMain1.ReadOnly = true;
            dgMain1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgMain1.Size = new Size(1116, 178);
            dgMain1.TabIndex = 13;
            // 
            // dgcLp
            // 
            dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp.DefaultCellStyle = dataGridViewCellStyle1;
            dgcLp.HeaderText = "Lp";
            dgcLp.Name = "dgcLp";
            dgcLp.ReadOnly = true;
            dgcLp.Width = 50;
            // 
            // dgcNazwa
            // 
            dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNazwa.DefaultCellStyle = dataGridViewCellStyle2;
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            dgcNazwa.Width = 400;
            // 
            // bindingNavi1
            // 
            bindingNavi1.AddNewItem = null;
            bindingNavi1.CountItem = bindingNavigatorCount;
            bindingNavi1.DeleteItem = null;
            bindingNavi1.Font = new Font("Segoe UI", 12F);
            bindingNavi1.Items.AddRange(new ToolStripItem[] { bindingNaviMoveFirst, sep1, bindingNaviMovePrevious, bindingNaviPosition, bindingNavigatorCount, sep2, bindingNaviMoveNext, bindingNavigatorMoveLastItem, sep3, btnAdd1, btnEdit1, btnDelete1, sep4, btnExportToCSV1, toolStripSeparator1, btnExit1, sep6, btnRefresh1 });
            bindingNavi1.Location = new Point(0, 0);
            bindingNavi1.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi1.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi1.MoveNextItem = bindingNaviMoveNext;
            bindingNavi1.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi1.Name = "bindingNavi1";
            bindingNavi1.PositionItem = bindingNaviPosition;
            bindingNavi1.Size = new Size(1116, 25);
            bindingNavi1.TabIndex = 12;
            bindingNavi1.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new Size(40, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new Size(85, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new Size(6, 25);
            // 
            // btnAdd1
            // 
            btnAdd1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd1.Image = (Image)resources.GetObject("btnAdd1.Image");
            btnAdd1.Name = "btnAdd1";
            btnAdd1.RightToLeftAutoMirrorImage = true;
            btnAdd1.Size = new Size(23, 22);
            btnAdd1.Text = "Dodaj nowy";
            btnAdd1.ToolTipText = "Dodaj nowy";
            btnAdd1.Click += btnAdd1_Click;
            // 
            // btnEdit1
            // 
            btnEdit1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit1.Image = (Image)resources.GetObject("btnEdit1.Image");
            btnEdit1.ImageTransparentColor = Color.Magenta;
            btnEdit1.Name = "btnEdit1";
            btnEdit1.Size = new Size(23, 22);
            btnEdit1.Text = "Edycja pozycji";
            btnEdit1.Click += btnEdit1_Click;
            // 
            // btnDelete1
            // 
            btnDelete1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete1.Image = (Image)resources.GetObject("btnDelete1.Image");
            btnDelete1.Name = "btnDelete1";
            btnDelete1.RightToLeftAutoMirrorImage = true;
            btnDelete1.Size = new Size(23, 22);
            btnDelete1.Text = "Usuń";
            btnDelete1.Click += btnDelete1_Click;
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            btnExportToCSV1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV1.Image = (Image)resources.GetObject("btnExportToCSV1.Image");
            btnExportToCSV1.ImageTransparentColor = Color.Magenta;
            btnExportToCSV1.Name = "btnExportToCSV1";
            btnExportToCSV1.Size = new Size(23, 22);
            btnExportToCSV1.Text = "Eksportuj dane do CSV";
            btnExportToCSV1.Click += btnExportToCSV1_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnExit1
            // 
            btnExit1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit1.Image = (Image)resources.GetObject("btnExit1.Image");
            btnExit1.ImageTransparentColor = Color.Magenta;
            btnExit1.Name = "btnExit1";
            btnExit1.Size = new Size(23, 22);
            btnExit1.Text = "Zamknij okno";
            btnExit1.Click += btnExit_Click;
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new Size(6, 25);
            // 
            // btnRefresh1
            // 
            btnRefresh1.Alignment = ToolStripItemAlignment.Right;
            btnRefresh1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh1.Image = (Image)resources.GetObject("btnRefresh1.Image");
            btnRefresh1.ImageTransparentColor = Color.Magenta;
            btnRefresh1.Name = "btnRefresh1";
            btnRefresh1.Size = new Size(23, 22);
            btnRefresh1.Text = "Odśwież";
            btnRefresh1.ToolTipText = "F6 - Odśwież";
            btnRefresh1.Click += btnRefresh1_Click;
            // 
            // dgDetail1
            // 
            dgDetail1.AllowUserToAddRows = false;
            dgDetail1.AllowUserToDeleteRows = false;
            dgDetail1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail1.Columns.AddRange(new DataGridViewColumn[] { dgcLp1, dgcKonto1, dgcStrona1, dgcProcent1, dgcGrupa1, dgcReszta1, dgcTresc1 });
            dgDetail1.Dock = DockStyle.Fill;
            dgDetail1.Location = new Point(0, 63);
            dgDetail1.Margin = new Padding(4);
            dgDetail1.Name = "dgDetail1";
            dgDetail1.ReadOnly = true;
            dgDetail1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgDetail1.Size = new Size(1116, 89);
            dgDetail1.TabIndex = 0;
            // 
            // dgcLp1
            // 
            dgcLp1.DataPropertyName = "Lp";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLp1.DefaultCellStyle = dataGridViewCellStyle3;
            dgcLp1.Frozen = true;
            dgcLp1.HeaderText = "Lp";
            dgcLp1.Name = "dgcLp1";
            dgcLp1.ReadOnly = true;
            dgcLp1.Width = 50;
            // 
            // dgcKonto1
            // 
            dgcKonto1.DataPropertyName = "Konto";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcKonto1.DefaultCellStyle = dataGridViewCellStyle4;
            dgcKonto1.HeaderText = "Konto";
            dgcKonto1.Name = "dgcKonto1";
            dgcKonto1.ReadOnly = true;
            dgcKonto1.Width = 300;
            // 
            // dgcStrona1
            // 
            dgcStrona1.DataPropertyName = "StronaN";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.NullValue = null;
            dgcStrona1.DefaultCellStyle = dataGridViewCellStyle5;
            dgcStrona1.HeaderText = "Strona";
            dgcStrona1.Name = "dgcStrona1";
            dgcStrona1.ReadOnly = true;
            dgcStrona1.Width = 60;
            // 
            // dgcProcent1
            // 
            dgcProcent1.DataPropertyName = "Procent";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dgcProcent1.DefaultCellStyle = dataGridViewCellStyle6;
            dgcProcent1.HeaderText = "Procent";
            dgcProcent1.Name = "dgcProcent1";
            dgcProcent1.ReadOnly = true;
            dgcProcent1.Width = 70;
            // 
            // dgcGrupa1
            // 
            dgcGrupa1.DataPropertyName = "Grupa";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcGrupa1.DefaultCellStyle = dataGridViewCellStyle7;
            dgcGrupa1.HeaderText = "Grupa";
            dgcGrupa1.Name = "dgcGrupa1";
            dgcGrupa1.ReadOnly = true;
            dgcGrupa1.Width = 60;
            // 
            // dgcReszta1
            // 
            dgcReszta1.DataPropertyName = "Reszta";
            dgcReszta1.HeaderText = "Reszta";
            dgcReszta1.Name = "dgcReszta1";
            dgcReszta1.ReadOnly = true;
            dgcReszta1.Resizable = DataGridViewTriState.True;
            dgcReszta1.SortMode = DataGridViewColumnSortMode.Automatic;
            dgcReszta1.Width = 60;
            // 
            // dgcTresc1
            // 
            dgcTresc1.DataPropertyName = "Tresc";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcTresc1.DefaultCellStyle = dataGridViewCellStyle8;
            dgcTresc1.HeaderText = "Treść";
            dgcTresc1.Name = "dgcTresc1";
            dgcTresc1.ReadOnly = true;
            dgcTresc1.Width = 400;
            // 
            // panTopDetail
            // 
            panTopDetail.BackColor = Color.WhiteSmoke;
            panTopDetail.Controls.Add(bindingNavi1_2);
            panTopDetail.Controls.Add(lblDowod);
            panTopDetail.Dock = DockStyle.Top;
            panTopDetail.Location = new Point(0, 0);
            panTopDetail.Margin = new Padding(4);
            panTopDetail.Name = "panTopDetail";
            panTopDetail.Size = new Size(1116, 63);
            panTopDetail.TabIndex = 0;
            // 
            // bindingNavi1_2
            // 
            bindingNavi1_2.AddNewItem = null;
            bindingNavi1_2.CountItem = toolStripLabel3;
            bindingNavi1_2.DeleteItem = null;
            bindingNavi1_2.Dock = DockStyle.Bottom;
            bindingNavi1_2.Font = new Font("Segoe UI", 12F);
            bindingNavi1_2.Items.AddRange(new ToolStripItem[] { toolStripButton11, toolStripSeparator13, toolStripButton12, toolStripTextBox3, toolStripLabel3, toolStripSeparator14, toolStripButton13, toolStripButton14, toolStripSeparator15, btnAdd2, btnEdit2, btnDelete2, toolStripSeparator16, btnExportToCSV2, toolStripSeparator17, btnExit2, toolStripSeparator18 });
            bindingNavi1_2.Location = new Point(0, 38);
            bindingNavi1_2.MoveFirstItem = toolStripButton11;
            bindingNavi1_2.MoveLastItem = toolStripButton14;
            bindingNavi1_2.MoveNextItem = toolStripButton13;
            bindingNavi1_2.MovePreviousItem = toolStripButton12;
            bindingNavi1_2.Name = "bindingNavi1_2";
            bindingNavi1_2.PositionItem = toolStripTextBox3;
            bindingNavi1_2.Size = new Size(1116, 25);
            bindingNavi1_2.TabIndex = 12;
            bindingNavi1_2.Text = "Nawigacja";
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new Size(40, 22);
            toolStripLabel3.Text = "z {0}";
            toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton11
            // 
            toolStripButton11.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton11.Image = (Image)resources.GetObject("toolStripButton11.Image");
            toolStripButton11.Name = "toolStripButton11";
            toolStripButton11.RightToLeftAutoMirrorImage = true;
            toolStripButton11.Size = new Size(23, 22);
            toolStripButton11.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new Size(6, 25);
            // 
            // toolStripButton12
            // 
            toolStripButton12.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton12.Image = (Image)resources.GetObject("toolStripButton12.Image");
            toolStripButton12.Name = "toolStripButton12";
            toolStripButton12.RightToLeftAutoMirrorImage = true;
            toolStripButton12.Size = new Size(23, 22);
            toolStripButton12.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox3
            // 
            toolStripTextBox3.AccessibleName = "Position";
            toolStripTextBox3.AutoSize = false;
            toolStripTextBox3.Name = "toolStripTextBox3";
            toolStripTextBox3.Size = new Size(73, 23);
            toolStripTextBox3.Text = "0";
            toolStripTextBox3.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new Size(6, 25);
            // 
            // toolStripButton13
            // 
            toolStripButton13.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton13.Image = (Image)resources.GetObject("toolStripButton13.Image");
            toolStripButton13.Name = "toolStripButton13";
            toolStripButton13.RightToLeftAutoMirrorImage = true;
            toolStripButton13.Size = new Size(23, 22);
            toolStripButton13.Text = "Następny rekord";
            toolStripButton13.ToolTipText = "Następny rekord";
            // 
            // toolStripButton14
            // 
            toolStripButton14.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButton14.Image = (Image)resources.GetObject("toolStripButton14.Image");
            toolStripButton14.Name = "toolStripButton14";
            toolStripButton14.RightToLeftAutoMirrorImage = true;
            toolStripButton14.Size = new Size(23, 22);
            toolStripButton14.Text = "Ostatni rekord";
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new Size(6, 25);
            // 
            // btnAdd2
            // 
            btnAdd2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd2.Image = (Image)resources.GetObject("btnAdd2.Image");
            btnAdd2.Name = "btnAdd2";
            btnAdd2.RightToLeftAutoMirrorImage = true;
            btnAdd2.Size = new Size(23, 22);
            btnAdd2.Text = "Dodaj nowy";
            btnAdd2.ToolTipText = "Dodaj nowy";
            btnAdd2.Click += btnAdd2_Click;
            // 
            // btnEdit2
            // 
            btnEdit2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit2.Image = (Image)resources.GetObject("btnEdit2.Image");
            btnEdit2.ImageTransparentColor = Color.Magenta;
            btnEdit2.Name = "btnEdit2";
            btnEdit2.Size = new Size(23, 22);
            btnEdit2.Text = "Edycja pozycji";
            btnEdit2.Click += btnEdit2_Click;
            // 
            // btnDelete2
            // 
            btnDelete2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete2.Image = (Image)resources.GetObject("btnDelete2.Image");
            btnDelete2.Name = "btnDelete2";
            btnDelete2.RightToLeftAutoMirrorImage = true;
            btnDelete2.Size = new Size(23, 22);
            btnDelete2.Text = "Usuń";
            btnDelete2.Click += btnDelete2_Click;
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new Size(6, 25);
            // 
            // btnExportToCSV2
            // 
            btnExportToCSV2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV2.Image = (Image)resources.GetObject("btnExportToCSV2.Image");
            btnExportToCSV2.ImageTransparentColor = Color.Magenta;
            btnExportToCSV2.Name = "btnExportToCSV2";
            btnExportToCSV2.Size = new Size(23, 22);
            btnExportToCSV2.Text = "Eksportuj dane do CSV";
            btnExportToCSV2.Click += btnExportToCSV2_Click;
            // 
            // toolStripSeparator17
            // 
            toolStripSeparator17.Name = "toolStripSeparator17";
            toolStripSeparator17.Size = new Size(6, 25);
            // 
            // btnExit2
            // 
            btnExit2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit2.Image = (Image)resources.GetObject("btnExit2.Image");
            btnExit2.ImageTransparentColor = Color.Magenta;
            btnExit2.Name = "btnExit2";
            btnExit2.Size = new Size(23, 22);
            btnExit2.Text = "Zamknij okno";
            btnExit2.Click += btnExit_Click;
            // 
            // toolStripSeparator18
            // 
            toolStripSeparator18.Name = "toolStripSeparator18";
            toolStripSeparator18.Size = new Size(6, 25);
            // 
            // lblDowod
            // 
            lblDowod.AutoSize = true;
            lblDowod.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblDowod.Location = new Point(4, 11);
            lblDowod.Margin = new Padding(4, 0, 4, 0);
            lblDowod.Name = "lblDowod";
            lblDowod.Size = new Size(264, 20);
            lblDowod.TabIndex = 4;
            lblDowod.Text = "Algorytmy rozksięgowania typu: ";
            // 
            // panel2
            // 
            panel2.BackColor = Color.Honeydew;
            panel2.Controls.Add(label8);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(3, 3);
            panel2.Margin = new Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new Size(1116, 36);
            panel2.TabIndex = 8;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            label8.Location = new Point(9, 10);
            label8.Name = "label8";
            label8.Size = new Size(112, 20);
            label8.TabIndex = 7;
            label8.Text = "Wykaz typów";
            // 
            // tP1
            // 
            tP1.BackColor = SystemColors.Control;
            tP1.Controls.Add(lUwaga);
            tP1.Controls.Add(cbTyp);
            tP1.Controls.Add(lblMiesiac);
            tP1.Controls.Add(label7);
            tP1.Controls.Add(tbTresc);
            tP1.Controls.Add(tbKwota);
            tP1.Controls.Add(label3);
            tP1.Controls.Add(label2);
            tP1.Controls.Add(btnExit);
            tP1.Controls.Add(btnSave);
            tP1.Location = new Point(4, 25);
            tP1.Name = "tP1";
            tP1.Padding = new Padding(3);
            tP1.Size = new Size(1122, 403);
            tP1.TabIndex = 0;
            tP1.Text = "Rozksięgowanie";
            // 
            // lUwaga
            // 
            lUwaga.Dock = DockStyle.Bottom;
            lUwaga.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lUwaga.Location = new Point(3, 325);
            lUwaga.Name = "lUwaga";
            lUwaga.Size = new Size(1116, 75);
            lUwaga.TabIndex = 45;
            lUwaga.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMiesiac
            // 
            lblMiesiac.AutoSize = true;
            lblMiesiac.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            lblMiesiac.Location = new Point(26, 151);
            lblMiesiac.Margin = new Padding(5, 0, 5, 0);
            lblMiesiac.Name = "lblMiesiac";
            lblMiesiac.Size = new Size(133, 17);
            lblMiesiac.TabIndex = 43;
            lblMiesiac.Text = "Typ rozksiegowania";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label7.Location = new Point(943, 113);
            label7.Name = "label7";
            label7.Size = new Size(139, 13);
            label7.TabIndex = 42;
            label7.Text = "(jeżeli pusta  w algorytmach)";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label3.Location = new Point(26, 113);
            label3.Name = "label3";
            label3.Size = new Size(105, 17);
            label3.TabIndex = 40;
            label3.Text = "Treść dekretów";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            label2.Location = new Point(26, 77);
            label2.Name = "label2";
            label2.Size = new Size(167, 17);
            label2.TabIndex = 38;
            label2.Text = "Kwota do rozksięgowania";
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(962, 54);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(107, 27);
            btnExit.TabIndex = 37;
            btnExit.Text = "Rezygnuje";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(962, 21);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(107, 27);
            btnSave.TabIndex = 36;
            btnSave.Text = "Wykonaj";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // tC
            // 
            tC.Controls.Add(tP1);
            tC.Controls.Add(tP2);
            tC.Dock = DockStyle.Fill;
            tC.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tC.Location = new Point(0, 140);
            tC.Name = "tC";
            tC.SelectedIndex = 0;
            tC.Size = new Size(1130, 432);
            tC.TabIndex = 34;
            // 
            // cbTyp
            // 
            cbTyp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbTyp.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbTyp.DisplayMemberColList = new string[0];
            cbTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTyp.FocusedBackColor = Color.LemonChiffon;
            cbTyp.FocusedForeColor = Color.Black;
            cbTyp.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            cbTyp.FormattingEnabled = true;
            cbTyp.Location = new Point(197, 148);
            cbTyp.Margin = new Padding(4);
            cbTyp.MaxDropDownItems = 20;
            cbTyp.MaxLength = 3;
            cbTyp.Name = "cbTyp";
            cbTyp.Size = new Size(740, 24);
            cbTyp.TabIndex = 44;
            // 
            // tbTresc
            // 
            tbTresc.AutoSelectText = false;
            tbTresc.FocusedBackColor = Color.LemonChiffon;
            tbTresc.FocusedForeColor = Color.Black;
            tbTresc.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbTresc.Location = new Point(199, 107);
            tbTresc.Margin = new Padding(3, 4, 3, 4);
            tbTresc.MaxLength = 100;
            tbTresc.Name = "tbTresc";
            tbTresc.Size = new Size(738, 26);
            tbTresc.TabIndex = 41;
            // 
            // tbKwota
            // 
            tbKwota.AutoSelectText = false;
            tbKwota.FocusedBackColor = Color.LemonChiffon;
            tbKwota.FocusedForeColor = Color.Black;
            tbKwota.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            tbKwota.Location = new Point(199, 71);
            tbKwota.Margin = new Padding(3, 4, 3, 4);
            tbKwota.MaxLength = 15;
            tbKwota.Name = "tbKwota";
            tbKwota.Size = new Size(201, 26);
            tbKwota.TabIndex = 39;
            tbKwota.Leave += tbKwota_Leave;
            // 
            // F_Dekret_RK
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1130, 572);
            Controls.Add(tC);
            Controls.Add(panel1);
            Name = "F_Dekret_RK";
            Text = "Rozksięgowanie  kwoty";
            FormClosed += F_Dekret_RK_FormClosed;
            Shown += F_Dekret_RK_Shown;
            KeyDown += F_Dekret_RK_KeyDown;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tP2.ResumeLayout(false);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgMain1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingNavi1).EndInit();
            bindingNavi1.ResumeLayout(false);
            bindingNavi1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgDetail1).EndInit();
            panTopDetail.ResumeLayout(false);
            panTopDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bindingNavi1_2).EndInit();
            bindingNavi1_2.ResumeLayout(false);
            bindingNavi1_2.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tP1.ResumeLayout(false);
            tP1.PerformLayout();
            tC.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
