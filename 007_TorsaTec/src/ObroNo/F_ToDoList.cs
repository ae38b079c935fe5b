/*
 * Shows the correspondence register entries routed to the current login and lets the user
 * describe, forward, return, close or un-forward them. LoadData is the single reload point: it
 * rebuilds bsKor and dtKor from one query whose joins and filters depend on cbPokaz. It rebinds
 * the grid, the navigator and the remarks box, and every data-changing action ends by calling it,
 * passing an ID when the selected row should be kept. F_ToDoList_Load first looks for a companion
 * image database; its name in imgDatabase drives the scan button state that bsKor_PositionChanged
 * keeps in step with the current row. Column visibility, column order and window settings are read
 * back from and written to user settings storage.
 */
using FRPrintingForm;
using ObroNo.Properties;
using gnCommonControls;
using sellaVex;
using lanroVio;
using KSEF20;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TorsaTec;

namespace ObroNo
{
    public partial class F_ToDoList : Form
    {
        /// <summary>
        /// Built in the constructor under the form name; it holds hidden columns and the global
        /// start flag, applies window settings on Shown and saves them on FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        #region DataSources
        /// <summary>
        /// bsKor and dtKor are replaced on every LoadData, so the grid, navigator and text binding
        /// are pointed at the new instances there; the field initialisers only cover the time
        /// before the first load.
        /// </summary>
        BindingSource bsKor = new();
        DataTable dtKor = new();
        /// <summary>
        /// Keeps the last select and delete commands; the SpecialFunct shortcut reads its select
        /// text and cancelling a forward uses its delete command.
        /// </summary>
        SqlDataAdapter daKor = null!;
        /// <summary>
        /// Opened anew in each LoadData and used only by the delete command; the select query runs
        /// on CommonInfo.Conn.
        /// </summary>
        private SqlConnection conn = null!;
        #endregion
		
        /// <summary>
        /// Semicolon-terminated names of unchecked grid columns, e.g. "dgcMiasto;dgcSymbol;",
        /// matched with a substring Contains.
        /// </summary>
        string columns2hide = String.Empty;
        /// <summary>
        /// Stays empty until Load finds a database named like the current one plus "_DocImg"; while
        /// empty, bsKor_PositionChanged runs no image lookup.
        /// </summary>
        private string imgDatabase = string.Empty;

        public F_ToDoList()
        {
            InitializeComponent();
            lblUserName.Text = "Witaj, " + CommonInfo.UserName;

            frmSettings = new FormSettingStore(this.Name);

            // Double buffering is switched on before any rows exist, so repaints during scrolling
            // of later loads use it.
            CommonInfo.DataGridDoubleBuffered(dgKorespondencja, true);
            #region Kolumny tabeli

            dgKorespondencja.AutoGenerateColumns = false;
            dgcPozDz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcOstatecznyTermin.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDniOdp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcDataDok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataPrz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            #endregion
            #region Sortowanie
            dgKorespondencja.Sort(dgcOstatecznyTermin, ListSortDirection.Descending);
            #endregion
            #region Column selector
            DataGridColumnSelector();
            #endregion
            #region ToDoOnStart
            if (CommonInfo.LoginHasSpecialRight("tylko lista ToDo", false) != TypesOfRights.None)
            {
                cbShowToDoListOnStart.Checked = frmSettings.GetGlobalAppSettingValue("PokazOknoToDo", "T").Equals("T");
            }
            else
            {
                cbShowToDoListOnStart.Checked = true;
                cbShowToDoListOnStart.Visible = false;
            }
            #endregion
            #region Uprawnienia
            // ForwardDoc, ReturnDoc and btnDone_Click check these Enabled flags again, so a
            // disabled button also blocks the context menu and double-click paths into the same
            // action.
            if (CommonInfo.LoginHasSpecialRight("przekazywanie dokumentów dalej", false) == TypesOfRights.None)
                btnForward.Enabled = false;

            if (CommonInfo.LoginHasSpecialRight("zwracanie dokumentów", false) == TypesOfRights.None)
                btnReturn.Enabled = false;

            if (CommonInfo.LoginHasSpecialRight("zatw. końca obiegu", false) == TypesOfRights.None)
                btnDone.Enabled = false;
            #endregion
            // This fires cbPokaz_SelectedIndexChanged, but that handler reloads only while the
            // combo has focus, so no query runs here; the first load comes from F_ToDoList_Load.
            cbPokaz.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the data source for the current cbPokaz view and, when ID matches a loaded row,
        /// selects it; otherwise the position stays on the first row.
        /// </summary>
        public void LoadData(int ID)
        {
            // The old binding points at the previous bsKor, so it must be removed before a new one
            // is added at the end.
            tbUwagi.DataBindings.Clear();
            // In views 1 and 3 the query matches the login on the forwarding side, so the person
            // column then names the recipient.
            if (cbPokaz.SelectedIndex == 1 || cbPokaz.SelectedIndex == 3)
                dgcOtrzymaneOd.HeaderText = "Przekazane do";
            else
                dgcOtrzymaneOd.HeaderText = "Otrzymane od";

            bsKor = new BindingSource();
            dtKor = new DataTable();
            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);
                // DokFA is 1 when a VAT register row exists, OpisOK is 1 when the routing note is
                // non-empty and Status_KSeF is 1 when a declaration is linked. OstatecznyTermin
                // adds DniOdp days to DataPrz, so DniOdp 14 gives a date two weeks after receipt
                // and a null DniOdp gives null. View 0 keeps only hops not yet forwarded, and only
                // view 2 drops the DataZak IS NULL condition. Because of the LEFT JOINs one
                // register entry can yield several rows.
                var cmd = new SqlCommand(@$"select RP.ID, CASE WHEN RV.ID_RejestrP IS NULL THEN 0 ELSE 1 END AS DokFA,  UDW.ID AS UDW_ID, RP.PozDz, RP.RokObr, RP.DataPrz, RP.DataDok, RP.NrSprawy, RP.Dokument, TD.Symbol, RP.Kontrahent, RP.Nazwa, 
                                    RP.Ulica, RP.Miasto, RP.Dotyczy, RP.DniOdp, CASE WHEN RP.DniOdp IS NULL THEN NULL ELSE DATEADD(d, RP.DniOdp, RP.DataPrz) END AS OstatecznyTermin, RP.Uwagi, 
                                    CAST(RW.PozDz AS VARCHAR) + ' / ' +RW.RokObr AS DokWych, RW.ID AS ID_DokWych, RW.RokObr AS RokObrDokWych, RP.DataZak, 
									RUP.ID AS IDUzPrzek, RUP.Nazwa AS PrzekazanePrzez, 
									UDW.DataOtrz, UDW.DataPrzek, CASE WHEN LEN(ISNULL(UDW.Opis,''))>0 THEN 1 ELSE 0 END AS OpisOK,
                                    ISNULL(RV.KwotaW,RV.Kwota) AS Kwota, RV.IDWaluty AS Waluta, RV.ID_Deklaracji, RV.NrKSeF, CASE WHEN RV.ID_Deklaracji IS NOT NULL THEN 1 ELSE 0 END AS Status_KSeF
                                    from tblRejestrP RP
                                    LEFT JOIN tslRejestrTD TD ON TD.ID = RP.ID_TypDok
                                    LEFT JOIN tblRejestrW RW ON RW.ID_RejestrP = RP.ID
                                    LEFT JOIN tblRejestrVAT RV ON RV.ID_RejestrP = RP.ID
									
									LEFT JOIN tblRejestrP_UzytkDW UDW ON UDW.ID_RejestrP = RP.ID
                                    LEFT JOIN tblRejestrUzytk RU ON RU.ID = {(cbPokaz.SelectedIndex == 1 || cbPokaz.SelectedIndex == 3 ? "UDW.ID_UzPrzek" : "UDW.ID_Uzytkownika")}
                                    LEFT JOIN tblRejestrUzytk2Login RUL ON RUL.ID_Uzytkownika = {(cbPokaz.SelectedIndex == 1 || cbPokaz.SelectedIndex == 3 ? "UDW.ID_UzPrzek" : "UDW.ID_Uzytkownika")}
									LEFT JOIN tblRejestrUzytk RUP ON RUP.ID = {(cbPokaz.SelectedIndex == 1 || cbPokaz.SelectedIndex == 3 ? "UDW.ID_Uzytkownika" : "UDW.ID_UzPrzek")}

WHERE RP.JK = {(short)CommonInfo.CurrentIDContext} AND (UDW.DataOtrz IS NOT NULL {(cbPokaz.SelectedIndex == 0 ? "AND UDW.DataPrzek IS NULL" : string.Empty)}) 
AND RUL.LoginName=@LoginName {(cbPokaz.SelectedIndex == 2 ? string.Empty : "AND RP.DataZak IS NULL")} ORDER BY RP.RokObr DESC, RP.PozDz DESC", CommonInfo.Conn);
                // A null login is sent as DBNull so the parameter always has a value.
                cmd.Parameters.AddWithValue("@LoginName", (object?)CommonInfo.LoginName ?? DBNull.Value);

                daKor = new(cmd);
                // Makes Fill also load key and constraint schema from the query result into dtKor.
                daKor.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Procedura do skasowania
                var delCmd = new SqlCommand(@$"DECLARE @ID_RejestrP INT
DECLARE @ID_Uzytkownika INT
DECLARE @UDW_ID_POP INT
SELECT @ID_RejestrP = ID_RejestrP, @ID_Uzytkownika = ID_UzPrzek FROM tblRejestrP_UzytkDW WHERE ID = @UDW_ID
SELECT TOP 1 @UDW_ID_POP = ID FROM tblRejestrP_UzytkDW WHERE ID_RejestrP = @ID_RejestrP AND ID_Uzytkownika = @ID_Uzytkownika ORDER BY DataPrzek DESC
DELETE FROM tblRejestrP_UzytkDW WHERE ID = @UDW_ID
UPDATE tblRejestrP_UzytkDW SET DataPrzek = NULL WHERE ID = @UDW_ID_POP", conn);
                string colName = "UDW_ID";
                // The single parameter is fed from the UDW_ID column of the row being deleted;
                // only daKor.Update in cmsMenu_AnulujPrzekazanie_Click runs this command.
                delCmd.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                delCmd.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                delCmd.Parameters["@" + colName].SourceColumn = colName;
                daKor.DeleteCommand = delCmd;

                // On a SqlException the message is shown and execution continues, so the grid is
                // bound to the new empty table.
                daKor.Fill(dtKor);

                // The handler is attached to the new BindingSource on each load. The old source is
                // dropped together with its subscription, so the handler does not fire twice. It is
                // attached after the data (Mono's BindingSource raises PositionChanged while the list
                // is being set, when Current throws); the end of LoadData calls it anyway.
                bsKor.DataSource = dtKor;
                bsKor.PositionChanged += new EventHandler(this.bsKor_PositionChanged);
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Done outside the try so that even after a failed query the controls point at the new
            // source rather than the old one.
            dgKorespondencja.DataSource = bsKor;
            bindingNavi.BindingSource = bsKor;

            if (ID >= -1)
            {
                // Find returns the index of the first row whose ID matches, or -1; a call with -1
                // is expected to match nothing and leaves the position unchanged.
                var pos = bsKor.Find("ID", ID);
                if (pos >= 0)
                {
                    bsKor.Position = pos;
                }
            }
            // Bound after the position is set so the box shows Uwagi of the selected row right
            // away.
            tbUwagi.DataBindings.Add("Text", bsKor, "Uwagi");
            bsKor.ResetCurrentItem();
            // Called directly because keeping position 0 raises no position change, and the scan
            // button must still reflect the first row.
            bsKor_PositionChanged(this, new EventArgs());
        }

        /// <summary>
        /// Opens the filter builder 20 pixels from the form's corner and applies its result to
        /// bsKor only, with no new query; the next LoadData creates a new BindingSource, which
        /// drops this filter.
        /// </summary>
        private void FilterIt()
        {
            using var filter = new F_FilterBuilderForm(
                FilterDefinition.Builder()
                                .AddNumber("PozDz", "Poz. dzien.")
                                .AddDate("DataPrz", "Data przyjęcia")
                                .AddDate("DataDok", "Data dokumentu")
                                .AddString("RokObr", "Rok obr.")
                                .AddString("NrSprawy", "Nr sprawy"))
            {
                Location = new System.Drawing.Point(
                    this.Location.X + 20,
                    this.Location.Y + 20)
            };
            filter.ShowDialog();
            bsKor.Filter = filter.GetFiter();
            // The toolbar button shows as pressed while a non-empty filter is active.
            btnFilter.Checked = bsKor.Filter != string.Empty;
        }

        private void RefreshIt()
        {
            // -1 when nothing is selected, so LoadData then keeps the first row.
            int curID = -1;
            if (bsKor.Current != null)
                curID = Convert.ToInt32(((DataRowView)bsKor.Current)["ID"]);
            LoadData(curID);
        }

        /// <summary>
        /// Opens the routing-note editor for the current row with its register ID and hop ID, and
        /// reloads on OK while keeping the same row selected.
        /// </summary>
        private void AddEdit()
        {
            var CurRow = (DataRowView)bsKor.Current;
            if (CurRow == null) return;
            int curID = Convert.ToInt32(CurRow["ID"]);
            using var addEdit = new F_ToDoList_Add(curID, Convert.ToInt32(CurRow["UDW_ID"]));
            if (addEdit.ShowDialog() == DialogResult.OK)
                LoadData(curID);
        }

        private void ShowScanDoc() 
        {
            // Tag is 1 once bsKor_PositionChanged has run with an image database and -1 when Load
            // found none; the button's Enabled flag decides whether a document can be opened.
            if ((int)btnShowScanDoc.Tag == 1)
            {
                var idRejP = (int)((DataRowView)bsKor.Current!)["ID"];
                F_PodgladDok.OperRights operRights = F_PodgladDok.OperRights.None;
                // Only Full rights allow adding attachments; for deleting, Full allows any
                // attachment and ReadOnly only the user's own.
                if (CommonInfo.LoginHasSpecialRight("dodawanie załączników") == TypesOfRights.Full)
                    operRights |= F_PodgladDok.OperRights.Add;
                switch (CommonInfo.LoginHasSpecialRight("usuwanie załączników"))
                {
                    case TypesOfRights.Full:
                        operRights |= F_PodgladDok.OperRights.Delete;
                        break;
                    case TypesOfRights.ReadOnly:
                        operRights |= F_PodgladDok.OperRights.DeleteOwnOnly;
                        break;
                }
                // Any open preview is closed first, so only one preview window exists at a time.
                CommonInfo.FindFormOpen<F_PodgladDok>()?.Close();
                var frm = new F_PodgladDok(imgDatabase, idRejP, "RejestrP", operRights)
                {
                    WindowState = FormWindowState.Maximized
                };
                frm.Show();
            }
        }

        /// <summary>
        /// Forwards the current document to a user picked in F_UzytkownicySek, sending it as the
        /// login's mapped secretariat user.
        /// </summary>
        private void ForwardDoc()
        {
            if (!btnForward.Enabled) return;
            if (bsKor.Current != null)
            {
                int ID_RejestrP = (int)((DataRowView)bsKor.Current)["ID"];

                int uzPrzek = -1;
                // Lists the login's user mappings that have a department in the current context,
                // default first; a result is accepted only when there is one row or the first is
                // marked default. Two rows with no default therefore leave -1 and stop with a
                // message.
                var dt = CommonInfo.OpenSQLDataTable(@$"select UZ.ID, Domyslny from tblRejestrUzytk2Login UL
LEFT JOIN tblRejestrUzytk UZ ON UZ.ID = UL.ID_Uzytkownika
WHERE ID_Dzialu IS NOT NULL AND UZ.JK = {CommonInfo.CurrentIDContext} AND LoginName = '{CommonInfo.LoginName?.Replace("'", "''")}' ORDER BY Domyslny DESC");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows.Count == 1 || (bool)dt.Rows[0]["Domyslny"])
                        uzPrzek = (int)dt.Rows[0]["ID"];
                }
                if (uzPrzek == -1)
                {
                    MessageBox.Show("Nie masz przypisanego domyślnego użytkownika w sekretariacie (Menu Administracja->Słowniki->Użytkownicy - Mapuj na loginy programu");
                    return;
                }
                // A missing routing note prompts the user to add one before the hand-over, but
                // declining does not cancel it.
                if (!Convert.ToBoolean(((DataRowView)bsKor.Current)["OpisOK"]) && MsgBox.YesNo("Nie dodano opisu korespondencji, czy chcesz teraz dopisać?", "Uwaga"))
                    AddEdit();
                using var sekUzt = new F_UzytkownicySek();
                if (sekUzt.ShowDialog() == DialogResult.OK)
                {
                    // The helper receives the document, the recipient and the sender; the list
                    // reloads only when it reports success.
                    if (P88SekretariatHelperClass.Przekaz_Dokument(ID_RejestrP, sekUzt.CurID, uzPrzek))
                        LoadData(ID_RejestrP);
                }
            }
        }

        /// <summary>
        /// Sends the current document back to the user in IDUzPrzek, using the same sender lookup
        /// as ForwardDoc; rows without that user return silently.
        /// </summary>
        private void ReturnDoc()
        {
            if (!btnReturn.Enabled) return;
            if (bsKor.Current != null)
            {
                int ID_RejestrP = (int)((DataRowView)bsKor.Current)["ID"];

                int uzPrzek = -1;

                if (((DataRowView)bsKor.Current)["IDUzPrzek"] == DBNull.Value) return;
                var dt = CommonInfo.OpenSQLDataTable(@$"select UZ.ID, Domyslny from tblRejestrUzytk2Login UL
LEFT JOIN tblRejestrUzytk UZ ON UZ.ID = UL.ID_Uzytkownika
WHERE ID_Dzialu IS NOT NULL AND UZ.JK = {CommonInfo.CurrentIDContext} AND LoginName = '{CommonInfo.LoginName?.Replace("'", "''")}' ORDER BY Domyslny DESC");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows.Count == 1 || (bool)dt.Rows[0]["Domyslny"])
                        uzPrzek = (int)dt.Rows[0]["ID"];
                }
                if (uzPrzek == -1)
                {
                    MessageBox.Show("Nie masz przypisanego domyślnego użytkownika w sekretariacie (Menu Administracja->Słowniki->Użytkownicy - Mapuj na loginy programu");
                    return;
                }
                if (!Convert.ToBoolean(((DataRowView)bsKor.Current)["OpisOK"]) && MsgBox.YesNo("Nie dodano opisu korespondencji, czy chcesz teraz dopisać?", "Uwaga"))
                    AddEdit();
                if (P88SekretariatHelperClass.Przekaz_Dokument(ID_RejestrP, Convert.ToInt32(((DataRowView)bsKor.Current)["IDUzPrzek"]), uzPrzek))
                    LoadData(ID_RejestrP);
            }
        }

        /// <summary>
        /// Runs one COUNT query against the image database for each position change and enables the
        /// scan button only when at least one image exists for the row. Tag is set to 1 in every
        /// branch that touches the button; without an image database the button keeps the state set
        /// by Load.
        /// </summary>
        private void bsKor_PositionChanged(object? sender, EventArgs e)
        {
            if (bsKor.Current != null)
            {
                if (imgDatabase != string.Empty)
                {
                    int idRejP = (int)((DataRowView)bsKor.Current)["ID"];
                    if ((int)CommonInfo.ReturnSingleValueFromSQL(string.Format("select COUNT(*) from {0}..tblRejestrP_Images WHERE ID_RejestrP={1}", imgDatabase, idRejP)) > 0)
                    {
                        btnShowScanDoc.Tag = 1;
                        btnShowScanDoc.Text = "Zobacz dokument";
                        btnShowScanDoc.Enabled = true;
                    }
                    else
                    {
                        btnShowScanDoc.Tag = 1;
                        btnShowScanDoc.Text = "Brak dokumentu";
                        btnShowScanDoc.Enabled = false;
                    }
                }
            }
            else
            {
                if (imgDatabase != string.Empty)
                {
                    btnShowScanDoc.Tag = 1;
                    btnShowScanDoc.Text = "Brak dokumentu";
                    btnShowScanDoc.Enabled = false;
                }
            }
            // The context menu preview item always mirrors the button so both entry points agree.
            cmsMenu_PodejrzyjDok.Enabled = btnShowScanDoc.Enabled;
        }

        private void F_ToDoList_Load(object sender, EventArgs e)
        {
            // The companion database name is the current one with "_DocImg" appended; any non-null
            // result of DB_ID is taken to mean it exists.
            string currDBName = (string)CommonInfo.ReturnSingleValueFromSQL("select DB_NAME()");
            if (CommonInfo.ReturnSingleValueFromSQL(string.Format("select DB_ID('{0}_DocImg')", currDBName.Trim())) != null)
                imgDatabase = currDBName.Trim() + "_DocImg";
            else
            {
                btnShowScanDoc.Enabled = false;
                btnShowScanDoc.Text = "Brak bazy dokumentów";
                btnShowScanDoc.Tag = -1;
            }
            // First load with no row to restore.
            LoadData(-1);
        }

        private void F_ToDoList_Shown(object sender, EventArgs e)
        {
            // Window settings are applied on Shown, after Load has bound the data.
            this.frmSettings.ApplySettings(this);

            string colOrd = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString);
            // A stored column order is applied only when one was saved; an empty string leaves the
            // designer order.
            if (colOrd != string.Empty)
            {
                CommonInfo.DataGridSetColumnOrder(dgKorespondencja, colOrd);
            }
        }

        private void F_ToDoList_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }

        private void btnShowScanDoc_Click(object sender, EventArgs e)
        {
            ShowScanDoc();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            ReturnDoc();
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            ForwardDoc();
        }

        #region DataGridSelector
        /// <summary>
        /// Only these five columns get a menu item to hide them. Each item's Tag holds the column
        /// name, and columns already listed in columns2hide start hidden with an unchecked item.
        /// </summary>
        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgKorespndencjaColumns2Hide", string.Empty);
            string[] colNames = { "dgcDataDok", "dgcNrSprawy", "dgcKontrahent", "dgcMiasto", "dgcSymbol" };
            for (int i = 0; i < colNames.Length; i++)
            {
                var tsmItm = new ToolStripMenuItem
                {
                    Name = "dgmitm" + colNames[i],
                    Tag = colNames[i],
                    Text = dgKorespondencja.Columns[colNames[i]]!.HeaderText,
                    CheckOnClick = true
                };
                if (columns2hide.Contains(colNames[i]))
                {
                    tsmItm.Checked = false;
                    dgKorespondencja.Columns[colNames[i]]!.Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                }
                tsmItm.Click += new EventHandler(tsmItm_Click);
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }

        private void tsmItm_Click(object? sender, EventArgs e)
        {
            // Applies the clicked item's state to its column, then rebuilds the hidden list from
            // every unchecked item and saves it at once. The cast in the loop holds because only
            // these menu items are in the drop-down.
            dgKorespondencja.Columns[(string)((ToolStripMenuItem)sender!).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            StringBuilder sb = new();
            foreach (ToolStripMenuItem itm in btnGridSetting.DropDownItems)
            {
                if (!itm.Checked)
                    sb.Append((string)itm.Tag + ";");
            }
            columns2hide = sb.ToString();
            frmSettings.SetSettingValue(this, "dgKorespndencjaColumns2Hide", columns2hide);
        }

        #endregion
        /// <summary>
        /// Closes every selected grid row, not just the current one. For a row with a routing hop
        /// both the register entry and the hop get DataZak, but only the hop update is counted; a
        /// row without a hop counts its register update. The form is disabled during the loop and
        /// re-enabled in finally even when a query throws.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            if (!btnDone.Enabled) return;
            int recAffected = 0;
            if (bsKor.Current != null && MessageBox.Show("Czy zakończyć obieg dokumentów zaznaczone dokumenty jako załatwione?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Enabled = false;
                    for (int i = 0; i < dgKorespondencja.SelectedRows.Count; i++)
                    {
                        DataRowView drv = (DataRowView)dgKorespondencja.SelectedRows[i].DataBoundItem;
                        if (drv["UDW_ID"] == DBNull.Value)
                            recAffected += CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblRejestrP SET DataZak = GETDATE(), LoginUzytkZak = '{1}' WHERE ID = {0}", (int)drv["ID"], CommonInfo.LoginName?.Replace("'", "''")));
                        else
                        {
                            CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblRejestrP SET DataZak = GETDATE(), LoginUzytkZak = '{1}' WHERE ID = {0}", (int)drv["ID"], CommonInfo.LoginName?.Replace("'", "''")));
                            recAffected += CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblRejestrP_UzytkDW SET DataZak = GETDATE(), LoginUzytkZak = '{1}' WHERE ID = {0}", (int)drv["UDW_ID"], CommonInfo.LoginName?.Replace("'", "''")));
                        }
                    }
                    // With nothing updated the list is not reloaded and a message is shown
                    // instead.
                    if (recAffected > 0)
                        LoadData(-1);
                    else
                        MessageBox.Show("Nie zaktualizowano statusu żadnej sprawy", "Uwaga");
                }
                finally
                {
                    this.Enabled = true;
                }
            }
        }

        private void cbShowToDoListOnStart_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change made by the user, who has focus on the box, is saved; the value set in
            // the constructor is not written back.
            if (cbShowToDoListOnStart.Focused)
            {
                frmSettings.SetGlobalAppSettingValue("PokazOknoToDo", cbShowToDoListOnStart.Checked ? "T" : "N");
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void F_ToDoList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control; only keys
            // found in the accelerator map are marked handled.
            e.Handled = false;
            AcceleratorKey acceleratorKey = new(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]!)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        // wywołanie filtra dla tabeli
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        // wywołanie odświezania 
                        RefreshIt();
                        break;
                    case Accelerators.SpecialFunct:
                        // Both branches pass the select SQL of the last load, so the dialog shows
                        // the query behind the grid.
                        using (F_ShowSpecialData frm = new F_ShowSpecialData(dgKorespondencja.Focused ? daKor.SelectCommand.CommandText : daKor.SelectCommand.CommandText))
                        {
                            frm.ShowDialog();
                        }
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnSaveColumnOrder_Save_Click(object sender, EventArgs e)
        {
            // An empty order string is not saved, so a previously stored order stays in place.
            string colOrder = CommonInfo.DataGridSaveColumnOrder(dgKorespondencja);
            if (colOrder.Length > 0)
            {
                FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, colOrder);
            }
        }

        private void btnSaveColumnOrder_Reset_Click(object sender, EventArgs e)
        {
            // Clears the stored order, then applies an empty order to the grid.
            FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "ColumnOrder", this.Name, CommonInfo.ConnectionString, string.Empty);
            CommonInfo.DataGridSetColumnOrder(dgKorespondencja, string.Empty);
        }

        private void cmsMenu_PodejrzyjDok_Click(object sender, EventArgs e)
        {
            ShowScanDoc();
        }

        private void cmsMenu_Opening(object sender, CancelEventArgs e)
        {
            // With no current row every action is disabled; the preview item otherwise keeps the
            // state mirrored from the scan button.
            if (bsKor.Current == null)
            {
                cmsMenu_PodejrzyjDok.Enabled = false;
                cmsMenu_ZwrocDokument.Enabled = false;
                cmsMenu_PrzekazDokument.Enabled = false;
                cmsMenu_AnulujPrzekazanie.Enabled = false;
                return;
            }
            // Cancelling is offered only in the forwarded views, for a hop the recipient has not
            // passed on yet; returning and forwarding likewise require DataPrzek to be empty.
            cmsMenu_AnulujPrzekazanie.Enabled = ((cbPokaz.SelectedIndex == 1 || cbPokaz.SelectedIndex == 3) && ((DataRowView)bsKor.Current)["DataPrzek"] == DBNull.Value);
            cmsMenu_ZwrocDokument.Enabled = ((DataRowView)bsKor.Current)["DataPrzek"] == DBNull.Value;
            cmsMenu_PrzekazDokument.Enabled = ((DataRowView)bsKor.Current)["DataPrzek"] == DBNull.Value;
        }

        private void cmsMenu_AnulujPrzekazanie_Click(object sender, EventArgs e)
        {
            if (((DataRowView)bsKor.Current) != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz cofnąć tą przekazaną pozycję?", Properties.Resources.strWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // RemoveCurrent marks the row deleted in dtKor, and Update then sends it
                    // through the delete command built in LoadData. A SqlException is reported and
                    // the list is reloaded either way.
                    bsKor.RemoveCurrent();
                    try
                    {
                        bsKor.EndEdit();
                        daKor.Update(dtKor);
                    }
                    catch (SqlException err)
                    {
                        CommonInfo.SQLErrorHandlerMsg(err);
                    }
                    LoadData(-1);
                }
            }
        }

        private void cmsMenu_PrzekazDokument_Click(object sender, EventArgs e)
        {
            ForwardDoc();
        }

        private void cmsMenu_ZwrocDokument_Click(object sender, EventArgs e)
        {
            ReturnDoc();
        }

        private void btnPreviewDoc_Click(object sender, EventArgs e)
        {
            if (bsKor.Current == null) return;
            DataRowView drv = ((DataRowView)bsKor.Current);
            // Builds the caption from the journal position and the receipt date in short date
            // format, e.g. "Pozycja dziennika 15 z dnia" followed by the date; both values must be
            // non-null for the casts.
            string elemDefinition = $"Pozycja dziennika {(int)((DataRowView)bsKor.Current)["PozDz"]} z dnia {((DateTime)((DataRowView)bsKor.Current)["DataPrz"]):d}";
            using var frm = new F_HistoriaObiegu(Convert.ToInt32(drv["ID"]), elemDefinition)
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            frm.ShowDialog();
        }

        private void cbPokaz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only for a change the user made, so the constructor's SelectedIndex
            // assignment runs no query.
            if (cbPokaz.Focused)
                LoadData(-1);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit();
        }

        private void dgKorespondencja_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a double-click in the description column opens the editor.
            if (e.ColumnIndex == dgcOpisOK.Index)
                AddEdit();
        }

        private void F_ToDoList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes an open scan preview so it does not remain after the list is gone.
            var frm = CommonInfo.FindFormOpen<F_PodgladDok>();
            if (frm != null)
            {
                frm.Close();
            }
        }

        /// <summary>
        /// Needs a linked declaration; any open print form is closed so the report opens fresh.
        /// </summary>
        private void mnuPopUp_PokazWizualizacjeKSEF_Click(object sender, EventArgs e)
        {
            if (bsKor.Current == null || ((DataRowView)bsKor.Current)["ID_Deklaracji"] is DBNull) return;
            var formPrint = CommonInfo.FindFormOpen<F_PrintFR>();
            if (formPrint != null)
                formPrint.Close();
            var nrKSEF = ((DataRowView)bsKor.Current)["NrKSeF"] as string ?? string.Empty;
            // The invoice XML is read from tblDeklaracje; a null or missing value becomes an empty
            // string, which then fails to deserialize and is reported in the catch.
            var zawartosc = CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={Convert.ToInt32(((DataRowView)bsKor.Current)["ID_Deklaracji"])}") as string ?? string.Empty;
            formPrint = new F_PrintFR(F_PrintFR.zest.KSeF);
            bool czyJest = false;
            try
            {
                StringReader sr = new(zawartosc);
                var ser = new XmlSerializer<Faktura_v3>();
                Faktura_v3 fa = (Faktura_v3)ser.Deserialize(sr);
                // The KSeF number comes from the grid row and is set on the deserialized invoice,
                // which the report receives as a one-item list.
                fa.NrKSeF = nrKSEF;
                formPrint.ObjectType = typeof(List<Faktura_v3>);
                formPrint.ObjectToPrint = new List<Faktura_v3>() { fa };
                formPrint.ReportFileName = "Faktura_v3";
                czyJest = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message);
                return;
            }
            if (czyJest)
            {
                // The report opens as a child of this form's MDI parent and goes straight to
                // preview.
                formPrint.MdiParent = this.MdiParent;
                formPrint.Show();
                formPrint.LoadReport(F_PrintFR.TypWydruku.Preview);
            }
            else
            {
                MessageBox.Show("Wersja wydruku z XML nie jest obsługiwana dla tej wersji formularza", "Uwaga");
            }
        }

        private void mnuPopUp_PokazKSEFXML_Click(object sender, EventArgs e)
        {
            if (bsKor.Current != null && ((DataRowView)bsKor.Current)["ID_Deklaracji"] is not DBNull)
            {
                // A GUID in the file name keeps each export in its own temp file.
                var tempFullName = Path.Combine(Path.GetTempPath(), $"FaKSEF_{Guid.NewGuid()}.xml");
                var zawartosc = CommonInfo.ReturnSingleValueFromSQL($"SELECT Zawartosc FROM tblDeklaracje WHERE ID={((DataRowView)bsKor.Current)["ID_Deklaracji"]}") as string ?? string.Empty;
                if (zawartosc != string.Empty)
                {
                    try
                    {
                        File.WriteAllText(tempFullName, zawartosc, Encoding.UTF8);
                        // Any open XML viewer is closed before a new one is opened on the written
                        // file.
                        CommonInfo.FindFormOpen<F_XMLView>()?.Close();
                        var frmXMLView = new F_XMLView(tempFullName, false) { MdiParent = this.MdiParent };
                        frmXMLView.Show();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd: " + ex.Message, "Błąd");
                    }
                }
                else
                {
                    MsgBox.Show("Brak danych XML faktury KSeF w bazie danych dla tej pozycji");
                }
            }
        }
    }
}
