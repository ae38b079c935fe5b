/*
 * Edits one row of fktRozlOdchylen for a given JK and Typ: a new row when the UID passed in is
 * Guid.Empty, otherwise the row with that UID. Load fills the Wn/Ma and settlement-mode lookup
 * tables. Shown then relabels or hides panels by Typ and calls OpenData, which loads the row and
 * builds the adapter's insert and update commands. Only after that does Shown bind the controls to
 * the shared BindingSource, because the bindings and length limits need the filled DataTable. The
 * account buttons open a chart-of-accounts search, and leaving an account box checks that the
 * account exists. SaveData validates, stamps user and time, commits the edit and writes it back
 * through the adapter.
 */
using gnCommonControls;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace SYRORIX
{
    public partial class F_RozlMiesOdch_Add : Form
    {
        /// <summary>
        /// Key of the edited row. Guid.Empty on entry means "add new"; OpenData then replaces it
        /// with a freshly generated Guid, which becomes the new row's UID.
        /// </summary>
        private Guid _UIDPoz;
        /// <summary>
        /// Single binding source shared by every bound control. Its DataSource is the one-row table
        /// filled in OpenData, so Current is always the edited row.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        
        /// <summary>
        /// Holds the row read by the UID query; it is also the table passed to da.Update when
        /// saving.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Adapter kept for the form's lifetime so SaveData can reuse the insert and update
        /// commands that OpenData attached to it.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// View of the row being edited, set in OpenData. Konto() returns early while it is still
        /// null, which covers Leave events that fire before the data is loaded.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// The initializers on these three readonly fields run before the constructor body, and the
        /// constructor always assigns all three again. The values read from CommonInfo are
        /// therefore always replaced by the arguments.
        /// </summary>
        private readonly string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private readonly short _JK = System.Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Algorithm variant. Shown switches labels and visible panels on 2, 3, 5 and 7, OpenData
        /// uses it for defaults and for the Lp lookup, and the insert writes it literally into the
        /// row.
        /// </summary>
        private readonly byte _Typ = 1;


        /// <summary>
        /// InitializeComponent must run first so that the controls exist. The fields set afterwards
        /// are only read later, in OpenData, Shown and the search helpers.
        /// </summary>
        public F_RozlMiesOdch_Add(short JK, string RokObr, byte Typ, Guid UIDPoz)
        {
            InitializeComponent();

            _JK = JK;
            _RokObr = RokObr;
            _UIDPoz = UIDPoz;
            _Typ = Typ;
        }

        /// <summary>
        /// Reads UID from the edited row, so it is only meaningful once OpenData has set drv. For
        /// an added entry it returns the Guid generated there, which lets a caller find the saved
        /// row after a DialogResult of OK.
        /// </summary>
        public Guid CurrUID { get { return (Guid)drv["UID"]; } }

        /// <summary>
        /// Builds in-memory lookup tables for the three combos. Each combo's SelectedValue is what
        /// the binding in Shown writes to the row, so the value columns must match the database
        /// column types.
        /// </summary>
        private void Slowniki()
        {
            //Strona odchyleń
            DataTable dt1 = new DataTable();
            // The side is stored as a bit: the "Wn" row carries true and the "Ma" row carries
            // false. This is why OpenData's default StronaO = false shows as Ma and StronaP = true
            // shows as Wn.
            DataColumn idCol1 = new DataColumn("ID", System.Type.GetType("System.Boolean"));
            dt1.Columns.Add(idCol1);
            DataColumn valCol1 = new DataColumn("Nazwa", System.Type.GetType("System.String"));
            dt1.Columns.Add(valCol1);

            DataRow row2 = dt1.NewRow();
            row2[idCol1] = true;
            row2[valCol1] =  "Wn";
            dt1.Rows.Add(row2);
            row2 = dt1.NewRow();
            row2[idCol1] = false;
            row2[valCol1] =  "Ma";
            dt1.Rows.Add(row2);
            cbStronaO.DisplayMember = "Nazwa";
            cbStronaO.ValueMember = "ID";
            cbStronaO.DataSource = dt1;
            // Clears the initial selection so the combo shows nothing until the binding supplies
            // the row's value.
            cbStronaO.SelectedItem = null;
            
            //Strona przeciwstawna
            DataTable dt2 = new DataTable();
            DataColumn idCol2 = new DataColumn("ID", System.Type.GetType("System.Boolean"));
            dt2.Columns.Add(idCol2);
            DataColumn valCol2 = new DataColumn("Nazwa", System.Type.GetType("System.String"));
            dt2.Columns.Add(valCol2);

            DataRow row1 = dt2.NewRow();
            row1[idCol2] = true;
            row1[valCol2] =  "Wn";
            dt2.Rows.Add(row1);
            row1 = dt2.NewRow();
            row1[idCol2] = false;
            row1[valCol2] =  "Ma";
            dt2.Rows.Add(row1);
            cbStronaP.DisplayMember = "Nazwa";
            cbStronaP.ValueMember = "ID";
            cbStronaP.DataSource = dt2;
            cbStronaP.SelectedItem = null;

            //Sposob rozliczenia z kontem rk
            DataTable dt3 = new DataTable();
            // This table has only a text column, and ValueMember is the same column, so the
            // selected text ("Wn", "Ma", "Wn-Ma" or "Ma-Wn") is stored in Jak as-is.
            DataColumn valCol3 = new DataColumn("Nazwa", System.Type.GetType("System.String"));
            dt3.Columns.Add(valCol3);
            DataRow row3 = dt3.NewRow();
            row3[valCol3] = "Wn";
            dt3.Rows.Add(row3);
            row3 = dt3.NewRow();
            row3[valCol3] =  "Ma";
            dt3.Rows.Add(row3);
            row3 = dt3.NewRow();
            row3[valCol3] =  "Wn-Ma";
            dt3.Rows.Add(row3);
            row3 = dt3.NewRow();
            row3[valCol3] = "Ma-Wn";
            dt3.Rows.Add(row3);

            cbJak.DisplayMember = "Nazwa";
            cbJak.ValueMember = "Nazwa";
            cbJak.DataSource = dt3;
            cbJak.SelectedItem = null;

        }
  

        /// <summary>
        /// Loads the row, prepares the adapter's write commands and then positions drv, either on a
        /// new preset row or on the loaded row put into edit mode. Bylo records whether the try
        /// block completed. On any exception the message is shown, nothing is attached to bs and
        /// drv stays null.
        /// </summary>
        private void OpenData()
        {
            bool Bylo = false;
            try
            {
                string strSQL;

                dt = new DataTable();

                // Selects at most the one row with this UID. For a new entry _UIDPoz is still
                // Guid.Empty here, so the query serves only to bring in the table schema.
                strSQL =string.Format(@"SELECT *
                FROM fktRozlOdchylen WHERE UID='{0}'",_UIDPoz);

                SqlCommand sqlCmd = new SqlCommand(strSQL, lanroVio.CommonInfo.Conn);

                da = new SqlDataAdapter(sqlCmd);
                // AddWithKey makes Fill load the primary key and column schema even when no row
                // matches. Shown relies on this when it copies each column's MaxLength into the
                // text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                
                // JK and Typ are formatted into the insert text from the form's fields, while
                // every other column comes from a parameter mapped to the DataRow. An insert
                // therefore always writes this form's JK and Typ, whatever the row holds.
                SqlCommand sqlCmdIns = new SqlCommand(

                string.Format(@"insert into fktRozlOdchylen
                        (UID,JK,Typ,Lp,KontoO,StronaO,TrescO,KontoP,StronaP,TrescP,
                        Konto1,Konto2,KontoR,Jak,KontoZ,OE,Aktualizacja,Uzytkownik)
                        Values (@UID,{0},{1},@Lp,@KontoO,@StronaO,@TrescO,@KontoP,@StronaP,@TrescP,
                        @Konto1,@Konto2,@KontoR,@Jak,@KontoZ,@OE,@Aktualizacja, @Uzytkownik)", _JK, _Typ)

                ,da.SelectCommand.Connection);

                // Update statement run by da.Update for a modified existing row. It writes every
                // editable column plus the audit stamps and locates the row by UID. JK and Typ are
                // not in the SET list, so they never change on edit.
                SqlCommand sqlCmdUpd = new SqlCommand(@"Update fktRozlOdchylen SET Lp=@Lp,
                        KontoO=@KontoO,StronaO=@StronaO,TrescO=@TrescO,KontoP=@KontoP,StronaP=@StronaP,TrescP=@TrescP,
                        Konto1=@Konto1,Konto2=@Konto2,KontoR=@KontoR,Jak=@Jak,KontoZ=@KontoZ,OE=@OE,
                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

                string parameterName;
                parameterName = "UID";
                // Each parameter below follows the same pattern: SourceColumn names the DataRow
                // column and SourceVersion Current takes the edited value, so da.Update fills them
                // from the row on its own. A parameter name must match a column of fktRozlOdchylen
                // for this to work.
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName,
                    System.Data.SqlDbType.UniqueIdentifier));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Lp";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName,
                    System.Data.SqlDbType.Int));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "KontoO";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "StronaO";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Bit));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "TrescO";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "KontoP";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "StronaP";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Bit));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "TrescP";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Konto1";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Konto2";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "KontoR";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Jak";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "KontoZ";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "OE";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Aktualizacja";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Uzytkownik";
                sqlCmdIns.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdIns.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdIns.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                // The update parameters are named, so SqlClient matches them by name and the order
                // in which they are added does not have to follow the SQL text.
                parameterName = "Lp";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Int));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "KontoO";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "StronaO";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.Bit));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "TrescO";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }

                parameterName = "StronaP";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName,
                    System.Data.SqlDbType.Bit));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "KontoP";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "TrescP";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Konto1";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Konto2";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "KontoR";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Jak";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "KontoZ";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "OE";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Aktualizacja";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                parameterName = "Uzytkownik";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName, System.Data.SqlDbType.NVarChar));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }
                // UID is bound to its Current value. Because UID is never edited on this form,
                // that equals the original key used in the WHERE clause.
                parameterName = "UID";
                sqlCmdUpd.Parameters.Add(new SqlParameter("@" + parameterName,
                    System.Data.SqlDbType.UniqueIdentifier));
                {
                    sqlCmdUpd.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                    sqlCmdUpd.Parameters["@" + parameterName].SourceColumn = parameterName;
                }

                da.InsertCommand = sqlCmdIns;
                da.UpdateCommand = sqlCmdUpd;


                // The SELECT command was built before this, and the two write commands are only
                // used by SaveData's da.Update.
                da.Fill(dt);
                Bylo = true;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }

            if (Bylo)
            {
                // Attaching the table here lets the bindings created later in Shown see the row.
                bs.DataSource = dt;
                if (_UIDPoz == Guid.Empty)
                {
                    _UIDPoz = Guid.NewGuid();
                    // AddNew creates a detached row that is in edit mode. It only joins dt as an
                    // Added row when bs.EndEdit runs in SaveData, and that state is what makes
                    // da.Update choose the insert command.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UIDPoz;
                    drv["JK"] = _JK;
                    drv["Typ"] = _Typ;
                    if (_Typ != 5 || _Typ != 7)
                        drv["StronaO"] = false;
                    // For every Typ except 7 the opposite side defaults to Wn (true). Typ 7 hides
                    // that combo in Shown, so it leaves the column unset.
                    if (_Typ != 7)
                        drv["StronaP"] = true;
                    if (_Typ != 5 || _Typ != 7)
                        drv["Jak"] = "Ma";
                    // Lp starts at 1 and is raised below to one above the highest Lp stored for
                    // the same JK and Typ. For example, stored values 1, 2 and 7 give TOP 1 ...
                    // DESC = 7, so the new row gets 8. No rows or a NULL top value keep 1.
                    drv["Lp"] = 1;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;

                    DataTable dtLp = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT TOP 1 Lp FROM fktRozlOdchylen WHERE (JK={0}) AND (Typ={1}) ORDER BY Lp DESC",
                       _JK, _Typ), false, (string)null);
                    if (dtLp.Rows.Count > 0)
                    { if (dtLp.Rows[0]["Lp"] != DBNull.Value) drv["Lp"] = (int)dtLp.Rows[0]["Lp"] + 1; }

                    // Raises a change notification for the current item so that anything bound to
                    // bs picks up the values written directly into drv.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Existing row: BeginEdit holds the changes as a proposed version until
                    // bs.EndEdit in SaveData commits them. The row is then Modified and da.Update
                    // runs the update command.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// ValidateChildren(Enabled) raises Validating on every enabled child, including controls
        /// in hidden panels. This is why the account handlers check Visible themselves. If any
        /// handler cancels, a warning is shown and nothing is written.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Form.Validate additionally validates the control that last lost focus. If it
                // fails, the method returns silently and the field's own error icon is the only
                // feedback.
                if (Validate())
                {
                    try
                    {
                        // User and time are written before EndEdit so they are part of the
                        // committed row and go out in the same insert or update statement.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        bs.EndEdit();

                        // Sends the committed row through the insert command for a new entry or
                        // the update command for an existing one.
                        da.Update(dt);

                        // Only a successful write sets OK and closes the form. A SqlException is
                        // reported and leaves the form open with the user's input intact, and
                        // other exception types are not caught here.
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException em)
                    {
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(em);
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Closes without saving. The pending row edit is not committed. The designer gives this
        /// button CausesValidation false and DialogResult Cancel, so closing skips field validation
        /// and the caller sees Cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. A key combination
        /// found in the shared accelerator table is handled here: Exit closes, Save runs SaveData,
        /// and the key is marked handled so the control does not also process it.
        /// </summary>
        private void F_RozlMiesOdch_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            lanroVio.AcceleratorKey akey = new lanroVio.AcceleratorKey(e.KeyData);

            if (lanroVio.Parametry.accelHash.ContainsKey(akey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit: this.Close(); break;
                    case lanroVio.Accelerators.Save: SaveData(); break;
                }

                e.Handled = true;
                return;

            }


        }

        /// <summary>
        /// The relabelling runs before OpenData and the bindings. Any Typ not listed, including 1,
        /// keeps the designer's texts and layout.
        /// </summary>
        private void F_RozlMiesOdch_Add_Shown(object sender, EventArgs e)
        {
            switch (_Typ)
            {
                case 2:
                    this.Text = "Algorytmy OCEM - Odchylenia od cen ewidencyjnych materiałow   -dodawanie / edycja pozycji";
                    lblDekret.Text = "";
                    btnKonto1.Text = "Konto 1";
                    lblKonto1.Text = "(Licznik wskaźnika)";
                    btnKonto2.Text = "Konto 2";
                    lblKonto2.Text = "(Mianownik wskaźnika)";
                    btnKontoR.Text = "Konto 3";
                    lblKontoR.Text = "(X wskaźnik)";
                    btnKontoZ.Text = "Konto 4";
                    lblKontoZ.Text = "(Konto zapasu magazynowego)";
                    break;
                case 3:
                    this.Text = "Algorytmy OCEP - Odchylenia od cen ewidencyjnych produktów   -dodawanie / edycja pozycji";
                    lblDekret.Text = "Dekret: Ork*O/(RK+S)";
                    lblKonto1.Text = "(Wn - Ma narastająco)";
                    lblKonto2.Text = "(Wn okresu)";
                    lblKontoR.Text = "(okresu)";
                    lblKontoZ.Text = "(Wn-Ma narastająco na pocz.okresu)";
                    break;
                // Typ 5 keeps only the Lp, deviation account and opposite account rows. Their side
                // and text fields and all recalculated-account panels are hidden, and the hidden
                // controls' Validating handlers then skip the empty-field check.
                case 5:
                    this.Text = "Algorytmy OCEM - Rozliczenie odchyleń w zakupie   -dodawanie / edycja pozycji";
                    lblDekret.Text = "";
                    panPrz.Visible = false;
                    panKonto1.Visible = false;
                    panKonto2.Visible = false;
                    panKontoR.Visible = false;
                    panKontoZ.Visible = false;
                    lblStronaO.Visible = false;
                    cbStronaO.Visible = false;
                    lblTrescO.Visible = false;
                    tbTrescO.Visible = false;
                    lblTrescP.Visible = false;
                    tbTrescP.Visible = false;
                    break;
                // Typ 7 relabels the opposite account, keeps only the first recalculated account,
                // hides both side combos and shows the evidence object panel that the designer
                // hides.
                case 7:
                    this.Text = "Algorytmy OCEP - Odchylenia od cen ewidencyjnych produktów   -dodawanie / edycja pozycji";
                    lblDekret.Text = "";
                    btnKontoP.Text = "Koszt własny";
                    btnKonto1.Text = "";
                    lblKonto1.Text = "Zapas magazynowy";
                    lblStronaO.Visible = false;
                    cbStronaO.Visible = false;
                    lblStronaP.Visible = false;
                    cbStronaP.Visible = false;
                    panKonto2.Visible = false;
                    panKontoR.Visible = false;
                    panKontoZ.Visible = false;
                    panOE.Visible = true;
                    break;
            }
            // Bindings must be created after OpenData because they need bs.DataSource and the
            // column schema. OnPropertyChanged pushes each keystroke or selection into the row at
            // once rather than on focus loss.
            OpenData();
            // Formats Lp with "N0", so the box shows a whole number even though the column is an
            // integer.
            this.tbLp.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0");
            this.tbKontoO.DataBindings.Add("Text", bs, "KontoO", true, DataSourceUpdateMode.OnPropertyChanged);
            // Each text box's MaxLength comes from the column length loaded through AddWithKey, so
            // the user cannot type more than the column holds.
            this.tbKontoO.MaxLength = dt.Columns["KontoO"].MaxLength;
            // Binds SelectedValue, which is the bit from Slowniki's ID column, so choosing "Wn"
            // writes true to StronaO and choosing "Ma" writes false.
            this.cbStronaO.DataBindings.Add("SelectedValue", bs, "StronaO", true, DataSourceUpdateMode.OnPropertyChanged);

            this.tbTrescO.DataBindings.Add("Text", bs, "TrescO", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbTrescO.MaxLength = dt.Columns["TrescO"].MaxLength;
            this.tbKontoP.DataBindings.Add("Text", bs, "KontoP", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKontoP.MaxLength = dt.Columns["KontoP"].MaxLength;
            this.cbStronaP.DataBindings.Add("SelectedValue", bs, "StronaP", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbTrescP.DataBindings.Add("Text", bs, "TrescP", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbTrescP.MaxLength = dt.Columns["TrescP"].MaxLength;
            this.tbOE.DataBindings.Add("Text", bs, "OE", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbOE.MaxLength = dt.Columns["OE"].MaxLength;
            this.tbKonto1.DataBindings.Add("Text", bs, "Konto1", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKonto1.MaxLength = dt.Columns["Konto1"].MaxLength;
            this.tbKonto2.DataBindings.Add("Text", bs, "Konto2", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKonto2.MaxLength = dt.Columns["Konto2"].MaxLength;

            this.tbKontoR.DataBindings.Add("Text", bs, "KontoR", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKontoR.MaxLength = dt.Columns["KontoR"].MaxLength;
            this.tbKontoZ.DataBindings.Add("Text", bs, "KontoZ", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbKontoZ.MaxLength = dt.Columns["KontoZ"].MaxLength;

            this.cbJak.DataBindings.Add("SelectedValue", bs, "Jak", true, DataSourceUpdateMode.OnPropertyChanged);
                       
            // The audit boxes are read-only and bound without the OnPropertyChanged mode, since
            // SaveData sets these columns directly.
            this.tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            this.tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        /// <summary>
        /// Runs only after Validating did not cancel, so it clears the icon set by a previous
        /// failed check.
        /// </summary>
        private void tbKontoO_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKontoO, string.Empty);
        }

        /// <summary>
        /// Requires a deviation account only while the box is visible. The form's AutoValidate lets
        /// focus leave an invalid box, so the icon marks the problem and SaveData's
        /// ValidateChildren blocks the save.
        /// </summary>
        private void tbKontoO_Validating(object sender, CancelEventArgs e)
        {
            if (tbKontoO.Visible)
            {
                e.Cancel = (tbKontoO.TextLength == 0);
                if (e.Cancel)
                {
                    errorProv.SetError(tbKontoO, "Pole musi być wypełnione");
                }
            }
        }

        private void tbKontoP_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKontoP, string.Empty);
        }

        /// <summary>
        /// Same rule for the opposite account: an empty, visible box cancels validation and shows
        /// the error icon.
        /// </summary>
        private void tbKontoP_Validating(object sender, CancelEventArgs e)
        {
            if (tbKontoP.Visible)
            {
                e.Cancel = (tbKontoP.TextLength == 0);
                if (e.Cancel)
                {
                    errorProv.SetError(tbKontoP, "Pole musi być wypełnione");
                }
            }
        }

        private void tbLp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbLp, string.Empty);
        }

        /// <summary>
        /// Lp is always required, because its box is never hidden. An empty box cancels validation.
        /// The "N0" binding format handles the number itself.
        /// </summary>
        private void tbLp_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (tbLp.TextLength == 0);
            if (e.Cancel)
            {
                errorProv.SetError(tbLp, "Pole musi być wypełnione");
            }
        }

        /// <summary>
        /// The field code passed to WyszukajKonto and Konto selects the box: 1 KontoZ, 2 KontoO, 3
        /// KontoP, 4 Konto1, 5 Konto2, 6 KontoR.
        /// </summary>
        private void btnKontoZ_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 1);
        }

        private void btnKontoO_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 2);
        }

        private void btnKontoP_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 3);
        }

        private void btnKonto1_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 4);
        }

        private void btnKonto2_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 5);
        }

        private void btnKontoR_Click(object sender, EventArgs e)
        {
            WyszukajKonto(string.Empty, 6);
        }

        /// <summary>
        /// Opens the shared search dialog on the chart of accounts for this JK and year. A picked
        /// account replaces the single-account boxes, and it is appended comma-separated to Konto1
        /// and Konto2, which can hold several accounts.
        /// </summary>
        private void WyszukajKonto(string PoczKonta, byte Pole)
        {
            lanroVio.F_SearchForm F_Search = new lanroVio.F_SearchForm();

            // The angle-bracket markers are passed through unchanged for the search form to fill
            // with its display and filter columns. JK and year are formatted into the text.
            F_Search.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
                    _JK, _RokObr);

            F_Search.KeyField = "Konto";
            F_Search.KeyFieldVisble = true;
            F_Search.Fields4Filter = new string[] { "Konto", "Nazwa" };
            F_Search.Fields4FilterType = new string[] { "S", "S" };
            F_Search.FieldsNames = new string[] { "Konto", "Nazwa" }; // Nag³ówki kolumn
            F_Search.DefaultField = "Konto";
            F_Search.DefaultValues = new string[] { PoczKonta, "" };
            // With a non-empty prefix the dialog starts filtered to accounts beginning with it and
            // searches at once. Otherwise it opens unfiltered.
            if (PoczKonta != string.Empty)
            {
                F_Search.DefaultFieldOperand = lanroVio.F_SearchForm.Operands.StartsWith;
                F_Search.AutoSearch = true;
            }
            F_Search.ConnectionString = lanroVio.CommonInfo.ConnectionString;

            // Nothing changes on Cancel, on a null key or on an empty key. Setting Text on a bound
            // box pushes the value into the row through its OnPropertyChanged binding.
            if (F_Search.ShowDialog() == DialogResult.OK)
                if (F_Search.KeyValue != null)
                {
                    string key = (string)F_Search.KeyValue;
                    if (key != string.Empty)
                    {
                        if (Pole == 1)
                            tbKontoZ.Text = key;
                        else if (Pole == 2)
                            tbKontoO.Text = key;
                        else if (Pole == 3)
                            tbKontoP.Text = key;
                        else if (Pole == 4)
                        {
                            // Appends rather than replaces. For example, "401" with a new pick of
                            // "402" becomes "401,402".
                            if (tbKonto1.Text.Length > 0)
                                tbKonto1.Text += "," + key;
                            else
                                tbKonto1.Text = key;
                        }
                        else if (Pole == 5)
                        {
                            if (tbKonto2.Text.Length > 0)
                                tbKonto2.Text += "," + key;
                            else
                                tbKonto2.Text = key;
                        }
                        else if (Pole == 6)
                            tbKontoR.Text = key;

                    }
                }
        }

        /// <summary>
        /// Looks up the box's text in the chart of accounts for this JK and year and only warns
        /// when no row matches. The value is kept and saving is not blocked, so Validating remains
        /// the only required-field check.
        /// </summary>
        private void Konto(byte Pole)
        {
            if (drv == null) return;

            string Konto = "";
            if (Pole == 1)
                Konto = tbKontoZ.Text;
            else if (Pole == 2)
                Konto = tbKontoO.Text;
             else if (Pole == 3)
                 Konto = tbKontoP.Text;
            else if (Pole == 4)
                Konto = tbKonto1.Text;
            else if (Pole == 5)
                Konto = tbKonto2.Text;
            else if (Pole == 6)
                Konto = tbKontoR.Text;

            // Trims the text and doubles single quotes, so a quote inside the typed account cannot
            // end the SQL literal. Only the row count is used, not the selected name or flag.
            if (lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"select  Nazwa,Roz=IsNull(Rozrachunki,0)  FROM fktPlanKont 
                    WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, _RokObr, Konto.Trim().Replace("'", "''")), false, (string)null).Rows.Count == 0)
                MessageBox.Show("Nie ma takiego konta ???", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        
        /// <summary>
        /// Opens the search dialog on the evidence-object list and puts the chosen OE code into
        /// tbOE, whose binding writes it to the row.
        /// </summary>
        private void WyszukajOE()
        {
            lanroVio.F_SearchForm F_Search = new lanroVio.F_SearchForm();

            F_Search.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM fksObiektyEwidencyjne ORDER BY OE");

            F_Search.KeyField = "OE";
            F_Search.KeyFieldVisble = true;
            F_Search.Fields4Filter = new string[] { "OE", "Nazwa" };
            F_Search.Fields4FilterType = new string[] { "S", "S" };
            F_Search.FieldsNames = new string[] { "OE", "Nazwa" }; // Nag³ówki kolumn
            F_Search.DefaultField = "OE";
            F_Search.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            if (F_Search.ShowDialog() == DialogResult.OK)
                if (F_Search.KeyValue != null)
                {
                    string key = (string)F_Search.KeyValue;
                    if (key != string.Empty)
                    {  
                        tbOE.Text = key;
                    }
                    else
                        lblOE.Text = "";
                }
        }

        /// <summary>
        /// Existence checks run when focus leaves KontoZ, KontoO, KontoP and KontoR. Konto1 and
        /// Konto2 have no Leave handler, so their comma-separated lists are never looked up.
        /// </summary>
        private void tbKontoZ_Leave(object sender, EventArgs e)
        {
            Konto(1);
        }

        private void tbKontoO_Leave(object sender, EventArgs e)
        {
            Konto(2);
        }

        private void tbKontoP_Leave(object sender, EventArgs e)
        {
            Konto(3);
        }

        private void tbKontoR_Leave(object sender, EventArgs e)
        {
            Konto(6);
        }

        /// <summary>
        /// The lookup tables must exist before Shown binds SelectedValue, otherwise the combos
        /// would have no ID or Nazwa values to match the row against.
        /// </summary>
        private void F_RozlMiesOdch_Add_Load(object sender, EventArgs e)
        {
            Slowniki();
        }

        /// <summary>
        /// The OE button is reachable only when panOE is visible, which Shown arranges for Typ 7.
        /// </summary>
        private void btnOE_Click(object sender, EventArgs e)
        {
            WyszukajOE();
        }

    }
}
