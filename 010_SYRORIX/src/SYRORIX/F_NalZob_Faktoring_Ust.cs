/*
 * A settings dialog for one JK unit. It edits the ordered list of CSV columns (Lp, Nazwa, Pole)
 * plus three toolSysSettings values: the lookup field, the date format and the amount format. Load
 * reads the unit's name and the three settings and fills the lookup combo. Shown applies the
 * stored window layout, applies the rights check and builds the grid from the caller's PolaCSV
 * list. Add, edit and delete change only the in-memory table and set zmDanych and needToSave.
 * SaveData writes each changed setting, serialises the grid rows to XML when they changed, and
 * closes with OK. The caller then reads the results through the read-only properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using gnCommonControls;
using sellaVex;
using lanroVio;

namespace SYRORIX
{
    public partial class F_NalZob_Faktoring_Ust : Form
    {
        #region variables

        /// <summary>
        /// Grid and navigator bind to this source; LoadData replaces both it and dt with fresh
        /// instances, so any reference taken earlier goes stale.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        readonly FormSettingStore frmSettings;
        /// <summary>
        /// The initial value is overwritten in the constructor by the JK argument, which is the one
        /// used in every query.
        /// </summary>
        private readonly Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// _Podp, _FormatD and _FormatK hold the values last read from or written to
        /// toolSysSettings; SaveData compares the controls against them to decide between delete,
        /// update/insert or no action.
        /// </summary>
        private string _Podp = "";
        private string _FormatD = "";
        private string _FormatK = "";
        private DataTable dtPar;
        /// <summary>
        /// The constructor stores the caller's list here; SaveData replaces this field with a
        /// freshly built list, so the caller's own variable keeps its original list.
        /// </summary>
        private List<PolaCSV> _listPolaCSV;
        /// <summary>
        /// needToSave drives the unsaved-changes prompt on closing, while zmDanych decides whether
        /// SaveData rewrites the column XML; both are set together by every successful add, edit or
        /// delete, but only needToSave is cleared by SaveData.
        /// </summary>
        private bool needToSave = false;
        private bool zmDanych = false;


        #endregion

        #region constructor

        public F_NalZob_Faktoring_Ust(Int16 JK, ref List<PolaCSV> listPolaCSV)
        {
            // Designer setup must run first so the grid and column objects exist before the code
            // below touches them.
            InitializeComponent();

            _JK = JK;
            _listPolaCSV = listPolaCSV;
            dgMain.DataSource = bs;
            // Columns come only from the designer's DataPropertyName bindings (Lp, Nazwa, Pole),
            // not from the DataTable schema.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcLp.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // All three header cells share one Font instance created here at 10pt in the grid's
            // font family.
            dgcLp.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10F, FontStyle.Regular);
            dgcNazwa.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;
            dgcPole.HeaderCell.Style.Font = dgcLp.HeaderCell.Style.Font;

            frmSettings = new FormSettingStore(this.Name);

        }

        #endregion

        #region properties

        public string Podp
        {
            get { return _Podp; }
        }

        public string FormatD
        {
            get { return _FormatD; }
        }

        public string FormatK
        {
            get { return _FormatK; }
        }

        /// <summary>
        /// True once any row was added, edited or deleted in this session, even if SaveData later
        /// finished.
        /// </summary>
        public Boolean ZmDanych
        {
            get { return zmDanych; }
        }

        #endregion

        #region funkcje standardowe

        /// <summary>
        /// Opens the add/edit dialog for a row and copies its Lp, Nazwa and Pole back into the
        /// bound table. For a new row Lp defaults to bs.Count + 1, so with 3 rows the dialog starts
        /// at 4. In edit mode the values are read from dt at bs.Position and the current row is
        /// updated in place.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            // When the rights check returns true nothing is edited; Shown uses the same check to
            // disable the toolbar buttons.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                return;
            }
            int pos = -1;
            Int16 Lp = Convert.ToInt16(bs.Count + 1);
            String Nazwa = "";
            String Pole = "";

            if (!addNew)
            {
                // Lp is still bs.Count + 1 here, so 1 means the table is empty and there is no row
                // to edit.
                if (Lp == 1)
                {
                    return;
                }
                else
                {
                    pos = bs.Position;
                    Lp = Convert.ToInt16(dt.Rows[pos]["Lp"]);
                    Nazwa = (String)dt.Rows[pos]["Nazwa"];
                    Pole = (String)dt.Rows[pos]["Pole"];

                }
            }


            using (F_NalZob_Faktoring_Ust_Add f_add = new F_NalZob_Faktoring_Ust_Add(ref Lp, ref Nazwa, ref Pole))
            {
                if (f_add.ShowDialog() == DialogResult.OK)
                {
                    Lp = f_add.Lp;
                    Pole= f_add.Pole;
                    Nazwa= f_add.Nazwa;

                    DataRowView rowAdd;
                    // pos stays -1 only in add mode, which creates a new row through the binding
                    // source and makes it current before filling it.
                    if (pos == -1)
                    {
                        bs.Position = bs.IndexOf(bs.AddNew());
                        rowAdd = bs.Current as DataRowView;
                        
                    }
                    else
                    {
                        rowAdd = bs.Current as DataRowView;
                    }

                    rowAdd["Lp"] = Lp;
                    rowAdd["Pole"] = Pole;
                    rowAdd["Nazwa"] = Nazwa;

                    // Refreshes the grid display of the changed row so the new values show without
                    // rebinding.
                    bs.ResetCurrentItem();
                    zmDanych = true;
                    needToSave = true;
                    if (dgMain.Rows.Count > 0)
                    {
                        // The current cell is first moved to a known row, then the row with the
                        // saved Lp is searched for and selected; if Find returns -1 the selection
                        // stays on row 0.
                        dgMain.CurrentCell = dgMain.Rows[0].Cells[1];
                        int newPos = bs.Find("Lp", Lp);
                        if (newPos >= 0)
                        {
                            bs.Position = newPos;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the current row after confirmation and then reselects the row just above it by
        /// its Lp. Example: with the cursor on position 2 whose predecessor has Lp 1, the row is
        /// removed and the row with Lp 1 becomes current. When the first row is removed, pos stays
        /// -1 and the binding source keeps its own position.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                return;
            }
            if (bs.Current != null)
            {
                if (MsgBox.YesNo("Czy na pewno chcesz usunąć tę pozycje ?", "Uwaga!!!"))
                {
                    int pos = -1;
                    if (bs.Count > 1 && bs.Position > 0)
                    {
                        // The Lp column is typed Int32, so the unboxing cast matches the column
                        // type.
                        pos = (Int32)((DataRowView)bs[bs.Position - 1])["Lp"];
                    }
                    bs.RemoveCurrent();
                    zmDanych = true;
                    needToSave = true;
                    if (pos != -1)
                    {
                        int newPos = bs.Find("Lp", pos);
                        if (newPos >= 0)
                        {
                            bs.Position = newPos;
                        }
                    }
                }

            }
        }


        /// <summary>
        /// Builds the fixed four-entry list offered in the lookup combo and selects the value
        /// loaded into _Podp; it must run after the settings query in Load, or the stored choice is
        /// not shown.
        /// </summary>
        private void Slowniki()
        {
            dtPar = new DataTable();
            DataColumn colPole;

            colPole = new DataColumn("Nazwa", typeof(string));
            dtPar.Columns.Add(colPole);

            DataRow rw = dtPar.NewRow();
            rw[0] = "ID_UKlienta";
            dtPar.Rows.Add(rw);

            rw = dtPar.NewRow();
            rw[0] = "Zrzeszenie";
            dtPar.Rows.Add(rw);

            rw = dtPar.NewRow();
            rw[0] = "Kanal";
            dtPar.Rows.Add(rw);

            rw = dtPar.NewRow();
            rw[0] = "Obszar";
            dtPar.Rows.Add(rw);

            this.cbIDbank.DisplayMember = "Nazwa";
            // Display and value both come from the single Nazwa column, so SelectedValue is the
            // same string that is stored in the FaktCSVp setting.
            this.cbIDbank.ValueMember = "Nazwa";
            this.cbIDbank.DataSource = dtPar;

            // An empty setting leaves the combo with no selection, which SaveData treats as
            // "delete the FaktCSVp row".
            if (_Podp == "")
            {
                this.cbIDbank.SelectedItem = null;
            }
            else
            {
                this.cbIDbank.SelectedValue = _Podp;
            }
        }


        /// <summary>
        /// Rebuilds the grid table from _listPolaCSV in list order and rebinds the grid and
        /// navigator to it. Lp is the list index starting at 0, so a list of three fields gives Lp
        /// 0, 1, 2. The grid is then sorted ascending on its first column, which is Lp.
        /// </summary>
        public void LoadData()
        {
            DataGridViewColumn sortColumn = dgMain.Columns[0];

            // The grid is hidden and pending messages processed while the source is swapped, so it
            // does not repaint against a half-built table.
            dgMain.Visible = false;
            Application.DoEvents();

            bs = new BindingSource();
            dt = new DataTable();

            DataColumn colPole;

            colPole = new DataColumn("Lp", typeof(Int32));
            dt.Columns.Add(colPole);

            colPole = new DataColumn("Nazwa", typeof(string));
            dt.Columns.Add(colPole);

            colPole = new DataColumn("Pole", typeof(string));
            dt.Columns.Add(colPole);

            PolaCSV _poleCSV;
            int cnt = _listPolaCSV.Count;
            for (int i = 0; i < cnt; i++)
            {
                _poleCSV = new PolaCSV();
                // The new PolaCSV is immediately replaced by the list element; only the list
                // element's values are copied into the row.
                _poleCSV = _listPolaCSV[i];

                DataRow rw = dt.NewRow();
                rw[0] = i;
                rw[1] = _poleCSV.Nazwa;
                rw[2] = _poleCSV.Pole;

                dt.Rows.Add(rw);
            }

            bs.DataSource = dt;

            Enabled = true;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            dgMain.Visible = true;
            if (sortColumn != null)
            {
                dgMain.Sort(sortColumn, ListSortDirection.Ascending);
            }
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

        /// <summary>
        /// Exports whatever the grid currently shows, in its current sort order, through the shared
        /// CSV helper.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }

        /// <summary>
        /// This toolbar button saves before closing; SaveData itself calls Close.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        /// <summary>
        /// Reads four things for the current JK: the unit name for the header label and the
        /// FaktCSVp, FaktCSVf and FaktCSVk settings from Zawartosc. A missing row or a DBNull
        /// Zawartosc leaves the matching field at its empty default and the text box untouched.
        /// </summary>
        private void F_NalZob_Faktoring_Ust_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            string strSQL = string.Format(" SELECT Nazwa FROM fksJednKalk WHERE JK={0}",_JK);
            dt = CommonInfo.OpenSQLDataTable(strSQL);

            if (dt.Rows.Count > 0)
            {
                // When no fksJednKalk row matches, the label keeps its designer text.
                lblJedn.Text = _JK.ToString() + " - " + (String)dt.Rows[0]["Nazwa"];
            }

            dt = new DataTable();

            strSQL = string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVp') AND (JK={0})", _JK);
            dt = CommonInfo.OpenSQLDataTable(strSQL);

            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["Zawartosc"] != DBNull.Value)
                {
                    _Podp = (String)dt.Rows[0]["Zawartosc"];
                }
            }

            dt = new DataTable();

            strSQL = string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVf') AND (JK={0})", _JK);
            dt = CommonInfo.OpenSQLDataTable(strSQL);


            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["Zawartosc"] != DBNull.Value)
                {
                    _FormatD = (String)dt.Rows[0]["Zawartosc"];
                    tbFormat.Text = _FormatD;
                }
            }

            dt = new DataTable();
            strSQL = string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVk') AND (JK={0})", _JK);
            dt = CommonInfo.OpenSQLDataTable(strSQL);


            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["Zawartosc"] != DBNull.Value)
                {
                    _FormatK = (String)dt.Rows[0]["Zawartosc"];
                    tbFormatK.Text = _FormatK;
                }
            }
            Slowniki();

        }


        private void ExecuteSettingSQL(string strSQL, string zawartosc)
        {
            try
            {
                using (var cmd = CommonInfo.Conn.CreateCommand())
                {
                    cmd.CommandText = strSQL;
                    cmd.Parameters.AddWithValue("@Zawartosc", zawartosc ?? "");
                    cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? "");
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Microsoft.Data.SqlClient.SqlException sqlEx)
            {
                CommonInfo.SQLErrorHandlerMsg(sqlEx);
            }
        }

        /// <summary>
        /// Writes the three settings and, if rows changed, the column list, then closes with OK.
        /// Each setting follows the same rule. Empty control with a stored value: delete the row.
        /// Changed non-empty control: update the existing row, or insert one dated today and
        /// stamped with the login name. Unchanged: no database call. Example: stored FaktCSVf "d"
        /// and text box "dd-MM-yyyy" becomes an update when a row exists.
        /// </summary>
        private void SaveData()
        {

            string strSQL;
            // The combo is a DropDownList, so its text is empty only when nothing is selected.
            if (this.cbIDbank.Text.Length == 0)
            {
                if (_Podp.Length > 0)
                {
                    _Podp = "";
                    strSQL = string.Format("delete from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVp') AND (JK={0})", _JK);
                    CommonInfo.ExecuteNonQuerySQL(strSQL);

                }
            }
            else
            {
                // The field is updated before the write, so a failed write still leaves _Podp
                // holding the new value.
                if ((String)this.cbIDbank.SelectedValue != _Podp)
                {
                    _Podp = (String)this.cbIDbank.SelectedValue;
                    strSQL = string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVp') AND (JK={0})", _JK);
                    // An existence check decides between update and insert; the JK filter keeps
                    // the change to this unit's row.
                    if (CommonInfo.OpenSQLDataTable(strSQL).Rows.Count > 0)
                    {
                        strSQL = string.Format(@"update toolSysSettings SET Zawartosc=@Zawartosc where (NazwaMod='SYRORIX') AND (Typ='FaktCSVp') AND (JK={0})", _JK);
                    }
                    else
                    {
                        // The date goes into the literal as yyyyMMdd, while content and user
                        // travel as parameters.
                        strSQL = string.Format(@"insert into toolSysSettings (NazwaMod,Typ,JK,Zawartosc,Aktualizacja,Uzytkownik)           
                            Values('SYRORIX','FaktCSVp',{0},@Zawartosc,'{1:yyyyMMdd}',@Uzytkownik)",
                            _JK, DateTime.Now.Date);
                    }
                    ExecuteSettingSQL(strSQL, _Podp);
                }

            }

            // Same delete/update/insert rule as the lookup field, applied to the date format
            // (FaktCSVf).
            if (this.tbFormat.Text.Length == 0)
            {
                if (_FormatD.Length > 0)
                {
                    _FormatD = "";
                    strSQL = string.Format("delete from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVf') AND (JK={0})", _JK);
                    CommonInfo.ExecuteNonQuerySQL(strSQL);

                }
            }
            else
            {
                if (this.tbFormat.Text != _FormatD)
                {
                    _FormatD = this.tbFormat.Text;
                    strSQL = string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVf') AND (JK={0})", _JK);
                    if (CommonInfo.OpenSQLDataTable(strSQL).Rows.Count > 0)
                    {
                        strSQL = string.Format(@"update toolSysSettings SET Zawartosc=@Zawartosc where (NazwaMod='SYRORIX') AND (Typ='FaktCSVf') AND (JK={0})", _JK);
                    }
                    else
                    {
                        strSQL = string.Format(@"insert into toolSysSettings (NazwaMod,Typ,JK,Zawartosc,Aktualizacja,Uzytkownik)           
                            Values('SYRORIX','FaktCSVf',{0},@Zawartosc,'{1:yyyyMMdd}',@Uzytkownik)",
                            _JK, DateTime.Now.Date);
                    }
                    ExecuteSettingSQL(strSQL, _FormatD);
                }
            }

            // Same rule again for the amount format (FaktCSVk).
            if (this.tbFormatK.Text.Length == 0)
            {
                if (_FormatK.Length > 0)
                {
                    _FormatK = "";
                    strSQL = string.Format("delete from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVk') AND (JK={0})", _JK);
                    CommonInfo.ExecuteNonQuerySQL(strSQL);

                }
            }
            else
            {
                if (this.tbFormatK.Text != _FormatK)
                {
                    _FormatK = this.tbFormatK.Text;
                    strSQL = string.Format("select * from toolSysSettings where (NazwaMod='SYRORIX') AND (Typ='FaktCSVk') AND (JK={0})", _JK);
                    if (CommonInfo.OpenSQLDataTable(strSQL).Rows.Count > 0)
                    {
                        strSQL = string.Format(@"update toolSysSettings SET Zawartosc=@Zawartosc where (NazwaMod='SYRORIX') AND (Typ='FaktCSVk') AND (JK={0})", _JK);
                    }
                    else
                    {
                        strSQL = string.Format(@"insert into toolSysSettings (NazwaMod,Typ,JK,Zawartosc,Aktualizacja,Uzytkownik)           
                            Values('SYRORIX','FaktCSVk',{0},@Zawartosc,'{1:yyyyMMdd}',@Uzytkownik)",
                            _JK, DateTime.Now.Date);
                    }
                    ExecuteSettingSQL(strSQL, _FormatK);
                }
            }
            // The column list is rebuilt and saved only after an add, edit or delete. Rows are
            // taken from the binding source, so their order is the grid's current view order, not
            // the Lp values, and Lp itself is not copied into PolaCSV.
            if (zmDanych)
            {
                _listPolaCSV = new List<PolaCSV>();
                int cnt = bs.Count;
                for (int i = 0; i < cnt; i++)
                {
                    DataRowView vv = (DataRowView)bs[i];
                    PolaCSV _poleCSV = new PolaCSV();

                    _poleCSV.Nazwa = (String)vv["Nazwa"];
                    // A DBNull Pole becomes an empty string; Nazwa is cast directly.
                    if (vv["Pole"] == DBNull.Value)
                    {
                        _poleCSV.Pole = "";
                    }
                    else
                    {
                        _poleCSV.Pole = (String)vv["Pole"];
                    }

                    _listPolaCSV.Add(_poleCSV);
                }

                String result = string.Empty;
                // An empty grid produces no write, so deleting every row leaves the stored XML
                // unchanged.
                if (_listPolaCSV != null && _listPolaCSV.Count > 0)
                {
                    try
                    {
                        XmlSerializer x = new lanroVio.XmlSerializer<List<PolaCSV>>();
                        using (StringWriter textWriter = new StringWriter())
                        {
                            XmlSerializerNamespaces xms = new XmlSerializerNamespaces();
                            // Registering an empty prefix for the empty namespace keeps the xmlns
                            // declarations out of the serialised XML.
                            xms.Add(string.Empty, string.Empty);
                            x.Serialize(textWriter, _listPolaCSV, xms);
                            result = textWriter.ToString();
                        }
                    }
                    catch
                    {
                    }

                    // This only updates an existing FaktCSV row for the current module and JK;
                    // when no such row exists, zero rows are affected and nothing is inserted.
                    strSQL = $@"Update toolSysSettings SET Zawartosc=@Zawartosc, Aktualizacja='{DateTime.Now.Date.ToString("yyyyMMdd")}',Uzytkownik=@Uzytkownik
                    WHERE (NazwaMod='{CommonInfo.ModuleName}') AND (Typ='{"FaktCSV"}') AND (JK={_JK})";
                    try
                    {
                        using (var cmd = CommonInfo.Conn.CreateCommand())
                        {
                            cmd.CommandText = strSQL;
                            cmd.Parameters.AddWithValue("@Zawartosc", result);
                            cmd.Parameters.AddWithValue("@Uzytkownik", CommonInfo.LoginName ?? "");
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Microsoft.Data.SqlClient.SqlException sqlEx)
                    {
                        CommonInfo.SQLErrorHandlerMsg(sqlEx);
                    }
                }

            }

            // Cleared before Close so the FormClosing prompt does not ask again about changes just
            // written.
            needToSave = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void F_NalZob_Faktoring_Ust_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Stored layout is applied before the data load. When the rights check returns true, the
        /// add, edit and delete buttons and the lookup combo are disabled; the two format boxes
        /// stay editable.
        /// </summary>
        private void F_NalZob_Faktoring_Ust_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                cbIDbank.Enabled = false;

            }
            // The grid is filled here, after Load has already read the settings, so the first
            // display shows the caller's list.
            LoadData();
        }

        private void F_NalZob_Faktoring_Ust_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // The key is wrapped in an AcceleratorKey for the lookup in the shared accelerator
            // table; any matching key is marked handled, including Print, Refresh and Filter,
            // which do nothing here.
            AcceleratorKey acckey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acckey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        // Exit and Escape only close the form; saving then depends on the
                        // FormClosing prompt.
                        Close();
                        break;

                    case Accelerators.Insert:
                        AddEdit(true);
                        break;

                    case Accelerators.Edit:
                        AddEdit(false);
                        break;

                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                }
                e.Handled = true;
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// On any close with unsaved changes the user is asked whether to save; answering no
        /// discards the in-memory edits and the form still closes.
        /// </summary>
        private void F_NalZob_Faktoring_Ust_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (needToSave)
            {
                if (MsgBox.YesNo("Nie zapisano zmian szczegółów, zapisać", "Uwaga"))
                {
                    SaveData();
                }
            }
        }


        #endregion




    }
}
