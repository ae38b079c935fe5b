/*
 * Edits one fkrZest_p record, chosen by UID, as up to eighteen per-period pairs of plan (P1–P18)
 * and correction (K1–K18) decimal values. When the form is first shown, it reads heading text and
 * the period symbols for the given year. It labels one row per period, hides the rows that have no
 * period, then loads the record through a SqlDataAdapter and binds the text boxes to it through a
 * BindingSource. The DataTable, adapter, BindingSource and current DataRowView live in fields, so
 * OpenData must run before any binding, copying or saving uses them. Saving stamps the user and
 * time onto the row, ends the edit and sends one UPDATE; save and exit are also reachable through
 * mapped keys caught by the form's key preview.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    /// <summary>
    /// Modal edit dialog that receives its record key and year through the constructor.
    /// DialogResult is set to OK only in SaveData, after the adapter update has returned, so a
    /// caller can test it to see whether the row was written.
    /// </summary>
    public class F_ContrP_Edit : Form
    {
        #region Deklaracje
        /// <summary>
        /// Scrolling flow panel holding panel1 to panel18 in that order, one row per period; hiding
        /// a panel makes the flow layout skip it, so the visible rows close up without gaps.
        /// </summary>
        private FlowLayoutPanel flpHeader;
        private Panel panKeys;
        private Button btnExit;
        private Button btnSave;
        private Panel panInfo;
        private Label lblInfo;
        private ErrorProvider errorProv;
        private ToolTip toolTip;
        private Panel panBottom;
        /// <summary>
        /// Holds the single fkrZest_p row filled by OpenData; SaveData passes this same table to
        /// the adapter, so the row state kept here decides what Update writes.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Created in OpenData with both the select and update commands; it must stay alive until
        /// SaveData calls Update on it.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Current row of bs, put into edit mode by OpenData. The Leave handlers and SaveData write
        /// columns through it, so it stays unset until OpenData has filled and bound the table.
        /// </summary>
        private DataRowView drv;
        private IContainer components;
        private gnCommonControls.gnTextBoxCtrl tbAktualizacja;
        private gnCommonControls.gnTextBoxCtrl tbUzytkownik;
        private Panel panel1;
        private Label label5;
        private gnCommonControls.gnTextBoxCtrl tbKorekta1;
        private Label label4;
        private gnCommonControls.gnTextBoxCtrl tbPlan1;
        private Label lbl1;
        private Panel panel2;
        private Label label1;
        private gnCommonControls.gnTextBoxCtrl tbKorekta2;
        private Label label2;
        private gnCommonControls.gnTextBoxCtrl tbPlan2;
        private Label lbl2;
        private Panel panel3;
        private Label label6;
        private gnCommonControls.gnTextBoxCtrl tbKorekta3;
        private Label label7;
        private gnCommonControls.gnTextBoxCtrl tbPlan3;
        private Label lbl3;
        private Panel panel4;
        private Label label9;
        private gnCommonControls.gnTextBoxCtrl tbKorekta4;
        private Label label10;
        private gnCommonControls.gnTextBoxCtrl tbPlan4;
        private Label lbl4;
        private Panel panel5;
        private Label label12;
        private gnCommonControls.gnTextBoxCtrl tbKorekta5;
        private Label label13;
        private gnCommonControls.gnTextBoxCtrl tbPlan5;
        private Label lbl5;
        private Panel panel6;
        private Label label15;
        private gnCommonControls.gnTextBoxCtrl tbKorekta6;
        private Label label16;
        private gnCommonControls.gnTextBoxCtrl tbPlan6;
        private Label lbl6;
        private Panel panel7;
        private Label label18;
        private gnCommonControls.gnTextBoxCtrl tbKorekta7;
        private Label label19;
        private gnCommonControls.gnTextBoxCtrl tbPlan7;
        private Label lbl7;
        private Panel panel8;
        private Label label21;
        private gnCommonControls.gnTextBoxCtrl tbKorekta8;
        private Label label22;
        private gnCommonControls.gnTextBoxCtrl tbPlan8;
        private Label lbl8;
        private Panel panel9;
        private Label label24;
        private gnCommonControls.gnTextBoxCtrl tbKorekta9;
        private Label label25;
        private gnCommonControls.gnTextBoxCtrl tbPlan9;
        private Label lbl9;
        private Panel panel10;
        private Label label27;
        private gnCommonControls.gnTextBoxCtrl tbKorekta10;
        private Label label28;
        private gnCommonControls.gnTextBoxCtrl tbPlan10;
        private Label lbl10;
        private Panel panel11;
        private Label label30;
        private gnCommonControls.gnTextBoxCtrl tbKorekta11;
        private Label label31;
        private gnCommonControls.gnTextBoxCtrl tbPlan11;
        private Label lbl11;
        private Panel panel12;
        private Label label33;
        private gnCommonControls.gnTextBoxCtrl tbKorekta12;
        private Label label34;
        private gnCommonControls.gnTextBoxCtrl tbPlan12;
        private Label lbl12;
        private Panel panel13;
        private Label label36;
        private gnCommonControls.gnTextBoxCtrl tbKorekta13;
        private Label label37;
        private gnCommonControls.gnTextBoxCtrl tbPlan13;
        private Label lbl13;
        private Panel panel14;
        private Label label39;
        private gnCommonControls.gnTextBoxCtrl tbKorekta14;
        private Label label40;
        private gnCommonControls.gnTextBoxCtrl tbPlan14;
        private Label lbl14;
        private Panel panel15;
        private Label label42;
        private gnCommonControls.gnTextBoxCtrl tbKorekta15;
        private Label label43;
        private gnCommonControls.gnTextBoxCtrl tbPlan15;
        private Label lbl15;
        private Panel panel16;
        private Label label45;
        private gnCommonControls.gnTextBoxCtrl tbKorekta16;
        private Label label46;
        private gnCommonControls.gnTextBoxCtrl tbPlan16;
        private Label lbl16;
        private Panel panel17;
        private Label label48;
        private gnCommonControls.gnTextBoxCtrl tbKorekta17;
        private Label label49;
        private gnCommonControls.gnTextBoxCtrl tbPlan17;
        private Label lbl17;
        private Panel panel18;
        private Label label51;
        private gnCommonControls.gnTextBoxCtrl tbKorekta18;
        private Label label52;
        private gnCommonControls.gnTextBoxCtrl tbPlan18;
        private Label lbl18;
        /// <summary>
        /// Second heading line, filled in the Shown handler as "Lp - Nazwa" of the joined fkrZest
        /// row.
        /// </summary>
        private Label lblInfoP;
        /// <summary>
        /// When ticked, leaving tbKorekta1 copies K1 into the correction of every row that is still
        /// visible.
        /// </summary>
        private CheckBox chKorekta;
        /// <summary>
        /// When ticked, leaving tbPlan1 copies P1 into the plan of every row that is still visible.
        /// </summary>
        private CheckBox chPlan;
        #endregion
        /// <summary>
        /// Record key, formatted into the SQL text of both the header query and the select in
        /// OpenData.
        /// </summary>
        private readonly Guid _UID = Guid.Empty;
        /// <summary>
        /// Year value compared with dbo.FK_OkrRokObr(Symbol) in the period query; its single quotes
        /// are doubled before it is placed in the SQL literal.
        /// </summary>
        private readonly string _RokObr = string.Empty;
        /// <summary>
        /// Sits between dt and the text boxes. Code that writes to drv directly must call
        /// ResetCurrentItem on it, or the bound controls keep showing the old values.
        /// </summary>
        private readonly BindingSource bs = new();

        /// <summary>
        /// Only stores the key and year after the designer setup. Nothing is read from the database
        /// until the Shown event, so until then the labels show their design-time text.
        /// </summary>
        public F_ContrP_Edit(Guid UIDp, string RokObr)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _UID = UIDp;
            _RokObr = RokObr;
        }

        #region ..funkcje
        /// <summary>
        /// Builds the adapter for one fkrZest_p row, fills dt, then binds dt to bs and opens an
        /// edit on the current row. It must run before the DataBindings are added in the Shown
        /// handler, because those bindings resolve column names such as P1 against bs's data
        /// source.
        /// </summary>
        private void OpenData()
        {
            // Becomes true only after Fill returns. On any exception the binding step below is
            // skipped, so bs and drv stay unset.
            bool OpenOK = false;

            try
            {
                // A new table on each call, so a repeated call never mixes in rows from an earlier
                // fill.
                dt = new();

                // Create a SqlDataAdapter based on the SqlSelectCommand object.  The adapter will used
                // to populate the data table.
                Microsoft.Data.SqlClient.SqlCommand SqlSelectCommand = new(string.Format(@"select * from fkrZest_p WHERE UID='{0}'", _UID)
                    , CommonInfo.Conn);

                da = new SqlDataAdapter(SqlSelectCommand);
                // AddWithKey brings the primary key schema into dt along with the columns, so the
                // filled row carries key information.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // One UPDATE sets all 36 value columns plus the user and time stamp, matching the
                // row by UID. It reuses the select command's connection, so both commands run
                // against CommonInfo.Conn.
                SqlCommand UpdateCommand = new(@"Update fkrZest_p SET P1=@P1,K1=@K1,P2=@P2,K2=@K2,P3=@P3,K3=@K3,P4=@P4,K4=@K4,P5=@P5,K5=@K5,
                    P6=@P6,K6=@K6,P7=@P7,K7=@K7,P8=@P8,K8=@K8,P9=@P9,K9=@K9,P10=@P10,K10=@K10,
                    P11=@P11,K11=@K11,P12=@P12,K12=@K12,P13=@P13,K13=@K13,P14=@P14,K14=@K14,P15=@P15,K15=@K15,P16=@P16,K16=@K16,
                    P17=@P17,K17=@K17,P18=@P18,K18=@K18,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID"
                    , da.SelectCommand.Connection);

                // Each block below repeats one pattern: the parameter is named "@" plus a column
                // name, and SourceColumn is that same name, which is how the adapter copies the
                // row's values into the command. With DataRowVersion.Current, the edited values
                // are sent, and UID is matched by its current value, which this form never
                // changes. A column added to the SET list needs a matching block here, with a
                // matching SqlDbType.
                String TempSQLString = "UID";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.UniqueIdentifier));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                // Plan and correction columns are all mapped as SqlDbType.Decimal, in pairs P1, K1
                // through P18, K18, in the same order as the SET list.
                TempSQLString = "P1";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K1";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P2";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K2";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P3";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K3";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P4";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K4";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P5";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K5";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P6";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K6";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P7";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K7";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P8";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K8";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P9";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K9";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P10";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K10";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P11";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K11";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P12";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K12";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P13";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K13";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P14";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K14";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P15";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K15";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P16";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K16";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P17";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K17";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "P18";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                TempSQLString = "K18";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.Decimal));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                // The time stamp column is sent as SqlDbType.DateTime, filled from the value
                // SaveData writes into the row.
                TempSQLString = "Aktualizacja";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.DateTime));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                // The user column is sent as SqlDbType.NVarChar with no size given, so the size
                // comes from the value being sent.
                TempSQLString = "Uzytkownik";
                UpdateCommand.Parameters.Add(new SqlParameter("@" + TempSQLString
                  , SqlDbType.NVarChar));
                UpdateCommand.Parameters["@" + TempSQLString].SourceVersion = DataRowVersion.Current;
                UpdateCommand.Parameters["@" + TempSQLString].SourceColumn = TempSQLString;

                // Only the update command is set; the adapter gets no insert or delete command, so
                // Update can only write rows that were changed, not added or removed ones.
                da.UpdateCommand = UpdateCommand;

                // DbDataAdapter.Fill opens the connection if it is closed and closes it again
                // afterwards. Any columns the select returns beyond the mapped ones load into dt
                // but are never written back.
                da.Fill(dt);

                OpenOK = true;
            }
            catch (Exception e)
            {
                // Any failure while building the commands or filling shows only the exception
                // text; the form stays open with no data bound.
                MessageBox.Show(e.Message);
            }

            //Open Data in Form
            if (OpenOK)
            {
                // Setting DataSource makes the first filled row the Current item of bs.
                bs.DataSource = dt;
                // Get the DataRowView that is in the BindingSource's CurrencyManager.
                drv = bs.Current as DataRowView;
                // BeginEdit holds every change as a proposed version until bs.EndEdit in SaveData
                // commits it into dt. Closing without saving leaves the stored row untouched.
                drv.BeginEdit();
            }
        }

        /// <summary>
        /// Runs validation, stamps the row, commits the edit and pushes the row to the database,
        /// closing the form with OK only when the update returns. It is reached from the Save
        /// button and from the Save accelerator key.
        /// </summary>
        private void SaveData()
        {
            // With AutoValidate set to EnableAllowFocusChange, focus can leave a field that failed
            // validation, so this call checks every enabled child control again before anything is
            // written. If it fails, only the warning box is shown.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {

                // Validate the form AND each control on the form.
                if (Validate())
                {
                    //set current date and time + user as inserting user
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // The time stamp comes from this machine's local clock. Writing it guarantees
                    // the row holds at least one change, so the adapter always has an UPDATE to
                    // send.
                    drv["Aktualizacja"] = DateTime.Now;

                    // Refreshes the bound text boxes so the read-only user and time fields show
                    // the new stamp.
                    bs.ResetCurrentItem();

                    // Accept the editing taking place in the DataRowViuew.
                    // This loads the updated data into the DataTable.
                    bs.EndEdit();

                    try
                    {
                        // Sends the UPDATE for each modified row in dt; here there is one row,
                        // keyed by UID.
                        da.Update(dt);

                        // DialogResult is set before Close so the caller sees OK.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        // Only SqlException is handled here, and the form stays open. The row
                        // stays Modified after a failed update, so pressing Save again sends it
                        // again.
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                // Raised when any enabled control failed validation; nothing is stamped or sent.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion  

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Closes without writing. The designer sets CausesValidation to false on this button, so
        /// fields that fail validation do not block leaving, and the uncommitted edits are dropped
        /// with the form.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Nothing happens on Load; all data loading waits for the Shown event, after the form is
        /// on screen.
        /// </summary>
        private void F_ContrP_Edit_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The form has KeyPreview set, so this handler sees keys before the focused text box does
        /// and can turn them into form commands.
        /// </summary>
        private void F_ContrP_Edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Starts unhandled, so keys that are not mapped still reach the focused control.
            e.Handled = false;
            // Wraps the full KeyData, modifiers included, for the lookup in the shared accelerator
            // table.
            AcceleratorKey AK = new(e.KeyData);

            // Only mapped key combinations are acted on; the matched entry is cast to
            // Accelerators, so several keys can lead to the same command.
            if (Parametry.accelHash.ContainsKey(AK))
            {
                //Po to jest switch, że może być więcej niż jedna pozycja w Keys.cs razem np. Save i Save_F
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    // Exit closes the form the same way as the exit button, without saving.
                    case Accelerators.Exit: Close();
                        break;
                    // Save takes the same path as the Save button, including validation.
                    case Accelerators.Save: SaveData();
                        break;
                    // Search has no meaning on this form; the key is only consumed.
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                // Any mapped key is marked handled, even Search and the default case, so the
                // focused control does not also receive it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs once when the form first appears. It fills the heading, labels and hides the period
        /// rows, loads the record, and then binds the text boxes. The order matters: bindings are
        /// added after OpenData so that bs already has dt as its source.
        /// </summary>
        private void F_ContrP_Edit_Shown(object sender, EventArgs e)

        {
            // The inner join to fkrZest gives Lp and Nazwa for the heading. The left join to
            // fkrZest_Nazwa supplies NazwaZ, which IsNull turns into an empty string when no name
            // row matches.
            string sql = string.Format(@"select z.Lp, z.Nazwa, NazwaZ=IsNull(n.Nazwa,'') from fkrZest_p p INNER JOIN fkrZest z  ON p.UID_fkrZest=z.UID 
            LEFT OUTER JOIN fkrZest_Nazwa n ON z.JK=n.JK AND z.Zestawienie=n.Zestawienie WHERE p.UID='{0}'", _UID);

            DataTable dtInfo = CommonInfo.OpenSQLDataTable(sql, false, null);
            // No matching row closes the form before OpenData runs, so nothing is loaded, bound or
            // saved.
            if (dtInfo.Rows.Count == 0)
            {
                Close();
                return;
            }
            // lblInfo gets the heading name, which may be empty. lblInfoP joins Lp and Nazwa: for
            // example, Lp 3 with Nazwa "Koszty" shows "3 - Koszty".
            lblInfo.Text = (string)dtInfo.Rows[0]["NazwaZ"];
            lblInfoP.Text = dtInfo.Rows[0]["Lp"].ToString() + " - " + (string)dtInfo.Rows[0]["Nazwa"];

            dtInfo = new();

            // ORDER BY DataOd puts the periods in date order, so the first period labels row 1,
            // the second row 2, and so on.
            dtInfo = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Symbol FROM fksOkresySpraw WHERE dbo.FK_OkrRokObr(Symbol) = '{0}' ORDER BY DataOd ", _RokObr?.Replace("'", "''")), false, null);
            if (dtInfo.Rows.Count > 0)
            {
                // Row i labels lbl(i+1). Inside the switch, continue just moves on to the next
                // row, and rows from index 18 up fall to the default, so at most eighteen symbols
                // are shown.
                for (short i = 0; i < dtInfo.Rows.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            lbl1.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 1:
                            lbl2.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 2:
                            lbl3.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 3:
                            lbl4.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 4:
                            lbl5.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 5:
                            lbl6.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 6:
                            lbl7.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 7:
                            lbl8.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 8:
                            lbl9.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 9:
                            lbl10.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 10:
                            lbl11.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 11:
                            lbl12.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 12:
                            lbl13.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 13:
                            lbl14.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 14:
                            lbl15.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 15:
                            lbl16.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 16:
                            lbl17.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        case 17:
                            lbl18.Text = (string)dtInfo.Rows[i]["Symbol"];
                            continue;
                        default:
                            continue;
                    }
                }
            }
            // Hides every row past the number of periods, counting down from 18. For example, 12
            // periods give i = 18 down to 13, which hides panel18 to panel13. With no periods,
            // panel18 to panel2 are hidden, and i = 1 reaches the default, so panel1 always stays
            // visible with its design-time text. Later, the copy handlers use this Visible state
            // to decide which rows get values.
            if (dtInfo.Rows.Count < 18)
            {
                for (short i = 18; i > dtInfo.Rows.Count; i--)
                {
                    switch (i)
                    {
                        case 18:
                            panel18.Visible = false;
                            continue;
                        case 17:
                            panel17.Visible = false;
                            continue;
                        case 16:
                            panel16.Visible = false;
                            continue;
                        case 15:
                            panel15.Visible = false;
                            continue;
                        case 14:
                            panel14.Visible = false;
                            continue;
                        case 13:
                            panel13.Visible = false;
                            continue;
                        case 12:
                            panel12.Visible = false;
                            continue;
                        case 11:
                            panel11.Visible = false;
                            continue;
                        case 10:
                            panel10.Visible = false;
                            continue;
                        case 9:
                            panel9.Visible = false;
                            continue;
                        case 8:
                            panel8.Visible = false;
                            continue;
                        case 7:
                            panel7.Visible = false;
                            continue;
                        case 6:
                            panel6.Visible = false;
                            continue;
                        case 5:
                            panel5.Visible = false;
                            continue;
                        case 4:
                            panel4.Visible = false;
                            continue;
                        case 3:
                            panel3.Visible = false;
                            continue;
                        case 2:
                            panel2.Visible = false;
                            continue;
                        default:
                            continue;
                    }
                }
            }

            // Must come before the bindings below; it also leaves drv in edit mode for the copy
            // handlers and SaveData.
            OpenData();

            // Each box binds Text to its column with formatting on, and with
            // DataSourceUpdateMode.OnPropertyChanged, which pushes every keystroke into the row. A
            // null value shows as null text, and the "N2" format shows two decimals with the
            // current culture's group separator, for example 1234.5 shown as 1,234.50 in a culture
            // using commas. Rows hidden above are still bound and keep their stored values.
            tbPlan1.DataBindings.Add("Text", bs, "P1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta1.DataBindings.Add("Text", bs, "K1", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan2.DataBindings.Add("Text", bs, "P2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta2.DataBindings.Add("Text", bs, "K2", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan3.DataBindings.Add("Text", bs, "P3", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta3.DataBindings.Add("Text", bs, "K3", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan4.DataBindings.Add("Text", bs, "P4", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta4.DataBindings.Add("Text", bs, "K4", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan5.DataBindings.Add("Text", bs, "P5", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta5.DataBindings.Add("Text", bs, "K5", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan6.DataBindings.Add("Text", bs, "P6", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta6.DataBindings.Add("Text", bs, "K6", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan7.DataBindings.Add("Text", bs, "P7", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta7.DataBindings.Add("Text", bs, "K7", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan8.DataBindings.Add("Text", bs, "P8", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta8.DataBindings.Add("Text", bs, "K8", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan9.DataBindings.Add("Text", bs, "P9", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta9.DataBindings.Add("Text", bs, "K9", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan10.DataBindings.Add("Text", bs, "P10", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta10.DataBindings.Add("Text", bs, "K10", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan11.DataBindings.Add("Text", bs, "P11", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta11.DataBindings.Add("Text", bs, "K11", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan12.DataBindings.Add("Text", bs, "P12", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta12.DataBindings.Add("Text", bs, "K12", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan13.DataBindings.Add("Text", bs, "P13", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta13.DataBindings.Add("Text", bs, "K13", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan14.DataBindings.Add("Text", bs, "P14", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta14.DataBindings.Add("Text", bs, "K14", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan15.DataBindings.Add("Text", bs, "P15", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta15.DataBindings.Add("Text", bs, "K15", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan16.DataBindings.Add("Text", bs, "P16", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta16.DataBindings.Add("Text", bs, "K16", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan17.DataBindings.Add("Text", bs, "P17", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta17.DataBindings.Add("Text", bs, "K17", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbPlan18.DataBindings.Add("Text", bs, "P18", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
            tbKorekta18.DataBindings.Add("Text", bs, "K18", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");

            // The stamp fields are bound without a format; they are read-only and change only when
            // SaveData writes to the row.
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");


        }

        /// <summary>
        /// Because the binding pushes on every change, drv["P1"] already holds the typed value when
        /// focus leaves, so that is the value copied.
        /// </summary>
        private void tbPlan1_Leave(object sender, EventArgs e)
        {
            // Nothing is copied unless the plan copy box is ticked; the value typed in P1 stays
            // only in P1.
            if (chPlan.Checked)
            {
                // Each target is written only if its panel is visible, meaning the Shown handler
                // found a period for it; scrolling a row out of view does not affect Visible. For
                // example, with 12 periods and P1 = 100, P2 to P12 become 100 and P13 to P18 keep
                // their stored values.
                if (panel2.Visible)
                {
                    drv["P2"] = drv["P1"];
                }
                if (panel3.Visible)
                {
                    drv["P3"] = drv["P1"];
                }
                if (panel4.Visible)
                {
                    drv["P4"] = drv["P1"];
                }
                if (panel5.Visible)
                {
                    drv["P5"] = drv["P1"];
                }
                if (panel6.Visible)
                {
                    drv["P6"] = drv["P1"];
                }
                if (panel7.Visible)
                {
                    drv["P7"] = drv["P1"];
                }
                if (panel8.Visible)
                {
                    drv["P8"] = drv["P1"];
                }
                if (panel9.Visible)
                {
                    drv["P9"] = drv["P1"];
                }
                if (panel10.Visible)
                {
                    drv["P10"] = drv["P1"];
                }
                if (panel11.Visible)
                {
                    drv["P11"] = drv["P1"];
                }
                if (panel12.Visible)
                {
                    drv["P12"] = drv["P1"];
                }
                if (panel13.Visible)
                {
                    drv["P13"] = drv["P1"];
                }
                if (panel14.Visible)
                {
                    drv["P14"] = drv["P1"];
                }
                if (panel15.Visible)
                {
                    drv["P15"] = drv["P1"];
                }
                if (panel16.Visible)
                {
                    drv["P16"] = drv["P1"];
                }
                if (panel17.Visible)
                {
                    drv["P17"] = drv["P1"];
                }
                if (panel18.Visible)
                {
                    drv["P18"] = drv["P1"];
                }
                // The values went straight into drv, so this refresh is what makes the other plan
                // boxes show them.
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Same copying as tbPlan1_Leave but for corrections: with the correction copy box ticked,
        /// K1 goes into K2 to K18 for every row whose panel is visible.
        /// </summary>
        private void tbKorekta1_Leave(object sender, EventArgs e)
        {
            // Nothing is copied unless the correction copy box is ticked.
            if (chKorekta.Checked)
            {
                // The Visible check keeps copies out of rows that have no period, so their stored
                // corrections are not overwritten; panel1 is the source and is never checked.
                if (panel2.Visible)
                {
                    drv["K2"] = drv["K1"];
                }
                if (panel3.Visible)
                {
                    drv["K3"] = drv["K1"];
                }
                if (panel4.Visible)
                {
                    drv["K4"] = drv["K1"];
                }
                if (panel5.Visible)
                {
                    drv["K5"] = drv["K1"];
                }
                if (panel6.Visible)
                {
                    drv["K6"] = drv["K1"];
                }
                if (panel7.Visible)
                {
                    drv["K7"] = drv["K1"];
                }
                if (panel8.Visible)
                {
                    drv["K8"] = drv["K1"];
                }
                if (panel9.Visible)
                {
                    drv["K9"] = drv["K1"];
                }
                if (panel10.Visible)
                {
                    drv["K10"] = drv["K1"];
                }
                if (panel11.Visible)
                {
                    drv["K11"] = drv["K1"];
                }
                if (panel12.Visible)
                {
                    drv["K12"] = drv["K1"];
                }
                if (panel13.Visible)
                {
                    drv["K13"] = drv["K1"];
                }
                if (panel14.Visible)
                {
                    drv["K14"] = drv["K1"];
                }
                if (panel15.Visible)
                {
                    drv["K15"] = drv["K1"];
                }
                if (panel16.Visible)
                {
                    drv["K16"] = drv["K1"];
                }
                if (panel17.Visible)
                {
                    drv["K17"] = drv["K1"];
                }
                if (panel18.Visible)
                {
                    drv["K18"] = drv["K1"];
                }
                // Refreshes the bound correction boxes so the copied values appear on screen.
                bs.ResetCurrentItem();
            }
        }

        #region .. dekalaracje controls
#pragma warning disable IDE1006
        /// <summary>
        /// Disposes the designer container, which owns the error provider and tool tip, then the
        /// form and its controls through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: panInfo at the top with the two headings and copy boxes, flpHeader
        /// filling the middle with the eighteen period rows, panBottom with the read-only stamps,
        /// and panKeys on the right. Only tbPlan1 and tbKorekta1 get Leave handlers. All plan and
        /// correction boxes accept digits with a dot and no minus sign. KeyPreview feeds the
        /// KeyDown handler, and CancelButton makes Esc act like the exit button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label label38;
            Label label35;
            ComponentResourceManager resources = new(typeof(F_ContrP_Edit));
            flpHeader = new FlowLayoutPanel();
            panel1 = new Panel();
            label5 = new Label();
            label4 = new Label();
            lbl1 = new Label();
            panel2 = new Panel();
            label1 = new Label();
            label2 = new Label();
            lbl2 = new Label();
            panel3 = new Panel();
            label6 = new Label();
            label7 = new Label();
            lbl3 = new Label();
            panel4 = new Panel();
            label9 = new Label();
            label10 = new Label();
            lbl4 = new Label();
            panel5 = new Panel();
            label12 = new Label();
            label13 = new Label();
            lbl5 = new Label();
            panel6 = new Panel();
            label15 = new Label();
            label16 = new Label();
            lbl6 = new Label();
            panel7 = new Panel();
            label18 = new Label();
            label19 = new Label();
            lbl7 = new Label();
            panel8 = new Panel();
            label21 = new Label();
            label22 = new Label();
            lbl8 = new Label();
            panel9 = new Panel();
            label24 = new Label();
            label25 = new Label();
            lbl9 = new Label();
            panel10 = new Panel();
            label27 = new Label();
            label28 = new Label();
            lbl10 = new Label();
            panel11 = new Panel();
            label30 = new Label();
            label31 = new Label();
            lbl11 = new Label();
            panel12 = new Panel();
            label33 = new Label();
            label34 = new Label();
            lbl12 = new Label();
            panel13 = new Panel();
            label36 = new Label();
            label37 = new Label();
            lbl13 = new Label();
            panel14 = new Panel();
            label39 = new Label();
            label40 = new Label();
            lbl14 = new Label();
            panel15 = new Panel();
            label42 = new Label();
            label43 = new Label();
            lbl15 = new Label();
            panel16 = new Panel();
            label45 = new Label();
            label46 = new Label();
            lbl16 = new Label();
            panel17 = new Panel();
            label48 = new Label();
            label49 = new Label();
            lbl17 = new Label();
            panel18 = new Panel();
            label51 = new Label();
            label52 = new Label();
            lbl18 = new Label();
            panKeys = new Panel();
            btnExit = new Button();
            btnSave = new Button();
            panInfo = new Panel();
            lblInfoP = new Label();
            lblInfo = new Label();
            errorProv = new ErrorProvider(components);
            toolTip = new ToolTip(components);
            panBottom = new Panel();
            chPlan = new CheckBox();
            chKorekta = new CheckBox();
            tbKorekta1 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan1 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta2 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan2 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta3 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan3 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta4 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan4 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta5 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan5 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta6 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan6 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta7 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan7 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta8 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan8 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta9 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan9 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta10 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan10 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta11 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan11 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta12 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan12 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta13 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan13 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta14 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan14 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta15 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan15 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta16 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan16 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta17 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan17 = new gnCommonControls.gnTextBoxCtrl();
            tbKorekta18 = new gnCommonControls.gnTextBoxCtrl();
            tbPlan18 = new gnCommonControls.gnTextBoxCtrl();
            tbAktualizacja = new gnCommonControls.gnTextBoxCtrl();
            tbUzytkownik = new gnCommonControls.gnTextBoxCtrl();
            label35 = new Label();
            label38 = new Label();
            flpHeader.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            panel11.SuspendLayout();
            panel12.SuspendLayout();
            panel13.SuspendLayout();
            panel14.SuspendLayout();
            panel15.SuspendLayout();
            panel16.SuspendLayout();
            panel17.SuspendLayout();
            panel18.SuspendLayout();
            panKeys.SuspendLayout();
            panInfo.SuspendLayout();
            ((ISupportInitialize)errorProv).BeginInit();
            panBottom.SuspendLayout();
            SuspendLayout();
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(394, 4);
            label35.Name = "lblDataWprowadzenia";
            label35.Size = new Size(41, 17);
            label35.TabIndex = 2;
            label35.Text = "Dnia:";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(14, 7);
            label38.Name = "lblWprowadzil";
            label38.Size = new Size(89, 17);
            label38.TabIndex = 0;
            label38.Text = "Aktualizował:";
            // 
            // flpHeader
            // 
            flpHeader.AutoScroll = true;
            flpHeader.Controls.Add(panel1);
            flpHeader.Controls.Add(panel2);
            flpHeader.Controls.Add(panel3);
            flpHeader.Controls.Add(panel4);
            flpHeader.Controls.Add(panel5);
            flpHeader.Controls.Add(panel6);
            flpHeader.Controls.Add(panel7);
            flpHeader.Controls.Add(panel8);
            flpHeader.Controls.Add(panel9);
            flpHeader.Controls.Add(panel10);
            flpHeader.Controls.Add(panel11);
            flpHeader.Controls.Add(panel12);
            flpHeader.Controls.Add(panel13);
            flpHeader.Controls.Add(panel14);
            flpHeader.Controls.Add(panel15);
            flpHeader.Controls.Add(panel16);
            flpHeader.Controls.Add(panel17);
            flpHeader.Controls.Add(panel18);
            flpHeader.Dock = DockStyle.Fill;
            flpHeader.Location = new Point(0, 56);
            flpHeader.Margin = new Padding(0);
            flpHeader.Name = "flpHeader";
            flpHeader.Size = new Size(852, 490);
            flpHeader.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.Control;
            panel1.Controls.Add(label5);
            panel1.Controls.Add(tbKorekta1);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(tbPlan1);
            panel1.Controls.Add(lbl1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(820, 30);
            panel1.TabIndex = 2;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(490, 6);
            label5.Name = "label5";
            label5.Size = new Size(55, 17);
            label5.TabIndex = 4;
            label5.Text = "korekta";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(263, 6);
            label4.Name = "label4";
            label4.Size = new Size(35, 17);
            label4.TabIndex = 2;
            label4.Text = "plan";
            // 
            // lbl1
            // 
            lbl1.AutoSize = true;
            lbl1.Location = new Point(5, 6);
            lbl1.Name = "lbl1";
            lbl1.Size = new Size(46, 17);
            lbl1.TabIndex = 1;
            lbl1.Text = "Okres";
            // 
            // panel2
            // 
            panel2.BackColor = SystemColors.Control;
            panel2.Controls.Add(label1);
            panel2.Controls.Add(tbKorekta2);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(tbPlan2);
            panel2.Controls.Add(lbl2);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(3, 39);
            panel2.Name = "panel2";
            panel2.Size = new Size(820, 30);
            panel2.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(490, 6);
            label1.Name = "label1";
            label1.Size = new Size(55, 17);
            label1.TabIndex = 4;
            label1.Text = "korekta";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(263, 6);
            label2.Name = "label2";
            label2.Size = new Size(35, 17);
            label2.TabIndex = 2;
            label2.Text = "plan";
            // 
            // lbl2
            // 
            lbl2.AutoSize = true;
            lbl2.Location = new Point(5, 6);
            lbl2.Name = "lbl2";
            lbl2.Size = new Size(46, 17);
            lbl2.TabIndex = 1;
            lbl2.Text = "Okres";
            // 
            // panel3
            // 
            panel3.BackColor = SystemColors.Control;
            panel3.Controls.Add(label6);
            panel3.Controls.Add(tbKorekta3);
            panel3.Controls.Add(label7);
            panel3.Controls.Add(tbPlan3);
            panel3.Controls.Add(lbl3);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(3, 75);
            panel3.Name = "panel3";
            panel3.Size = new Size(820, 30);
            panel3.TabIndex = 4;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(490, 6);
            label6.Name = "label6";
            label6.Size = new Size(55, 17);
            label6.TabIndex = 4;
            label6.Text = "korekta";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(263, 6);
            label7.Name = "label7";
            label7.Size = new Size(35, 17);
            label7.TabIndex = 2;
            label7.Text = "plan";
            // 
            // lbl3
            // 
            lbl3.AutoSize = true;
            lbl3.Location = new Point(5, 6);
            lbl3.Name = "lbl3";
            lbl3.Size = new Size(46, 17);
            lbl3.TabIndex = 1;
            lbl3.Text = "Okres";
            // 
            // panel4
            // 
            panel4.BackColor = SystemColors.Control;
            panel4.Controls.Add(label9);
            panel4.Controls.Add(tbKorekta4);
            panel4.Controls.Add(label10);
            panel4.Controls.Add(tbPlan4);
            panel4.Controls.Add(lbl4);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(3, 111);
            panel4.Name = "panel4";
            panel4.Size = new Size(820, 30);
            panel4.TabIndex = 5;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(490, 6);
            label9.Name = "label9";
            label9.Size = new Size(55, 17);
            label9.TabIndex = 4;
            label9.Text = "korekta";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(263, 6);
            label10.Name = "label10";
            label10.Size = new Size(35, 17);
            label10.TabIndex = 2;
            label10.Text = "plan";
            // 
            // lbl4
            // 
            lbl4.AutoSize = true;
            lbl4.Location = new Point(5, 6);
            lbl4.Name = "lbl4";
            lbl4.Size = new Size(46, 17);
            lbl4.TabIndex = 1;
            lbl4.Text = "Okres";
            // 
            // panel5
            // 
            panel5.BackColor = SystemColors.Control;
            panel5.Controls.Add(label12);
            panel5.Controls.Add(tbKorekta5);
            panel5.Controls.Add(label13);
            panel5.Controls.Add(tbPlan5);
            panel5.Controls.Add(lbl5);
            panel5.Dock = DockStyle.Top;
            panel5.Location = new Point(3, 147);
            panel5.Name = "panel5";
            panel5.Size = new Size(820, 30);
            panel5.TabIndex = 6;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(490, 6);
            label12.Name = "label12";
            label12.Size = new Size(55, 17);
            label12.TabIndex = 4;
            label12.Text = "korekta";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(263, 6);
            label13.Name = "label13";
            label13.Size = new Size(35, 17);
            label13.TabIndex = 2;
            label13.Text = "plan";
            // 
            // lbl5
            // 
            lbl5.AutoSize = true;
            lbl5.Location = new Point(5, 6);
            lbl5.Name = "lbl5";
            lbl5.Size = new Size(46, 17);
            lbl5.TabIndex = 1;
            lbl5.Text = "Okres";
            // 
            // panel6
            // 
            panel6.BackColor = SystemColors.Control;
            panel6.Controls.Add(label15);
            panel6.Controls.Add(tbKorekta6);
            panel6.Controls.Add(label16);
            panel6.Controls.Add(tbPlan6);
            panel6.Controls.Add(lbl6);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(3, 183);
            panel6.Name = "panel6";
            panel6.Size = new Size(820, 30);
            panel6.TabIndex = 7;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(490, 6);
            label15.Name = "label15";
            label15.Size = new Size(55, 17);
            label15.TabIndex = 4;
            label15.Text = "korekta";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(263, 6);
            label16.Name = "label16";
            label16.Size = new Size(35, 17);
            label16.TabIndex = 2;
            label16.Text = "plan";
            // 
            // lbl6
            // 
            lbl6.AutoSize = true;
            lbl6.Location = new Point(5, 6);
            lbl6.Name = "lbl6";
            lbl6.Size = new Size(46, 17);
            lbl6.TabIndex = 1;
            lbl6.Text = "Okres";
            // 
            // panel7
            // 
            panel7.BackColor = SystemColors.Control;
            panel7.Controls.Add(label18);
            panel7.Controls.Add(tbKorekta7);
            panel7.Controls.Add(label19);
            panel7.Controls.Add(tbPlan7);
            panel7.Controls.Add(lbl7);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(3, 219);
            panel7.Name = "panel7";
            panel7.Size = new Size(820, 30);
            panel7.TabIndex = 8;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(490, 6);
            label18.Name = "label18";
            label18.Size = new Size(55, 17);
            label18.TabIndex = 4;
            label18.Text = "korekta";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(263, 6);
            label19.Name = "label19";
            label19.Size = new Size(35, 17);
            label19.TabIndex = 2;
            label19.Text = "plan";
            // 
            // lbl7
            // 
            lbl7.AutoSize = true;
            lbl7.Location = new Point(5, 6);
            lbl7.Name = "lbl7";
            lbl7.Size = new Size(46, 17);
            lbl7.TabIndex = 1;
            lbl7.Text = "Okres";
            // 
            // panel8
            // 
            panel8.BackColor = SystemColors.Control;
            panel8.Controls.Add(label21);
            panel8.Controls.Add(tbKorekta8);
            panel8.Controls.Add(label22);
            panel8.Controls.Add(tbPlan8);
            panel8.Controls.Add(lbl8);
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(3, 255);
            panel8.Name = "panel8";
            panel8.Size = new Size(820, 30);
            panel8.TabIndex = 9;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(490, 6);
            label21.Name = "label21";
            label21.Size = new Size(55, 17);
            label21.TabIndex = 4;
            label21.Text = "korekta";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(263, 6);
            label22.Name = "label22";
            label22.Size = new Size(35, 17);
            label22.TabIndex = 2;
            label22.Text = "plan";
            // 
            // lbl8
            // 
            lbl8.AutoSize = true;
            lbl8.Location = new Point(5, 6);
            lbl8.Name = "lbl8";
            lbl8.Size = new Size(46, 17);
            lbl8.TabIndex = 1;
            lbl8.Text = "Okres";
            // 
            // panel9
            // 
            panel9.BackColor = SystemColors.Control;
            panel9.Controls.Add(label24);
            panel9.Controls.Add(tbKorekta9);
            panel9.Controls.Add(label25);
            panel9.Controls.Add(tbPlan9);
            panel9.Controls.Add(lbl9);
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(3, 291);
            panel9.Name = "panel9";
            panel9.Size = new Size(820, 30);
            panel9.TabIndex = 10;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(490, 6);
            label24.Name = "label24";
            label24.Size = new Size(55, 17);
            label24.TabIndex = 4;
            label24.Text = "korekta";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(263, 6);
            label25.Name = "label25";
            label25.Size = new Size(35, 17);
            label25.TabIndex = 2;
            label25.Text = "plan";
            // 
            // lbl9
            // 
            lbl9.AutoSize = true;
            lbl9.Location = new Point(5, 6);
            lbl9.Name = "lbl9";
            lbl9.Size = new Size(46, 17);
            lbl9.TabIndex = 1;
            lbl9.Text = "Okres";
            // 
            // panel10
            // 
            panel10.BackColor = SystemColors.Control;
            panel10.Controls.Add(label27);
            panel10.Controls.Add(tbKorekta10);
            panel10.Controls.Add(label28);
            panel10.Controls.Add(tbPlan10);
            panel10.Controls.Add(lbl10);
            panel10.Dock = DockStyle.Top;
            panel10.Location = new Point(3, 327);
            panel10.Name = "panel10";
            panel10.Size = new Size(820, 30);
            panel10.TabIndex = 11;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(490, 6);
            label27.Name = "label27";
            label27.Size = new Size(55, 17);
            label27.TabIndex = 4;
            label27.Text = "korekta";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(263, 6);
            label28.Name = "label28";
            label28.Size = new Size(35, 17);
            label28.TabIndex = 2;
            label28.Text = "plan";
            // 
            // lbl10
            // 
            lbl10.AutoSize = true;
            lbl10.Location = new Point(5, 6);
            lbl10.Name = "lbl10";
            lbl10.Size = new Size(46, 17);
            lbl10.TabIndex = 1;
            lbl10.Text = "Okres";
            // 
            // panel11
            // 
            panel11.BackColor = SystemColors.Control;
            panel11.Controls.Add(label30);
            panel11.Controls.Add(tbKorekta11);
            panel11.Controls.Add(label31);
            panel11.Controls.Add(tbPlan11);
            panel11.Controls.Add(lbl11);
            panel11.Dock = DockStyle.Top;
            panel11.Location = new Point(3, 363);
            panel11.Name = "panel11";
            panel11.Size = new Size(820, 30);
            panel11.TabIndex = 12;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(490, 6);
            label30.Name = "label30";
            label30.Size = new Size(55, 17);
            label30.TabIndex = 4;
            label30.Text = "korekta";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(263, 6);
            label31.Name = "label31";
            label31.Size = new Size(35, 17);
            label31.TabIndex = 2;
            label31.Text = "plan";
            // 
            // lbl11
            // 
            lbl11.AutoSize = true;
            lbl11.Location = new Point(5, 6);
            lbl11.Name = "lbl11";
            lbl11.Size = new Size(46, 17);
            lbl11.TabIndex = 1;
            lbl11.Text = "Okres";
            // 
            // panel12
            // 
            panel12.BackColor = SystemColors.Control;
            panel12.Controls.Add(label33);
            panel12.Controls.Add(tbKorekta12);
            panel12.Controls.Add(label34);
            panel12.Controls.Add(tbPlan12);
            panel12.Controls.Add(lbl12);
            panel12.Dock = DockStyle.Top;
            panel12.Location = new Point(3, 399);
            panel12.Name = "panel12";
            panel12.Size = new Size(820, 30);
            panel12.TabIndex = 13;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(490, 6);
            label33.Name = "label33";
            label33.Size = new Size(55, 17);
            label33.TabIndex = 4;
            label33.Text = "korekta";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(263, 6);
            label34.Name = "label34";
            label34.Size = new Size(35, 17);
            label34.TabIndex = 2;
            label34.Text = "plan";
            // 
            // lbl12
            // 
            lbl12.AutoSize = true;
            lbl12.Location = new Point(5, 6);
            lbl12.Name = "lbl12";
            lbl12.Size = new Size(46, 17);
            lbl12.TabIndex = 1;
            lbl12.Text = "Okres";
            // 
            // panel13
            // 
            panel13.BackColor = SystemColors.Control;
            panel13.Controls.Add(label36);
            panel13.Controls.Add(tbKorekta13);
            panel13.Controls.Add(label37);
            panel13.Controls.Add(tbPlan13);
            panel13.Controls.Add(lbl13);
            panel13.Dock = DockStyle.Top;
            panel13.Location = new Point(3, 435);
            panel13.Name = "panel13";
            panel13.Size = new Size(820, 30);
            panel13.TabIndex = 14;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(490, 6);
            label36.Name = "label36";
            label36.Size = new Size(55, 17);
            label36.TabIndex = 4;
            label36.Text = "korekta";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(263, 6);
            label37.Name = "label37";
            label37.Size = new Size(35, 17);
            label37.TabIndex = 2;
            label37.Text = "plan";
            // 
            // lbl13
            // 
            lbl13.AutoSize = true;
            lbl13.Location = new Point(5, 6);
            lbl13.Name = "lbl13";
            lbl13.Size = new Size(46, 17);
            lbl13.TabIndex = 1;
            lbl13.Text = "Okres";
            // 
            // panel14
            // 
            panel14.BackColor = SystemColors.Control;
            panel14.Controls.Add(label39);
            panel14.Controls.Add(tbKorekta14);
            panel14.Controls.Add(label40);
            panel14.Controls.Add(tbPlan14);
            panel14.Controls.Add(lbl14);
            panel14.Dock = DockStyle.Top;
            panel14.Location = new Point(3, 471);
            panel14.Name = "panel14";
            panel14.Size = new Size(820, 30);
            panel14.TabIndex = 15;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(490, 6);
            label39.Name = "label39";
            label39.Size = new Size(55, 17);
            label39.TabIndex = 4;
            label39.Text = "korekta";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(263, 6);
            label40.Name = "label40";
            label40.Size = new Size(35, 17);
            label40.TabIndex = 2;
            label40.Text = "plan";
            // 
            // lbl14
            // 
            lbl14.AutoSize = true;
            lbl14.Location = new Point(5, 6);
            lbl14.Name = "lbl14";
            lbl14.Size = new Size(46, 17);
            lbl14.TabIndex = 1;
            lbl14.Text = "Okres";
            // 
            // panel15
            // 
            panel15.BackColor = SystemColors.Control;
            panel15.Controls.Add(label42);
            panel15.Controls.Add(tbKorekta15);
            panel15.Controls.Add(label43);
            panel15.Controls.Add(tbPlan15);
            panel15.Controls.Add(lbl15);
            panel15.Dock = DockStyle.Top;
            panel15.Location = new Point(3, 507);
            panel15.Name = "panel15";
            panel15.Size = new Size(820, 30);
            panel15.TabIndex = 16;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(490, 6);
            label42.Name = "label42";
            label42.Size = new Size(55, 17);
            label42.TabIndex = 4;
            label42.Text = "korekta";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(263, 6);
            label43.Name = "label43";
            label43.Size = new Size(35, 17);
            label43.TabIndex = 2;
            label43.Text = "plan";
            // 
            // lbl15
            // 
            lbl15.AutoSize = true;
            lbl15.Location = new Point(5, 6);
            lbl15.Name = "lbl15";
            lbl15.Size = new Size(46, 17);
            lbl15.TabIndex = 1;
            lbl15.Text = "Okres";
            // 
            // panel16
            // 
            panel16.BackColor = SystemColors.Control;
            panel16.Controls.Add(label45);
            panel16.Controls.Add(tbKorekta16);
            panel16.Controls.Add(label46);
            panel16.Controls.Add(tbPlan16);
            panel16.Controls.Add(lbl16);
            panel16.Dock = DockStyle.Top;
            panel16.Location = new Point(3, 543);
            panel16.Name = "panel16";
            panel16.Size = new Size(820, 30);
            panel16.TabIndex = 17;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(490, 6);
            label45.Name = "label45";
            label45.Size = new Size(55, 17);
            label45.TabIndex = 4;
            label45.Text = "korekta";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(263, 6);
            label46.Name = "label46";
            label46.Size = new Size(35, 17);
            label46.TabIndex = 2;
            label46.Text = "plan";
            // 
            // lbl16
            // 
            lbl16.AutoSize = true;
            lbl16.Location = new Point(5, 6);
            lbl16.Name = "lbl16";
            lbl16.Size = new Size(46, 17);
            lbl16.TabIndex = 1;
            lbl16.Text = "Okres";
            // 
            // panel17
            // 
            panel17.BackColor = SystemColors.Control;
            panel17.Controls.Add(label48);
            panel17.Controls.Add(tbKorekta17);
            panel17.Controls.Add(label49);
            panel17.Controls.Add(tbPlan17);
            panel17.Controls.Add(lbl17);
            panel17.Dock = DockStyle.Top;
            panel17.Location = new Point(3, 579);
            panel17.Name = "panel17";
            panel17.Size = new Size(820, 30);
            panel17.TabIndex = 18;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new Point(490, 6);
            label48.Name = "label48";
            label48.Size = new Size(55, 17);
            label48.TabIndex = 4;
            label48.Text = "korekta";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(263, 6);
            label49.Name = "label49";
            label49.Size = new Size(35, 17);
            label49.TabIndex = 2;
            label49.Text = "plan";
            // 
            // lbl17
            // 
            lbl17.AutoSize = true;
            lbl17.Location = new Point(5, 6);
            lbl17.Name = "lbl17";
            lbl17.Size = new Size(46, 17);
            lbl17.TabIndex = 1;
            lbl17.Text = "Okres";
            // 
            // panel18
            // 
            panel18.BackColor = SystemColors.Control;
            panel18.Controls.Add(label51);
            panel18.Controls.Add(tbKorekta18);
            panel18.Controls.Add(label52);
            panel18.Controls.Add(tbPlan18);
            panel18.Controls.Add(lbl18);
            panel18.Dock = DockStyle.Top;
            panel18.Location = new Point(3, 615);
            panel18.Name = "panel18";
            panel18.Size = new Size(820, 30);
            panel18.TabIndex = 19;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(490, 6);
            label51.Name = "label51";
            label51.Size = new Size(55, 17);
            label51.TabIndex = 4;
            label51.Text = "korekta";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(263, 6);
            label52.Name = "label52";
            label52.Size = new Size(35, 17);
            label52.TabIndex = 2;
            label52.Text = "plan";
            // 
            // lbl18
            // 
            lbl18.AutoSize = true;
            lbl18.Location = new Point(5, 6);
            lbl18.Name = "lbl18";
            lbl18.Size = new Size(46, 17);
            lbl18.TabIndex = 1;
            lbl18.Text = "Okres";
            // 
            // panKeys
            // 
            panKeys.Controls.Add(btnExit);
            panKeys.Controls.Add(btnSave);
            panKeys.Dock = DockStyle.Right;
            panKeys.Location = new Point(852, 56);
            panKeys.Name = "panKeys";
            panKeys.Size = new Size(127, 520);
            panKeys.TabIndex = 2;
            // 
            // btnExit
            // 
            btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExit.CausesValidation = false;
            btnExit.DialogResult = DialogResult.Cancel;
            btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(22, 39);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(91, 27);
            btnExit.TabIndex = 1;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(22, 6);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(91, 27);
            btnSave.TabIndex = 0;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // panInfo
            // 
            panInfo.BackColor = Color.LightCyan;
            panInfo.Controls.Add(chKorekta);
            panInfo.Controls.Add(chPlan);
            panInfo.Controls.Add(lblInfoP);
            panInfo.Controls.Add(lblInfo);
            panInfo.Dock = DockStyle.Top;
            panInfo.Location = new Point(0, 0);
            panInfo.Name = "panInfo";
            panInfo.Size = new Size(979, 56);
            panInfo.TabIndex = 0;
            // 
            // lblInfoP
            // 
            lblInfoP.AutoSize = true;
            lblInfoP.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblInfoP.Location = new Point(14, 32);
            lblInfoP.Name = "lblInfoP";
            lblInfoP.Size = new Size(31, 15);
            lblInfoP.TabIndex = 1;
            lblInfoP.Text = "Info";
            // 
            // lblInfo
            // 
            lblInfo.AutoSize = true;
            lblInfo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lblInfo.Location = new Point(14, 7);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(31, 15);
            lblInfo.TabIndex = 0;
            lblInfo.Text = "Info";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // panBottom
            // 
            panBottom.BackColor = SystemColors.Control;
            panBottom.Controls.Add(tbAktualizacja);
            panBottom.Controls.Add(label35);
            panBottom.Controls.Add(tbUzytkownik);
            panBottom.Controls.Add(label38);
            panBottom.Dock = DockStyle.Bottom;
            panBottom.Location = new Point(0, 546);
            panBottom.Name = "panBottom";
            panBottom.Size = new Size(852, 30);
            panBottom.TabIndex = 1;
            // 
            // chPlan
            // 
            chPlan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chPlan.AutoSize = true;
            chPlan.Location = new Point(824, 3);
            chPlan.Name = "chPlan";
            chPlan.Size = new Size(112, 21);
            chPlan.TabIndex = 3;
            chPlan.Text = "przenieś plan";
            chPlan.UseVisualStyleBackColor = true;
            // 
            // chKorekta
            // 
            chKorekta.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chKorekta.AutoSize = true;
            chKorekta.Location = new Point(824, 26);
            chKorekta.Name = "chKorekta";
            chKorekta.Size = new Size(132, 21);
            chKorekta.TabIndex = 4;
            chKorekta.Text = "przenieś korekte";
            chKorekta.UseVisualStyleBackColor = true;
            // 
            // tbKorekta1
            // 
            tbKorekta1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta1.AllowNegativeSign = false;
            tbKorekta1.AutoSelectText = false;
            tbKorekta1.FocusedBackColor = Color.LemonChiffon;
            tbKorekta1.FocusedForeColor = Color.Black;
            tbKorekta1.Location = new Point(568, 3);
            tbKorekta1.Name = "tbKorekta1";
            tbKorekta1.Size = new Size(170, 23);
            tbKorekta1.TabIndex = 5;
            tbKorekta1.TextAlign = HorizontalAlignment.Right;
            tbKorekta1.Leave += tbKorekta1_Leave;
            // 
            // tbPlan1
            // 
            tbPlan1.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan1.AllowNegativeSign = false;
            tbPlan1.AutoSelectText = false;
            tbPlan1.FocusedBackColor = Color.LemonChiffon;
            tbPlan1.FocusedForeColor = Color.Black;
            tbPlan1.Location = new Point(304, 3);
            tbPlan1.Name = "tbPlan1";
            tbPlan1.Size = new Size(170, 23);
            tbPlan1.TabIndex = 3;
            tbPlan1.TextAlign = HorizontalAlignment.Right;
            tbPlan1.Leave += tbPlan1_Leave;
            // 
            // tbKorekta2
            // 
            tbKorekta2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta2.AllowNegativeSign = false;
            tbKorekta2.AutoSelectText = false;
            tbKorekta2.FocusedBackColor = Color.LemonChiffon;
            tbKorekta2.FocusedForeColor = Color.Black;
            tbKorekta2.Location = new Point(568, 3);
            tbKorekta2.Name = "tbKorekta2";
            tbKorekta2.Size = new Size(170, 23);
            tbKorekta2.TabIndex = 5;
            tbKorekta2.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan2
            // 
            tbPlan2.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan2.AllowNegativeSign = false;
            tbPlan2.AutoSelectText = false;
            tbPlan2.FocusedBackColor = Color.LemonChiffon;
            tbPlan2.FocusedForeColor = Color.Black;
            tbPlan2.Location = new Point(304, 3);
            tbPlan2.Name = "tbPlan2";
            tbPlan2.Size = new Size(170, 23);
            tbPlan2.TabIndex = 3;
            tbPlan2.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta3
            // 
            tbKorekta3.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta3.AllowNegativeSign = false;
            tbKorekta3.AutoSelectText = false;
            tbKorekta3.FocusedBackColor = Color.LemonChiffon;
            tbKorekta3.FocusedForeColor = Color.Black;
            tbKorekta3.Location = new Point(568, 3);
            tbKorekta3.Name = "tbKorekta3";
            tbKorekta3.Size = new Size(170, 23);
            tbKorekta3.TabIndex = 5;
            tbKorekta3.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan3
            // 
            tbPlan3.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan3.AllowNegativeSign = false;
            tbPlan3.AutoSelectText = false;
            tbPlan3.FocusedBackColor = Color.LemonChiffon;
            tbPlan3.FocusedForeColor = Color.Black;
            tbPlan3.Location = new Point(304, 3);
            tbPlan3.Name = "tbPlan3";
            tbPlan3.Size = new Size(170, 23);
            tbPlan3.TabIndex = 3;
            tbPlan3.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta4
            // 
            tbKorekta4.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta4.AllowNegativeSign = false;
            tbKorekta4.AutoSelectText = false;
            tbKorekta4.FocusedBackColor = Color.LemonChiffon;
            tbKorekta4.FocusedForeColor = Color.Black;
            tbKorekta4.Location = new Point(568, 3);
            tbKorekta4.Name = "tbKorekta4";
            tbKorekta4.Size = new Size(170, 23);
            tbKorekta4.TabIndex = 5;
            tbKorekta4.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan4
            // 
            tbPlan4.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan4.AllowNegativeSign = false;
            tbPlan4.AutoSelectText = false;
            tbPlan4.FocusedBackColor = Color.LemonChiffon;
            tbPlan4.FocusedForeColor = Color.Black;
            tbPlan4.Location = new Point(304, 3);
            tbPlan4.Name = "tbPlan4";
            tbPlan4.Size = new Size(170, 23);
            tbPlan4.TabIndex = 3;
            tbPlan4.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta5
            // 
            tbKorekta5.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta5.AllowNegativeSign = false;
            tbKorekta5.AutoSelectText = false;
            tbKorekta5.FocusedBackColor = Color.LemonChiffon;
            tbKorekta5.FocusedForeColor = Color.Black;
            tbKorekta5.Location = new Point(568, 3);
            tbKorekta5.Name = "tbKorekta5";
            tbKorekta5.Size = new Size(170, 23);
            tbKorekta5.TabIndex = 5;
            tbKorekta5.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan5
            // 
            tbPlan5.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan5.AllowNegativeSign = false;
            tbPlan5.AutoSelectText = false;
            tbPlan5.FocusedBackColor = Color.LemonChiffon;
            tbPlan5.FocusedForeColor = Color.Black;
            tbPlan5.Location = new Point(304, 3);
            tbPlan5.Name = "tbPlan5";
            tbPlan5.Size = new Size(170, 23);
            tbPlan5.TabIndex = 3;
            tbPlan5.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta6
            // 
            tbKorekta6.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta6.AllowNegativeSign = false;
            tbKorekta6.AutoSelectText = false;
            tbKorekta6.FocusedBackColor = Color.LemonChiffon;
            tbKorekta6.FocusedForeColor = Color.Black;
            tbKorekta6.Location = new Point(568, 3);
            tbKorekta6.Name = "tbKorekta6";
            tbKorekta6.Size = new Size(170, 23);
            tbKorekta6.TabIndex = 5;
            tbKorekta6.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan6
            // 
            tbPlan6.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan6.AllowNegativeSign = false;
            tbPlan6.AutoSelectText = false;
            tbPlan6.FocusedBackColor = Color.LemonChiffon;
            tbPlan6.FocusedForeColor = Color.Black;
            tbPlan6.Location = new Point(304, 3);
            tbPlan6.Name = "tbPlan6";
            tbPlan6.Size = new Size(170, 23);
            tbPlan6.TabIndex = 3;
            tbPlan6.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta7
            // 
            tbKorekta7.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta7.AllowNegativeSign = false;
            tbKorekta7.AutoSelectText = false;
            tbKorekta7.FocusedBackColor = Color.LemonChiffon;
            tbKorekta7.FocusedForeColor = Color.Black;
            tbKorekta7.Location = new Point(568, 3);
            tbKorekta7.Name = "tbKorekta7";
            tbKorekta7.Size = new Size(170, 23);
            tbKorekta7.TabIndex = 5;
            tbKorekta7.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan7
            // 
            tbPlan7.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan7.AllowNegativeSign = false;
            tbPlan7.AutoSelectText = false;
            tbPlan7.FocusedBackColor = Color.LemonChiffon;
            tbPlan7.FocusedForeColor = Color.Black;
            tbPlan7.Location = new Point(304, 3);
            tbPlan7.Name = "tbPlan7";
            tbPlan7.Size = new Size(170, 23);
            tbPlan7.TabIndex = 3;
            tbPlan7.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta8
            // 
            tbKorekta8.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta8.AllowNegativeSign = false;
            tbKorekta8.AutoSelectText = false;
            tbKorekta8.FocusedBackColor = Color.LemonChiffon;
            tbKorekta8.FocusedForeColor = Color.Black;
            tbKorekta8.Location = new Point(568, 3);
            tbKorekta8.Name = "tbKorekta8";
            tbKorekta8.Size = new Size(170, 23);
            tbKorekta8.TabIndex = 5;
            tbKorekta8.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan8
            // 
            tbPlan8.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan8.AllowNegativeSign = false;
            tbPlan8.AutoSelectText = false;
            tbPlan8.FocusedBackColor = Color.LemonChiffon;
            tbPlan8.FocusedForeColor = Color.Black;
            tbPlan8.Location = new Point(304, 3);
            tbPlan8.Name = "tbPlan8";
            tbPlan8.Size = new Size(170, 23);
            tbPlan8.TabIndex = 3;
            tbPlan8.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta9
            // 
            tbKorekta9.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta9.AllowNegativeSign = false;
            tbKorekta9.AutoSelectText = false;
            tbKorekta9.FocusedBackColor = Color.LemonChiffon;
            tbKorekta9.FocusedForeColor = Color.Black;
            tbKorekta9.Location = new Point(568, 3);
            tbKorekta9.Name = "tbKorekta9";
            tbKorekta9.Size = new Size(170, 23);
            tbKorekta9.TabIndex = 5;
            tbKorekta9.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan9
            // 
            tbPlan9.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan9.AllowNegativeSign = false;
            tbPlan9.AutoSelectText = false;
            tbPlan9.FocusedBackColor = Color.LemonChiffon;
            tbPlan9.FocusedForeColor = Color.Black;
            tbPlan9.Location = new Point(304, 3);
            tbPlan9.Name = "tbPlan9";
            tbPlan9.Size = new Size(170, 23);
            tbPlan9.TabIndex = 3;
            tbPlan9.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta10
            // 
            tbKorekta10.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta10.AllowNegativeSign = false;
            tbKorekta10.AutoSelectText = false;
            tbKorekta10.FocusedBackColor = Color.LemonChiffon;
            tbKorekta10.FocusedForeColor = Color.Black;
            tbKorekta10.Location = new Point(568, 3);
            tbKorekta10.Name = "tbKorekta10";
            tbKorekta10.Size = new Size(170, 23);
            tbKorekta10.TabIndex = 5;
            tbKorekta10.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan10
            // 
            tbPlan10.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan10.AllowNegativeSign = false;
            tbPlan10.AutoSelectText = false;
            tbPlan10.FocusedBackColor = Color.LemonChiffon;
            tbPlan10.FocusedForeColor = Color.Black;
            tbPlan10.Location = new Point(304, 3);
            tbPlan10.Name = "tbPlan10";
            tbPlan10.Size = new Size(170, 23);
            tbPlan10.TabIndex = 3;
            tbPlan10.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta11
            // 
            tbKorekta11.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta11.AllowNegativeSign = false;
            tbKorekta11.AutoSelectText = false;
            tbKorekta11.FocusedBackColor = Color.LemonChiffon;
            tbKorekta11.FocusedForeColor = Color.Black;
            tbKorekta11.Location = new Point(568, 3);
            tbKorekta11.Name = "tbKorekta11";
            tbKorekta11.Size = new Size(170, 23);
            tbKorekta11.TabIndex = 5;
            tbKorekta11.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan11
            // 
            tbPlan11.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan11.AllowNegativeSign = false;
            tbPlan11.AutoSelectText = false;
            tbPlan11.FocusedBackColor = Color.LemonChiffon;
            tbPlan11.FocusedForeColor = Color.Black;
            tbPlan11.Location = new Point(304, 3);
            tbPlan11.Name = "tbPlan11";
            tbPlan11.Size = new Size(170, 23);
            tbPlan11.TabIndex = 3;
            tbPlan11.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta12
            // 
            tbKorekta12.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta12.AllowNegativeSign = false;
            tbKorekta12.AutoSelectText = false;
            tbKorekta12.FocusedBackColor = Color.LemonChiffon;
            tbKorekta12.FocusedForeColor = Color.Black;
            tbKorekta12.Location = new Point(568, 3);
            tbKorekta12.Name = "tbKorekta12";
            tbKorekta12.Size = new Size(170, 23);
            tbKorekta12.TabIndex = 5;
            tbKorekta12.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan12
            // 
            tbPlan12.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan12.AllowNegativeSign = false;
            tbPlan12.AutoSelectText = false;
            tbPlan12.FocusedBackColor = Color.LemonChiffon;
            tbPlan12.FocusedForeColor = Color.Black;
            tbPlan12.Location = new Point(304, 3);
            tbPlan12.Name = "tbPlan12";
            tbPlan12.Size = new Size(170, 23);
            tbPlan12.TabIndex = 3;
            tbPlan12.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta13
            // 
            tbKorekta13.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta13.AllowNegativeSign = false;
            tbKorekta13.AutoSelectText = false;
            tbKorekta13.FocusedBackColor = Color.LemonChiffon;
            tbKorekta13.FocusedForeColor = Color.Black;
            tbKorekta13.Location = new Point(568, 3);
            tbKorekta13.Name = "tbKorekta13";
            tbKorekta13.Size = new Size(170, 23);
            tbKorekta13.TabIndex = 5;
            tbKorekta13.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan13
            // 
            tbPlan13.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan13.AllowNegativeSign = false;
            tbPlan13.AutoSelectText = false;
            tbPlan13.FocusedBackColor = Color.LemonChiffon;
            tbPlan13.FocusedForeColor = Color.Black;
            tbPlan13.Location = new Point(304, 3);
            tbPlan13.Name = "tbPlan13";
            tbPlan13.Size = new Size(170, 23);
            tbPlan13.TabIndex = 3;
            tbPlan13.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta14
            // 
            tbKorekta14.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta14.AllowNegativeSign = false;
            tbKorekta14.AutoSelectText = false;
            tbKorekta14.FocusedBackColor = Color.LemonChiffon;
            tbKorekta14.FocusedForeColor = Color.Black;
            tbKorekta14.Location = new Point(568, 3);
            tbKorekta14.Name = "tbKorekta14";
            tbKorekta14.Size = new Size(170, 23);
            tbKorekta14.TabIndex = 5;
            tbKorekta14.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan14
            // 
            tbPlan14.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan14.AllowNegativeSign = false;
            tbPlan14.AutoSelectText = false;
            tbPlan14.FocusedBackColor = Color.LemonChiffon;
            tbPlan14.FocusedForeColor = Color.Black;
            tbPlan14.Location = new Point(304, 3);
            tbPlan14.Name = "tbPlan14";
            tbPlan14.Size = new Size(170, 23);
            tbPlan14.TabIndex = 3;
            tbPlan14.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta15
            // 
            tbKorekta15.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta15.AllowNegativeSign = false;
            tbKorekta15.AutoSelectText = false;
            tbKorekta15.FocusedBackColor = Color.LemonChiffon;
            tbKorekta15.FocusedForeColor = Color.Black;
            tbKorekta15.Location = new Point(568, 3);
            tbKorekta15.Name = "tbKorekta15";
            tbKorekta15.Size = new Size(170, 23);
            tbKorekta15.TabIndex = 5;
            tbKorekta15.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan15
            // 
            tbPlan15.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan15.AllowNegativeSign = false;
            tbPlan15.AutoSelectText = false;
            tbPlan15.FocusedBackColor = Color.LemonChiffon;
            tbPlan15.FocusedForeColor = Color.Black;
            tbPlan15.Location = new Point(304, 3);
            tbPlan15.Name = "tbPlan15";
            tbPlan15.Size = new Size(170, 23);
            tbPlan15.TabIndex = 3;
            tbPlan15.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta16
            // 
            tbKorekta16.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta16.AllowNegativeSign = false;
            tbKorekta16.AutoSelectText = false;
            tbKorekta16.FocusedBackColor = Color.LemonChiffon;
            tbKorekta16.FocusedForeColor = Color.Black;
            tbKorekta16.Location = new Point(568, 3);
            tbKorekta16.Name = "tbKorekta16";
            tbKorekta16.Size = new Size(170, 23);
            tbKorekta16.TabIndex = 5;
            tbKorekta16.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan16
            // 
            tbPlan16.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan16.AllowNegativeSign = false;
            tbPlan16.AutoSelectText = false;
            tbPlan16.FocusedBackColor = Color.LemonChiffon;
            tbPlan16.FocusedForeColor = Color.Black;
            tbPlan16.Location = new Point(304, 3);
            tbPlan16.Name = "tbPlan16";
            tbPlan16.Size = new Size(170, 23);
            tbPlan16.TabIndex = 3;
            tbPlan16.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta17
            // 
            tbKorekta17.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta17.AllowNegativeSign = false;
            tbKorekta17.AutoSelectText = false;
            tbKorekta17.FocusedBackColor = Color.LemonChiffon;
            tbKorekta17.FocusedForeColor = Color.Black;
            tbKorekta17.Location = new Point(568, 3);
            tbKorekta17.Name = "tbKorekta17";
            tbKorekta17.Size = new Size(170, 23);
            tbKorekta17.TabIndex = 5;
            tbKorekta17.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan17
            // 
            tbPlan17.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan17.AllowNegativeSign = false;
            tbPlan17.AutoSelectText = false;
            tbPlan17.FocusedBackColor = Color.LemonChiffon;
            tbPlan17.FocusedForeColor = Color.Black;
            tbPlan17.Location = new Point(304, 3);
            tbPlan17.Name = "tbPlan17";
            tbPlan17.Size = new Size(170, 23);
            tbPlan17.TabIndex = 3;
            tbPlan17.TextAlign = HorizontalAlignment.Right;
            // 
            // tbKorekta18
            // 
            tbKorekta18.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbKorekta18.AllowNegativeSign = false;
            tbKorekta18.AutoSelectText = false;
            tbKorekta18.FocusedBackColor = Color.LemonChiffon;
            tbKorekta18.FocusedForeColor = Color.Black;
            tbKorekta18.Location = new Point(568, 3);
            tbKorekta18.Name = "tbKorekta18";
            tbKorekta18.Size = new Size(170, 23);
            tbKorekta18.TabIndex = 5;
            tbKorekta18.TextAlign = HorizontalAlignment.Right;
            // 
            // tbPlan18
            // 
            tbPlan18.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPlan18.AllowNegativeSign = false;
            tbPlan18.AutoSelectText = false;
            tbPlan18.FocusedBackColor = Color.LemonChiffon;
            tbPlan18.FocusedForeColor = Color.Black;
            tbPlan18.Location = new Point(304, 3);
            tbPlan18.Name = "tbPlan18";
            tbPlan18.Size = new Size(170, 23);
            tbPlan18.TabIndex = 3;
            tbPlan18.TextAlign = HorizontalAlignment.Right;
            // 
            // tbAktualizacja
            // 
            tbAktualizacja.AutoSelectText = false;
            tbAktualizacja.BackColor = SystemColors.Control;
            tbAktualizacja.CharacterCasing = CharacterCasing.Upper;
            tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            tbAktualizacja.FocusedForeColor = Color.Black;
            tbAktualizacja.Location = new Point(442, 4);
            tbAktualizacja.Name = "tbAktualizacja";
            tbAktualizacja.ReadOnly = true;
            tbAktualizacja.Size = new Size(228, 23);
            tbAktualizacja.TabIndex = 3;
            tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            tbUzytkownik.AutoSelectText = false;
            tbUzytkownik.BackColor = SystemColors.Control;
            tbUzytkownik.CharacterCasing = CharacterCasing.Upper;
            tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            tbUzytkownik.FocusedForeColor = Color.Black;
            tbUzytkownik.Location = new Point(106, 4);
            tbUzytkownik.Name = "tbUzytkownik";
            tbUzytkownik.ReadOnly = true;
            tbUzytkownik.Size = new Size(276, 23);
            tbUzytkownik.TabIndex = 1;
            tbUzytkownik.TabStop = false;
            // 
            // F_ContrP_Edit
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnExit;
            ClientSize = new Size(979, 576);
            Controls.Add(flpHeader);
            Controls.Add(panBottom);
            Controls.Add(panKeys);
            Controls.Add(panInfo);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 238);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_ContrP_Edit";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Controlling - Plan    edycja pozycji";
            Load += F_ContrP_Edit_Load;
            Shown += F_ContrP_Edit_Shown;
            KeyDown += F_ContrP_Edit_KeyDown;
            flpHeader.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panKeys.ResumeLayout(false);
            panInfo.ResumeLayout(false);
            panInfo.PerformLayout();
            ((ISupportInitialize)errorProv).EndInit();
            panBottom.ResumeLayout(false);
            panBottom.PerformLayout();
            ResumeLayout(false);
        }
#pragma warning restore IDE1006
        #endregion .. dekalaracje contorls
    }
}
