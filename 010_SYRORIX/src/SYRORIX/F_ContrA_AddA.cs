/*
 * Adds or edits one fkrZest row in a dialog. The constructor stores the keys, and Load runs
 * OpenData, which fills the header labels and reads the row by UID into dt through an adapter with
 * hand-built insert and update commands. It then binds the text boxes through bs. In add mode
 * OpenData creates the row with a new GUID and the next Lp; in edit mode it opens an edit on the
 * loaded row. SaveData stamps user and date, commits, and lets the adapter send INSERT or UPDATE.
 * drv is shared with SaveData and the algorithm menu handler, so OpenData must succeed before
 * either runs.
 */
using gnCommonControls;
using lanroVio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    public partial class F_ContrA_AddA : Form
    {
        /// <summary>
        /// Year given to the constructor. It is shown in LOkr and written into new rows; queries
        /// send DBNull when it is null.
        /// </summary>
        private readonly string _RokObr = "";
        /// <summary>
        /// Statement number read in OpenData through _UIDz. It stays -1 when no fkrZest_Nazwa row
        /// matches, and that -1 then goes into a new row and into the Lp lookup.
        /// </summary>
        private int _Zestawienie = -1;

        /// <summary>
        /// Key of the edited row. Guid.Empty on entry means add mode, and OpenData then replaces it
        /// with a fresh GUID.
        /// </summary>
        private Guid _UID = Guid.Empty;
        /// <summary>
        /// UID of the fkrZest_Nazwa row that supplies the statement number and name shown in LSpr.
        /// </summary>
        readonly Guid _UIDz = Guid.Empty;
        readonly short _JK;
        /// <summary>
        /// Holds the fkrZest rows selected by UID. bs binds to it and da writes it back, so both
        /// must refer to this same instance.
        /// </summary>
        private DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// View of the row being edited. It is null until OpenData binds successfully.
        /// </summary>
        private DataRowView drv;
        private Microsoft.Data.SqlClient.SqlDataAdapter da;

        /// <summary>
        /// Dodawanie nowej pozycji do tabeli definicji symboli
        /// </summary>
        public F_ContrA_AddA(short JK, string RokObr, Guid UIDz, Guid UID)
        {
            // The Load handler wired here runs only when the form is shown, so the keys assigned
            // below are set before OpenData reads them.
            InitializeComponent();

            _UID = UID;
            _UIDz = UIDz;
            _JK = JK;
            _RokObr = RokObr;

        }

        /// <summary>
        /// After an add this returns the GUID generated in OpenData, so a caller that gets
        /// DialogResult.OK can find the new row.
        /// </summary>
        public Guid UIDins
        {
            get { return this._UID; }
        }

        /// <summary>
        /// Aktualizacja danych
        /// </summary>
        private void SaveData()
        {
            try
            {
                // Stamps the login and date just before the commit, so they reflect the save
                // rather than the opening.
                drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                // Date drops the time part, replacing the full timestamp set when a new row was
                // created.
                drv["Aktualizacja"] = System.DateTime.Now.Date;
                // Commits the pending AddNew or BeginEdit to the DataRow, marking it Added or
                // Modified. Without this, Update would find no change to send.
                bs.EndEdit();
                // The adapter runs InsertCommand for an Added row and UpdateCommand for a Modified
                // one.
                da.Update(dt);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Microsoft.Data.SqlClient.SqlException SQLExc)
            {
                // On an SQL error the message is shown and the form stays open with the edits
                // kept.
                lanroVio.CommonInfo.SQLErrorHandlerMsg(SQLExc);
            }
        }

        /// <summary>
        /// Odczyt tabeli zapytaniem z parametrami
        /// </summary>
        private static DataTable OpenSQLDataTableParams(string sql, params Microsoft.Data.SqlClient.SqlParameter[] parameters)
        {
            // On an SQL error the empty table is returned, so callers such as the Lp lookup and
            // tbNumer_Validating see zero rows.
            var result = new DataTable();
            try
            {
                // Runs on the shared connection CommonInfo.Conn. The caller's parameters are
                // attached before the fill.
                using (var command = new Microsoft.Data.SqlClient.SqlCommand(sql, CommonInfo.Conn))
                using (var adapter = new Microsoft.Data.SqlClient.SqlDataAdapter(command))
                {
                    command.Parameters.AddRange(parameters);
                    adapter.Fill(result);
                }
            }
            catch (Microsoft.Data.SqlClient.SqlException SQLExc)
            {
                CommonInfo.SQLErrorHandlerMsg(SQLExc);
            }
            return result;
        }

        /// <summary>
        /// Odczyt danych do edycji
        /// </summary>
        private void OpenData()
        {

            //wypelnienie labeli
            LJedn.Text = "";
            LSpr.Text = "";
            // LJedn and LSpr stay empty when their lookups return no rows.
            LOkr.Text = _RokObr;

            DataTable dtInfo = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}", _JK), false, null);
            if (dtInfo.Rows.Count != 0)
            {
                // Shows the number and name, e.g. JK 5 with name Main gives "5 - Main".
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dtInfo.Rows[0]["Nazwa"];
            }

            dtInfo = new DataTable();
            dtInfo = CommonInfo.OpenSQLDataTable(string.Format("SELECT Zestawienie, Nazwa FROM  fkrZest_Nazwa WHERE UID='{0}'", _UIDz), false, null);
            if (dtInfo.Rows.Count != 0)
            {
                _Zestawienie = (int)dtInfo.Rows[0]["Zestawienie"];
                LSpr.Text = Convert.ToString(dtInfo.Rows[0]["Zestawienie"]) + " - " + (string)dtInfo.Rows[0]["Nazwa"];
            }
            //definicja + metody
            bool query = false;
            try
            {
                dt = new DataTable();
                // In add mode _UID is still Guid.Empty here, because the new GUID is made only
                // later.
                var selectcommand = new Microsoft.Data.SqlClient.SqlCommand(
                                         string.Format("SELECT *" +
                                          " FROM fkrZest" +
                                          " WHERE (UID = '{0}')", _UID), CommonInfo.Conn);
                da = new Microsoft.Data.SqlClient.SqlDataAdapter(selectcommand);
                // AddWithKey loads key and column schema, including the MaxLength values applied
                // to tbNazwa and tbAlg below.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The insert writes literal 0 for Lp1 and Poziom, so the values set on the row for
                // those columns are not sent.
                var insertcommand = new Microsoft.Data.SqlClient.SqlCommand("INSERT INTO fkrZest (UID,JK,Zestawienie,RokObr,Lp,Lp1,Nazwa,Algorytm,Poziom,Aktualizacja,Uzytkownik)\r\n                        VALUES (@UID,@JK,@Zestawienie,@RokObr,@Lp,0,@Nazwa,@Algorytm,0,@Aktualizacja, @Uzytkownik)",
                        da.SelectCommand.Connection);

                var updatecommand = new Microsoft.Data.SqlClient.SqlCommand("UPDATE fkrZest  \r\n                        SET Lp=@Lp, Nazwa=@Nazwa,Algorytm=@Algorytm, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik  WHERE UID=@UID",
                        da.SelectCommand.Connection);

                // Each parameter maps by SourceColumn to the column of the same name and takes the
                // row's Current value, that is, the value after edits.
                string pname = "UID";
                insertcommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.UniqueIdentifier));
                insertcommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                insertcommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "JK";
                insertcommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.SmallInt));
                insertcommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                insertcommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Zestawienie";
                insertcommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.Int));
                insertcommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                insertcommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "RokObr";
                insertcommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                insertcommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                insertcommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Lp";
                insertcommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.SmallInt));
                insertcommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                insertcommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nazwa";
                insertcommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                insertcommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                insertcommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Algorytm";
                insertcommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                insertcommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                insertcommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                insertcommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.DateTime));
                insertcommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                insertcommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                insertcommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                insertcommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                insertcommand.Parameters["@" + pname].SourceColumn = pname;

                // The update's WHERE uses the Current UID; UID is never edited, so this still
                // matches the stored row.
                pname = "UID";
                updatecommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.UniqueIdentifier));
                updatecommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                updatecommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Lp";
                updatecommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.SmallInt));
                updatecommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                updatecommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Nazwa";
                updatecommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                updatecommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                updatecommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Algorytm";
                updatecommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                updatecommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                updatecommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Aktualizacja";
                updatecommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.DateTime));
                updatecommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                updatecommand.Parameters["@" + pname].SourceColumn = pname;

                pname = "Uzytkownik";
                updatecommand.Parameters.Add(new Microsoft.Data.SqlClient.SqlParameter("@" + pname, System.Data.SqlDbType.NVarChar));
                updatecommand.Parameters["@" + pname].SourceVersion = System.Data.DataRowVersion.Current;
                updatecommand.Parameters["@" + pname].SourceColumn = pname;

                da.InsertCommand = insertcommand;
                da.UpdateCommand = updatecommand;

                da.Fill(dt);
                query = true;
            }
            catch (Exception excp)
            {
                // Any failure shows its message and leaves query false, so nothing is bound and
                // drv stays null.
                MessageBox.Show(excp.Message);
            }

            if (query)
            {
                bs.DataSource = dt;

                // OnPropertyChanged pushes each keystroke into the row, so the row already holds
                // the typed values when SaveData commits.
                tbNumer.DataBindings.Add("Text", bs, "Lp", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                tbAlg.DataBindings.Add("Text", bs, "Algorytm", true, DataSourceUpdateMode.OnPropertyChanged);
                tbAlg.MaxLength = dt.Columns["Algorytm"].MaxLength;

                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // An empty key means add mode; the new GUID is kept in _UID and exposed by UIDins.
                if (_UID == Guid.Empty)
                {
                    _UID = Guid.NewGuid();

                    // AddNew creates a pending row that joins dt as Added only at bs.EndEdit in
                    // SaveData.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UID;
                    drv["JK"] = _JK;
                    drv["RokObr"] = _RokObr;
                    drv["Zestawienie"] = _Zestawienie;
                    drv["Lp1"] = 0;
                    drv["Poziom"] = 0;
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = System.DateTime.Now;

                    dtInfo = new DataTable();
                    // Finds the highest Lp within the same JK, Zestawienie and RokObr.
                    dtInfo = OpenSQLDataTableParams("SELECT TOP 1 Lp" +
                                                    " FROM fkrZest" +
                                                    " WHERE  (JK=@JK) AND (Zestawienie=@Zestawienie) AND (RokObr=@RokObr) ORDER BY Lp DESC",
                                                    new Microsoft.Data.SqlClient.SqlParameter("@JK", SqlDbType.SmallInt) { Value = _JK },
                                                    new Microsoft.Data.SqlClient.SqlParameter("@Zestawienie", SqlDbType.Int) { Value = _Zestawienie },
                                                    new Microsoft.Data.SqlClient.SqlParameter("@RokObr", SqlDbType.NVarChar) { Value = (object)_RokObr ?? DBNull.Value });
                    if (dtInfo.Rows.Count > 0)
                    {
                        // The next number follows the highest; for example, a top Lp of 7 gives 8,
                        // and no rows gives 1.
                        drv["Lp"] = 1 + Convert.ToInt16(dtInfo.Rows[0]["Lp"]);
                    }
                    else
                    {
                        drv["Lp"] = 1;
                    }

                    // The values were written through drv rather than the controls, so the bound
                    // boxes are refreshed to show them.
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Holds changes as proposed until EndEdit in SaveData; closing without saving
                    // sends nothing.
                    drv.BeginEdit();
                }

            }


        }
    }
}
