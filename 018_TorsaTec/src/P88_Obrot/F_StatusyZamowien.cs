/*
 * Windows Forms dialog that edits six order-status rows (VAR_ValueI 0 to 5) of the ZamState group
 * in toolSysVars, each holding a display name and a string of one-letter flags. The Load handler
 * builds a SqlDataAdapter with hand-written insert and update commands, fills a DataTable bound
 * through a BindingSource, and copies each row's name and flags into the textbox and checkboxes
 * for its number. SaveData goes the other way: after validation it finds each status row by the
 * number in its textbox's Tag, edits it or appends a new one, then writes all changes with one
 * adapter Update and closes with OK. The Load handler must run before any save, since dt and da
 * are created there. The edit buttons open a mail template editor for one status number, and the
 * DEF-tagged checkboxes act as a single choice.
 */
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElteTec {
    /// <summary>
    /// Ustawienia statusów zamówień
    /// </summary>
    public partial class F_StatusyZamowien : Form {
        /// <summary>
        /// Written into VAR_Group of new rows; the select in the Load handler spells the same value
        /// as a literal, so the two must stay equal or saved rows will not be read back.
        /// </summary>
        const string groupName = "ZamState";
        const string description = "Stan zamówienia";

        /// <summary>
        /// One-letter flags concatenated into the Property column. Loading tests each with
        /// Contains, so the letters must stay distinct single characters or one flag would match
        /// another.
        /// </summary>
        const string Anulowane = "A";
        const string Blokada = "B";
        const string Mail = "M";
        const string Domyslny = "D";
        const string Receptura = "R";

        /// <summary>
        /// Created and filled in the Load handler and written back by SaveData; it is the
        /// BindingSource's data source.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Built in the Load handler with custom InsertCommand and UpdateCommand. SaveData calls
        /// Update on it, so it must exist before any save.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Wraps dt so SaveData can look rows up with Find and append rows with AddNew.
        /// </summary>
        readonly BindingSource bs = new();

        public F_StatusyZamowien() {
            InitializeComponent();
        }
        /// <summary>
        /// Zapisuje dane i zamyka okno
        /// </summary>
        void SaveData() {
            // ValidateChildren raises Validating on every text box; ctrl_Validating cancels for an
            // empty name, so one blank name blocks the whole save and the form stays open.
            if (ValidateChildren()) {
                try {
                    DataRowView drv;
                    // Tag holds the status number as text ("0" for this box), converted so Find
                    // can compare it with the int column VAR_ValueI. Find returns the first
                    // matching row index, or -1 when the table has none.
                    var idx = bs.Find("VAR_ValueI", Convert.ToInt32(tbDeleted.Tag));
                    if (idx >= 0) {
                        drv = (DataRowView)bs[idx];
                        drv.BeginEdit();
                        drv["VAR_ValueT"] = tbDeleted.Text;
                        // Flags are concatenated in the fixed order B, A, M, D, R with nothing for
                        // unchecked boxes. Example: only the block and mail boxes checked gives
                        // "BM"; nothing checked gives an empty string.
                        drv["Property"] = (chbDeleted.Checked ? Blokada : string.Empty) +
                                            (chbDeletedAnul.Checked ? Anulowane : string.Empty) +
                                            (chbDeletedMail.Checked ? Mail : string.Empty) +
                                            (chbDeletedDef.Checked ? Domyslny : string.Empty) +
                                            (chbDeletedMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    } else {
                        // Runs only when the table has no row for this status yet. The new row is the
                        // one AddNew returns (under Mono AddNew leaves Current where it was).
                        drv = (DataRowView)bs.AddNew();
                        // Of the six statuses, only a new Deleted row is created with DefaultValue
                        // 1; the other five use 0.
                        drv["DefaultValue"] = 1;        //bit
                        drv["JK"] = 0;                  //smallint
                        drv["NazwaMod"] = string.Empty; //varchar
                        drv["VAR_Group"] = groupName;    //varchar
                        drv["VAR_Name"] = "Deleted";    //varchar
                        drv["VAR_ValueT"] = tbDeleted.Text;//nvarchar
                        // Hard-coded to 0 to match the Tag of tbDeleted; each branch below writes
                        // the same number its textbox Tag holds, so a later Find locates the row.
                        drv["VAR_ValueI"] = 0;          //int
                        drv["VAR_Description"] = description;//varchar
                        drv["Property"] = (chbDeleted.Checked ? Blokada : string.Empty) +
                                            (chbDeletedAnul.Checked ? Anulowane : string.Empty) +
                                            (chbDeletedMail.Checked ? Mail : string.Empty) +
                                            (chbDeletedDef.Checked ? Domyslny : string.Empty) +
                                            (chbDeletedMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    }

                    // Same find-or-append pattern for status 1, and the four blocks after it
                    // repeat it for statuses 2 to 5.
                    idx = bs.Find("VAR_ValueI", Convert.ToInt32(tbWaiting.Tag));
                    if (idx >= 0) {
                        drv = (DataRowView)bs[idx];
                        drv.BeginEdit();
                        drv["VAR_ValueT"] = tbWaiting.Text;
                        drv["Property"] = (chbWaiting.Checked ? Blokada : string.Empty) +
                                            (chbWaitingAnul.Checked ? Anulowane : string.Empty) +
                                            (chbWaitingMail.Checked ? Mail : string.Empty) +
                                            (chbWaitingDef.Checked ? Domyslny : string.Empty) +
                                            (chbWaitingMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    } else {
                        drv = (DataRowView)bs.AddNew();
                        drv["DefaultValue"] = 0;
                        drv["JK"] = 0;
                        drv["NazwaMod"] = string.Empty;
                        drv["VAR_Group"] = groupName;
                        drv["VAR_Name"] = "Waiting";
                        drv["VAR_ValueT"] = tbWaiting.Text;
                        drv["VAR_ValueI"] = 1;
                        drv["VAR_Description"] = description;
                        drv["Property"] = (chbWaiting.Checked ? Blokada : string.Empty) +
                                            (chbWaitingAnul.Checked ? Anulowane : string.Empty) +
                                            (chbWaitingMail.Checked ? Mail : string.Empty) +
                                            (chbWaitingDef.Checked ? Domyslny : string.Empty) +
                                            (chbWaitingMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    }

                    idx = bs.Find("VAR_ValueI", Convert.ToInt32(tbInProgress.Tag));
                    if (idx >= 0) {
                        drv = (DataRowView)bs[idx];
                        drv.BeginEdit();
                        drv["VAR_ValueT"] = tbInProgress.Text;
                        drv["Property"] = (chbInProgress.Checked ? Blokada : string.Empty) +
                                            (chbInProgressAnul.Checked ? Anulowane : string.Empty) +
                                            (chbInProgressMail.Checked ? Mail : string.Empty) +
                                            (chbInProgressDef.Checked ? Domyslny : string.Empty) +
                                            (chbInProgressMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    } else {
                        drv = (DataRowView)bs.AddNew();
                        drv["DefaultValue"] = 0;
                        drv["JK"] = 0;
                        drv["NazwaMod"] = string.Empty;
                        drv["VAR_Group"] = groupName;
                        drv["VAR_Name"] = "InProgress";
                        drv["VAR_ValueT"] = tbInProgress.Text;
                        drv["VAR_ValueI"] = 2;
                        drv["VAR_Description"] = description;
                        drv["Property"] = (chbInProgress.Checked ? Blokada : string.Empty) +
                                            (chbInProgressAnul.Checked ? Anulowane : string.Empty) +
                                            (chbInProgressMail.Checked ? Mail : string.Empty) +
                                            (chbInProgressDef.Checked ? Domyslny : string.Empty) +
                                            (chbInProgressMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    }

                    idx = bs.Find("VAR_ValueI", Convert.ToInt32(tbCompleted.Tag));
                    if (idx >= 0) {
                        drv = (DataRowView)bs[idx];
                        drv.BeginEdit();
                        drv["VAR_ValueT"] = tbCompleted.Text;
                        drv["Property"] = (chbCompleted.Checked ? Blokada : string.Empty) +
                                            (chbCompletedAnul.Checked ? Anulowane : string.Empty) +
                                            (chbCompletedMail.Checked ? Mail : string.Empty) +
                                            (chbCompletedDef.Checked ? Domyslny : string.Empty) +
                                            (chbCompletedMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    } else {
                        drv = (DataRowView)bs.AddNew();
                        drv["DefaultValue"] = 0;
                        drv["JK"] = 0;
                        drv["NazwaMod"] = string.Empty;
                        drv["VAR_Group"] = groupName;
                        drv["VAR_Name"] = "Completed";
                        drv["VAR_ValueT"] = tbCompleted.Text;
                        drv["VAR_ValueI"] = 3;
                        drv["VAR_Description"] = description;
                        drv["Property"] = (chbCompleted.Checked ? Blokada : string.Empty) +
                                            (chbCompletedAnul.Checked ? Anulowane : string.Empty) +
                                            (chbCompletedMail.Checked ? Mail : string.Empty) +
                                            (chbCompletedDef.Checked ? Domyslny : string.Empty) +
                                            (chbCompletedMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    }

                    idx = bs.Find("VAR_ValueI", Convert.ToInt32(tbProforma.Tag));
                    if (idx >= 0) {
                        drv = (DataRowView)bs[idx];
                        drv.BeginEdit();
                        drv["VAR_ValueT"] = tbProforma.Text;
                        drv["Property"] = (chbProforma.Checked ? Blokada : string.Empty) +
                                            (chbProformaAnul.Checked ? Anulowane : string.Empty) +
                                            (chbProformaMail.Checked ? Mail : string.Empty) +
                                            (chbProformaDef.Checked ? Domyslny : string.Empty) +
                                            (chbProformaMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    } else {
                        drv = (DataRowView)bs.AddNew();
                        drv["DefaultValue"] = 0;
                        drv["JK"] = 0;
                        drv["NazwaMod"] = string.Empty;
                        drv["VAR_Group"] = groupName;
                        drv["VAR_Name"] = "Proforma";
                        drv["VAR_ValueT"] = tbProforma.Text;
                        drv["VAR_ValueI"] = 4;
                        drv["VAR_Description"] = description;
                        drv["Property"] = (chbProforma.Checked ? Blokada : string.Empty) +
                                            (chbProformaAnul.Checked ? Anulowane : string.Empty) +
                                            (chbProformaMail.Checked ? Mail : string.Empty) +
                                            (chbProformaDef.Checked ? Domyslny : string.Empty) +
                                            (chbProformaMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    }

                    idx = bs.Find("VAR_ValueI", Convert.ToInt32(tbProduction.Tag));
                    if (idx >= 0) {
                        drv = (DataRowView)bs[idx];
                        drv.BeginEdit();
                        drv["VAR_ValueT"] = tbProduction.Text;
                        // The cancel and mail flags of status 5 come from the chbInProduction
                        // boxes, the same ones the Load handler fills for case 5.
                        drv["Property"] = (chbProduction.Checked ? Blokada : string.Empty) +
                                            (chbInProductionAnul.Checked ? Anulowane : string.Empty) +
                                            (chbInProductionMail.Checked ? Mail : string.Empty) +
                                            (chbProductionDef.Checked ? Domyslny : string.Empty) +
                                            (chbProductionMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    } else {
                        drv = (DataRowView)bs.AddNew();
                        drv["DefaultValue"] = 0;
                        drv["JK"] = 0;
                        drv["NazwaMod"] = string.Empty;
                        drv["VAR_Group"] = groupName;
                        drv["VAR_Name"] = "Production";
                        drv["VAR_ValueT"] = tbProduction.Text;
                        drv["VAR_ValueI"] = 5;
                        drv["VAR_Description"] = description;
                        drv["Property"] = (chbProduction.Checked ? Blokada : string.Empty) +
                                            (chbInProductionAnul.Checked ? Anulowane : string.Empty) +
                                            (chbInProductionMail.Checked ? Mail : string.Empty) +
                                            (chbProductionDef.Checked ? Domyslny : string.Empty) +
                                            (chbProductionMat.Checked ? Receptura : string.Empty);
                        drv.EndEdit();
                    }

                    // Commits any edit still pending on the binding source's current item, so
                    // every row has its final state before the adapter reads row states.
                    bs.EndEdit();

                    // Added rows go through the insert command and modified rows through the
                    // update command, which writes only VAR_ValueT and Property matched by ID. If
                    // a SqlException stops it part way, rows already sent stay written.
                    da.Update(dt);

                    // Closing with OK only after a successful Update lets the caller tell a saved
                    // dialog from a cancelled one.
                    DialogResult = DialogResult.OK;
                    Close();
                } catch (SqlException ex) {
                    // On a SqlException the form stays open with the edited rows still in dt, so
                    // the user can retry; other exception types are not caught here.
                    lanroVio.CommonInfo.SQLErrorHandlerMsg(ex);
                }
            } else {
                // Shown when any name field failed validation; nothing is written.
                sellaVex.MsgBox.Show("Ustaw prawidłowo wszystkie wartości");
            }
        }
        /// <summary>
        /// Otwarcie szablonu e-mail do edycji
        /// </summary>
        /// <param name="status"></param>
        private static void EditTemplate(short status) {
            // At most one mail editor is used at a time: an open one is closed before the new one
            // is created.
            var fsm = CommonInfo.FindFormOpen<F_SendMail>();
            fsm?.Close();   //Zamyka edycję, jeśli jest otwarta

            // Keys are placeholder names offered to the template editor; values are only example
            // texts built from the current date.
            Dictionary<string, string> Parameters = new() {
                { "Status", "np. Oczekujące" },
                { "DataZamowienia", "np. " + DateTime.Now.ToShortDateString() },
                { "DataDostawy", "np. " + DateTime.Now.ToShortDateString() },
                { "TydzieńDostawy", "np. " + $"{ CommonInfo.GetWeekOfYear(DateTime.Now)}'{DateTime.Now.Year}" },
                { "NrZamowienia", "np. 12345" },
                { "NrZamKlienta", "np. 200/12/20" },
                { "NIP", "np. 1234567890" }
            };

            // The template key is built from the status number, e.g. status 3 gives
            // MailingZamowienia_3. The dialog is modal, so this method returns only when the
            // editor closes.
            var sm = new F_SendMail(string.Empty, string.Empty, $"MailingZamowienia_{status}", string.Empty, new string[] { string.Empty }, Parameters, true) {
                WindowState = FormWindowState.Maximized
            };
            sm.ShowDialog();
        }

        /// <summary>
        /// Przygotowanie kolekcji klasy statusów
        /// </summary>
        private void F_StatusyZamowien_Load(object sender, EventArgs e) {
            // A fresh table on each load; SaveData relies on this instance and on da created
            // below.
            dt = new DataTable();

            // Rows are ordered by VAR_ValueI, so with duplicate numbers the later row wins in the
            // loop below.
            SqlCommand da_select = new("select * from toolSysVars WHERE VAR_Group = 'ZamState' ORDER BY VAR_ValueI", CommonInfo.Conn);

            // AddWithKey brings the table's key information into dt along with the columns.
            da = new SqlDataAdapter(da_select) {
                MissingSchemaAction = MissingSchemaAction.AddWithKey
            };

            // Updated is set by the server with GETDATE(), so it has no parameter.
            SqlCommand da_insert = new(
                "insert into toolSysVars (JK, DefaultValue, NazwaMod, VAR_Group, VAR_Name, VAR_ValueT, VAR_ValueI, VAR_Description, Property, Updated)\r\n" +
                "VALUES (@JK, @DefaultValue, @NazwaMod, @VAR_Group, @VAR_Name, @VAR_ValueT, @VAR_ValueI, @VAR_Description, @Property, GETDATE())",
                da.SelectCommand.Connection);

            // The update touches only the name and flags; JK, DefaultValue and the other columns
            // of existing rows never change from this dialog.
            SqlCommand da_update = new(
                "UPDATE toolSysVars SET VAR_ValueT=@VAR_ValueT, Property=@Property, Updated=GETDATE() WHERE ID=@ID",
                da.SelectCommand.Connection);

            // Each parameter takes the Current version of the same-named DataTable column, which
            // is how the adapter fills the command from each changed row.
            string par = "DefaultValue";
            da_insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Bit));
            da_insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_insert.Parameters["@" + par].SourceColumn = par;

            par = "JK";
            da_insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.SmallInt));
            da_insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_insert.Parameters["@" + par].SourceColumn = par;

            par = "NazwaMod";
            da_insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
            da_insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_insert.Parameters["@" + par].SourceColumn = par;

            par = "VAR_Group";
            da_insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
            da_insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_insert.Parameters["@" + par].SourceColumn = par;

            par = "VAR_Name";
            da_insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
            da_insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_insert.Parameters["@" + par].SourceColumn = par;

            par = "VAR_ValueT";
            da_insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
            da_insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_insert.Parameters["@" + par].SourceColumn = par;

            par = "VAR_ValueI";
            da_insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
            da_insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_insert.Parameters["@" + par].SourceColumn = par;

            par = "VAR_Description";
            da_insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
            da_insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_insert.Parameters["@" + par].SourceColumn = par;

            par = "Property";
            da_insert.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
            da_insert.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_insert.Parameters["@" + par].SourceColumn = par;

            // ID binds the WHERE clause of the update, so rows updated through it must carry the
            // key loaded from the database.
            par = "ID";
            da_update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.Int));
            da_update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_update.Parameters["@" + par].SourceColumn = par;

            par = "VAR_ValueT";
            da_update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
            da_update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_update.Parameters["@" + par].SourceColumn = par;

            par = "Property";
            da_update.Parameters.Add(new SqlParameter("@" + par, SqlDbType.VarChar));
            da_update.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
            da_update.Parameters["@" + par].SourceColumn = par;

            // No delete command is set; SaveData only edits or appends rows.
            da.InsertCommand = da_insert;
            da.UpdateCommand = da_update;
            
            // Fill runs after the commands are assigned, but only Update uses them.
            da.Fill(dt);
            bs.DataSource = dt;

            // Set when any loaded row carries the D flag; used after the loop to pick a fallback
            // default.
            bool any_def = false;

            for (int i = 0; i < dt.Rows.Count; i++) {
                // A NULL Property becomes an empty string, so every flag of that status shows
                // unchecked.
                var atrybut = dt.Rows[i]["Property"] as string ?? string.Empty;
                // Rows with a VAR_ValueI outside 0 to 5 reach the default branch and are ignored.
                switch (Convert.ToInt32(dt.Rows[i]["VAR_ValueI"])) {
                    case 0:
                        // The cast expects VAR_ValueT to be a non-NULL string.
                        tbDeleted.Text = (string)dt.Rows[i]["VAR_ValueT"];
                        chbDeleted.Checked = atrybut.Contains(Blokada);            //B - blokada
                        chbDeletedAnul.Checked = atrybut.Contains(Anulowane);      //A - Można anulować
                        chbDeletedMail.Checked = atrybut.Contains(Mail);           //M - Wysyłaj e-mail
                        chbDeletedDef.Checked = atrybut.Contains(Domyslny);   //D - Domyślny (nieusuwalny)

                        if (atrybut.Contains(Domyslny)) 
                            any_def = true;

                        chbDeletedMat.Checked = atrybut.Contains(Receptura);  //R - Sprawdzaj czy zamówienie zawiera materiały z receptur
                        break;
                    case 1:
                        tbWaiting.Text = (string)dt.Rows[i]["VAR_ValueT"];
                        chbWaiting.Checked = atrybut.Contains(Blokada);
                        chbWaitingAnul.Checked = atrybut.Contains(Anulowane);
                        chbWaitingMail.Checked = atrybut.Contains(Mail);
                        chbWaitingDef.Checked = atrybut.Contains(Domyslny);
                        if (atrybut.Contains(Domyslny)) 
                            any_def = true;
                        chbWaitingMat.Checked = atrybut.Contains(Receptura);
                        break;
                    case 2:
                        tbInProgress.Text = (string)dt.Rows[i]["VAR_ValueT"];
                        chbInProgress.Checked = atrybut.Contains(Blokada);
                        chbInProgressAnul.Checked = atrybut.Contains(Anulowane);
                        chbInProgressMail.Checked = atrybut.Contains(Mail);
                        chbInProgressDef.Checked = atrybut.Contains(Domyslny);
                        if (atrybut.Contains(Domyslny)) 
                            any_def = true;
                        chbInProgressMat.Checked = atrybut.Contains(Receptura);
                        break;
                    case 3:
                        // For status 3 the block and cancel flags are not read, so chbCompleted
                        // and chbCompletedAnul keep their designer states (checked and disabled,
                        // and unchecked and disabled).
                        tbCompleted.Text = (string)dt.Rows[i]["VAR_ValueT"];
                        chbCompletedMail.Checked = atrybut.Contains(Mail);
                        chbCompletedDef.Checked = atrybut.Contains(Domyslny);
                        if (atrybut.Contains(Domyslny)) 
                            any_def = true;
                        chbCompletedMat.Checked = atrybut.Contains(Receptura);
                        break;
                    case 4:
                        tbProforma.Text = (string)dt.Rows[i]["VAR_ValueT"];
                        chbProforma.Checked = atrybut.Contains(Blokada);
                        chbProformaAnul.Checked = atrybut.Contains(Anulowane);
                        chbProformaMail.Checked = atrybut.Contains(Mail);
                        chbProformaDef.Checked = atrybut.Contains(Domyslny);
                        if (atrybut.Contains(Domyslny)) 
                            any_def = true;
                        chbProformaMat.Checked = atrybut.Contains(Receptura);
                        break;
                    case 5:
                        tbProduction.Text = (string)dt.Rows[i]["VAR_ValueT"];
                        chbProduction.Checked = atrybut.Contains(Blokada);
                        chbInProductionAnul.Checked = atrybut.Contains(Anulowane);
                        chbInProductionMail.Checked = atrybut.Contains(Mail);
                        chbProductionDef.Checked = atrybut.Contains(Domyslny);
                        if (atrybut.Contains(Domyslny)) 
                            any_def = true;
                        chbProductionMat.Checked = atrybut.Contains(Receptura);
                        break;
                    default:
                        break;
                }
            }

            // When no loaded row has the D flag, the Completed box is checked, so one default is
            // always shown.
            if (!any_def)
                chbCompletedDef.Checked = true;
        }
        /// <summary>
        /// Zapisz i zamknij 
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            SaveData();
        }
        /// <summary>
        /// Obsługa strzałek i akceleratorów
        /// </summary>
        private void F_StatusyZamowien_KeyDown(object sender, KeyEventArgs e) {
            // Keys not found in the accelerator table stay unhandled and reach the focused control
            // normally.
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
                    case Accelerators.Exit: {
                            Close();
                            break;
                        }
                    case Accelerators.Save: {
                            SaveData();
                            break;
                        }
                    // Search is recognised but does nothing here; it is still marked handled
                    // below.
                    case Accelerators.Search: {
                            break;
                        }
                }
                // Marking the key handled stops a recognised accelerator from also reaching the
                // focused control.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each edit button passes the number matching its status row (0 Deleted through 5
        /// Production), which becomes the template key suffix.
        /// </summary>
        private void btnDeletedEditMail_Click(object sender, EventArgs e) {
            EditTemplate(0);
        }

        private void btnWaitingEditMail_Click(object sender, EventArgs e) {
            EditTemplate(1);
        }

        private void btnCompletedEditMail_Click(object sender, EventArgs e) {
            EditTemplate(3);
        }

        private void btnInProgressEditMail_Click(object sender, EventArgs e) {
            EditTemplate(2);
        }

        private void btnProformaEditMail_Click(object sender, EventArgs e) {
            EditTemplate(4);
        }

        private void btnInProductionEditMail_Click(object sender, EventArgs e) {
            EditTemplate(5);
        }

        private void ctrl_Validating(object sender, CancelEventArgs e) {
            // Cancelling keeps focus in the empty box and makes ValidateChildren in SaveData
            // return false.
            e.Cancel = (sender as TextBox)!.TextLength == 0;
            if (e.Cancel) {
                errorProv.SetError((sender as TextBox)!, "Nazwa jest wymagana");
            }
        }

        private void ctrl_Validated(object sender, EventArgs e) {
            // Clears the error mark once the box passes validation.
            errorProv.SetError((sender as TextBox)!, String.Empty);
        }

        private void chbDefault_Click(object sender, EventArgs e) {
            // Only a box that has focus reacts, so the handler does nothing when it is not the
            // control the user is working with.
            if (!(sender as CheckBox)!.Focused) return; //W czasie wczytywania ustawienia się nie wykonuje

            // A checked default box cannot be cleared by clicking it again; the only way to move
            // the default is to check another one.
            if (!(sender as CheckBox)!.Checked) {
                (sender as CheckBox)!.Checked = true;   //Zablokowanie zmiany w polu nieedytowalnym
            } else {
                // Unchecks every other CheckBox tagged DEF in the group, so at most one status is
                // the default. Example: checking Proforma's box clears Completed's.
                foreach (Control c in this.gbPodstawowe.Controls) {
                    if (c is CheckBox && c.Tag.Equals("DEF") && (sender as CheckBox)!.Name != c.Name) {
                        (c as CheckBox)!.Checked = false;
                    }
                }
            }
        }
    }
}
